// Stand-in for Teigha.DatabaseServices.DimStyleTable and DimStyleTableRecord of the Teigha .NET engine (TD_Mgd): the
// dimension styles. A style keeps its name and the dimension variables set on it; the others have the values of a
// new drawing's Standard style (DimensionVariables). Among them are its arrows and whether the ends take their own
// blocks (Dimsah): each arrow is a block (Dimblk for both ends, Dimblk1 and Dimblk2 for each, and the leader's), named
// by the dimension variables (Dimblks, ...) without the leading underscore of the arrows' blocks; naming an arrow the
// database has no block for adds that block (the null block is the default arrow, named "").
using Teigha.Colors;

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
    private readonly DimensionVariables variables = new DimensionVariables();

    internal DimensionVariables Variables
    {
      get { return variables; }
    }

    internal T Get<T>(string name)
    {
      return DimensionVariables.As<T>(variables.TryGet(name, out object value) ? value : DimensionVariables.Default(name));
    }

    public int Dimadec { get { return Get<int>("DIMADEC"); } set { variables.Put("DIMADEC", value); } }

    public Color Dimclrd { get { return Get<Color>("DIMCLRD"); } set { variables.Put("DIMCLRD", value); } }

    public Color Dimclrt { get { return Get<Color>("DIMCLRT"); } set { variables.Put("DIMCLRT", value); } }

    public ObjectId Dimtxsty { get { return Get<ObjectId>("DIMTXSTY"); } set { variables.Put("DIMTXSTY", value); } }

    public bool Dimsah { get { return Get<bool>("DIMSAH"); } set { variables.Put("DIMSAH", value); } }

    public ObjectId Dimblk { get { return Get<ObjectId>("DIMBLK"); } set { variables.Put("DIMBLK", value); } }

    public ObjectId Dimblk1 { get { return Get<ObjectId>("DIMBLK1"); } set { variables.Put("DIMBLK1", value); } }

    public ObjectId Dimblk2 { get { return Get<ObjectId>("DIMBLK2"); } set { variables.Put("DIMBLK2", value); } }

    public string Dimblks
    {
      get { return ArrowName(Dimblk); }
      set { Dimblk = ArrowBlock(database, value); }
    }

    public string Dimblk1s
    {
      get { return ArrowName(Dimblk1); }
      set { Dimblk1 = ArrowBlock(database, value); }
    }

    public string Dimblk2s
    {
      get { return ArrowName(Dimblk2); }
      set { Dimblk2 = ArrowBlock(database, value); }
    }

    public string Dimldrblks
    {
      get { return ArrowName(Get<ObjectId>("DIMLDRBLK")); }
      set { variables.Put("DIMLDRBLK", ArrowBlock(database, value)); }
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
      variables.Write(filer);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      variables.Read(filer);
      return Runtime.ErrorStatus.OK;
    }
  }
}
