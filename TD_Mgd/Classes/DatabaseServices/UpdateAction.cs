/*
 * Update actions: None 0, Ignore 1, UpdateRequired 2.
 */
namespace Teigha.DatabaseServices
{
  public enum UpdateAction
  {
    UpdateRequired = 2,
    Ignore = 1,
    None = 0,
  }
}
