// Stand-in for Teigha.DatabaseServices.SymbolUtilityServices of the Teigha .NET engine (TD_Mgd): helpers over the
// symbol tables' standard records.
namespace Teigha.DatabaseServices
{
  public static class SymbolUtilityServices
  {
    public static ObjectId GetBlockModelSpaceId(Database database)
    {
      return ((BlockTable)database.BlockTableId.Resolve())[BlockTableRecord.ModelSpace];
    }

    public static ObjectId GetBlockPaperSpaceId(Database database)
    {
      return ((BlockTable)database.BlockTableId.Resolve())[BlockTableRecord.PaperSpace];
    }
  }
}
