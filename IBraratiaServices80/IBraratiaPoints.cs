/*
 * Declares an editable collection of IBraratiaPoint items. It can be counted, read by index, grown
 * with Add, shrunk with Remove or RemoveAll, and walked with foreach through IEnumerable. Item is
 * a plain method bound with InvokeMethod rather than an indexer, so C# callers write Item(i)
 * instead of brackets.
 */
namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;


    /// <summary>
    /// The interface extends the non-generic IEnumerable, so foreach yields object values that the
    /// caller must cast to IBraratiaPoint.
    /// </summary>
    [HostType("LanlaZa, LanlaZa.IBraratiaPoints"), Guid("8011C10C-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaPoints : IEnumerable
    {

        IBraratiaApplication Application
        {
            [HostMember("Application", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        IBraratiaLibrary Parent
        {
            [HostMember("Parent", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        int Count
        {
            [HostMember("Count", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
        }

        /// <summary>
        /// Add takes three coordinates and an Index argument. DefaultParameterValue stores 0.0 for
        /// each coordinate and -1 for Index in metadata as default values. The new point comes back
        /// as an interface pointer.
        /// </summary>
        [HostMember("Add", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)] [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoint Add([DefaultParameterValue((double) 0.0)] double x, [DefaultParameterValue((double) 0.0)] double y, [DefaultParameterValue((double) 0.0)] double z, [DefaultParameterValue(-1)] int Index);
        [HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)] [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoint Item(int Index);
        /// <summary>
        /// Remove returns an IBraratiaPoint rather than void, and its Index has a stored default of
        /// 0.
        /// </summary>
        [HostMember("Remove", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)] [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoint Remove([DefaultParameterValue(0)] int Index);
        [HostMember("RemoveAll", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void RemoveAll();
    }
}
