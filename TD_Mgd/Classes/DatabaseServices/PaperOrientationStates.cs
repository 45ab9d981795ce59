/*
 * Three-state paper orientation, where True is 0 and False is 1.
 */
namespace Teigha.DatabaseServices
{
  public enum PaperOrientationStates
  {
    False = 1,
    True = 0,
    NotApplicable = 2,
  }
}
