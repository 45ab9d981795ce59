// Stand-in for Teigha.Geometry.SplineEntity2d, SplineEntity3d, PolylineCurve2d and PolylineCurve3d of the Teigha .NET
// engine (TD_Mgd): the polyline through its fit points, whose parameter is the length along it from the first point.
using System;
using System.Collections.Generic;

namespace Teigha.Geometry
{
  public abstract class SplineEntity2d : Curve2d
  {
  }

  public abstract class SplineEntity3d : Curve3d
  {
  }

  public class PolylineCurve2d : SplineEntity2d
  {
    private readonly List<Point2d> points = new List<Point2d>();

    public PolylineCurve2d()
    {
    }

    public PolylineCurve2d(Point2dCollection fitPoints)
    {
      points.AddRange(fitPoints);
    }

    public int NumberOfFitPoints
    {
      get { return points.Count; }
    }

    public Point2d FitPointAt(int index)
    {
      return points[index];
    }

    public void SetFitPointAt(int index, Point2d point)
    {
      points[index] = point;
    }

    public double StartParameter
    {
      get { return 0; }
    }

    // The length of the polyline.
    public double EndParameter
    {
      get { return ParameterAt(points.Count - 1); }
    }

    // The parameter of the fit point.
    private double ParameterAt(int index)
    {
      double length = 0;
      for (int i = 1; i <= index; i++)
        length += points[i].GetDistanceTo(points[i - 1]);
      return length;
    }

    public override Interval GetInterval()
    {
      return new Interval(StartParameter, EndParameter, Tolerance.Global.EqualPoint);
    }

    // A polyline of no points has no extent: its point is the origin.
    public override Point2d EvaluatePoint(double parameter)
    {
      if (points.Count == 0)
        return Point2d.Origin;
      double at = 0;
      for (int i = 1; i < points.Count; i++)
      {
        double length = points[i].GetDistanceTo(points[i - 1]);
        if (parameter <= at + length || i == points.Count - 1)
          return points[i - 1] + (points[i] - points[i - 1]) * (length == 0 ? 0 : (parameter - at) / length);
        at += length;
      }
      return points[0];
    }

    // The parameter of the polyline's point nearest to the given one.
    public override double GetParameterOf(Point2d point)
    {
      double best = 0, bestDistance = double.MaxValue, at = 0;
      for (int i = 1; i < points.Count; i++)
      {
        LineSegment2d segment = new LineSegment2d(points[i - 1], points[i]);
        double t = segment.GetParameterOf(point), distance = segment.EvaluatePoint(t).GetDistanceTo(point);
        if (distance < bestDistance)
        {
          bestDistance = distance;
          best = at + t * segment.Length;
        }
        at += segment.Length;
      }
      return best;
    }

    // The area between the polyline from one parameter to the other and the chord that joins their points.
    public double GetArea(double startParameter, double endParameter)
    {
      List<Point2d> outline = new List<Point2d> { EvaluatePoint(startParameter) };
      for (int i = 0; i < points.Count; i++)
      {
        double at = ParameterAt(i);
        if (at > startParameter && at < endParameter)
          outline.Add(points[i]);
      }
      outline.Add(EvaluatePoint(endParameter));
      double twice = 0;
      for (int i = 0; i < outline.Count; i++)
      {
        Point2d p = outline[i], q = outline[(i + 1) % outline.Count];
        twice += p.X * q.Y - q.X * p.Y;
      }
      return Math.Abs(twice) / 2;
    }

    public bool IsEqualTo(PolylineCurve2d polyline)
    {
      return IsEqualTo(polyline, Tolerance.Global);
    }

    // The same fit points, each within the tolerance.
    public bool IsEqualTo(PolylineCurve2d polyline, Tolerance tolerance)
    {
      if (points.Count != polyline.points.Count)
        return false;
      for (int i = 0; i < points.Count; i++)
        if (!points[i].IsEqualTo(polyline.points[i], tolerance))
          return false;
      return true;
    }
  }

  public class PolylineCurve3d : SplineEntity3d
  {
    private readonly List<Point3d> points = new List<Point3d>();

    public PolylineCurve3d(Point3dCollection fitPoints)
    {
      points.AddRange(fitPoints);
    }

    // The polyline through points of the arc, evenly spaced in angle, that strays from the arc by no more than the
    // given distance (the sagitta of its chords).
    public PolylineCurve3d(EllipticalArc3d arc, double approximationEpsilon)
    {
      double radius = Math.Max(arc.majorRadius, arc.minorRadius), sweep = arc.endAngle - arc.startAngle;
      double step = approximationEpsilon >= radius ? Math.PI / 2 : 2 * Math.Acos(1 - approximationEpsilon / radius);
      int count = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / step));
      for (int i = 0; i <= count; i++)
        points.Add(arc.EvaluatePoint(arc.startAngle + sweep * i / count));
    }

    public Point3d FitPointAt(int index)
    {
      return points[index];
    }

    public override Interval GetInterval()
    {
      double length = 0;
      for (int i = 1; i < points.Count; i++)
        length += points[i].DistanceTo(points[i - 1]);
      return new Interval(0, length, Tolerance.Global.EqualPoint);
    }

    public override Point3d EvaluatePoint(double parameter)
    {
      if (points.Count == 0)
        return Point3d.Origin;
      double at = 0;
      for (int i = 1; i < points.Count; i++)
      {
        double length = points[i].DistanceTo(points[i - 1]);
        if (parameter <= at + length || i == points.Count - 1)
          return points[i - 1] + (points[i] - points[i - 1]) * (length == 0 ? 0 : (parameter - at) / length);
        at += length;
      }
      return points[0];
    }
  }
}
