// Stand-in for Teigha.DatabaseServices.NurbSurface of the Teigha .NET engine (TD_Mgd): a surface entity of a NURBS
// surface (degrees, control points, weights and knots in U and V), which the modeler (ACIS) keeps. The modeler can't be
// had here: a NURBS surface can be made empty (as reading a drawing makes one), and setting or asking its data, or
// editing it, throws eNotApplicable.
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public class NurbSurface : Surface
  {
    public NurbSurface()
    {
    }

    /// <summary>
    /// The engine builds a NURBS surface from these degrees, counts, control points, weights and
    /// knots; this stub ignores every argument and throws as soon as it is called, so only the
    /// empty constructor above gives an object.
    /// </summary>
    public NurbSurface(int uDegree, int vDegree, bool rational, int uNumControlPoints, int vNumControlPoints,
      Point3dCollection controlPoints, DoubleCollection weights, KnotCollection uKnots, KnotCollection vKnots)
    {
      throw NoModeler();
    }

    /// <summary>
    /// The engine replaces the surface's data here; the stub throws without changing anything, so a
    /// surface made empty stays empty.
    /// </summary>
    public void Set(int uDegree, int vDegree, bool rational, int uNumControlPoints, int vNumControlPoints,
      Point3dCollection controlPoints, DoubleCollection weights, KnotCollection uKnots, KnotCollection vKnots)
    {
      throw NoModeler();
    }

    public int DegreeInU { get { throw NoModeler(); } }
    public int DegreeInV { get { throw NoModeler(); } }
    public int NumberOfControlPointsInU { get { throw NoModeler(); } }
    public int NumberOfControlPointsInV { get { throw NoModeler(); } }
    public int NumberOfKnotsInU { get { throw NoModeler(); } }
    public int NumberOfKnotsInV { get { throw NoModeler(); } }
    public int NumberOfSpansInU { get { throw NoModeler(); } }
    public int NumberOfSpansInV { get { throw NoModeler(); } }
    public bool IsClosedInU { get { throw NoModeler(); } }
    public bool IsClosedInV { get { throw NoModeler(); } }
    public bool IsPeriodicInU { get { throw NoModeler(); } }
    public bool IsPeriodicInV { get { throw NoModeler(); } }
    public double PeriodInU { get { throw NoModeler(); } }
    public double PeriodInV { get { throw NoModeler(); } }
    public bool IsRational { get { throw NoModeler(); } }
    public Point3dCollection ControlPoints { get { throw NoModeler(); } }
    public KnotCollection UKnots { get { throw NoModeler(); } }
    public KnotCollection VKnots { get { throw NoModeler(); } }

    public Point3d GetControlPointAt(int uIndex, int vIndex) { throw NoModeler(); }
    public void SetControlPointAt(int uIndex, int vIndex, Point3d point) { throw NoModeler(); }
    public double GetWeight(int uIndex, int vIndex) { throw NoModeler(); }
    public void SetWeight(int uIndex, int vIndex, double weight) { throw NoModeler(); }
    public void InsertControlPointsAtU(double uKnot, Point3dCollection controlPoints, DoubleCollection weights) { throw NoModeler(); }
    public void InsertControlPointsAtV(double vKnot, Point3dCollection controlPoints, DoubleCollection weights) { throw NoModeler(); }
    public void RemoveControlPointsAtU(int uIndex) { throw NoModeler(); }
    public void RemoveControlPointsAtV(int vIndex) { throw NoModeler(); }
    public void InsertKnotAtU(double u) { throw NoModeler(); }
    public void InsertKnotAtV(double v) { throw NoModeler(); }
    public Curve[] GetIsolineAtU(double u) { throw NoModeler(); }
    public Curve[] GetIsolineAtV(double v) { throw NoModeler(); }
    public void GetParameterOfPoint(Point3d point, out double u, out double v) { throw NoModeler(); }
    public bool IsPointOnSurface(Point3d point) { throw NoModeler(); }
    public bool IsPlanar(out Point3d pointOnSurface, out Vector3d normal) { throw NoModeler(); }
    public Vector3d GetNormal(double u, double v) { throw NoModeler(); }
    public Point3d Evaluate(double u, double v) { throw NoModeler(); }

    public void Evaluate(double u, double v, ref Point3d pos, ref Vector3d uDeriv, ref Vector3d vDeriv)
    {
      throw NoModeler();
    }

    public void Evaluate(double u, double v, ref Point3d pos, ref Vector3d uDeriv, ref Vector3d vDeriv,
      ref Vector3d uuDeriv, ref Vector3d uvDeriv, ref Vector3d vvDeriv)
    {
      throw NoModeler();
    }

    public void Evaluate(double u, double v, int derivDegree, ref Point3d point, ref Vector3dCollection derivatives)
    {
      throw NoModeler();
    }
  }
}
