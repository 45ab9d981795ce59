/*
 * Declares a managed interface for reading and writing the properties of a host-side dimension
 * object. Every member is a bare get/set pair with no logic of its own. Each accessor carries a
 * HostMember attribute that names the host member and gives the BindingFlags to use: GetProperty
 * for reads and PutDispProperty for writes. A property call is therefore routed to the host as a
 * property get or a COM property put. String members also declare BStr marshalling in both
 * directions. The interface extends IBraratiaDimension, IBraratiaEntity and IBraratiaDbItem, so
 * any implementation must also meet those inherited contracts.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid gives this interface its COM identity, and HostType names the host type it is tied
    /// to. Both are literal strings, so editing either changes which COM interface and host type
    /// this declaration refers to.
    /// </summary>
    [Guid("8011C188-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaDimRadial")]
    public interface IBraratiaDimRadial : IBraratiaDimension, IBraratiaEntity, IBraratiaDbItem {
        
        /// <summary>
        /// This boolean shows the pattern every member below follows: one HostMember attribute per
        /// accessor, both naming the same host member.
        /// </summary>
        bool ForceLineInside {
            // Reads combine Instance and Public with GetProperty, so the lookup targets a public
            // instance member and never a static one.
            [HostMember("ForceLineInside", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            // Writes use PutDispProperty, the reflection flag for a COM property put, rather than
            // SetProperty. Assignment is therefore carried out as a put of a value, not as a call
            // to a managed setter.
            [HostMember("ForceLineInside", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// The double passes through with no range check here, so any limit on its value has to be
        /// enforced outside this interface.
        /// </summary>
        double RoundDistance {
            [HostMember("RoundDistance", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("RoundDistance", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// Binding uses the HostMember string, not the C# property name. Renaming the property is
        /// only safe if this literal stays as it is.
        /// </summary>
        double LeaderLength {
            [HostMember("LeaderLength", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("LeaderLength", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// String members differ from the others only in marshalling: the getter returns, and the
        /// setter accepts, a BStr, which is the length-prefixed COM string type.
        /// </summary>
        string ArrowheadBlock {
            [HostMember("ArrowheadBlock", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The param target applies MarshalAs to the setter's implicit value argument, matching
            // the return marshalling declared on the getter.
            [HostMember("ArrowheadBlock", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Enum-typed members such as DimLUnits carry the enum value as is; the set of allowed
        /// values is defined with the enum, not here.
        /// </summary>
        DimLUnits AltUnitsFormat {
            [HostMember("AltUnitsFormat", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltUnitsFormat", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// AltUnitsPrecision, AltTolerancePrecision, PrimaryUnitsPrecision and TextPrecision all
        /// use the DimPrecision enum, so a value read from one can be assigned to another without
        /// conversion.
        /// </summary>
        DimPrecision AltUnitsPrecision {
            [HostMember("AltUnitsPrecision", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltUnitsPrecision", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// HorizontalTextPosition is typed by DimHorizontalJustification, while the text placement
        /// members further down are plain booleans.
        /// </summary>
        DimHorizontalJustification HorizontalTextPosition {
            [HostMember("HorizontalTextPosition", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("HorizontalTextPosition", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// AltRoundDistance is bound to a different host member from RoundDistance. Through this
        /// interface, setting one never writes the other.
        /// </summary>
        double AltRoundDistance {
            [HostMember("AltRoundDistance", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltRoundDistance", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// AltUnitsScale and LinearScaleFactor are both doubles but map to separate host members,
        /// so each has to be set on its own.
        /// </summary>
        double AltUnitsScale {
            [HostMember("AltUnitsScale", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltUnitsScale", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// The Alt suppression flags here and the AltTolerance suppression flags below are distinct
        /// host members; a write to one group leaves the other group unchanged on this side.
        /// </summary>
        bool AltSuppressLeadingZeroes {
            [HostMember("AltSuppressLeadingZeroes", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltSuppressLeadingZeroes", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool AltSuppressTrailingZeroes {
            [HostMember("AltSuppressTrailingZeroes", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltSuppressTrailingZeroes", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool AltSuppressZeroInches {
            [HostMember("AltSuppressZeroInches", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltSuppressZeroInches", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool AltSuppressZeroFeet {
            [HostMember("AltSuppressZeroFeet", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltSuppressZeroFeet", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// AltTextPrefix and AltTextSuffix, together with ArrowheadBlock, are the only three string
        /// members, and each declares BStr marshalling for both its getter and its setter.
        /// </summary>
        string AltTextPrefix {
            [HostMember("AltTextPrefix", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("AltTextPrefix", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        string AltTextSuffix {
            [HostMember("AltTextSuffix", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("AltTextSuffix", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// AltTolerancePrecision shares the DimPrecision type with the other precision members but
        /// is read and written through its own host member name.
        /// </summary>
        DimPrecision AltTolerancePrecision {
            [HostMember("AltTolerancePrecision", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltTolerancePrecision", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// These four AltTolerance booleans follow the same accessor pattern as the Alt suppression
        /// flags above, with their own host member names.
        /// </summary>
        bool AltToleranceSuppressLeadingZeroes {
            [HostMember("AltToleranceSuppressLeadingZeroes", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltToleranceSuppressLeadingZeroes", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool AltToleranceSuppressTrailingZeroes {
            [HostMember("AltToleranceSuppressTrailingZeroes", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltToleranceSuppressTrailingZeroes", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool AltToleranceSuppressZeroInches {
            [HostMember("AltToleranceSuppressZeroInches", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltToleranceSuppressZeroInches", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool AltToleranceSuppressZeroFeet {
            [HostMember("AltToleranceSuppressZeroFeet", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltToleranceSuppressZeroFeet", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// AltUnits is a single boolean. The Alt-prefixed members around it are separate
        /// properties, and each one is read or written independently of this one here.
        /// </summary>
        bool AltUnits {
            [HostMember("AltUnits", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("AltUnits", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// CenterMarkSize is a double that sits next to the CenterType enum below; each is read and
        /// written through its own host member.
        /// </summary>
        double CenterMarkSize {
            [HostMember("CenterMarkSize", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("CenterMarkSize", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// CenterType uses the DimCenterType enum, so only values of that enum type can be assigned
        /// without a cast.
        /// </summary>
        DimCenterType CenterType {
            [HostMember("CenterType", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("CenterType", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// DimensionLineColor is typed by the Colors enum rather than by a raw integer or a colour
        /// structure.
        /// </summary>
        Colors DimensionLineColor {
            [HostMember("DimensionLineColor", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("DimensionLineColor", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// DimLineSuppress is a plain boolean put and got like the others, with no dependency on
        /// the color or fit members around it in this declaration.
        /// </summary>
        bool DimLineSuppress {
            [HostMember("DimLineSuppress", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("DimLineSuppress", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// Fit takes a DimFit enum value and is transferred as is, like the other enum-typed
        /// members.
        /// </summary>
        DimFit Fit {
            [HostMember("Fit", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("Fit", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// FractionFormat uses DimFractionType, a type that no other member of this interface
        /// shares.
        /// </summary>
        DimFractionType FractionFormat {
            [HostMember("FractionFormat", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("FractionFormat", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// LinearScaleFactor is a double with no check on sign or zero in this declaration.
        /// </summary>
        double LinearScaleFactor {
            [HostMember("LinearScaleFactor", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("LinearScaleFactor", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// PrimaryUnitsPrecision is the non-Alt counterpart by name to AltUnitsPrecision, but the
        /// two are separate host members.
        /// </summary>
        DimPrecision PrimaryUnitsPrecision {
            [HostMember("PrimaryUnitsPrecision", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("PrimaryUnitsPrecision", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// SuppressZeroInches and SuppressZeroFeet map to different host members from their Alt and
        /// AltTolerance namesakes, so each must be set on its own.
        /// </summary>
        bool SuppressZeroInches {
            [HostMember("SuppressZeroInches", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("SuppressZeroInches", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool SuppressZeroFeet {
            [HostMember("SuppressZeroFeet", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("SuppressZeroFeet", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// TextInside, TextInsideAlign and TextOutsideAlign are three independent booleans, and no
        /// member here links their values.
        /// </summary>
        bool TextInside {
            [HostMember("TextInside", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TextInside", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool TextInsideAlign {
            [HostMember("TextInsideAlign", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TextInsideAlign", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        bool TextOutsideAlign {
            [HostMember("TextOutsideAlign", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TextOutsideAlign", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// TextPrecision is a fourth DimPrecision member, bound by its own host member string.
        /// </summary>
        DimPrecision TextPrecision {
            [HostMember("TextPrecision", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("TextPrecision", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// ArrowheadType, an enum, and ArrowheadBlock, a string, are bound to separate host
        /// members. A new member added after this one has to repeat the same pair of HostMember
        /// attributes to be reachable.
        /// </summary>
        DimArrowheadType ArrowheadType {
            [HostMember("ArrowheadType", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ArrowheadType", BindingFlags=BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
    }
}
