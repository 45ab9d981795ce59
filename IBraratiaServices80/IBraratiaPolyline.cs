/*
 * Declares a managed view of a host COM object that scripts reach through the
 * Microsoft.VisualStudio.Tools.Applications runtime. HostType ties the interface to a host type
 * name and Guid fixes its COM identity. Each HostMemberAttribute names the host member an accessor
 * or method binds to and how it is reached: GetProperty for getters, PutDispProperty for setters
 * and InvokeMethod for operations. Interface-typed values cross the boundary as COM interface
 * pointers through MarshalAs(UnmanagedType.Interface).
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    
    
    /// <summary>
    /// The Guid is the COM interface identity and the HostType string names the host type this
    /// interface describes, so editing either detaches it from that object. It also inherits
    /// IBraratiaEntity and IBraratiaDbItem, so implementers must expose their members as well.
    /// </summary>
    [HostType("LanlaZa, LanlaZa.IBraratiaPolyline")]
    [Guid("8011C172-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaPolyline : IBraratiaEntity, IBraratiaDbItem
    {
        
        /// <summary>
        /// Area and Length have getters only, so no PutDispProperty binding exists and callers
        /// cannot assign them through this interface.
        /// </summary>
        double Area
        {
            [HostMemberAttribute("Area", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
        }
        
        double Length
        {
            [HostMemberAttribute("Length", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
        }
        
        /// <summary>
        /// Read-write members pair a GetProperty getter with a PutDispProperty setter under one
        /// quoted host name. The flags on each accessor tell the host whether a read or an
        /// assignment is meant.
        /// </summary>
        bool Closed
        {
            [HostMemberAttribute("Closed", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Closed", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// The points object travels as a COM interface pointer in both directions. The host member
        /// Coordinate is also reachable one element at a time through get_Coordinate and
        /// set_Coordinate.
        /// </summary>
        IBraratiaPoints Coordinates
        {
            [HostMemberAttribute("Coordinates", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("Coordinates", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        IBraratiaVector Normal
        {
            [HostMemberAttribute("Normal", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("Normal", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        double Thickness
        {
            [HostMemberAttribute("Thickness", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Thickness", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        PolylineType Type
        {
            [HostMemberAttribute("Type", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Type", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        double ConstantWidth
        {
            [HostMemberAttribute("ConstantWidth", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("ConstantWidth", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        double Elevation
        {
            [HostMemberAttribute("Elevation", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Elevation", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool LinetypeGeneration
        {
            [HostMemberAttribute("LinetypeGeneration", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("LinetypeGeneration", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// A C# interface cannot declare a named property that takes an argument. The indexed host
        /// property Coordinate is therefore split into get_Coordinate and set_Coordinate, bound to
        /// the same name with GetProperty and PutDispProperty.
        /// </summary>
        [HostMemberAttribute("Coordinate", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoints get_Coordinate(int Index);
        
        [HostMemberAttribute("Coordinate", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
        void set_Coordinate(int Index, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoints pVal);
        
        /// <summary>
        /// Operations use InvokeMethod rather than property flags. AppendVertex takes a single
        /// IBraratiaPoint, not the IBraratiaPoints type used by Coordinates.
        /// </summary>
        [HostMemberAttribute("AppendVertex", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void AppendVertex([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Vertex);
        
        /// <summary>
        /// Explode and Offset return their results as an IBraratiaSelectionSet marshalled as an
        /// interface pointer.
        /// </summary>
        [HostMemberAttribute("Explode", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaSelectionSet Explode();
        
        [HostMemberAttribute("GetBulge", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double GetBulge(int Index);
        
        /// <summary>
        /// GetWidth returns void, so both widths come back through the ref arguments. Callers must
        /// pass definitely assigned variables, as ref requires.
        /// </summary>
        [HostMemberAttribute("GetWidth", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void GetWidth(int Index, ref double StartWidth, ref double EndWidth);
        
        [HostMemberAttribute("Offset", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaSelectionSet Offset(double Offset);
        
        [HostMemberAttribute("SetBulge", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void SetBulge(int Index, double Bulge);
        
        /// <summary>
        /// SetWidth takes a start and an end width in one call, mirroring the pair that GetWidth
        /// hands back.
        /// </summary>
        [HostMemberAttribute("SetWidth", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void SetWidth(int SegmentIndex, double StartWidth, double EndWidth);
    }
}
