// Stand-in for Teigha.DatabaseServices.DimStyleTable and DimStyleTableRecord of the Teigha .NET engine (TD_Mgd): the
// dimension styles. Plain so far: a style keeps its name.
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
  }
}
