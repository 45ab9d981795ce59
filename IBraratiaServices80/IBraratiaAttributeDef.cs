/*
 * Declares the COM-visible contract through which managed add-in code reads and writes an
 * attribute definition's text, placement, geometry and flag settings on the host. Every member is
 * a read-write property. Each getter is tagged GetProperty and each setter PutDispProperty, and
 * both halves name the same host member, so a read and a later write reach one slot.
 * Interface-typed values cross as COM interface pointers and strings as BSTRs, while doubles,
 * ints, bools and enums need no MarshalAs. Any further members come from IBraratiaEntity and
 * IBraratiaDbItem.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface ID that COM queries for, and HostTypeAttribute gives the type name
    /// the host binds to, so both must keep matching the host's definition for lookups to succeed.
    /// </summary>
    [GuidAttribute("8011C166-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaAttributeDef")]
    public interface IBraratiaAttributeDef : IBraratiaEntity, IBraratiaDbItem {
        
        /// <summary>
        /// Normal is exchanged as an IBraratiaVector interface pointer, so callers receive and hand
        /// over host vector objects rather than separate coordinate numbers.
        /// </summary>
        IBraratiaVector Normal {
            // A return-targeted MarshalAs governs only the getter's result, so the setter needs
            // its own param-targeted attribute below.
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Normal", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            // The param target applies to the setter's implicit value argument, so both directions
            // marshal the vector the same way.
            [param: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Normal", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// FieldLength is a 32-bit int, and the declaration places no range on it, so zero or
        /// negative values are not refused at this level.
        /// </summary>
        int FieldLength {
            [HostMemberAttribute("FieldLength", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("FieldLength", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// Doubles map directly onto the COM double type, which is why Height and the other double
        /// properties carry no MarshalAs.
        /// </summary>
        double Height {
            [HostMemberAttribute("Height", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Height", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// The property has the same name as its enum type, and C# resolves that name by context,
        /// so HorizontalAlignment still names the type in this declaration.
        /// </summary>
        HorizontalAlignment HorizontalAlignment {
            [HostMemberAttribute("HorizontalAlignment", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("HorizontalAlignment", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// InsertionPoint is exchanged as an IBraratiaPoint interface pointer in both directions,
        /// marshalled the same way as Normal.
        /// </summary>
        IBraratiaPoint InsertionPoint {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("InsertionPoint", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("InsertionPoint", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// Mode is typed as the AttributeMode enum, so the value crosses COM as that enum's
        /// underlying integral value.
        /// </summary>
        AttributeMode Mode {
            [HostMemberAttribute("Mode", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Mode", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// A bool with no MarshalAs in a COM interface marshals as VARIANT_BOOL by default, and
        /// that holds for Constant and every other bool property here.
        /// </summary>
        bool Constant {
            [HostMemberAttribute("Constant", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Constant", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// Invisible, Preset and Verify follow the same get and put pattern as Constant, each bound
        /// to a host member of its own name.
        /// </summary>
        bool Invisible {
            [HostMemberAttribute("Invisible", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Invisible", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        bool Preset {
            [HostMemberAttribute("Preset", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Preset", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        bool Verify {
            [HostMemberAttribute("Verify", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Verify", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// ObliqueAngle is a plain double, and the declaration fixes no unit or range, so values
        /// pass through unchecked here.
        /// </summary>
        double ObliqueAngle {
            [HostMemberAttribute("ObliqueAngle", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("ObliqueAngle", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// BStr on both the return value and the setter's argument makes the string cross as a
        /// BSTR, and StyleName, TagString and TextString are declared the same way.
        /// </summary>
        string PromptString {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("PromptString", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("PromptString", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// Rotation, like ObliqueAngle, is a bare double with no unit or bound given by the
        /// interface.
        /// </summary>
        double Rotation {
            [HostMemberAttribute("Rotation", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Rotation", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// ScaleFactor is a double with no lower bound in this declaration, so zero and negative
        /// values are not rejected before reaching the host.
        /// </summary>
        double ScaleFactor {
            [HostMemberAttribute("ScaleFactor", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("ScaleFactor", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// StyleName is a BSTR string property, and the declaration does not tie it to any list of
        /// valid names.
        /// </summary>
        string StyleName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("StyleName", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("StyleName", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// TagString and the TextString property below are separate host members, so each is read
        /// and written on its own.
        /// </summary>
        string TagString {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("TagString", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("TagString", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// Thickness is a double declared like Height, with no MarshalAs and no range.
        /// </summary>
        double Thickness {
            [HostMemberAttribute("Thickness", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Thickness", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// TextAlignmentPoint is a second IBraratiaPoint property, bound to its own host member
        /// name and distinct from InsertionPoint.
        /// </summary>
        IBraratiaPoint TextAlignmentPoint {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("TextAlignmentPoint", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [param: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("TextAlignmentPoint", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// TextGenerationFlag takes the TextFlag enum and, like Mode, crosses as that enum's
        /// underlying integral value.
        /// </summary>
        TextFlag TextGenerationFlag {
            [HostMemberAttribute("TextGenerationFlag", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("TextGenerationFlag", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        string TextString {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("TextString", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [param: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("TextString", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// VerticalAlignment repeats the shared name-and-type pattern of HorizontalAlignment and
        /// relies on the same contextual resolution by C#.
        /// </summary>
        VerticalAlignment VerticalAlignment {
            [HostMemberAttribute("VerticalAlignment", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("VerticalAlignment", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// Backward and UpsideDown are bools and marshal as VARIANT_BOOL, like Constant.
        /// </summary>
        bool Backward {
            [HostMemberAttribute("Backward", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Backward", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        bool UpsideDown {
            [HostMemberAttribute("UpsideDown", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("UpsideDown", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
        
        /// <summary>
        /// Alignment uses the IcAlignment enum and is a host member separate from both
        /// HorizontalAlignment and VerticalAlignment.
        /// </summary>
        IcAlignment Alignment {
            [HostMemberAttribute("Alignment", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            get;
            [HostMemberAttribute("Alignment", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance)]
            set;
        }
    }
}
