// Stand-in for the overrules of Teigha.DatabaseServices of the Teigha .NET engine (TD_Mgd) that TD_Mgd's Module1 hands
// its native overrules' calls to: geometry, grips, highlighting, objects, object snaps, properties, subentities and
// transformation. Plain so far, but for the grip overrule: the grip points of an entity it is registered for come
// from its GetGripPoints, whose base gives the entity's own.
namespace Teigha.DatabaseServices
{
  public class GeometryOverrule : Runtime.Overrule
  {
  }

  public class GripOverrule : Runtime.Overrule
  {
    public virtual void GetGripPoints(Entity entity, GripDataCollection grips, double curViewUnitSize, int gripSize,
      Geometry.Vector3d curViewDir, GetGripPointsFlags bitFlags)
    {
      entity.SubGetGripPoints(grips, curViewUnitSize, gripSize, curViewDir, bitFlags);
    }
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
