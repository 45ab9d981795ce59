// Stand-in for Teigha.Runtime.Exception and Teigha.Runtime.ErrorStatus of the Teigha .NET engine (TD_Mgd): the error
// the engine throws, carrying its status.
namespace Teigha.Runtime
{
  public enum ErrorStatus
  {
    OK = 0,
    // The input does not define what was asked for (e.g. a plane from three points on one line).
    InvalidInput,
    // What was asked for needs a module that is not loaded here (the modeler).
    NotApplicable,
    // The operation is not served through the DWG API (006's Module1 throws it).
    NotSupportedInDwgApi,
  }

  public class Exception : System.Exception
  {
    public Exception(ErrorStatus errorStatus)
      : this(errorStatus, errorStatus.ToString())
    {
    }

    public Exception(ErrorStatus errorStatus, string message)
      : base(message)
    {
      ErrorStatus = errorStatus;
    }

    public ErrorStatus ErrorStatus { get; }
  }
}
