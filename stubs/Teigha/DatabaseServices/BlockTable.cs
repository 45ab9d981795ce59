// Stand-in for Teigha.DatabaseServices.BlockTable of the Teigha .NET engine (TD_Mgd): the table of the database's
// block definitions, model space and paper space among them.
namespace Teigha.DatabaseServices
{
  public sealed class BlockTable : SymbolTable
  {
    internal BlockTable()
      : base(typeof(BlockTableRecord))
    {
    }
  }
}
