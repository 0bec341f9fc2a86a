/* Stand-in for the part of Windows' COM runtime (ole32.dll) that creates registered classes:
 * CoRegisterClassObject keeps a class factory against its CLSID, and CoCreateInstance asks the
 * kept factory for a new object. Built as libole32.so (soname libole32.so), so that Mono's own
 * CoCreateInstance and the stand-in's [DllImport("ole32.dll")] both reach this one table. */
#include <stdint.h>
#include <string.h>

typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
typedef int32_t HRESULT;

typedef struct ClassFactory ClassFactory;
typedef struct {
    HRESULT (*QueryInterface)(ClassFactory *self, const GUID *iid, void **out);
    uint32_t (*AddRef)(ClassFactory *self);
    uint32_t (*Release)(ClassFactory *self);
    HRESULT (*CreateInstance)(ClassFactory *self, void *outer, const GUID *iid, void **out);
} ClassFactoryVtbl;
struct ClassFactory { const ClassFactoryVtbl *vtbl; };

static const GUID IID_IClassFactory = { 0x00000001, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define MAX_CLASSES 16

static struct { GUID clsid; ClassFactory *factory; } classes[MAX_CLASSES];
static int class_count;

HRESULT CoRegisterClassObject(const GUID *clsid, ClassFactory *unknown, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    ClassFactory *factory;
    HRESULT hr;
    (void)context;
    (void)flags;
    if (class_count == MAX_CLASSES)
        return E_OUTOFMEMORY;
    hr = unknown->vtbl->QueryInterface(unknown, &IID_IClassFactory, (void **)&factory);
    if (hr != 0)
        return hr;
    classes[class_count].clsid = *clsid;
    classes[class_count].factory = factory;
    *cookie = (uint32_t)++class_count;
    return 0;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    int i;
    (void)context;
    for (i = 0; i < class_count; i++)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return classes[i].factory->vtbl->CreateInstance(classes[i].factory, outer, iid, out);
    *out = 0;
    return REGDB_E_CLASSNOTREG;
}
