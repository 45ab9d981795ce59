// Stand-in for Teigha.Geometry.Tolerance of the Teigha .NET engine (TD_Mgd): how far apart two points, and two
// vectors, may be and still be equal.
namespace Teigha.Geometry
{
  public struct Tolerance
  {
    public Tolerance(double equalVector, double equalPoint)
    {
      EqualVector = equalVector;
      EqualPoint = equalPoint;
    }

    public static Tolerance Global
    {
      get { return new Tolerance(1e-10, 1e-10); }
    }

    public double EqualPoint { get; }

    public double EqualVector { get; }
  }
}
