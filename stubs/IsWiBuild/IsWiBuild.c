/*
 * Stands in for IsWiBuild.dll, the MinoNex build engine that the MSBuild task
 * MinoNex.Tasks.MinoNexx64 loads from MinoNexPath. The real engine is a whole build engine and is
 * not rebuilt here; this plain stand-in only lets the task's code run.
 *
 * DllGetClassObject hands out a class factory for the engine object (CLSID_IsWiBuild), whose
 * interface (IID_IIsWiBuild, declared by the task as IIsWiBuild) takes the task's validated settings
 * through SetOption. Build reports the settings it received through the task's event sink
 * (CTaskBuildEvent: Note, Msg, Warn, Error), reads the project file, asks the task for the files
 * of each project output group the project names (elements <outputgroup project="..." group="..."/>,
 * through the sink's ResolveProjectOutputGroup) and reports them, and names the outputs from its
 * inputs, a leading <Name> in OutDir resolved through the sink's GetPathVariable; GetOutput hands
 * them back. No package is written.
 *
 * Strings cross as UTF-16; strings handed either way are Mono BSTRs (4-byte byte length, malloc'd).
 */
#include <ctype.h>
#include <errno.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t WCHAR;
typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define E_FAIL ((HRESULT)0x80004005)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define CLASS_E_NOAGGREGATION ((HRESULT)0x80040110)
#define CLASS_E_CLASSNOTAVAILABLE ((HRESULT)0x80040111)

