// Stand-in for Teigha.Geometry.ExternalCurve2d, ExternalCurve3d, ExternalSurface, ExternalBoundedSurface,
// CurveBoundary and CurveBoundaryData of the Teigha .NET engine (TD_Mgd): the curves and surfaces kept by another
// modeler (ACIS) behind a pointer. Plain: with no modeler loaded here, they hold the pointer, its kind and whether
// they own it, and whatever asks for their geometry needs the modeler.
using System;

namespace Teigha.Geometry
{
  public class ExternalCurve2d : Curve2d
  {
    public ExternalCurve2d()
    {
      ExternalCurveKind = ExternalEntityKind.ExternalEntityUndefined;
    }

    public IntPtr ExternalCurve { get; private set; }

    public ExternalEntityKind ExternalCurveKind { get; private set; }

    public bool IsOwnerOfCurve { get; private set; }

    public bool IsDefined
    {
      get { return ExternalCurve != IntPtr.Zero; }
    }

    // Whether the modeler's curve is a NURBS curve: with no modeler it can't be looked into.
    public bool IsNurbCurve
    {
      get { return false; }
    }

    /// <summary>
    /// Null in this stub, since IsNurbCurve is always false here and no curve is ever converted.
    /// </summary>
    public NurbCurve2d NurbCurve
    {
      get { return null; }
    }

    /// <summary>
    /// Set only records the pointer and its kind and clears ownership, and SetToOwnCurve only flips
    /// the flag; in this stub nothing is copied or freed.
    /// </summary>
    public void Set(IntPtr curveDefinition, ExternalEntityKind curveKind)
    {
      ExternalCurve = curveDefinition;
      ExternalCurveKind = curveKind;
      IsOwnerOfCurve = false;
    }

    public void SetToOwnCurve()
    {
      IsOwnerOfCurve = true;
    }

    /// <summary>
    /// Unlike the engine's class, which asks the modeler's curve, each of these members throws the
    /// exception that Ge.ModelerNeeded returns.
    /// </summary>
    public override Interval GetInterval() { throw Ge.ModelerNeeded(); }
    public override Point2d EvaluatePoint(double parameter) { throw Ge.ModelerNeeded(); }
    public void SetInterval(Interval interval) { throw Ge.ModelerNeeded(); }
    public Curve2d GetReverseParameterCurve() { throw Ge.ModelerNeeded(); }
    public PointOnCurve2d GetClosestPointTo(Point2d point) { throw Ge.ModelerNeeded(); }
    public PointOnCurve2d GetNormalPoint(Point2d point) { throw Ge.ModelerNeeded(); }
    public bool IsPeriodic(out double period) { throw Ge.ModelerNeeded(); }
    public bool IsLinear(out Line2d line) { throw Ge.ModelerNeeded(); }
    public bool IsDegenerate(out Entity2d entity) { throw Ge.ModelerNeeded(); }
    public BoundBlock2d BoundBlock { get { throw Ge.ModelerNeeded(); } }
  }

  public class ExternalCurve3d : Curve3d
  {
    public ExternalCurve3d()
    {
      ExternalCurveKind = ExternalEntityKind.ExternalEntityUndefined;
    }

    public IntPtr ExternalCurve { get; private set; }

    public ExternalEntityKind ExternalCurveKind { get; private set; }

    public bool IsOwnerOfCurve { get; private set; }

    public bool IsDefined
    {
      get { return ExternalCurve != IntPtr.Zero; }
    }

    // What the modeler's curve is: with no modeler it can't be looked into.
    public bool IsLine { get { return false; } }
    public bool IsRay { get { return false; } }
    public bool IsLineSegment { get { return false; } }
    public bool IsCircularArc { get { return false; } }
    public bool IsEllipticalArc { get { return false; } }
    public bool IsNurbCurve { get { return false; } }
    public bool IsNativeCurve { get { return false; } }

    /// <summary>
    /// Null in this stub, since IsNativeCurve is always false here.
    /// </summary>
    public Curve3d NativeCurve
    {
      get { return null; }
    }

    public void Set(IntPtr curveDefinition, ExternalEntityKind curveKind)
    {
      ExternalCurve = curveDefinition;
      ExternalCurveKind = curveKind;
      IsOwnerOfCurve = false;
    }

    public void SetToOwnCurve()
    {
      IsOwnerOfCurve = true;
    }

