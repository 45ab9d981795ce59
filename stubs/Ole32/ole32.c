/* Stand-in for Windows' ole32.dll, which can't be had here: the running object table of this process, with
 * exactly the calls that 002's RunObjectsTable makes (GetRunningObjectTable, CreateBindCtx, then the
 * IRunningObjectTable, IEnumMoniker and IMoniker methods) and the ones the CAD application's stand-in uses to
 * register itself there (CreateItemMoniker, IRunningObjectTable.Register and Revoke).
 * Objects registered under a moniker come back from EnumRunning and GetObject under the moniker's display name.
 * Strings are UTF-16 (OLECHAR), allocated with malloc, as Mono frees them. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t OLECHAR;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } IID;
typedef struct Unknown { void **vtbl; } Unknown;
typedef HRESULT (*GetDisplayNameFn)(Unknown *, Unknown *, Unknown *, OLECHAR **);

#define S_OK 0
#define S_FALSE 1
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define MK_E_UNAVAILABLE ((HRESULT)0x800401E3)

/* IUnknown 00000000, IBindCtx 0000000e, IMoniker 0000000f, IRunningObjectTable 00000010, IEnumMoniker 00000102,
 * IPersistStream 00000109, IPersist 0000010c: all of the form xxxxxxxx-0000-0000-C000-000000000046 */
static int is_iid(const IID *iid, uint32_t d1)
{
    static const uint8_t tail[8] = { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 };
    return iid->d1 == d1 && iid->d2 == 0 && iid->d3 == 0 && memcmp(iid->d4, tail, 8) == 0;
}

static void add_ref(Unknown *p) { ((uint32_t (*)(Unknown *))p->vtbl[1])(p); }
static void release(Unknown *p) { ((uint32_t (*)(Unknown *))p->vtbl[2])(p); }

/* The objects of this file: a vtable, a reference count, the interface ids they answer, and their data. */
typedef struct Object {
    void **vtbl;
    uint32_t refs;
    uint32_t iids[3];
    OLECHAR *name;          /* item moniker: its display name */
    Unknown **monikers;     /* enumerator: the monikers it hands out */
    int count, next;
} Object;

static HRESULT obj_query(Object *self, const IID *iid, void **out)
{
    int i;
    for (i = 0; i < 3; i++) {
        if (is_iid(iid, self->iids[i])) {
            *out = self;
            self->refs++;
            return S_OK;
        }
    }
    *out = NULL;
    return E_NOINTERFACE;
}

static uint32_t obj_add_ref(Object *self) { return ++self->refs; }

static uint32_t obj_release(Object *self)
{
    int i;
    if (--self->refs)
        return self->refs;
    for (i = 0; i < self->count; i++)
        release(self->monikers[i]);
    free(self->monikers);
    free(self->name);
    free(self);
    return 0;
}

static HRESULT not_implemented(void) { return E_NOTIMPL; }

static Object *new_object(void **vtbl, uint32_t iid1, uint32_t iid2)
{
    Object *o = calloc(1, sizeof(Object));
    o->vtbl = vtbl;
    o->refs = 1;
    o->iids[0] = 0x00000000;
    o->iids[1] = iid1;
    o->iids[2] = iid2;
    return o;
}

static size_t olestr_len(const OLECHAR *s) { size_t n = 0; while (s[n]) n++; return n; }

static OLECHAR *olestr_dup(const OLECHAR *s)
{
    size_t bytes = (olestr_len(s) + 1) * sizeof(OLECHAR);
    return memcpy(malloc(bytes), s, bytes);
}

/* --- the bind context: only its identity is used --- */
static void *bind_ctx_vtbl[13] = { obj_query, obj_add_ref, obj_release };

HRESULT CreateBindCtx(uint32_t reserved, Unknown **ppbc)
{
    int i;
    for (i = 3; i < 13; i++)
        bind_ctx_vtbl[i] = not_implemented;
    *ppbc = (Unknown *)new_object(bind_ctx_vtbl, 0x0000000e, 0x0000000e);
    return S_OK;
}

/* --- item monikers: "<delimiter><item>" --- */
static HRESULT moniker_get_display_name(Object *self, Unknown *pbc, Unknown *pmkToLeft, OLECHAR **name)
{
    *name = olestr_dup(self->name);
    return S_OK;
}

static void *moniker_vtbl[23] = { obj_query, obj_add_ref, obj_release };

