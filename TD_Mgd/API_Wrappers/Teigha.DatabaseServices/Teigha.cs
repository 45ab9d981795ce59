/*
 * Declares the event-handler delegate shapes and the status and operation enums for external
 * references, plus the bit flags that describe a command's behavior. It holds type declarations
 * only, with no logic.
 */
namespace Teigha.DatabaseServices {
  using Teigha.Geometry;
  using Teigha.Runtime;
  using System;
  using Teigha.GraphicsInterface;
  using Teigha.GraphicsSystem;
  using Teigha.BoundaryRepresentation;

  public delegate void XrefComandeeredEventHandler(object sender, XrefComandeeredEventArgs e);
  public delegate void XrefBeginOperationEventHandler(object sender, XrefBeginOperationEventArgs e);
  public delegate void XrefSubCommandStartEventHandler(object sender, XrefVetoableSubCommandEventArgs e);
  public delegate void XrefSubCommandAbortedEventHandler(object sender, XrefSubCommandEventArgs e);
  public delegate void XrefPreXrefLockFileEventHandler(object sender, XrefPreXrefLockFileEventArgs e);
  public delegate void WblockNoticeEventHandler(object sender, WblockNoticeEventArgs e);
  public delegate void XrefRedirectedEventHandler(object sender, XrefRedirectedEventArgs e);
  /// <summary>
  /// Values run 0 through 5 with NotAnXref at 0, so an unset XrefStatus field reads as NotAnXref.
  /// </summary>
  public enum XrefStatus {
    NotAnXref = 0,
    Resolved = 1,
    Unloaded = 2,
    Unreferenced = 3,
    FileNotFound = 4,
    Unresolved = 5
  }

  public enum XrefNotificationStatus {
    None = 0,
    ResolvedMatch = 1,
    ResolvedElsewhere = 2,
    ResolvedWithUpdate = 3,
    ResolvedUpdateAvailable = 4
  }

  public enum XrefOperation {
    XrefAttachOperation = 0,
    XrefBindOperation = 1,
    XrefDetachOperation = 2,
    XrefOverlayOperation = 3,
    XrefPathOperation = 4,
    XrefReloadOperation = 5,
    XrefResolveOperation = 6,
    XrefUnloadOperation = 7,
    /// <summary>
    /// XrefXBindOperation shares the value 1 with XrefBindOperation, so the two compare equal and a
    /// switch cannot have a separate case for each.
    /// </summary>
    XrefXBindOperation = 1
  }
}
namespace Teigha.Runtime {
  using System;
  /// <summary>
  /// Every member except Modal is a single bit, so members combine with bitwise OR; for example,
  /// Transparent | UsePickSet is 3.
  /// </summary>
  [Flags]
  public enum CommandFlags
  {
    /// <summary>
    /// Modal is 0, so it means no bits are set, and HasFlag(Modal) is true for every value.
    /// </summary>
    Modal = 0,
    Transparent = 1,
    UsePickSet = 2,
    Redraw = 4,
    NoPerspective = 8,
    NoMultiple = 0x10,
    NoTileMode = 0x20,
    NoPaperSpace = 0x40,
    PlotOnly = 0x80,
    NoOem = 0x100,
    Undefined = 0x200,
    InProgress = 0x400,
    Defun = 0x800,
    NoInternalLock = 0x20000,
    NoNewStack = 0x10000,
    DocExclusiveLock = 0x100000,
    DocReadLock = 0x80000,
    Session = 0x200000,
    Interruptible = 0x400000,
    NoHistory = 0x800000,
    NoUndoMarker = 0x1000000,
    NoBlockEditor = 0x2000000,
    NoActionRecording = 0x4000000,
    ActionMacro = 0x8000000
  }
}
