// Stand-in for Teigha.Runtime.Dictionary of the Teigha .NET engine (TD_Mgd): run-time objects by name, as a device or
// an importer shows its properties.
using System;
using System.Collections.Generic;

namespace Teigha.Runtime
{
  public class Dictionary : RXObject
  {
    private readonly Dictionary<string, RXObject> entries;

    internal Dictionary(params string[] keys)
    {
      entries = new Dictionary<string, RXObject>(StringComparer.Ordinal);
      foreach (string key in keys)
        entries[key] = null;
    }

    public bool Contains(string key)
    {
      return entries.ContainsKey(key);
    }

    public RXObject At(string key)
    {
      if (!entries.TryGetValue(key, out RXObject value))
        throw new Exception(ErrorStatus.KeyNotFound);
      return value;
    }

    // Puts the object under the key; gives the one that was there.
    public RXObject AtPut(string key, RXObject value)
    {
      entries.TryGetValue(key, out RXObject old);
      entries[key] = value;
      return old;
    }
  }
}
