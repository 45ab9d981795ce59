// Stand-in for Teigha.DatabaseServices.DynamicBlockTableRecord of the Teigha .NET engine (TD_Mgd): the definition of
// a dynamic block, with its parameters and actions. Only a drawing of the engine's holds one; the stand-in's blocks
// are all static, so it makes none (BlockReference.DynamicBlockTableRecord is null).
namespace Teigha.DatabaseServices
{
  public class DynamicBlockTableRecord : BlockTableRecord
  {
    private DynamicBlockTableRecord()
    {
    }
  }
}
