/*
 * Ways to move multileader points, with MoveAllPoints as the default 0.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbMLeader::MoveType")]
  public enum MoveType
  {
    MoveContentAndDoglegPoints = 2,
    MoveAllExceptArrowHeaderPoints = 1,
    MoveAllPoints = 0,
  }
}
