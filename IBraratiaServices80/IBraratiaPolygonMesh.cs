/*
 * Declares a polygon mesh entity built on IBraratiaEntity and IBraratiaDbItem and described along
 * two directions, M and N. Each direction has a close flag, a density and a read-only vertex
 * count. Vertices are read and replaced as IBraratiaPoints collections and added with
 * AppendVertex. Explode hands back an IBraratiaSelectionSet. Every member dispatches to the host
 * by the name and flags in its HostMember attribute.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;


    [Guid("8011C173-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaPolygonMesh")]
    public interface IBraratiaPolygonMesh : IBraratiaEntity,
        IBraratiaDbItem
    {
        IBraratiaPoints Coordinates
        {
            [HostMember("Coordinates", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [HostMember("Coordinates", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// MClose and NClose are bool properties; in COM interop a bool is marshaled as a
        /// VARIANT_BOOL by default rather than as a one-byte value.
        /// </summary>
        bool MClose
        {
            [HostMember("MClose", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("MClose", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        /// <summary>
        /// MDensity and NDensity are read-write ints, while MVertexCount and NVertexCount have
        /// getters only. Nothing in this interface links a density to a count or limits either
        /// value.
        /// </summary>
        int MDensity
        {
            [HostMember("MDensity", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("MDensity", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        int MVertexCount
        {
            [HostMember("MVertexCount", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
        }
        bool NClose
        {
            [HostMember("NClose", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("NClose", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        int NDensity
        {
            [HostMember("NDensity", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("NDensity", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        int NVertexCount
        {
            [HostMember("NVertexCount", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
        }
        /// <summary>
        /// Type is declared with the PolygonMeshType enum, so its values cross the boundary as that
        /// enum's underlying integer.
        /// </summary>
        PolygonMeshType Type
        {
            [HostMember("Type", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
            get;
            [HostMember("Type", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }

        /// <summary>
        /// AppendVertex is bound with InvokeMethod and returns nothing. It takes its vertices as a
        /// single IBraratiaPoints collection passed as an interface pointer rather than as separate
        /// coordinates.
        /// </summary>
        [HostMember("AppendVertex", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
        void AppendVertex([MarshalAs(UnmanagedType.Interface)] IBraratiaPoints Vertices);
        /// <summary>
        /// Explode takes no arguments and returns its result as an IBraratiaSelectionSet marshaled
        /// as an interface pointer.
        /// </summary>
        [HostMember("Explode", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)] [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaSelectionSet Explode();

        /// <summary>
        /// As in the other mesh and entity interfaces, the indexed Coordinate property is split
        /// into a get_ and set_ pair. Both are bound to the same host member with GetProperty and
        /// PutDispProperty, and the index comes before the value in the setter.
        /// </summary>
        [HostMember("Coordinate", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)] [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaPoints get_Coordinate(int Index);
        [HostMember("Coordinate", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
        void set_Coordinate(int Index, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoints pVal);
    }
}
