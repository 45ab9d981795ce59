// Stand-in for Teigha.DatabaseServices.Spline, NurbsData and FitData of the Teigha .NET engine (TD_Mgd): a NURBS curve
// given by its degree, control points, knots and weights (NurbsData), or by the points it passes through with its
// end tangents (FitData), from which the stand-in makes the cubic curve through them (Teigha.Geometry.NurbCurve3d).
// Changing the control points, weights or knots drops the fit data. A curve that is not rational has no weights:
// WeightAt gives -1 for it; a rational one needs a weight for each control point (eGeneralModelingFailure). Raising
// the degree needs the modeler's algorithms (eNotApplicable).
using System;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Spline : Curve
  {
    private int degree;
    private bool rational;
    private bool closed;
    private bool periodic;
    private List<Point3d> controlPoints = new List<Point3d>();
    private List<double> knots = new List<double>();
    private List<double> weights = new List<double>();
    private double controlPointTolerance = Tolerance.Global.EqualPoint;
    private double knotTolerance = Tolerance.Global.EqualVector;
    // Null while the spline has no fit data.
    private List<Point3d> fitPoints;
    private Vector3d startFitTangent;
    private Vector3d endFitTangent;
    private double fitTolerance;

    public Spline()
    {
    }

    // The cubic spline through the fit points (the stand-in makes cubic ones only).
    public Spline(Point3dCollection point, int order, double fitTolerance)
    {
      this.fitTolerance = fitTolerance;
      SetFit(new List<Point3d>(point), new Vector3d(), new Vector3d());
    }

    public Spline(int degree, bool rational, bool closed, bool periodic, Point3dCollection controlPoints,
      DoubleCollection knots, DoubleCollection weights, double controlPointTolerance, double knotTolerance)
    {
      NurbsData = new NurbsData(degree, rational, closed, periodic, controlPoints, knots, weights, controlPointTolerance,
        knotTolerance);
    }

    public int Degree
    {
      get { return degree; }
    }

    public bool IsRational
    {
      get { return rational; }
    }

    public override bool IsPeriodic
    {
      get { return periodic; }
    }

    public bool IsNull
    {
      get { return controlPoints.Count == 0; }
    }

    public int NumControlPoints
    {
      get { return controlPoints.Count; }
    }

    public bool HasFitData
    {
      get { return fitPoints != null; }
    }

    public int NumFitPoints
    {
      get { return fitPoints == null ? 0 : fitPoints.Count; }
    }

    public Vector3d StartFitTangent
    {
      get { return startFitTangent; }
    }

    public Vector3d EndFitTangent
    {
      get { return endFitTangent; }
    }

    public double FitTolerance
    {
      get { return fitTolerance; }
      set { fitTolerance = value; }
    }

    // Whether the control points lie in one plane (those on one line do).
    public bool IsPlanar
    {
      get
      {
        Vector3d normal = new Vector3d();
        for (int i = 2; i < controlPoints.Count && normal.IsZeroLength(); i++)
          normal = (controlPoints[1] - controlPoints[0]).CrossProduct(controlPoints[i] - controlPoints[0]);
        if (normal.IsZeroLength())
          return true;
        normal = normal.GetNormal();
        return controlPoints.TrueForAll(p => Math.Abs((p - controlPoints[0]).DotProduct(normal)) <= controlPointTolerance);
      }
    }

    public NurbsData NurbsData
    {
      get
      {
        return new NurbsData(degree, rational, closed, periodic, new Point3dCollection(controlPoints.ToArray()),
          new DoubleCollection(knots.ToArray()), new DoubleCollection(weights.ToArray()), controlPointTolerance, knotTolerance);
      }
      set
      {
        if (value.Rational && value.GetWeights().Count != value.GetControlPoints().Count)
          throw new Runtime.Exception(ErrorStatus.GeneralModelingFailure);
        degree = value.Degree;
        rational = value.Rational;
        closed = value.Closed;
        periodic = value.Periodic;
        controlPoints = new List<Point3d>(value.GetControlPoints());
        knots = new List<double>(value.GetKnots());
        weights = rational ? new List<double>(value.GetWeights()) : new List<double>();
        controlPointTolerance = value.ControlPointTolerance;
        knotTolerance = value.KnotTolerance;
        fitPoints = null;
      }
    }

    public FitData FitData
    {
      get
      {
        return new FitData(degree, fitTolerance, startFitTangent, endFitTangent,
          new Point3dCollection(fitPoints == null ? new Point3d[0] : fitPoints.ToArray()));
      }
      set
      {
        fitTolerance = value.FitTolerance;
        SetFit(new List<Point3d>(value.GetFitPoints()), value.StartTangent, value.EndTangent);
      }
    }

    private void SetFit(List<Point3d> points, Vector3d startTangent, Vector3d endTangent)
    {
      // The fit tolerance is not used here: the curve always passes exactly through every fit
      // point, whereas the engine interpolates exactly only when the tolerance is zero and
      // otherwise lets the curve pass within that distance of the points.
      NurbCurve3dData data = new NurbCurve3d(new Point3dCollection(points.ToArray()), startTangent, endTangent,
        !startTangent.IsZeroLength(), !endTangent.IsZeroLength()).DefinitionData;
      degree = 3;
      rational = closed = periodic = false;
      controlPoints = new List<Point3d>(data.ControlPoints);
      knots = new List<double>(data.Knots);
      weights = new List<double>();
      fitPoints = points;
      startFitTangent = startTangent;
      endFitTangent = endTangent;
    }

    private static void CheckIndex<T>(List<T> list, int index)
    {
      if (list == null || index < 0 || index >= list.Count)
        throw new Runtime.Exception(ErrorStatus.InvalidIndex);
    }

    public Point3d GetFitPointAt(int index)
    {
      CheckIndex(fitPoints, index);
      return fitPoints[index];
    }

    public void SetFitPointAt(int index, Point3d point)
    {
      CheckIndex(fitPoints, index);
      List<Point3d> points = new List<Point3d>(fitPoints);
      points[index] = point;
      SetFit(points, startFitTangent, endFitTangent);
    }

    public Point3d GetControlPointAt(int index)
    {
      CheckIndex(controlPoints, index);
      return controlPoints[index];
    }

    public void SetControlPointAt(int index, Point3d point)
    {
      CheckIndex(controlPoints, index);
      controlPoints[index] = point;
      fitPoints = null;
    }

    public double WeightAt(int index)
    {
      CheckIndex(controlPoints, index);
      return rational ? weights[index] : -1.0;
    }

    // Makes the spline rational (the other weights 1).
    public void SetWeightAt(int index, double weight)
    {
      CheckIndex(controlPoints, index);
      if (!rational)
      {
        rational = true;
        weights = controlPoints.ConvertAll(p => 1.0);
      }
      weights[index] = weight;
      fitPoints = null;
    }

    public void PurgeFitData()
    {
      fitPoints = null;
      startFitTangent = endFitTangent = new Vector3d();
    }

    // Inserts the knot at the parameter, the curve staying the same (Boehm's algorithm, on the weighted points of a
    // rational curve).
    public void InsertKnot(double param)
    {
      if (controlPoints.Count == 0 || param < knots[degree] || param > knots[controlPoints.Count])
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      int span = degree;
      while (span < controlPoints.Count - 1 && param >= knots[span + 1])
        span++;
      List<Point3d> points = new List<Point3d>();
      List<double> newWeights = new List<double>();
      for (int i = 0; i <= controlPoints.Count; i++)
      {
        int a = Math.Max(0, Math.Min(i, controlPoints.Count - 1)), b = Math.Max(0, i - 1);
        double alpha = i <= span - degree ? 1 : i > span ? 0 : (param - knots[i]) / (knots[i + degree] - knots[i]);
        double wa = Weight(a), wb = Weight(b), w = alpha * wa + (1 - alpha) * wb;
        Vector3d p = alpha * wa * controlPoints[a].GetAsVector() + (1 - alpha) * wb * controlPoints[b].GetAsVector();
        points.Add(Point3d.Origin + p / w);
        newWeights.Add(w);
      }
      controlPoints = points;
      if (rational)
        weights = newWeights;
      knots.Insert(span + 1, param);
      fitPoints = null;
    }

    private double Weight(int index)
    {
      return rational ? weights[index] : 1;
    }

    public void ElevateDegree(int newDegree)
    {
      if (newDegree > degree)
        throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    public override Curve3d GetGeCurve()
    {
      KnotCollection knotCollection = new KnotCollection();
      knots.ForEach(knotCollection.Add);
      return new NurbCurve3d(degree, knotCollection, new Point3dCollection(controlPoints.ToArray()),
        new DoubleCollection(weights.ToArray()), periodic);
    }

    public override void TransformBy(Matrix3d transform)
    {
      controlPoints = controlPoints.ConvertAll(p => p.TransformBy(transform));
      if (fitPoints != null)
        fitPoints = fitPoints.ConvertAll(p => p.TransformBy(transform));
      startFitTangent = startFitTangent.TransformBy(transform);
      endFitTangent = endFitTangent.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32(degree);
      filer.WriteBoolean(rational);
      filer.WriteBoolean(closed);
      filer.WriteBoolean(periodic);
      filer.WriteDouble(controlPointTolerance);
      filer.WriteDouble(knotTolerance);
      filer.WriteInt32(controlPoints.Count);
      controlPoints.ForEach(filer.WritePoint3d);
      filer.WriteInt32(knots.Count);
      knots.ForEach(filer.WriteDouble);
      filer.WriteInt32(weights.Count);
      weights.ForEach(filer.WriteDouble);
      filer.WriteInt32(fitPoints == null ? -1 : fitPoints.Count);
      fitPoints?.ForEach(filer.WritePoint3d);
      filer.WriteVector3d(startFitTangent);
      filer.WriteVector3d(endFitTangent);
      filer.WriteDouble(fitTolerance);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      degree = filer.ReadInt32();
      rational = filer.ReadBoolean();
      closed = filer.ReadBoolean();
      periodic = filer.ReadBoolean();
      controlPointTolerance = filer.ReadDouble();
      knotTolerance = filer.ReadDouble();
      controlPoints = new List<Point3d>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        controlPoints.Add(filer.ReadPoint3d());
      knots = new List<double>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        knots.Add(filer.ReadDouble());
      weights = new List<double>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        weights.Add(filer.ReadDouble());
      int fitCount = filer.ReadInt32();
      fitPoints = fitCount < 0 ? null : new List<Point3d>();
      for (; fitCount > 0; fitCount--)
        fitPoints.Add(filer.ReadPoint3d());
      startFitTangent = filer.ReadVector3d();
      endFitTangent = filer.ReadVector3d();
      fitTolerance = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }

  // The definition of a spline by its control points; the collections it gives are its own.
  public sealed class NurbsData
  {
    private readonly Point3dCollection controlPoints;
    private readonly DoubleCollection knots;
    private readonly DoubleCollection weights;

    public NurbsData(int degree, bool rational, bool closed, bool periodic, Point3dCollection controlPoints,
      DoubleCollection knots, DoubleCollection weights, double controlPointTolerance, double knotTolerance)
    {
      Degree = degree;
      Rational = rational;
      Closed = closed;
      Periodic = periodic;
      this.controlPoints = new Point3dCollection(new List<Point3d>(controlPoints).ToArray());
      this.knots = new DoubleCollection(new List<double>(knots).ToArray());
      this.weights = new DoubleCollection(new List<double>(weights ?? new DoubleCollection()).ToArray());
      ControlPointTolerance = controlPointTolerance;
      KnotTolerance = knotTolerance;
    }

    public int Degree { get; set; }

    public bool Rational { get; set; }

    public bool Closed { get; set; }

    public bool Periodic { get; set; }

    public double ControlPointTolerance { get; set; }

    public double KnotTolerance { get; set; }

    public Point3dCollection GetControlPoints()
    {
      return controlPoints;
    }

    public DoubleCollection GetKnots()
    {
      return knots;
    }

    public DoubleCollection GetWeights()
    {
      return weights;
    }

    public bool IsEqualTo(NurbsData other)
    {
      return !ReferenceEquals(other, null) && Degree == other.Degree && Rational == other.Rational && Closed == other.Closed
        && Periodic == other.Periodic && ControlPointTolerance == other.ControlPointTolerance
        && KnotTolerance == other.KnotTolerance && Same(controlPoints, other.controlPoints) && Same(knots, other.knots)
        && Same(weights, other.weights);
    }

    internal static bool Same<T>(IList<T> a, IList<T> b)
    {
      if (a.Count != b.Count)
        return false;
      for (int i = 0; i < a.Count; i++)
        if (!a[i].Equals(b[i]))
          return false;
      return true;
    }

    public override bool Equals(object obj)
    {
      return IsEqualTo(obj as NurbsData);
    }

    public override int GetHashCode()
    {
      return Degree ^ (controlPoints.Count * 397) ^ (knots.Count * 7919);
    }

    public static bool operator ==(NurbsData a, NurbsData b)
    {
      return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.IsEqualTo(b);
    }

    public static bool operator !=(NurbsData a, NurbsData b)
    {
      return !(a == b);
    }
  }

  // The definition of a spline by the points it passes through; the collection it gives is its own.
  public sealed class FitData
  {
    private readonly Point3dCollection fitPoints;

    public FitData()
      : this(3, 0, new Vector3d(), new Vector3d(), new Point3dCollection())
    {
    }

    public FitData(int degree, double fitTolerance, Vector3d startTangent, Vector3d endTangent, Point3dCollection fitPoints)
    {
      Degree = degree;
      FitTolerance = fitTolerance;
      StartTangent = startTangent;
      EndTangent = endTangent;
      this.fitPoints = new Point3dCollection(new List<Point3d>(fitPoints).ToArray());
    }

    public int Degree { get; set; }

    public double FitTolerance { get; set; }

    public Vector3d StartTangent { get; set; }

    public Vector3d EndTangent { get; set; }

    public bool TangentsExist
    {
      get { return !StartTangent.IsZeroLength() || !EndTangent.IsZeroLength(); }
    }

    public Point3dCollection GetFitPoints()
    {
      return fitPoints;
    }

    public bool IsEqualTo(FitData other)
    {
      return !ReferenceEquals(other, null) && Degree == other.Degree && FitTolerance == other.FitTolerance
        && StartTangent == other.StartTangent && EndTangent == other.EndTangent && NurbsData.Same(fitPoints, other.fitPoints);
    }

    public override bool Equals(object obj)
    {
      return IsEqualTo(obj as FitData);
    }

    public override int GetHashCode()
    {
      return Degree ^ (fitPoints.Count * 397);
    }

    public static bool operator ==(FitData a, FitData b)
    {
      return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.IsEqualTo(b);
    }

    public static bool operator !=(FitData a, FitData b)
    {
      return !(a == b);
    }
  }
}
