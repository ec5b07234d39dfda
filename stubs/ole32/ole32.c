/*
 * Stand-in for the structured storage part of ole32.dll (compound files), as MinoNex.Interop's
 * Stg.cs calls it: StgOpenStorageEx and StgCreateStorageEx, and the IStorage and IEnumSTATSTG
 * objects they hand out (OpenStorage, EnumElements, Next, CopyTo, MoveElementTo as a copy,
 * Stat). The compound files are read and written by Debian's libgsf.
 *
 * Mono calls these objects through their vtables in the order Stg.cs declares the methods. The
 * IStorage methods there lack [PreserveSig], so Mono passes a pointer for the declared int result
 * as a last argument and turns a failing HRESULT into a COMException; IEnumSTATSTG's methods keep
 * their signature. Strings arrive as UTF-16; names handed back are allocated with g_malloc, which
 * Mono frees.
 */
#include <stdint.h>
#include <string.h>
#include <glib.h>
#include <gsf/gsf-utils.h>
#include <gsf/gsf-input.h>
#include <gsf/gsf-input-stdio.h>
#include <gsf/gsf-output.h>
#include <gsf/gsf-output-stdio.h>
#include <gsf/gsf-infile.h>
#include <gsf/gsf-infile-msole.h>
#include <gsf/gsf-outfile.h>
#include <gsf/gsf-outfile-msole.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK                    0
#define S_FALSE                 1
#define E_NOINTERFACE           ((HRESULT)0x80004002)
#define STG_E_INVALIDFUNCTION   ((HRESULT)0x80030001)
#define STG_E_FILENOTFOUND      ((HRESULT)0x80030002)
#define STG_E_ACCESSDENIED      ((HRESULT)0x80030005)
#define STG_E_FILEALREADYEXISTS ((HRESULT)0x80030050)
#define STG_E_CANTSAVE          ((HRESULT)0x80030103)

#define STGTY_STORAGE           1
#define STGTY_STREAM            2

typedef struct { uint32_t low, high; } FILETIME;

/* The STATSTG structure, laid out as System.Runtime.InteropServices.ComTypes.STATSTG. */
typedef struct {
    gunichar2 *pwcsName;
    int32_t type;
    int64_t cbSize;
    FILETIME mtime, ctime, atime;
    int32_t grfMode;
    int32_t grfLocksSupported;
    GUID clsid;
    int32_t grfStateBits;
    int32_t reserved;
} STATSTG;

