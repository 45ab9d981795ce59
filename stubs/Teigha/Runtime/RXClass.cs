// Stand-in for Teigha.Runtime.RXClass of the Teigha .NET engine (TD_Mgd): the run-time class of the engine's objects,
// one for each managed type (RXObject.GetClass). Overrules are registered for a class and apply to its subclasses.
using System;
using System.Collections.Generic;

namespace Teigha.Runtime
{
  public class RXClass : RXObject
  {
    private static readonly Dictionary<Type, RXClass> classes = new Dictionary<Type, RXClass>();

    private RXClass(Type type)
    {
      Type = type;
    }

    internal Type Type { get; }

    internal static RXClass Of(Type type)
    {
      lock (classes)
      {
        if (!classes.TryGetValue(type, out RXClass rxClass))
          classes.Add(type, rxClass = new RXClass(type));
        return rxClass;
      }
    }
  }
}
