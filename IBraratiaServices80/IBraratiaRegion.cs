using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using LanlaZa;

namespace LanlaZa {
    /// <summary>
    /// Region entity, also usable through IBraratiaEntity and IBraratiaDbItem. Every property here
    /// is getter-only, so these measurements can be read but never assigned. Area, Perimeter and
    /// ProductOfInertia are single doubles. MomentOfInertia, PrincipalMoments and RadiiOfGyration
    /// come back as IBraratiaPoint, and PrincipalDirections as IBraratiaPoints, so their components
    /// are read from point objects rather than from plain numbers. Boolean takes the operation as
    /// IcBooleanType and the other region as a COM interface. It returns void, so no new object is
    /// handed back and the outcome must be observed on existing objects. Explode returns a plain
    /// object with no MarshalAs hint, so the caller must cast or inspect the result. As elsewhere,
    /// the Guid and the HostMemberAttribute names drive binding and must stay unchanged.
    /// </summary>
    [Guid("78B94964-5EDC-47CF-9DCA-8DE0B92AA344")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaRegion")]
    public interface IBraratiaRegion : IBraratiaEntity, IBraratiaDbItem {
        
        // Interface: IBraratiaRegion
        // Member: Area
        // Kind: PropertyGet
        // Parameter count: 0
        double Area { [HostMemberAttribute("Area", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; }
        
        // Interface: IBraratiaRegion
        // Member: Centroid
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaPoint Centroid { [HostMemberAttribute("Centroid", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaRegion
        // Member: MomentOfInertia
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaPoint MomentOfInertia { [HostMemberAttribute("MomentOfInertia", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaRegion
        // Member: Normal
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaVector Normal { [HostMemberAttribute("Normal", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaRegion
        // Member: Perimeter
        // Kind: PropertyGet
        // Parameter count: 0
        double Perimeter { [HostMemberAttribute("Perimeter", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; }
        
        // Interface: IBraratiaRegion
        // Member: PrincipalDirections
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaPoints PrincipalDirections { [HostMemberAttribute("PrincipalDirections", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaRegion
        // Member: PrincipalMoments
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaPoint PrincipalMoments { [HostMemberAttribute("PrincipalMoments", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaRegion
        // Member: ProductOfInertia
        // Kind: PropertyGet
        // Parameter count: 0
        double ProductOfInertia { [HostMemberAttribute("ProductOfInertia", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; }
        
        // Interface: IBraratiaRegion
        // Member: RadiiOfGyration
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaPoint RadiiOfGyration { [HostMemberAttribute("RadiiOfGyration", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaRegion
        // Member: Boolean
        // Kind: Method
        // Parameter count: 2
        [HostMemberAttribute("Boolean", BindingFlags=(System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
        void Boolean(IcBooleanType Operation, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaRegion pObject);
        
        // Interface: IBraratiaRegion
        // Member: Explode
        // Kind: Method
        // Parameter count: 0
        [HostMemberAttribute("Explode", BindingFlags=(System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
        object Explode();
    }
}
