/*
 * Global-level event interface that exposes only Modified, tagged with host event number 26 and a
 * fixed COM GUID.
 */
namespace LanlaZa {
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    
    [GuidAttribute("C5A114D4-A3A7-4356-96CB-A4CF2FECB503")]
    [HostTypeAttribute("LanlaZa, LanlaZa._EBraratiaGlobal")]
    public interface _EBraratiaGlobal {
        
        [HostEventAttribute(26, HostEventMethodType=HostEventMethodType.None)]
        event ModifiedEventHandler Modified;
    }
}
