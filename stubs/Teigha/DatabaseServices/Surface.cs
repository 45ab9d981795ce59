// Stand-in for Teigha.DatabaseServices.Surface of the Teigha .NET engine (TD_Mgd): a surface entity, whose shape the
// engine's ACIS modeler keeps. The modeler can't be had here, so the stand-in makes no surface of its own (exploding
// one throws eNotApplicable, as for every entity the stand-in can't break up).
namespace Teigha.DatabaseServices
{
  public class Surface : Entity
  {
  }
}
