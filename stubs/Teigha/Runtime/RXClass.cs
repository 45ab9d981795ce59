// Stand-in for Teigha.Runtime.RXClass of the Teigha .NET engine (TD_Mgd): the run-time class of the engine's objects,
// one for each managed type (RXObject.GetClass), by the engine's name for it: "AcDb" and the name of a class of the
// database (DBText is AcDbText, Polyline2d AcDb2dPolyline), else "AcRx" and its name. Overrules are registered for a
// class and apply to its subclasses. SystemObjects.ClassDictionary holds those of the stand-in's classes.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Teigha.Runtime
{
  public class RXClass : RXObject
  {
    private static readonly Dictionary<Type, RXClass> classes = new Dictionary<Type, RXClass>();

    private RXClass(Type type)
    {
      Type = type;
      string name = Regex.Replace(type.Name, @"^DB(?=[A-Z])|^(.*)([23]d)$", m => m.Groups[2].Value + m.Groups[1].Value);
      Name = (type.Namespace == "Teigha.DatabaseServices" ? "AcDb" : "AcRx") + name;
    }

    internal Type Type { get; }

    public string Name { get; }

    internal static RXClass Of(Type type)
    {
      lock (classes)
      {
        if (!classes.TryGetValue(type, out RXClass rxClass))
          classes.Add(type, rxClass = new RXClass(type));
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
  }
}
