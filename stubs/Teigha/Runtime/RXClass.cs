// Stand-in for Teigha.Runtime.RXClass of the Teigha .NET engine (TD_Mgd): the run-time class of the engine's objects,
// one for each managed type (RXObject.GetClass), by the engine's name for it: "AcDb" and the name of a class of the
// database (DBText is AcDbText, Polyline2d AcDb2dPolyline), else "AcRx" and its name; and the DXF name its entities are
// filed under, which the stand-in takes to be that name without "AcDb", in capitals (LINE). Overrules are registered
// for a class and apply to its subclasses. SystemObjects.ClassDictionary holds those of the stand-in's classes.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Teigha.Runtime
{
  public class RXClass : RXObject
  {
    private static readonly Dictionary<object, RXClass> classes = new Dictionary<object, RXClass>();

    private RXClass(string name, Type type)
    {
      Type = type;
      Name = name;
      DxfName = (name.StartsWith("AcDb") ? name.Substring(4) : name).ToUpperInvariant();
    }

    internal Type Type { get; }

    public string Name { get; }

    public string DxfName { get; }

    internal static RXClass Of(Type type)
    {
      string name = Regex.Replace(type.Name, @"^DB(?=[A-Z])|^(.*)([23]d)$", m => m.Groups[2].Value + m.Groups[1].Value);
      return Of(type, (type.Namespace == "Teigha.DatabaseServices" ? "AcDb" : "AcRx") + name, type);
    }

    // A class of the engine that has no type of its own in the stand-in (AcDbSpatialIndex).
    internal static RXClass Of(string name)
    {
      return Of(name, name, null);
    }

    private static RXClass Of(object key, string name, Type type)
    {
      lock (classes)
      {
        if (!classes.TryGetValue(key, out RXClass rxClass))
          classes.Add(key, rxClass = new RXClass(name, type));
        return rxClass;
      }
    }

    // The classes of run-time objects of the stand-in.
    internal static Dictionary Classes()
    {
      Dictionary dictionary = new Dictionary();
      foreach (Type type in typeof(RXObject).Assembly.GetTypes())
        if (type.IsPublic && typeof(RXObject).IsAssignableFrom(type))
        {
          RXClass rxClass = Of(type);
          dictionary.AtPut(rxClass.Name, rxClass);
        }
      return dictionary;
    }

    public override string ToString()
    {
      return Name;
    }
  }
}
