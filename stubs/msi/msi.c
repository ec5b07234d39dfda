/* Stand-in for msi.dll (Windows Installer): the Msi* entry points (Unicode) that the managed
 * wrapper MinoNex.Interop.Msi calls, exported from libminonexmsi.so. Databases, views, records,
 * summary information, export/import and real transforms are handed on to Debian's libmsi.
 * Transform generation and the view transform are in transform.c; install sessions here hold
 * the Property table of the package. No product is installed on these machines. */
#include <fcntl.h>
#include <string.h>
#include <unistd.h>
#include <gio/gio.h>
#include "msistub.h"

#define EXPORT __attribute__((visibility("default")))

enum { H_DB = 1, H_VIEW, H_REC, H_SI, H_SESSION };

typedef struct { LibmsiQuery *query; } StubView;
typedef struct { LibmsiRecord *rec; GInputStream *stream; UINT stream_field; } StubRec;
typedef struct { LibmsiSummaryInfo *si; LibmsiDatabase *owner; } StubSi;
typedef struct { GHashTable *props; } StubSession;
typedef struct { int type; void *obj; } Handle;

static GMutex lock;
static GArray *handles;            /* handle n is element n - 1 */
static MSIHANDLE last_error;       /* record handle of the last extended error, or 0 */

static MSIHANDLE handle_new(int type, void *obj)
{
    Handle h = { type, obj };
    guint i;
    g_mutex_lock(&lock);
    if (!handles)
        handles = g_array_new(FALSE, TRUE, sizeof(Handle));
    for (i = 0; i < handles->len && g_array_index(handles, Handle, i).type; i++)
        ;
    if (i == handles->len)
        g_array_append_val(handles, h);
    else
        g_array_index(handles, Handle, i) = h;
    g_mutex_unlock(&lock);
    return i + 1;
}

static void *handle_get(MSIHANDLE h, int type)
{
    void *obj = NULL;
    g_mutex_lock(&lock);
    if (handles && h >= 1 && h <= handles->len && g_array_index(handles, Handle, h - 1).type == type)
        obj = g_array_index(handles, Handle, h - 1).obj;
    g_mutex_unlock(&lock);
    return obj;
}

static MSIHANDLE record_handle(LibmsiRecord *rec)
{
    StubRec *r = g_new0(StubRec, 1);
    r->rec = rec;
    return handle_new(H_REC, r);
}

static LibmsiRecord *record_get(MSIHANDLE h)
{
    StubRec *r = handle_get(h, H_REC);
    return r ? r->rec : NULL;
}

UINT stub_error(GError *error)
{
    static const UINT codes[] = {
        ERROR_SUCCESS, ERROR_ACCESS_DENIED, ERROR_INVALID_HANDLE, ERROR_NOT_ENOUGH_MEMORY,
        ERROR_INVALID_DATA, ERROR_OUTOFMEMORY, ERROR_INVALID_PARAMETER, ERROR_OPEN_FAILED,
        ERROR_CALL_NOT_IMPLEMENTED, ERROR_MORE_DATA, ERROR_NOT_FOUND, ERROR_CONTINUE,
        ERROR_UNKNOWN_PROPERTY, ERROR_BAD_QUERY_SYNTAX, ERROR_INVALID_FIELD,
        ERROR_FUNCTION_FAILED, ERROR_INVALID_TABLE, ERROR_DATATYPE_MISMATCH, ERROR_INVALID_DATATYPE,
    };
    UINT rc = ERROR_FUNCTION_FAILED;
    if (error && error->domain == LIBMSI_RESULT_ERROR && error->code > 0
        && error->code < (int)G_N_ELEMENTS(codes))
        rc = codes[error->code];
    g_clear_error(&error);
    return rc;
}

void stub_set_last_error(LibmsiRecord *record)
{
    MSIHANDLE old;
    g_mutex_lock(&lock);
    old = last_error;
    last_error = 0;
    g_mutex_unlock(&lock);
    if (old)
        MsiCloseHandle(old);
    if (record) {
        MSIHANDLE h = record_handle(record);
        g_mutex_lock(&lock);
        last_error = h;
        g_mutex_unlock(&lock);
    }
}

