/*
 * Update directions SourceToData 1 and DataToSource 2; no member equals 0.
 */
namespace Teigha.DatabaseServices
{
  public enum UpdateDirection
  {
    DataToSource = 2,
    SourceToData = 1,
  }
}
