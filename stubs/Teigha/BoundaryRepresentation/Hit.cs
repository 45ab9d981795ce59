// Stand-in for Teigha.BoundaryRepresentation.Hit, PointContainment and ValidationLevel of the Teigha .NET engine
// (TD_Mgd): where a line meets a boundary representation, and where a point lies to it, which only the modeler finds.
using Teigha.Geometry;

namespace Teigha.BoundaryRepresentation
{
  public enum PointContainment
  {
    Inside,
    OnBoundary,
    Outside,
  }

  public enum ValidationLevel
  {
    FullValidation,
    NoValidation,
  }

  public class Hit
  {
    private Hit()
    {
    }

    /// <summary>
    /// Each property throws here; the engine's Hit returns the modeler's result.
    /// </summary>
    public Point3d Point { get { throw BrepEntity.NoModeler(); } }
    public bool IsNull { get { throw BrepEntity.NoModeler(); } }
    public bool IsBrepChanged { get { throw BrepEntity.NoModeler(); } }
    public ValidationLevel ValidationLevel { get { throw BrepEntity.NoModeler(); } set { throw BrepEntity.NoModeler(); } }
    public BrepEntity EntityHit { get { throw BrepEntity.NoModeler(); } }
    public BrepEntity EntityAssociated { get { throw BrepEntity.NoModeler(); } }
    public BrepEntity EntityEntered { get { throw BrepEntity.NoModeler(); } }
  }
}
