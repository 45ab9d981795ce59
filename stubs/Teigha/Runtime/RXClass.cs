// Stand-in for Teigha.Runtime.RXClass of the Teigha .NET engine (TD_Mgd): the run-time class of the engine's objects,
// one for each type. A database object's class has the engine's name, "AcDb" and the type's name (AcDbLine), and the
// DXF name its entities are filed under, which the stand-in takes to be the type's name in capitals (LINE).
using System;
using System.Collections.Generic;

namespace Teigha.Runtime
{
  public class RXClass : RXObject
  {
    private static readonly Dictionary<string, RXClass> classes = new Dictionary<string, RXClass>();

    private RXClass(string name, string dxfName)
    {
      Name = name;
      DxfName = dxfName;
    }

    internal static RXClass GetClass(Type type)
    {
      return GetClass(type.Namespace == "Teigha.DatabaseServices" ? "AcDb" + type.Name : type.Name,
        type.Name.ToUpperInvariant());
    }

    // A class of the engine that has no type of its own in the stand-in (AcDbSpatialIndex).
    internal static RXClass GetClass(string name)
    {
      return GetClass(name, name.StartsWith("AcDb") ? name.Substring(4).ToUpperInvariant() : name.ToUpperInvariant());
    }

    private static RXClass GetClass(string name, string dxfName)
    {
      lock (classes)
      {
        if (!classes.TryGetValue(name, out RXClass rxClass))
          classes[name] = rxClass = new RXClass(name, dxfName);
        return rxClass;
      }
    }

    public string Name { get; }

    public string DxfName { get; }

    public override string ToString()
    {
      return Name;
    }
  }
}
