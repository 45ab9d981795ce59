// Stand-in for Teigha.Geometry.NurbCurve2d, NurbCurve3d and NurbCurve3dData of the Teigha .NET engine (TD_Mgd): the
// non-uniform rational B-spline curve of its degree, knots, control points and (when rational) weights, and the fit
// data (points it passes through, end tangents) that define it when it is made from them.
using System;
using System.Collections.Generic;

namespace Teigha.Geometry
{
  // A NURBS curve of the plane: the callers have one only from the modeler.
  public class NurbCurve2d : SplineEntity2d
  {
    internal NurbCurve2d()
    {
    }

    public override Interval GetInterval()
    {
      throw Ge.ModelerNeeded();
    }

    public override Point2d EvaluatePoint(double parameter)
    {
      throw Ge.ModelerNeeded();
    }
  }

  public struct NurbCurve3dData
  {
    internal NurbCurve3dData(KnotCollection knots, Point3dCollection controlPoints)
    {
      Knots = knots;
      ControlPoints = controlPoints;
    }

    public KnotCollection Knots { get; }

    public Point3dCollection ControlPoints { get; }
  }

  public class NurbCurve3d : SplineEntity3d
  {
    private int degree;
    private double[] knots = new double[0];
    private Point3d[] controlPoints = new Point3d[0];
    // Null while the curve is not rational.
    private double[] weights;
    // Null when the curve has no fit data; a zero tangent is one not given.
    private List<Point3d> fitPoints;
    private Vector3d startTangent;
    private Vector3d endTangent;

    // A curve not defined yet.
    public NurbCurve3d()
    {
    }

    // The segment as a curve of degree 1.
    public NurbCurve3d(LineSegment3d line)
    {
      degree = 1;
      knots = new double[] { 0, 0, 1, 1 };
      controlPoints = new Point3d[] { line.StartPoint, line.EndPoint };
    }

