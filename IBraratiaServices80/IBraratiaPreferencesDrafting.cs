/*
 * Declares a host-bound, COM-visible contract for reading and changing a set of drafting
 * preferences: snap marker and aperture size, visibility and color, tracking vectors, tooltips,
 * magnet and alignment-point acquisition, plus a read-only link back to the owning application
 * object. No logic runs here. Callers work through the interface, and each accessor's HostMember
 * attribute carries the member name and binding flags used to reach the host. Every property
 * getter is bound with GetProperty, and every setter with PutDispProperty, so writes go to the
 * host as by-value property puts.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;

namespace LanlaZa
{
    /// <summary>
    /// The Guid is this interface's COM identity, so it must stay fixed for anything already bound
    /// to it, and HostType names the host-side type in the runtime's assembly-qualified "assembly,
    /// type" form. The HostMember strings below are matched separately from the C# member names.
    /// Renaming a property without changing its string leaves the call aimed at the old host
    /// member. The reverse also holds: changing only the string redirects the call while the C#
    /// name stays the same. A setter's binding flag must stay PutDispProperty rather than
    /// PutRefDispProperty, so the value is assigned rather than a reference being put.
    /// </summary>
    [Guid("E1B99222-0D6F-4270-B1EB-C7E2A81B647D")]
    [HostType("LanlaZa, LanlaZa.IBraratiaPreferencesDrafting")]
    public interface IBraratiaPreferencesDrafting
    {
        /// <summary>Gets or sets the AutoSnapMarkerSize.</summary>
        /// <returns>The AutoSnapMarkerSize.</returns>
        int AutoSnapMarkerSize { [HostMember("AutoSnapMarkerSize", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("AutoSnapMarkerSize", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the AutoSnapApertureSize.</summary>
        /// <returns>The AutoSnapApertureSize.</returns>
        int AutoSnapApertureSize { [HostMember("AutoSnapApertureSize", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("AutoSnapApertureSize", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the AutoSnapMarker.</summary>
        /// <returns>The AutoSnapMarker.</returns>
        bool AutoSnapMarker { [HostMember("AutoSnapMarker", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("AutoSnapMarker", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the AutoSnapMarkerColor.</summary>
        /// <returns>The AutoSnapMarkerColor.</returns>
        Colors AutoSnapMarkerColor { [HostMember("AutoSnapMarkerColor", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("AutoSnapMarkerColor", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the AlignmentPointAcquisition.</summary>
        /// <returns>The AlignmentPointAcquisition.</returns>
        IcAlignmentPointAcquisition AlignmentPointAcquisition { [HostMember("AlignmentPointAcquisition", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("AlignmentPointAcquisition", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the PolarTrackingVector.</summary>
        /// <returns>The PolarTrackingVector.</returns>
        bool PolarTrackingVector { [HostMember("PolarTrackingVector", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("PolarTrackingVector", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the AutoTrackTooltip.</summary>
        /// <returns>The AutoTrackTooltip.</returns>
        bool AutoTrackTooltip { [HostMember("AutoTrackTooltip", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("AutoTrackTooltip", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the AutoSnapMagnet.</summary>
        /// <returns>The AutoSnapMagnet.</returns>
        bool AutoSnapMagnet { [HostMember("AutoSnapMagnet", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("AutoSnapMagnet", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the FullScreenTrackingVector.</summary>
        /// <returns>The FullScreenTrackingVector.</returns>
        bool FullScreenTrackingVector { [HostMember("FullScreenTrackingVector", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("FullScreenTrackingVector", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the AutoSnapAperture.</summary>
        /// <returns>The AutoSnapAperture.</returns>
        bool AutoSnapAperture { [HostMember("AutoSnapAperture", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("AutoSnapAperture", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Gets or sets the AutoSnapToolTip.</summary>
        /// <returns>The AutoSnapToolTip.</returns>
        bool AutoSnapToolTip { [HostMember("AutoSnapToolTip", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMember("AutoSnapToolTip", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        /// <summary>Retrieves the Application.</summary>
        /// <returns>The Application.</returns>
        IBraratiaApplication Application
        {
            // Application has a getter but no setter, so the binding exists only for reads, and
            // code cannot replace the owning object through this interface. The MarshalAs on the
            // return value asks for the result as a COM interface pointer, which the runtime wraps
            // as IBraratiaApplication for managed callers. This differs from the int, bool and
            // enum-style values above, which are plain values and need no such marshalling hint.
            [HostMember("Application", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
