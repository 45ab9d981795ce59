/*
 * Declares a COM-visible contract for a dimension object. It adds read-write properties on top of
 * the inherited IBraratiaEntity and IBraratiaDbItem. Every accessor carries a HostMember attribute
 * that gives a member name and reflection binding flags. Reads use GetProperty and writes use
 * PutDispProperty. String accessors marshal as BSTR and the two object-valued properties, Normal
 * and TextPosition, marshal as COM interface pointers. The interface holds no state of its own;
 * its attributes only describe how each read and write is bound.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    /// <summary>
    /// The GUID is the fixed COM identity of this interface, so changing it changes which interface
    /// COM callers see. HostType names the host-side type as a string rather than a CLR type
    /// reference.
    /// </summary>
    [Guid("8011C16A-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaDimension")]
    public interface IBraratiaDimension : IBraratiaEntity,IBraratiaDbItem
    {
        /// <summary>
        /// A double needs no MarshalAs attribute because it maps directly onto a COM double; the
        /// same holds for every double property below.
        /// </summary>
        double ArrowheadSize
        {
            // The quoted name, not the C# property name, is what the attribute gives as the host
            // member. A rename on either side has to keep the two in step.
            [HostMember("ArrowheadSize", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            // PutDispProperty selects the COM property-put form of assignment rather than
            // put-by-reference. Every setter in this interface, including the object-valued ones,
            // uses this same flag.
            [HostMember("ArrowheadSize", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The value is typed as string rather than char, so the interface itself puts no limit on
        /// its length.
        /// </summary>
        string DecimalSeparator
        {
            [HostMember("DecimalSeparator", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("DecimalSeparator", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        double ExtensionLineOffset
        {
            [HostMember("ExtensionLineOffset", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ExtensionLineOffset", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The value can be written as well as read. Nothing in this interface ties it to other
        /// properties, so any recalculation is left to the implementation.
        /// </summary>
        double Measurement
        {
            [HostMember("Measurement", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("Measurement", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// This object-valued property is typed as IBraratiaVector rather than a plain numeric
        /// type.
        /// </summary>
        IBraratiaVector Normal
        {
            [HostMember("Normal", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter also uses PutDispProperty, like the scalar setters, and it matches its
            // getter with an Interface param attribute.
            [HostMember("Normal", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        double Rotation
        {
            [HostMember("Rotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("Rotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        double ScaleFactor
        {
            [HostMember("ScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ScaleFactor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        string StyleName
        {
            [HostMember("StyleName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("StyleName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// A bool without MarshalAs uses the default COM-interop marshalling for interface members,
        /// which is a VARIANT_BOOL. The same applies to every bool property here.
        /// </summary>
        bool SuppressLeadingZeroes
        {
            [HostMember("SuppressLeadingZeroes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("SuppressLeadingZeroes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        bool SuppressTrailingZeroes
        {
            [HostMember("SuppressTrailingZeroes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("SuppressTrailingZeroes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// An enum-typed property needs no MarshalAs because it crosses as its underlying integer.
        /// The numeric values of Colors must therefore match what the host side expects.
        /// </summary>
        Colors TextColor
        {
            [HostMember("TextColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TextColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        double TextGap
        {
            [HostMember("TextGap", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TextGap", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        double TextHeight
        {
            [HostMember("TextHeight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TextHeight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Like the other enum properties, DimTextMovement travels as its integer value, so
        /// reordering or renumbering its members changes what the host receives.
        /// </summary>
        DimTextMovement TextMovement
        {
            [HostMember("TextMovement", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TextMovement", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// TextPosition is the second object-valued property. It is marshalled as an IBraratiaPoint
        /// interface pointer in both directions.
        /// </summary>
        IBraratiaPoint TextPosition
        {
            [HostMember("TextPosition", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("TextPosition", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Each string property declares its own get and set pair with BSTR marshalling on both
        /// sides. None is computed from another inside this interface.
        /// </summary>
        string TextOverride
        {
            [HostMember("TextOverride", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("TextOverride", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The BStr attributes appear on both the return and the parameter, so the getter and
        /// setter marshal the same way.
        /// </summary>
        string TextPrefix
        {
            [HostMember("TextPrefix", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("TextPrefix", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Nothing declared here links this property to the other text properties, so any combining
        /// rule lives in the implementation.
        /// </summary>
        string TextString
        {
            [HostMember("TextString", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("TextString", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This is a separate double from Rotation. Setting one here does not set the other in this
        /// interface.
        /// </summary>
        double TextRotation
        {
            [HostMember("TextRotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TextRotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        string TextStyle
        {
            [HostMember("TextStyle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("TextStyle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        string TextSuffix
        {
            [HostMember("TextSuffix", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("TextSuffix", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// This property uses the DimToleranceMethod enum and is marshalled as its integer value.
        /// </summary>
        DimToleranceMethod ToleranceDisplay
        {
            [HostMember("ToleranceDisplay", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ToleranceDisplay", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        double ToleranceHeightScale
        {
            [HostMember("ToleranceHeightScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ToleranceHeightScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// DimToleranceJustify crosses as its underlying integer, so its numeric members must match
        /// the host.
        /// </summary>
        DimToleranceJustify ToleranceJustification
        {
            [HostMember("ToleranceJustification", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ToleranceJustification", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The interface enforces no relation between this value and ToleranceUpperLimit. Any
        /// ordering rule between the two limits is up to the implementation.
        /// </summary>
        double ToleranceLowerLimit
        {
            [HostMember("ToleranceLowerLimit", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ToleranceLowerLimit", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        bool ToleranceSuppressLeadingZeroes
        {
            [HostMember("ToleranceSuppressLeadingZeroes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ToleranceSuppressLeadingZeroes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        bool ToleranceSuppressTrailingZeroes
        {
            [HostMember("ToleranceSuppressTrailingZeroes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ToleranceSuppressTrailingZeroes", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Each tolerance-suppression flag is an independent bool. The interface does not make any
        /// flag depend on UnitsFormat or on the other flags.
        /// </summary>
        bool ToleranceSuppressZeroInches
        {
            [HostMember("ToleranceSuppressZeroInches", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ToleranceSuppressZeroInches", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        bool ToleranceSuppressZeroFeet
        {
            [HostMember("ToleranceSuppressZeroFeet", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ToleranceSuppressZeroFeet", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// This setter accepts any double, so range checks such as non-negative values or ordering
        /// against the lower limit are not expressed here.
        /// </summary>
        double ToleranceUpperLimit
        {
            [HostMember("ToleranceUpperLimit", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ToleranceUpperLimit", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// DimPrecision is marshalled as an integer like the other enums. Its members' numeric
        /// values decide what is passed to the host.
        /// </summary>
        DimPrecision TolerancePrecision
        {
            [HostMember("TolerancePrecision", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TolerancePrecision", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// DimLUnits is an enum, so it needs no MarshalAs attribute.
        /// </summary>
        DimLUnits UnitsFormat
        {
            [HostMember("UnitsFormat", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("UnitsFormat", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Any new property added to this interface follows this pattern. It needs a getter tagged
        /// with GetProperty and a setter tagged with PutDispProperty, both naming the same host
        /// member. String or interface types need matching MarshalAs attributes on the return and
        /// the parameter.
        /// </summary>
        DimVerticalJustification VerticalTextPosition
        {
            [HostMember("VerticalTextPosition", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            // The setter's HostMember name must equal the getter's so that reads and writes bind
            // to the same host member.
            [HostMember("VerticalTextPosition", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
    }
}
