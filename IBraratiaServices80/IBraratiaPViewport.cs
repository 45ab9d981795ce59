/*
 * Declares a COM-bound contract that a VSTA host object implements. It combines the members of
 * IBraratiaEntity and IBraratiaDbItem with viewport settings and operations. Every accessor and
 * method carries a HostMember attribute that binds it by name to the host member: getters use
 * GetProperty, setters use PutDispProperty and methods use InvokeMethod. Interface-typed values
 * cross the boundary as COM interface pointers and strings cross as BSTRs. Only _ViewportID and
 * Clipped are read-only; every other property can be both read and written.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa {
	/// <summary>
	/// The GUID is the interface identifier COM uses to match this declaration to the host's
	/// implementation, so it has to stay fixed for as long as the host keeps the same interface.
	/// The HostType string names the host type that this interface binds to.
	/// </summary>
	[Guid("8011C174-7E36-11D1-BC5A-0060089608A4")]
	[HostType("LanlaZa, LanlaZa.IBraratiaPViewport")]
	public interface IBraratiaPViewport : IBraratiaEntity, IBraratiaDbItem {
		/// <summary>
		/// MarshalAs(Interface) sits on both the getter's return value and the setter's parameter,
		/// so the point passes as a COM interface pointer in each direction. The getter and setter
		/// are bound separately, which is why each one repeats the HostMember attribute.
		/// </summary>
		IBraratiaPoint Center {
			[HostMember("Center", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// PutDispProperty, not SetProperty, is used because the value is assigned through an
			// IDispatch property-put on the COM object. The same choice recurs on every setter in
			// this file.
			[HostMember("Center", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Direction is typed as a vector rather than a point, but it is marshaled the same way as
		/// Center.
		/// </summary>
		IBraratiaVector Direction {
			[HostMember("Direction", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[HostMember("Direction", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Boolean properties such as GridOn carry no MarshalAs attribute, so they use the default
		/// COM marshaling for bool.
		/// </summary>
		bool GridOn {
			[HostMember("GridOn", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("GridOn", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Nothing in this declaration limits Height or Width, so any range check happens outside
		/// it.
		/// </summary>
		double Height {
			[HostMember("Height", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("Height", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		double LensLength {
			[HostMember("LensLength", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("LensLength", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		bool RemoveHiddenLines {
			[HostMember("RemoveHiddenLines", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("RemoveHiddenLines", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		IBraratiaPoint SnapBasePoint {
			[HostMember("SnapBasePoint", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[HostMember("SnapBasePoint", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		bool SnapOn {
			[HostMember("SnapOn", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("SnapOn", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// The declaration fixes no unit for SnapRotationAngle or TwistAngle, so callers must
		/// supply values in whatever unit the host member expects.
		/// </summary>
		double SnapRotationAngle {
			[HostMember("SnapRotationAngle", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("SnapRotationAngle", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		IBraratiaPoint Target {
			[HostMember("Target", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[HostMember("Target", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		double TwistAngle {
			[HostMember("TwistAngle", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("TwistAngle", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		bool UCSIconAtOrigin {
			[HostMember("UCSIconAtOrigin", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("UCSIconAtOrigin", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		bool UCSIconOn {
			[HostMember("UCSIconOn", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("UCSIconOn", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Only a getter is bound, so assigning _ViewportID through this interface is a compile
		/// error. The host member name keeps the leading underscore exactly.
		/// </summary>
		int _ViewportID {
			[HostMember("_ViewportID", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
		}

		double Width {
			[HostMember("Width", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("Width", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		bool ViewportOn {
			[HostMember("ViewportOn", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("ViewportOn", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		bool UCSPerViewport {
			[HostMember("UCSPerViewport", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("UCSPerViewport", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// StandardScale and ShadePlot pass as the IcViewportScale and IcShadePlot types without a
		/// MarshalAs attribute, so they use those types' default marshaled form.
		/// </summary>
		IcViewportScale StandardScale {
			[HostMember("StandardScale", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("StandardScale", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		IcShadePlot ShadePlot {
			[HostMember("ShadePlot", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("ShadePlot", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		bool DisplayLocked {
			[HostMember("DisplayLocked", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("DisplayLocked", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		double CustomScale {
			[HostMember("CustomScale", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("CustomScale", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Clipped has no setter here, so callers can only read it.
		/// </summary>
		bool Clipped {
			[HostMember("Clipped", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
		}

		/// <summary>
		/// ArcSmoothness is exchanged as a plain int. No bounds are stated here.
		/// </summary>
		int ArcSmoothness {
			[HostMember("ArcSmoothness", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[HostMember("ArcSmoothness", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}


		/// <summary>
		/// Display passes its Status flag as a single bool and returns nothing. Like every method
		/// below, it is bound with InvokeMethod to the host method of the same name.
		/// </summary>
		[HostMember("Display", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void Display(bool Status);

		/// <summary>
		/// The X and Y spacings come back through the two ref parameters rather than a return
		/// value. C# therefore requires callers to pass definitely assigned double variables and to
		/// read the results from them after the call.
		/// </summary>
		[HostMember("GetGridSpacing", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void GetGridSpacing(ref double Xspacing, ref double Yspacing);

		[HostMember("GetSnapSpacing", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void GetSnapSpacing(ref double Xspacing, ref double Yspacing);

		/// <summary>
		/// SetGridSpacing takes the same X/Y pair by value, mirroring GetGridSpacing.
		/// SetSnapSpacing and GetSnapSpacing form the matching pair for snap spacing.
		/// </summary>
		[HostMember("SetGridSpacing", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void SetGridSpacing(double Xspacing, double Yspacing);

		[HostMember("SetSnapSpacing", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void SetSnapSpacing(double Xspacing, double Yspacing);

		/// <summary>
		/// ZoomAll, ZoomExtents and ZoomPickWindow take no arguments, so any input they need comes
		/// from the host side.
		/// </summary>
		[HostMember("ZoomAll", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void ZoomAll();

		/// <summary>
		/// ZoomCenter pairs a point marshaled as an interface pointer with a double factor. This
		/// declaration applies no check to the factor's sign or size.
		/// </summary>
		[HostMember("ZoomCenter", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void ZoomCenter([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Center, double ZoomFactor);

		[HostMember("ZoomExtents", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void ZoomExtents();

		[HostMember("ZoomPickWindow", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void ZoomPickWindow();

		/// <summary>
		/// ScaleType is passed as the ZoomScale type alongside the double Scale, and it selects how
		/// the host reads that number.
		/// </summary>
		[HostMember("ZoomScaled", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void ZoomScaled(double Scale, ZoomScale ScaleType);

		/// <summary>
		/// The two corner points are passed as separate interface pointers in the order Lowerleft
		/// then UpperRight. Nothing here reorders or validates them.
		/// </summary>
		[HostMember("ZoomWindow", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void ZoomWindow([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Lowerleft, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint UpperRight);

		/// <summary>
		/// NumberOfFrozenLayers returns a plain int, whereas the two lookup methods below take
		/// their index as object.
		/// </summary>
		[HostMember("NumberOfFrozenLayers", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		int NumberOfFrozenLayers();

		/// <summary>
		/// vtIndex is declared as object, which COM interop marshals as a VARIANT, so the host
		/// decides which index kinds it accepts. The BSTR result is converted to a .NET string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[HostMember("NthFrozenLayer", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		string NthFrozenLayer(object vtIndex);

		/// <summary>
		/// GetNthFrozenLayer has the same signature and marshaling as NthFrozenLayer but binds to a
		/// separately named host method.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[HostMember("GetNthFrozenLayer", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		string GetNthFrozenLayer(object vtIndex);

		/// <summary>
		/// AddFrozenLayer and RemoveFrozenLayer both pass the layer name as a BSTR and return
		/// nothing, so the caller gets no result to check.
		/// </summary>
		[HostMember("AddFrozenLayer", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void AddFrozenLayer([MarshalAs(UnmanagedType.BStr)] string bsLayer);

		[HostMember("RemoveFrozenLayer", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		void RemoveFrozenLayer([MarshalAs(UnmanagedType.BStr)] string bsLayer);
	}
}
