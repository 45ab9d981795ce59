/*
 * Declares the host text-style record as a COM interface that extends IBraratiaTableItem and
 * IBraratiaDbItem, with each member bound through HostMemberAttribute. Font settings are handled
 * as a group by two methods. SetFont sends a typeface name, bold and italic flags, a charset and a
 * pitch-and-family value in one InvokeMethod call. GetFont returns the same five values through
 * out parameters in the same order. The remaining members are dispatch properties, with
 * GetProperty getters, PutDispProperty setters and strings marshaled as BSTRs.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaTextStyle Interface</summary>
    [Guid("8011C12D-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaTextStyle")]
    public interface IBraratiaTextStyle : IBraratiaTableItem, IBraratiaDbItem
    {
        # region Public Methods

        /// <summary>
        /// Bound with InvokeMethod rather than a property flag, so all five font values reach the
        /// host in a single call. The typeface goes as a BSTR; charset and pitch-and-family go as
        /// plain 32-bit integers.
        /// </summary>
        [HostMemberAttribute("SetFont", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void SetFont(
            [MarshalAs(UnmanagedType.BStr)]
            string TypeFace,
            bool Bold,
            bool Italic,
            int Charset,
            int PitchAndFamily);

        /// <summary>
        /// Mirrors SetFont parameter for parameter. Because all five are out parameters, a C#
        /// caller must supply a variable for each one, even if it needs only the typeface.
        /// </summary>
        [HostMemberAttribute("GetFont", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void GetFont(
            [MarshalAs(UnmanagedType.BStr)]
            out string TypeFace,
            out bool Bold,
            out bool Italic,
            out int Charset,
            out int PitchAndFamily);

        #endregion Public Methods

        # region Public Properties

        /// <summary>
        /// One of two separate string properties for font files; FontFile follows. Both cross as
        /// BSTRs.
        /// </summary>
        string BigFontFile
        {
            [HostMemberAttribute("BigFontFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("BigFontFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Independent of BigFontFile; setting one does not touch the other through this interface.
        /// </summary>
        string FontFile
        {
            [HostMemberAttribute("FontFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("FontFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read/write double. LastHeight below is a separate member, and nothing here keeps the two
        /// in step.
        /// </summary>
        double Height
        {
            [HostMemberAttribute("Height", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Height", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// Has its own get/put pair, so it can be written directly rather than only following
        /// Height.
        /// </summary>
        double LastHeight
        {
            [HostMemberAttribute("LastHeight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("LastHeight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// Double angle with the same name as the ObliqueAngle property on IBraratiaText, but bound
        /// on this style object.
        /// </summary>
        double ObliqueAngle
        {
            [HostMemberAttribute("ObliqueAngle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("ObliqueAngle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }


        /// <summary>
        /// Plain double property with no MarshalAs attribute.
        /// </summary>
        double Width
        {
            [HostMemberAttribute("Width", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Width", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }


        /// <summary>
        /// Uses the same TextFlag enum type as the text entity's TextGenerationFlag.
        /// </summary>
        TextFlag TextGenerationFlag
        {
            [HostMemberAttribute("TextGenerationFlag", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("TextGenerationFlag", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }


        /// <summary>
        /// Bool flag that marshals as VARIANT_BOOL under default COM interop.
        /// </summary>
        bool Shape
        {
            [HostMemberAttribute("Shape", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("Shape", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        #endregion Public Properties
    }
}
