// Stand-in for Teigha.DatabaseServices.BlockReference, AttributeCollection, DynamicBlockReferenceProperty and
// DynamicBlockReferencePropertyCollection of the Teigha .NET engine (TD_Mgd): an insert of a block definition at its
// position, drawn as the block's entities moved from the block's origin to that position; its attribute collection
// is empty (nothing appends attributes to it yet). The stand-in's blocks have no parameters or actions, so no
// reference is of a dynamic block: it has no dynamic properties, its dynamic block is its block, and it has nothing to
// convert to a static block (ConvertToStaticBlock throws eNotApplicable).
using System.Collections;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class BlockReference : Entity
  {
    private Point3d position;
    private ObjectId blockTableRecord;

    internal BlockReference()
    {
    }

    public BlockReference(Point3d position, ObjectId blockTableRecord)
    {
      this.position = position;
      this.blockTableRecord = blockTableRecord;
    }

    public Point3d Position
    {
      get { return position; }
      set { position = value; }
    }

    public ObjectId BlockTableRecord
    {
      get { return blockTableRecord; }
      set { blockTableRecord = value; }
    }

    public string Name
    {
      get { return blockTableRecord.Target is SymbolTableRecord block ? block.Name : ""; }
    }

    public AttributeCollection AttributeCollection
    {
      get { return new AttributeCollection(); }
    }

    public bool IsDynamicBlock
    {
      get { return false; }
    }

    public ObjectId DynamicBlockTableRecord
    {
      get { return blockTableRecord; }
    }

    public DynamicBlockReferencePropertyCollection DynamicBlockReferencePropertyCollection
    {
      get { return new DynamicBlockReferencePropertyCollection(); }
    }

    public void ConvertToStaticBlock(string newBlockName)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      BlockTableRecord block = (BlockTableRecord)blockTableRecord.Target;
      geometry.PushModelTransform(Matrix3d.Displacement(position - block.Origin));
      foreach (ObjectId id in block)
        geometry.Draw(id.Target);
      geometry.PopModelTransform();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(position);
      filer.WriteHardPointerId(blockTableRecord);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      position = filer.ReadPoint3d();
      blockTableRecord = filer.ReadHardPointerId();
      return ErrorStatus.OK;
    }
  }

  // The ids of a reference's attributes; the stand-in appends none.
  public class AttributeCollection : RXObject, IEnumerable
  {
    private readonly List<ObjectId> ids = new List<ObjectId>();

    internal AttributeCollection()
    {
    }

    public IEnumerator GetEnumerator()
    {
      return ids.GetEnumerator();
    }
  }

  public class DynamicBlockReferenceProperty
  {
    internal DynamicBlockReferenceProperty()
    {
    }

    public string PropertyName { get; }

    public object Value { get; }

    public object[] GetAllowedValues()
    {
      return new object[0];
    }
  }

  public class DynamicBlockReferencePropertyCollection : RXObject, IEnumerable
  {
    private readonly List<DynamicBlockReferenceProperty> properties = new List<DynamicBlockReferenceProperty>();

    internal DynamicBlockReferencePropertyCollection()
    {
    }

    public IEnumerator GetEnumerator()
    {
      return properties.GetEnumerator();
    }
  }
}