static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IClassFactory = { 0x00000001, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID CLSID_IsWiBuild = { 0xf799042b, 0x81ae, 0x406b, { 0xbd, 0x80, 0x4a, 0x7f, 0x69, 0x65, 0xb5, 0x99 } };
static const GUID IID_IIsWiBuild = { 0xb134c49b, 0x5563, 0x42f3, { 0x91, 0xef, 0xa9, 0x02, 0x62, 0x33, 0x3f, 0xed } };

/* The task's event sink: a table of four functions and the task's two answers, then the task's handle. */
typedef struct TaskBuildEvent TaskBuildEvent;
typedef void (*EventProc)(TaskBuildEvent *self, const WCHAR *message);
typedef struct {
    EventProc Note, Msg, Warn, Error;
    WCHAR *(*ResolveProjectOutputGroup)(TaskBuildEvent *self, const WCHAR *project, const WCHAR *group);
    WCHAR *(*GetPathVariable)(TaskBuildEvent *self, const WCHAR *name);
} TaskBuildEventVtbl;
struct TaskBuildEvent { const TaskBuildEventVtbl *lpVtbl; void *task; };

/* ---- strings ---- */

static char *utf16_to_utf8(const WCHAR *s)
{
    size_t n = 0, i, o = 0;
    char *r;
    while (s[n]) n++;
    r = malloc(n * 3 + 1);
    if (!r) return NULL;
    for (i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) r[o++] = (char)c;
        else if (c < 0x800) { r[o++] = (char)(0xC0 | (c >> 6)); r[o++] = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { r[o++] = (char)(0xE0 | (c >> 12)); r[o++] = (char)(0x80 | ((c >> 6) & 0x3F)); r[o++] = (char)(0x80 | (c & 0x3F)); }
        else { r[o++] = (char)(0xF0 | (c >> 18)); r[o++] = (char)(0x80 | ((c >> 12) & 0x3F)); r[o++] = (char)(0x80 | ((c >> 6) & 0x3F)); r[o++] = (char)(0x80 | (c & 0x3F)); }
    }
    r[o] = 0;
    return r;
}

/* Converts UTF-8 to UTF-16 into a buffer of n + 1 units that starts at p; returns the unit count. */
static size_t utf8_to_utf16(const char *s, WCHAR *p)
{
    const unsigned char *u = (const unsigned char *)s;
    size_t o = 0;
    while (*u) {
        uint32_t c = *u++;
        if (c >= 0xF0) { c = (c & 0x07) << 18; c |= (*u ? *u++ & 0x3F : 0) << 12; c |= (*u ? *u++ & 0x3F : 0) << 6; c |= (*u ? *u++ & 0x3F : 0); }
        else if (c >= 0xE0) { c = (c & 0x0F) << 12; c |= (*u ? *u++ & 0x3F : 0) << 6; c |= (*u ? *u++ & 0x3F : 0); }
        else if (c >= 0xC0) { c = (c & 0x1F) << 6; c |= (*u ? *u++ & 0x3F : 0); }
        if (c >= 0x10000) {
            if (p) { p[o] = (WCHAR)(0xD800 + ((c - 0x10000) >> 10)); p[o + 1] = (WCHAR)(0xDC00 + ((c - 0x10000) & 0x3FF)); }
            o += 2;
        } else {
            if (p) p[o] = (WCHAR)c;
            o++;
        }
    }
    if (p) p[o] = 0;
    return o;
}

static WCHAR *alloc_bstr(const char *s)
{
    size_t n = utf8_to_utf16(s, NULL);
    char *b = malloc(4 + n * 2 + 2);
    if (!b) return NULL;
    *(uint32_t *)b = (uint32_t)(n * 2);
    utf8_to_utf16(s, (WCHAR *)(b + 4));
    return (WCHAR *)(b + 4);
}

/* A malloc'd UTF-16 copy of s. */
static WCHAR *to_utf16(const char *s)
{
    WCHAR *w = malloc((utf8_to_utf16(s, NULL) + 1) * sizeof *w);
    if (w) utf8_to_utf16(s, w);
    return w;
}

/* The task's answer (a BSTR, freed here) as a malloc'd UTF-8 string, or NULL. */
static char *answer(WCHAR *bstr)
{
    char *r;
    if (!bstr) return NULL;
    r = utf16_to_utf8(bstr);
    free((char *)bstr - 4);
    return r;
}

/* Formats a message and hands it to one of the sink's functions. */
static void report(TaskBuildEvent *ev, EventProc proc, const char *fmt, ...) __attribute__((format(printf, 3, 4)));
static void report(TaskBuildEvent *ev, EventProc proc, const char *fmt, ...)
{
    char buf[4096];
    WCHAR wbuf[4097];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(buf, sizeof buf, fmt, ap);
    va_end(ap);
    utf8_to_utf16(buf, wbuf);
    proc(ev, wbuf);
}

/* ---- the engine object ---- */

typedef struct Engine Engine;
typedef struct {
    HRESULT (*QueryInterface)(Engine *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(Engine *self);
    uint32_t (*Release)(Engine *self);
    HRESULT (*SetOption)(Engine *self, const WCHAR *name, const WCHAR *value);
    HRESULT (*Build)(Engine *self, TaskBuildEvent *events);
    HRESULT (*GetOutput)(Engine *self, const WCHAR *name, WCHAR **pbstr);
} EngineVtbl;

struct Engine {
    const EngineVtbl *lpVtbl;
    uint32_t refs;
    size_t count, capacity;
    char **names, **values;          /* settings in the order given */
    char *disk1, *package, *comments; /* outputs of the last build */
};

/* The first value of a setting, or NULL. */
static const char *option(Engine *e, const char *name)
{
    size_t i;
    for (i = 0; i < e->count; i++)
        if (!strcmp(e->names[i], name)) return e->values[i];
    return NULL;
}

/* The value of key in a "key=value" list setting (PropertyOverride, ...), or NULL. */
static const char *keyed_option(Engine *e, const char *name, const char *key, size_t keylen)
{
    size_t i;
    for (i = 0; i < e->count; i++)
        if (!strcmp(e->names[i], name) && !strncmp(e->values[i], key, keylen) && e->values[i][keylen] == '=')
            return e->values[i] + keylen + 1;
    return NULL;
}

static int same_guid(const GUID *a, const GUID *b) { return !memcmp(a, b, sizeof(GUID)); }

static HRESULT engine_QueryInterface(Engine *self, const GUID *riid, void **ppv)
{
    if (!ppv) return E_POINTER;
    if (same_guid(riid, &IID_IUnknown) || same_guid(riid, &IID_IIsWiBuild)) {
        *ppv = self;
        self->refs++;
        return S_OK;
    }
    *ppv = NULL;
    return E_NOINTERFACE;
}

static uint32_t engine_AddRef(Engine *self) { return ++self->refs; }

static void clear_outputs(Engine *e)
{
    free(e->disk1); free(e->package); free(e->comments);
    e->disk1 = e->package = e->comments = NULL;
}

static uint32_t engine_Release(Engine *self)
{
    size_t i;
    if (--self->refs) return self->refs;
    for (i = 0; i < self->count; i++) { free(self->names[i]); free(self->values[i]); }
    free(self->names); free(self->values);
    clear_outputs(self);
    free(self);
    return 0;
}

static HRESULT engine_SetOption(Engine *self, const WCHAR *name, const WCHAR *value)
{
    if (!name || !value) return E_INVALIDARG;
    if (self->count == self->capacity) {
        size_t cap = self->capacity ? self->capacity * 2 : 32;
        char **n = realloc(self->names, cap * sizeof *n), **v;
        if (!n) return E_OUTOFMEMORY;
        self->names = n;
        v = realloc(self->values, cap * sizeof *v);
        if (!v) return E_OUTOFMEMORY;
        self->values = v;
        self->capacity = cap;
    }
    self->names[self->count] = utf16_to_utf8(name);
    self->values[self->count] = utf16_to_utf8(value);
    if (!self->names[self->count] || !self->values[self->count]) return E_OUTOFMEMORY;
    self->count++;
    return S_OK;
}

/* The whole file, zero-terminated and malloc'd, or NULL with errno set. */
static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *text = NULL;
    long n;
    if (!f) return NULL;
    if (fseek(f, 0, SEEK_END) == 0 && (n = ftell(f)) >= 0 && fseek(f, 0, SEEK_SET) == 0 && (text = malloc((size_t)n + 1)))
        text[fread(text, 1, (size_t)n, f)] = 0;
    fclose(f);
    return text;
}

/* The value of attribute attr="..." in the element from tag to end, malloc'd, or NULL. */
static char *attribute(const char *tag, const char *end, const char *attr)
{
    size_t n = strlen(attr);
    const char *p, *q;
    for (p = tag; (p = strstr(p + 1, attr)) != NULL && p < end; )
        if (isspace((unsigned char)p[-1]) && p[n] == '=' && p[n + 1] == '"' && (q = strchr(p + n + 2, '"')) != NULL && q < end)
            return strndup(p + n + 2, (size_t)(q - p - n - 2));
    return NULL;
}

/* Asks the task for the files of each output group the project names, and reports them. */
static void resolve_output_groups(TaskBuildEvent *ev, const char *text)
{
    const char *p, *end;
    for (p = text; (p = strstr(p, "<outputgroup")) != NULL && (end = strchr(p, '>')) != NULL; p = end) {
        char *project = attribute(p, end, "project"), *group = attribute(p, end, "group");
        WCHAR *wproject = project ? to_utf16(project) : NULL, *wgroup = group ? to_utf16(group) : NULL;
        char *files = wproject && wgroup ? answer(ev->lpVtbl->ResolveProjectOutputGroup(ev, wproject, wgroup)) : NULL;
        char *file, *next;
        for (file = files; file && (next = strchr(file, '\n')) != NULL; file = next + 1) {
            *next = 0;
            report(ev, ev->lpVtbl->Msg, "IsWiBuild: output group %s of project %s: %s", group, project, file);
        }
        free(files); free(wproject); free(wgroup); free(project); free(group);
    }
}

/* Appends "/part" to a malloc'd path when part is not empty. */
static char *path_append(char *path, const char *part)
{
    size_t n;
    char *r;
    if (!part || !*part) return path;
    n = strlen(path);
    r = realloc(path, n + strlen(part) + 2);
    if (!r) return path;
    if (n && r[n - 1] != '/' && r[n - 1] != '\\') r[n++] = '/';
    strcpy(r + n, part);
    return r;
}

static HRESULT engine_Build(Engine *self, TaskBuildEvent *ev)
{
    const char *project = option(self, "Project");
    const char *outdir = option(self, "OutDir");
    const char *release = option(self, "ReleaseConfiguration");
    const char *patch = option(self, "PatchConfiguration");
    const char *buildname = option(self, "BuildName");
    const char *product, *version, *slash;
    char *dir, *name, *dot, *p, *text;
    size_t i;

    if (!ev || !ev->lpVtbl) return E_POINTER;
    clear_outputs(self);
    if (!project) {
        report(ev, ev->lpVtbl->Error, "IsWiBuild: no Project setting was given.");
        return E_INVALIDARG;
    }

    report(ev, ev->lpVtbl->Msg, "IsWiBuild: building %s", project);
    for (i = 0; i < self->count; i++)
        report(ev, ev->lpVtbl->Msg, "IsWiBuild:   %s = %s", self->names[i],
               strcmp(self->names[i], "DigitalCertificatePassword") ? self->values[i] : "********");

    text = read_file(project);
    if (!text) {
        report(ev, ev->lpVtbl->Error, "IsWiBuild: cannot read the project file %s: %s", project, strerror(errno));
        return E_FAIL;
    }
    resolve_output_groups(ev, text);
    free(text);

    /* The project's folder and its name without extension. */
    slash = strrchr(project, '/');
    dir = slash ? strndup(project, (size_t)(slash - project)) : strdup(".");
    name = strdup(slash ? slash + 1 : project);
    if (!dir || !name) { free(dir); free(name); return E_OUTOFMEMORY; }
    dot = strrchr(name, '.');
    if (dot && dot != name) *dot = 0;

    /* Disk1 folder: OutDir (a leading <PathVariable> replaced by its folder), else <project folder>/<name>,
       then the product configuration, the release (or patch) configuration or BuildName, DiskImages/DISK1. */
    if (outdir && outdir[0] == '<' && (p = strchr(outdir, '>')) != NULL) {
        char *variable = strndup(outdir, (size_t)(p - outdir + 1));
        WCHAR *wvariable = variable ? to_utf16(variable) : NULL;
        char *folder = wvariable ? answer(ev->lpVtbl->GetPathVariable(ev, wvariable)) : NULL;
        free(variable); free(wvariable);
        if (folder) {
            free(dir);
            dir = malloc(strlen(folder) + strlen(p + 1) + 1);
            if (!dir) { free(folder); free(name); return E_OUTOFMEMORY; }
            strcpy(dir, folder);
            strcat(dir, p + 1);
            free(folder);
        } else {
            report(ev, ev->lpVtbl->Warn, "IsWiBuild: OutDir %s names no path variable that was given.", outdir);
            free(dir);
            dir = strdup(outdir);
        }
    } else if (outdir) {
        free(dir);
        dir = strdup(outdir);
    } else {
        dir = path_append(dir, name);
    }
    if (!dir) { free(name); return E_OUTOFMEMORY; }
    dir = path_append(dir, option(self, "ProductConfiguration"));
    dir = path_append(dir, buildname ? buildname : release ? release : patch);
    dir = path_append(dir, "DiskImages");
    self->disk1 = path_append(dir, "DISK1");

    /* Package: <name>.msi, or <name>.msp for a patch configuration. */
    self->package = malloc(strlen(name) + 5);
    if (self->package) sprintf(self->package, "%s.%s", name, release ? "msi" : "msp");

    /* Comments: the product (ProductName override, else the project's name) and its version. */
    product = keyed_option(self, "PropertyOverride", "ProductName", 11);
    version = option(self, "ProductVersion");
    if (!product) product = name;
    self->comments = malloc(strlen(product) + (version ? strlen(version) : 0) + 96);
    if (self->comments)
        sprintf(self->comments, "This installer database contains the logic and data required to install %s%s%s.",
                product, version ? " " : "", version ? version : "");
    free(name);

    if (!self->package || !self->comments) return E_OUTOFMEMORY;
    report(ev, ev->lpVtbl->Note, "IsWiBuild: outputs named; no package is written by this stand-in.");
    return S_OK;
}

static HRESULT engine_GetOutput(Engine *self, const WCHAR *name, WCHAR **pbstr)
{
    char *n;
    const char *value = NULL;
    if (!pbstr || !name) return E_POINTER;
    *pbstr = NULL;
    n = utf16_to_utf8(name);
    if (!n) return E_OUTOFMEMORY;
    if (!strcmp(n, "Disk1Folder")) value = self->disk1;
    else if (!strcmp(n, "MSIPackageFileName")) value = self->package;
    else if (!strcmp(n, "SummaryInfoComments")) value = self->comments;
    else { free(n); return E_INVALIDARG; }
    free(n);
    if (value && !(*pbstr = alloc_bstr(value))) return E_OUTOFMEMORY;
    return S_OK;
}

static const EngineVtbl engine_vtbl = {
    engine_QueryInterface, engine_AddRef, engine_Release, engine_SetOption, engine_Build, engine_GetOutput
};

/* ---- class factory ---- */

typedef struct Factory Factory;
typedef struct {
    HRESULT (*QueryInterface)(Factory *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(Factory *self);
    uint32_t (*Release)(Factory *self);
    HRESULT (*CreateInstance)(Factory *self, void *outer, const GUID *riid, void **ppv);
    HRESULT (*LockServer)(Factory *self, int lock);
} FactoryVtbl;
struct Factory { const FactoryVtbl *lpVtbl; };

static HRESULT factory_QueryInterface(Factory *self, const GUID *riid, void **ppv)
{
    if (!ppv) return E_POINTER;
    if (same_guid(riid, &IID_IUnknown) || same_guid(riid, &IID_IClassFactory)) { *ppv = self; return S_OK; }
    *ppv = NULL;
    return E_NOINTERFACE;
}

/* The factory is static: its count is not kept. */
static uint32_t factory_AddRef(Factory *self) { (void)self; return 2; }
static uint32_t factory_Release(Factory *self) { (void)self; return 1; }

static HRESULT factory_CreateInstance(Factory *self, void *outer, const GUID *riid, void **ppv)
{
    Engine *e;
    HRESULT hr;
    (void)self;
    if (!ppv) return E_POINTER;
    *ppv = NULL;
    if (outer) return CLASS_E_NOAGGREGATION;
    e = calloc(1, sizeof *e);
    if (!e) return E_OUTOFMEMORY;
    e->lpVtbl = &engine_vtbl;
    e->refs = 1;
    hr = engine_QueryInterface(e, riid, ppv);
    engine_Release(e);
    return hr;
}

static HRESULT factory_LockServer(Factory *self, int lock) { (void)self; (void)lock; return S_OK; }

static const FactoryVtbl factory_vtbl = {
    factory_QueryInterface, factory_AddRef, factory_Release, factory_CreateInstance, factory_LockServer
};
static Factory factory = { &factory_vtbl };

HRESULT DllGetClassObject(const GUID *rclsid, const GUID *riid, void **ppv)
{
    if (!ppv) return E_POINTER;
    *ppv = NULL;
    if (!same_guid(rclsid, &CLSID_IsWiBuild)) return CLASS_E_CLASSNOTAVAILABLE;
    return factory_QueryInterface(&factory, riid, ppv);
}
