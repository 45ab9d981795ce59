/*
 * Exposes a region drawing entity to a hosting runtime as a managed class whose members mirror the
 * IBraratiaRegion interface it implements. Class-level attributes give it a COM identity and a
 * host type name. Each member carries attributes that give the host-side member name, the binding
 * kind (property get, property put or method invoke) and how arguments and results are marshaled.
 * The class shares no state between members and holds no fields. Every member body throws
 * NotImplementedException, so any call that reaches these bodies directly fails rather than
 * returning a value.
 */
namespace LanlaZa
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Fixes the COM class identity for this type, so COM registration and lookup see the same GUID
    /// on every build instead of one generated from the type name.
    /// </summary>
    [GuidAttribute("8ED752B0-7384-45C1-B055-F883365EC1E7")]
    [HostTypeAttribute("LanlaZa, LanlaZa.Region", SourceInterfaceGuid="C5A114D4-A3A7-4356-96CB-A4CF2FECB503")]
    public class Region : MarshalByRefObject, IBraratiaRegion {
        
        /// <summary>
        /// The public parameterless constructor is needed for COM and host activation, which create
        /// instances without arguments; it sets nothing up.
        /// </summary>
        public Region() {
        }
        
        /// <summary>
        /// Read-only double property exposed as "Area" through a GetProperty binding; with no
        /// setter, the host has no put binding to call for it.
        /// </summary>
        public virtual double Area {
            [HostMemberAttribute("Area", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// The MarshalAs(Interface) on the return value makes the point cross the COM boundary as
        /// an interface pointer rather than as an IDispatch or variant, and the same pattern
        /// repeats on every interface-typed getter below.
        /// </summary>
        public virtual IBraratiaPoint Centroid {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Centroid", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Returns an IBraratiaPoint rather than a scalar, so callers receive an interface object
        /// and not a plain number.
        /// </summary>
        public virtual IBraratiaPoint MomentOfInertia {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("MomentOfInertia", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Typed as IBraratiaVector, unlike the point-typed getters around it, so the host binding
        /// must match that interface.
        /// </summary>
        public virtual IBraratiaVector Normal {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Normal", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        public virtual double Perimeter {
            [HostMemberAttribute("Perimeter", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Returns the collection type IBraratiaPoints rather than the single IBraratiaPoint used
        /// by the neighboring getters, so callers should expect several entries.
        /// </summary>
        public virtual IBraratiaPoints PrincipalDirections {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("PrincipalDirections", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Typed as IBraratiaPoint, not a double, so callers receive an interface object rather
        /// than a plain number.
        /// </summary>
        public virtual IBraratiaPoint PrincipalMoments {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("PrincipalMoments", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Plain double getter with no MarshalAs, because doubles marshal by value with no
        /// conversion.
        /// </summary>
        public virtual double ProductOfInertia {
            [HostMemberAttribute("ProductOfInertia", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Returned as an IBraratiaPoint interface, like the other point-typed getters.
        /// </summary>
        public virtual IBraratiaPoint RadiiOfGyration {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("RadiiOfGyration", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-write property whose getter and setter each carry their own HostMemberAttribute
        /// under the same name "color", one bound as GetProperty and one as PutDispProperty.
        /// </summary>
        public virtual Colors color {
            [HostMemberAttribute("color", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
            // PutDispProperty is the COM by-value property put, as opposed to a by-reference put,
            // so the Colors enum value is assigned directly.
            [HostMemberAttribute("color", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.PutDispProperty)))]
            set {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-write interface property: the getter marshals its return value as an interface and
        /// the setter marshals its incoming value the same way.
        /// </summary>
        public virtual IBraratiaColor TrueColor {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("TrueColor", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
            // The param-targeted MarshalAs applies to the implicit value argument of the setter,
            // so an assigned IBraratiaColor is passed as an interface pointer.
            [param: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("TrueColor", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.PutDispProperty)))]
            set {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Strings are marshaled as BSTR, the COM length-prefixed string, on every string member in
        /// this class.
        /// </summary>
        public virtual string EntityName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("EntityName", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// The property and its type share the name EntityType; inside the class the bare name
        /// resolves to the property, so the enum type sometimes needs qualifying.
        /// </summary>
        public virtual EntityType EntityType {
            [HostMemberAttribute("EntityType", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-write string property: BSTR marshaling is declared separately for the getter's
        /// return value and for the setter's value parameter.
        /// </summary>
        public virtual string Layer {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("Layer", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
            // Both accessors must use the same string marshaling, or values written and read back
            // would cross the boundary in different forms.
            [param: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("Layer", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.PutDispProperty)))]
            set {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Same pattern as Layer: a BSTR getter and a BSTR setter bound as GetProperty and
        /// PutDispProperty under one host name.
        /// </summary>
        public virtual string Linetype {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("Linetype", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
            [param: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("Linetype", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.PutDispProperty)))]
            set {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// A double needs no MarshalAs in either direction; the getter and setter differ only in
        /// their binding flags.
        /// </summary>
        public virtual double LinetypeScale {
            [HostMemberAttribute("LinetypeScale", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
            [HostMemberAttribute("LinetypeScale", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.PutDispProperty)))]
            set {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// A bool with no MarshalAs uses the default interop conversion for Boolean.
        /// </summary>
        public virtual bool Visible {
            [HostMemberAttribute("Visible", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
            [HostMemberAttribute("Visible", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.PutDispProperty)))]
            set {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Enum-typed read-write property; enums cross the boundary as their underlying integer.
        /// </summary>
        public virtual IcLineWeight Lineweight {
            [HostMemberAttribute("Lineweight", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
            [HostMemberAttribute("Lineweight", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.PutDispProperty)))]
            set {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Another BSTR read-write property under the name "PlotStyleName".
        /// </summary>
        public virtual string PlotStyleName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("PlotStyleName", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
            [param: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("PlotStyleName", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.PutDispProperty)))]
            set {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-only, so the host binds only a GetProperty for it; callers get an
        /// IBraratiaHyperlinks interface.
        /// </summary>
        public virtual IBraratiaHyperlinks Hyperlinks {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Hyperlinks", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Returns the owning application interface; read-only like the Document and Parent getters
        /// that follow.
        /// </summary>
        public virtual IBraratiaApplication Application {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Application", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        public virtual IBraratiaDocument Document {
            [return: MarshalAs(UnmanagedType.Interface)]
            [HostMemberAttribute("Document", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Typed as object but marshaled as IDispatch, so the parent can be any late-bound COM
        /// object rather than one fixed interface.
        /// </summary>
        public virtual object Parent {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [HostMemberAttribute("Parent", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// The handle is carried as a BSTR string, not as a number.
        /// </summary>
        public virtual string Handle {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("Handle", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        public virtual bool HasExtensionDictionary {
            [HostMemberAttribute("HasExtensionDictionary", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// ObjectID and OwnerID are 32-bit ints, unlike the string Handle above.
        /// </summary>
        public virtual int ObjectID {
            [HostMemberAttribute("ObjectID", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        public virtual string ObjectName {
            [return: MarshalAs(UnmanagedType.BStr)]
            [HostMemberAttribute("ObjectName", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Read-only integer property under the host name "OwnerID".
        /// </summary>
        public virtual int OwnerID {
            [HostMemberAttribute("OwnerID", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.GetProperty)))]
            get {
                throw new NotImplementedException();
            }
        }
        
        /// <summary>
        /// Methods use InvokeMethod binding instead of GetProperty. The second argument is typed as
        /// IBraratiaRegion, so only another region can be passed, and an IcBooleanType value picks
        /// the operation.
        /// </summary>
        [HostMemberAttribute("Boolean", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void Boolean(IcBooleanType Operation, [MarshalAs(UnmanagedType.Interface)] IBraratiaRegion pObject) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// The return type is a plain object with no MarshalAs, so it crosses the boundary as a
        /// variant and callers must cast it themselves.
        /// </summary>
        [HostMemberAttribute("Explode", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual object Explode() {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// PointOnAxis and RotateObjects carry DefaultParameterValue, which records a null point
        /// and false in metadata for callers that honor defaults. NumberOfObjects, IncludedAngle
        /// and CenterPoint have no default and must always be given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMemberAttribute("ArrayPolar", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual IBraratiaSelectionSet ArrayPolar(int NumberOfObjects, double IncludedAngle, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint CenterPoint, [DefaultParameterValue(null), MarshalAs(UnmanagedType.Interface)] IBraratiaPoint PointOnAxis, [DefaultParameterValue(false)] bool RotateObjects) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// All six arguments are required and passed by value: three counts as int and three gaps
        /// as double.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMemberAttribute("ArrayRectangular", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual IBraratiaSelectionSet ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double GapBetweenRows, double GapBetweenColumns, double GapBetweenLevels) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// The copy comes back marshaled as IDispatch, so callers get a late-bound object rather
        /// than a typed interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [HostMemberAttribute("Copy", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual object Copy() {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; it is bound under the host name "Erase".
        /// </summary>
        [HostMemberAttribute("Erase", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void Erase() {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Both corners are passed by ref, so results are written back into the caller's variables
        /// rather than returned; the method's own return type is void.
        /// </summary>
        [HostMemberAttribute("GetBoundingBox", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void GetBoundingBox([MarshalAs(UnmanagedType.Interface)] ref IBraratiaPoint MinPoint, [MarshalAs(UnmanagedType.Interface)] ref IBraratiaPoint MaxPoint) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// A single bool argument picks which way the call goes.
        /// </summary>
        [HostMemberAttribute("Highlight", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void Highlight(bool HighlightFlag) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// The other object is taken as IDispatch, so any automation object can be passed, and an
        /// IntersectOptions value picks the mode. Results come back as an IBraratiaPoints
        /// collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMemberAttribute("IntersectWith", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual IBraratiaPoints IntersectWith([MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, IntersectOptions Option) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// BlockName is an untyped object marshaled as a variant, so callers may pass a string or
        /// other value. NumberOfParts is a plain int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMemberAttribute("Divide", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual IBraratiaPoints Divide(int NumberOfParts, object BlockName) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// MakeCopy defaults to true in metadata, so callers that omit it ask for the copy
        /// behavior. The result is returned as an IBraratiaEntity.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMemberAttribute("Mirror", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual IBraratiaEntity Mirror([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point2, [DefaultParameterValue(true)] bool MakeCopy) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Takes three points instead of Mirror's two, with the same MakeCopy default of true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMemberAttribute("Mirror3D", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual IBraratiaEntity Mirror3D([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point2, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point3, [DefaultParameterValue(true)] bool MakeCopy) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Two point arguments and no return value; any effect lands on this object, not on a
        /// result.
        /// </summary>
        [HostMemberAttribute("Move", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void Move([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point2) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// One base point plus a double angle, passed by value.
        /// </summary>
        [HostMemberAttribute("Rotate", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void Rotate([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint BasePoint, double RotationAngle) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Two points rather than one base point, plus the double angle.
        /// </summary>
        [HostMemberAttribute("Rotate3D", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void Rotate3D([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point2, double RotationAngle) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// A base point and a double factor; nothing is returned.
        /// </summary>
        [HostMemberAttribute("ScaleEntity", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void ScaleEntity([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint BasePoint, double ScaleFactor) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Takes a single IBraratiaMatrix interface argument and returns nothing.
        /// </summary>
        [HostMemberAttribute("TransformBy", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void TransformBy([MarshalAs(UnmanagedType.Interface)] IBraratiaMatrix Matrix) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Parameterless method bound under the host name "Update".
        /// </summary>
        [HostMemberAttribute("Update", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void Update() {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Returns an unsigned 32-bit integer; the host member name is the same underscore-prefixed
        /// name.
        /// </summary>
        [HostMemberAttribute("_handitem", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual uint _handitem() {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// AppName goes in as a BSTR, while TypeArray and DataArray are ref variants that the
        /// callee fills, so callers must pass variables, not values.
        /// </summary>
        [HostMemberAttribute("GetXData", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void GetXData([MarshalAs(UnmanagedType.BStr)] string AppName, ref object TypeArray, ref object DataArray) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Unlike GetXData, both arrays are passed by value as variants, with no application-name
        /// argument.
        /// </summary>
        [HostMemberAttribute("SetXData", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void SetXData(object TypeArray, object DataArray) {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; it is bound under the host name "Delete".
        /// </summary>
        [HostMemberAttribute("Delete", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual void Delete() {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// Returns an IBraratiaDictionary interface; HasExtensionDictionary above is a separate
        /// read-only flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [HostMemberAttribute("GetExtensionDictionary", BindingFlags=(BindingFlags.Public | (BindingFlags.Instance | BindingFlags.InvokeMethod)))]
        public virtual IBraratiaDictionary GetExtensionDictionary() {
            throw new NotImplementedException();
        }
        
        /// <summary>
        /// The event uses explicit add and remove accessors, so subscriptions go through the host
        /// bindings below rather than a compiler-generated delegate field.
        /// </summary>
        public virtual event ModifiedEventHandler Modified {
            // Subscribing maps to the Advise connection on the source interface named in the
            // class's HostTypeAttribute, with event id 26.
            [HostEventAttribute(26, HostEventMethodType=HostEventMethodType.Advise)]
            add {
                throw new NotImplementedException();
            }
            // Unsubscribing maps to Unadvise with the same event id, so both accessors must keep
            // using the same id.
            [HostEventAttribute(26, HostEventMethodType=HostEventMethodType.Unadvise)]
            remove {
                throw new NotImplementedException();
            }
        }
    }
}
