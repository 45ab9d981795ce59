/* Stand-in for Windows' ole32.dll, which can't be had here: the entry points that the SDK's RunObjectsTable and the CAD
 * application's stand-in import. Each calls the method of the same name of Ole32StandIn.Ole32, in the managed
 * assembly beside this library (Ole32StandIn.dll, RunningObjectTable.cs), through Mono's embedding API, which the
 * mono program exports, and hands out the COM pointer of the managed object that it gives. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t OLECHAR;

#define S_OK 0
#define E_FAIL ((HRESULT)0x80004005)
#define MONO(name) dlsym(RTLD_DEFAULT, #name)

static HRESULT invoke(const char *method, int argc, void **args, void **out)
{
    static void *klass; /* Ole32StandIn.Ole32, found at the first call */
    void *(*get_method)(void *, const char *, int) = MONO(mono_class_get_method_from_name);
    void *(*runtime_invoke)(void *, void *, void **, void **) = MONO(mono_runtime_invoke);
    void *(*unbox)(void *) = MONO(mono_object_unbox);
    void *result, *exception = NULL;
    *out = NULL;
    if (!klass) {
        void *(*domain_get)(void) = MONO(mono_domain_get);
        void *(*assembly_open)(void *, const char *) = MONO(mono_domain_assembly_open);
        void *(*get_image)(void *) = MONO(mono_assembly_get_image);
        void *(*class_from_name)(void *, const char *, const char *) = MONO(mono_class_from_name);
        Dl_info library;
        char path[4096];
        char *slash;
        void *assembly;
        if (!dladdr((void *)invoke, &library) || !assembly_open)
            return E_FAIL;
        snprintf(path, sizeof path, "%s", library.dli_fname);
        slash = strrchr(path, '/');
        slash = slash ? slash + 1 : path;
        snprintf(slash, sizeof path - (slash - path), "Ole32StandIn.dll");
        assembly = assembly_open(domain_get(), path);
        if (!assembly)
            return E_FAIL;
        klass = class_from_name(get_image(assembly), "Ole32StandIn", "Ole32");
    }
    result = runtime_invoke(get_method(klass, method, argc), NULL, args, &exception);
    if (exception || !result)
        return E_FAIL;
    *out = *(void **)unbox(result);
    return S_OK;
}

HRESULT GetRunningObjectTable(uint32_t reserved, void **pprot)
{
    return invoke("GetRunningObjectTable", 0, NULL, pprot);
}

HRESULT CreateBindCtx(uint32_t reserved, void **ppbc)
{
    return invoke("CreateBindCtx", 0, NULL, ppbc);
}

HRESULT CreateItemMoniker(const OLECHAR *delimiter, const OLECHAR *item, void **ppmk)
{
    void *args[] = { &delimiter, &item };
    return invoke("CreateItemMoniker", 2, args, ppmk);
}
