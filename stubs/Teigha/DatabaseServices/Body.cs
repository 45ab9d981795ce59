// Stand-in for Teigha.DatabaseServices.Body of the Teigha .NET engine (TD_Mgd): a body of the engine's ACIS modeler
// that is neither a solid, a region nor a surface. The modeler can't be had here, so the stand-in makes none of its
// own (exploding one throws eNotApplicable).
namespace Teigha.DatabaseServices
{
  public class Body : Entity
  {
  }
}
