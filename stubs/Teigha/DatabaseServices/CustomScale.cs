// Stand-in for Teigha.DatabaseServices.CustomScale of the Teigha .NET engine (TD_Mgd): a plot scale as paper units to
// drawing units.
namespace Teigha.DatabaseServices
{
  public class CustomScale
  {
    public CustomScale(double numerator, double denominator)
    {
      Numerator = numerator;
      Denominator = denominator;
    }

    public double Numerator { get; }

    public double Denominator { get; }

    public double Scale
    {
      get { return Numerator / Denominator; }
    }

    public override string ToString()
    {
      return Numerator + ":" + Denominator;
    }
  }
}
