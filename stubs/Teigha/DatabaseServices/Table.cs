// Stand-in for Teigha.DatabaseServices.Table of the Teigha .NET engine (TD_Mgd): a table of cells, drawn as a block.
// Plain so far.
namespace Teigha.DatabaseServices
{
  public class Table : BlockReference
  {
  }
}
