// Stand-in for Teigha.Runtime.Exception and Teigha.Runtime.ErrorStatus of the Teigha .NET engine (TD_Mgd): the error
// the engine throws, carrying its status.
namespace Teigha.Runtime
{
  public enum ErrorStatus
  {
    /// <summary>
    /// Only the statuses used here are declared. Their numbers follow from their order in this
    /// stub, not from the engine's numbering, so compare statuses by name, never by number.
    /// </summary>
    OK = 0,
    // The input does not define what was asked for (e.g. a plane from three points on one line).
    InvalidInput,
    // What was asked for needs a module that is not loaded here (the modeler).
    NotApplicable,
    // The operation is not served through the DWG API (TD_Mgd's Module1 throws it).
    NotSupportedInDwgApi,
    // The database's own errors: an object changed while not open for write, opened after it was erased, a name
    // or key that is not there or is there already, an object that is in a database already or not yet, an id
    // or index that names nothing, a file that can't be opened or is no drawing of the stand-in.
    NotOpenForWrite,
    WasErased,
    KeyNotFound,
    DuplicateKey,
    DuplicateRecordName,
    InvalidSymbolTableName,
    AlreadyInDb,
    NotInDatabase,
    NullObjectId,
    WrongObjectType,
    InvalidIndex,
    InvalidExtents,
    CantOpenFile,
    BadDwgHeader,
    NoActiveTransactions,
    // A curve whose points coincide; an entity with no geometry to measure; a curve that can't be made of the data
    // given; an image file that can't be opened.
    DegenerateGeometry,
    NullExtents,
    GeneralModelingFailure,
    FileAccessErr,
    // A value out of its range (a dimension's scale below zero, its text height zero or less).
    MustBeNonNegative,
    MustBePositive,
  }

  // Its message is the status's name with an "e" before it (eNotApplicable), as the engine's is, where no other
  // message is given.
  public class Exception : System.Exception
  {
    public Exception(ErrorStatus errorStatus)
      : this(errorStatus, "e" + errorStatus)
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
