/*
 * Declares the managed view of a leader object that a COM host exposes, so add-in code can read
 * and change its points, text placement and arrowhead styling. It adds leader members on top of
 * the two contracts it inherits. Each accessor names the host property it reaches and whether the
 * call is a property get or a property put. Marshaling attributes fix how strings and object
 * references cross the COM boundary. The indexed Coordinate pair reaches the host's Coordinate
 * property with an integer index, alongside the whole-collection Coordinates property.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.AddIn;
    using System.Reflection;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using Microsoft.Win32;
    
    
    /// <summary>
    /// The GUID fixes this interface's COM identity, and the host type string links it to the
    /// host-side type, so neither can change without breaking binding to the host.
    /// </summary>
    [GuidAttribute("8011C16D-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaLeader")]
    public interface IBraratiaLeader : IBraratiaEntity, IBraratiaDbItem
    {
        
        /// <summary>
        /// Declared as object, so the value crosses COM as a VARIANT under default interop
        /// marshaling.
        /// </summary>
        object Annotation { [HostMemberAttribute("Annotation", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Annotation", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        
        /// <summary>
        /// Marshaled as a COM interface pointer in both directions; the setter is bound with
        /// PutDispProperty, a by-value property put, not a by-reference one.
        /// </summary>
        IBraratiaPoints Coordinates { [HostMemberAttribute("Coordinates", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; [HostMemberAttribute("Coordinates", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAsAttribute(UnmanagedType.Interface)] set; }
        
        /// <summary>
        /// Only a getter is declared, so callers cannot assign Normal through this interface.
        /// </summary>
        IBraratiaVector Normal { [HostMemberAttribute("Normal", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        /// <summary>
        /// Strings cross as BSTRs in both directions.
        /// </summary>
        string StyleName { [HostMemberAttribute("StyleName", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAsAttribute(UnmanagedType.BStr)] get; [HostMemberAttribute("StyleName", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAsAttribute(UnmanagedType.BStr)] set; }
        
        LeaderType Type { [HostMemberAttribute("Type", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("Type", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        
        DimVerticalJustification VerticalTextPosition { [HostMemberAttribute("VerticalTextPosition", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("VerticalTextPosition", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        
        double TextGap { [HostMemberAttribute("TextGap", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("TextGap", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        
        IcLineWeight DimensionLineWeight { [HostMemberAttribute("DimensionLineWeight", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("DimensionLineWeight", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        
        Colors DimensionLineColor { [HostMemberAttribute("DimensionLineColor", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("DimensionLineColor", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        
        DimArrowheadType ArrowheadType { [HostMemberAttribute("ArrowheadType", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("ArrowheadType", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        
        double ArrowheadSize { [HostMemberAttribute("ArrowheadSize", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] get; [HostMemberAttribute("ArrowheadSize", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] set; }
        
        string ArrowheadBlock { [HostMemberAttribute("ArrowheadBlock", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))] [return: MarshalAsAttribute(UnmanagedType.BStr)] get; [HostMemberAttribute("ArrowheadBlock", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))] [param: MarshalAsAttribute(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// C# interfaces cannot declare a named indexed property, so the indexed Coordinate
        /// property is written as a get_ and set_ method pair that both bind to the host member
        /// Coordinate.
        /// </summary>
        [HostMemberAttribute("Coordinate", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoints get_Coordinate(int Index);
        
        /// <summary>
        /// Index comes first and the new value last, the argument order a property put with one
        /// index uses; the value is passed as an interface pointer, as in the Coordinates setter.
        /// </summary>
        [HostMemberAttribute("Coordinate", BindingFlags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty))]
        void set_Coordinate(int Index, [param: MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoints pVal);
    }
}
