/*
 * Declares COM-facing contracts for a host application's user coordinate systems, its utility
 * services and its three-component vectors. The interfaces hold no code. Each call is bound to a
 * host member through its HostMember attribute, and a Guid plus a HostType attribute tie each
 * interface to its host counterpart. A collection interface creates and looks up coordinate-system
 * entries. Each entry exposes an origin point, axis vectors and a matrix. The utility interface
 * takes points, prompts and unit selectors and returns points, numbers and strings. MarshalAs
 * attributes fix how points, vectors and strings cross the boundary, as COM interface pointers and
 * BSTRs.
 */
namespace LanlaZa {
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the COM interface identity, so it must stay as it is for the host to match this
    /// contract. Through inheritance, the members of IBraratiaTableItem and IBraratiaDbItem are
    /// also reachable on any reference of this type.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaUserCoordSystem")]
    [Guid("8011C12F-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaUserCoordSystem : IBraratiaTableItem, IBraratiaDbItem {
        
        /// <summary>
        /// The origin is read and written as an IBraratiaPoint interface pointer. The getter and
        /// setter are bound separately, each with its own binding flags.
        /// </summary>
        IBraratiaPoint Origin {
            // GetProperty binds the read to the host's "Origin" property. The member name in the
            // string must match the host's member, or the call has nothing to bind to.
            [HostMember("Origin", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // PutDispProperty routes the assignment as a property put on the host member rather
            // than as a method call. Removing this setter would make the origin read-only from
            // managed code.
            [HostMember("Origin", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The X axis is exposed as an IBraratiaVector, not as a point, so callers pass or receive
        /// a direction object whose x, y and z are set separately.
        /// </summary>
        IBraratiaVector Xvector {
            [HostMember("Xvector", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter is bound with PutDispProperty like the other writable axes. The value
            // crosses as an interface pointer, so the host receives the vector object itself.
            [HostMember("Xvector", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The Y axis has the same get/put pairing as Xvector. Together with Xvector and Origin it
        /// forms the writable part of the entry.
        /// </summary>
        IBraratiaVector Yvector {
            [HostMember("Yvector", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [HostMember("Yvector", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so the Z axis cannot be assigned through this interface.
        /// Callers change the frame through Origin, Xvector and Yvector instead.
        /// </summary>
        IBraratiaVector Zvector {
            [HostMember("Zvector", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Bound with InvokeMethod, so it is called as a method rather than read as a property. It
        /// takes no arguments and returns an IBraratiaMatrix interface pointer for this entry.
        /// </summary>
        [HostMember("GetUCSMatrix", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaMatrix GetUCSMatrix();
    }
    
    /// <summary>
    /// Implementing IEnumerable lets callers use foreach over the collection. Because the
    /// enumerator is the non-generic kind, each element arrives as object and must be cast to
    /// IBraratiaUserCoordSystem before use.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaUserCoordSystems")]
    [Guid("8011C130-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaUserCoordSystems : System.Collections.IEnumerable {
        
        /// <summary>
        /// This is a read-only link from the collection to the application object. No setter is
        /// declared, so the reference cannot be replaced from managed code.
        /// </summary>
        IBraratiaApplication Application {
            [HostMember("Application", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Count is returned as a plain int with no MarshalAs attribute, so it crosses with the
        /// default marshalling for a 32-bit integer.
        /// </summary>
        int Count {
            [HostMember("Count", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
        }
        
        /// <summary>
        /// Parent and Document are both declared as IBraratiaDocument and bound to separate host
        /// members. This interface does not state whether they return the same object.
        /// </summary>
        IBraratiaDocument Parent {
            [HostMember("Parent", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Document is read-only and marshalled as an interface pointer, like Parent.
        /// </summary>
        IBraratiaDocument Document {
            [HostMember("Document", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The handle is marshalled as a BSTR and exposed as a managed string, not as a number.
        /// Callers that compare handles compare text.
        /// </summary>
        string Handle {
            [HostMember("Handle", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes the origin as a point, the two axes as vectors and a name as a BSTR, and returns
        /// the new entry as an interface pointer. No third axis is passed; the entry exposes
        /// Zvector as read-only.
        /// </summary>
        [HostMember("Add", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaUserCoordSystem Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Origin, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaVector XAxis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaVector YAxis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The Index parameter is typed as object and carries no MarshalAs attribute, so any value
        /// can be passed and it crosses with default object marshalling. What the host accepts as a
        /// key is not fixed by this declaration.
        /// </summary>
        [HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaUserCoordSystem Item(object Index);
        
        /// <summary>
        /// Unlike Add, all three geometric arguments of Addp are IBraratiaPoint, so the axes are
        /// given as points rather than as vectors. A caller holding vectors uses Add, and a caller
        /// holding points uses Addp.
        /// </summary>
        [HostMember("Addp", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaUserCoordSystem Addp([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Origin, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint XAxis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint YAxis, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// This contract has only read-only properties and methods. Several methods return their
    /// results through ref or out parameters instead of a return value.
    /// </summary>
    [Guid("8011C10D-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaUtility")]
    public interface IBraratiaUtility {
        
        IBraratiaApplication Application {
            [HostMember("Application", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        IBraratiaDocument Parent {
            [HostMember("Parent", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The message is marshalled as a BSTR and nothing is returned, so the caller gets no value
        /// back from this call.
        /// </summary>
        [HostMember("Alert", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Alert([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message);
        
        /// <summary>
        /// Takes two IBraratiaPoint arguments and returns a double. The order of Point1 and Point2
        /// is part of the signature and must be kept when calling.
        /// </summary>
        [HostMember("AngleFromXAxis", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        double AngleFromXAxis([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2);
        
        /// <summary>
        /// The text input is parsed according to the AngleUnits argument.
        /// DefaultParameterValueAttribute records AngleUnits.vicDegrees as the unit a caller gets
        /// when it leaves Unit out.
        /// </summary>
        [HostMember("AngleToReal", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        double AngleToReal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Angle, [System.Runtime.InteropServices.DefaultParameterValueAttribute(AngleUnits.vicDegrees)] AngleUnits Unit);
        
        /// <summary>
        /// This mirrors AngleToReal for distances. The default unit recorded in metadata is
        /// DistanceUnits.vicScientific.
        /// </summary>
        [HostMember("DistanceToReal", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        double DistanceToReal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Distance, [System.Runtime.InteropServices.DefaultParameterValueAttribute(DistanceUnits.vicScientific)] DistanceUnits Unit);
        
        /// <summary>
        /// This is the inverse direction of DistanceToReal: a double goes in with a unit and an
        /// integer precision, and a BSTR comes back. No default is recorded, so every argument is
        /// required.
        /// </summary>
        [HostMember("RealToString", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string RealToString(double Value, DistanceUnits Unit, int Precision);
        
        /// <summary>
        /// Paired with AngleToReal, this turns a double back into text using an AngleUnits value
        /// and a precision, all of them required.
        /// </summary>
        [HostMember("AngleToString", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string AngleToString(double Angle, AngleUnits Unit, int Precision);
        
        [HostMember("Prompt", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Prompt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextString);
        
        /// <summary>
        /// The source and target units are given as BSTR strings rather than enum values, so a
        /// mistyped unit name cannot be caught at compile time.
        /// </summary>
        [HostMember("ConvertUnit", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        double ConvertUnit(double Value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string From, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string To);
        
        /// <summary>
        /// Takes an input point and an ObjectSnapMode and returns a point interface pointer. The
        /// input and the result are separate parameters.
        /// </summary>
        [HostMember("EntitySnap", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPoint EntitySnap([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InputPoint, ObjectSnapMode SnapMode);
        
        [HostMember("FindFile", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string FindFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Point defaults to null and Prompt to a recorded string default, so both may be left out.
        /// GetDistance and GetOrientation use the same two-parameter shape.
        /// </summary>
        [HostMember("GetAngle", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        double GetAngle([System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point, [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        /// <summary>
        /// Unlike GetAngle, Point has no default here and must be supplied. Only Prompt is
        /// optional.
        /// </summary>
        [HostMember("GetCorner", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPoint GetCorner([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point, [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        /// <summary>
        /// This has the same optional Point and Prompt pair as GetAngle and also returns a double.
        /// </summary>
        [HostMember("GetDistance", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        double GetDistance([System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point, [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        /// <summary>
        /// The results come back through the ref parameters. Object is marshalled as IDispatch and
        /// PickedPoint as an interface pointer, so callers must pass variables, not values. Prompt
        /// is the only optional parameter.
        /// </summary>
        [HostMember("GetEntity", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void GetEntity([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBraratiaPoint PickedPoint, [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        /// <summary>
        /// This extends GetEntity with two more ref outputs, an IBraratiaMatrix and an untyped
        /// ContextData object. All four ref arguments must be variables the caller can read after
        /// the call returns.
        /// </summary>
        [HostMember("GetSubEntity", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void GetSubEntity([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object Object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBraratiaPoint PickedPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref IBraratiaMatrix TransMatrix, ref object ContextData, [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        [HostMember("GetInput", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetInput();
        
        /// <summary>
        /// Returns a plain int. Prompt is optional, and GetReal follows the same pattern for
        /// doubles.
        /// </summary>
        [HostMember("GetInteger", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        int GetInteger([System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        [HostMember("GetOrientation", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        double GetOrientation([System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point, [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        [HostMember("GetPoint", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPoint GetPoint([System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point, [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        [HostMember("GetReal", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        double GetReal([System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        /// <summary>
        /// HasSpaces is a required bool placed before the optional Prompt. Because the required
        /// parameter comes first, positional calls always pass it explicitly.
        /// </summary>
        [HostMember("GetString", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetString(bool HasSpaces, [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        /// <summary>
        /// Takes a point, two CoordinateSystemTypes values and a bool, and returns a new point
        /// interface pointer rather than changing OriginPoint through a ref parameter.
        /// </summary>
        [HostMember("TranslateCoordinates", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPoint TranslateCoordinates([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint OriginPoint, CoordinateSystemTypes From, CoordinateSystemTypes To, bool Disp);
        
        /// <summary>
        /// Keywords is marked Optional and typed as object, so it can be omitted or passed as any
        /// value. Bits takes the UserInputType enum.
        /// </summary>
        [HostMember("InitializeUserInput", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void InitializeUserInput(UserInputType Bits, [System.Runtime.InteropServices.Optional] object Keywords);
        
        /// <summary>
        /// Returns a BSTR as a managed string. Prompt is the only parameter and carries a recorded
        /// default.
        /// </summary>
        [HostMember("GetKeyword", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetKeyword([System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt);
        
        /// <summary>
        /// Takes a base point plus two doubles, Angle and Distance, and returns a point interface
        /// pointer.
        /// </summary>
        [HostMember("PolarPoint", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPoint PolarPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point, double Angle, double Distance);
        
        /// <summary>
        /// The color is passed as an IBraratiaColor interface pointer. HighlightFlag records false
        /// as its default, while the two points and the color are required.
        /// </summary>
        [HostMember("PaintLine", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void PaintLine([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint StartPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint EndPoint, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaColor pColor, [System.Runtime.InteropServices.DefaultParameterValue(false)] bool HighlightFlag);
        
        [HostMember("ShowGraphicScreen", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void ShowGraphicScreen();
        
        [HostMember("ShowTextScreen", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void ShowTextScreen();
        
        /// <summary>
        /// Both arguments are BSTRs and the result is a bool. The parameter named String keeps the
        /// same spelling as the host member's parameter.
        /// </summary>
        [HostMember("WildCardMatch", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        bool WildCardMatch([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Pattern, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string String);
        
        /// <summary>
        /// Both outputs are out ints, so the caller must supply variables to receive them. The
        /// inputs are doubles, so each input value comes back as a whole number.
        /// </summary>
        [HostMember("rp2pix", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void rp2pix(double dNumberX, double dNumberY, out int pPixelX, out int pPixelY);
        
        /// <summary>
        /// This is the reverse direction of rp2pix. The pixel inputs are doubles here and the
        /// outputs are out doubles, so fractional pixel positions are accepted.
        /// </summary>
        [HostMember("pix2rp", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void pix2rp(double dPixelX, double dPixelY, out double pNumberX, out double pNumberY);
    }
    
    /// <summary>
    /// The vector holds three read/write doubles plus two read-only links. The coordinate-system
    /// entry's Xvector, Yvector and Zvector, and the XAxis and YAxis arguments of Add, are all of
    /// this type.
    /// </summary>
    [Guid("8011C108-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaVector")]
    public interface IBraratiaVector {
        
        IBraratiaApplication Application {
            [HostMember("Application", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Parent is typed as IBraratiaLibrary here, unlike the IBraratiaDocument parents of the
        /// collection and the utility interfaces.
        /// </summary>
        IBraratiaLibrary Parent {
            [HostMember("Parent", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// x, y and z each pair a GetProperty getter with a PutDispProperty setter. Each component
        /// can be changed on its own, without replacing the vector object.
        /// </summary>
        double x {
            [HostMember("x", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("x", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        
        double y {
            [HostMember("y", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("y", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        
        double z {
            [HostMember("z", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("z", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
    }
}
