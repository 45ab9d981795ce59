/*
 * Declares the managed interface for a host text entity, identified to COM by its Guid and to the
 * host by HostTypeAttribute. Each property accessor carries its own HostMemberAttribute naming the
 * host member it binds to. Getters use BindingFlags.GetProperty and setters use
 * BindingFlags.PutDispProperty, so a late-bound caller reads and writes each value as a dispatch
 * property get or put on the host object. Points and vectors cross as COM interface pointers and
 * strings as BSTRs; doubles, bools and enums carry no MarshalAs attribute. These properties are
 * added to what IBraratiaEntity and IBraratiaDbItem already declare.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaText Interface</summary>
    [Guid("8011C17B-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaText")]
    public interface IBraratiaText : IBraratiaEntity, IBraratiaDbItem
    {
        # region Public Properties

        /// <summary>
        /// Point-valued and read/write: the getter returns, and the setter takes, an IBraratiaPoint
        /// passed as a COM interface pointer.
        /// </summary>
        IBraratiaPoint TextAlignmentPoint
        {
            // The host member name is written here apart from the C# property name, so renaming
            // one means updating the other by hand.
            [HostMemberAttribute("TextAlignmentPoint", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // PutDispProperty marks a by-value property put, even for an interface value; no
            // setter in this interface uses PutRefDispProperty.
            [HostMemberAttribute("TextAlignmentPoint", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Vector-valued counterpart to the point properties, marshaled the same way as an
        /// interface pointer in both directions.
        /// </summary>
        IBraratiaVector Normal
        {
            [HostMemberAttribute("Normal", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("Normal", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// TextFlag enum with no MarshalAs attribute, so default interop passes it as its
        /// underlying integer.
        /// </summary>
        TextFlag TextGenerationFlag
        {
            [HostMemberAttribute("TextGenerationFlag", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("TextGenerationFlag", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// Plain double with no MarshalAs attribute; this declaration sets no range on it.
        /// </summary>
        double Height
        {
            [HostMemberAttribute("Height", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Height", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// The property has the same name as its enum type, which C# allows; in this declaration
        /// the name resolves to the type.
        /// </summary>
        HorizontalAlignment HorizontalAlignment
        {
            [HostMemberAttribute("HorizontalAlignment", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("HorizontalAlignment", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// A second point-valued property alongside TextAlignmentPoint; both can be read and
        /// written, and nothing here links the two.
        /// </summary>
        IBraratiaPoint InsertionPoint
        {
            [HostMemberAttribute("InsertionPoint", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("InsertionPoint", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Double angle value, read and written through the same get/put pair as Height.
        /// </summary>
        double ObliqueAngle
        {
            [HostMemberAttribute("ObliqueAngle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("ObliqueAngle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        double Rotation
        {
            [HostMemberAttribute("Rotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Rotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        double ScaleFactor
        {
            [HostMemberAttribute("ScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("ScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// Marshaled as a BSTR in both directions, like TextString below.
        /// </summary>
        string StyleName
        {
            [HostMemberAttribute("StyleName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("StyleName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The text content itself, a BSTR string that can be read and written.
        /// </summary>
        string TextString
        {
            [HostMemberAttribute("TextString", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("TextString", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        double Thickness
        {
            [HostMemberAttribute("Thickness", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Thickness", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// Shares its name with its enum type, as HorizontalAlignment does above.
        /// </summary>
        VerticalAlignment VerticalAlignment
        {
            [HostMemberAttribute("VerticalAlignment", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("VerticalAlignment", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// In a COM interface, bool marshals as VARIANT_BOOL by default, so no MarshalAs attribute
        /// is needed.
        /// </summary>
        bool Backward
        {
            [HostMemberAttribute("Backward", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Backward", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// Bool flag with the same default VARIANT_BOOL marshaling as Backward.
        /// </summary>
        bool UpsideDown
        {
            [HostMemberAttribute("UpsideDown", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("UpsideDown", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// Typed IcAlignment, which is separate from both HorizontalAlignment and
        /// VerticalAlignment; the interface declares no relation among the three.
        /// </summary>
        IcAlignment Alignment
        {
            [HostMemberAttribute("Alignment", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Alignment", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        #endregion Public Properties
    }
}
