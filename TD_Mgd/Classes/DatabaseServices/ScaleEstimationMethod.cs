/*
 * Scale estimation methods numbered 1 to 4; no member equals 0.
 */
namespace Teigha.DatabaseServices
{
  public enum ScaleEstimationMethod
  {
    ScaleEstMethodUserDefined = 2,
    ScaleEstMethodUnity = 1,
    ScaleEstMethodReferencePoint = 3,
    ScaleEstMethodPrismoidal = 4,
  }
}
