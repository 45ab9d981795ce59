// Stand-in for Teigha.DatabaseServices.DimStyleTable and DimStyleTableRecord of the Teigha .NET engine (TD_Mgd): the
// dimension styles. A style keeps its name, its arrows and whether the ends take their own blocks (Dimsah): each arrow
// is a block (Dimblk for both ends, Dimblk1 and Dimblk2 for each, and the leader's), named by the dimension variables
// (Dimblks, ...) without the leading underscore of the arrows' blocks; naming an arrow the database has no block for
// adds that block (the null block is the default arrow, named "").
namespace Teigha.DatabaseServices
{
  public sealed class DimStyleTable : SymbolTable
  {
    internal DimStyleTable()
      : base(typeof(DimStyleTableRecord))
    {
    }
  }

  public sealed class DimStyleTableRecord : SymbolTableRecord
  {
    private ObjectId dimblk;
    private ObjectId dimblk1;
    private ObjectId dimblk2;
    private ObjectId dimldrblk;

    public ObjectId Dimblk
    {
      get { return dimblk; }
      set { dimblk = value; }
    }

    public ObjectId Dimblk1
    {
      get { return dimblk1; }
      set { dimblk1 = value; }
    }

    public ObjectId Dimblk2
    {
      get { return dimblk2; }
      set { dimblk2 = value; }
    }

    public bool Dimsah { get; set; }

    public string Dimblks
    {
      get { return ArrowName(dimblk); }
      set { dimblk = ArrowBlock(database, value); }
    }

    public string Dimblk1s
    {
      get { return ArrowName(dimblk1); }
      set { dimblk1 = ArrowBlock(database, value); }
    }

    public string Dimblk2s
    {
      get { return ArrowName(dimblk2); }
      set { dimblk2 = ArrowBlock(database, value); }
    }

    public string Dimldrblks
    {
      get { return ArrowName(dimldrblk); }
      set { dimldrblk = ArrowBlock(database, value); }
    }

    internal static string ArrowName(ObjectId block)
    {
      return block.Target is BlockTableRecord record ? record.Name.TrimStart('_') : "";
    }

    // The block of the arrow of that name in the database (or the working one), which gets it where it has none.
    internal static ObjectId ArrowBlock(Database database, string name)
    {
      if (name == "")
        return ObjectId.Null;
      BlockTable blocks = (BlockTable)(database ?? HostApplicationServices.WorkingDatabase).BlockTableId.Resolve();
      string blockName = "_" + name.TrimStart('_');
      if (blocks.Has(blockName))
        return blocks[blockName];
      BlockTableRecord block = new BlockTableRecord();
      block.Name = blockName;
      ObjectId id = blocks.Writing(() => blocks.Add(block));
      block.Close();
      return id;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteHardPointerId(dimblk);
      filer.WriteHardPointerId(dimblk1);
      filer.WriteHardPointerId(dimblk2);
      filer.WriteHardPointerId(dimldrblk);
      filer.WriteBoolean(Dimsah);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      dimblk = filer.ReadHardPointerId();
      dimblk1 = filer.ReadHardPointerId();
      dimblk2 = filer.ReadHardPointerId();
      dimldrblk = filer.ReadHardPointerId();
      Dimsah = filer.ReadBoolean();
      return Runtime.ErrorStatus.OK;
    }
  }
}
