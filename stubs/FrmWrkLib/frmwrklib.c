/*
 * Stand-in for FrmWrkLib.dll, the host IDE framework that hands MsiDiff its settings object
 * (MsiDiff.cs: DllCreateObject("IsAppServices.dll", CLSID of the application settings)).
 *
 * DllCreateObject returns a native COM object for that class ID. The object answers the two
 * members MsiDiff reads through ZenveRio.ILocalSettingsTriceSP2, FontName and FontSize, at the
 * vtable slots Mono gives them (82 and 83; the interface is dual, so IUnknown and IDispatch come
 * first). Every other slot returns E_NOTIMPL.
 *
 * The font comes from the environment: FRMWRKLIB_FONTNAME (default "Microsoft Sans Serif", the
 * Windows Forms default font) and FRMWRKLIB_FONTSIZE (default 8).
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK            0
#define E_NOINTERFACE   ((HRESULT)0x80004002)
#define E_NOTIMPL       ((HRESULT)0x80004001)
#define E_POINTER       ((HRESULT)0x80004003)
#define E_OUTOFMEMORY   ((HRESULT)0x8007000E)
#define CLASS_E_CLASSNOTAVAILABLE ((HRESULT)0x80040111)

#define SLOT_FONTNAME   82
#define SLOT_FONTSIZE   83
#define SLOT_COUNT      (SLOT_FONTSIZE + 1)

#define DEFAULT_FONTNAME "Microsoft Sans Serif"
#define DEFAULT_FONTSIZE 8

/* The class ID MsiDiff asks for (CLSIDAPPSETTINGS). */
static const char CLSID_APPSETTINGS[] = "{FD4CCFF8-13A5-44AE-AE27-33D7F91B03FF}";

/* Interfaces the object answers: IUnknown, IDispatch, ILocalSettingsTriceSP2 and its bases. */
static const GUID known_iids[] = {
    { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } },
    { 0x00020400, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } },
    { 0xC49D95C4, 0x49AD, 0x46DF, { 0x87, 0xF2, 0x9C, 0xEE, 0xF0, 0x6F, 0xCC, 0x01 } },
    { 0x5A7DC635, 0xF861, 0x4A5D, { 0xA1, 0xF3, 0x03, 0x79, 0x53, 0xE0, 0x4B, 0x51 } },
    { 0xBF1D48D4, 0x4B40, 0x4C16, { 0x83, 0x78, 0x09, 0x85, 0xDA, 0x94, 0x3B, 0x61 } },
    { 0x1B238E53, 0x4EB8, 0x41D4, { 0xB6, 0x4D, 0xFD, 0xA9, 0x6D, 0x7E, 0xD1, 0x3B } },
};

typedef struct Settings {
    void **vtbl;
    int32_t refs;
} Settings;

static void *settings_vtbl[SLOT_COUNT];

static HRESULT settings_query_interface(Settings *self, const GUID *iid, void **out)
{
    size_t i;
    if (out == NULL)
        return E_POINTER;
    for (i = 0; i < sizeof(known_iids) / sizeof(known_iids[0]); i++) {
        if (memcmp(iid, &known_iids[i], sizeof(GUID)) == 0) {
            self->refs++;
            *out = self;
            return S_OK;
        }
    }
    *out = NULL;
    return E_NOINTERFACE;
}

static uint32_t settings_add_ref(Settings *self)
{
    return (uint32_t)++self->refs;
}

static uint32_t settings_release(Settings *self)
{
    int32_t refs = --self->refs;
    if (refs == 0)
        free(self);
    return (uint32_t)refs;
}

static HRESULT settings_not_implemented(void)
{
    return E_NOTIMPL;
}

/* Mono's BSTR: a 4-byte length in bytes, then UTF-16 characters and a terminating zero. */
static uint16_t *make_bstr(const char *utf8)
{
    size_t len = strlen(utf8), n = 0, i = 0;
    uint32_t *block = malloc(4 + (len + 1) * 2);
    uint16_t *chars;
    if (block == NULL)
        return NULL;
    chars = (uint16_t *)(block + 1);
    while (i < len) {
        unsigned char c = (unsigned char)utf8[i];
        uint32_t cp;
        int extra;
        if (c < 0x80) { cp = c; extra = 0; }
        else if ((c & 0xE0) == 0xC0) { cp = c & 0x1F; extra = 1; }
        else if ((c & 0xF0) == 0xE0) { cp = c & 0x0F; extra = 2; }
        else { cp = c & 0x07; extra = 3; }
        for (i++; extra > 0 && i < len; extra--, i++)
            cp = (cp << 6) | ((unsigned char)utf8[i] & 0x3F);
        if (cp >= 0x10000) {
            cp -= 0x10000;
            chars[n++] = (uint16_t)(0xD800 + (cp >> 10));
            chars[n++] = (uint16_t)(0xDC00 + (cp & 0x3FF));
        } else {
            chars[n++] = (uint16_t)cp;
        }
    }
    chars[n] = 0;
    *block = (uint32_t)(n * 2);
    return chars;
}

static HRESULT settings_get_font_name(Settings *self, uint16_t **value)
{
    const char *name = getenv("FRMWRKLIB_FONTNAME");
    (void)self;
    if (value == NULL)
        return E_POINTER;
    *value = make_bstr(name != NULL && *name != '\0' ? name : DEFAULT_FONTNAME);
    return *value != NULL ? S_OK : E_OUTOFMEMORY;
}

static HRESULT settings_get_font_size(Settings *self, int32_t *value)
{
    const char *size = getenv("FRMWRKLIB_FONTSIZE");
    int parsed = size != NULL ? atoi(size) : 0;
    (void)self;
    if (value == NULL)
        return E_POINTER;
    *value = parsed > 0 ? parsed : DEFAULT_FONTSIZE;
    return S_OK;
}

/*
 * Creates the COM object of classID as served by dllName. Only the application settings class is
 * known; any other class ID gives CLASS_E_CLASSNOTAVAILABLE and a null object.
 */
uint32_t DllCreateObject(const char *dllName, const char *classID, void **openedObject)
{
    Settings *settings;
    int i;
    (void)dllName;

    if (openedObject == NULL)
        return (uint32_t)E_POINTER;
    *openedObject = NULL;
    if (classID == NULL || strcasecmp(classID, CLSID_APPSETTINGS) != 0)
        return (uint32_t)CLASS_E_CLASSNOTAVAILABLE;

    if (settings_vtbl[0] == NULL) {
        for (i = 3; i < SLOT_COUNT; i++)
            settings_vtbl[i] = (void *)settings_not_implemented;
        settings_vtbl[SLOT_FONTNAME] = (void *)settings_get_font_name;
        settings_vtbl[SLOT_FONTSIZE] = (void *)settings_get_font_size;
        settings_vtbl[1] = (void *)settings_add_ref;
        settings_vtbl[2] = (void *)settings_release;
        settings_vtbl[0] = (void *)settings_query_interface;
    }

    settings = malloc(sizeof(Settings));
    if (settings == NULL)
        return (uint32_t)E_OUTOFMEMORY;
    settings->vtbl = settings_vtbl;
    settings->refs = 1;
    *openedObject = settings;
    return S_OK;
}
