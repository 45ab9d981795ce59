// Stand-in for Teigha.DatabaseServices.BlockTableRecord and BlockTableRecordEnumerator of the Teigha .NET engine
// (TD_Mgd): a block definition, which owns its entities; model space and paper space are blocks too, each with its
// layout. Enumerating it gives the ids of its entities that are not erased, in the order they were appended.
using System.Collections.Generic;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public class BlockTableRecord : SymbolTableRecord, IEnumerable<ObjectId>
  {
    public static readonly string ModelSpace = "*Model_Space";
    public static readonly string PaperSpace = "*Paper_Space";

    private readonly List<Entity> entities = new List<Entity>();
    private Point3d origin;
    private string comments = "";
    private ObjectId layoutId;

    public Point3d Origin
    {
      get { return origin; }
      set { origin = value; }
    }

    public string Comments
    {
      get { return comments; }
      set { comments = value; }
    }

    public ObjectId LayoutId
    {
      get { return layoutId; }
      set { layoutId = value; }
    }

    public bool IsLayout
    {
      get { return !layoutId.IsNull; }
    }

    // A block of a name beginning with * that is no layout's (*U1, *D2, ...).
    public bool IsAnonymous
    {
      get { return Name.StartsWith("*") && !IsLayout; }
    }

    // The stand-in's blocks have no parameters or actions: none is dynamic.
    public bool IsDynamicBlock
    {
      get { return false; }
    }

    // The table of the order its entities are drawn in, where the block has one; the stand-in's draw in the order
    // they were appended, so none has.
    public ObjectId DrawOrderTableId
    {
      get { return ObjectId.Null; }
    }

    // The block references of the database that insert this block directly, not erased (the stand-in follows no
    // nested inserts).
    public ObjectIdCollection GetBlockReferenceIds(bool directOnly, bool forceValidity)
    {
      return References(false);
    }

    public ObjectIdCollection GetErasedBlockReferenceIds()
    {
      return References(true);
    }

    private ObjectIdCollection References(bool erased)
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      foreach (DBObject obj in database.Objects())
        if (obj is BlockReference reference && reference.BlockTableRecord == ObjectId && reference.IsErased == erased)
          ids.Add(reference.ObjectId);
      return ids;
    }

    // Takes the entities out of the blocks that own them into this one.
    public void AssumeOwnershipOf(ObjectIdCollection entitiesToMove)
    {
      AssertWriteEnabled();
      foreach (ObjectId id in entitiesToMove)
      {
        Entity entity = (Entity)id.Resolve();
        (entity.OwnerId.Target as BlockTableRecord)?.entities.Remove(entity);
        entity.ownerId = ObjectId;
        entities.Add(entity);
      }
    }

    public ObjectId AppendEntity(Entity entity)
    {
      AssertWriteEnabled();
      ObjectId id = database.AddObject(entity, ObjectId);
      entities.Add(entity);
      return id;
    }

    public BlockTableRecordEnumerator GetEnumerator()
    {
      return new BlockTableRecordEnumerator(entities.FindAll(e => !e.IsErased));
    }

    IEnumerator<ObjectId> IEnumerable<ObjectId>.GetEnumerator()
    {
      return GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(origin);
      filer.WriteString(comments);
      filer.WriteSoftPointerId(layoutId);
      filer.WriteInt32(entities.Count);
      foreach (Entity entity in entities)
        filer.WriteHardOwnershipId(entity.ObjectId);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      origin = filer.ReadPoint3d();
      comments = filer.ReadString();
      layoutId = filer.ReadSoftPointerId();
      entities.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
        entities.Add((Entity)filer.ReadHardOwnershipId().Target);
      return Runtime.ErrorStatus.OK;
    }
  }

  public sealed class BlockTableRecordEnumerator : IEnumerator<ObjectId>
  {
    private readonly List<Entity> entities;
    private int index = -1;

    internal BlockTableRecordEnumerator(List<Entity> entities)
    {
      this.entities = entities;
    }

    public ObjectId Current
    {
      get { return entities[index].ObjectId; }
    }

    object System.Collections.IEnumerator.Current
    {
      get { return Current; }
    }

    public bool MoveNext()
    {
      return ++index < entities.Count;
    }

    public void Reset()
    {
      index = -1;
    }

    public void Dispose()
    {
    }
  }
}
