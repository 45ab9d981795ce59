// Stand-in for Teigha.DatabaseServices.BlockReference of the Teigha .NET engine (TD_Mgd): an insert of a block
// definition at a position. The stand-in's blocks are all static (it keeps no dynamic block data), so a reference's
// dynamic block is its own block and it has nothing to convert.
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

    // The name of the block it inserts.
    public string Name
    {
      get { return blockTableRecord.Target is SymbolTableRecord block ? block.Name : ""; }
    }

    public bool IsDynamicBlock
    {
      get { return false; }
    }

    public ObjectId DynamicBlockTableRecord
    {
      get { return blockTableRecord; }
    }

    public void ConvertToStaticBlock(string newBlockName)
    {
      throw new Exception(ErrorStatus.NotApplicable);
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
}
