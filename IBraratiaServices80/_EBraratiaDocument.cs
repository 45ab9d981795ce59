/*
 * Declares per-document events: save, command and Lisp begin/end, selection changes, activation
 * and deactivation, right and double clicks, plotting, window moves and state changes, closing,
 * layout switches, and objects being added, modified or erased. As in the workspace interface,
 * each event carries HostEventAttribute with a number and HostEventMethodType.None, and
 * HostTypeAttribute maps the interface to a host type name. Each number is used only once within
 * this interface.
 */
namespace LanlaZa {
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    /// A fixed COM interface identifier, separate from the one on _BraratiaWorkspaceEvents.
    /// </summary>
    [GuidAttribute("8011C1D0-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa._EBraratiaDocument")]
    public interface _EBraratiaDocument {
        
        /// <summary>
        /// BeginSave is 4 here but 10 in _BraratiaWorkspaceEvents, so the numbers apply within each
        /// interface and cannot be copied from one to the other.
        /// </summary>
        [HostEventAttribute(4, HostEventMethodType=HostEventMethodType.None)]
        event BeginSaveEventHandler BeginSave;
        
        [HostEventAttribute(5, HostEventMethodType=HostEventMethodType.None)]
        event EndSaveEventHandler EndSave;
        
        [HostEventAttribute(6, HostEventMethodType=HostEventMethodType.None)]
        event BeginCommandEventHandler BeginCommand;
        
        [HostEventAttribute(7, HostEventMethodType=HostEventMethodType.None)]
        event EndCommandEventHandler EndCommand;
        
        [HostEventAttribute(8, HostEventMethodType=HostEventMethodType.None)]
        event BeginLispEventHandler BeginLisp;
        
        [HostEventAttribute(9, HostEventMethodType=HostEventMethodType.None)]
        event EndLispEventHandler EndLisp;
        
        [HostEventAttribute(10, HostEventMethodType=HostEventMethodType.None)]
        event LispCanceledEventHandler LispCanceled;
        
        /// <summary>
        /// Numbers 4 through 15 run in declaration order up to BeginDoubleClick; after that the
        /// sequence jumps to 20.
        /// </summary>
        [HostEventAttribute(11, HostEventMethodType=HostEventMethodType.None)]
        event SelectionChangedEventHandler SelectionChanged;
        
        [HostEventAttribute(12, HostEventMethodType=HostEventMethodType.None)]
        event OnActivateEventHandler OnActivate;
        
        [HostEventAttribute(13, HostEventMethodType=HostEventMethodType.None)]
        event DeactivateEventHandler Deactivate;
        
        [HostEventAttribute(14, HostEventMethodType=HostEventMethodType.None)]
        event BeginRightClickEventHandler BeginRightClick;
        
        [HostEventAttribute(15, HostEventMethodType=HostEventMethodType.None)]
        event BeginDoubleClickEventHandler BeginDoubleClick;
        
        [HostEventAttribute(20, HostEventMethodType=HostEventMethodType.None)]
        event BeginPlotEventHandler BeginPlot;
        
        [HostEventAttribute(21, HostEventMethodType=HostEventMethodType.None)]
        event EndPlotEventHandler EndPlot;
        
        /// <summary>
        /// This uses the unprefixed WindowMovedOrResizedEventHandler, while the workspace interface
        /// uses the prefixed delegate that has the same parameters.
        /// </summary>
        [HostEventAttribute(22, HostEventMethodType=HostEventMethodType.None)]
        event WindowMovedOrResizedEventHandler WindowMovedOrResized;
        
        [HostEventAttribute(23, HostEventMethodType=HostEventMethodType.None)]
        event WindowChangedEventHandler WindowChanged;
        
        /// <summary>
        /// BeginClose (24) and BeginDocClose (25) are two separate events with separate delegate
        /// types.
        /// </summary>
        [HostEventAttribute(24, HostEventMethodType=HostEventMethodType.None)]
        event BeginCloseEventHandler BeginClose;
        
        [HostEventAttribute(25, HostEventMethodType=HostEventMethodType.None)]
        event BeginDocCloseEventHandler BeginDocClose;
        
        /// <summary>
        /// LayoutSwitched is numbered 17 but declared after 25. Numbers 16, 18, 19 and 26 are not
        /// used in this interface.
        /// </summary>
        [HostEventAttribute(17, HostEventMethodType=HostEventMethodType.None)]
        event LayoutSwitchedEventHandler LayoutSwitched;
        
        /// <summary>
        /// The object events take 27, 28 and 29 in add, modify, erase order.
        /// </summary>
        [HostEventAttribute(27, HostEventMethodType=HostEventMethodType.None)]
        event ObjectAddedEventHandler ObjectAdded;
        
        [HostEventAttribute(28, HostEventMethodType=HostEventMethodType.None)]
        event ObjectModifiedEventHandler ObjectModified;
        
        [HostEventAttribute(29, HostEventMethodType=HostEventMethodType.None)]
        event ObjectErasedEventHandler ObjectErased;
    }
}
