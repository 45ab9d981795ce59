// Stand-in for Teigha.DatabaseServices.Group of the Teigha .NET engine (TD_Mgd): a named selection of entities, kept
// in the database's group dictionary under its name, with its description and whether it is selected as a whole.
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Group : DBObject
  {
    private readonly List<ObjectId> entities = new List<ObjectId>();
    private string description = "";
    private bool selectable = true;

    internal Group()
    {
    }

    public Group(string description, bool selectable)
    {
      this.description = description;
      this.selectable = selectable;
    }

    // The key of the group in its dictionary.
    public string Name
    {
      get { return OwnerId.Target is DBDictionary dictionary ? dictionary.NameAt(ObjectId) : ""; }
    }

    public string Description
    {
      get { return description; }
      set { description = value; }
    }

    public bool Selectable
    {
      get { return selectable; }
      set { selectable = value; }
    }

    public int NumEntities
    {
      get { return entities.Count; }
    }

    public void Append(ObjectId id)
    {
      AssertWriteEnabled();
      entities.Add(id);
    }

    public ObjectId[] GetAllEntityIds()
    {
      return entities.FindAll(id => !id.IsErased).ToArray();
    }

    public bool Has(Entity entity)
    {
      return entities.Contains(entity.ObjectId);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(description);
      filer.WriteBoolean(selectable);
      filer.WriteInt32(entities.Count);
      entities.ForEach(filer.WriteHardPointerId);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      description = filer.ReadString();
      selectable = filer.ReadBoolean();
      entities.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
        entities.Add(filer.ReadHardPointerId());
      return ErrorStatus.OK;
    }
  }
}
