/*
 * Declares a COM-visible interface whose members are routed by name to a host object through the
 * HostType and HostMember attributes. Each property getter is bound with GetProperty, each setter
 * with PutDispProperty, and each method with InvokeMethod, so the string in every HostMember must
 * match the host member's name exactly. Strings cross the boundary as BSTRs, and point and
 * configuration objects cross as interface pointers. Every property except ModelType has both a
 * getter and a setter, while the methods exchange paired values through out parameters or return
 * untyped objects.
 */
using LanlaZa;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace LanlaZa
{
    /// <summary>
    /// The HostType string names the host type this interface is bound to, and the Guid fixes its
    /// COM interface identifier, so callers bound to one identifier no longer match if either value
    /// is changed.
    /// </summary>
    [HostType("LanlaZa, LanlaZa.IBraratiaPlotConfiguration")]
    [Guid("537B163A-06B8-4E29-8EDE-778F27216BB6")]
    public interface IBraratiaPlotConfiguration : IBraratiaDbItem
    {

        string Name
        {
            // Getter and setter carry separate HostMember attributes with the same name; only the
            // binding flags tell the host whether a read or a write is being requested.
            [HostMember("Name", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // PutDispProperty asks the host for a by-value property put, the same flag every
            // setter in this interface uses, interface-typed ones included.
            [HostMember("Name", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string CanonicalMediaName
        {
            [HostMember("CanonicalMediaName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("CanonicalMediaName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Boolean properties carry no MarshalAs attribute, so they cross with the default
        /// marshaling for bool.
        /// </summary>
        bool CenterPlot
        {
            [HostMember("CenterPlot", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("CenterPlot", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        string ConfigName
        {
            [HostMember("ConfigName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("ConfigName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Enum-like typed properties such as this one have no MarshalAs attribute either, and
        /// their values pass with the default marshaling for their type.
        /// </summary>
        IcPlotPaperUnits PaperUnits
        {
            [HostMember("PaperUnits", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("PaperUnits", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        bool PlotHidden
        {
            [HostMember("PlotHidden", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("PlotHidden", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// The point travels as a COM interface pointer in both directions, as declared by the
        /// Interface marshaling on the return value and on the setter's parameter.
        /// </summary>
        IBraratiaPoint PlotOrigin
        {
            [HostMember("PlotOrigin", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("PlotOrigin", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        IcPlotRotation PlotRotation
        {
            [HostMember("PlotRotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("PlotRotation", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        IcPlotType PlotType
        {
            [HostMember("PlotType", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("PlotType", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        bool PlotViewportBorders
        {
            [HostMember("PlotViewportBorders", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("PlotViewportBorders", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        bool PlotViewportsFirst
        {
            [HostMember("PlotViewportsFirst", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("PlotViewportsFirst", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        bool PlotWithLineweights
        {
            [HostMember("PlotWithLineweights", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("PlotWithLineweights", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        bool PlotWithPlotStyles
        {
            [HostMember("PlotWithPlotStyles", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("PlotWithPlotStyles", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        bool ScaleLineweights
        {
            [HostMember("ScaleLineweights", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ScaleLineweights", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        bool ShowPlotStyles
        {
            [HostMember("ShowPlotStyles", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("ShowPlotStyles", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// StandardScale, UseStandardScale and the custom scale methods are declared independently;
        /// nothing in this interface links one to another, so any interplay is up to the host.
        /// </summary>
        IcPlotScale StandardScale
        {
            [HostMember("StandardScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("StandardScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        string StyleSheet
        {
            [HostMember("StyleSheet", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("StyleSheet", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        bool UseStandardScale
        {
            [HostMember("UseStandardScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
            [HostMember("UseStandardScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            set;
        }

        string ViewToPlot
        {
            [HostMember("ViewToPlot", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("ViewToPlot", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ModelType has a getter only, so callers can read it but cannot assign it through this
        /// interface.
        /// </summary>
        bool ModelType
        {
            [HostMember("ModelType", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }

        /// <summary>
        /// Both dimensions come back through out parameters from a single host call, and C#
        /// guarantees both are assigned when the call returns normally.
        /// </summary>
        [HostMember("GetPaperSize", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void GetPaperSize(out double Width, out double Height);

        /// <summary>
        /// Returns a pair of points as interface pointers through out parameters; SetWindowToPlot
        /// below is its counterpart and takes the same pair as inputs.
        /// </summary>
        [HostMember("GetWindowToPlot", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void GetWindowToPlot([MarshalAs(UnmanagedType.Interface)] out IBraratiaPoint ppLowerLeft, [MarshalAs(UnmanagedType.Interface)] out IBraratiaPoint ppUpperRight);

        [HostMember("SetWindowToPlot", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void SetWindowToPlot([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pLowerLeft, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pUpperRight);

        /// <summary>
        /// The scale is passed as two separate doubles rather than one ratio, so SetCustomScale(1,
        /// 50) sends the pair 1 and 50 instead of 0.02, and GetCustomScale hands back the pair in
        /// the same form.
        /// </summary>
        [HostMember("SetCustomScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void SetCustomScale(double Numerator, double Denominator);

        [HostMember("GetCustomScale", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void GetCustomScale(out double pNumerator, out double pDenominator);

        /// <summary>
        /// Declared as returning object rather than a typed collection, so callers must cast or
        /// inspect the result themselves, and its runtime shape is determined by the host.
        /// </summary>
        [HostMember("GetPlotDeviceNames", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        object GetPlotDeviceNames();

        [HostMember("GetPlotStyleTableNames", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        object GetPlotStyleTableNames();

        /// <summary>
        /// Uses the same out-parameter layout as GetWindowToPlot, with a lower-left and an
        /// upper-right point returned as interface pointers.
        /// </summary>
        [HostMember("GetPaperMargins", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void GetPaperMargins([MarshalAs(UnmanagedType.Interface)] out IBraratiaPoint ppLowerLeft, [MarshalAs(UnmanagedType.Interface)] out IBraratiaPoint ppUpperRight);

        /// <summary>
        /// Takes another object of this same interface type as the source, passed as a COM
        /// interface pointer.
        /// </summary>
        [HostMember("CopyFrom", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void CopyFrom([MarshalAs(UnmanagedType.Interface)] IBraratiaPlotConfiguration pPlotConfig);

        /// <summary>
        /// Like GetPlotDeviceNames, returns an untyped object that callers must interpret
        /// themselves.
        /// </summary>
        [HostMember("GetCanonicalMediaNames", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        object GetCanonicalMediaNames();

        /// <summary>
        /// Both the input name and the returned name are marshaled as BSTRs.
        /// </summary>
        [HostMember("GetLocaleMediaName", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLocaleMediaName([MarshalAs(UnmanagedType.BStr)] string srcName);

        /// <summary>
        /// Takes no arguments and returns nothing, so any effect of the call is visible only
        /// through later reads of this object.
        /// </summary>
        [HostMember("RefreshPlotDeviceInfo", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        void RefreshPlotDeviceInfo();

    }
}
