/*
 * Multiline justification choices: Top is 0, Zero is 1, Bottom is 2.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("Mline::MlineJustification")]
  public enum MlineJustification
  {
    Bottom = 2,
    Zero = 1,
    Top = 0,
  }
}
