/*
 * Declares the contract a host object meets to be exposed as a viewport. It has read-write points,
 * vectors, doubles and on/off flags, paired get and set methods for grid and snap spacing, and a
 * family of zoom and split methods. Properties bind to the host through GetProperty and
 * PutDispProperty, and methods bind through InvokeMethod, each by the name given in its HostMember
 * attribute. Point, vector and view arguments are marshalled as COM interface pointers. Spacing
 * reads come back only through ref arguments.
 */
namespace LanlaZa 
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime; // For HostType and HostMember
    using System.Reflection;
    
    
    /// <summary>
    /// Like the view contract, this interface inherits IBraratiaTableItem and IBraratiaDbItem, so
    /// an implementation supplies those members as well. The HostType string repeats the namespace
    /// and interface name.
    /// </summary>
    [Guid("8011C133-7E36-11D1-BC5A-0060089608A4"), HostType("LanlaZa, LanlaZa.IBraratiaViewport")]
    public interface IBraratiaViewport : IBraratiaTableItem, IBraratiaDbItem
    {
        
        IBraratiaPoint Center
        {
            [HostMember("Center", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Center", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        IBraratiaVector Direction
        {
            [HostMember("Direction", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Direction", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// GridOn, OrthoOn, SnapOn, UCSIconAtOrigin and UCSIconOn are read-write bools without
        /// MarshalAs, so they use the default bool marshaling of COM interop.
        /// </summary>
        bool GridOn
        {
            [HostMember("GridOn", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("GridOn", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        double Height
        {
            [HostMember("Height", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("Height", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// LowerLeftCorner and UpperRightCorner are separate read-write points. ZoomWindow takes
        /// the same point type in the same lower-left then upper-right order.
        /// </summary>
        IBraratiaPoint LowerLeftCorner
        {
            [HostMember("LowerLeftCorner", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("LowerLeftCorner", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        bool OrthoOn
        {
            [HostMember("OrthoOn", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("OrthoOn", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        IBraratiaPoint SnapBasePoint
        {
            [HostMember("SnapBasePoint", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("SnapBasePoint", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        bool SnapOn
        {
            [HostMember("SnapOn", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("SnapOn", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// SnapRotationAngle is a bare double; nothing in this declaration fixes its unit.
        /// </summary>
        double SnapRotationAngle
        {
            [HostMember("SnapRotationAngle", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("SnapRotationAngle", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        IBraratiaPoint Target
        {
            [HostMember("Target", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Target", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        bool UCSIconAtOrigin
        {
            [HostMember("UCSIconAtOrigin", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("UCSIconAtOrigin", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        bool UCSIconOn
        {
            [HostMember("UCSIconOn", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("UCSIconOn", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        IBraratiaPoint UpperRightCorner
        {
            [HostMember("UpperRightCorner", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("UpperRightCorner", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        double Width
        {
            [HostMember("Width", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty))]
            get;
            [HostMember("Width", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty))]
            set;
        }
        
        /// <summary>
        /// The method returns void, so spacing reaches the caller only through the two ref
        /// arguments. Because they are ref rather than out, both variables must be assigned before
        /// the call, for example double x = 0, y = 0; GetGridSpacing(ref x, ref y);
        /// </summary>
        [HostMember("GetGridSpacing", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void GetGridSpacing(ref double Xspacing, ref double Yspacing);
        
        [HostMember("GetSnapSpacing", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void GetSnapSpacing(ref double Xspacing, ref double Yspacing);
        
        /// <summary>
        /// SetGridSpacing takes the same pair by value. To change one axis, read both and write
        /// both back. If GetGridSpacing yields 10 and 5, doubling only X is SetGridSpacing(x * 2,
        /// y), which sends 20 and 5.
        /// </summary>
        [HostMember("SetGridSpacing", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void SetGridSpacing(double Xspacing, double Yspacing);
        
        /// <summary>
        /// SetSnapSpacing follows the same pattern as the grid pair. Read both values with
        /// GetSnapSpacing through ref, then pass both values back, even when only one of them
        /// changes.
        /// </summary>
        [HostMember("SetSnapSpacing", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void SetSnapSpacing(double Xspacing, double Yspacing);
        
        /// <summary>
        /// SetView is where a viewport accepts an object of the view contract. That object is
        /// passed as a COM interface pointer.
        /// </summary>
        [HostMember("SetView", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void SetView([MarshalAs(UnmanagedType.Interface)] IBraratiaView View);
        
        /// <summary>
        /// Split takes only a ViewportSplitType enum value, so the window layout is chosen by that
        /// value alone.
        /// </summary>
        [HostMember("Split", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void Split(ViewportSplitType NumberOfWindows);
        
        /// <summary>
        /// ZoomAll takes no arguments, like ZoomExtents, ZoomPickWindow and ZoomPrevious, so the
        /// caller supplies no region for any of them.
        /// </summary>
        [HostMember("ZoomAll", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void ZoomAll();
        
        /// <summary>
        /// ZoomCenter pairs an IBraratiaPoint, marshalled as an interface, with a plain double
        /// factor.
        /// </summary>
        [HostMember("ZoomCenter", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void ZoomCenter([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Center, double ZoomFactor);
        
        [HostMember("ZoomExtents", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void ZoomExtents();
        
        [HostMember("ZoomPickWindow", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void ZoomPickWindow();
        
        /// <summary>
        /// Scale is a bare double qualified only by the ZoomScale enum passed with it, so callers
        /// must pass both.
        /// </summary>
        [HostMember("ZoomScaled", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void ZoomScaled(double Scale, ZoomScale ScaleType);
        
        /// <summary>
        /// ZoomWindow takes the lower-left point first and the upper-right point second. Both are
        /// marshalled as interface pointers.
        /// </summary>
        [HostMember("ZoomWindow", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void ZoomWindow([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Lowerleft, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint UpperRight);
        
        [HostMember("ZoomPrevious", BindingFlags=(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod))]
        void ZoomPrevious();
    }
}
