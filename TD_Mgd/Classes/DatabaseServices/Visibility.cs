/*
 * Visibility state, where Visible is 0 and so the default, and Invisible is 1.
 */
namespace Teigha.DatabaseServices
{
  public enum Visibility
  {
    Invisible = 1,
    Visible = 0,
  }
}
