/*
 * Declares the host-bound ray entity. It exposes the base point, second point and direction vector
 * as read-write interface-valued properties, plus one Offset call that returns a selection set. It
 * extends IBraratiaEntity and IBraratiaDbItem, so any implementation must also supply every member
 * of both base interfaces.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using LanlaZa;

namespace LanlaZa {
    /// <summary>
    /// Point and vector values cross the boundary as interfaces in both directions. Getters mark
    /// the return value, and setters mark the incoming value through the param target, with
    /// MarshalAs(UnmanagedType.Interface); setters bind with PutDispProperty. Offset is bound with
    /// InvokeMethod and takes a single double, whose parameter shares the method's name, which C#
    /// permits. Its IBraratiaSelectionSet result is marshaled as an interface as well.
    /// </summary>
    [Guid("8011C176-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaRay")]
    public interface IBraratiaRay : IBraratiaEntity, IBraratiaDbItem {
        
        // Interface: IBraratiaRay
        // Member: BasePoint
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaPoint BasePoint { [HostMemberAttribute("BasePoint", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; [HostMemberAttribute("BasePoint", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [param: MarshalAsAttribute(UnmanagedType.Interface)] set; }
        
        // Interface: IBraratiaRay
        // Member: DirectionVector
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaVector DirectionVector { [HostMemberAttribute("DirectionVector", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; [HostMemberAttribute("DirectionVector", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [param: MarshalAsAttribute(UnmanagedType.Interface)] set; }
        
        // Interface: IBraratiaRay
        // Member: SecondPoint
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaPoint SecondPoint { [HostMemberAttribute("SecondPoint", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; [HostMemberAttribute("SecondPoint", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [param: MarshalAsAttribute(UnmanagedType.Interface)] set; }
        
        // Interface: IBraratiaRay
        // Member: Offset
        // Kind: Method
        // Parameter count: 1
        [HostMemberAttribute("Offset", BindingFlags=(System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaSelectionSet Offset(double Offset);
    }
}