UINT stub_exec(LibmsiDatabase *db, const char *sql, LibmsiRecord *params)
{
    GError *error = NULL;
    LibmsiQuery *query = libmsi_query_new(db, sql, &error);
    if (!query)
        return stub_error(error);
    if (!libmsi_query_execute(query, params, &error)) {
        g_object_unref(query);
        return stub_error(error);
    }
    libmsi_query_close(query, NULL);
    g_object_unref(query);
    return ERROR_SUCCESS;
}

static char *utf8(const WCHAR *text)
{
    return text ? g_utf16_to_utf8(text, -1, NULL, NULL, NULL) : NULL;
}

/* A Windows path (UTF-16, maybe with backslashes) as a UTF-8 Linux path. */
static char *path_utf8(const WCHAR *path)
{
    char *p = utf8(path);
    for (char *c = p; c && *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* Copies a string out the Windows way: *size is the buffer size in characters on entry and the
 * string length on return; ERROR_MORE_DATA when the buffer is too small. */
static UINT copy_out(const char *text, WCHAR *buffer, DWORD *size)
{
    glong len = 0;
    gunichar2 *w = g_utf8_to_utf16(text ? text : "", -1, NULL, &len, NULL);
    UINT rc = (DWORD)len >= *size ? ERROR_MORE_DATA : ERROR_SUCCESS;
    if (*size > 0) {
        DWORD n = MIN((DWORD)len, *size - 1);
        memcpy(buffer, w, n * sizeof(WCHAR));
        buffer[n] = 0;
    }
    *size = len;
    g_free(w);
    return rc;
}

/* libmsi reports on stderr what its callers learn from the return codes. */
static void quiet(const gchar *domain, GLogLevelFlags level, const gchar *message, gpointer data)
{
}

__attribute__((constructor)) static void init(void)
{
    g_log_set_handler("libmsi", G_LOG_LEVEL_MASK | G_LOG_FLAG_FATAL | G_LOG_FLAG_RECURSION, quiet, NULL);
    g_log_set_handler(NULL, G_LOG_LEVEL_WARNING | G_LOG_LEVEL_CRITICAL | G_LOG_LEVEL_MESSAGE, quiet, NULL);
}

/* ---- handles ---- */

EXPORT UINT MsiCloseHandle(MSIHANDLE h)
{
    Handle entry = { 0, NULL };
    g_mutex_lock(&lock);
    if (handles && h >= 1 && h <= handles->len) {
        entry = g_array_index(handles, Handle, h - 1);
        g_array_index(handles, Handle, h - 1).type = 0;
        g_array_index(handles, Handle, h - 1).obj = NULL;
    }
    g_mutex_unlock(&lock);
    switch (entry.type) {
    case H_DB: {
        StubDb *d = entry.obj;
        g_object_unref(d->db);
        if (d->tv) {
            g_object_unref(d->tv);
            unlink(d->tvpath);
        }
        g_free(d->tvpath);
        g_free(d->path);
        break;
    }
    case H_VIEW:
        g_object_unref(((StubView *)entry.obj)->query);
        break;
    case H_REC:
        g_clear_object(&((StubRec *)entry.obj)->stream);
        g_object_unref(((StubRec *)entry.obj)->rec);
        break;
    case H_SI:
        g_object_unref(((StubSi *)entry.obj)->si);
        g_clear_object(&((StubSi *)entry.obj)->owner);
        break;
    case H_SESSION:
        g_hash_table_unref(((StubSession *)entry.obj)->props);
        break;
    default:
        return ERROR_INVALID_HANDLE;
    }
    g_free(entry.obj);
    return ERROR_SUCCESS;
}

EXPORT MSIHANDLE MsiGetLastErrorRecord(void)
{
    MSIHANDLE h;
    g_mutex_lock(&lock);
    h = last_error;
    last_error = 0;
    g_mutex_unlock(&lock);
    return h;
}

/* ---- databases ---- */

EXPORT UINT MsiOpenDatabaseW(const WCHAR *path, const WCHAR *persist, MSIHANDLE *database)
{
    /* ReadOnly, Transact, (Direct), Create; PatchFile is added to the mode. */
    static const guint modes[] = {
        LIBMSI_DB_FLAGS_READONLY, LIBMSI_DB_FLAGS_TRANSACT, 0, LIBMSI_DB_FLAGS_CREATE | LIBMSI_DB_FLAGS_TRANSACT,
    };
    uintptr_t mode = (uintptr_t)persist;
    char *file;
    guint flags;
    LibmsiDatabase *db;
    GError *error = NULL;
    StubDb *d;

    if ((mode & ~16) >= G_N_ELEMENTS(modes))
        return ERROR_INVALID_PARAMETER;
    flags = modes[mode & ~16] | ((mode & 16) ? LIBMSI_DB_FLAGS_PATCH : 0);
    file = path_utf8(path);
    db = libmsi_database_new(file, flags, NULL, &error);
    if (!db) {
        g_clear_error(&error);
        g_free(file);
        return ERROR_OPEN_FAILED;
    }
    d = g_new0(StubDb, 1);
    d->db = db;
    d->path = file;
    *database = handle_new(H_DB, d);
    return ERROR_SUCCESS;
}

EXPORT UINT MsiDatabaseCommit(MSIHANDLE database)
{
    StubDb *d = handle_get(database, H_DB);
    GError *error = NULL;
    if (!d)
        return ERROR_INVALID_HANDLE;
    return libmsi_database_commit(d->db, &error) ? ERROR_SUCCESS : stub_error(error);
}

EXPORT UINT MsiDatabaseGetPrimaryKeysW(MSIHANDLE database, const WCHAR *table, MSIHANDLE *record)
{
    StubDb *d = handle_get(database, H_DB);
    GError *error = NULL;
    LibmsiRecord *rec;
    char *name;
    if (!d)
        return ERROR_INVALID_HANDLE;
    name = utf8(table);
    rec = libmsi_database_get_primary_keys(d->db, name, &error);
    g_free(name);
    if (!rec)
        return stub_error(error);
    *record = record_handle(rec);
    return ERROR_SUCCESS;
}

EXPORT UINT MsiDatabaseExportW(MSIHANDLE database, const WCHAR *table, const WCHAR *folder, const WCHAR *file)
{
    StubDb *d = handle_get(database, H_DB);
    GError *error = NULL;
    char *dir, *name, *path, *tname;
    int fd;
    gboolean ok;
    if (!d)
        return ERROR_INVALID_HANDLE;
    dir = path_utf8(folder);
    name = path_utf8(file);
    path = g_build_filename(dir, name, NULL);
    fd = open(path, O_WRONLY | O_CREAT | O_TRUNC, 0644);
    g_free(dir);
    g_free(name);
    g_free(path);
    if (fd < 0)
        return ERROR_OPEN_FAILED;
    tname = utf8(table);
    ok = libmsi_database_export(d->db, tname, fd, &error);
    close(fd);
    g_free(tname);
    return ok ? ERROR_SUCCESS : stub_error(error);
}

EXPORT UINT MsiDatabaseImportW(MSIHANDLE database, const WCHAR *folder, const WCHAR *file)
{
    StubDb *d = handle_get(database, H_DB);
    GError *error = NULL;
    char *dir, *name, *path;
    gboolean ok;
    if (!d)
        return ERROR_INVALID_HANDLE;
    dir = path_utf8(folder);
    name = path_utf8(file);
    path = g_build_filename(dir, name, NULL);
    ok = libmsi_database_import(d->db, path, &error);
    g_free(dir);
    g_free(name);
    g_free(path);
    return ok ? ERROR_SUCCESS : stub_error(error);
}

EXPORT UINT MsiDatabaseGenerateTransformW(MSIHANDLE database, MSIHANDLE reference, const WCHAR *file, int reserved1, int reserved2)
{
    StubDb *d = handle_get(database, H_DB), *r = handle_get(reference, H_DB);
    char *path;
    UINT rc;
    if (!d || !r)
        return ERROR_INVALID_HANDLE;
    stub_set_last_error(NULL);
    path = path_utf8(file);
    rc = stub_generate_transform(d->db, r->db, path);
    g_free(path);
    return rc;
}

EXPORT UINT MsiDatabaseApplyTransformW(MSIHANDLE database, const WCHAR *file, int errors)
{
    StubDb *d = handle_get(database, H_DB);
    char *path;
    UINT rc;
    if (!d)
        return ERROR_INVALID_HANDLE;
    path = path_utf8(file);
    rc = stub_apply_transform(d, path, errors);
    g_free(path);
    return rc;
}

/* ---- views ---- */

EXPORT UINT MsiDatabaseOpenViewW(MSIHANDLE database, const WCHAR *query, MSIHANDLE *view)
{
    StubDb *d = handle_get(database, H_DB);
    GError *error = NULL;
    LibmsiDatabase *db;
    LibmsiQuery *q;
    StubView *v;
    char *sql;
    if (!d)
        return ERROR_INVALID_HANDLE;
    sql = utf8(query);
    /* _TransformView lives in the companion database of a view transform. */
    db = strstr(sql, "_TransformView") ? d->tv : d->db;
    if (!db) {
        g_free(sql);
        return ERROR_BAD_QUERY_SYNTAX;
    }
    q = libmsi_query_new(db, sql, &error);
    g_free(sql);
    if (!q)
        return stub_error(error);
    v = g_new0(StubView, 1);
    v->query = q;
    *view = handle_new(H_VIEW, v);
    return ERROR_SUCCESS;
}

EXPORT UINT MsiViewExecute(MSIHANDLE view, MSIHANDLE record)
{
    StubView *v = handle_get(view, H_VIEW);
    GError *error = NULL;
    if (!v)
        return ERROR_INVALID_HANDLE;
    return libmsi_query_execute(v->query, record ? record_get(record) : NULL, &error)
        ? ERROR_SUCCESS : stub_error(error);
}

EXPORT UINT MsiViewFetch(MSIHANDLE view, MSIHANDLE *record)
{
    StubView *v = handle_get(view, H_VIEW);
    GError *error = NULL;
    LibmsiRecord *rec;
    if (!v)
        return ERROR_INVALID_HANDLE;
    rec = libmsi_query_fetch(v->query, &error);
    if (!rec)
        return error ? stub_error(error) : ERROR_NO_MORE_ITEMS;
    *record = record_handle(rec);
    return ERROR_SUCCESS;
}

EXPORT UINT MsiViewGetColumnInfo(MSIHANDLE view, int info, MSIHANDLE *record)
{
    StubView *v = handle_get(view, H_VIEW);
    GError *error = NULL;
    LibmsiRecord *rec;
    if (!v)
        return ERROR_INVALID_HANDLE;
    rec = libmsi_query_get_column_info(v->query, info, &error);
    if (!rec)
        return stub_error(error);
    *record = record_handle(rec);
    return ERROR_SUCCESS;
}

/* ---- records ---- */

EXPORT MSIHANDLE MsiCreateRecord(UINT count)
{
    return record_handle(libmsi_record_new(count));
}

EXPORT UINT MsiRecordGetFieldCount(MSIHANDLE record)
{
    LibmsiRecord *rec = record_get(record);
    return rec ? libmsi_record_get_field_count(rec) : (UINT)-1;
}

EXPORT int MsiRecordIsNull(MSIHANDLE record, UINT field)
{
    LibmsiRecord *rec = record_get(record);
    return rec ? libmsi_record_is_null(rec, field) : TRUE;
}

EXPORT int MsiRecordGetInteger(MSIHANDLE record, UINT field)
{
    LibmsiRecord *rec = record_get(record);
    return rec ? libmsi_record_get_int(rec, field) : (int)LIBMSI_NULL_INT;
}

EXPORT UINT MsiRecordGetStringW(MSIHANDLE record, UINT field, WCHAR *buffer, DWORD *size)
{
    LibmsiRecord *rec = record_get(record);
    char *text;
    UINT rc;
    if (!rec)
        return ERROR_INVALID_HANDLE;
    text = libmsi_record_is_null(rec, field) ? NULL : libmsi_record_get_string(rec, field);
    rc = copy_out(text, buffer, size);
    g_free(text);
    return rc;
}

EXPORT UINT MsiRecordSetInteger(MSIHANDLE record, UINT field, int value)
{
    LibmsiRecord *rec = record_get(record);
    if (!rec)
        return ERROR_INVALID_HANDLE;
    return libmsi_record_set_int(rec, field, value) ? ERROR_SUCCESS : ERROR_INVALID_PARAMETER;
}

EXPORT UINT MsiRecordSetStringW(MSIHANDLE record, UINT field, const WCHAR *value)
{
    LibmsiRecord *rec = record_get(record);
    char *text;
    gboolean ok;
    if (!rec)
        return ERROR_INVALID_HANDLE;
    text = utf8(value);
    ok = libmsi_record_set_string(rec, field, text);
    g_free(text);
    return ok ? ERROR_SUCCESS : ERROR_INVALID_PARAMETER;
}

EXPORT UINT MsiRecordSetStreamW(MSIHANDLE record, UINT field, const WCHAR *path)
{
    LibmsiRecord *rec = record_get(record);
    char *file;
    gboolean ok;
    if (!rec)
        return ERROR_INVALID_HANDLE;
    file = path_utf8(path);
    ok = file && libmsi_record_load_stream(rec, field, file);
    g_free(file);
    return ok ? ERROR_SUCCESS : ERROR_INVALID_PARAMETER;
}

EXPORT UINT MsiRecordClearData(MSIHANDLE record)
{
    StubRec *r = handle_get(record, H_REC);
    if (!r)
        return ERROR_INVALID_HANDLE;
    g_clear_object(&r->stream);
    libmsi_record_clear(r->rec);
    return ERROR_SUCCESS;
}

/* The size of a stream in bytes, read from the start (libmsi's streams can seek). */
static gssize stream_size(GInputStream *stream)
{
    gssize size;
    if (!G_IS_SEEKABLE(stream))
        return -1;
    g_seekable_seek(G_SEEKABLE(stream), 0, G_SEEK_END, NULL, NULL);
    size = g_seekable_tell(G_SEEKABLE(stream));
    g_seekable_seek(G_SEEKABLE(stream), 0, G_SEEK_SET, NULL, NULL);
    return size;
}

/* Bytes for a stream field, characters for a string, the size of an int for an integer. */
EXPORT UINT MsiRecordDataSize(MSIHANDLE record, UINT field)
{
    LibmsiRecord *rec = record_get(record);
    GInputStream *stream;
    char *text, *end;
    glong len = 0;
    if (!rec || libmsi_record_is_null(rec, field))
        return 0;
    stream = libmsi_record_get_stream(rec, field);
    if (stream) {
        gssize size = stream_size(stream);
        g_object_unref(stream);
        return size < 0 ? 0 : (UINT)size;
    }
    /* libmsi does not tell an integer field from a string field; a whole number counts as an
     * integer. */
    text = libmsi_record_get_string(rec, field);
    if (text && *text && (g_ascii_strtoll(text, &end, 10), *end == 0))
        len = sizeof(int);
    else if (text)
        g_free(g_utf8_to_utf16(text, -1, NULL, &len, NULL));
    g_free(text);
    return len;
}

/* Reads on from where the last read of the same field stopped, as msi.dll does. */
EXPORT UINT MsiRecordReadStream(MSIHANDLE record, UINT field, char *buffer, DWORD *size)
{
    StubRec *r = handle_get(record, H_REC);
    gsize read = 0;
    if (!r)
        return ERROR_INVALID_HANDLE;
    if (!r->stream || r->stream_field != field) {
        g_clear_object(&r->stream);
        r->stream = libmsi_record_get_stream(r->rec, field);
        r->stream_field = field;
        if (!r->stream)
            return ERROR_INVALID_DATATYPE;
        if (G_IS_SEEKABLE(r->stream))
            g_seekable_seek(G_SEEKABLE(r->stream), 0, G_SEEK_SET, NULL, NULL);
    }
    if (!g_input_stream_read_all(r->stream, buffer, *size, &read, NULL, NULL))
        return ERROR_FUNCTION_FAILED;
    *size = read;
    return ERROR_SUCCESS;
}

/* ---- summary information ---- */

EXPORT UINT MsiGetSummaryInformationW(MSIHANDLE database, const WCHAR *path, UINT update_count, MSIHANDLE *summary)
{
    StubDb *d = database ? handle_get(database, H_DB) : NULL;
    LibmsiDatabase *owner = NULL, *db;
    LibmsiSummaryInfo *si;
    GError *error = NULL;
    StubSi *s;

    if (database && !d)
        return ERROR_INVALID_HANDLE;
    if (d) {
        db = d->db;
    } else {
        char *file = path_utf8(path);
        owner = libmsi_database_new(file, LIBMSI_DB_FLAGS_READONLY, NULL, NULL);
        if (!owner)
            owner = libmsi_database_new(file, LIBMSI_DB_FLAGS_READONLY | LIBMSI_DB_FLAGS_PATCH, NULL, NULL);
        g_free(file);
        if (!owner)
            return ERROR_OPEN_FAILED;
        db = owner;
    }
    si = libmsi_summary_info_new(db, update_count, &error);
    if (!si) {
        g_clear_object(&owner);
        return stub_error(error);
    }
    s = g_new0(StubSi, 1);
    s->si = si;
    s->owner = owner;
    *summary = handle_new(H_SI, s);
    return ERROR_SUCCESS;
}

EXPORT UINT MsiSummaryInfoGetPropertyW(MSIHANDLE summary, UINT property, UINT *type, int *value,
                                       guint64 *filetime, WCHAR *buffer, DWORD *size)
{
    enum { VT_EMPTY = 0, VT_I2 = 2, VT_I4 = 3, VT_LPSTR = 30 };
    StubSi *s = handle_get(summary, H_SI);
    GError *error = NULL;
    UINT vt = VT_EMPTY, rc = ERROR_SUCCESS;
    if (!s)
        return ERROR_INVALID_HANDLE;
    switch (libmsi_summary_info_get_property_type(s->si, property, &error)) {
    case LIBMSI_PROPERTY_TYPE_INT:
        vt = property == LIBMSI_PROPERTY_CODEPAGE ? VT_I2 : VT_I4;
        *value = libmsi_summary_info_get_int(s->si, property, NULL);
        break;
    case LIBMSI_PROPERTY_TYPE_STRING:
        vt = VT_LPSTR;
        rc = copy_out(libmsi_summary_info_get_string(s->si, property, NULL), buffer, size);
        break;
    default:
        break;
    }
    g_clear_error(&error);
    *type = vt;
    return rc;
}

/* ---- installed products: none on these machines ---- */

EXPORT UINT MsiEnumProductsW(DWORD index, WCHAR *product)
{
    return ERROR_NO_MORE_ITEMS;
}

EXPORT UINT MsiGetProductInfoW(const WCHAR *product, const WCHAR *property, WCHAR *buffer, DWORD *size)
{
    return ERROR_UNKNOWN_PRODUCT;
}

/* ---- install sessions: the package's properties ---- */

EXPORT UINT MsiOpenPackageW(const WCHAR *path, MSIHANDLE *install)
{
    char *file = path_utf8(path);
    LibmsiDatabase *db = libmsi_database_new(file, LIBMSI_DB_FLAGS_READONLY, NULL, NULL);
    LibmsiQuery *query;
    LibmsiRecord *rec;
    StubSession *s;
    g_free(file);
    if (!db)
        return ERROR_OPEN_FAILED;
    s = g_new0(StubSession, 1);
    s->props = g_hash_table_new_full(g_str_hash, g_str_equal, g_free, g_free);
    query = libmsi_query_new(db, "SELECT `Property`, `Value` FROM `Property`", NULL);
    if (query && libmsi_query_execute(query, NULL, NULL))
        while ((rec = libmsi_query_fetch(query, NULL))) {
            g_hash_table_insert(s->props, libmsi_record_get_string(rec, 1), libmsi_record_get_string(rec, 2));
            g_object_unref(rec);
        }
    if (query)
        g_object_unref(query);
    g_object_unref(db);
    *install = handle_new(H_SESSION, s);
    return ERROR_SUCCESS;
}

EXPORT UINT MsiGetPropertyW(MSIHANDLE install, const WCHAR *name, WCHAR *buffer, DWORD *size)
{
    StubSession *s = handle_get(install, H_SESSION);
    char *key;
    UINT rc;
    if (!s)
        return ERROR_INVALID_HANDLE;
    key = utf8(name);
    rc = copy_out(g_hash_table_lookup(s->props, key), buffer, size);
    g_free(key);
    return rc;
}

EXPORT UINT MsiSetPropertyW(MSIHANDLE install, const WCHAR *name, const WCHAR *value)
{
    StubSession *s = handle_get(install, H_SESSION);
    if (!s)
        return ERROR_INVALID_HANDLE;
    g_hash_table_insert(s->props, utf8(name), utf8(value));
    return ERROR_SUCCESS;
}
