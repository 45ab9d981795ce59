// Stand-in for Teigha.DatabaseServices.BlockScaling of the Teigha .NET engine (TD_Mgd): how references to a block may
// be scaled.
namespace Teigha.DatabaseServices
{
  public enum BlockScaling
  {
    Any = 0,
    Uniform = 1,
  }
}