static const GUID IID_IUnknown = { 0x00000000, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IStorage = { 0x0000000B, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IEnumSTATSTG = { 0x0000000D, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

/* A storage: read from a compound file (in) or written to a new one (out). */
typedef struct Storage {
    void **vtbl;
    int refs;
    char *name;          /* the path for a root, the element name for a sub-storage */
    GsfInfile *in;
    GsfOutfile *out;
} Storage;

/* An enumeration of the elements of a read storage. */
typedef struct EnumStat {
    void **vtbl;
    int refs;
    Storage *storage;
    int next;
} EnumStat;

static void *storage_vtbl[21];
static void *enum_vtbl[7];

static Storage *storage_new(const char *name, GsfInfile *in, GsfOutfile *out)
{
    Storage *s = g_new0(Storage, 1);
    s->vtbl = storage_vtbl;
    s->refs = 1;
    s->name = g_strdup(name);
    s->in = in;
    s->out = out;
    return s;
}

static gboolean guid_equal(const GUID *a, const GUID *b)
{
    return memcmp(a, b, sizeof(GUID)) == 0;
}

static gunichar2 *to_utf16(const char *utf8)
{
    return g_utf8_to_utf16(utf8, -1, NULL, NULL, NULL);
}

static char *to_utf8(const gunichar2 *utf16)
{
    return utf16 != NULL ? g_utf16_to_utf8(utf16, -1, NULL, NULL, NULL) : NULL;
}

static int set_result(int32_t *result, HRESULT hr)
{
    *result = hr;
    return hr;
}

/* IUnknown of the storage */

static HRESULT storage_query_interface(Storage *self, const GUID *iid, void **out)
{
    if (guid_equal(iid, &IID_IUnknown) || guid_equal(iid, &IID_IStorage)) {
        self->refs++;
        *out = self;
        return S_OK;
    }
    *out = NULL;
    return E_NOINTERFACE;
}

static uint32_t storage_add_ref(Storage *self)
{
    return (uint32_t)++self->refs;
}

/* The last release of a written root storage writes its file. */
static uint32_t storage_release(Storage *self)
{
    int refs = --self->refs;
    if (refs == 0) {
        if (self->out != NULL) {
            gsf_output_close(GSF_OUTPUT(self->out));
            g_object_unref(self->out);
        }
        if (self->in != NULL)
            g_object_unref(self->in);
        g_free(self->name);
        g_free(self);
    }
    return (uint32_t)refs;
}

/* IStorage */

/* Whether a child is a sub-storage rather than a stream. */
static gboolean is_storage(GsfInput *child)
{
    return GSF_IS_INFILE(child) && gsf_infile_num_children(GSF_INFILE(child)) >= 0;
}

static HRESULT not_implemented(void)
{
    return STG_E_INVALIDFUNCTION;
}

static HRESULT storage_open_storage(Storage *self, const gunichar2 *name, void *priority, uint32_t mode,
                                    void *exclude, int32_t reserved, Storage **storage, int32_t *result)
{
    char *element = to_utf8(name);
    GsfInput *child;
    (void)priority; (void)mode; (void)exclude; (void)reserved;

    *storage = NULL;
    child = gsf_infile_child_by_name(self->in, element);
    if (child == NULL || !is_storage(child)) {
        if (child != NULL)
            g_object_unref(child);
        g_free(element);
        return set_result(result, STG_E_FILENOTFOUND);
    }
    *storage = storage_new(element, GSF_INFILE(child), NULL);
    g_free(element);
    return set_result(result, S_OK);
}

static void copy_class_id(GsfInfile *from, GsfOutfile *to)
{
    guint8 clsid[16];
    if (GSF_IS_INFILE_MSOLE(from) && GSF_IS_OUTFILE_MSOLE(to) &&
        gsf_infile_msole_get_class_id(GSF_INFILE_MSOLE(from), clsid))
        gsf_outfile_msole_set_class_id(GSF_OUTFILE_MSOLE(to), clsid);
}

static gboolean copy_storage(GsfInfile *from, GsfOutfile *to);

/* Copies one stream or sub-storage (child, which it releases) into to under name. */
static gboolean copy_element(GsfInput *child, const char *name, GsfOutfile *to)
{
    gboolean storage, ok;
    GsfOutput *target;

    if (child == NULL)
        return FALSE;
    storage = is_storage(child);
    target = gsf_outfile_new_child(to, name, storage);
    if (target == NULL) {
        g_object_unref(child);
        return FALSE;
    }
    ok = storage ? copy_storage(GSF_INFILE(child), GSF_OUTFILE(target)) : gsf_input_copy(child, target);
    ok = gsf_output_close(target) && ok;
    g_object_unref(target);
    g_object_unref(child);
    return ok;
}

/* Copies every stream and sub-storage of from into to, with the class IDs. */
static gboolean copy_storage(GsfInfile *from, GsfOutfile *to)
{
    int i, count = gsf_infile_num_children(from);
    gboolean ok = TRUE;

    copy_class_id(from, to);
    for (i = 0; i < count && ok; i++)
        ok = copy_element(gsf_infile_child_by_index(from, i), gsf_infile_name_by_index(from, i), to);
    return ok;
}

static HRESULT storage_copy_to(Storage *self, int32_t exclude_count, void *exclude_iids, void *exclude_names,
                               Storage *destination, int32_t *result)
{
    (void)exclude_count; (void)exclude_iids; (void)exclude_names;

    return set_result(result, copy_storage(self->in, destination->out) ? S_OK : STG_E_CANTSAVE);
}

/* Only the copy (STGMOVE_COPY) is served: the storages read here are never changed. */
static HRESULT storage_move_element_to(Storage *self, const gunichar2 *name, Storage *destination,
                                       const gunichar2 *new_name, uint32_t flags, int32_t *result)
{
    char *element, *target;
    GsfInput *child;
    gboolean ok;

    if (flags != 1 || self->in == NULL || destination->out == NULL)
        return set_result(result, STG_E_INVALIDFUNCTION);
    element = to_utf8(name);
    child = gsf_infile_child_by_name(self->in, element);
    g_free(element);
    if (child == NULL)
        return set_result(result, STG_E_FILENOTFOUND);
    target = to_utf8(new_name);
    ok = copy_element(child, target, destination->out);
    g_free(target);
    return set_result(result, ok ? S_OK : STG_E_CANTSAVE);
}

static HRESULT storage_enum_elements(Storage *self, uint32_t reserved1, void *reserved2, uint32_t reserved3,
                                     EnumStat **elements, int32_t *result)
{
    EnumStat *e = g_new0(EnumStat, 1);
    (void)reserved1; (void)reserved2; (void)reserved3;

    e->vtbl = enum_vtbl;
    e->refs = 1;
    e->storage = self;
    self->refs++;
    *elements = e;
    return set_result(result, S_OK);
}

static void fill_stat(STATSTG *stat, const char *name, int type, int64_t size)
{
    memset(stat, 0, sizeof(*stat));
    stat->pwcsName = to_utf16(name);
    stat->type = type;
    stat->cbSize = size;
}

static HRESULT storage_stat(Storage *self, STATSTG *stat, uint32_t flags, int32_t *result)
{
    (void)flags;
    fill_stat(stat, self->name, STGTY_STORAGE, 0);
    return set_result(result, S_OK);
}

/* IEnumSTATSTG */

static HRESULT enum_query_interface(EnumStat *self, const GUID *iid, void **out)
{
    if (guid_equal(iid, &IID_IUnknown) || guid_equal(iid, &IID_IEnumSTATSTG)) {
        self->refs++;
        *out = self;
        return S_OK;
    }
    *out = NULL;
    return E_NOINTERFACE;
}

static uint32_t enum_add_ref(EnumStat *self)
{
    return (uint32_t)++self->refs;
}

static uint32_t enum_release(EnumStat *self)
{
    int refs = --self->refs;
    if (refs == 0) {
        storage_release(self->storage);
        g_free(self);
    }
    return (uint32_t)refs;
}

/* Hands out the next count elements; S_FALSE when fewer were left. */
static HRESULT enum_next(EnumStat *self, uint32_t count, STATSTG *elements, uint32_t *fetched)
{
    GsfInfile *in = self->storage->in;
    int total = gsf_infile_num_children(in);
    uint32_t n = 0;

    while (n < count && self->next < total) {
        GsfInput *child = gsf_infile_child_by_index(in, self->next);
        const char *name = gsf_infile_name_by_index(in, self->next);
        self->next++;
        if (child == NULL)
            continue;
        if (is_storage(child))
            fill_stat(&elements[n], name, STGTY_STORAGE, 0);
        else
            fill_stat(&elements[n], name, STGTY_STREAM, gsf_input_size(child));
        g_object_unref(child);
        n++;
    }
    *fetched = n;
    return n == count ? S_OK : S_FALSE;
}

static void init_vtables(void)
{
    int i;
    if (storage_vtbl[0] != NULL)
        return;
    gsf_init();
    /* QueryInterface, AddRef, Release, then IStorage and IEnumSTATSTG in declared order. */
    for (i = 3; i < 21; i++)
        storage_vtbl[i] = (void *)not_implemented;
    storage_vtbl[1] = (void *)storage_add_ref;
    storage_vtbl[2] = (void *)storage_release;
    storage_vtbl[6] = (void *)storage_open_storage;
    storage_vtbl[7] = (void *)storage_copy_to;
    storage_vtbl[8] = (void *)storage_move_element_to;
    storage_vtbl[11] = (void *)storage_enum_elements;
    storage_vtbl[17] = (void *)storage_stat;
    storage_vtbl[0] = (void *)storage_query_interface;

    for (i = 4; i < 7; i++)
        enum_vtbl[i] = (void *)not_implemented;
    enum_vtbl[1] = (void *)enum_add_ref;
    enum_vtbl[2] = (void *)enum_release;
    enum_vtbl[3] = (void *)enum_next;
    enum_vtbl[0] = (void *)enum_query_interface;
}

/* Opens a compound file for reading; only IStorage is served. */
uint32_t StgOpenStorageEx(const gunichar2 *fileName, uint32_t mode, uint32_t format, uint32_t attributes,
                          void *options, int32_t reserved, const GUID *iid, void **opened)
{
    char *path;
    GsfInput *input;
    GsfInfile *infile;
    (void)mode; (void)format; (void)attributes; (void)options; (void)reserved;

    init_vtables();
    *opened = NULL;
    if (!guid_equal(iid, &IID_IStorage))
        return (uint32_t)E_NOINTERFACE;

    path = to_utf8(fileName);
    input = gsf_input_stdio_new(path, NULL);
    if (input == NULL) {
        g_free(path);
        return (uint32_t)STG_E_FILENOTFOUND;
    }
    infile = gsf_infile_msole_new(input, NULL);
    g_object_unref(input);
    if (infile == NULL) {
        g_free(path);
        return (uint32_t)STG_E_FILEALREADYEXISTS;   /* the file is not a compound file */
    }
    *opened = storage_new(path, infile, NULL);
    g_free(path);
    return S_OK;
}

/* Creates a compound file for writing; an existing file is replaced (Stg.cs creates with STGM_CREATE). */
uint32_t StgCreateStorageEx(const gunichar2 *fileName, uint32_t mode, uint32_t format, int32_t attributes,
                            void *options, void *securityDescriptor, const GUID *iid, void **opened)
{
    char *path;
    GsfOutput *output;
    (void)mode; (void)format; (void)attributes; (void)options; (void)securityDescriptor;

    init_vtables();
    *opened = NULL;

    path = to_utf8(fileName);
    output = gsf_output_stdio_new(path, NULL);
    if (output == NULL) {
        g_free(path);
        return (uint32_t)STG_E_ACCESSDENIED;
    }
    *opened = storage_new(path, NULL, gsf_outfile_msole_new(output));
    g_object_unref(output);
    g_free(path);
    return S_OK;
}
