// Stand-in for Teigha.Runtime.Dictionary and DictionaryIterator of the Teigha .NET engine (TD_Mgd): the engine's
// dictionary of run-time objects by name, each name with a number (its id) in the order it was added: the classes
// (SystemObjects.ClassDictionary), a device's or an importer's properties.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.Runtime
{
  public class Dictionary : RXObject, IEnumerable
  {
    private readonly List<string> keys = new List<string>();
    private readonly List<RXObject> values = new List<RXObject>();

    public Dictionary()
    {
    }

    // A dictionary of those names, each with no object yet (a device's properties).
    internal Dictionary(params string[] keys)
    {
      foreach (string key in keys)
        AtPut(key, null);
    }

    public bool IsCaseSensitive
    {
      get { return false; }
    }

    public int Count
    {
      get { return keys.Count; }
    }

    // The id of the name, -1 where the dictionary has none.
    public int IdAt(string key)
    {
      return keys.FindIndex(k => string.Equals(k, key, StringComparison.OrdinalIgnoreCase));
    }

    public string KeyAt(int id)
    {
      return keys[id];
    }

    public bool Contains(string key)
    {
      return IdAt(key) >= 0;
    }

    public bool Contains(int id)
    {
      return id >= 0 && id < keys.Count;
    }

    public RXObject At(string key)
    {
      int id = IdAt(key);
      return id < 0 ? null : values[id];
    }

    public RXObject At(int id)
    {
      return Contains(id) ? values[id] : null;
    }

    // Puts the object under the name, which gets the next id where it is new; gives the object that was there.
    public RXObject AtPut(string key, RXObject value)
    {
      int id = IdAt(key);
      if (id >= 0)
        return AtPut(id, value);
      keys.Add(key);
      values.Add(value);
      return null;
    }

    public RXObject AtPut(int id, RXObject value)
    {
      if (!Contains(id))
        throw new Exception(ErrorStatus.InvalidIndex);
      RXObject previous = values[id];
      values[id] = value;
      return previous;
    }

    public DictionaryIterator GetEnumerator()
    {
      return new DictionaryIterator(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }

  // Starts at the first entry.
  public class DictionaryIterator : RXObject, IEnumerator
  {
    private readonly Dictionary dictionary;
    private int id;

    internal DictionaryIterator(Dictionary dictionary)
    {
      this.dictionary = dictionary;
    }

    public string Key
    {
      get { return dictionary.KeyAt(id); }
    }

    public DictionaryEntry Entry
    {
      get { return new DictionaryEntry(Key, dictionary.At(id)); }
    }

    public object Current
    {
      get { return Entry; }
    }

    public bool MoveNext()
    {
      return ++id < dictionary.Count;
    }

    public void Reset()
    {
      id = 0;
    }
  }
}
