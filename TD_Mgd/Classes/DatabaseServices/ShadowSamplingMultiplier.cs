/*
 * Shadow sampling multipliers as ordinal codes from 0 to 5; the stored value is an index rather
 * than the factor, so SamplingMultiplierOneHalf is 3.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbMentalRayRenderSettings::ShadowSamplingMultiplier")]
  public enum ShadowSamplingMultiplier
  {
    SamplingMultiplierTwo = 5,
    SamplingMultiplierOne = 4,
    SamplingMultiplierOneHalf = 3,
    SamplingMultiplierOneFourth = 2,
    SamplingMultiplierOneEighth = 1,
    SamplingMultiplierZero = 0,
  }
}
