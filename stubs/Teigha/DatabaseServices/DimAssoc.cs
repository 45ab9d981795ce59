// Stand-in for Teigha.DatabaseServices.DimAssoc, DimAssocPointType, PointRef and OsnapPointRef of the Teigha .NET
// engine (TD_Mgd): what makes a dimension associative: for each of its points, a reference to a point of other
// geometry (an object snap of an entity, by its path). The association is a persistent reactor of the dimension;
// updating the dimension moves its points to those of their references (DimAssocPointType names the dimension's
// points in the order of their slots, first extension line point first).
using System.Collections.Generic;
using System.Linq;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum DimAssocPointType
  {
    StartPoint = 0,
    EndPoint = 1,
  }

  public abstract class PointRef : RXObject
  {
    internal abstract void DwgOut(DwgFiler filer);

    internal abstract void DwgIn(DwgFiler filer);
  }

  // The point an object snap of its main entity gives (its nearest point by its parameter), or of the intersection
  // with its other entity; it may keep the reference it replaced, whose chain is filed up to the first reference it
  // repeats.
  public class OsnapPointRef : PointRef
  {
    private XrefFullSubentityPath main;
    private XrefFullSubentityPath intersect;

    public Point3d Point { get; set; }

    public ObjectSnapModes OsnapType { get; set; }

    public double NearPointParam { get; set; }

    public Handle[] XrefHandles { get; set; } = new Handle[0];

    public Handle[] XrefIntHandles { get; set; } = new Handle[0];

    public OsnapPointRef LastPointRef { get; set; }

    public XrefFullSubentityPath MainEntity()
    {
      return main;
    }

    public XrefFullSubentityPath IntersectEntity()
    {
      return intersect;
    }

    public FullSubentityPath IdPath
    {
      get { return new FullSubentityPath(main.GetObjectIds(), main.SubentId); }
      set { main = Path(value); }
    }

    public FullSubentityPath IntIdPath
    {
      get { return new FullSubentityPath(intersect.GetObjectIds(), intersect.SubentId); }
      set { intersect = Path(value); }
    }

    private static XrefFullSubentityPath Path(FullSubentityPath path)
    {
      XrefFullSubentityPath xrefPath = new XrefFullSubentityPath { SubentId = path.SubentId };
      foreach (ObjectId id in path.GetObjectIds())
        xrefPath.AppendObjectId(id);
      return xrefPath;
    }

    // A mirror moves the point with the geometry; its object snap stays.
    public void UpdateDueToMirror(bool inMirror)
    {
    }

    internal override void DwgOut(DwgFiler filer)
    {
      DwgOut(filer, new HashSet<OsnapPointRef>());
    }

    private void DwgOut(DwgFiler filer, HashSet<OsnapPointRef> filed)
    {
      filed.Add(this);
      filer.WritePoint3d(Point);
      filer.WriteInt32((int)OsnapType);
      filer.WriteDouble(NearPointParam);
      main.DwgOut(filer);
      intersect.DwgOut(filer);
      foreach (Handle[] handles in new[] { XrefHandles, XrefIntHandles })
      {
        filer.WriteInt32(handles.Length);
        foreach (Handle handle in handles)
          filer.WriteHandle(handle);
      }
      bool last = LastPointRef != null && !filed.Contains(LastPointRef);
      filer.WriteBoolean(last);
      if (last)
        LastPointRef.DwgOut(filer, filed);
    }

    internal override void DwgIn(DwgFiler filer)
    {
      Point = filer.ReadPoint3d();
      OsnapType = (ObjectSnapModes)filer.ReadInt32();
      NearPointParam = filer.ReadDouble();
      main.DwgIn(filer);
      intersect.DwgIn(filer);
      XrefHandles = Enumerable.Range(0, filer.ReadInt32()).Select(i => filer.ReadHandle()).ToArray();
      XrefIntHandles = Enumerable.Range(0, filer.ReadInt32()).Select(i => filer.ReadHandle()).ToArray();
      LastPointRef = null;
      if (filer.ReadBoolean())
        (LastPointRef = new OsnapPointRef()).DwgIn(filer);
    }
  }

  public class DimAssoc : DBObject
  {
    private readonly Dictionary<DimAssocPointType, OsnapPointRef> pointRefs = new Dictionary<DimAssocPointType, OsnapPointRef>();

    public DimAssoc()
    {
    }

    public ObjectId DimObjId { get; set; }

    public RotatedDimType RotatedType { get; set; }

    public bool TransSpatial { get; set; }

    // A bit for each point that has a reference, by its type.
    public int AssocFlag
    {
      get { return pointRefs.Keys.Sum(type => 1 << (int)type); }
    }

    public void SetPointRef(DimAssocPointType type, OsnapPointRef pointRef)
    {
      pointRefs[type] = pointRef;
    }

    public PointRef PointRef(DimAssocPointType type)
    {
      return pointRefs.TryGetValue(type, out OsnapPointRef pointRef) ? pointRef : null;
    }

    // Takes out the references of the points.
    public void RemovePointRef(bool all)
    {
      pointRefs.Clear();
    }

    // The dimension no longer follows other geometry.
    public void RemoveAssociativity(bool force)
    {
      pointRefs.Clear();
    }

    // The entities the points refer to.
    public void GetDimAssocGeomIds(ObjectIdCollection geomIds)
    {
      foreach (OsnapPointRef pointRef in pointRefs.Values)
        foreach (ObjectId id in pointRef.MainEntity().GetObjectIds().Reverse().Take(1))
          geomIds.Add(id);
    }

    public bool IsAllGeomErased()
    {
      ObjectIdCollection ids = new ObjectIdCollection();
      GetDimAssocGeomIds(ids);
      return ids.All(id => id.IsErased);
    }

    // Makes the association a persistent reactor of its dimension, or no longer.
    public void AddToDimensionReactor(bool isAdd)
    {
      DBObject dimension = DimObjId.Target;
      if (dimension == null || database == null)
        return;
      if (isAdd)
        dimension.AddPersistentReactor(ObjectId);
      else
        dimension.RemovePersistentReactor(ObjectId);
    }

    // Moves the dimension's points to the points of their references.
    public void UpdateDimension(bool update, bool skipReactors)
    {
      if (!update || !(DimObjId.Target is Dimension dimension))
        return;
      foreach (KeyValuePair<DimAssocPointType, OsnapPointRef> entry in pointRefs)
        if ((int)entry.Key < dimension.points.Length)
          dimension.points[(int)entry.Key] = entry.Value.Point;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteSoftPointerId(DimObjId);
      filer.WriteInt32((int)RotatedType);
      filer.WriteBoolean(TransSpatial);
      filer.WriteInt32(pointRefs.Count);
      foreach (KeyValuePair<DimAssocPointType, OsnapPointRef> entry in pointRefs)
      {
        filer.WriteInt32((int)entry.Key);
        entry.Value.DwgOut(filer);
      }
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      DimObjId = filer.ReadSoftPointerId();
      RotatedType = (RotatedDimType)filer.ReadInt32();
      TransSpatial = filer.ReadBoolean();
      pointRefs.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
      {
        DimAssocPointType type = (DimAssocPointType)filer.ReadInt32();
        OsnapPointRef pointRef = new OsnapPointRef();
        pointRef.DwgIn(filer);
        pointRefs[type] = pointRef;
      }
      return ErrorStatus.OK;
    }
  }
}
