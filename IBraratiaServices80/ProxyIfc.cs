/*
 * Declares managed proxy interfaces through which add-in code reaches four kinds of host object: a
 * creator of solid shapes, a spline entity, a state object and a named table item. Each interface
 * carries a COM GUID and a HostType attribute naming the host type it stands for. Each member
 * carries a HostMember attribute with the member name and the BindingFlags for reaching its
 * counterpart, plus MarshalAs attributes that fix how each value crosses the interop boundary. The
 * interfaces hold no state or logic of their own, so every result and every check on the arguments
 * comes from the object that implements them, and no call order is imposed here.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
	/// <summary>
	/// The HostType string and the GUID identify this interface to the runtime and to COM. Changing
	/// either breaks the binding to the host type for any caller that relies on them.
	/// </summary>
	[HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaSolidCreator")]
	[GuidAttribute("9FE733EA-0F99-4CD8-868E-42B56F172480")]
	public interface IBraratiaSolidCreator
	{
			/// <summary>
			/// A read-only back-reference, marshaled as a COM interface pointer. Because only a
			/// getter is declared, callers cannot reassign it through this proxy.
			/// </summary>
			IBraratiaApplication Application{ [HostMemberAttribute("Application", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    get;
			}
			/// <summary>
			/// Also get-only, and typed as a document rather than as the application. Callers can
			/// therefore move from a creator to its document and from there to the application.
			/// </summary>
			IBraratiaDocument Parent{ [HostMemberAttribute("Parent", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    get;
			}
		/// <summary>
		/// Every AddX member below uses InvokeMethod, so it dispatches as a method call rather than
		/// as a property access. Each member returns an IBraratia3DSolid marshaled as an interface
		/// pointer, and the point argument crosses the same way.
		/// </summary>
		[HostMemberAttribute("AddBox", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint pOrigin, double Length, double Width, double Height);
		[HostMemberAttribute("AddCone", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddCone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint pCenter, double BaseRadius, double Height);
		[HostMemberAttribute("AddCylinder", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddCylinder([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint pCenter, double Radius, double Height);
		[HostMemberAttribute("AddEllipticalCone", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddEllipticalCone([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint pCenter, double MajorRadius, double MinorRadius, double Height);
		[HostMemberAttribute("AddEllipticalCylinder", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddEllipticalCylinder([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint pCenter, double MajorRadius, double MinorRadius, double Height);
		/// <summary>
		/// Takes a region rather than a point, so the profile must first exist as an
		/// IBraratiaRegion. AddRegion is the member here that produces regions, though its return
		/// is untyped.
		/// </summary>
		[HostMemberAttribute("AddExtrudedSolid", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddExtrudedSolid([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaRegion Profile, double Height, double TaperAngle);
		/// <summary>
		/// Path is declared as object but marshaled as IDispatch. Any COM-visible object can be
		/// passed, and the host receives a late-bound dispatch pointer whose type is not checked at
		/// compile time.
		/// </summary>
		[HostMemberAttribute("AddExtrudedSolidAlongPath", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddExtrudedSolidAlongPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaRegion Profile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]object Path);
		/// <summary>
		/// AddRegion is the only AddX member without MarshalAs attributes. Its object parameter and
		/// its object return therefore use default COM marshaling as VARIANT, so callers must cast
		/// the result themselves. For example, a managed array passed here travels as a SAFEARRAY
		/// inside a VARIANT.
		/// </summary>
		[HostMemberAttribute("AddRegion", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		object AddRegion(object ObjectList);
		/// <summary>
		/// This call needs three interop objects: the profile region, an axis point and an axis
		/// direction vector. Angle is a plain double, and its unit is not stated in this code.
		/// </summary>
		[HostMemberAttribute("AddRevolvedSolid", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddRevolvedSolid([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaRegion Profile, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint pAxisPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaVector pAxisDir, double Angle);
		/// <summary>
		/// The signature is the shortest of the creators: one point and one double, both passed
		/// straight through.
		/// </summary>
		[HostMemberAttribute("AddSphere", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddSphere([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint pCenter, double Radius);
		/// <summary>
		/// Takes two radii in the order TorusRadius, then TubeRadius. Swapping them still compiles,
		/// because both parameters are doubles.
		/// </summary>
		[HostMemberAttribute("AddTorus", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddTorus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint pCenter, double TorusRadius, double TubeRadius);
		/// <summary>
		/// Has the same signature shape as AddBox, but its first parameter is named pCenter, not
		/// pOrigin. The order of the three doubles matches AddBox.
		/// </summary>
		[HostMemberAttribute("AddWedge", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratia3DSolid AddWedge([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint pCenter, double Length, double Width, double Height);
	}
	/// <summary>
	/// Inherits IBraratiaEntity and IBraratiaDbItem, so a spline reference also exposes their
	/// members. Its own members start with the read-only measurements.
	/// </summary>
	[HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaSpline")]
	[GuidAttribute("8011C17A-7E36-11D1-BC5A-0060089608A4")]
	public interface IBraratiaSpline : IBraratiaEntity, IBraratiaDbItem
	{
		/// <summary>
		/// Area, Length, Closed and Degree declare only getters. Assigning to them does not compile
		/// against this proxy.
		/// </summary>
		double Area{ [HostMemberAttribute("Area", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
		double Length{ [HostMemberAttribute("Length", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
		bool Closed{ [HostMemberAttribute("Closed", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
		int Degree{ [HostMemberAttribute("Degree", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
			/// <summary>
			/// The setter binds with PutDispProperty, which is the property-put form and not the
			/// put-by-reference form. The vector is marshaled as an interface pointer in both
			/// directions.
			/// </summary>
			IBraratiaVector EndTangent{ [HostMemberAttribute("EndTangent", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    get; [HostMemberAttribute("EndTangent", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    set;
			}
		/// <summary>
		/// A read-write double. Both accessors bind to the same host member name, and the
		/// BindingFlags choose between getting and putting.
		/// </summary>
		double FitTolerance{ [HostMemberAttribute("FitTolerance", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; [HostMemberAttribute("FitTolerance", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]set; }
		bool IsRational{ [HostMemberAttribute("IsRational", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
			IBraratiaVector StartTangent{ [HostMemberAttribute("StartTangent", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    get; [HostMemberAttribute("StartTangent", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    set;
			}
		/// <summary>
		/// These two counts are get-only ints. They can be used as the upper limit when iterating
		/// through GetControlPoint or GetFitPoint.
		/// </summary>
		int NumberOfControlPoints{ [HostMemberAttribute("NumberOfControlPoints", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
		int NumberOfFitPoints{ [HostMemberAttribute("NumberOfFitPoints", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
			/// <summary>
			/// The whole point collection can be read or replaced as one IBraratiaPoints. The
			/// per-index Get and Set methods below offer single-element access to the same kind of
			/// data.
			/// </summary>
			IBraratiaPoints ControlPoints{ [HostMemberAttribute("ControlPoints", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    get; [HostMemberAttribute("ControlPoints", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    set;
			}
			IBraratiaPoints FitPoints{ [HostMemberAttribute("FitPoints", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    get; [HostMemberAttribute("FitPoints", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    set;
			}
			/// <summary>
			/// Knots uses the same IBraratiaPoints collection type as ControlPoints and FitPoints.
			/// It is also settable with PutDispProperty.
			/// </summary>
			IBraratiaPoints Knots{ [HostMemberAttribute("Knots", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    get; [HostMemberAttribute("Knots", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    set;
			}
			/// <summary>
			/// Weights is readable and writable as a whole collection here. GetWeight and SetWeight
			/// further down work on one element at a time.
			/// </summary>
			IBraratiaPoints Weights{ [HostMemberAttribute("Weights", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    get; [HostMemberAttribute("Weights", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    set;
			}
		bool IsPeriodic{ [HostMemberAttribute("IsPeriodic", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
		bool IsPlanar{ [HostMemberAttribute("IsPlanar", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
		/// <summary>
		/// Index comes before the point. The index base and the bounds handling are not declared
		/// here and are left to the implementing object.
		/// </summary>
		[HostMemberAttribute("AddFitPoint", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void AddFitPoint(int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint FitPoint);
		[HostMemberAttribute("DeleteFitPoint", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void DeleteFitPoint(int Index);
		/// <summary>
		/// ElevateOrder takes a single int and returns nothing, so a caller sees the effect only by
		/// reading properties such as Degree afterward.
		/// </summary>
		[HostMemberAttribute("ElevateOrder", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void ElevateOrder(int Order);
		/// <summary>
		/// GetControlPoint and GetFitPoint each take an index and return a single point marshaled
		/// as an interface pointer.
		/// </summary>
		[HostMemberAttribute("GetControlPoint", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratiaPoint GetControlPoint(int Index);
		[HostMemberAttribute("GetFitPoint", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratiaPoint GetFitPoint(int Index);
		/// <summary>
		/// GetWeight returns a plain double rather than an interop object, unlike the point
		/// getters.
		/// </summary>
		[HostMemberAttribute("GetWeight", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		double GetWeight(int Index);
		/// <summary>
		/// The parameter shares the method's name, Offset, which is legal in C#. The result is a
		/// selection set, so a call may yield more than one object.
		/// </summary>
		[HostMemberAttribute("Offset", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IBraratiaSelectionSet Offset(double Offset);
		/// <summary>
		/// PurgeFitData takes no arguments and returns nothing. Any effect on NumberOfFitPoints or
		/// FitPoints shows only on later reads.
		/// </summary>
		[HostMemberAttribute("PurgeFitData", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void PurgeFitData();
		[HostMemberAttribute("Reverse", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void Reverse();
		/// <summary>
		/// SetControlPoint and SetFitPoint mirror their getters: the index comes first, then a
		/// point marshaled as an interface.
		/// </summary>
		[HostMemberAttribute("SetControlPoint", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void SetControlPoint(int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint ControlPoint);
		[HostMemberAttribute("SetFitPoint", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void SetFitPoint(int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]IBraratiaPoint FitPoint);
		/// <summary>
		/// SetWeight pairs with GetWeight: an index followed by a double passed by value.
		/// </summary>
		[HostMemberAttribute("SetWeight", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void SetWeight(int Index, double Weight);
	}
	/// <summary>
	/// The GUID attribute comes before HostType here, unlike on the other interfaces. Attribute
	/// order does not affect their meaning.
	/// </summary>
	[GuidAttribute("0ECE2ED8-9624-41F3-AD8E-C9B8D875A5A9")]
	[HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaState")]
	public interface IBraratiaState
	{
			/// <summary>
			/// Like the creator, this interface exposes a get-only Application reference marshaled
			/// as an interface pointer.
			/// </summary>
			IBraratiaApplication Application{ [HostMemberAttribute("Application", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			    get;
			}
		/// <summary>
		/// IsQuiescent is a get-only bool read from the host on each access. The value is not
		/// cached by this proxy, so callers that need a fresh answer must read it again.
		/// </summary>
		bool IsQuiescent{ [HostMemberAttribute("IsQuiescent", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]get; }
	}
	/// <summary>
	/// Inherits IBraratiaDbItem, not IBraratiaEntity. A table item therefore shares the
	/// database-item members with a spline, but not the entity members.
	/// </summary>
	[HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaTableItem")]
	[GuidAttribute("8011C121-7E36-11D1-BC5A-0060089608A4")]
	public interface IBraratiaTableItem : IBraratiaDbItem
	{
		/// <summary>
		/// Name is marshaled as BStr in both directions, so managed strings are converted to COM
		/// BSTRs on set and converted back on get.
		/// </summary>
		string Name{ [HostMemberAttribute("Name", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			    get; [HostMemberAttribute("Name", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			    set;
			}
	}
}
