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
#include <glib.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK            0
#define E_NOINTERFACE   ((HRESULT)0x80004002)
#define E_NOTIMPL       ((HRESULT)0x80004001)

#define SLOT_FONTNAME   82
#define SLOT_FONTSIZE   83
#define SLOT_COUNT      (SLOT_FONTSIZE + 1)

#define DEFAULT_FONTNAME "Microsoft Sans Serif"
#define DEFAULT_FONTSIZE 8

/* Interfaces the object answers: IUnknown and ILocalSettingsTriceSP2. */
static const GUID known_iids[] = {
    { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } },
    { 0xC49D95C4, 0x49AD, 0x46DF, { 0x87, 0xF2, 0x9C, 0xEE, 0xF0, 0x6F, 0xCC, 0x01 } },
};

typedef struct Settings {
    void **vtbl;
    int32_t refs;
} Settings;

static void *settings_vtbl[SLOT_COUNT];

static HRESULT settings_query_interface(Settings *self, const GUID *iid, void **out)
{
    size_t i;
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
    glong n = 0;
    gunichar2 *chars = g_utf8_to_utf16(utf8, -1, NULL, &n, NULL);
    uint32_t *block = malloc(4 + (n + 1) * 2);
    *block = (uint32_t)(n * 2);
    memcpy(block + 1, chars, (n + 1) * 2);
    g_free(chars);
    return (uint16_t *)(block + 1);
}

static HRESULT settings_get_font_name(Settings *self, uint16_t **value)
{
    const char *name = getenv("FRMWRKLIB_FONTNAME");
    (void)self;
    *value = make_bstr(name != NULL && *name != '\0' ? name : DEFAULT_FONTNAME);
    return S_OK;
}

static HRESULT settings_get_font_size(Settings *self, int32_t *value)
{
    const char *size = getenv("FRMWRKLIB_FONTSIZE");
    int parsed = size != NULL ? atoi(size) : 0;
    (void)self;
    *value = parsed > 0 ? parsed : DEFAULT_FONTSIZE;
    return S_OK;
}

/*
 * Creates the COM object of classID as served by dllName: MsiDiff asks only for the application
 * settings (CLSIDAPPSETTINGS), so that object is what it gets.
 */
uint32_t DllCreateObject(const char *dllName, const char *classID, void **openedObject)
{
    Settings *settings;
    int i;
    (void)dllName; (void)classID;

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
    settings->vtbl = settings_vtbl;
    settings->refs = 1;
    *openedObject = settings;
    return S_OK;
}
