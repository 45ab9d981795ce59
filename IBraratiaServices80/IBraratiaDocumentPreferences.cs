/*
 * Describes, for the Visual Studio Tools for Applications host-interop runtime, a host object
 * whose settings add-in code reads and writes through COM. Each accessor carries its own
 * HostMember attribute, which names the host member and the binding flags used to reach it:
 * getters use GetProperty and setters use PutDispProperty. Application and Parent are read-only
 * interface references for reaching related host objects. Every other property has both a getter
 * and a setter.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
	/// <summary>
	/// The Guid is the interface identity COM matches when an object is asked for this contract, so
	/// altering it stops existing host objects from answering to it. HostType ties the interface to
	/// the host-side type named in its string, which repeats the namespace and interface name.
	/// </summary>
	[Guid("8011C10F-7E36-11D1-BC5A-0060089608A4")]
	[HostType("LanlaZa, LanlaZa.IBraratiaDocumentPreferences")]
	public interface IBraratiaDocumentPreferences
	{
		/// <summary>
		/// Read-only: no setter is declared, so the application reference can be obtained through
		/// this interface but never replaced.
		/// </summary>
		IBraratiaApplication Application
		{
			// The HostMember name string must match the property it tags. The flags Instance,
			// Public and GetProperty tell the runtime to resolve it as a public instance property
			// read, and MarshalAs(UnmanagedType.Interface) passes the result back as a COM
			// interface pointer.
			[HostMember("Application", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Typed as IBraratiaDocument, unlike IBraratiaDocuments.Parent, which is typed as
		/// IBraratiaApplication; both are read-only.
		/// </summary>
		IBraratiaDocument Parent
		{
			[HostMember("Parent", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		int ContourLinesPerSurface
		{
			[HostMember("ContourLinesPerSurface", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			// PutDispProperty marks a by-value property write. The getter and setter are tagged
			// separately, so a new settable property here needs two HostMember attributes carrying
			// the same name, one per accessor.
			[HostMember("ContourLinesPerSurface", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool DisplaySilhouette
		{
			[HostMember("DisplaySilhouette", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("DisplaySilhouette", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		int MaxActiveViewports
		{
			[HostMember("MaxActiveViewports", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("MaxActiveViewports", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// The property shares its name with its type ObjectSnapMode, which C# allows: in the
		/// declaration the name resolves to the type, and on member access it resolves to the
		/// property.
		/// </summary>
		ObjectSnapMode ObjectSnapMode
		{
			[HostMember("ObjectSnapMode", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("ObjectSnapMode", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// A double rather than an int; no range check is declared in this interface.
		/// </summary>
		double RenderSmoothness
		{
			[HostMember("RenderSmoothness", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("RenderSmoothness", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// SegmentPerPolyline is singular both in the property name and in the HostMember strings,
		/// and the two must stay identical when either is edited.
		/// </summary>
		int SegmentPerPolyline
		{
			[HostMember("SegmentPerPolyline", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("SegmentPerPolyline", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool SolidFill
		{
			[HostMember("SolidFill", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("SolidFill", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool TextFrameDisplay
		{
			[HostMember("TextFrameDisplay", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("TextFrameDisplay", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool XRefLayerVisibility
		{
			[HostMember("XRefLayerVisibility", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("XRefLayerVisibility", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool AllowLongSymbolNames
		{
			[HostMember("AllowLongSymbolNames", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("AllowLongSymbolNames", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// The property is spelled Lineweight and typed IcLineWeight, while the next property is
		/// LineWeightDisplay. Each HostMember string follows its own property's casing, so keep
		/// them in step when renaming.
		/// </summary>
		IcLineWeight Lineweight
		{
			[HostMember("Lineweight", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("Lineweight", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool LineWeightDisplay
		{
			[HostMember("LineWeightDisplay", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("LineWeightDisplay", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// First of six ObjectSortBy boolean properties, each with its own getter, setter and host
		/// member name.
		/// </summary>
		bool ObjectSortByPlotting
		{
			[HostMember("ObjectSortByPlotting", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("ObjectSortByPlotting", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool ObjectSortByPSOutput
		{
			[HostMember("ObjectSortByPSOutput", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("ObjectSortByPSOutput", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool ObjectSortByRedraws
		{
			[HostMember("ObjectSortByRedraws", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("ObjectSortByRedraws", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool ObjectSortByRegens
		{
			[HostMember("ObjectSortByRegens", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("ObjectSortByRegens", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool ObjectSortBySelection
		{
			[HostMember("ObjectSortBySelection", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("ObjectSortBySelection", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Last of the ObjectSortBy group; like the others, its name is repeated verbatim in both
		/// accessor attributes.
		/// </summary>
		bool ObjectSortBySnap
		{
			[HostMember("ObjectSortBySnap", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("ObjectSortBySnap", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// OLELaunch keeps its uppercase prefix in the HostMember strings exactly as in the
		/// property name.
		/// </summary>
		bool OLELaunch
		{
			[HostMember("OLELaunch", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("OLELaunch", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// XRefEdit follows the same paired GetProperty and PutDispProperty pattern as every other
		/// settable property in this interface, and it closes the list.
		/// </summary>
		bool XRefEdit
		{
			[HostMember("XRefEdit", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("XRefEdit", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

	}
}
