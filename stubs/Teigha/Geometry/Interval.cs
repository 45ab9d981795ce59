// Stand-in for Teigha.Geometry.Interval of the Teigha .NET engine (TD_Mgd): an interval of the real line (a curve's
// range of parameters), bounded or not on either side, with the tolerance its bounds are compared with.
using System;

namespace Teigha.Geometry
{
  public class Interval : Runtime.RXObject
  {
    // The whole real line.
    public Interval(double tolerance)
      : this(double.NegativeInfinity, double.PositiveInfinity, tolerance)
    {
    }

    public Interval(double lowerBound, double upperBound, double tolerance)
    {
      LowerBound = lowerBound;
      UpperBound = upperBound;
      Tolerance = tolerance;
    }

    public double LowerBound { get; }

    public double UpperBound { get; }

    internal double Tolerance { get; }

    internal bool IsBoundedBelow
    {
      get { return !double.IsNegativeInfinity(LowerBound); }
    }

    internal bool IsBoundedAbove
    {
      get { return !double.IsPositiveInfinity(UpperBound); }
    }

    internal bool Contains(double value)
    {
      return value >= LowerBound - Tolerance && value <= UpperBound + Tolerance;
    }

    // Whether the value, shifted by whole periods toward the interval, lands in it. The value to shift comes in
    // through the parameter as well as out (the engine's parameter is a C++/CLI reference): one below the interval
    // is moved up by the fewest periods that bring it to the lower bound or past it, one above moved down likewise,
    // and the shifted value goes out.
    public unsafe bool IsPeriodicallyOn(double period, out double value)
    {
      fixed (double* v = &value)
      {
        if (period > 0)
        {
          if (IsBoundedBelow && *v < LowerBound - Tolerance)
            *v += Math.Ceiling((LowerBound - *v) / period) * period;
          else if (IsBoundedAbove && *v > UpperBound + Tolerance)
            *v -= Math.Ceiling((*v - UpperBound) / period) * period;
        }
        return Contains(*v);
      }
    }

    public override string ToString()
    {
      return string.Format("[{0},{1}]", LowerBound, UpperBound);
    }
  }
}
