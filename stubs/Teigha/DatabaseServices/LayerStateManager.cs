// Stand-in for Teigha.DatabaseServices.LayerStateManager of the Teigha .NET engine (TD_Mgd): what saves and restores
// the states of a drawing's layers. Plain so far: nothing is asked of it.
namespace Teigha.DatabaseServices
{
  public class LayerStateManager : Runtime.RXObject
  {
  }
}
