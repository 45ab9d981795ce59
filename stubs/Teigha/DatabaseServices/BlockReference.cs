// Stand-in for Teigha.DatabaseServices.BlockReference, AttributeCollection, DynamicBlockReferenceProperty and
// DynamicBlockReferencePropertyCollection of the Teigha .NET engine (TD_Mgd): an insert of a block: the block's
// entities placed by its transform, which takes the block's origin to the position, scales by the scale factors,
// turns by the rotation in the plane of the normal; it is drawn so. It owns its attributes (AttributeCollection). Its
// extents and explode come from the block's entities under the transform; TransformBy takes the new transform apart
// into position, normal, rotation and scale (a shear can't be kept). Its block is static: the stand-in's blocks have
// no dynamic parameters or actions, so a reference has no dynamic properties, no dynamic block (null) and nothing to
// convert to a static block (ConvertToStaticBlock throws eNotApplicable).
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class BlockReference : Entity
  {
    private ObjectId blockTableRecord;
    private Point3d position;
    private Vector3d normal = Vector3d.ZAxis;
    private double rotation;
    private Scale3d scaleFactors = new Scale3d(1);
    private UnitsValue blockUnit = UnitsValue.Undefined;
    private List<AttributeReference> attributes = new List<AttributeReference>();

    internal BlockReference()
    {
    }

    public BlockReference(Point3d position, ObjectId blockTableRecord)
    {
      this.position = position;
      this.blockTableRecord = blockTableRecord;
    }

    public ObjectId BlockTableRecord
    {
      get { return blockTableRecord; }
      set { blockTableRecord = value; }
    }

    public string Name
    {
      get { return blockTableRecord.Target is BlockTableRecord block ? block.Name : ""; }
    }

    public Point3d Position
    {
      get { return position; }
      set { position = value; }
    }

    public Vector3d Normal
    {
      get { return normal; }
      set { normal = value.GetNormal(); }
    }

    public double Rotation
    {
      get { return rotation; }
      set { rotation = value; }
    }

    public Scale3d ScaleFactors
    {
      get { return scaleFactors; }
      set { scaleFactors = value; }
    }

    public UnitsValue BlockUnit
    {
      get { return blockUnit; }
      set { blockUnit = value; }
    }

    // The factor from the block's units to the drawing's; the stand-in's drawings keep no insertion units, so 1.
    public double UnitFactor
    {
      get { return 1; }
    }

    public bool TreatAsBlockRefForExplode
    {
      get { return true; }
    }

    public AttributeCollection AttributeCollection
    {
      get { return new AttributeCollection(this); }
    }

    internal List<AttributeReference> Attributes
    {
      get { return attributes; }
    }

    public bool IsDynamicBlock
    {
      get { return false; }
    }

    public DynamicBlockTableRecord DynamicBlockTableRecord
    {
      get { return null; }
    }

    public DynamicBlockReferencePropertyCollection DynamicBlockReferencePropertyCollection
    {
      get { return new DynamicBlockReferencePropertyCollection(); }
    }

    public ObjectId AnonymousBlockTableRecord
    {
      get { return ObjectId.Null; }
    }

    // Sets a dynamic block back to its definition's values; a static block has none.
    public void ResetBlock()
    {
    }

    public void ConvertToStaticBlock(string newBlockName)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    private Point3d BlockOrigin
    {
      get { return blockTableRecord.Target is BlockTableRecord block ? block.Origin : Point3d.Origin; }
    }

    // The transform from the block's coordinates to the world's.
    public Matrix3d BlockTransform
    {
      get
      {
        Matrix3d ecs = Matrix3d.PlaneToWorld(normal);
        Vector3d ex = ecs * Vector3d.XAxis, ey = ecs * Vector3d.YAxis;
        Vector3d x = System.Math.Cos(rotation) * ex + System.Math.Sin(rotation) * ey;
        Vector3d y = normal.CrossProduct(x);
        Vector3d o = BlockOrigin.GetAsVector();
        Vector3d sx = scaleFactors.X * x, sy = scaleFactors.Y * y, sz = scaleFactors.Z * normal;
        return Matrix3d.Affine(sx, sy, sz, position.GetAsVector() - o.X * sx - o.Y * sy - o.Z * sz);
      }
      set
      {
        Vector3d a = value * Vector3d.XAxis, b = value * Vector3d.YAxis, c = value * Vector3d.ZAxis;
        Vector3d n = a.CrossProduct(b);
        double sx = a.Length;
        if (n.DotProduct(normal) < 0)
        {
          n = -n;
          sx = -sx;
        }
        n = n.GetNormal();
        position = value * BlockOrigin;
        normal = n;
        scaleFactors = new Scale3d(sx, b.Length, c.DotProduct(n));
        Matrix3d ecs = Matrix3d.PlaneToWorld(n);
        Vector3d u = a / sx;
        rotation = System.Math.Atan2(u.DotProduct(ecs * Vector3d.YAxis), u.DotProduct(ecs * Vector3d.XAxis));
      }
    }

    private IEnumerable<Entity> BlockEntities
    {
      get
      {
        if (!(blockTableRecord.Target is BlockTableRecord block))
          yield break;
        foreach (ObjectId id in block)
          yield return (Entity)id.Target;
      }
    }

    // The box of the block's entities placed by the transform given before the block transform, and of the
    // attributes.
    internal Extents3d ExtentsUnder(Matrix3d transform)
    {
      Extents3d? box = null;
      Matrix3d placement = transform * BlockTransform;
      List<Extents3d> boxes = new List<Extents3d>();
      foreach (Entity entity in BlockEntities)
        if (!(entity is AttributeDefinition))
          boxes.Add(entity.GetTransformedCopy(placement).GeometricExtents);
      foreach (AttributeReference attribute in attributes)
        if (!attribute.IsErased && !attribute.Invisible)
          boxes.Add(attribute.GetTransformedCopy(transform).GeometricExtents);
      foreach (Extents3d extents in boxes)
      {
        Extents3d b = box ?? extents;
        b.AddExtents(extents);
        box = b;
      }
      if (box == null)
        throw new Exception(ErrorStatus.InvalidExtents);
      return box.Value;
    }

    public override Extents3d GeometricExtents
    {
      get { return ExtentsUnder(Matrix3d.Identity); }
    }

    // The box in the world's coordinates; GeometryExtentsBestFit(parentEcs) in those of the coordinate system given.
    public Extents3d GeometryExtentsBestFit()
    {
      return ExtentsUnder(Matrix3d.Identity);
    }

    public Extents3d GeometryExtentsBestFit(Matrix3d parentEcs)
    {
      return ExtentsUnder(parentEcs.Inverse());
    }

    public override void TransformBy(Matrix3d transform)
    {
      BlockTransform = transform * BlockTransform;
      foreach (AttributeReference attribute in attributes)
        attribute.TransformBy(transform);
    }

    // Copies of the block's entities placed by the block transform.
    public override void Explode(DBObjectCollection entitySet)
    {
      ExplodeUnder(Matrix3d.Identity, entitySet);
    }

    // Copies of the block's entities placed by the transform given after the block transform.
    internal void ExplodeUnder(Matrix3d transform, DBObjectCollection entitySet)
    {
      Matrix3d placement = transform * BlockTransform;
      foreach (Entity entity in BlockEntities)
        entitySet.Add(entity.GetTransformedCopy(placement));
    }

    // Appends the exploded entities to the block that owns the reference.
    public void ExplodeToOwnerSpace()
    {
      if (!(OwnerId.Target is BlockTableRecord owner))
        throw new Exception(ErrorStatus.NotInDatabase);
      DBObjectCollection entities = new DBObjectCollection();
      Explode(entities);
      owner.Writing(() =>
      {
        foreach (Entity entity in entities)
        {
          owner.AppendEntity(entity);
          entity.Close();
        }
        return entities.Count;
      });
    }

    // Draws the block's entities placed by the block transform, and the attributes.
    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      geometry.PushModelTransform(BlockTransform);
      foreach (Entity entity in BlockEntities)
        if (!(entity is AttributeDefinition))
          geometry.Draw(entity);
      geometry.PopModelTransform();
      foreach (AttributeReference attribute in attributes)
        if (!attribute.IsErased && !attribute.Invisible)
          geometry.Draw(attribute);
    }

    internal ObjectId AppendAttribute(AttributeReference attribute)
    {
      AssertWriteEnabled();
      attributes.Add(attribute);
      return database == null ? ObjectId.Null : database.AddObject(attribute, ObjectId);
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      foreach (AttributeReference attribute in attributes)
        if (attribute.database == null)
        {
          database.AddObject(attribute, ObjectId);
          attribute.Close();
        }
    }

    // A copy owns copies of the attributes.
    public override object Clone()
    {
      BlockReference copy = (BlockReference)base.Clone();
      copy.attributes = attributes.FindAll(a => !a.IsErased).ConvertAll(a => (AttributeReference)a.Clone());
      return copy;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteHardPointerId(blockTableRecord);
      filer.WritePoint3d(position);
      filer.WriteVector3d(normal);
      filer.WriteDouble(rotation);
      filer.WriteScale3d(scaleFactors);
      filer.WriteInt32((int)blockUnit);
      filer.WriteInt32(attributes.Count);
      foreach (AttributeReference attribute in attributes)
        filer.WriteHardOwnershipId(attribute.ObjectId);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      blockTableRecord = filer.ReadHardPointerId();
      position = filer.ReadPoint3d();
      normal = filer.ReadVector3d();
      rotation = filer.ReadDouble();
      scaleFactors = filer.ReadScale3d();
      blockUnit = (UnitsValue)filer.ReadInt32();
      attributes.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
        if (filer.ReadHardOwnershipId().Target is AttributeReference attribute)
          attributes.Add(attribute);
      return ErrorStatus.OK;
    }
  }

  // The attributes of a block reference; enumerating it gives the ids of those that are not erased.
  public class AttributeCollection : RXObject, IEnumerable<ObjectId>
  {
    private readonly BlockReference owner;

    internal AttributeCollection(BlockReference owner)
    {
      this.owner = owner;
    }

    public int Count
    {
      get { return owner.Attributes.FindAll(a => !a.IsErased).Count; }
    }

    // The block reference comes to own the attribute (in its database, where it is in one).
    public ObjectId AppendAttribute(AttributeReference attribute)
    {
      return owner.AppendAttribute(attribute);
    }

    public IEnumerator<ObjectId> GetEnumerator()
    {
      foreach (AttributeReference attribute in owner.Attributes.ToArray())
        if (!attribute.IsErased)
          yield return attribute.ObjectId;
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }

  // A property of a dynamic block reference (a distance, angle, flip, visibility state, ...) by its name, with its
  // value.
  public class DynamicBlockReferenceProperty : RXObject
  {
    internal DynamicBlockReferenceProperty(string propertyName, object value)
    {
      PropertyName = propertyName;
      Value = value;
    }

    public string PropertyName { get; }

    public object Value { get; set; }

    public object[] GetAllowedValues()
    {
      return new object[0];
    }
  }

  // The properties of a dynamic block reference. Those come from the parameters of a dynamic block, which only a
  // drawing of the engine's holds; a reference of the stand-in's blocks has none.
  public class DynamicBlockReferencePropertyCollection : RXObject, IEnumerable<DynamicBlockReferenceProperty>
  {
    private readonly List<DynamicBlockReferenceProperty> properties = new List<DynamicBlockReferenceProperty>();

    internal DynamicBlockReferencePropertyCollection()
    {
    }

    public int Count
    {
      get { return properties.Count; }
    }

    public DynamicBlockReferenceProperty this[int index]
    {
      get { return properties[index]; }
    }

    public IEnumerator<DynamicBlockReferenceProperty> GetEnumerator()
    {
      return properties.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
