/*
 * Declares the host-bound view of per-user preferences. It has a read-only Application
 * back-reference, three read-write booleans, and seven read-write properties typed with the
 * Ic-prefixed types. As in the system preferences interface, every getter is tagged GetProperty
 * and every setter PutDispProperty, all Public and Instance, and each HostMemberAttribute string
 * repeats the C# property name. Only the Application getter carries
 * MarshalAs(UnmanagedType.Interface); the Ic-typed and bool values use default marshaling for
 * their types. No member takes arguments, so each can be read or written on its own.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa {
    /// <summary>
    /// This Guid differs from the system preferences one, so the two interfaces are distinct COM
    /// and C# types and cannot stand in for each other, even though both expose Application.
    /// ADCInsertUnitsDefaultSource and ADCInsertUnitsDefaultTarget share the type IcInsertUnits, so
    /// the compiler will not flag a value meant for one being assigned to the other. By contrast,
    /// the three SCM properties each have their own type, so such a mix-up there fails to compile.
    /// Setters use PutDispProperty, a plain property put, not PutRefDispProperty.
    /// </summary>
    [Guid("CCB0AD4D-AF71-4EDC-A305-68333BA72E16")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaPreferencesUser")]
    public interface IBraratiaPreferencesUser {
        
        // Interface: IBraratiaPreferencesUser
        // Member: ADCInsertUnitsDefaultSource
        // Kind: PropertyGet
        // Parameter count: 0
        IcInsertUnits ADCInsertUnitsDefaultSource { [HostMemberAttribute("ADCInsertUnitsDefaultSource", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("ADCInsertUnitsDefaultSource", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: ADCInsertUnitsDefaultTarget
        // Kind: PropertyGet
        // Parameter count: 0
        IcInsertUnits ADCInsertUnitsDefaultTarget { [HostMemberAttribute("ADCInsertUnitsDefaultTarget", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("ADCInsertUnitsDefaultTarget", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: Application
        // Kind: PropertyGet
        // Parameter count: 0
        IBraratiaApplication Application { [HostMemberAttribute("Application", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] [return: MarshalAsAttribute(UnmanagedType.Interface)] get; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: HyperlinkDisplayCursor
        // Kind: PropertyGet
        // Parameter count: 0
        bool HyperlinkDisplayCursor { [HostMemberAttribute("HyperlinkDisplayCursor", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("HyperlinkDisplayCursor", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: HyperlinkDisplayTooltip
        // Kind: PropertyGet
        // Parameter count: 0
        bool HyperlinkDisplayTooltip { [HostMemberAttribute("HyperlinkDisplayTooltip", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("HyperlinkDisplayTooltip", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: KeyboardAccelerator
        // Kind: PropertyGet
        // Parameter count: 0
        IcKeyboardAccelerator KeyboardAccelerator { [HostMemberAttribute("KeyboardAccelerator", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("KeyboardAccelerator", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: KeyboardPriority
        // Kind: PropertyGet
        // Parameter count: 0
        IcKeyboardPriority KeyboardPriority { [HostMemberAttribute("KeyboardPriority", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("KeyboardPriority", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: SCMCommandMode
        // Kind: PropertyGet
        // Parameter count: 0
        IcDrawingAreaSCMCommand SCMCommandMode { [HostMemberAttribute("SCMCommandMode", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("SCMCommandMode", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: SCMDefaultMode
        // Kind: PropertyGet
        // Parameter count: 0
        IcDrawingAreaSCMDefault SCMDefaultMode { [HostMemberAttribute("SCMDefaultMode", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("SCMDefaultMode", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: SCMEditMode
        // Kind: PropertyGet
        // Parameter count: 0
        IcDrawingAreaSCMEdit SCMEditMode { [HostMemberAttribute("SCMEditMode", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("SCMEditMode", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
        
        // Interface: IBraratiaPreferencesUser
        // Member: ShortCutMenuDisplay
        // Kind: PropertyGet
        // Parameter count: 0
        bool ShortCutMenuDisplay { [HostMemberAttribute("ShortCutMenuDisplay", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] get; [HostMemberAttribute("ShortCutMenuDisplay", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))] set; }
    }
}
