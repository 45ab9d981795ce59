// Stand-in for Teigha.DatabaseServices.ProxyEntity of the Teigha .NET engine (TD_Mgd): an entity of a class whose
// application is not loaded, kept as read from a drawing with what it says of its class and the objects it names.
// Only a drawing of the engine's holds proxies, and the stand-in reads none, so it makes none itself.
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class ProxyEntity : Entity
  {
    private string applicationDescription = "";
    private string originalClassName = "";
    private string originalDxfName = "";
    private int proxyFlags;
    private int graphicsMetafileType;
    private readonly List<DBObjectReference> references = new List<DBObjectReference>();

    internal ProxyEntity()
    {
    }

    public string ApplicationDescription
    {
      get { return applicationDescription; }
    }

    public string OriginalClassName
    {
      get { return originalClassName; }
    }

    public string OriginalDxfName
    {
      get { return originalDxfName; }
    }

    public int ProxyFlags
    {
      get { return proxyFlags; }
    }

    // 0 none, 1 the bounding box, 2 full graphics.
    public int GraphicsMetafileType
    {
      get { return graphicsMetafileType; }
    }

    public DBObjectReference[] GetReferences()
    {
      return references.ToArray();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      ProxyObject.WriteProxy(filer, applicationDescription, originalClassName, originalDxfName, proxyFlags, references);
      filer.WriteInt32(graphicsMetafileType);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      ProxyObject.ReadProxy(filer, out applicationDescription, out originalClassName, out originalDxfName, out proxyFlags,
        references);
      graphicsMetafileType = filer.ReadInt32();
      return ErrorStatus.OK;
    }
  }
}
