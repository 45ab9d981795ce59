// Stand-in for Teigha.DatabaseServices.DrawOrderTable of the Teigha .NET engine (TD_Mgd): the order in which a block's
// entities are drawn where it differs from the order they were appended in; a block keeps it in its extension
// dictionary under ACAD_SORTENTS. The relative order is the entities the table orders; the full order is all the
// block's entities, those in the table's order first.
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class DrawOrderTable : DBObject
  {
    private readonly List<ObjectId> order = new List<ObjectId>();

    // The block whose entities it orders: the owner of its extension dictionary.
    private BlockTableRecord Block
    {
      get { return OwnerId.Target is DBDictionary dictionary ? dictionary.OwnerId.Target as BlockTableRecord : null; }
    }

    public ObjectIdCollection GetRelativeDrawOrder(int honorSortentsMask)
    {
      return new ObjectIdCollection(order.FindAll(id => !id.IsErased).ToArray());
    }

    public ObjectIdCollection GetFullDrawOrder(int honorSortentsMask)
    {
      ObjectIdCollection all = GetRelativeDrawOrder(honorSortentsMask);
      if (Block != null)
        foreach (ObjectId id in Block)
          if (!all.Contains(id))
            all.Add(id);
      return all;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32(order.Count);
      order.ForEach(filer.WriteSoftPointerId);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      order.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
        order.Add(filer.ReadSoftPointerId());
      return ErrorStatus.OK;
    }
  }
}
