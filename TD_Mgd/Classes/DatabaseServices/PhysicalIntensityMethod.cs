/*
 * Light intensity measures: PeakIntensity 0, Flux 1, Illuminance 2.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbLight::PhysicalIntensityMethod")]
  public enum PhysicalIntensityMethod
  {
    Illuminance = 2,
    Flux = 1,
    PeakIntensity = 0,
  }
}
