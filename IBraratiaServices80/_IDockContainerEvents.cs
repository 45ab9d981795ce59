/*
 * Declares the events a dock container raises: dock, float, close, destroy, show, hide, size and a
 * change of active document. They are numbered 1 through 8 in declaration order, each with
 * HostEventMethodType.None, under a fixed COM GUID and host type name.
 */
namespace LanlaZa {
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;


    [GuidAttribute("8C60BB10-453D-4F4B-89DD-521D8704E868")]
    [HostTypeAttribute("LanlaZa, LanlaZa._IDockContainerEvents")]
    public interface _IDockContainerEvents {
        
        /// <summary>
        /// Unlike the other event interfaces shown, numbering here starts at 1 and follows
        /// declaration order with no gaps.
        /// </summary>
        [HostEventAttribute(1, HostEventMethodType=HostEventMethodType.None)]
        event OnDockEventHandler OnDock;
        
        [HostEventAttribute(2, HostEventMethodType=HostEventMethodType.None)]
        event OnFloatEventHandler OnFloat;
        
        /// <summary>
        /// OnClose (3) and OnDestroy (4) are distinct events, each with its own delegate type.
        /// </summary>
        [HostEventAttribute(3, HostEventMethodType=HostEventMethodType.None)]
        event OnCloseEventHandler OnClose;
        
        [HostEventAttribute(4, HostEventMethodType=HostEventMethodType.None)]
        event OnDestroyEventHandler OnDestroy;
        
        [HostEventAttribute(5, HostEventMethodType=HostEventMethodType.None)]
        event OnShowEventHandler OnShow;
        
        [HostEventAttribute(6, HostEventMethodType=HostEventMethodType.None)]
        event OnHideEventHandler OnHide;
        
        [HostEventAttribute(7, HostEventMethodType=HostEventMethodType.None)]
        event OnSizeEventHandler OnSize;
        
        [HostEventAttribute(8, HostEventMethodType=HostEventMethodType.None)]
        event OnActiveDocumentChangedEventHandler OnActiveDocumentChanged;
    }
}