    // The elliptical arc as a rational curve of degree 2, a piece for each quarter turn or less; its parameter is the
    // arc's angle. The ellipse is the affine image of the unit circle, whose arcs of angle a have their middle
    // control point at distance 1 / cos(a / 2) from the center and weight cos(a / 2).
    public NurbCurve3d(EllipticalArc3d arc)
    {
      double start = arc.startAngle, sweep = arc.endAngle - arc.startAngle;
      int pieces = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 2) - 1e-9));
      double step = sweep / pieces, w = Math.Cos(step / 2);
      Func<double, double, Point3d> map = (x, y) =>
        arc.center + arc.majorRadius * x * arc.majorAxis + arc.minorRadius * y * arc.minorAxis;
      degree = 2;
      controlPoints = new Point3d[2 * pieces + 1];
      weights = new double[2 * pieces + 1];
      knots = new double[2 * pieces + 4];
      for (int i = 0; i <= pieces; i++)
      {
        double a = start + i * step;
        controlPoints[2 * i] = map(Math.Cos(a), Math.Sin(a));
        weights[2 * i] = 1;
        if (i < pieces)
        {
          controlPoints[2 * i + 1] = map(Math.Cos(a + step / 2) / w, Math.Sin(a + step / 2) / w);
          weights[2 * i + 1] = w;
        }
        knots[2 * i + 1] = knots[2 * i + 2] = a;
      }
      knots[0] = start;
      knots[knots.Length - 1] = start + sweep;
    }

    // The curve of the degree with the knots, control points and weights (none for a curve that is not rational).
    public NurbCurve3d(int degree, KnotCollection knots, Point3dCollection controlPoints, DoubleCollection weights,
      bool isPeriodic)
    {
      this.degree = degree;
      this.knots = new List<double>(knots).ToArray();
      this.controlPoints = new List<Point3d>(controlPoints).ToArray();
      this.weights = weights == null || weights.Count == 0 ? null : new List<double>(weights).ToArray();
    }

    // The cubic curve through the fit points.
    public NurbCurve3d(Point3dCollection fitPoints)
      : this(fitPoints, new Vector3d(), new Vector3d(), false, false)
    {
    }

    // The cubic curve through the fit points, with the tangents at its ends where they are defined.
    public NurbCurve3d(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent, bool startTangentDefined,
      bool endTangentDefined)
    {
      SetFitData(fitPoints, startTangentDefined ? startTangent : new Vector3d(),
        endTangentDefined ? endTangent : new Vector3d());
    }

    public NurbCurve3dData DefinitionData
    {
      get
      {
        KnotCollection knotCollection = new KnotCollection();
        foreach (double knot in knots)
          knotCollection.Add(knot);
        return new NurbCurve3dData(knotCollection, new Point3dCollection(controlPoints));
      }
    }

    public override Interval GetInterval()
    {
      Defined();
      return new Interval(knots[degree], knots[controlPoints.Length], Tolerance.Global.EqualVector);
    }

    public override Point3d EvaluatePoint(double parameter)
    {
      Defined();
      int span = Span(parameter);
      double[] basis = Basis(span, parameter);
      Vector3d sum = new Vector3d();
      double weight = 0;
      for (int i = 0; i <= degree; i++)
      {
        int j = span - degree + i;
        double w = basis[i] * (weights == null ? 1 : weights[j]);
        sum += w * controlPoints[j].GetAsVector();
        weight += w;
      }
      return Point3d.Origin + sum / weight;
    }

    private void Defined()
    {
      if (controlPoints.Length == 0)
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The curve is not defined");
    }

    // The knot span [knots[s], knots[s + 1]) that holds the parameter.
    private int Span(double u)
    {
      int last = controlPoints.Length - 1;
      if (u >= knots[last + 1])
        return last;
      int span = degree;
      while (span < last && u >= knots[span + 1])
        span++;
      return span;
    }

    // The B-spline basis functions of the degree that are not zero on the span, at the parameter (Cox-de Boor).
    private double[] Basis(int span, double u)
    {
      double[] n = new double[degree + 1], left = new double[degree + 1], right = new double[degree + 1];
      n[0] = 1;
      for (int j = 1; j <= degree; j++)
      {
        left[j] = u - knots[span + 1 - j];
        right[j] = knots[span + j] - u;
        double saved = 0;
        for (int r = 0; r < j; r++)
        {
          double temp = n[r] / (right[r + 1] + left[j - r]);
          n[r] = saved + right[r + 1] * temp;
          saved = left[j - r] * temp;
        }
        n[j] = saved;
      }
      return n;
    }

    // Makes the curve rational, each control point of the weight; a curve rational already stays as it is.
    public void MakeRational(double weight)
    {
      if (weights != null)
        return;
      weights = new double[controlPoints.Length];
      for (int i = 0; i < weights.Length; i++)
        weights[i] = weight;
    }

    public void SetFitData(Point3dCollection fitPoints, Vector3d startTangent, Vector3d endTangent)
    {
      this.fitPoints = new List<Point3d>(fitPoints);
      this.startTangent = startTangent;
      this.endTangent = endTangent;
      Interpolate();
    }

    private List<Point3d> FitPoints
    {
      get
      {
        if (fitPoints == null)
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "The curve has no fit data");
        return fitPoints;
      }
    }

    public Point3d GetFitPointAt(int index)
    {
      return FitPoints[index];
    }

    public void SetFitPointAt(int index, Point3d point)
    {
      FitPoints[index] = point;
      Interpolate();
    }

    public void AddFitPointAt(int index, Point3d point)
    {
      FitPoints.Insert(index, point);
      Interpolate();
    }

    public void DeleteFitPointAt(int index)
    {
      FitPoints.RemoveAt(index);
      Interpolate();
    }

    // The tangents at the start and at the end (zero where not given).
    public Vector3d[] GetFitTangents()
    {
      _ = FitPoints;
      return new Vector3d[] { startTangent, endTangent };
    }

    public void SetFitTangents(Vector3d startTangent, Vector3d endTangent)
    {
      _ = FitPoints;
      this.startTangent = startTangent;
      this.endTangent = endTangent;
      Interpolate();
    }

    // Drops the fit data; the curve stays as it is.
    public void PurgeFitData()
    {
      fitPoints = null;
      startTangent = endTangent = new Vector3d();
    }

    // The cubic curve through the fit points Q0..Qn at their chord-length parameters u0..un, which are its knots (the
    // end ones four times). Its second and last but one control points give the tangents at the ends: the given
    // ones as unit vectors, else those of the parabola through the three fit points at that end (Bessel's), or of
    // the chord for two fit points. The other control points solve C(uk) = Qk at the inner fit points.
    private void Interpolate()
    {
      int n = fitPoints.Count - 1;
      if (n < 1)
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "A curve needs two fit points at least");
      double[] u = new double[n + 1];
      for (int k = 1; k <= n; k++)
      {
        u[k] = u[k - 1] + fitPoints[k].DistanceTo(fitPoints[k - 1]);
        if (u[k] - u[k - 1] <= Tolerance.Global.EqualPoint)
          throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput, "Two fit points in a row are one");
      }
      Vector3d d0 = startTangent.IsZeroLength() ? Bessel(0, 1, 2, u) : startTangent.GetNormal();
      Vector3d dn = endTangent.IsZeroLength() ? Bessel(n, n - 1, n - 2, u) : endTangent.GetNormal();

      degree = 3;
      weights = null;
      knots = new double[n + 7];
      for (int i = 0; i < 4; i++)
      {
        knots[i] = u[0];
        knots[n + 3 + i] = u[n];
      }
      for (int k = 1; k < n; k++)
        knots[3 + k] = u[k];

      controlPoints = new Point3d[n + 3];
      controlPoints[0] = fitPoints[0];
      controlPoints[1] = fitPoints[0] + (u[1] - u[0]) / 3 * d0;
      controlPoints[n + 1] = fitPoints[n] - (u[n] - u[n - 1]) / 3 * dn;
      controlPoints[n + 2] = fitPoints[n];
      if (n < 2)
        return;

      // Unknowns P2..Pn; the equation of Qk (k = 1..n-1) holds P(k)..P(k+2), with the known P1 and P(n+1) moved right.
      int size = n - 1;
      double[,] a = new double[size, size];
      Vector3d[] b = new Vector3d[size];
      for (int k = 1; k < n; k++)
      {
        double[] basis = Basis(3 + k, u[k]);
        b[k - 1] = fitPoints[k].GetAsVector();
        for (int i = 0; i < 4; i++)
        {
          int j = k + i;
          if (j >= 2 && j <= n)
            a[k - 1, j - 2] = basis[i];
          else
            b[k - 1] -= basis[i] * controlPoints[j].GetAsVector();
        }
      }
      Vector3d[] solution = Solve(a, b);
      for (int j = 2; j <= n; j++)
        controlPoints[j] = Point3d.Origin + solution[j - 2];
    }

    // The derivative at fit point k of the parabola through fit points k, k1, k2 (k1 next to k) at their parameters;
    // for two fit points, of the chord.
    private Vector3d Bessel(int k, int k1, int k2, double[] u)
    {
      if (k2 < 0 || k2 >= fitPoints.Count)
        return (fitPoints[k1] - fitPoints[k]) / (u[k1] - u[k]);
      double h0 = u[k1] - u[k], h1 = u[k2] - u[k1];
      return (fitPoints[k1] - fitPoints[k]) * ((h0 + h1) / (h0 * h1)) - (fitPoints[k2] - fitPoints[k]) * (h0 / (h1 * (h0 + h1)));
    }

    // Gaussian elimination with partial pivoting, for the three coordinates at once.
    private static Vector3d[] Solve(double[,] a, Vector3d[] b)
    {
      int size = b.Length;
      for (int column = 0; column < size; column++)
      {
        int pivot = column;
        for (int row = column + 1; row < size; row++)
          if (Math.Abs(a[row, column]) > Math.Abs(a[pivot, column]))
            pivot = row;
        for (int k = 0; k < size; k++)
        {
          double swap = a[column, k];
          a[column, k] = a[pivot, k];
          a[pivot, k] = swap;
        }
        Vector3d swapB = b[column];
        b[column] = b[pivot];
        b[pivot] = swapB;
        for (int row = column + 1; row < size; row++)
        {
          double f = a[row, column] / a[column, column];
          for (int k = column; k < size; k++)
            a[row, k] -= f * a[column, k];
          b[row] -= f * b[column];
        }
      }
      Vector3d[] x = new Vector3d[size];
      for (int row = size - 1; row >= 0; row--)
      {
        Vector3d sum = b[row];
        for (int k = row + 1; k < size; k++)
          sum -= a[row, k] * x[k];
        x[row] = sum / a[row, row];
      }
      return x;
    }
  }
}
