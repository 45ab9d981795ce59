// Stand-in for Teigha.DatabaseServices.Curve of the Teigha .NET engine (TD_Mgd): the base of the entities that are
// curves. A kind of curve gives its geometry as a curve of Teigha.Geometry (GetGeCurve); the curve's points,
// parameters, derivatives, distances and extents follow from it here, the distances and extents as fine polylines
// where the kind doesn't give them exactly.
using System;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public abstract class Curve : Entity
  {
    // Points a distance or an extent is measured over where a kind doesn't say otherwise.
    private const int Samples = 1024;

    public virtual Curve3d GetGeCurve()
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    public virtual double StartParam
    {
      get { return GetGeCurve().GetInterval().LowerBound; }
    }

    public virtual double EndParam
    {
      get { return GetGeCurve().GetInterval().UpperBound; }
    }

    public virtual Point3d StartPoint
    {
      get { return GetPointAtParameter(StartParam); }
      set { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    public virtual Point3d EndPoint
    {
      get { return GetPointAtParameter(EndParam); }
      set { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    // Whether the curve ends where it starts; the kinds that can be closed or opened (polylines) set it.
    public virtual bool Closed
    {
      get { return StartPoint.IsEqualTo(EndPoint); }
      set { throw new Runtime.Exception(ErrorStatus.NotApplicable); }
    }

    public virtual bool IsPeriodic
    {
      get { return false; }
    }

    // The area the closed curve (or the curve closed by its chord) bounds in its plane.
    public virtual double Area
    {
      get
      {
        Vector3d cross = new Vector3d(0, 0, 0);
        List<Point3d> points = Sample(StartParam, EndParam);
        for (int i = 1; i < points.Count - 1; i++)
          cross += (points[i] - points[0]).CrossProduct(points[i + 1] - points[0]);
        return cross.Length / 2;
      }
    }

    // Turns the curve's direction around: its start becomes its end. The kinds that do override it.
    public virtual void ReverseCurve()
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    public virtual Point3d GetPointAtParameter(double value)
    {
      return GetGeCurve().EvaluatePoint(value);
    }

    public virtual double GetParameterAtPoint(Point3d point)
    {
      Curve3d curve = GetGeCurve();
      double parameter = curve.GetParameterOf(point);
      if (!curve.EvaluatePoint(parameter).IsEqualTo(point))
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      return parameter;
    }

    public virtual double GetDistanceAtParameter(double value)
    {
      List<Point3d> points = Sample(StartParam, value);
      double length = 0;
      for (int i = 1; i < points.Count; i++)
        length += points[i].DistanceTo(points[i - 1]);
      return length;
    }

    public virtual double GetParameterAtDistance(double dist)
    {
      double low = StartParam, high = EndParam;
      if (dist < 0 || dist > GetDistanceAtParameter(high) + Tolerance.Global.EqualPoint)
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      for (int i = 0; i < 60; i++)
      {
        double middle = (low + high) / 2;
        if (GetDistanceAtParameter(middle) < dist)
          low = middle;
        else
          high = middle;
      }
      return (low + high) / 2;
    }

    public double GetDistAtPoint(Point3d point)
    {
      return GetDistanceAtParameter(GetParameterAtPoint(point));
    }

    public Point3d GetPointAtDist(double value)
    {
      return GetPointAtParameter(GetParameterAtDistance(value));
    }

    public virtual Vector3d GetFirstDerivative(double value)
    {
      double step = 1e-6 * Math.Max(1, EndParam - StartParam);
      double low = Math.Max(StartParam, value - step), high = Math.Min(EndParam, value + step);
      return (GetPointAtParameter(high) - GetPointAtParameter(low)) / (high - low);
    }

    public Vector3d GetFirstDerivative(Point3d point)
    {
      return GetFirstDerivative(GetParameterAtPoint(point));
    }

    public virtual Point3d GetClosestPointTo(Point3d givenPoint, bool extend)
    {
      return GetPointAtParameter(GetGeCurve().GetParameterOf(givenPoint));
    }

    public override Extents3d GeometricExtents
    {
      get { return Extents3d.Of(Sample(StartParam, EndParam)); }
    }

    // A curve that no primitive draws is drawn as a polyline through its samples.
    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      geometry.Polyline(new Point3dCollection(Sample(StartParam, EndParam).ToArray()), new Vector3d(), IntPtr.Zero);
    }

    // Points of the curve from one parameter to another, close enough for lengths and extents.
    internal List<Point3d> Sample(double from, double to)
    {
      List<Point3d> points = new List<Point3d>();
      for (int i = 0; i <= Samples; i++)
        points.Add(GetPointAtParameter(from + (to - from) * i / Samples));
      return points;
    }
  }
}
