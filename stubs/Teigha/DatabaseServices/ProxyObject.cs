// Stand-in for Teigha.DatabaseServices.ProxyObject of the Teigha .NET engine (TD_Mgd): an object of a class whose
// application is not loaded, kept as read from a drawing with what it says of its class and the objects it names.
// Only a drawing of the engine's holds proxies, and the stand-in reads none, so it makes none itself.
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class ProxyObject : DBObject
  {
    private string applicationDescription = "";
    private string originalClassName = "";
    private string originalDxfName = "";
    private int proxyFlags;
    private readonly List<DBObjectReference> references = new List<DBObjectReference>();

    internal ProxyObject()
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

    public DBObjectReference[] GetReferences()
    {
      return references.ToArray();
    }

    // What a proxy entity or object files of its class and references.
    internal static void WriteProxy(DwgFiler filer, string description, string className, string dxfName, int flags,
      List<DBObjectReference> references)
    {
      filer.WriteString(description);
      filer.WriteString(className);
      filer.WriteString(dxfName);
      filer.WriteInt32(flags);
      filer.WriteInt32(references.Count);
      foreach (DBObjectReference reference in references)
      {
        filer.WriteInt32((int)reference.Kind);
        filer.WriteSoftPointerId(reference.ObjectId);
      }
    }

    internal static void ReadProxy(DwgFiler filer, out string description, out string className, out string dxfName,
      out int flags, List<DBObjectReference> references)
    {
      description = filer.ReadString();
      className = filer.ReadString();
      dxfName = filer.ReadString();
      flags = filer.ReadInt32();
      references.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
      {
        ReferenceType kind = (ReferenceType)filer.ReadInt32();
        references.Add(new DBObjectReference(filer.ReadSoftPointerId(), kind));
      }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      WriteProxy(filer, applicationDescription, originalClassName, originalDxfName, proxyFlags, references);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      ReadProxy(filer, out applicationDescription, out originalClassName, out originalDxfName, out proxyFlags, references);
      return ErrorStatus.OK;
    }
  }
}
