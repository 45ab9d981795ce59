/*
 * Text parsing options, with ParseOptionNone as the default value 0.
 */
namespace Teigha.DatabaseServices
{
  public enum ParseOption
  {
    PreserveMtextFormat = 2,
    SetDefaultFormat = 1,
    ParseOptionNone = 0,
  }
}
