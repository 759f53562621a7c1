/*
 * Stand-in for the COM activation that Mono asks of ole32.dll; not the system library. Mono creates
 * a ComImport class through CoCreateInstance, and this hands the CLSID and IID on to the factory
 * that the managed host stand-in (Host.cs) registers.
 */
typedef int (*factory_t)(const void *clsid, const void *iid, void **object);

static factory_t factory;

void HostRegisterFactory(factory_t registered)
{
    factory = registered;
}

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **object)
{
    *object = 0;
    if (!factory)
        return (int)0x80040154; /* REGDB_E_CLASSNOTREG: no host is running */
    return factory(clsid, iid, object);
}
