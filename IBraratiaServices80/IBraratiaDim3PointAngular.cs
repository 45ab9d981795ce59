/*
 * Declares the contract through which a three-point angular dimension object in the host is read
 * and changed, extending IBraratiaDimension with angle format, vertex and extension-line points,
 * arrowheads, line colors, suppression flags and text placement. The interface holds no logic:
 * each property is a getter and setter pair, and the attributes on each accessor give the
 * host-integration runtime a host member name and the BindingFlags to reach it with. Getters are
 * bound with GetProperty and setters with PutDispProperty, so a write goes through the COM
 * dispatch property-put path. Point values cross the boundary as COM interface pointers and block
 * names as BSTR strings.
 */
namespace LanlaZa
{
	using System;
	using System.Runtime.InteropServices;
	using System.Reflection;

	/// <summary>
	/// HostType links this interface to the host type named in its string, and the Guid is the COM
	/// interface identifier. If the Guid changes, callers that query for the interface by its old
	/// identifier will no longer find it.
	/// </summary>
	[Microsoft.VisualStudio.Tools.Applications.Runtime.HostType( "LanlaZa, LanlaZa.IBraratiaDim3PointAngular" )]
	[Guid( "8011C18A-7E36-11D1-BC5A-0060089608A4" )]
	public interface IBraratiaDim3PointAngular : IBraratiaDimension
	{
		/// <summary>
		/// The AngleUnits value crosses to the host as the enum's underlying integer, so the enum's
		/// member values must match the values the host uses.
		/// </summary>
		AngleUnits AngleFormat
		{
			// The string passed to HostMember is the member name given to the host along with the
			// flags, so renaming the C# property alone does not change which host member is
			// reached.
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "AngleFormat", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			// PutDispProperty calls the COM property-put. This differs from PutRefDispProperty,
			// which is the by-reference put used for assigning object references.
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("AngleFormat", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// The vertex is marshaled as a COM interface pointer in both directions. The getter
		/// returns a reference to a point object, and the setter passes the caller's IBraratiaPoint
		/// reference across rather than a copied coordinate value.
		/// </summary>
		IBraratiaPoint AngleVertex
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "AngleVertex", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			[return: MarshalAs( UnmanagedType.Interface )]
			get;
			// This setter also binds with PutDispProperty, as the value-typed properties do, so
			// the point reference is handed over through the ordinary property-put path.
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("AngleVertex", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			[param: MarshalAs( UnmanagedType.Interface )]
			set;
		}
		/// <summary>
		/// The block name is marshaled as a BSTR each way. The interop marshaler converts between
		/// the managed string and COM-allocated memory, so callers never allocate or free that
		/// memory themselves.
		/// </summary>
		string Arrowhead1Block
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("Arrowhead1Block", BindingFlags=BindingFlags.GetProperty |BindingFlags.Instance |BindingFlags.Public)]
			[return: MarshalAs( UnmanagedType.BStr )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("Arrowhead1Block", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			[param: MarshalAs( UnmanagedType.BStr )]
			set;
		}
		/// <summary>
		/// The type and the block name of the first arrowhead are separate properties.
		/// Arrowhead2Type and Arrowhead2Block below repeat the same pair for the second end, and
		/// each of the four is written independently.
		/// </summary>
		DimArrowheadType Arrowhead1Type
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "Arrowhead1Type", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("Arrowhead1Type", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		string Arrowhead2Block
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("Arrowhead2Block", BindingFlags=BindingFlags.GetProperty |BindingFlags.Instance |BindingFlags.Public)]
			[return: MarshalAs( UnmanagedType.BStr )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("Arrowhead2Block", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			[param: MarshalAs( UnmanagedType.BStr )]
			set;
		}
		DimArrowheadType Arrowhead2Type
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "Arrowhead2Type", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("Arrowhead2Type", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// The dimension line and the extension lines each have their own Colors property, so
		/// recoloring the whole dimension takes a write to each.
		/// </summary>
		Colors DimensionLineColor
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "DimensionLineColor", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("DimensionLineColor", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// Each of the two dimension-line halves has its own boolean, one for the first half and
		/// DimLine2Suppress below for the second.
		/// </summary>
		bool DimLine1Suppress
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "DimLine1Suppress", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("DimLine1Suppress", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		bool DimLine2Suppress
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "DimLine2Suppress", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("DimLine2Suppress", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		bool DimLineInside
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "DimLineInside", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("DimLineInside", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		Colors ExtensionLineColor
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "ExtensionLineColor", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("ExtensionLineColor", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// A double passed by value. No range check is made in this interface, so any limit on
		/// negative or non-finite values is not enforced here.
		/// </summary>
		double ExtensionLineExtend
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "ExtensionLineExtend", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("ExtensionLineExtend", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// The start and end of each extension line are separate point properties. Moving an
		/// extension line therefore takes two property writes, and each write is its own call to
		/// the host.
		/// </summary>
		IBraratiaPoint ExtLine1StartPoint
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "ExtLine1StartPoint", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			[return: MarshalAs( UnmanagedType.Interface )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("ExtLine1StartPoint", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			[param: MarshalAs( UnmanagedType.Interface )]
			set;
		}
		IBraratiaPoint ExtLine1EndPoint
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "ExtLine1EndPoint", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			[return: MarshalAs( UnmanagedType.Interface )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("ExtLine1EndPoint", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			[param: MarshalAs( UnmanagedType.Interface )]
			set;
		}
		bool ExtLine1Suppress
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "ExtLine1Suppress", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("ExtLine1Suppress", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// This is declared before ExtLine2StartPoint, the reverse of the first extension line's
		/// order. Callers reach each accessor through its own HostMember name.
		/// </summary>
		IBraratiaPoint ExtLine2EndPoint
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "ExtLine2EndPoint", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			[return: MarshalAs( UnmanagedType.Interface )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("ExtLine2EndPoint", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			[param: MarshalAs( UnmanagedType.Interface )]
			set;
		}
		IBraratiaPoint ExtLine2StartPoint
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "ExtLine2StartPoint", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			[return: MarshalAs( UnmanagedType.Interface )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("ExtLine2StartPoint", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			[param: MarshalAs( UnmanagedType.Interface )]
			set;
		}
		bool ExtLine2Suppress
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "ExtLine2Suppress", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("ExtLine2Suppress", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// Fit, ForceLineInside, DimLineInside, TextInside and the two alignment flags are each
		/// forwarded separately. Nothing in this interface checks that a combination of them is
		/// consistent.
		/// </summary>
		DimFit Fit
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "Fit", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("Fit", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		bool ForceLineInside
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "ForceLineInside", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("ForceLineInside", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// The DimHorizontalJustification value is forwarded as its enum integer, in the same way
		/// as the other enum-typed properties.
		/// </summary>
		DimHorizontalJustification HorizontalTextPosition
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "HorizontalTextPosition", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("HorizontalTextPosition", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		bool TextInside
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "TextInside", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("TextInside", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// Text alignment is kept as two independent booleans, one for inside placement and one for
		/// outside. A caller that wants the same alignment in both cases must set both properties.
		/// </summary>
		bool TextInsideAlign
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "TextInsideAlign", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("TextInsideAlign", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		bool TextOutsideAlign
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "TextOutsideAlign", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("TextOutsideAlign", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
		/// <summary>
		/// The DimPrecision value is forwarded unchanged, so the number of digits it selects is
		/// fixed by that enum's definition and not by anything here.
		/// </summary>
		DimPrecision TextPrecision
		{
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember( "TextPrecision", BindingFlags = BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public )]
			get;
			[Microsoft.VisualStudio.Tools.Applications.Runtime.HostMember("TextPrecision", BindingFlags=BindingFlags.PutDispProperty |BindingFlags.Instance |BindingFlags.Public)]
			set;
		}
	}
}
