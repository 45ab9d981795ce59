// Stand-in for Teigha.DatabaseServices.ConstrainType of the Teigha .NET engine (TD_Mgd): which of a helix's height,
// turns and turn height stays when one of the others is set.
namespace Teigha.DatabaseServices
{
  public enum ConstrainType
  {
    TurnHeight = 0,
    Turns = 1,
    Height = 2,
  }
}
