// Stand-in for Teigha.DatabaseServices.Hatch and HatchPatternType of the Teigha .NET engine (TD_Mgd): a hatched area
// and the kinds of hatch patterns. Plain so far: the stand-in keeps no loops of a hatch, so it has no area to give.
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum HatchPatternType
  {
    UserDefined = 0,
    PreDefined = 1,
    CustomDefined = 2,
  }

  public class Hatch : Entity
  {
    public double Area
    {
      get { throw new Exception(ErrorStatus.NotApplicable); }
    }
  }
}
