/*
 * Declares COM-visible interfaces in LanlaZa that add-in code uses to reach host-side objects: a
 * lightweight polyline, a line, a linetype, the linetype collection and a multiple-insert block.
 * Each interface has a Guid for its COM identity and a HostType naming the host type it stands
 * for. Each method and property accessor has a HostMemberAttribute that gives the host member name
 * and the reflection binding flags used to reach it. Methods bind with InvokeMethod, getters with
 * GetProperty and setters with PutDispProperty, and MarshalAs settings fix how object and string
 * values cross the boundary. The interfaces hold no state or logic of their own and only describe
 * the shape of the calls.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Runtime.InteropServices;

namespace LanlaZa
{
    #region Proxy to the AddIn Side

    /// <summary>
    /// COM identifies an interface by its Guid, so this value must stay exactly as it is for the
    /// proxy to match the host's interface. The HostType string pairs the namespace with the full
    /// type name. Because the interface derives from IBraratiaEntity and IBraratiaDbItem, their
    /// members are also reached through a polyline reference.
    /// </summary>
    [Guid("8011C16E-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaLightWeightPolyline")]
    public interface IBraratiaLightWeightPolyline : IBraratiaEntity, IBraratiaDbItem
    {
        #region Methods

        /// <summary>
        /// The first argument of HostMemberAttribute is the host member name to bind to. It equals
        /// the C# name here, but the two are separate strings, so renaming the C# method leaves the
        /// binding unchanged. Point is marshalled as a COM interface pointer, so the caller must
        /// pass an IBraratiaPoint object, not loose coordinates.
        /// </summary>
        [HostMemberAttribute("AddVertex", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void AddVertex(int Index, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point);

        /// <summary>
        /// The result comes back as an interface pointer to an IBraratiaSelectionSet, so callers
        /// receive a set object rather than an array of entities.
        /// </summary>
        [HostMemberAttribute("Explode", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaSelectionSet Explode();

        /// <summary>
        /// Returns a plain double for the given index and pairs with SetBulge further down. A
        /// read-modify-write therefore uses the same Index in both calls.
        /// </summary>
        [HostMemberAttribute("GetBulge", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        double GetBulge(int Index);

        /// <summary>
        /// The return type is void, so the two widths reach the caller only through the ref
        /// arguments. C# requires both variables to be definitely assigned before the call, for
        /// example double s = 0, e = 0; GetWidth(i, ref s, ref e); after which s and e hold
        /// whatever the host wrote.
        /// </summary>
        [HostMemberAttribute("GetWidth", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void GetWidth(int Index, ref double StartWidth, ref double EndWidth);

        /// <summary>
        /// Takes a single double distance and, like Explode, hands the result back as a selection
        /// set object. IBraratiaLine declares an Offset with the same signature and binding.
        /// </summary>
        [HostMemberAttribute("Offset", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaSelectionSet Offset(double Offset);

        /// <summary>
        /// Both arguments are value types passed by value, so nothing comes back to the caller.
        /// </summary>
        [HostMemberAttribute("SetBulge", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void SetBulge(int Index, double Bulge);

        /// <summary>
        /// The index parameter here is called SegmentIndex while GetWidth calls it Index. Both are
        /// plain ints, and only GetWidth returns values through its arguments.
        /// </summary>
        [HostMemberAttribute("SetWidth", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void SetWidth(int SegmentIndex, double StartWidth, double EndWidth);

        #endregion

        #region Properties

        /// <summary>
        /// Only a getter is declared, so assigning Area through this interface does not compile.
        /// Length below is read-only in the same way.
        /// </summary>
        double Area
        {
            [HostMemberAttribute("Area", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
        }

        double Length
        {
            [HostMemberAttribute("Length", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
        }

        /// <summary>
        /// The getter and setter bind to the same host name and differ only in flags. GetProperty
        /// reaches the COM property-get side and PutDispProperty reaches the property-put side,
        /// which is how a single host property splits into its two accessors.
        /// </summary>
        bool Closed
        {
            [HostMemberAttribute("Closed", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("Closed", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        /// <summary>
        /// Coordinates is the whole-collection property typed IBraratiaPoints, while get_Coordinate
        /// and set_Coordinate below reach a single entry by index.
        /// </summary>
        IBraratiaPoints Coordinates
        {
            [HostMemberAttribute("Coordinates", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
            // The param target applies the interface marshalling to the setter's implicit value
            // parameter, mirroring the return target on the getter.
            [HostMemberAttribute("Coordinates", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set ;
        }

        /// <summary>
        /// C# interfaces cannot declare a named property that takes parameters. The indexed host
        /// property is therefore written as a get_ and set_ method pair, and both bind to the one
        /// host name Coordinate with GetProperty and PutDispProperty. This getter returns
        /// IBraratiaPoints, the same type as the whole-collection Coordinates property.
        /// </summary>
        [HostMemberAttribute("Coordinate", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoints get_Coordinate(int Index);

        /// <summary>
        /// The index comes first and the new value last, following the COM property-put convention
        /// in which the assigned value is the final parameter.
        /// </summary>
        [HostMemberAttribute("Coordinate", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void set_Coordinate(int Index, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoints pVal);

        /// <summary>
        /// Interface-valued in both directions: the getter marks its return value and the setter
        /// its value parameter with UnmanagedType.Interface.
        /// </summary>
        IBraratiaVector Normal
        {
            [HostMemberAttribute("Normal", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
            [HostMemberAttribute("Normal", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set ;
        }

        /// <summary>
        /// ConstantWidth, Elevation, LinetypeGeneration and Thickness follow the same get-and-put
        /// pattern with plain value types, which need no MarshalAs setting.
        /// </summary>
        double ConstantWidth
        {
            [HostMemberAttribute("ConstantWidth", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("ConstantWidth", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        double Elevation
        {
            [HostMemberAttribute("Elevation", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("Elevation", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        /// <summary>
        /// A read-write bool bound by name to LinetypeGeneration on the host, with no marshalling
        /// attribute.
        /// </summary>
        bool LinetypeGeneration
        {
            [HostMemberAttribute("LinetypeGeneration", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("LinetypeGeneration", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        /// <summary>
        /// IBraratiaLine declares a Thickness of its own with an identical binding, so a change to
        /// one declaration is not picked up by the other.
        /// </summary>
        double Thickness
        {
            [HostMemberAttribute("Thickness", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("Thickness", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        #endregion
    }

    /// <summary>
    /// This interface has its own Guid and HostType. It repeats Offset, Normal, Length and
    /// Thickness from the polyline interface rather than inheriting them, so each binding is kept
    /// separately in both places.
    /// </summary>
    [Guid("8011C16F-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaLine")]
    public interface IBraratiaLine : IBraratiaEntity, IBraratiaDbItem
    {
        #region Methods

        /// <summary>
        /// Same signature and flags as the polyline's Offset: a double distance in, a selection set
        /// object out.
        /// </summary>
        [HostMemberAttribute("Offset", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaSelectionSet Offset(double Offset);

        #endregion

        #region Properties

        /// <summary>
        /// EndPoint and StartPoint are read-write and marshalled as interface pointers in both
        /// directions, so assignments take IBraratiaPoint objects.
        /// </summary>
        IBraratiaPoint EndPoint { 
            [HostMemberAttribute("EndPoint", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
            [HostMemberAttribute("EndPoint", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set ;
        }

        /// <summary>
        /// Declared the same way as the polyline's Normal, with interface marshalling on both the
        /// getter and the setter.
        /// </summary>
        IBraratiaVector Normal { 
            [HostMemberAttribute("Normal", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
            [HostMemberAttribute("Normal", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set ;
        }

        /// <summary>
        /// Getter only, so Length cannot be assigned through this interface.
        /// </summary>
        double Length
        {
            [HostMemberAttribute("Length", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
        }

        IBraratiaPoint StartPoint
        {
            [HostMemberAttribute("StartPoint", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
            [HostMemberAttribute("StartPoint", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set ;
        }

        double Thickness
        {
            [HostMemberAttribute("Thickness", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("Thickness", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        /// <summary>
        /// Angle has a getter only and returns a plain double.
        /// </summary>
        double Angle
        {
            [HostMemberAttribute("Angle", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
        }

        /// <summary>
        /// Delta is read-only and typed IBraratiaPoint, returned as an interface pointer.
        /// </summary>
        IBraratiaPoint Delta { 
            [HostMemberAttribute("Delta", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get ;
        }

        #endregion
    }

    /// <summary>
    /// Derives from IBraratiaTableItem instead of IBraratiaEntity, unlike the interfaces above it.
    /// It exposes its indexed host properties as get_ and set_ method pairs because C# cannot
    /// declare named properties with parameters.
    /// </summary>
    [Guid("8011C12B-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaLinetype")]
    public interface IBraratiaLinetype : IBraratiaTableItem, IBraratiaDbItem
    {
        #region Methods

        /// <summary>
        /// ShapeOffsetAt is typed object in both directions, which COM interop carries as a
        /// VARIANT. Callers cast the result themselves and may pass any boxed value to the setter.
        /// </summary>
        [HostMemberAttribute("ShapeOffsetAt", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        object get_ShapeOffsetAt(int Index);

        [HostMemberAttribute("ShapeOffsetAt", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void set_ShapeOffsetAt(int Index, object pVal);

        /// <summary>
        /// The getter marshals its result as an interface pointer, and the setter applies the same
        /// marshalling to its pStyle argument.
        /// </summary>
        [HostMemberAttribute("ShapeStyleAt", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaTextStyle get_ShapeStyleAt(int Index);

        [HostMemberAttribute("ShapeStyleAt", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void set_ShapeStyleAt(int Index, [MarshalAs(UnmanagedType.Interface)] IBraratiaTextStyle pStyle);

        /// <summary>
        /// TextAt crosses as a COM BSTR in both directions, through the return target on the getter
        /// and the parameter attribute on the setter.
        /// </summary>
        [HostMemberAttribute("TextAt", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TextAt(int Index);

        [HostMemberAttribute("TextAt", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void set_TextAt(int Index, [MarshalAs(UnmanagedType.BStr)] string bstrText);

        /// <summary>
        /// ShapeNumberAt is a 16-bit short, so an int value must be cast before it is passed. An
        /// unchecked cast of an out-of-range value such as 40000 wraps to -25536.
        /// </summary>
        [HostMemberAttribute("ShapeNumberAt", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        short get_ShapeNumberAt(int Index);

        [HostMemberAttribute("ShapeNumberAt", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void set_ShapeNumberAt(int Index, short pVal);

        /// <summary>
        /// ShapeScaleAt, DashLengthAt and ShapeRotationAt are double-valued indexed pairs that bind
        /// the same way as the pairs above.
        /// </summary>
        [HostMemberAttribute("ShapeScaleAt", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        double get_ShapeScaleAt(int Index);

        [HostMemberAttribute("ShapeScaleAt", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void set_ShapeScaleAt(int Index, double pVal);

        [HostMemberAttribute("DashLengthAt", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        double get_DashLengthAt(int Index);

        [HostMemberAttribute("DashLengthAt", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void set_DashLengthAt(int Index, double pVal);

        [HostMemberAttribute("ShapeRotationAt", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        double get_ShapeRotationAt(int Index);

        [HostMemberAttribute("ShapeRotationAt", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void set_ShapeRotationAt(int Index, double pVal);

        #endregion

        #region Properties

        /// <summary>
        /// Description is a BSTR string in both directions.
        /// </summary>
        string Description
        {
            [HostMemberAttribute("Description", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get ;
            [HostMemberAttribute("Description", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set ;
        }

        /// <summary>
        /// NumDashes is a read-write int. The setter binds through PutDispProperty like the other
        /// value setters.
        /// </summary>
        int NumDashes
        {
            [HostMemberAttribute("NumDashes", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("NumDashes", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        /// <summary>
        /// PatternLength is a read-write double.
        /// </summary>
        double PatternLength
        {
            [HostMemberAttribute("PatternLength", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("PatternLength", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }
        #endregion
    }

    /// <summary>
    /// Implements the non-generic IEnumerable, so a foreach over the collection yields object, and
    /// each element needs a cast to IBraratiaLinetype.
    /// </summary>
    [Guid("8011C12C-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaLinetypes")]
    public interface IBraratiaLinetypes : System.Collections.IEnumerable
    {
        #region Methods

        /// <summary>
        /// Both strings cross as BSTRs. Load returns void, unlike Add, which hands back the new
        /// IBraratiaLinetype.
        /// </summary>
        [HostMemberAttribute("Load", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        void Load([MarshalAs(UnmanagedType.BStr)] string LinetypeName, [MarshalAs(UnmanagedType.BStr)] string FileName);

        [HostMemberAttribute("Add", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaLinetype Add([MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Item binds with InvokeMethod rather than GetProperty, so it is called as a method. Index
        /// is typed object, so whatever key the caller passes is boxed into it, and the host member
        /// decides which kinds of key it accepts.
        /// </summary>
        [HostMemberAttribute("Item", BindingFlags = System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaLinetype Item(object Index);

        #endregion

        #region Properties

        /// <summary>
        /// Read-only and returned as an interface pointer.
        /// </summary>
        IBraratiaApplication Application
        {
            [HostMemberAttribute("Application", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Count is a read-only int with no setter.
        /// </summary>
        int Count
        {
            [HostMemberAttribute("Count", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get;
        }

        /// <summary>
        /// Document and Parent are both typed IBraratiaDocument but bind to separate host names, so
        /// each makes its own call.
        /// </summary>
        IBraratiaDocument Document
        {
            [HostMemberAttribute("Document", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        IBraratiaDocument Parent
        {
            [HostMemberAttribute("Parent", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Handle is returned as a BSTR string and has no setter.
        /// </summary>
        string Handle
        {
            [HostMemberAttribute("Handle", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        #endregion
    }

    /// <summary>
    /// Lists IBraratiaBlockInsert, IBraratiaEntity and IBraratiaDbItem as bases, so the members of
    /// all three are reached through it. It adds only the grid properties below.
    /// </summary>
    [Guid("AD4F98D8-A95A-49AD-8F26-A659B06D5CFF")]
    [HostType("LanlaZa, LanlaZa.IBraratiaMInsertBlock")]
    public interface IBraratiaMInsertBlock : IBraratiaBlockInsert, IBraratiaEntity, IBraratiaDbItem
    {
        #region Properties

        /// <summary>
        /// Columns and Rows are ints, while ColumnSpacing and RowSpacing are doubles. Each is a
        /// read-write property bound by name with GetProperty and PutDispProperty.
        /// </summary>
        int Columns
        {
            [HostMemberAttribute("Columns", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("Columns", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        double ColumnSpacing
        {
            [HostMemberAttribute("ColumnSpacing", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("ColumnSpacing", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        int Rows
        {
            [HostMemberAttribute("Rows", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("Rows", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        double RowSpacing
        {
            [HostMemberAttribute("RowSpacing", BindingFlags = System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            get ;
            [HostMemberAttribute("RowSpacing", BindingFlags = System.Reflection.BindingFlags.PutDispProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)]
            set ;
        }

        #endregion

    }

    #endregion
}
