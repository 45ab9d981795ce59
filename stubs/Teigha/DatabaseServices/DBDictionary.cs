// Stand-in for Teigha.DatabaseServices.DBDictionary and DBDictionaryEntry of the Teigha .NET engine (TD_Mgd): a
// dictionary of objects by name, which owns them; the database's named objects dictionary holds
// the dictionaries of groups, multiline styles, layouts, materials, ... Keys are found without regard to case;
// enumerating gives the entries whose objects are not erased, in the order of their keys.
using System;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public struct DBDictionaryEntry
  {
    public string m_key;
    public ObjectId m_value;

    public DBDictionaryEntry(string key, ObjectId value)
    {
      m_key = key;
      m_value = value;
    }

    public string Key
    {
      get { return m_key; }
    }

    public ObjectId Value
    {
      get { return m_value; }
    }
  }

  public class DBDictionary : DBObject, IEnumerable<DBDictionaryEntry>
  {
    private readonly SortedList<string, DBObject> entries = new SortedList<string, DBObject>(StringComparer.OrdinalIgnoreCase);
    private bool treatElementsAsHard;
    private DuplicateRecordCloning mergeStyle = DuplicateRecordCloning.Ignore;
    // A view of another dictionary's entries that includes the erased ones (IncludingErased).
    private readonly bool includingErased;

    public DBDictionary()
    {
    }

    private DBDictionary(DBDictionary dictionary)
    {
      entries = dictionary.entries;
      includingErased = true;
    }

    public DBDictionary IncludingErased
    {
      get { return new DBDictionary(this); }
    }

    // How entries of the same name are merged when the dictionary is cloned into another.
    public DuplicateRecordCloning MergeStyle
    {
      get { return mergeStyle; }
      set { mergeStyle = value; }
    }

    public int Count
    {
      get { return Live().Count; }
    }

    public bool TreatElementsAsHard
    {
      get { return treatElementsAsHard; }
      set { treatElementsAsHard = value; }
    }

    public DBObject this[string key]
    {
      get { return GetAt(key).Target; }
      set { SetAt(key, value); }
    }

    // Puts the object under the key, in place of (and erasing) the one there; adds it to the database where it is in
    // none yet.
    public ObjectId SetAt(string searchKey, DBObject newValue)
    {
      AssertWriteEnabled();
      if (entries.TryGetValue(searchKey, out DBObject old) && old != newValue)
        old.SetErased(true);
      if (newValue.database == null)
        database.AddObject(newValue, ObjectId);
      else
        newValue.ownerId = ObjectId;
      entries[searchKey] = newValue;
      return newValue.ObjectId;
    }

    public ObjectId GetAt(string entryName)
    {
      if (!entries.TryGetValue(entryName, out DBObject value) || value.IsErased)
        throw new Runtime.Exception(Runtime.ErrorStatus.KeyNotFound);
      return value.ObjectId;
    }

    public bool Contains(string entryName)
    {
      return entries.TryGetValue(entryName, out DBObject value) && !value.IsErased;
    }

    public bool Contains(ObjectId objectId)
    {
      return Live().Exists(e => e.Value == objectId.Target);
    }

    public string NameAt(ObjectId objId)
    {
      KeyValuePair<string, DBObject> entry = Live().Find(e => e.Value == objId.Target);
      if (entry.Value == null)
        throw new Runtime.Exception(Runtime.ErrorStatus.KeyNotFound);
      return entry.Key;
    }

    // Takes the entry out; its object stays in the database, owned by none.
    public ObjectId Remove(string key)
    {
      ObjectId id = GetAt(key);
      AssertWriteEnabled();
      entries.Remove(key);
      id.Target.ownerId = ObjectId.Null;
      return id;
    }

    public void Remove(ObjectId objectId)
    {
      Remove(NameAt(objectId));
    }

    public void SetName(string oldName, string newName)
    {
      ObjectId id = GetAt(oldName);
      AssertWriteEnabled();
      if (Contains(newName))
        throw new Runtime.Exception(Runtime.ErrorStatus.DuplicateKey);
      entries.Remove(oldName);
      entries[newName] = id.Target;
    }

    private List<KeyValuePair<string, DBObject>> Live()
    {
      List<KeyValuePair<string, DBObject>> live = new List<KeyValuePair<string, DBObject>>(entries);
      live.RemoveAll(e => e.Value.IsErased && !includingErased);
      return live;
    }

    public IEnumerator<DBDictionaryEntry> GetEnumerator()
    {
      foreach (KeyValuePair<string, DBObject> entry in Live())
        yield return new DBDictionaryEntry(entry.Key, entry.Value.ObjectId);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteBoolean(treatElementsAsHard);
      filer.WriteInt32((int)mergeStyle);
      filer.WriteInt32(entries.Count);
      foreach (KeyValuePair<string, DBObject> entry in entries)
      {
        filer.WriteString(entry.Key);
        filer.WriteSoftOwnershipId(entry.Value.ObjectId);
      }
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      treatElementsAsHard = filer.ReadBoolean();
      mergeStyle = (DuplicateRecordCloning)filer.ReadInt32();
      entries.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
        entries[filer.ReadString()] = filer.ReadSoftOwnershipId().Target;
      return Runtime.ErrorStatus.OK;
    }
  }
}
