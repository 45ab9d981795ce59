/*
 * Declares a read-only collection of IBraratiaPlotterPen items with a short Count and an indexer;
 * no member here adds, removes or assigns pens.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;


    [Guid("8011C1C3-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaPlotterPens")]
    public interface IBraratiaPlotterPens
    {

        short Count
        {
            [HostMember("Count", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
        }

        /// <summary>
        /// The C# indexer is bound to the host member named Item. Its index is typed object, so
        /// this interface puts no type or range rule on it, and the pen it returns is marshaled as
        /// a COM interface pointer.
        /// </summary>
        IBraratiaPlotterPen this[object Index]
        {
            [HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
