/*
 * Declares the workspace-wide events that add-in code can subscribe to, covering the document
 * lifecycle (New, Open, Save, Close), exit, commands, Lisp runs, plotting, modal dialogs, window
 * changes, file drops and tooltips. HostTypeAttribute ties the interface to a host type name. Each
 * event carries HostEventAttribute with its own number and HostEventMethodType.None. Events whose
 * delegate has the _BraratiaWorkspaceEvents_ prefix take their signatures from
 * _BraratiaWorkspaceEventsHandlers.
 */
namespace LanlaZa {
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    /// GuidAttribute fixes the COM interface identifier, so keep it unchanged for anything that
    /// refers to this interface by it.
    /// </summary>
    [GuidAttribute("8011C1D1-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa._BraratiaWorkspaceEvents")]
    public interface _BraratiaWorkspaceEvents {
        
        /// <summary>
        /// Numbering here starts at 2. Each number identifies its event rather than its position,
        /// so when events are reordered or inserted, keep each number with its own event.
        /// </summary>
        [HostEventAttribute(2, HostEventMethodType=HostEventMethodType.None)]
        event NewEventHandler New;
        
        [HostEventAttribute(3, HostEventMethodType=HostEventMethodType.None)]
        event OpenEventHandler Open;
        
        [HostEventAttribute(4, HostEventMethodType=HostEventMethodType.None)]
        event SaveEventHandler Save;
        
        [HostEventAttribute(5, HostEventMethodType=HostEventMethodType.None)]
        event CloseEventHandler Close;
        
        [HostEventAttribute(6, HostEventMethodType=HostEventMethodType.None)]
        event BeforeExitEventHandler BeforeExit;
        
        [HostEventAttribute(7, HostEventMethodType=HostEventMethodType.None)]
        event ExitEventHandler Exit;
        
        [HostEventAttribute(8, HostEventMethodType=HostEventMethodType.None)]
        event AddinRunEventHandler AddinRun;
        
        [HostEventAttribute(9, HostEventMethodType=HostEventMethodType.None)]
        event ReinitializeEventHandler Reinitialize;
        
        [HostEventAttribute(10, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_BeginSaveEventHandler BeginSave;
        
        [HostEventAttribute(11, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_EndSaveEventHandler EndSave;
        
        [HostEventAttribute(12, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_BeginCommandEventHandler BeginCommand;
        
        [HostEventAttribute(13, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_EndCommandEventHandler EndCommand;
        
        [HostEventAttribute(14, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_BeginLispEventHandler BeginLisp;
        
        [HostEventAttribute(15, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_EndLispEventHandler EndLisp;
        
        [HostEventAttribute(16, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_LispCanceledEventHandler LispCanceled;
        
        /// <summary>
        /// SysVarChanged takes 19 but is declared before AppActivate (17) and AppDeactivate (18).
        /// Declaration order does not have to match the numbers.
        /// </summary>
        [HostEventAttribute(19, HostEventMethodType=HostEventMethodType.None)]
        event SysVarChangedEventHandler SysVarChanged;
        
        [HostEventAttribute(17, HostEventMethodType=HostEventMethodType.None)]
        event AppActivateEventHandler AppActivate;
        
        [HostEventAttribute(18, HostEventMethodType=HostEventMethodType.None)]
        event AppDeactivateEventHandler AppDeactivate;
        
        [HostEventAttribute(20, HostEventMethodType=HostEventMethodType.None)]
        event NewDrawingEventHandler NewDrawing;
        
        /// <summary>
        /// The plot events take 27 and 28 even though they are declared before the events numbered
        /// 21 to 26.
        /// </summary>
        [HostEventAttribute(27, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_BeginPlotEventHandler BeginPlot;
        
        [HostEventAttribute(28, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_EndPlotEventHandler EndPlot;
        
        [HostEventAttribute(21, HostEventMethodType=HostEventMethodType.None)]
        event BeginModalEventHandler BeginModal;
        
        [HostEventAttribute(22, HostEventMethodType=HostEventMethodType.None)]
        event EndModalEventHandler EndModal;
        
        /// <summary>
        /// BeginOpen and EndOpen are 25 and 26, which sit between the modal events (21, 22) and the
        /// quit and file-drop events (23, 24).
        /// </summary>
        [HostEventAttribute(25, HostEventMethodType=HostEventMethodType.None)]
        event BeginOpenEventHandler BeginOpen;
        
        [HostEventAttribute(26, HostEventMethodType=HostEventMethodType.None)]
        event EndOpenEventHandler EndOpen;
        
        /// <summary>
        /// The prefixed delegate has the same parameter list (int HWNDFrame, bool bMoved) as the
        /// unprefixed one used by _EBraratiaDocument.
        /// </summary>
        [HostEventAttribute(29, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_WindowMovedOrResizedEventHandler WindowMovedOrResized;
        
        [HostEventAttribute(30, HostEventMethodType=HostEventMethodType.None)]
        event _BraratiaWorkspaceEvents_WindowChangedEventHandler WindowChanged;
        
        [HostEventAttribute(23, HostEventMethodType=HostEventMethodType.None)]
        event BeginQuitEventHandler BeginQuit;
        
        [HostEventAttribute(24, HostEventMethodType=HostEventMethodType.None)]
        event BeginFileDropEventHandler BeginFileDrop;

        /// <summary>
        /// Across this interface, each number from 2 through 31 is used exactly once, and 31 is the
        /// highest. The spacing around '=' here differs from the other events but means the same.
        /// </summary>
        [HostEventAttribute(31, HostEventMethodType = HostEventMethodType.None)]
        event MouseHoverTooltipEventHandler MouseHoverTooltip;
    }
}
