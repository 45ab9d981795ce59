// Stand-in for Teigha.DatabaseServices.Body of the Teigha .NET engine (TD_Mgd): an entity of the modeler's (ACIS)
// that is no solid, region or surface. The modeler can't be had here, so the stand-in makes none of its own: reading
// ACIS (.sat) data and exploding a body throw eNotApplicable.
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Body : Entity
  {
    public static DBObjectCollection AcisIn(string fileName)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }
}
