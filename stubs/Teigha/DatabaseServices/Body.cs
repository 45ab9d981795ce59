// Stand-in for Teigha.DatabaseServices.Body of the Teigha .NET engine (TD_Mgd): an entity of the modeler's (ACIS)
// that is no solid, region or surface. Reading ACIS (.sat) data needs the modeler, which can't be had here
// (eNotApplicable).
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
