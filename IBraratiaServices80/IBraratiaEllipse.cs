/*
 * Declares an ellipse shape that host objects expose to add-in code, adding geometric properties
 * and an Offset method to the members inherited from IBraratiaEntity and IBraratiaDbItem. Points
 * and vectors travel as COM interface references marshaled with UnmanagedType.Interface, both on
 * read and, for Center, Normal and MajorAxis, on write. Area, Length, EndPoint, StartPoint and
 * MinorAxis are read-only, while the angles, parameters, radii and RadiusRatio can be set. Each
 * accessor names its host member through HostMember.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
	/// <summary>
	/// Because the interface derives from IBraratiaEntity and IBraratiaDbItem, an IBraratiaEllipse
	/// reference can be passed wherever either of those is expected.
	/// </summary>
	[Guid("8011C16B-7E36-11D1-BC5A-0060089608A4")]
	[HostType("LanlaZa, LanlaZa.IBraratiaEllipse")]
	public interface IBraratiaEllipse : IBraratiaEntity, IBraratiaDbItem
	{

		/// <summary>
		/// Area and Length have getters only, so they can be read but not assigned through this
		/// interface.
		/// </summary>
		double Area
		{
			[HostMember("Area", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
		}

		double Length
		{
			[HostMember("Length", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
		}
		IBraratiaPoint Center
		{
			[HostMember("Center", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The param target applies MarshalAs to the setter's implicit value argument, so the
			// incoming point is passed as an interface pointer. The write itself uses
			// PutDispProperty, like the scalar setters.
			[HostMember("Center", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		double EndAngle
		{
			[HostMember("EndAngle", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("EndAngle", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		double EndParameter
		{
			[HostMember("EndParameter", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("EndParameter", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// EndPoint has no setter, unlike EndAngle and EndParameter above, so it cannot be assigned
		/// directly here.
		/// </summary>
		IBraratiaPoint EndPoint
		{
			[HostMember("EndPoint", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		IBraratiaVector Normal
		{
			[HostMember("Normal", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[HostMember("Normal", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		IBraratiaVector MajorAxis
		{
			[HostMember("MajorAxis", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[HostMember("MajorAxis", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// MinorAxis is read-only, even though MajorAxis above and MinorRadius below both accept
		/// writes.
		/// </summary>
		IBraratiaVector MinorAxis
		{
			[HostMember("MinorAxis", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// RadiusRatio, MajorRadius and MinorRadius are separate read-write doubles, and this
		/// interface enforces no relation among them.
		/// </summary>
		double RadiusRatio
		{
			[HostMember("RadiusRatio", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("RadiusRatio", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		double StartAngle
		{
			[HostMember("StartAngle", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("StartAngle", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		double StartParameter
		{
			[HostMember("StartParameter", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("StartParameter", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// StartPoint, like EndPoint, is read-only, while its angle and parameter counterparts can
		/// be written.
		/// </summary>
		IBraratiaPoint StartPoint
		{
			[HostMember("StartPoint", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		double MajorRadius
		{
			[HostMember("MajorRadius", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("MajorRadius", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		double MinorRadius
		{
			[HostMember("MinorRadius", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("MinorRadius", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// The parameter shares the method name Offset, which C# permits. The result is an
		/// IBraratiaSelectionSet marshaled as an interface, not a single ellipse.
		/// </summary>
		[HostMember("Offset", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaSelectionSet Offset(double Offset);

	}
}
