// Stand-in for Teigha.Runtime.Overrule of the Teigha .NET engine (TD_Mgd): the base of the overrules, by which a
// program changes how the engine handles a class of objects. Plain so far.
namespace Teigha.Runtime
{
  public abstract class Overrule : RXObject
  {
  }
}
