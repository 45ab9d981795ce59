/*
 * Declares the managed contract through which script code reaches a host collection of geometry
 * objects, with each member bound to the host member named in its HostMemberAttribute. The
 * collection can be walked with foreach through IEnumerable, or by position through Count and
 * Item, and a set of read-only properties reports its application, document, owner and identity.
 * Each Add, Insert or Attach method takes points, point lists, vectors, strings and numbers, and
 * returns a typed interface for the object it creates, so a caller can keep working on the result
 * straight away. MarshalAs attributes fix how arguments and results cross the COM boundary, and
 * DefaultParameterValue attributes record default values for trailing arguments. The declarations
 * themselves hold no state and impose no call order.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Reflection;
    using Microsoft.VisualStudio.Tools.Applications;
    
    
    /// <summary>
    /// HostTypeAttribute ties this proxy to the host type named in its string, and GuidAttribute
    /// fixes the COM interface identity; changing either one breaks the mapping between this
    /// interface and the object the host supplies, so both must stay in step with the host.
    /// Deriving from IEnumerable is what lets foreach walk the collection without going through
    /// Count and Item.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaEntities")]
    [System.Runtime.InteropServices.GuidAttribute("8011C18E-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaEntities : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Returns the top-level application object as a COM interface pointer, so code that was
        /// handed only this collection can still get back to the application without carrying a
        /// separate reference.
        /// </summary>
        IBraratiaApplication Application
        {
            // The binding flags mark this as a public instance property read, so the host is
            // reached through a getter rather than a method invocation; every property in this
            // interface uses the same pattern on its get accessor.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags=System.Reflection.BindingFlags.GetProperty |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Because the getter is bound to the host, each read asks the host again; read it fresh
        /// after creating objects instead of caching it when you index through Item.
        /// </summary>
        int Count
        {
            // The plain int result uses default marshaling as a 32-bit integer, which is why no
            // MarshalAs attribute is needed here, unlike the interface and string properties.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Count", BindingFlags=System.Reflection.BindingFlags.GetProperty |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        /// <summary>
        /// Gives the containing document typed as IBraratiaDocument, so members at the document
        /// level can be reached from any entity collection that a caller holds.
        /// </summary>
        IBraratiaDocument Parent
        {
            // Marshaling as Interface rather than IDispatch means the result arrives already
            // typed, so early-bound calls on it need no cast, unlike the object returned by Item.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Parent", BindingFlags=System.Reflection.BindingFlags.GetProperty |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Supplies a separate creator object typed IBraratiaSolidCreator, exposed alongside the
        /// solid-building Add methods declared further down, such as AddBox and AddExtrudedSolid.
        /// </summary>
        IBraratiaSolidCreator SolidCreator
        {
            // Like every property here it has no setter, so the reference it returns cannot be
            // replaced through this interface.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SolidCreator", BindingFlags=System.Reflection.BindingFlags.GetProperty |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Boolean read from the host on each access; GetExtensionDictionary, the last member of
        /// the interface, is the method that returns the dictionary object itself.
        /// </summary>
        bool HasExtensionDictionary
        {
            // A bool result carries no MarshalAs attribute, so it takes the default marshaling
            // that interop applies to bool.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("HasExtensionDictionary", BindingFlags=System.Reflection.BindingFlags.GetProperty |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        /// <summary>
        /// Integer identifier the host reports for this collection object; as a plain value it can
        /// be stored and compared after the proxy reference has been released.
        /// </summary>
        int ObjectID
        {
            // Read-only with no setter, so the identifier cannot be assigned from script code
            // through this proxy.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ObjectID", BindingFlags=System.Reflection.BindingFlags.GetProperty |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
            get;
        }
        
        /// <summary>
        /// Name text the host reports for this object, returned as a managed string.
        /// </summary>
        string ObjectName
        {
            // BStr marks the result as a COM BSTR, which the interop layer turns into a
            // System.String, so callers work with an ordinary string and never handle the native
            // buffer themselves.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ObjectName", BindingFlags=System.Reflection.BindingFlags.GetProperty |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Identifier of the owner, returned as a number rather than an interface; to link it to an
        /// object, compare it with that object's ObjectID value.
        /// </summary>
        int OwnerID
        {
            // Same get-only binding as ObjectID, so both identifiers are read through the host in
            // the same way.
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("OwnerID", BindingFlags=System.Reflection.BindingFlags.GetProperty |
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
            get;
        }

        /// <summary>
        /// Positional lookup that returns the entity as an IDispatch object, so the caller must
        /// cast it to the specific entity interface, or use dynamic, before calling members that
        /// belong to one type; Count gives how many positions there are, and the range of valid
        /// Index values is set by the host.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Item", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Item(int Index);
        
        /// <summary>
        /// Builds a face from points passed as interface pointers; Point4 carries a null default,
        /// so where defaults are honoured only Point1 to Point3 have to be supplied, and AddSolid
        /// further down uses the same pattern.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Add3DFace", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DFace Add3DFace([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point3, [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point4);
        
        /// <summary>
        /// M and N are passed as plain ints next to the Vertices collection, and nothing in this
        /// declaration checks them against the number of points supplied.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Add3DMesh", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPolygonMesh Add3DMesh(int M, int N, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints Vertices);
        
        /// <summary>
        /// Takes the whole vertex list as one IBraratiaPoints object rather than separate point
        /// parameters, so any number of vertices fits in a single call, unlike AddLine, which takes
        /// exactly two points.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Add3DPoly", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DPoly Add3DPoly([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints Vertices);
        
        /// <summary>
        /// Only the center crosses as an interface; the radius and both angles are plain doubles
        /// with no range check at this layer, so whatever values the caller passes reach the host
        /// unchanged.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddArc", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaArc AddArc([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Center, double Radius, double StartAngle, double EndAngle);
        
        /// <summary>
        /// Three-point alternative to AddArc that takes no numbers at all; both return
        /// IBraratiaArc, so code downstream of either call works with the same interface.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddArc3pt", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaArc AddArc3pt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint BeginPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint MidPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint EndPoint);
        
        /// <summary>
        /// Mixes a double height, an AttributeMode enum value, a point and three BStr strings; none
        /// of the six parameters declares a default, so every argument must be given.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddAttributeDef", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaAttributeDef AddAttributeDef(double Height, AttributeMode Mode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prompt, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Returns IBraratia3DSolid, the type shared by all eleven solid-building methods here
        /// (box, cone, cylinder, sphere, torus, wedge, both elliptical forms, both extrusions and
        /// the revolve), so one code path can handle the result of any of them.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddBox", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddBox([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Origin, double Length, double Width, double Height);
        
        /// <summary>
        /// Center-and-radius form; AddCircle3pt just below returns the same IBraratiaCircle from
        /// three points instead.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddCircle", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaCircle AddCircle([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Center, double Radius);
        
        /// <summary>
        /// All three points are required; unlike the fourth point of Add3DFace, none of them
        /// declares a default.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddCircle3pt", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaCircle AddCircle3pt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point3);
        
        /// <summary>
        /// Takes one base radius, while AddEllipticalCone further down takes a major and a minor
        /// radius; both return IBraratia3DSolid.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddCone", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddCone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Center, double BaseRadius, double Height);
        
        /// <summary>
        /// Same argument order as AddCone: a center point, then the radius, then the height; since
        /// both numbers are doubles, swapping them still compiles, so check the order by hand.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddCylinder", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddCylinder([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Center, double Radius, double Height);
        
        /// <summary>
        /// Has exactly the same four-point parameter list as AddDimAngular and differs only in the
        /// bound host member and the returned interface, so choosing the wrong one still compiles.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDim3PointAngular", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDim3PointAngular AddDim3PointAngular([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint AngleVertex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint FirstEndPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint SecondEndPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint TextLocation);
        
        /// <summary>
        /// Two extension points and a text location, all passed as interface pointers;
        /// AddDimRotated below adds a Rotation double and names its third point DimLineLocation.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDimAligned", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDimAligned AddDimAligned([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint ExtPoint1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint ExtPoint2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint TextLocation);
        
        /// <summary>
        /// The string in HostMemberAttribute names the host member this method maps to; when
        /// editing, keep it identical to the host's member name, because the compiler cannot check
        /// it.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDimAngular", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDimAngular AddDimAngular([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint AngleVertex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint FirstEndPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint SecondEndPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint TextLocation);
        
        /// <summary>
        /// Two chord points and a leader length; LeaderLength has no default, so every call must
        /// supply it.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDimDiametric", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDimDiametric AddDimDiametric([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint ChordPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint FarChordPoint, double LeaderLength);
        
        /// <summary>
        /// UseXAxis is a bool with no default, so every call must state which axis it uses.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDimOrdinate", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDimOrdinate AddDimOrdinate([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint DefintionPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint LeaderEndPoint, bool UseXAxis);
        
        /// <summary>
        /// Same shape as AddDimDiametric, a point, a point and a leader length, except that the
        /// first point here is named Center.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDimRadial", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDimRadial AddDimRadial([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Center, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint ChordPoint, double LeaderLength);
        
        /// <summary>
        /// Rotation is a plain double with no default and no range check at this layer.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddDimRotated", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDimRotated AddDimRotated([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint ExtPoint1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint ExtPoint2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint DimLineLocation, double Rotation);
        
        /// <summary>
        /// MajorAxis is an IBraratiaVector rather than a point, so it has to be built as a vector
        /// and cannot be reused from the Center argument; RadiusRatio is passed as a bare double.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddEllipse", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaEllipse AddEllipse([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Center, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaVector MajorAxis, double RadiusRatio);
        
        /// <summary>
        /// Associativity defaults to true, while HatchObjectType is an untyped object with no
        /// MarshalAs, so it is passed as a VARIANT and any value is accepted at compile time; a
        /// wrong kind shows up only when the host reads it.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddHatch", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaHatch AddHatch(HatchType PatternType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PatternName, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool Associativity, object HatchObjectType);
        
        /// <summary>
        /// ImageFile is passed as a BStr; ScaleFactor defaults to 1 and RotationAngle to 0, so a
        /// call that honours defaults passes just the file and the insertion point.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddImage", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaImage AddImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ImageFile, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double ScaleFactor, [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double RotationAngle);
        
        /// <summary>
        /// Same two-point signature as AddRay further down; the two methods differ only in the host
        /// member they bind to and in the interface they return.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddInfiniteLine", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaInfiniteLine AddInfiniteLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2);
        
        /// <summary>
        /// The Annotation default is the string "0", not the number 0, because the attribute holds
        /// a string literal inside an object parameter; Type defaults to LeaderType.vicLineNoArrow.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddLeader", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaLeader AddLeader([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints Points, [System.Runtime.InteropServices.DefaultParameterValueAttribute("0")] object Annotation, [System.Runtime.InteropServices.DefaultParameterValueAttribute(LeaderType.vicLineNoArrow)] LeaderType Type);
        
        /// <summary>
        /// Takes the same IBraratiaPoints argument as AddPolyline but returns
        /// IBraratiaLightWeightPolyline, so the results of the two methods cannot be assigned to
        /// each other's type.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddLightWeightPolyline", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaLightWeightPolyline AddLightWeightPolyline([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints Vertices);
        
        /// <summary>
        /// Both endpoints are required interface pointers; neither declares a default.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddLine", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaLine AddLine([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint StartPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint EndPoint);
        
        /// <summary>
        /// Width sits between the insertion point and the text; Text is passed as a BStr string.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddMText", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaMText AddMText([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, double Width, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Takes a single point and returns an IBraratiaPointEntity, which is a separate type from
        /// the IBraratiaPoint it receives.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddPointEntity", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPointEntity AddPointEntity([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point);
        
        /// <summary>
        /// Same vertex-list input as AddLightWeightPolyline, returning IBraratiaPolyline instead.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddPolyline", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPolyline AddPolyline([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints Vertices);
        
        /// <summary>
        /// ListOfFaceIndices is an untyped object passed as a VARIANT, so its shape is not checked
        /// at compile time and a wrong value only shows up when the host reads it.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddPolyfaceMesh", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaPolyfaceMesh AddPolyfaceMesh([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints Vertices, object ListOfFaceIndices);
        
        /// <summary>
        /// Two required points with the same shape as AddInfiniteLine; returns IBraratiaRay.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddRay", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaRay AddRay([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2);
        
        /// <summary>
        /// Returns IBraratiaSolid, not the IBraratia3DSolid of the solid builders, and like
        /// Add3DFace it gives Point4 a null default.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddSolid", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaSolid AddSolid([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point3, [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point4);
        
        /// <summary>
        /// Center and radius only; like the other solid builders it returns IBraratia3DSolid.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddSphere", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddSphere([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Center, double Radius);
        
        /// <summary>
        /// StartTangent and EndTangent are vectors with no defaults, so both must be supplied
        /// alongside the points collection.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddSpline", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaSpline AddSpline([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints Points, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaVector StartTangent, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaVector EndTangent);
        
        /// <summary>
        /// Takes the string first and the point second, the reverse of AddMText; because the types
        /// differ, swapped arguments are rejected by the compiler.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddText", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaText AddText([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextString, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, double Height);
        
        /// <summary>
        /// The text is a BStr, the position a point and Direction a vector; all three are required.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddTolerance", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaTolerance AddTolerance([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaVector Direction);
        
        /// <summary>
        /// TorusRadius and TubeRadius are both doubles in that order, so swapping them still
        /// compiles.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddTorus", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddTorus([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Center, double TorusRadius, double TubeRadius);
        
        /// <summary>
        /// Takes a whole points collection in one argument rather than separate point parameters.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddTrace", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaTrace AddTrace([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints Points);
        
        /// <summary>
        /// Same parameter names and types as AddBox, differing only in the bound host member, so
        /// the compiler cannot catch a call made to the wrong one of the two.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddWedge", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddWedge([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Origin, double Length, double Width, double Height);
        
        /// <summary>
        /// Only PathName lacks a default; with defaults honoured the remaining arguments are Name
        /// "", InsertionPoint null, XScale=YScale=ZScale=1, Rotation=0 and bOverlay=false.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AttachExternalReference", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaExternalReference AttachExternalReference([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PathName, [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double XScale, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double YScale, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double ZScale, [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double Rotation, [System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool bOverlay);
        
        /// <summary>
        /// InsertionPoint comes before BlockName, the reverse of AddShape; the three scales default
        /// to 1 and Rotation to 0.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("InsertBlock", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaBlockInsert InsertBlock([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string BlockName, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double XScale, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double YScale, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double ZScale, [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double Rotation);
        
        /// <summary>
        /// Name comes before the insertion point; ScaleFactor defaults to 1 and Rotation to 0.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddShape", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaShape AddShape([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double ScaleFactor, [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double Rotation);
        
        /// <summary>
        /// Three doubles follow the center point in the order MajorRadius, MinorRadius, Height;
        /// reordering them still compiles, so the argument positions must be checked by hand.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddEllipticalCone", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddEllipticalCone([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint pCenter, double MajorRadius, double MinorRadius, double Height);
        
        /// <summary>
        /// Same parameter list as AddEllipticalCone, differing only in the bound host member.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddEllipticalCylinder", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddEllipticalCylinder([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint pCenter, double MajorRadius, double MinorRadius, double Height);
        
        /// <summary>
        /// Profile must be an IBraratiaRegion; Height and TaperAngle are doubles with no defaults.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddExtrudedSolid", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddExtrudedSolid([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaRegion Profile, double Height, double TaperAngle);
        
        /// <summary>
        /// Path is marshaled as IDispatch, so any automation object is accepted at compile time and
        /// an unsuitable one shows up only when the host reads it.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddExtrudedSolidAlongPath", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddExtrudedSolidAlongPath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaRegion Profile, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Path);
        
        /// <summary>
        /// The only Add method whose result is an untyped object; with no MarshalAs on it, the
        /// return and ObjectList both travel as VARIANTs, so a value taken from the result and used
        /// as an IBraratiaRegion Profile for the extrusion or revolve methods needs a cast first.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddRegion", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        object AddRegion(object ObjectList);
        
        /// <summary>
        /// The axis is given as a point plus a direction vector, and Angle is a plain double with
        /// no default.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddRevolvedSolid", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratia3DSolid AddRevolvedSolid([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaRegion Profile, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint pAxisPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaVector pAxisDir, double Angle);
        
        /// <summary>
        /// The parameter named Point is a points collection, so a single IBraratiaPoint is rejected
        /// at compile time.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddMline", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaMline AddMline([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints Point);
        
        /// <summary>
        /// Only InsertionPoint and Name lack defaults; with every default taken, the remaining
        /// eight arguments are XScale=YScale=ZScale=1, Rotation=0, NumRows=NumColumns=1 and
        /// RowSpacing=ColumnSpacing=1.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddMInsertBlock", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaMInsertBlock AddMInsertBlock([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint InsertionPoint, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double XScale, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double YScale, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double ZScale, [System.Runtime.InteropServices.DefaultParameterValueAttribute(0d)] double Rotation, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] int NumRows, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] int NumColumns, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double RowSpacing, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double ColumnSpacing);
        
        /// <summary>
        /// Declared as a method with InvokeMethod binding rather than as a property, and it takes
        /// no arguments; HasExtensionDictionary is the related flag among the properties.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("GetExtensionDictionary", BindingFlags=System.Reflection.BindingFlags.InvokeMethod |
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaDictionary GetExtensionDictionary();
    }
}
