/*
 * Declares a COM interface made up entirely of read/write properties, each written as a getter and
 * setter pair rather than as methods. Each accessor has a host-member attribute that gives the
 * host property name and the reflection binding flags to use. Reads bind with GetProperty, and
 * writes bind with PutDispProperty, which is the COM property-put path. String values cross the
 * boundary as BSTRs in both directions. The interface also inherits three other interfaces from
 * the same namespace, so any implementer must supply their members too.
 */
namespace LanlaZa {
    /// <summary>
    /// The host-type string and the GUID together tie this managed interface to its host-side type.
    /// A COM caller asks for the interface by this GUID, so changing it would stop that caller from
    /// finding the interface.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaDimOrdinate")]
    [System.Runtime.InteropServices.GuidAttribute("8011C187-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaDimOrdinate : LanlaZa.IBraratiaDimension, LanlaZa.IBraratiaEntity, LanlaZa.IBraratiaDbItem {
        /// <summary>
        /// A double with no range stated in the declaration. Negative values, zero and NaN all pass
        /// the type check, so any limits must be enforced by the implementation.
        /// </summary>
        double AltRoundDistance { 
            // The name in the attribute is separate from the C# property name. Keep the two
            // strings matched when renaming, because late-bound calls go through the attribute's
            // name.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltRoundDistance", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            // PutDispProperty makes reflection call the COM property-put member, which assigns by
            // value. It is not the put-by-reference path used with PutRefDispProperty.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltRoundDistance", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Four separate booleans, each with its own accessors. Nothing here combines them, so
        /// callers change them one at a time.
        /// </summary>
        bool AltSuppressLeadingZeroes { 
            // A read uses the same name string as the setter below; both accessors must stay on
            // the same host member.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressLeadingZeroes", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressLeadingZeroes", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Handled in the same way as the leading-zero flag above; it is stored and set on its own.
        /// </summary>
        bool AltSuppressTrailingZeroes { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressTrailingZeroes", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressTrailingZeroes", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The feet and inches flags are declared separately, so the declarations allow any
        /// combination of the two.
        /// </summary>
        bool AltSuppressZeroInches { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        bool AltSuppressZeroFeet { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltSuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The return value is marshalled as a BSTR and turned into a managed string when it is
        /// read.
        /// </summary>
        string AltTextPrefix { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTextPrefix", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter marshals its argument as a BSTR too. A null managed string becomes a null
            // BSTR pointer rather than a string.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTextPrefix", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Follows the same BSTR pattern as the prefix in both directions, so the two strings can
        /// be handled alike by callers.
        /// </summary>
        string AltTextSuffix { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTextSuffix", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTextSuffix", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Shares the DimPrecision enum type with the two unit precision properties further down,
        /// so a value can be copied between them with no conversion. Enums cross COM as integers,
        /// and a C# cast lets an undefined integer through, so the declaration does not check the
        /// value.
        /// </summary>
        LanlaZa.DimPrecision AltTolerancePrecision { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTolerancePrecision", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltTolerancePrecision", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// This is the tolerance version of the earlier alternate-unit zero flags. The two groups
        /// are declared independently, and changing one group does nothing to the other through
        /// this interface.
        /// </summary>
        bool AltToleranceSuppressLeadingZeroes { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressLeadingZeroes", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressLeadingZeroes", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A separate boolean. Its state is not tied by the declaration to the trailing-zero flag
        /// used for alternate unit values.
        /// </summary>
        bool AltToleranceSuppressTrailingZeroes { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressTrailingZeroes", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressTrailingZeroes", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Like the other zero flags, this is a plain two-state value with its own getter and
        /// setter.
        /// </summary>
        bool AltToleranceSuppressZeroInches { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Last of the four tolerance zero flags; it follows the same binding pattern as the rest.
        /// </summary>
        bool AltToleranceSuppressZeroFeet { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltToleranceSuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A plain boolean. The declaration does not link it to the other Alt members, so any rule
        /// that one depends on another belongs to the implementation.
        /// </summary>
        bool AltUnits { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnits", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnits", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Typed as the DimLUnits enum, so the value crosses COM as an integer, and an out-of-range
        /// cast still compiles.
        /// </summary>
        LanlaZa.DimLUnits AltUnitsFormat { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsFormat", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsFormat", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The same enum type as PrimaryUnitsPrecision below, so primary and alternate precision
        /// can be assigned straight from one to the other.
        /// </summary>
        LanlaZa.DimPrecision AltUnitsPrecision { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsPrecision", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsPrecision", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A double with no stated range. Whether zero or a negative value is accepted is decided
        /// by the implementation, not by this declaration.
        /// </summary>
        double AltUnitsScale { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsScale", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AltUnitsScale", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Typed as the Colors enum from the same namespace; like the other enum properties, it
        /// travels through COM as an integer.
        /// </summary>
        LanlaZa.Colors ExtensionLineColor { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ExtensionLineColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ExtensionLineColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The DimFractionType enum gives this property its own value set, separate from the unit
        /// format and precision enums.
        /// </summary>
        LanlaZa.DimFractionType FractionFormat { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FractionFormat", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("FractionFormat", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// A double scale factor with no stated range, handled through the same GetProperty and
        /// PutDispProperty binding as every other property here.
        /// </summary>
        double LinearScaleFactor { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LinearScaleFactor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("LinearScaleFactor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Has the same DimPrecision type as the alternate and tolerance precision properties, so
        /// any value allowed for one also type-checks for the others.
        /// </summary>
        LanlaZa.DimPrecision PrimaryUnitsPrecision { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrimaryUnitsPrecision", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("PrimaryUnitsPrecision", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The primary-unit counterpart of AltRoundDistance, with the same double type, so values
        /// can be copied between the two directly.
        /// </summary>
        double RoundDistance { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RoundDistance", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RoundDistance", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The primary-unit counterpart of the alternate and tolerance zero-inch flags; it is set
        /// independently of them.
        /// </summary>
        bool SuppressZeroInches { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SuppressZeroInches", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// The final property follows the same pattern as all the others: a getter bound with
        /// GetProperty and a setter bound with PutDispProperty under the same host name.
        /// </summary>
        bool SuppressZeroFeet { 
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SuppressZeroFeet", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
    }
}
