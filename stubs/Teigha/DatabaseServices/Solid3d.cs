// Stand-in for Teigha.DatabaseServices.Solid3d of the Teigha .NET engine (TD_Mgd): a 3d solid, whose body is the
// modeler's (ACIS). The stand-in keeps it as an entity with no body: what needs the body needs the modeler.
namespace Teigha.DatabaseServices
{
  public class Solid3d : Entity
  {
    public Solid3d()
    {
    }
  }
}
