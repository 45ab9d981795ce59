// Stand-in for Teigha.DatabaseServices.DimStyleTable and DimStyleTableRecord of the Teigha .NET engine (TD_Mgd): the
// dimension styles. A style keeps its name, its arrowhead blocks (Dimblk for both ends, Dimblk1 and Dimblk2 for each)
// and whether the ends take their own blocks (Dimsah).
using Teigha.Runtime;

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
    public ObjectId Dimblk { get; set; }

    public ObjectId Dimblk1 { get; set; }

    public ObjectId Dimblk2 { get; set; }

    public bool Dimsah { get; set; }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteHardPointerId(Dimblk);
      filer.WriteHardPointerId(Dimblk1);
      filer.WriteHardPointerId(Dimblk2);
      filer.WriteBoolean(Dimsah);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      Dimblk = filer.ReadHardPointerId();
      Dimblk1 = filer.ReadHardPointerId();
      Dimblk2 = filer.ReadHardPointerId();
      Dimsah = filer.ReadBoolean();
      return ErrorStatus.OK;
    }
  }
}
