namespace LanlaZa
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    
    
    /// <summary>
    /// HostTypeAttribute pairs the assembly name with the full type name, so a change to the
    /// namespace or interface name must be made in that string as well. The GuidAttribute sets the
    /// COM interface identifier, which COM uses instead of the .NET name, so it must stay unchanged
    /// for existing COM clients. Implementers get all members of the three base interfaces as well
    /// as the properties below.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaDimAligned")]
    [System.Runtime.InteropServices.GuidAttribute("8011C185-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaDimAligned : IBraratiaDimension, IBraratiaEntity, IBraratiaDbItem
    {
        
        /// <summary>
        /// Read-write double. As on every member here, both accessor attributes repeat the property
        /// name as a string, so renaming the property means changing the identifier and both
        /// attribute strings together.
        /// </summary>
        double AltRoundDistance
        {
            // GetProperty with Public and Instance asks for a public instance property read of the
            // named member; every getter in the interface uses this same three-flag combination.
            [HostMemberAttribute("AltRoundDistance", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            // PutDispProperty is the COM by-value property put, so an assignment passes the new
            // double directly. Every setter in the interface uses this flag, including the string-
            // and point-typed ones.
            [HostMemberAttribute("AltRoundDistance", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// A bool with no MarshalAs attribute, so the default COM interop conversion for bool
        /// applies in both directions, as for every bool property in this interface.
        /// </summary>
        bool AltSuppressLeadingZeroes
        {
            [HostMemberAttribute("AltSuppressLeadingZeroes", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltSuppressLeadingZeroes", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }

        /// <summary>
        /// Separate host member from AltSuppressLeadingZeroes, so the interface itself links the
        /// two in no way: setting one leaves the other's accessor untouched.
        /// </summary>
        bool AltSuppressTrailingZeroes
        {
            [HostMemberAttribute("AltSuppressTrailingZeroes", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltSuppressTrailingZeroes", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Its own bool member, declared apart from AltSuppressZeroFeet; both can be true at once
        /// as far as the declaration allows.
        /// </summary>
        bool AltSuppressZeroInches
        {
            [HostMemberAttribute("AltSuppressZeroInches", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltSuppressZeroInches", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }

        /// <summary>
        /// Bool partner of AltSuppressZeroInches, read and written through its own host member
        /// name.
        /// </summary>
        bool AltSuppressZeroFeet
        {
            [HostMemberAttribute("AltSuppressZeroFeet", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltSuppressZeroFeet", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// The getter's return and the setter's parameter are both marked BStr, so the runtime
        /// converts between System.String and a COM BSTR on each call and callers only ever handle
        /// ordinary strings.
        /// </summary>
        string AltTextPrefix
        {
            // The return attribute applies to the getter only; it does not cover the setter's
            // argument.
            [HostMemberAttribute("AltTextPrefix", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The param attribute marshals the incoming value as a BSTR for the put; this
            // attribute and the getter's return attribute must be kept in step if the string type
            // changes.
            [HostMemberAttribute("AltTextPrefix", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same BSTR marshaling as AltTextPrefix, but bound to a different host member, so the two
        /// strings are set independently.
        /// </summary>
        string AltTextSuffix
        {
            [HostMemberAttribute("AltTextSuffix", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("AltTextSuffix", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// One of four DimPrecision properties, together with AltUnitsPrecision,
        /// PrimaryUnitsPrecision and TextPrecision. Each is its own host member, so any of them can
        /// be read or set without the others.
        /// </summary>
        DimPrecision AltTolerancePrecision
        {
            [HostMemberAttribute("AltTolerancePrecision", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltTolerancePrecision", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Tolerance counterpart of AltSuppressLeadingZeroes, with its own member name, so changing
        /// one does not go through the other's accessor.
        /// </summary>
        bool AltToleranceSuppressLeadingZeroes
        {
            [HostMemberAttribute("AltToleranceSuppressLeadingZeroes", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltToleranceSuppressLeadingZeroes", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Separate bool from AltSuppressTrailingZeroes; the interface gives no shared backing
        /// between the tolerance flag and the plain one.
        /// </summary>
        bool AltToleranceSuppressTrailingZeroes
        {
            [HostMemberAttribute("AltToleranceSuppressTrailingZeroes", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltToleranceSuppressTrailingZeroes", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Bool bound to its own host member, distinct from AltSuppressZeroInches.
        /// </summary>
        bool AltToleranceSuppressZeroInches
        {
            [HostMemberAttribute("AltToleranceSuppressZeroInches", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltToleranceSuppressZeroInches", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }

        /// <summary>
        /// Last of the four tolerance suppression bools; like the others, it uses the default bool
        /// marshaling and the same binding flags.
        /// </summary>
        bool AltToleranceSuppressZeroFeet
        {
            [HostMemberAttribute("AltToleranceSuppressZeroFeet", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltToleranceSuppressZeroFeet", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// A plain bool switch, declared apart from the AltUnits* properties that follow; the
        /// interface does not tie setting those to the value of this one.
        /// </summary>
        bool AltUnits
        {
            [HostMemberAttribute("AltUnits", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltUnits", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Typed as DimLUnits, passed with default marshaling through the same GetProperty and
        /// PutDispProperty bindings as the other properties.
        /// </summary>
        DimLUnits AltUnitsFormat
        {
            [HostMemberAttribute("AltUnitsFormat", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltUnitsFormat", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// DimPrecision property bound separately from AltTolerancePrecision, so the two can hold
        /// different values.
        /// </summary>
        DimPrecision AltUnitsPrecision
        {
            [HostMemberAttribute("AltUnitsPrecision", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltUnitsPrecision", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Double with no range stated in the declaration: zero, negative or non-finite values all
        /// reach the setter, so any check must happen in the implementation.
        /// </summary>
        double AltUnitsScale
        {
            [HostMemberAttribute("AltUnitsScale", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("AltUnitsScale", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// String, marshaled as BSTR, that forms a pair with Arrowhead1Type; each property of the
        /// pair is set on its own, and the interface gives no order for setting them.
        /// </summary>
        string Arrowhead1Block
        {
            // As with the other string getters, the BSTR returned across the boundary is converted
            // into a managed string for the caller.
            [HostMemberAttribute("Arrowhead1Block", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("Arrowhead1Block", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Typed as DimArrowheadType and kept apart from Arrowhead1Block, so reading it never goes
        /// through the string member.
        /// </summary>
        DimArrowheadType Arrowhead1Type
        {
            [HostMemberAttribute("Arrowhead1Type", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("Arrowhead1Type", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Mirrors Arrowhead1Block under its own name, so the two ends can be given different
        /// strings.
        /// </summary>
        string Arrowhead2Block
        {
            [HostMemberAttribute("Arrowhead2Block", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [HostMemberAttribute("Arrowhead2Block", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Mirrors Arrowhead1Type, bound to a separate host member.
        /// </summary>
        DimArrowheadType Arrowhead2Type
        {
            [HostMemberAttribute("Arrowhead2Type", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("Arrowhead2Type", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Typed as Colors; ExtensionLineColor uses the same type but a different member name, so
        /// the two are read and written independently.
        /// </summary>
        Colors DimensionLineColor
        {
            [HostMemberAttribute("DimensionLineColor", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("DimensionLineColor", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Double passed unmarshaled as an 8-byte value; like the other doubles here, the
        /// declaration puts no bound on it.
        /// </summary>
        double DimensionLineExtend
        {
            [HostMemberAttribute("DimensionLineExtend", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("DimensionLineExtend", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Bool paired with DimLine2Suppress; each flag has its own host member, so both, either or
        /// neither can be set.
        /// </summary>
        bool DimLine1Suppress
        {
            [HostMemberAttribute("DimLine1Suppress", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("DimLine1Suppress", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Second flag of the pair started by DimLine1Suppress, with identical binding flags.
        /// </summary>
        bool DimLine2Suppress
        {
            [HostMemberAttribute("DimLine2Suppress", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("DimLine2Suppress", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Bool declared separately from ForceLineInside and TextInside, so setting it does not
        /// write either of them through this interface.
        /// </summary>
        bool DimLineInside
        {
            [HostMemberAttribute("DimLineInside", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("DimLineInside", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Colors-typed counterpart of DimensionLineColor, using its own host member name.
        /// </summary>
        Colors ExtensionLineColor
        {
            [HostMemberAttribute("ExtensionLineColor", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("ExtensionLineColor", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Double with the same unbounded declaration as DimensionLineExtend, but a separate
        /// member, so the two values are independent here.
        /// </summary>
        double ExtensionLineExtend
        {
            [HostMemberAttribute("ExtensionLineExtend", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("ExtensionLineExtend", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Point-typed property marshaled as a COM interface pointer in both directions, so the
        /// getter hands back a reference to an IBraratiaPoint object rather than a set of
        /// coordinates.
        /// </summary>
        IBraratiaPoint ExtLine1Point
        {
            // The Interface marshaling on the return tells the runtime to wrap the returned COM
            // pointer as an IBraratiaPoint for the caller.
            [HostMemberAttribute("ExtLine1Point", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter uses PutDispProperty, the same flag as the value-typed properties, with
            // the argument passed as an interface pointer.
            [HostMemberAttribute("ExtLine1Point", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Bool bound separately from ExtLine1Point, so hiding or showing the line is a different
        /// call from moving its point.
        /// </summary>
        bool ExtLine1Suppress
        {
            [HostMemberAttribute("ExtLine1Suppress", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("ExtLine1Suppress", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Second point property, marshaled the same way as ExtLine1Point; the two points are read
        /// and written through separate host members.
        /// </summary>
        IBraratiaPoint ExtLine2Point
        {
            [HostMemberAttribute("ExtLine2Point", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // Like ExtLine1Point's setter, this passes the new point as a COM interface pointer
            // under PutDispProperty.
            [HostMemberAttribute("ExtLine2Point", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Bool partner of ExtLine1Suppress, set independently of it.
        /// </summary>
        bool ExtLine2Suppress
        {
            [HostMemberAttribute("ExtLine2Suppress", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("ExtLine2Suppress", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Typed as DimFit, read and written with the same Public Instance flags as the rest of the
        /// interface.
        /// </summary>
        DimFit Fit
        {
            [HostMemberAttribute("Fit", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("Fit", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Bool separate from DimLineInside; the interface does not derive one from the other.
        /// </summary>
        bool ForceLineInside
        {
            [HostMemberAttribute("ForceLineInside", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("ForceLineInside", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// The property name and its DimHorizontalJustification type differ, but binding uses the
        /// name in the attribute string, which matches the property name.
        /// </summary>
        DimHorizontalJustification HorizontalTextPosition
        {
            [HostMemberAttribute("HorizontalTextPosition", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("HorizontalTextPosition", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Typed as DimFractionType and passed with default marshaling.
        /// </summary>
        DimFractionType FractionFormat
        {
            [HostMemberAttribute("FractionFormat", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("FractionFormat", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Double scale value with no bound in the declaration; a zero or negative value is
        /// accepted by the signature as written.
        /// </summary>
        double LinearScaleFactor
        {
            [HostMemberAttribute("LinearScaleFactor", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("LinearScaleFactor", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// DimPrecision property for primary units, separate from the AltUnitsPrecision and
        /// TextPrecision members of the same type.
        /// </summary>
        DimPrecision PrimaryUnitsPrecision
        {
            [HostMemberAttribute("PrimaryUnitsPrecision", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("PrimaryUnitsPrecision", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Double, bound apart from AltRoundDistance, so the two distances can differ.
        /// </summary>
        double RoundDistance
        {
            [HostMemberAttribute("RoundDistance", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("RoundDistance", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Bool with its own host member, distinct from the Alt and AltTolerance versions of the
        /// same flag.
        /// </summary>
        bool SuppressZeroInches
        {
            [HostMemberAttribute("SuppressZeroInches", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("SuppressZeroInches", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Bool separate from SuppressZeroInches; both flags can be set together.
        /// </summary>
        bool SuppressZeroFeet
        {
            [HostMemberAttribute("SuppressZeroFeet", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("SuppressZeroFeet", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Bool declared alongside TextInsideAlign and TextOutsideAlign, each with its own host
        /// member.
        /// </summary>
        bool TextInside
        {
            [HostMemberAttribute("TextInside", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("TextInside", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Separate from TextOutsideAlign, so the two alignment flags are independent in this
        /// declaration.
        /// </summary>
        bool TextInsideAlign
        {
            [HostMemberAttribute("TextInsideAlign", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("TextInsideAlign", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
                
        /// <summary>
        /// Bool partner of TextInsideAlign, using the same GetProperty and PutDispProperty
        /// bindings.
        /// </summary>
        bool TextOutsideAlign
        {
            [HostMemberAttribute("TextOutsideAlign", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("TextOutsideAlign", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
        
        /// <summary>
        /// Last of the four DimPrecision properties; like the others, it is read and written
        /// through its own host member.
        /// </summary>
        DimPrecision TextPrecision
        {
            [HostMemberAttribute("TextPrecision", BindingFlags=(System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            get;
            [HostMemberAttribute("TextPrecision", BindingFlags=(System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))]
            set;
        }
    }
}
