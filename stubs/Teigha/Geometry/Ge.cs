// Part of the stand-in for Teigha.Geometry of the Teigha .NET engine (TD_Mgd): numeric helpers its types share.
using System;
using System.Collections.Generic;

namespace Teigha.Geometry
{
  internal static class Ge
  {
    // What the modeler (SpaModeler, which can't be had here) would have to answer.
    internal static Runtime.Exception ModelerNeeded()
    {
      return new Runtime.Exception(Runtime.ErrorStatus.NotApplicable, "This needs the modeler, which is not loaded");
    }

    // The angle brought into [from, from + 2pi).
    internal static double AngleFrom(double angle, double from)
    {
      double turn = 2 * Math.PI;
      angle = (angle - from) % turn;
      return from + (angle < 0 ? angle + turn : angle);
    }

    // Whether the angle lies on the arc from start to end (end - start <= 2pi), within eps.
    internal static bool OnArc(double angle, double start, double end, double eps)
    {
      double a = AngleFrom(angle, start - eps);
      return a <= end + eps;
    }

    // The parameter in [t0, t1] at which f is least: the least of samples, then golden-section search about it.
    internal static double Minimum(Func<double, double> f, double t0, double t1)
    {
      const int samples = 64;
      int best = 0;
      double bestValue = double.MaxValue;
      for (int i = 0; i <= samples; i++)
      {
        double value = f(t0 + (t1 - t0) * i / samples);
        if (value < bestValue)
        {
          bestValue = value;
          best = i;
        }
      }
      double step = (t1 - t0) / samples;
      return GoldenSection(f, Math.Max(t0, t0 + (best - 1) * step), Math.Min(t1, t0 + (best + 1) * step));
    }

    internal static double GoldenSection(Func<double, double> f, double a, double b)
    {
      double ratio = (Math.Sqrt(5) - 1) / 2;
      double c = b - ratio * (b - a), d = a + ratio * (b - a);
      double fc = f(c), fd = f(d);
      for (int i = 0; i < 200 && b - a > 1e-15 * (1 + Math.Abs(a) + Math.Abs(b)); i++)
      {
        if (fc < fd)
        {
          b = d;
          d = c;
          fd = fc;
          c = b - ratio * (b - a);
          fc = f(c);
        }
        else
        {
          a = c;
          c = d;
          fc = fd;
          d = a + ratio * (b - a);
          fd = f(d);
        }
      }
      return (a + b) / 2;
    }

    // The parameters in [t0, t1] where g, a signed distance, is zero within tol: where it changes sign between
    // samples (found by bisection) and where it touches zero at a local least of |g| (found by golden section).
    internal static List<double> Zeros(Func<double, double> g, double t0, double t1, double tol)
    {
      const int samples = 256;
      List<double> zeros = new List<double>();
      double[] t = new double[samples + 1], v = new double[samples + 1];
      for (int i = 0; i <= samples; i++)
      {
        t[i] = t0 + (t1 - t0) * i / samples;
        v[i] = g(t[i]);
      }
      for (int i = 0; i <= samples; i++)
      {
        if (Math.Abs(v[i]) <= tol)
          Add(zeros, t[i], t1 - t0);
        else if (i < samples && Math.Sign(v[i]) * Math.Sign(v[i + 1]) < 0)
          Add(zeros, Bisection(g, t[i], t[i + 1]), t1 - t0);
        if (i > 0 && i < samples && Math.Abs(v[i]) <= Math.Abs(v[i - 1]) && Math.Abs(v[i]) <= Math.Abs(v[i + 1]))
        {
          double m = GoldenSection(x => Math.Abs(g(x)), t[i - 1], t[i + 1]);
          if (Math.Abs(g(m)) <= tol)
            Add(zeros, m, t1 - t0);
        }
      }
      zeros.Sort();
      return zeros;
    }

    private static void Add(List<double> zeros, double t, double range)
    {
      foreach (double z in zeros)
        if (Math.Abs(z - t) <= 1e-9 * range)
          return;
      zeros.Add(t);
    }

    private static double Bisection(Func<double, double> g, double a, double b)
    {
      double ga = g(a);
      for (int i = 0; i < 200 && b - a > 1e-15 * (1 + Math.Abs(a) + Math.Abs(b)); i++)
      {
        double m = (a + b) / 2, gm = g(m);
        if (Math.Sign(gm) == Math.Sign(ga))
        {
          a = m;
          ga = gm;
        }
        else
          b = m;
      }
      return (a + b) / 2;
    }
  }
}
