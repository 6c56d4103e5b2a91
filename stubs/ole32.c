/* Stand-in for what Windows supplies: the COM runtime's CoCreateInstance (ole32.dll) and the
 * registered native help manager behind CLSID 02AC1386-180B-42A4-9819-8E6B9AA4E3A4.
 * Built as libole32.so, which Mono loads for "ole32.dll". The object plays the help viewer: each
 * IUPSHelpManager member writes one line of what it received to stdout, or appends it to the file
 * that NORRORIA_HELP_LOG names. Build: cc -shared -fPIC -o stubs/libole32.so stubs/ole32.c */
#include <iconv.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef int32_t HRESULT;
typedef uint16_t *BSTR;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_FILENOTFOUND ((HRESULT)0x80070002)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

static const GUID CLSID_HelpManager = { 0x02AC1386, 0x180B, 0x42A4, { 0x98, 0x19, 0x8E, 0x6B, 0x9A, 0xA4, 0xE3, 0xA4 } };
static const GUID IID_IUnknown = { 0x00000000, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IDispatch = { 0x00020400, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IUPSHelpManager = { 0xBB1C8D0E, 0x0C36, 0x4D43, { 0xAF, 0xFC, 0xB1, 0x34, 0xAA, 0x7B, 0xA5, 0x4F } };
static const char VERSION[] = "NorroRia help stand-in 1.0";

typedef struct HelpManager { void **vtbl; uint32_t refs; int32_t component; } HelpManager;

/* One line: the member, the component from Init, then the arguments. */
static void say(HelpManager *self, const char *member, const char *fmt, ...)
{
    const char *path = getenv("NORRORIA_HELP_LOG");
    FILE *out = path && *path ? fopen(path, "a") : stdout;
    va_list args;
    if (!out)
        return;
    fprintf(out, "%s component=%d", member, self->component);
    va_start(args, fmt);
    vfprintf(out, fmt, args);
    va_end(args);
    fputc('\n', out);
    if (out == stdout)
        fflush(out);
    else
        fclose(out);
}

/* UTF-16 BSTR to a malloc'ed UTF-8 string, by glibc's iconv; a null BSTR is empty. */
static char *utf8(const BSTR s)
{
    size_t in = 0, left;
    char *from = (char *)s, *r, *to;
    iconv_t cd = iconv_open("UTF-8", "UTF-16LE");
    while (s && s[in])
        in++;
    in *= 2;
    left = in * 2;
    r = to = malloc(left + 1);
    iconv(cd, &from, &in, &to, &left);
    iconv_close(cd);
    *to = 0;
    return r;
}

static HRESULT QueryInterface(HelpManager *self, const GUID *iid, void **ppv)
{
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IDispatch, sizeof(GUID))
        && memcmp(iid, &IID_IUPSHelpManager, sizeof(GUID))) {
        *ppv = NULL;
        return E_NOINTERFACE;
    }
    self->refs++;
    *ppv = self;
    return S_OK;
}

static uint32_t AddRef(HelpManager *self) { return ++self->refs; }

static uint32_t Release(HelpManager *self)
{
    uint32_t refs = --self->refs;
    if (refs == 0)
        free(self);
    return refs;
}

static HRESULT GetTypeInfoCount(HelpManager *self, uint32_t *count) { return E_NOTIMPL; }
static HRESULT GetTypeInfo(HelpManager *self, uint32_t index, uint32_t lcid, void **info) { return E_NOTIMPL; }
static HRESULT GetIDsOfNames(HelpManager *self, const GUID *iid, uint16_t **names, uint32_t count, uint32_t lcid, int32_t *ids) { return E_NOTIMPL; }
static HRESULT Invoke(HelpManager *self, int32_t id, const GUID *iid, uint32_t lcid, uint16_t flags, void *params, void *result, void *excep, uint32_t *argerr) { return E_NOTIMPL; }

static HRESULT Init(HelpManager *self, int32_t eComponentName)
{
    self->component = eComponentName;
    say(self, "Init", "");
    return S_OK;
}

static HRESULT ShowWebHelp(HelpManager *self, int32_t hParent, uint32_t uCommand, uint32_t dwData)
{
    say(self, "ShowWebHelp", " hParent=%d uCommand=%u dwData=%u", hParent, uCommand, dwData);
    return S_OK;
}

static HRESULT ShowLocalHelp(HelpManager *self, int32_t hParent, BSTR a_pszHelpFile, uint32_t uCommand, uint32_t dwData)
{
    char *file = utf8(a_pszHelpFile);
    HRESULT hr = access(file, F_OK) ? E_FILENOTFOUND : S_OK;
    if (hr == S_OK)
        say(self, "ShowLocalHelp", " hParent=%d file=%s uCommand=%u dwData=%u", hParent, file, uCommand, dwData);
    free(file);
    return hr;
}

static HRESULT GoToHelpURL(HelpManager *self, int32_t hParent, BSTR a_pszHelpURL)
{
    char *url = utf8(a_pszHelpURL);
    say(self, "GoToHelpURL", " hParent=%d url=%s", hParent, url);
    free(url);
    return S_OK;
}

/* The BSTR is laid out as Mono frees it: a 4-byte byte length, then the 0-terminated UTF-16 text. */
static HRESULT GetVersion(HelpManager *self, BSTR *sVersion)
{
    uint32_t i, bytes = (sizeof(VERSION) - 1) * 2;
    uint32_t *block = malloc(sizeof(uint32_t) + bytes + 2);
    BSTR text = (BSTR)(block + 1);
    *block = bytes;
    for (i = 0; i < sizeof(VERSION); i++)
        text[i] = (uint16_t)VERSION[i];
    *sVersion = text;
    say(self, "GetVersion", " version=%s", VERSION);
    return S_OK;
}

static HRESULT Disconnect(HelpManager *self)
{
    say(self, "Disconnect", "");
    self->component = 0;
    return S_OK;
}

static HRESULT UpdatePhoneList(HelpManager *self, BSTR bstrFileName)
{
    char *file = utf8(bstrFileName);
    HRESULT hr = access(file, F_OK) ? E_FILENOTFOUND : S_OK;
    if (hr == S_OK)
        say(self, "UpdatePhoneList", " file=%s", file);
    free(file);
    return hr;
}

static HRESULT ReInit(HelpManager *self)
{
    say(self, "ReInit", "");
    return S_OK;
}

/* IUnknown, IDispatch, then IUPSHelpManager's members in declaration (DispId) order. */
static void *HelpManagerVtbl[] = {
    (void *)QueryInterface, (void *)AddRef, (void *)Release,
    (void *)GetTypeInfoCount, (void *)GetTypeInfo, (void *)GetIDsOfNames, (void *)Invoke,
    (void *)Init, (void *)ShowWebHelp, (void *)ShowLocalHelp, (void *)GoToHelpURL,
    (void *)GetVersion, (void *)Disconnect, (void *)UpdatePhoneList, (void *)ReInit,
};

HRESULT CoCreateInstance(const GUID *rclsid, void *pUnkOuter, uint32_t dwClsContext, const GUID *riid, void **ppv)
{
    HelpManager *self;
    HRESULT hr;
    *ppv = NULL;
    if (memcmp(rclsid, &CLSID_HelpManager, sizeof(GUID)))
        return REGDB_E_CLASSNOTREG;
    self = calloc(1, sizeof(HelpManager));
    self->vtbl = HelpManagerVtbl;
    self->refs = 1;
    hr = QueryInterface(self, riid, ppv);
    Release(self);
    return hr;
}
