// Stand-in for Teigha.DatabaseServices.BlockTableRecord and BlockTableRecordEnumerator of the Teigha .NET engine
// (TD_Mgd): a block definition, which owns its entities; model space and paper space are blocks too, each with its
// layout. Enumerating it gives the ids of its entities that are not erased, in the order they were appended
// (IncludingErased: all of them).
// An external reference (Database.AttachXref) is a block whose drawing is another file, at its path: resolving it
// reads that drawing (one the stand-in wrote) into a database of its own; unloading lets go of it. The stand-in keeps
// no BlockBegin and BlockEnd objects (their ids are null) and no preview icons; its blocks are all static.
using System.Collections.Generic;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public class BlockTableRecord : SymbolTableRecord, IEnumerable<ObjectId>
  {
    public static readonly string ModelSpace = "*Model_Space";
    public static readonly string PaperSpace = "*Paper_Space";

    private readonly List<Entity> entities = new List<Entity>();
    private readonly bool includingErased;
    private Point3d origin;
    private string comments = "";
    private ObjectId layoutId;
    private string pathName = "";
    private UnitsValue units = UnitsValue.Undefined;
    private BlockScaling blockScaling = BlockScaling.Any;
    private bool explodable = true;
    private bool isFromExternalReference;
    private bool isFromOverlayReference;
    private bool isUnloaded;
    // Of an external reference, whether its drawing was found and read, and the database read.
    private XrefStatus resolution = XrefStatus.Unresolved;
    private Database xrefDatabase;

    public BlockTableRecord()
    {
    }

    // The block seen with its erased entities.
    private BlockTableRecord(BlockTableRecord block)
    {
      entities = block.entities;
      includingErased = true;
      Name = block.Name;
    }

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

    public string PathName
    {
      get { return pathName; }
      set { pathName = value; }
    }

    public UnitsValue Units
    {
      get { return units; }
      set { units = value; }
    }

    public BlockScaling BlockScaling
    {
      get { return blockScaling; }
      set { blockScaling = value; }
    }

    public bool Explodable
    {
      get { return explodable; }
      set { explodable = value; }
    }

    // An anonymous block's name starts with "*" (*U1, *D2, ...); model and paper space are layouts.
    public bool IsAnonymous
    {
      get { return Name.StartsWith("*") && !IsLayout; }
    }

    // The stand-in's blocks have no parameters or actions: none is dynamic.
    public bool IsDynamicBlock
    {
      get { return false; }
    }

    // The table of the order its entities are drawn in (DrawOrderTable), where the block has one: in its extension
    // dictionary, under ACAD_SORTENTS.
    public ObjectId DrawOrderTableId
    {
      get
      {
        DBDictionary dictionary = ExtensionDictionary.Target as DBDictionary;
        return dictionary != null && dictionary.Contains("ACAD_SORTENTS") ? dictionary.GetAt("ACAD_SORTENTS")
          : ObjectId.Null;
      }
    }

    public bool HasAttributeDefinitions
    {
      get { return entities.Exists(e => e is AttributeDefinition && !e.IsErased); }
    }

    public bool HasPreviewIcon
    {
      get { return false; }
    }

    public System.Drawing.Bitmap PreviewIcon
    {
      get { return null; }
    }

    public ObjectId BlockBeginId
    {
      get { return ObjectId.Null; }
    }

    public ObjectId BlockEndId
    {
      get { return ObjectId.Null; }
    }

    public BlockTableRecord IncludingErased
    {
      get { return new BlockTableRecord(this); }
    }

    public bool IsFromExternalReference
    {
      get { return isFromExternalReference; }
    }

    public bool IsFromOverlayReference
    {
      get { return isFromOverlayReference; }
    }

    public bool IsUnloaded
    {
      get { return isUnloaded; }
      set { isUnloaded = value; }
    }

    public XrefStatus XrefStatus
    {
      get { return !isFromExternalReference ? XrefStatus.NotAnXref : isUnloaded ? XrefStatus.Unloaded : resolution; }
    }

    /// <summary>
    /// The includeUnresolved argument is ignored in this stub: an unresolved reference gives null.
    /// In the engine, true returns the reference's database even while it is unresolved.
    /// </summary>
    public Database GetXrefDatabase(bool includeUnresolved)
    {
      return xrefDatabase;
    }

    // Makes the block an external reference to the drawing at its path.
    internal void MakeXref(bool overlay)
    {
      isFromExternalReference = true;
      isFromOverlayReference = overlay;
    }

    // Reads the drawing at the path; a missing file leaves the reference unresolved (FileNotFound), a file the
    // stand-in can't read throws as ReadDwgFile does.
    internal void ResolveXref()
    {
      isUnloaded = false;
      xrefDatabase = null;
      if (!System.IO.File.Exists(pathName))
      {
        resolution = XrefStatus.FileNotFound;
        return;
      }
      Database drawing = new Database(false, true);
      drawing.ReadDwgFile(pathName, System.IO.FileShare.Read, false, "");
      xrefDatabase = drawing;
      resolution = XrefStatus.Resolved;
    }

    internal void UnloadXref()
    {
      isUnloaded = true;
      xrefDatabase = null;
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
      return new BlockTableRecordEnumerator(entities.FindAll(e => includingErased || !e.IsErased));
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
      filer.WriteString(pathName);
      filer.WriteInt32((int)units);
      filer.WriteInt32((int)blockScaling);
      filer.WriteBoolean(explodable);
      filer.WriteBoolean(isFromExternalReference);
      filer.WriteBoolean(isFromOverlayReference);
      filer.WriteBoolean(isUnloaded);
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
      pathName = filer.ReadString();
      units = (UnitsValue)filer.ReadInt32();
      blockScaling = (BlockScaling)filer.ReadInt32();
      explodable = filer.ReadBoolean();
      isFromExternalReference = filer.ReadBoolean();
      isFromOverlayReference = filer.ReadBoolean();
      isUnloaded = filer.ReadBoolean();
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
