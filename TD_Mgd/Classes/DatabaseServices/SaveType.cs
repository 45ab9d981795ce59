/*
 * Save format choices; NoSave is -1 and the others run from 0 to 2.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDb::SaveType")]
  public enum SaveType
  {
    Save14 = 2,
    Save13 = 1,
    Save12 = 0,
    NoSave = -1,
  }
}