HRESULT CreateItemMoniker(const OLECHAR *delimiter, const OLECHAR *item, Unknown **ppmk)
{
    size_t d = olestr_len(delimiter), n = olestr_len(item);
    Object *moniker;
    int i;
    for (i = 3; i < 23; i++)
        moniker_vtbl[i] = not_implemented;
    moniker_vtbl[20] = moniker_get_display_name;
    moniker = new_object(moniker_vtbl, 0x0000000f, 0x00000109);
    moniker->name = malloc((d + n + 1) * sizeof(OLECHAR));
    memcpy(moniker->name, delimiter, d * sizeof(OLECHAR));
    memcpy(moniker->name + d, item, (n + 1) * sizeof(OLECHAR));
    *ppmk = (Unknown *)moniker;
    return S_OK;
}

static OLECHAR *display_name(Unknown *moniker)
{
    OLECHAR *name = NULL;
    ((GetDisplayNameFn)moniker->vtbl[20])(moniker, NULL, NULL, &name);
    return name;
}

/* --- the enumerator of the running monikers --- */
static HRESULT enum_next(Object *self, uint32_t celt, Unknown **rgelt, uint32_t *fetched)
{
    uint32_t n = 0;
    while (n < celt && self->next < self->count) {
        rgelt[n] = self->monikers[self->next++];
        add_ref(rgelt[n++]);
    }
    if (fetched)
        *fetched = n;
    return n == celt ? S_OK : S_FALSE;
}

static HRESULT enum_reset(Object *self)
{
    self->next = 0;
    return S_OK;
}

static void *enum_vtbl[7] = { obj_query, obj_add_ref, obj_release, enum_next, not_implemented, enum_reset, not_implemented };

/* --- the running object table --- */
typedef struct Entry { uint32_t cookie; Unknown *object, *moniker; } Entry;
static Entry *entries;
static int entry_count;
static uint32_t last_cookie;

static HRESULT rot_register(Object *self, uint32_t flags, Unknown *object, Unknown *moniker, uint32_t *cookie)
{
    if (!object || !moniker)
        return E_INVALIDARG;
    entries = realloc(entries, (entry_count + 1) * sizeof(Entry));
    entries[entry_count].cookie = ++last_cookie;
    entries[entry_count].object = object;
    entries[entry_count].moniker = moniker;
    entry_count++;
    add_ref(object);
    add_ref(moniker);
    *cookie = last_cookie;
    return S_OK;
}

static HRESULT rot_revoke(Object *self, uint32_t cookie)
{
    int i;
    for (i = 0; i < entry_count; i++) {
        if (entries[i].cookie == cookie) {
            release(entries[i].object);
            release(entries[i].moniker);
            entries[i] = entries[--entry_count];
            return S_OK;
        }
    }
    return E_INVALIDARG;
}

static HRESULT rot_get_object(Object *self, Unknown *moniker, Unknown **object)
{
    OLECHAR *wanted = display_name(moniker), *name;
    int i, found = 0;
    *object = NULL;
    for (i = 0; i < entry_count && !found; i++) {
        name = display_name(entries[i].moniker);
        if (wanted && name && olestr_len(wanted) == olestr_len(name)
            && memcmp(wanted, name, olestr_len(name) * sizeof(OLECHAR)) == 0) {
            *object = entries[i].object;
            add_ref(*object);
            found = 1;
        }
        free(name);
    }
    free(wanted);
    return found ? S_OK : MK_E_UNAVAILABLE;
}

static HRESULT rot_enum_running(Object *self, Unknown **ppenum)
{
    Object *e = new_object(enum_vtbl, 0x00000102, 0x00000102);
    int i;
    e->monikers = malloc((entry_count ? entry_count : 1) * sizeof(Unknown *));
    for (i = 0; i < entry_count; i++) {
        e->monikers[i] = entries[i].moniker;
        add_ref(e->monikers[i]);
    }
    e->count = entry_count;
    *ppenum = (Unknown *)e;
    return S_OK;
}

static void *rot_vtbl[10] = { obj_query, obj_add_ref, obj_release, rot_register, rot_revoke, not_implemented,
    rot_get_object, not_implemented, not_implemented, rot_enum_running };
static Object rot = { rot_vtbl, 1, { 0x00000000, 0x00000010, 0x00000010 } };

HRESULT GetRunningObjectTable(uint32_t reserved, Unknown **pprot)
{
    rot.refs++;
    *pprot = (Unknown *)&rot;
    return S_OK;
}
