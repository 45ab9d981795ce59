#pragma warning disable 1591

namespace LanlaZa {
    
    
    /// <summary>
    /// The fixed GUID gives this interface its COM identity, so a host object has to match exactly
    /// this value. The HostType attribute ties the managed interface to the host type named in its
    /// string. An implementer must also supply every member of IBraratiaDimension, IBraratiaEntity
    /// and IBraratiaDbItem, because all three are listed as bases.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8011C186-7E36-11D1-BC5A-0060089608A4")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaDimDiametric")]
    public interface IBraratiaDimDiametric : IBraratiaDimension, IBraratiaEntity, IBraratiaDbItem {
        
        /// <summary>
        /// AltRoundDistance is a read-write double. It is the alternate-group partner of
        /// RoundDistance further down, and each of the two has its own host member name.
        /// </summary>
        double AltRoundDistance {
            // GetProperty combined with Instance and Public makes the host call a property read on
            // this object, not a method call or a static lookup. Every getter in the interface
            // uses this same combination.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltRoundDistance", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            // PutDispProperty selects the COM PROPPUT form of assignment, which passes the value
            // itself; every setter here uses it. None uses PutRefDispProperty, the by-reference
            // form.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltRoundDistance", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltSuppressLeadingZeroes is the first of four alternate zero-suppression flags, and the
        /// other three follow it. Each is its own bool host member, so setting one is a separate
        /// host call from setting the others.
        /// </summary>
        bool AltSuppressLeadingZeroes {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressLeadingZeroes", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressLeadingZeroes", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// This bool has no MarshalAs override, unlike the string members, so it crosses through
        /// the default interop conversion for bool. The same holds for every bool property in the
        /// interface.
        /// </summary>
        bool AltSuppressTrailingZeroes {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressTrailingZeroes", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressTrailingZeroes", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltSuppressZeroInches is a bool like its neighbours. It shares the ZeroInches suffix
        /// with AltToleranceSuppressZeroInches and SuppressZeroInches, and each of the three has
        /// its own host name.
        /// </summary>
        bool AltSuppressZeroInches {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltSuppressZeroFeet closes the group of four alternate suppression flags. Its ZeroFeet
        /// counterparts are AltToleranceSuppressZeroFeet and SuppressZeroFeet.
        /// </summary>
        bool AltSuppressZeroFeet {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltTextPrefix and AltTextSuffix are the only string members in the Alt group. Both
        /// accessors carry MarshalAs BStr, so the text crosses as a COM BSTR, which is
        /// length-prefixed, and not as a null-terminated buffer.
        /// </summary>
        string AltTextPrefix {
            // On the getter the attribute targets the return value, because a property get has no
            // parameter to mark.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTextPrefix", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // On the setter the param target applies to the implicit value parameter. Text
            // assigned here is therefore converted to a BSTR, just as text read back is converted
            // from one.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTextPrefix", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// AltTextSuffix follows AltTextPrefix in every part, including BStr marshaling on both
        /// accessors. The host addresses it by its own name.
        /// </summary>
        string AltTextSuffix {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTextSuffix", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTextSuffix", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// AltTolerancePrecision uses the DimPrecision type. AltUnitsPrecision,
        /// PrimaryUnitsPrecision and TextPrecision use the same type, so all four accept the same
        /// set of values on the managed side.
        /// </summary>
        DimPrecision AltTolerancePrecision {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTolerancePrecision", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTolerancePrecision", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltToleranceSuppressLeadingZeroes begins the tolerance versions of the Alt suppression
        /// flags. There are four of them, with the suffixes LeadingZeroes, TrailingZeroes,
        /// ZeroInches and ZeroFeet in the same order as above.
        /// </summary>
        bool AltToleranceSuppressLeadingZeroes {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressLeadingZeroes", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressLeadingZeroes", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltToleranceSuppressTrailingZeroes is a bool with its own host member. It is set apart
        /// from AltSuppressTrailingZeroes, which has the same suffix.
        /// </summary>
        bool AltToleranceSuppressTrailingZeroes {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressTrailingZeroes", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressTrailingZeroes", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltToleranceSuppressZeroInches is a read-write bool under its own host name, bound the
        /// same way as the other flags.
        /// </summary>
        bool AltToleranceSuppressZeroInches {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltToleranceSuppressZeroFeet is the last of the four tolerance suppression flags.
        /// </summary>
        bool AltToleranceSuppressZeroFeet {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltUnits is a bool host member. It sits beside AltUnitsFormat, AltUnitsPrecision and
        /// AltUnitsScale, which are separate members typed DimLUnits, DimPrecision and double.
        /// Changing this flag is a call of its own and assigns none of those three.
        /// </summary>
        bool AltUnits {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnits", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnits", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltUnitsFormat is the only member in this interface typed DimLUnits.
        /// </summary>
        DimLUnits AltUnitsFormat {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsFormat", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsFormat", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltUnitsPrecision shares the DimPrecision type with the three other precision members.
        /// Values can be assigned between them without conversion.
        /// </summary>
        DimPrecision AltUnitsPrecision {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsPrecision", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsPrecision", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// AltUnitsScale is a plain double, and no range is stated here. Whatever double is
        /// assigned, for example 0 or a negative value, goes to the host unchanged, and the host
        /// alone decides whether it is accepted.
        /// </summary>
        double AltUnitsScale {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsScale", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsScale", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// Arrowhead1Block is a string and is marshaled as a BSTR in both directions, like the Alt
        /// text members. It pairs with Arrowhead1Type below.
        /// </summary>
        string Arrowhead1Block {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Arrowhead1Block", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Arrowhead1Block", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Arrowhead1Type is typed DimArrowheadType. An assignment to it goes out under the host
        /// name Arrowhead1Type with PutDispProperty, Instance and Public. It does not pass through
        /// Arrowhead1Block, which is a separate member.
        /// </summary>
        DimArrowheadType Arrowhead1Type {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Arrowhead1Type", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Arrowhead1Type", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// Arrowhead2Block repeats the pattern of Arrowhead1Block for the second arrowhead: a
        /// string that crosses as a BSTR.
        /// </summary>
        string Arrowhead2Block {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Arrowhead2Block", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Arrowhead2Block", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Arrowhead2Type matches Arrowhead1Type in type and binding. Only the host member name
        /// differs.
        /// </summary>
        DimArrowheadType Arrowhead2Type {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Arrowhead2Type", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Arrowhead2Type", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// CenterMarkSize is a read-write double. The interface places no constraint on its value.
        /// </summary>
        double CenterMarkSize {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CenterMarkSize", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CenterMarkSize", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// CenterType is the only member typed DimCenterType. It sits next to CenterMarkSize but is
        /// set through a separate call.
        /// </summary>
        DimCenterType CenterType {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CenterType", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("CenterType", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// DimensionLineColor is the one member whose type is Colors. Like the enum-typed members,
        /// it has no MarshalAs override.
        /// </summary>
        Colors DimensionLineColor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimensionLineColor", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimensionLineColor", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// DimLine1Suppress and DimLine2Suppress are two independent bools with numbered names, in
        /// the same way as the numbered Arrowhead pairs.
        /// </summary>
        bool DimLine1Suppress {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimLine1Suppress", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimLine1Suppress", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// DimLine2Suppress is the second flag of the pair, under its own host name.
        /// </summary>
        bool DimLine2Suppress {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimLine2Suppress", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("DimLine2Suppress", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// Fit is the only member typed DimFit. The host name is just Fit, with no prefix.
        /// </summary>
        DimFit Fit {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Fit", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Fit", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// ForceLineInside is a bool bound like the other flags, with GetProperty for reads and
        /// PutDispProperty for writes.
        /// </summary>
        bool ForceLineInside {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ForceLineInside", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ForceLineInside", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// The property name FractionFormat differs from its type name DimFractionType. The
        /// HostMember string follows the property name, not the type name.
        /// </summary>
        DimFractionType FractionFormat {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FractionFormat", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FractionFormat", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// HorizontalTextPosition is typed DimHorizontalJustification. As with FractionFormat, the
        /// host sees the property name.
        /// </summary>
        DimHorizontalJustification HorizontalTextPosition {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HorizontalTextPosition", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HorizontalTextPosition", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// LeaderLength is a read-write double, with no range given in this interface.
        /// </summary>
        double LeaderLength {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LeaderLength", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LeaderLength", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// LinearScaleFactor is a double. It is separate from AltUnitsScale, and each has its own
        /// host member.
        /// </summary>
        double LinearScaleFactor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LinearScaleFactor", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LinearScaleFactor", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// PrimaryUnitsPrecision is the fourth DimPrecision member. It is the non-Alt partner of
        /// AltUnitsPrecision.
        /// </summary>
        DimPrecision PrimaryUnitsPrecision {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrimaryUnitsPrecision", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrimaryUnitsPrecision", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// RoundDistance is the non-Alt partner of AltRoundDistance. Both are doubles, with
        /// distinct host names.
        /// </summary>
        double RoundDistance {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RoundDistance", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RoundDistance", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// SuppressZeroInches and SuppressZeroFeet are the only non-Alt, non-tolerance suppression
        /// flags in this interface. There are no non-Alt LeadingZeroes or TrailingZeroes members
        /// here.
        /// </summary>
        bool SuppressZeroInches {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// SuppressZeroFeet is a bool under its own host name, the partner of SuppressZeroInches.
        /// </summary>
        bool SuppressZeroFeet {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// TextInside is a bool. It is distinct from TextInsideAlign, and each is read and written
        /// by its own host call.
        /// </summary>
        bool TextInside {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextInside", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextInside", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// TextInsideAlign pairs with TextOutsideAlign below. Both are plain bools.
        /// </summary>
        bool TextInsideAlign {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextInsideAlign", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextInsideAlign", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// TextOutsideAlign is bound with the same GetProperty and PutDispProperty flags as every
        /// other member.
        /// </summary>
        bool TextOutsideAlign {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextOutsideAlign", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextOutsideAlign", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
        
        /// <summary>
        /// TextPrecision is the last property and the fourth use of DimPrecision. Its getter and
        /// setter follow the same attribute pattern as every member above.
        /// </summary>
        DimPrecision TextPrecision {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextPrecision", BindingFlags=System.Reflection.BindingFlags.GetProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TextPrecision", BindingFlags=System.Reflection.BindingFlags.PutDispProperty|System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public)]
            set;
        }
    }
}

#pragma warning restore 1591
