// Stand-in for Teigha.Runtime.RXClass of the Teigha .NET engine (TD_Mgd): the run-time class of the engine's objects,
// one for each type. A database object's class has the engine's name, "AcDb" and the type's name (AcDbLine), and the
// DXF name its entities are filed under, which the stand-in takes to be the type's name in capitals (LINE).
using System;
using System.Collections.Generic;

namespace Teigha.Runtime
{
  public class RXClass : RXObject
  {
    private static readonly Dictionary<Type, RXClass> classes = new Dictionary<Type, RXClass>();
    private readonly Type type;

    private RXClass(Type type)
    {
      this.type = type;
    }

    internal static RXClass GetClass(Type type)
    {
      lock (classes)
      {
        if (!classes.TryGetValue(type, out RXClass rxClass))
          classes[type] = rxClass = new RXClass(type);
        return rxClass;
      }
    }

    public string Name
    {
      get { return type.Namespace == "Teigha.DatabaseServices" ? "AcDb" + type.Name : type.Name; }
    }

    public string DxfName
    {
      get { return type.Name.ToUpperInvariant(); }
    }

    public override string ToString()
    {
      return Name;
    }
  }
}
