// Stand-in for the bases of Teigha.Geometry of the Teigha .NET engine (TD_Mgd): Entity2d, Entity3d, Curve2d, Curve3d,
// and the points on curves and surfaces.
using System;

namespace Teigha.Geometry
{
  /// <summary>
  /// Empty in this stub, unlike the engine's Entity2d, which itself declares members such as
  /// TransformBy and Mirror; here only LinearEntity2d has them.
  /// </summary>
  public abstract class Entity2d : Runtime.RXObject
  {
  }

  /// <summary>
  /// Empty in this stub, unlike the engine's Entity3d, which itself declares members such as
  /// TransformBy and Mirror.
  /// </summary>
  public abstract class Entity3d : Runtime.RXObject
  {
  }

  // A curve of the plane: the points EvaluatePoint gives over the parameters of GetInterval.
  public abstract class Curve2d : Entity2d
  {
    public abstract Interval GetInterval();

    public abstract Point2d EvaluatePoint(double parameter);

    // The parameter of the curve's point nearest to the given one.
    public virtual double GetParameterOf(Point2d point)
    {
      Interval interval = GetInterval();
      return Ge.Minimum(t => (EvaluatePoint(t) - point).LengthSqrd, interval.LowerBound, interval.UpperBound);
    }

    public virtual bool HasStartPoint
    {
      get { return GetInterval().IsBoundedBelow; }
    }

    public virtual bool HasEndPoint
    {
      get { return GetInterval().IsBoundedAbove; }
    }

    public virtual Point2d StartPoint
    {
      get
      {
        if (!HasStartPoint)
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The curve has no start point");
        return EvaluatePoint(GetInterval().LowerBound);
      }
    }

    public virtual Point2d EndPoint
    {
      get
      {
        if (!HasEndPoint)
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The curve has no end point");
        return EvaluatePoint(GetInterval().UpperBound);
      }
    }

    public bool IsClosed()
    {
      return IsClosed(Tolerance.Global);
    }

    public virtual bool IsClosed(Tolerance tolerance)
    {
      return HasStartPoint && HasEndPoint && StartPoint.IsEqualTo(EndPoint, tolerance);
    }

    public bool IsOn(double parameter)
    {
      return GetInterval().Contains(parameter);
    }

    public bool IsOn(Point2d point)
    {
      return IsOn(point, out double parameter, Tolerance.Global);
    }

    public bool IsOn(Point2d point, Tolerance tolerance)
    {
      return IsOn(point, out double parameter, tolerance);
    }

    public bool IsOn(Point2d point, out double parameter)
    {
      return IsOn(point, out parameter, Tolerance.Global);
    }

    public bool IsOn(Point2d point, out double parameter, Tolerance tolerance)
    {
      parameter = GetParameterOf(point);
      return EvaluatePoint(parameter).IsEqualTo(point, tolerance);
    }
  }

  // A curve of space: the points EvaluatePoint gives over the parameters of GetInterval.
  public abstract class Curve3d : Entity3d
  {
    public abstract Interval GetInterval();

    public abstract Point3d EvaluatePoint(double parameter);

    // The parameter of the curve's point nearest to the given one.
    public virtual double GetParameterOf(Point3d point)
    {
      Interval interval = GetInterval();
      return Ge.Minimum(t => (EvaluatePoint(t) - point).LengthSqrd, interval.LowerBound, interval.UpperBound);
    }

    public virtual bool HasStartPoint
    {
      get { return GetInterval().IsBoundedBelow; }
    }

    public virtual bool HasEndPoint
    {
      get { return GetInterval().IsBoundedAbove; }
    }

    public virtual Point3d StartPoint
    {
      get
      {
        if (!HasStartPoint)
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The curve has no start point");
        return EvaluatePoint(GetInterval().LowerBound);
      }
    }

    public virtual Point3d EndPoint
    {
      get
      {
        if (!HasEndPoint)
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The curve has no end point");
        return EvaluatePoint(GetInterval().UpperBound);
      }
    }

    public virtual bool IsClosed()
    {
      return HasStartPoint && HasEndPoint && StartPoint.IsEqualTo(EndPoint);
    }

    public bool IsOn(double parameter)
    {
      return GetInterval().Contains(parameter);
    }

    public bool IsOn(Point3d point)
    {
      return EvaluatePoint(GetParameterOf(point)).IsEqualTo(point);
    }
  }

  public abstract class PointEntity2d : Entity2d
  {
  }

  public abstract class PointEntity3d : Entity3d
  {
  }

  public class PointOnCurve2d : PointEntity2d
  {
    private readonly Curve2d curve;
    private readonly double parameter;

    internal PointOnCurve2d(Curve2d curve, double parameter)
    {
      this.curve = curve;
      this.parameter = parameter;
    }

    public Point2d Point
    {
      get { return curve.EvaluatePoint(parameter); }
    }
  }

  public class PointOnCurve3d : PointEntity3d
  {
    private readonly Curve3d curve;
    private readonly double parameter;

    internal PointOnCurve3d(Curve3d curve, double parameter)
    {
      this.curve = curve;
      this.parameter = parameter;
    }

    public Point3d Point
    {
      get { return curve.EvaluatePoint(parameter); }
    }
  }

  public class PointOnSurface : PointEntity3d
  {
    private readonly Surface surface;

    internal PointOnSurface(Surface surface, Point2d parameter)
    {
      this.surface = surface;
      Parameter = parameter;
    }

    public Point2d Parameter { get; }

    public Point3d GetPoint()
    {
      return surface.EvaluatePoint(Parameter);
    }

    public Point3d GetPoint(Point2d parameter)
    {
      return surface.EvaluatePoint(parameter);
    }
  }
}
