// Stand-in for the overrules of Teigha.DatabaseServices of the Teigha .NET engine (TD_Mgd) that 006's Module1 hands
// its native overrules' calls to: geometry, grips, highlighting, objects, object snaps, properties, subentities and
// transformation. Plain so far.
namespace Teigha.DatabaseServices
{
  public class GeometryOverrule : Runtime.Overrule
  {
  }

  public class GripOverrule : Runtime.Overrule
  {
  }

  public class HighlightOverrule : Runtime.Overrule
  {
  }

  public class ObjectOverrule : Runtime.Overrule
  {
  }

  public class OsnapOverrule : Runtime.Overrule
  {
  }

  public class PropertiesOverrule : Runtime.Overrule
  {
  }

  public class SubentityOverrule : Runtime.Overrule
  {
  }

  public class TransformOverrule : Runtime.Overrule
  {
  }
}
