/*
 * One security algorithm member, RC4, with a fixed numeric identifier.
 */
namespace Teigha.DatabaseServices
{
  public enum SecurityAlgorithm
  {
    RC4 = 26625,
  }
}
