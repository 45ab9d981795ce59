// Stand-in for Teigha.Runtime.RXClass of the Teigha .NET engine (TD_Mgd): the engine's description of a class of
// run-time objects, by the engine's name for it: "AcDb" and the name of a class of the database (DBText is AcDbText,
// Polyline2d AcDb2dPolyline), else "AcRx" and its name. SystemObjects.ClassDictionary holds those of the stand-in's
// classes.
using System;
using System.Text.RegularExpressions;

namespace Teigha.Runtime
{
  public class RXClass : RXObject
  {
    private RXClass(string name)
    {
      Name = name;
    }

    public string Name { get; }

    internal static RXClass Of(Type type)
    {
      string name = Regex.Replace(type.Name, @"^DB(?=[A-Z])|^(.*)([23]d)$", m => m.Groups[2].Value + m.Groups[1].Value);
      return new RXClass((type.Namespace == "Teigha.DatabaseServices" ? "AcDb" : "AcRx") + name);
    }

    // The classes of run-time objects of the stand-in.
    internal static Dictionary Classes()
    {
      Dictionary classes = new Dictionary();
      foreach (Type type in typeof(RXObject).Assembly.GetTypes())
        if (type.IsPublic && typeof(RXObject).IsAssignableFrom(type))
        {
          RXClass rxClass = Of(type);
          classes.AtPut(rxClass.Name, rxClass);
        }
      return classes;
    }
  }
}
