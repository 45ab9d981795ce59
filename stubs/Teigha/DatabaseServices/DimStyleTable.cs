// Stand-in for Teigha.DatabaseServices.DimStyleTable and DimStyleTableRecord of the Teigha .NET engine (TD_Mgd): the
// dimension styles. A style keeps its name and the dimension variables set on it; the others have the values of a
// new drawing's Standard style (DimensionVariables).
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

    public string Dimblk2s { get { return Get<string>("DIMBLK2"); } set { variables.Put("DIMBLK2", value); } }

    public Color Dimclrd { get { return Get<Color>("DIMCLRD"); } set { variables.Put("DIMCLRD", value); } }

    public Color Dimclrt { get { return Get<Color>("DIMCLRT"); } set { variables.Put("DIMCLRT", value); } }

    public ObjectId Dimtxsty { get { return Get<ObjectId>("DIMTXSTY"); } set { variables.Put("DIMTXSTY", value); } }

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
