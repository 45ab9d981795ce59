/*
 * Delegate signatures for the _BraratiaWorkspaceEvents events whose delegate names carry that
 * prefix. String parameters are marshaled as COM BSTRs through MarshalAs(UnmanagedType.BStr).
 */
namespace LanlaZa {
    using System.Runtime.InteropServices;

    public delegate void _BraratiaWorkspaceEvents_BeginSaveEventHandler([MarshalAs(UnmanagedType.BStr)] string FileName);

    public delegate void _BraratiaWorkspaceEvents_EndSaveEventHandler([MarshalAs(UnmanagedType.BStr)] string FileName);

    public delegate void _BraratiaWorkspaceEvents_BeginCommandEventHandler([MarshalAs(UnmanagedType.BStr)] string CommandName);

    public delegate void _BraratiaWorkspaceEvents_EndCommandEventHandler([MarshalAs(UnmanagedType.BStr)] string CommandName);

    public delegate void _BraratiaWorkspaceEvents_BeginLispEventHandler([MarshalAs(UnmanagedType.BStr)] string FirstLine);

    /// <summary>
    /// EndLisp and LispCanceled take no arguments; of the Lisp callbacks, only BeginLisp receives a
    /// string (FirstLine).
    /// </summary>
    public delegate void _BraratiaWorkspaceEvents_EndLispEventHandler();

    public delegate void _BraratiaWorkspaceEvents_LispCanceledEventHandler();

    public delegate void _BraratiaWorkspaceEvents_BeginPlotEventHandler([MarshalAs(UnmanagedType.BStr)] string DrawingName);

    public delegate void _BraratiaWorkspaceEvents_EndPlotEventHandler([MarshalAs(UnmanagedType.BStr)] string DrawingName);

    /// <summary>
    /// This signature matches WindowMovedOrResizedEventHandler, so one method can be attached to
    /// both the workspace event and the document event.
    /// </summary>
    public delegate void _BraratiaWorkspaceEvents_WindowMovedOrResizedEventHandler(int HWNDFrame, bool bMoved);

    public delegate void _BraratiaWorkspaceEvents_WindowChangedEventHandler(WindowState vicWindowState);
}
