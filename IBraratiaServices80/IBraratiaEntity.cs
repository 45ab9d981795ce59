/*
 * Declares the managed view of a host-side drawing entity, so add-in code can read and change its
 * display settings and can copy, erase, array, mirror, move, rotate, scale and transform it
 * through calls that the runtime forwards to the host. Every accessor and method carries a
 * HostMember attribute whose name and BindingFlags tell the runtime which host member to reach and
 * how: GetProperty for reads, PutDispProperty for writes and InvokeMethod for calls. Strings cross
 * as BSTRs and object references as COM interface or IDispatch pointers. The interface extends
 * IBraratiaDbItem, and IBraratiaExternalReference in turn extends this one.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Reflection;

namespace LanlaZa
{
    /// <summary>
    /// The Guid fixes the COM interface identifier and HostType names the host-side type this
    /// interface is bound to, so changing either would point the binding at a different type.
    /// </summary>
    [Guid("8011C18F-7E36-11D1-BC5A-0060089608A4")]

    [HostType("LanlaZa, LanlaZa.IBraratiaEntity")]
    public interface IBraratiaEntity : IBraratiaDbItem
    {
        /// <summary>
        /// The property keeps the lowercase name color because the name inside HostMember, not the
        /// C# member name, is what the runtime looks up on the host.
        /// </summary>
        Colors color
        {
            // Getter and setter name the same host member and differ only in their flags.
            [HostMember("color", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            // PutDispProperty is the COM property-put form of a write, used here for a value of
            // the Colors enum.
            [HostMember("color", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// TrueColor is marshalled as an interface pointer both when read and when assigned, so the
        /// value is an IBraratiaColor object and not a plain enum like color.
        /// </summary>
        IBraratiaColor TrueColor
        {
            [HostMember("TrueColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The param target puts the MarshalAs on the value the setter receives, while the
            // return target above applies to what the getter gives back.
            [HostMember("TrueColor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// EntityName has a getter only, so it can be read but not assigned through this interface.
        /// </summary>
        string EntityName
        {
            [HostMember("EntityName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The property shares its name with its EntityType type, which C# allows; it is read-only
        /// like EntityName.
        /// </summary>
        EntityType EntityType
        {
            [HostMember("EntityType", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }
        /// <summary>
        /// Layer, Linetype and PlotStyleName are all read and written as BSTR strings, with
        /// MarshalAs on both the return and the setter parameter.
        /// </summary>
        string Layer
        {
            [HostMember("Layer", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("Layer", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        string Linetype
        {
            [HostMember("Linetype", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("Linetype", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// LinetypeScale is a double passed by value, so it needs no MarshalAs.
        /// </summary>
        double LinetypeScale
        {
            [HostMember("LinetypeScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("LinetypeScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Visible is a bool that can be both read and set.
        /// </summary>
        bool Visible
        {
            [HostMember("Visible", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("Visible", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// Lineweight is read and written as a value of the IcLineWeight enum.
        /// </summary>
        IcLineWeight Lineweight
        {
            [HostMember("Lineweight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("Lineweight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }
        string PlotStyleName
        {
            [HostMember("PlotStyleName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("PlotStyleName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Hyperlinks is read-only; the collection comes back as an interface pointer.
        /// </summary>
        IBraratiaHyperlinks Hyperlinks
        {
            [HostMember("Hyperlinks", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// ArrayPolar takes a count, an included angle and a center point, and records a default of
        /// null for PointOnAxis and false for RotateObjects; the result is returned as a selection
        /// set.
        /// </summary>
        [HostMember("ArrayPolar", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaSelectionSet ArrayPolar(
          int NumberOfObjects,
          double IncludedAngle,
          [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint CenterPoint,
          [MarshalAs(UnmanagedType.Interface), DefaultParameterValueAttribute(null)] IBraratiaPoint PointOnAxis,
          [DefaultParameterValue(false)] bool RotateObjects);
        /// <summary>
        /// ArrayRectangular takes three counts and three gap distances for rows, columns and
        /// levels, none with a recorded default, and returns a selection set.
        /// </summary>
        [HostMember("ArrayRectangular", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaSelectionSet ArrayRectangular(
          int NumberOfRows,
          int NumberOfColumns,
          int NumberOfLevels,
          double GapBetweenRows,
          double GapBetweenColumns,
          double GapBetweenLevels);
        /// <summary>
        /// Copy returns a late-bound IDispatch object, so the caller must cast it to the interface
        /// it needs.
        /// </summary>
        [HostMember("Copy", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Copy();
        /// <summary>
        /// Erase takes no arguments and returns nothing.
        /// </summary>
        [HostMember("Erase", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Erase();
        /// <summary>
        /// GetBoundingBox returns void and hands its two corner points back through the ref
        /// arguments, so the caller reads MinPoint and MaxPoint after the call.
        /// </summary>
        [HostMember("GetBoundingBox", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void GetBoundingBox([MarshalAs(UnmanagedType.Interface)] ref IBraratiaPoint MinPoint, [MarshalAs(UnmanagedType.Interface)] ref IBraratiaPoint MaxPoint);
        /// <summary>
        /// Highlight takes a single flag for the entity's highlight state.
        /// </summary>
        [HostMember("Highlight", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Highlight(bool HighlightFlag);
        /// <summary>
        /// IntersectingObject is marshalled as IDispatch, so any dispatch-capable object can be
        /// passed; Option picks a value from IntersectOptions and the matches come back as a points
        /// collection.
        /// </summary>
        [HostMember("IntersectWith", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoints IntersectWith([MarshalAs(UnmanagedType.IDispatch)] object IntersectingObject, IntersectOptions Option);
        /// <summary>
        /// BlockName is a plain object with no MarshalAs, so COM interop passes it as a VARIANT by
        /// default.
        /// </summary>
        [HostMember("Divide", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoints Divide(int NumberOfParts, object BlockName);
        /// <summary>
        /// Mirror records a default of true for MakeCopy and returns the resulting entity as
        /// IBraratiaEntity.
        /// </summary>
        [HostMember("Mirror", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaEntity Mirror([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point2, [DefaultParameterValue(true)] bool MakeCopy);
        /// <summary>
        /// Mirror3D takes three points instead of two and records the same true default for
        /// MakeCopy.
        /// </summary>
        [HostMember("Mirror3D", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaEntity Mirror3D([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point2, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point3, [DefaultParameterValue(true)] bool MakeCopy);
        /// <summary>
        /// Move takes two points and returns nothing.
        /// </summary>
        [HostMember("Move", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Move([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point2);
        /// <summary>
        /// Rotate takes a base point and an angle, while Rotate3D below takes two points and an
        /// angle.
        /// </summary>
        [HostMember("Rotate", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Rotate([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint BasePoint, double RotationAngle);
        [HostMember("Rotate3D", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Rotate3D([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Point2, double RotationAngle);
        /// <summary>
        /// ScaleEntity applies a single factor about a base point.
        /// </summary>
        [HostMember("ScaleEntity", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void ScaleEntity([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint BasePoint, double ScaleFactor);
        /// <summary>
        /// TransformBy takes a matrix object passed as an interface pointer.
        /// </summary>
        [HostMember("TransformBy", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void TransformBy([MarshalAs(UnmanagedType.Interface)] IBraratiaMatrix Matrix);
        /// <summary>
        /// Update takes no arguments and returns nothing.
        /// </summary>
        [HostMember("Update", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void Update();
    }
}
