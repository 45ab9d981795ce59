// Stand-in for Teigha.DatabaseServices.SymbolTable and SymbolTableRecord of the Teigha .NET engine (TD_Mgd): the base
// of the database's tables of named records (blocks, layers, text styles, ...). A table owns its records; names are
// found without regard to case; enumerating a table gives the ids of its records that are not erased.
// A new table derives from SymbolTable, passing its record type to the base constructor.
using System;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public abstract class SymbolTable : DBObject, IEnumerable<ObjectId>
  {
    private readonly Type recordType;
    private readonly List<SymbolTableRecord> records = new List<SymbolTableRecord>();

    internal SymbolTable(Type recordType)
    {
      this.recordType = recordType;
    }

    public ObjectId this[string key]
    {
      get
      {
        SymbolTableRecord record = Find(key);
        if (record == null)
          throw new Runtime.Exception(Runtime.ErrorStatus.KeyNotFound);
        return record.ObjectId;
      }
    }

    public bool Has(string key)
    {
      return Find(key) != null;
    }

    public bool Has(ObjectId id)
    {
      return id.Target is SymbolTableRecord record && records.Contains(record) && !record.IsErased;
    }

    public ObjectId Add(SymbolTableRecord value)
    {
      AssertWriteEnabled();
      if (!recordType.IsInstanceOfType(value))
        throw new Runtime.Exception(Runtime.ErrorStatus.WrongObjectType);
      if (string.IsNullOrEmpty(value.Name))
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidSymbolTableName);
      if (!AllowsDuplicateNames && Has(value.Name))
        throw new Runtime.Exception(Runtime.ErrorStatus.DuplicateRecordName);
      ObjectId id = database.AddObject(value, ObjectId);
      records.Add(value);
      return id;
    }

    // Only the viewports of a configuration share its name.
    internal virtual bool AllowsDuplicateNames
    {
      get { return false; }
    }

    // The (first) record of that name that is not erased, if any.
    internal SymbolTableRecord Find(string name)
    {
      return records.Find(r => !r.IsErased && string.Equals(r.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public IEnumerator<ObjectId> GetEnumerator()
    {
      foreach (SymbolTableRecord record in records.ToArray())
        if (!record.IsErased)
          yield return record.ObjectId;
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32(records.Count);
      foreach (SymbolTableRecord record in records)
        filer.WriteHardOwnershipId(record.ObjectId);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      records.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
        records.Add((SymbolTableRecord)filer.ReadHardOwnershipId().Target);
      return Runtime.ErrorStatus.OK;
    }
  }

  public abstract class SymbolTableRecord : DBObject
  {
    private string name = "";

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(name);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      name = filer.ReadString();
      return Runtime.ErrorStatus.OK;
    }
  }
}
