// Stand-in for Teigha.BoundaryRepresentation.Exception and ErrorStatus of the Teigha .NET engine (TD_Mgd): the error
// of a boundary representation, with its status (a path to a part that names no object, no part, or a part of
// another kind). The stand-in makes no boundary representation, so it throws none (see BrepEntity).
namespace Teigha.BoundaryRepresentation
{
  public enum ErrorStatus
  {
    NoObjectId,
    ObjectIdListTooShort,
    NullSubentityId,
    WrongSubentityId,
    ComplexSubentityIdNeeded,
  }

  public class Exception : System.Exception
  {
    public Exception(ErrorStatus errorStatus)
      : base("e" + errorStatus)
    {
      ErrorStatus = errorStatus;
    }

    public ErrorStatus ErrorStatus { get; }
  }
}
