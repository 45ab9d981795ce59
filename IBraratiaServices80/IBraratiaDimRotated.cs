/*
 * Declares the contract for a rotated dimension object reached through the
 * Microsoft.VisualStudio.Tools.Applications runtime, exposing its formatting, arrowhead, line and
 * text settings as read-write properties. Each accessor carries a HostMember attribute that gives
 * the host member name and the reflection flags used to reach it: reads use GetProperty and writes
 * use PutDispProperty. String-valued properties are also marshaled as BSTR in both directions. The
 * interface imposes no order between calls, so each property can be read or written on its own,
 * and the members of the three base interfaces are available alongside these.
 */
namespace LanlaZa
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.Reflection;
    
    /// <summary>
    /// The HostType string links this interface to its host-side type by name, and the GUID fixes
    /// its COM interface identifier. The compiler checks neither against the declaration, so a
    /// rename has to be carried into the string by hand, and a different GUID would present a
    /// different interface to COM callers. Listing all three bases lets callers cast to any of them
    /// directly.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaDimRotated")]
    [System.Runtime.InteropServices.GuidAttribute("8011C189-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaDimRotated : IBraratiaDimension, IBraratiaEntity, IBraratiaDbItem
    {
        /// <summary>
        /// Read and written as a plain double. The interface checks nothing, so zero, negative or
        /// non-finite values reach the host call exactly as the caller supplied them.
        /// </summary>
        double AltRoundDistance
        {
            // The getter is reached with GetProperty combined with Instance and Public, which
            // means a public instance property read under the name in the attribute. That name is
            // a string separate from the C# identifier, so the two must be kept equal by hand
            // whenever either one changes.
            [HostMember("AltRoundDistance", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            // Setters use PutDispProperty rather than SetProperty. On COM objects, SetProperty
            // lets reflection choose either the by-value put or the by-reference putref, while
            // PutDispProperty requests only the by-value put, which is what a double argument
            // needs.
            [HostMember("AltRoundDistance", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// The zero-suppression flags here and below come as independent getter and setter pairs.
        /// At this layer, setting one flag has no effect on any other, so any combined effect is up
        /// to the host.
        /// </summary>
        bool AltSuppressLeadingZeroes
        {
            [HostMember("AltSuppressLeadingZeroes", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltSuppressLeadingZeroes", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool AltSuppressTrailingZeroes
        {
            [HostMember("AltSuppressTrailingZeroes", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltSuppressTrailingZeroes", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool AltSuppressZeroInches
        {
            [HostMember("AltSuppressZeroInches", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltSuppressZeroInches", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool AltSuppressZeroFeet
        {
            [HostMember("AltSuppressZeroFeet", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltSuppressZeroFeet", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// The getter's return value and the setter's parameter are both annotated as BSTR, so a
        /// string leaves and arrives in the same native string form. A null string is passed as a
        /// null BSTR.
        /// </summary>
        string AltTextPrefix
        {
            [HostMember("AltTextPrefix", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [HostMember("AltTextPrefix", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        string AltTextSuffix
        {
            [HostMember("AltTextSuffix", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [HostMember("AltTextSuffix", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Typed as the DimPrecision enum, so callers pass named values. An integer cast to the
        /// enum that falls outside its defined members still compiles and reaches the host, because
        /// C# enums do not restrict the values they can hold.
        /// </summary>
        DimPrecision AltTolerancePrecision
        {
            [HostMember("AltTolerancePrecision", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltTolerancePrecision", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool AltToleranceSuppressLeadingZeroes
        {
            [HostMember("AltToleranceSuppressLeadingZeroes", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltToleranceSuppressLeadingZeroes", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool AltToleranceSuppressTrailingZeroes
        {
            [HostMember("AltToleranceSuppressTrailingZeroes", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltToleranceSuppressTrailingZeroes", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool AltToleranceSuppressZeroInches
        {
            [HostMember("AltToleranceSuppressZeroInches", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltToleranceSuppressZeroInches", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool AltToleranceSuppressZeroFeet
        {
            [HostMember("AltToleranceSuppressZeroFeet", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltToleranceSuppressZeroFeet", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// A single bool, separate from AltUnitsFormat, AltUnitsPrecision and AltUnitsScale below.
        /// The interface does not tie them together, so each alternate setting can be read or
        /// written whether or not this flag is set.
        /// </summary>
        bool AltUnits
        {
            [HostMember("AltUnits", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltUnits", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        DimLUnits AltUnitsFormat
        {
            [HostMember("AltUnitsFormat", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltUnitsFormat", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        DimPrecision AltUnitsPrecision
        {
            [HostMember("AltUnitsPrecision", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltUnitsPrecision", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// A scale held as a double. A value such as 2.0 is passed to the host exactly as given,
        /// with no rounding or range check at this layer.
        /// </summary>
        double AltUnitsScale
        {
            [HostMember("AltUnitsScale", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("AltUnitsScale", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// The two arrowhead ends are modeled as parallel pairs: a block-name string and a
        /// DimArrowheadType for end 1, and the same again for end 2. Code that changes one end must
        /// set the matching members for the other end separately.
        /// </summary>
        string Arrowhead1Block
        {
            [HostMember("Arrowhead1Block", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [HostMember("Arrowhead1Block", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        DimArrowheadType Arrowhead1Type
        {
            [HostMember("Arrowhead1Type", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("Arrowhead1Type", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// Second end's block name, marshaled as BSTR in the same way as the first end's. Reading
        /// it returns only this end's value, never a value shared with end 1.
        /// </summary>
        string Arrowhead2Block
        {
            [HostMember("Arrowhead2Block", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [HostMember("Arrowhead2Block", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        DimArrowheadType Arrowhead2Type
        {
            [HostMember("Arrowhead2Type", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("Arrowhead2Type", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// Colors is the type for both this member and the extension line color below. They are
        /// separate properties, so assigning one color does not write the other through this
        /// interface.
        /// </summary>
        Colors DimensionLineColor
        {
            [HostMember("DimensionLineColor", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("DimensionLineColor", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        double DimensionLineExtend
        {
            [HostMember("DimensionLineExtend", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("DimensionLineExtend", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// Suppression for the two sides is split into two bools, numbered 1 and 2 in the same way
        /// as Arrowhead1 and Arrowhead2, and each one is read and written on its own.
        /// </summary>
        bool DimLine1Suppress
        {
            [HostMember("DimLine1Suppress", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("DimLine1Suppress", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool DimLine2Suppress
        {
            [HostMember("DimLine2Suppress", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("DimLine2Suppress", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool DimLineInside
        {
            [HostMember("DimLineInside", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("DimLineInside", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        Colors ExtensionLineColor
        {
            [HostMember("ExtensionLineColor", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("ExtensionLineColor", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        double ExtensionLineExtend
        {
            [HostMember("ExtensionLineExtend", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("ExtensionLineExtend", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// Extension line suppression follows the same two-sided split as DimLine1Suppress and
        /// DimLine2Suppress above, with its own host member names, so the dimension line flags and
        /// the extension line flags never overlap at this layer.
        /// </summary>
        bool ExtLine1Suppress
        {
            [HostMember("ExtLine1Suppress", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("ExtLine1Suppress", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool ExtLine2Suppress
        {
            [HostMember("ExtLine2Suppress", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("ExtLine2Suppress", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// Fit and ForceLineInside are distinct members with their own host names. The interface
        /// sets no precedence between them, so both values are passed to the host as they are
        /// written.
        /// </summary>
        DimFit Fit
        {
            [HostMember("Fit", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("Fit", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool ForceLineInside
        {
            [HostMember("ForceLineInside", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("ForceLineInside", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// The enum-typed members, such as DimFractionType here and DimHorizontalJustification
        /// next, are sent through the host call as their underlying numeric values.
        /// </summary>
        DimFractionType FractionFormat
        {
            [HostMember("FractionFormat", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("FractionFormat", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        DimHorizontalJustification HorizontalTextPosition
        {
            [HostMember("HorizontalTextPosition", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("HorizontalTextPosition", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// A separate double from AltUnitsScale. For example, writing 2.0 here leaves AltUnitsScale
        /// unchanged through this interface, since each setter targets only its own host member.
        /// </summary>
        double LinearScaleFactor
        {
            [HostMember("LinearScaleFactor", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("LinearScaleFactor", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// PrimaryUnitsPrecision, AltUnitsPrecision, TextPrecision and AltTolerancePrecision share
        /// the DimPrecision type but are distinct members. This interface routes each assignment
        /// only to its own host member.
        /// </summary>
        DimPrecision PrimaryUnitsPrecision
        {
            [HostMember("PrimaryUnitsPrecision", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("PrimaryUnitsPrecision", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// The counterpart of AltRoundDistance at the top of the interface. The two are independent
        /// doubles with separate host names.
        /// </summary>
        double RoundDistance
        {
            [HostMember("RoundDistance", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("RoundDistance", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// Unlike the Alt-prefixed flags, the primary zero-suppression members declared here cover
        /// only inches and feet. No primary leading-zero or trailing-zero member is declared in
        /// this interface.
        /// </summary>
        bool SuppressZeroInches
        {
            [HostMember("SuppressZeroInches", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("SuppressZeroInches", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool SuppressZeroFeet
        {
            [HostMember("SuppressZeroFeet", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("SuppressZeroFeet", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// TextInside, TextInsideAlign and TextOutsideAlign are three independent bools. Setting
        /// TextInside does not change either alignment flag at this layer.
        /// </summary>
        bool TextInside
        {
            [HostMember("TextInside", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("TextInside", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool TextInsideAlign
        {
            [HostMember("TextInsideAlign", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("TextInsideAlign", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        bool TextOutsideAlign
        {
            [HostMember("TextOutsideAlign", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("TextOutsideAlign", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
        
        /// <summary>
        /// When adding a property after this one, give it both accessors, each with its own
        /// HostMember attribute: GetProperty on the getter and PutDispProperty on the setter. Every
        /// member in this interface follows that pattern, and string members also need the BStr
        /// marshaling on both accessors.
        /// </summary>
        DimPrecision TextPrecision
        {
            [HostMember("TextPrecision", BindingFlags=(BindingFlags.GetProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            get;
            [HostMember("TextPrecision", BindingFlags=(BindingFlags.PutDispProperty | (BindingFlags.Instance | BindingFlags.Public)))]
            set;
        }
    }
}
