// Stand-in for Teigha.DatabaseServices.RegAppTable and RegAppTableRecord of the Teigha .NET engine (TD_Mgd): the names
// of the applications that attach extended data to objects.
namespace Teigha.DatabaseServices
{
  public sealed class RegAppTable : SymbolTable
  {
    internal RegAppTable()
      : base(typeof(RegAppTableRecord))
    {
    }
  }

  public sealed class RegAppTableRecord : SymbolTableRecord
  {
  }
}
