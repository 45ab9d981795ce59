/*
 * Four classes (Point, Points, Vector, Matrix) declare the object model through the attributes
 * that decorate them. Each class derives from MarshalByRefObject, so its instances can be used
 * across application-domain boundaries by reference. Each class also carries a COM Guid and a
 * HostType name. Every property accessor and method is tagged with a HostMember attribute, which
 * gives the member name and binding flags: GetProperty for reads, PutDispProperty for writes and
 * InvokeMethod for calls. Every body in this file throws NotImplementedException when executed as
 * written.
 */
using System;
using System.AddIn;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
namespace LanlaZa
{
    /// <summary>
    /// Point pairs the COM Guid above with the HostType name "LanlaZa, LanlaZa.Point" and
    /// implements IBraratiaPoint, so code typed against that interface can hold it.
    /// </summary>
    [Guid("8011C117-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.Point")]
    public class Point : MarshalByRefObject, IBraratiaPoint
    {

        #region Object Model
        /// <summary>
        /// The returned interface is marshalled as a COM interface pointer
        /// (UnmanagedType.Interface), the same as every other interface-typed return in this file.
        /// </summary>
        public virtual IBraratiaApplication Application
        {
            // Public | Instance | GetProperty makes this a read of an instance property named
            // "Application"; no PutDispProperty accessor is declared, so it is read-only.
            [HostMember("Application", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Parent is typed IBraratiaLibrary, the same type that Points, Vector and Matrix declare
        /// for their Parent.
        /// </summary>
        public virtual IBraratiaLibrary Parent
        {
            [HostMember("Parent", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Returns IBraratiaPoints, the interface that the Points class below implements; the
        /// property name is passed unchanged as "PointsCollection".
        /// </summary>
        public virtual IBraratiaPoints PointsCollection
        {
            [HostMember("PointsCollection", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// The coordinate is a double; x, y and z have identical shapes, each with a getter and a
        /// setter.
        /// </summary>
        public virtual double x
        {
            [HostMember("x", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            // The setter uses PutDispProperty, a by-value property put, rather than GetProperty,
            // so an assignment such as point.x = 2.5 is described as a put of "x" carrying 2.5.
            [HostMember("x", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set { throw new NotImplementedException(); }
        }
        public virtual double y
        {
            [HostMember("y", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("y", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set { throw new NotImplementedException(); }
        }
        public virtual double z
        {
            [HostMember("z", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("z", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set { throw new NotImplementedException(); }
        }
        /// <summary>
        /// AsVector is read-only and returns IBraratiaVector, the interface Vector implements, so a
        /// Point's coordinates can be exposed through the Vector type, which declares the same x, y
        /// and z.
        /// </summary>
        public virtual IBraratiaVector AsVector
        {
            [HostMember("AsVector", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        #endregion
    }

    /// <summary>
    /// Points also implements non-generic IEnumerable, so a foreach over it calls GetEnumerator
    /// below.
    /// </summary>
    [Guid("8011C11C-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.Points")]
    public class Points : MarshalByRefObject, IBraratiaPoints, System.Collections.IEnumerable
    {

        #region Object Model
        public virtual IBraratiaApplication Application
        {
            [HostMember("Application", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        public virtual IBraratiaLibrary Parent
        {
            [HostMember("Parent", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Count is read-only, with a getter and no setter.
        /// </summary>
        public virtual int Count
        {
            [HostMember("Count", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// All four parameters are optional. Add() passes (0, 0, 0, -1), and Add(1.5, 2) passes
        /// (1.5, 2, 0, -1); Index keeps -1 unless it is given.
        /// </summary>
        [HostMember("Add", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual IBraratiaPoint Add(double x = 0, 
            double y = 0, 
            double z = 0, 
            int Index = -1)
        { throw new NotImplementedException(); }
        /// <summary>
        /// Item is bound with InvokeMethod, not GetProperty, so it is declared as a call taking an
        /// int Index rather than as a C# indexer.
        /// </summary>
        [HostMember("Item", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual IBraratiaPoint Item(int Index)
        { throw new NotImplementedException(); }
        /// <summary>
        /// Remove returns the IBraratiaPoint it is bound to; with no argument Index is 0, so
        /// Remove() is the same as Remove(0).
        /// </summary>
        [HostMember("Remove", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual IBraratiaPoint Remove(int Index = 0)
        { throw new NotImplementedException(); }
        /// <summary>
        /// RemoveAll takes no arguments and returns nothing; its binding is InvokeMethod.
        /// </summary>
        [HostMember("RemoveAll", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual void RemoveAll()
        { throw new NotImplementedException(); }
        /// <summary>
        /// GetEnumerator is bound to the name "_NewEnum" with GetProperty, and its result is
        /// marshalled as IUnknown rather than as an interface.
        /// </summary>
        [HostMember("_NewEnum", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual System.Collections.IEnumerator GetEnumerator()
        { throw new NotImplementedException(); }
        #endregion
    }

    /// <summary>
    /// Vector has the same three double coordinates as Point but no PointsCollection or AsVector
    /// members.
    /// </summary>
    [Guid("8011C118-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.Vector")]
    public class Vector : MarshalByRefObject, IBraratiaVector
    {

        #region Object Model
        public virtual IBraratiaApplication Application
        {
            [HostMember("Application", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        public virtual IBraratiaLibrary Parent
        {
            [HostMember("Parent", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Vector coordinates follow the Point pattern: reads bind with GetProperty and writes bind
        /// with PutDispProperty under the same name.
        /// </summary>
        public virtual double x
        {
            [HostMember("x", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("x", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set { throw new NotImplementedException(); }
        }
        public virtual double y
        {
            [HostMember("y", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("y", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set { throw new NotImplementedException(); }
        }
        public virtual double z
        {
            [HostMember("z", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get { throw new NotImplementedException(); }
            [HostMember("z", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set { throw new NotImplementedException(); }
        }
        #endregion
    }

    /// <summary>
    /// Matrix exposes its elements only through GetValue and SetValue; no property returns its
    /// size.
    /// </summary>
    [Guid("8011C119-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.Matrix")]
    public class Matrix : MarshalByRefObject, IBraratiaMatrix
    {

        #region Object Model
        public virtual IBraratiaApplication Application
        {
            [HostMember("Application", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        public virtual IBraratiaLibrary Parent
        {
            [HostMember("Parent", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Row and Column are passed as given; the element comes back as a double with no COM
        /// marshalling attribute on the return.
        /// </summary>
        [HostMember("GetValue", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual double GetValue(int Row, int Column)
        { throw new NotImplementedException(); }
        /// <summary>
        /// System.Double is the same type as double, so SetValue(1, 2, 0.5) passes Row 1, Column 2
        /// and Value 0.5 to the host member "SetValue".
        /// </summary>
        [HostMember("SetValue", BindingFlags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        public virtual void SetValue(int Row, int Column, System.Double Value)
        { throw new NotImplementedException(); }
        #endregion
    }
}
