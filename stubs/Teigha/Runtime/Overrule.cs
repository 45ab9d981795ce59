// Stand-in for Teigha.Runtime.Overrule of the Teigha .NET engine (TD_Mgd): the base of the overrules, by which a
// program changes how the engine handles a class of objects. Overrules are registered for a run-time class
// (AddOverrule) and take part, for objects of that class or a class derived from it, while Overruling is on.
using System.Collections.Generic;

namespace Teigha.Runtime
{
  public abstract class Overrule : RXObject
  {
    private static readonly List<KeyValuePair<RXClass, Overrule>> overrules = new List<KeyValuePair<RXClass, Overrule>>();

    public static bool Overruling { get; set; }

    // The last added goes first where addAtLast is false.
    public static void AddOverrule(RXClass targetClass, Overrule overrule, bool addAtLast)
    {
      KeyValuePair<RXClass, Overrule> entry = new KeyValuePair<RXClass, Overrule>(targetClass, overrule);
      if (addAtLast)
        overrules.Add(entry);
      else
        overrules.Insert(0, entry);
    }

    public static void RemoveOverrule(RXClass targetClass, Overrule overrule)
    {
      overrules.RemoveAll(entry => entry.Key == targetClass && entry.Value == overrule);
    }

    // The first overrule of that kind for the object, while overruling is on.
    internal static T Find<T>(object obj) where T : Overrule
    {
      if (!Overruling)
        return null;
      foreach (KeyValuePair<RXClass, Overrule> entry in overrules)
        if (entry.Value is T overrule && entry.Key.Type.IsInstanceOfType(obj))
          return overrule;
      return null;
    }
  }
}
