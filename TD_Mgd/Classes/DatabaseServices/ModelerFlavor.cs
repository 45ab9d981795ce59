/*
 * Modeler flavor levels, from Full at 0 to ObjectsOnly at 2.
 */
namespace Teigha.DatabaseServices
{
  public enum ModelerFlavor
  {
    ObjectsOnly = 2,
    RegionsOnly = 1,
    Full = 0,
  }
}
