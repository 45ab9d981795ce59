/*
 * Declares a COM-visible interface for one pen record with three read-write values: a double and
 * two shorts. The Guid attribute fixes the interface identity, and HostType ties it to the host's
 * type name. Each accessor's HostMember attribute names the host member and the binding flags the
 * call dispatches with, so reads go out as property gets and writes as property puts.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;


    [Guid("8011C1C4-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaPlotterPen")]
    public interface IBraratiaPlotterPen
    {
        /// <summary>
        /// The getter binds with GetProperty and the setter with PutDispProperty, the by-value
        /// property put. Both use the host member name Weight, so they address one host property
        /// and their names must stay equal.
        /// </summary>
        double Weight
        {
            [HostMember("Weight", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("Weight", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        short Number
        {
            [HostMember("Number", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("Number", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        short Linetype
        {
            [HostMember("Linetype", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("Linetype", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
    }
}
