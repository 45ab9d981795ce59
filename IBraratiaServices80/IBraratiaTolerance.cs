/*
 * Declares the host tolerance entity as a COM interface extending IBraratiaEntity and
 * IBraratiaDbItem. It adds read/write dispatch properties bound by name through
 * HostMemberAttribute, with GetProperty for reads and PutDispProperty for writes. Two vectors and
 * an insertion point cross as COM interface pointers. Three text-related strings cross as BSTRs.
 * The text height is a double, and two color values use the Colors enum.
 */
namespace LanlaZa
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaTolerance Interface</summary>
    [Guid("8011C17C-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaTolerance")]
    public interface IBraratiaTolerance : IBraratiaEntity, IBraratiaDbItem
    {
        # region Public Properties

        /// <summary>
        /// Vector-valued and marshaled as an interface pointer; Normal below has the same type, but
        /// the two are separate host members.
        /// </summary>
        IBraratiaVector DirectionVector
        {
            [HostMemberAttribute("DirectionVector", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMemberAttribute("DirectionVector", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }


        /// <summary>
        /// Same IBraratiaVector type and marshaling as DirectionVector.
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
        /// Double property with no MarshalAs attribute; no range is declared here.
        /// </summary>
        double TextHeight
        {
            [HostMemberAttribute("TextHeight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("TextHeight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }


        /// <summary>
        /// Point-valued and read/write, passed as a COM interface pointer in both directions.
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
        /// StyleName and TextStyle below are both BSTR strings bound to different host names;
        /// nothing here ties them together.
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
        /// The displayed text as a BSTR string, readable and writable.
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


        /// <summary>
        /// Uses the Colors enum, passed as its underlying integer under default interop;
        /// DimensionLineColor shares the type.
        /// </summary>
        Colors TextColor
        {
            [HostMemberAttribute("TextColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("TextColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }


        /// <summary>
        /// A second style-related string, distinct from StyleName and bound to the host member
        /// TextStyle.
        /// </summary>
        string TextStyle
        {
            [HostMemberAttribute("TextStyle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("TextStyle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }


        /// <summary>
        /// Same Colors enum as TextColor, but read and written through its own host member.
        /// </summary>
        Colors DimensionLineColor
        {
            [HostMemberAttribute("DimensionLineColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMemberAttribute("DimensionLineColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        #endregion Public Properties
    }
}
