/*
 * Declares the typed view of an angular dimension object living in a host application, as one
 * interface with no code of its own. Every property is an accessor pair, and each accessor carries
 * a HostMemberAttribute naming the host member and the BindingFlags used to reach it. Getters use
 * GetProperty, and setters use PutDispProperty, even for the point-valued properties. Strings are
 * marshaled as BSTR and point objects as COM interface pointers. Inherited members come from the
 * dimension, entity and database-item interfaces this one extends.
 */
namespace LanlaZa 
{ 
	using System.Reflection;
	using Microsoft.VisualStudio.Tools.Applications.Runtime;
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// The Guid gives the COM interface identity, and HostTypeAttribute names the host type this
	/// interface stands for. Changing either string breaks the match with the host, so treat both
	/// as fixed identifiers.
	/// </summary>
	[Guid("8011C184-7E36-11D1-BC5A-0060089608A4")]
	[HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaDimAngular")]
	public interface IBraratiaDimAngular : LanlaZa.IBraratiaDimension, LanlaZa.IBraratiaEntity, 
		LanlaZa.IBraratiaDbItem
	{
		
		/// <summary>
		/// The enum value passes straight through, with no conversion here. Any value range check
		/// is left to the host side.
		/// </summary>
		LanlaZa.AngleUnits AngleFormat
		{
			// The first argument must spell the host member name exactly. Here it equals the
			// property name, and every other accessor in the interface follows the same pattern.
			[HostMemberAttribute("AngleFormat", BindingFlags=(BindingFlags.Instance | (BindingFlags.Public | 
				BindingFlags.GetProperty)))]
			get;
			// PutDispProperty asks for a by-value property assignment rather than a by-reference
			// one. Every setter in this interface uses the same flag.
			[HostMemberAttribute("AngleFormat", BindingFlags=(BindingFlags.Instance | (BindingFlags.Public | 
				BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// This is the first of two parallel arrowhead pairs. Block and Type for the first
		/// arrowhead have matching members for the second, declared the same way.
		/// </summary>
		string Arrowhead1Block
		{
			// On the getter, the return attribute marshals the returned string as a BSTR.
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMemberAttribute("Arrowhead1Block", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			// On the setter, the param target applies BStr marshaling to the implicit value
			// parameter. Without it the setter would fall back to the default string marshaling.
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMemberAttribute("Arrowhead1Block", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// This Type property is a separate accessor pair from Arrowhead1Block. The interface
		/// itself does not tie their values together.
		/// </summary>
		LanlaZa.DimArrowheadType Arrowhead1Type
		{
			[HostMemberAttribute("Arrowhead1Type", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("Arrowhead1Type", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		string Arrowhead2Block
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMemberAttribute("Arrowhead2Block", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMemberAttribute("Arrowhead2Block", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		LanlaZa.DimArrowheadType Arrowhead2Type
		{
			[HostMemberAttribute("Arrowhead2Type", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("Arrowhead2Type", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// Colors for the dimension line and the extension lines are separate properties of the
		/// same Colors enum.
		/// </summary>
		LanlaZa.Colors DimensionLineColor
		{
			[HostMemberAttribute("DimensionLineColor", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("DimensionLineColor", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		bool DimLine1Suppress
		{
			[HostMemberAttribute("DimLine1Suppress", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("DimLine1Suppress", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		bool DimLine2Suppress
		{
			[HostMemberAttribute("DimLine2Suppress", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("DimLine2Suppress", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		bool DimLineInside
		{
			[HostMemberAttribute("DimLineInside", BindingFlags=(BindingFlags.Instance | (BindingFlags.Public | 
				BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("DimLineInside", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		LanlaZa.Colors ExtensionLineColor
		{
			[HostMemberAttribute("ExtensionLineColor", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("ExtensionLineColor", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// This is a plain double passed as-is. Units and valid range are not set by this
		/// declaration.
		/// </summary>
		double ExtensionLineExtend
		{
			[HostMemberAttribute("ExtensionLineExtend", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("ExtensionLineExtend", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// The four extension-line points are typed as the point interface, not as coordinate
		/// values. Callers get and set point objects.
		/// </summary>
		LanlaZa.IBraratiaPoint ExtLine1StartPoint
		{
			// UnmanagedType.Interface hands the point across as a COM interface pointer for
			// IBraratiaPoint.
			[return: MarshalAs(UnmanagedType.Interface)]
			[HostMemberAttribute("ExtLine1StartPoint", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			// The setter marshals the assigned point as an interface pointer too. The host
			// receives the object itself rather than copied coordinates.
			[param: MarshalAs(UnmanagedType.Interface)]
			[HostMemberAttribute("ExtLine1StartPoint", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		LanlaZa.IBraratiaPoint ExtLine1EndPoint
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[HostMemberAttribute("ExtLine1EndPoint", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[param: MarshalAs(UnmanagedType.Interface)]
			[HostMemberAttribute("ExtLine1EndPoint", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		bool ExtLine1Suppress
		{
			[HostMemberAttribute("ExtLine1Suppress", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("ExtLine1Suppress", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		LanlaZa.IBraratiaPoint ExtLine2EndPoint
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[HostMemberAttribute("ExtLine2EndPoint", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[param: MarshalAs(UnmanagedType.Interface)]
			[HostMemberAttribute("ExtLine2EndPoint", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// This follows the same marshaling pattern as the other three point properties.
		/// </summary>
		LanlaZa.IBraratiaPoint ExtLine2StartPoint
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[HostMemberAttribute("ExtLine2StartPoint", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[param: MarshalAs(UnmanagedType.Interface)]
			[HostMemberAttribute("ExtLine2StartPoint", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		bool ExtLine2Suppress
		{
			[HostMemberAttribute("ExtLine2Suppress", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("ExtLine2Suppress", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// Fit, ForceLineInside and the text placement flags below are independent accessors. Any
		/// interplay between them is handled by the host, not here.
		/// </summary>
		LanlaZa.DimFit Fit
		{
			[HostMemberAttribute("Fit", BindingFlags=(BindingFlags.Instance | (BindingFlags.Public | 
				BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("Fit", BindingFlags=(BindingFlags.Instance | (BindingFlags.Public | 
				BindingFlags.PutDispProperty)))]
			set;
		}
		
		bool ForceLineInside
		{
			[HostMemberAttribute("ForceLineInside", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("ForceLineInside", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// This property takes the justification enum type, while the nearby text flags are plain
		/// booleans.
		/// </summary>
		LanlaZa.DimHorizontalJustification HorizontalTextPosition
		{
			[HostMemberAttribute("HorizontalTextPosition", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("HorizontalTextPosition", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// The inside and outside alignment flags below are declared as separate booleans and are
		/// not exclusive at the type level.
		/// </summary>
		bool TextInside
		{
			[HostMemberAttribute("TextInside", BindingFlags=(BindingFlags.Instance | (BindingFlags.Public | 
				BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("TextInside", BindingFlags=(BindingFlags.Instance | (BindingFlags.Public | 
				BindingFlags.PutDispProperty)))]
			set;
		}
		
		bool TextInsideAlign
		{
			[HostMemberAttribute("TextInsideAlign", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("TextInsideAlign", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		bool TextOutsideAlign
		{
			[HostMemberAttribute("TextOutsideAlign", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("TextOutsideAlign", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
		
		/// <summary>
		/// TextPrecision is the last member declared here. AngleFormat, at the top of the
		/// interface, is the other enum-typed formatting property.
		/// </summary>
		LanlaZa.DimPrecision TextPrecision
		{
			[HostMemberAttribute("TextPrecision", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.GetProperty)))]
			get;
			[HostMemberAttribute("TextPrecision", BindingFlags=(BindingFlags.Instance | 
				(BindingFlags.Public | BindingFlags.PutDispProperty)))]
			set;
		}
	}
}