    /// <summary>
    /// Each of these members throws what Ge.ModelerNeeded returns instead of evaluating the
    /// modeler's curve, so a caller reaching any of them fails even when IsDefined is true.
    /// </summary>
    public override Interval GetInterval() { throw Ge.ModelerNeeded(); }
    public override Point3d EvaluatePoint(double parameter) { throw Ge.ModelerNeeded(); }
    public void SetInterval(Interval interval) { throw Ge.ModelerNeeded(); }
    public Curve3d GetReverseParameterCurve() { throw Ge.ModelerNeeded(); }
    public double GetDistanceTo(Point3d point) { throw Ge.ModelerNeeded(); }
    public PointOnCurve3d GetClosestPointTo(Point3d point) { throw Ge.ModelerNeeded(); }
    public PointOnCurve3d GetNormalPoint(Point3d point) { throw Ge.ModelerNeeded(); }
    public Point3d GetProjectedClosestPointTo(Point3d point, Vector3d projectDirection) { throw Ge.ModelerNeeded(); }
    public Entity3d GetProjectedEntity(Plane plane, Vector3d projectDirection, Tolerance tolerance) { throw Ge.ModelerNeeded(); }
    public Curve3d[] GetTrimmedOffset(double distance, Vector3d planeNormal, OffsetCurveExtensionType extensionType) { throw Ge.ModelerNeeded(); }
    public double GetArea(double startParameter, double endParameter) { throw Ge.ModelerNeeded(); }
    public double GetLength(double fromParameter, double toParameter, double tolerance) { throw Ge.ModelerNeeded(); }
    public BoundBlock3d GetBoundBlockOf(Interval range) { throw Ge.ModelerNeeded(); }
    public bool IsPeriodic(out double period) { throw Ge.ModelerNeeded(); }
    public bool IsLinear(out Line3d line) { throw Ge.ModelerNeeded(); }
    public bool IsPlanar(out Plane plane) { throw Ge.ModelerNeeded(); }
    public bool IsCoplanarWith(Curve3d curve, out Plane plane) { throw Ge.ModelerNeeded(); }
    public bool IsDegenerate(out Entity3d entity) { throw Ge.ModelerNeeded(); }
    public BoundBlock3d BoundBlock { get { throw Ge.ModelerNeeded(); } }
    public BoundBlock3d OrthoBoundBlock { get { throw Ge.ModelerNeeded(); } }
  }

  public class ExternalSurface : Surface
  {
    public ExternalSurface()
    {
      ExternalSurfaceKind = ExternalEntityKind.ExternalEntityUndefined;
    }

    public IntPtr ExternalSurfaceDefiniton { get; private set; }

    public ExternalEntityKind ExternalSurfaceKind { get; private set; }

    public bool IsOwnerOfSurface { get; private set; }

    public bool IsDefined
    {
      get { return ExternalSurfaceDefiniton != IntPtr.Zero; }
    }

    // What the modeler's surface is: with no modeler it can't be looked into.
    public bool IsPlane { get { return false; } }
    public bool IsSphere { get { return false; } }
    public bool IsCylinder { get { return false; } }
    public bool IsCone { get { return false; } }
    public bool IsEllipCylinder { get { return false; } }
    public bool IsEllipCone { get { return false; } }
    public bool IsTorus { get { return false; } }
    public bool IsNurbSurface { get { return false; } }
    public bool IsNativeSurface { get { return false; } }

    public Surface nativeSurface
    {
      get { return null; }
    }

    public void Set(IntPtr surfaceDefinition, ExternalEntityKind surfaceKind)
    {
      ExternalSurfaceDefiniton = surfaceDefinition;
      ExternalSurfaceKind = surfaceKind;
      IsOwnerOfSurface = false;
    }

    public void SetToOwnSurface()
    {
      IsOwnerOfSurface = true;
    }
  }

  public class ExternalBoundedSurface : Surface
  {
    public ExternalBoundedSurface()
    {
      ExternalSurfaceKind = ExternalEntityKind.ExternalEntityUndefined;
    }

    public IntPtr ExternalSurfaceDefinition { get; private set; }

    public ExternalEntityKind ExternalSurfaceKind { get; private set; }

    public bool IsOwnerOfSurface { get; private set; }

    public bool IsDefined
    {
      get { return ExternalSurfaceDefinition != IntPtr.Zero; }
    }

    // What the modeler's surface is: with no modeler it can't be looked into.
    public bool IsPlane { get { return false; } }
    public bool IsSphere { get { return false; } }
    public bool IsCylinder { get { return false; } }
    public bool IsCone { get { return false; } }
    public bool IsEllipCylinder { get { return false; } }
    public bool IsEllipCone { get { return false; } }
    public bool IsTorus { get { return false; } }
    public bool IsNurbs { get { return false; } }
    public bool IsExternalSurface { get { return false; } }

    // The surface the contours bound, and the same as an external surface: the modeler's.
    public Surface BaseSurface
    {
      get { return null; }
    }

    public Surface ExternalBaseSurface
    {
      get { return null; }
    }

    // The contours that bound the surface: none without the modeler.
    public int NumContours
    {
      get { return 0; }
    }

    public CurveBoundary[] GetContours()
    {
      return new CurveBoundary[0];
    }

    public void Set(IntPtr surfaceDefinition, ExternalEntityKind surfaceKind)
    {
      ExternalSurfaceDefinition = surfaceDefinition;
      ExternalSurfaceKind = surfaceKind;
      IsOwnerOfSurface = false;
    }

    public void SetToOwnSurface()
    {
      IsOwnerOfSurface = true;
    }

    /// <summary>
    /// Both overloads throw what Ge.ModelerNeeded returns, even for a defined surface.
    /// </summary>
    public bool IsOn(Point3d point) { throw Ge.ModelerNeeded(); }
    public bool IsOn(Point3d point, out Point2d parameter) { throw Ge.ModelerNeeded(); }
  }

  // A contour of a bounded surface: the callers have one only from the modeler.
  public class CurveBoundary : Runtime.RXObject
  {
    internal CurveBoundary(CurveBoundaryData contour)
    {
      Contour = contour;
    }

    public CurveBoundaryData Contour { get; }
  }

  public class CurveBoundaryData
  {
    private readonly Curve2d[] curves;

    internal CurveBoundaryData(Curve2d[] curves)
    {
      this.curves = curves;
    }

    public Curve2d[] GetCurve2ds()
    {
      return (Curve2d[])curves.Clone();
    }
  }
}
