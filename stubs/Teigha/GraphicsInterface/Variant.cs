// Stand-in for Teigha.GraphicsInterface.Variant of the Teigha .NET engine (TD_Mgd): a value of a visual style's trait.
namespace Teigha.GraphicsInterface
{
  public class Variant : Runtime.RXObject
  {
    public Variant(double value)
    {
      Double = value;
    }

    public double Double { get; }
  }
}
