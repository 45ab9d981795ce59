/*
 * Declares the contract for a style object whose settings are read and written as typed
 * properties, and which can copy its settings from another object. Each property has a getter
 * bound with GetProperty and a setter bound with PutDispProperty. Both accessors carry the same
 * host member name, so reading and then writing one property reaches a single host member. String
 * properties marshal as COM BSTRs in both directions, while double and int properties use default
 * interop marshaling. The interface holds no state or logic; values, validation and copying all
 * live in whatever implements it and the two inherited item interfaces.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Expando;
using System.Security.Permissions;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
	/// <summary>
	/// The Guid gives the interface a fixed COM identity, and HostType names the host type it maps
	/// to. Changing either string changes the identity that callers bind to, so keep both stable.
	/// </summary>
	[GuidAttribute("8011C127-7E36-11D1-BC5A-0060089608A4"), HostType("LanlaZa, LanlaZa.IBraratiaDimensionStyle")]
	public interface IBraratiaDimensionStyle : IBraratiaTableItem, IBraratiaDbItem
	{
		/// <summary>
		/// String properties follow one pattern: the getter's return value and the setter's value
		/// are both marshaled as BSTR. Text therefore crosses the interop boundary as a
		/// length-prefixed COM string rather than as a C-style character pointer.
		/// </summary>
		string DimPost
		{
			// The return: target puts the marshaling rule on the value handed back to the caller,
			// not on the accessor itself.
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimPost", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			// The param: target marshals the setter's implicit value argument. A null string
			// passed here reaches the host as a null BSTR, and how that is treated is up to the
			// implementation.
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimPost", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		string DimApost
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimApost", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimApost", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// The contract places no constraint on the contents of these string properties, so empty
		/// or null text is passed on to the implementer as given.
		/// </summary>
		string DimBlk
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimBlk", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimBlk", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		string DimBlk1
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimBlk1", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimBlk1", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// DimBlk1 and DimBlk2 are separate properties rather than entries of an indexed
		/// collection, and each one binds to its own host member name.
		/// </summary>
		string DimBlk2
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimBlk2", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimBlk2", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// Double properties need no MarshalAs, because a double already has a fixed 8-byte layout
		/// that COM shares. The setter accepts any double, including NaN, infinities or negatives,
		/// since no range is enforced at this level.
		/// </summary>
		double DimScale
		{
			[HostMember("DimScale", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			// PutDispProperty marks an ordinary by-value property put. No setter in this interface
			// uses the by-reference PutRefDispProperty form, so every assignment is a value put,
			// not a reference put.
			[HostMember("DimScale", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimAsz
		{
			[HostMember("DimAsz", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimAsz", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimExo
		{
			[HostMember("DimExo", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimExo", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimDli
		{
			[HostMember("DimDli", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimDli", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimExe
		{
			[HostMember("DimExe", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimExe", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimRnd
		{
			[HostMember("DimRnd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimRnd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimDle
		{
			[HostMember("DimDle", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimDle", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimTp
		{
			[HostMember("DimTp", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTp", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimTm
		{
			[HostMember("DimTm", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTm", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// Int properties map to 32-bit integers. Whether a given int acts as a flag, an index or a
		/// count is not visible here. Any value from int.MinValue to int.MaxValue compiles and is
		/// passed on, which leaves rejecting out-of-range values to the implementation.
		/// </summary>
		int DimTol
		{
			[HostMember("DimTol", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTol", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimLim
		{
			[HostMember("DimLim", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimLim", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimTih
		{
			[HostMember("DimTih", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTih", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimToh
		{
			[HostMember("DimToh", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimToh", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// DimSe1 and DimSe2 are independent int properties, not an indexed pair; each one reads
		/// and writes its own host member.
		/// </summary>
		int DimSe1
		{
			[HostMember("DimSe1", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimSe1", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimSe2
		{
			[HostMember("DimSe2", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimSe2", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimTad
		{
			[HostMember("DimTad", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTad", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimZin
		{
			[HostMember("DimZin", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimZin", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// Members are declared in a fixed sequence, with doubles and ints interleaved. When the
		/// interface is exposed to COM with default settings, that sequence sets the slot order, so
		/// inserting or moving a property shifts every slot after it and can break callers that
		/// bind by position.
		/// </summary>
		double DimTxt
		{
			[HostMember("DimTxt", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTxt", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimCen
		{
			[HostMember("DimCen", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimCen", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimTsz
		{
			[HostMember("DimTsz", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTsz", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimAltf
		{
			[HostMember("DimAltf", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimAltf", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimLfac
		{
			[HostMember("DimLfac", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimLfac", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimTvp
		{
			[HostMember("DimTvp", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTvp", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimTfac
		{
			[HostMember("DimTfac", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTfac", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		double DimGap
		{
			[HostMember("DimGap", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimGap", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// From here the interface returns to int properties for a long run. The HostMember binding
		/// carries the attribute string, not the C# property name, so keep the two in step when
		/// renaming either one.
		/// </summary>
		int DimAlt
		{
			[HostMember("DimAlt", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimAlt", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimAltd
		{
			[HostMember("DimAltd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimAltd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimTofl
		{
			[HostMember("DimTofl", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTofl", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimSah
		{
			[HostMember("DimSah", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimSah", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimTix
		{
			[HostMember("DimTix", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTix", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimSohd
		{
			[HostMember("DimSohd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimSohd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimClrd
		{
			[HostMember("DimClrd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimClrd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimClre
		{
			[HostMember("DimClre", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimClre", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimClrt
		{
			[HostMember("DimClrt", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimClrt", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimUnit
		{
			[HostMember("DimUnit", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimUnit", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimDec
		{
			[HostMember("DimDec", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimDec", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimTdec
		{
			[HostMember("DimTdec", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTdec", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimAltu
		{
			[HostMember("DimAltu", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimAltu", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimAlttd
		{
			[HostMember("DimAlttd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimAlttd", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimAunit
		{
			[HostMember("DimAunit", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimAunit", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimJust
		{
			[HostMember("DimJust", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimJust", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimSd1
		{
			[HostMember("DimSd1", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimSd1", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimSd2
		{
			[HostMember("DimSd2", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimSd2", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimTolj
		{
			[HostMember("DimTolj", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTolj", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimTzin
		{
			[HostMember("DimTzin", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimTzin", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimAltz
		{
			[HostMember("DimAltz", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimAltz", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimAlttz
		{
			[HostMember("DimAlttz", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimAlttz", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		int DimFit
		{
			[HostMember("DimFit", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimFit", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// DimUpt is the last int property. Adding a new setting here rather than at the end of the
		/// interface would shift the slots of the string properties and of CopyFrom below.
		/// </summary>
		int DimUpt
		{
			[HostMember("DimUpt", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[HostMember("DimUpt", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// The interface returns to BSTR strings for its final two properties, using the same
		/// return: and param: marshaling pair as the earlier string group.
		/// </summary>
		string DimTxSty
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimTxSty", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimTxSty", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// Like every other property here, DimDSep is plain text with no length or content check in
		/// the contract. A multi-character or empty value is passed on, and enforcing any limit is
		/// left to the implementer.
		/// </summary>
		string DimDSep
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimDSep", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty))] get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DimDSep", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty))] set;
		}

		/// <summary>
		/// CopyFrom is the only method declared in this interface, and InvokeMethod binds it as a
		/// call rather than a property access. The parameter is typed object, so any value,
		/// including null or an unrelated type, compiles and crosses the boundary as a VARIANT. The
		/// implementation decides which source types are accepted and what happens on a mismatch.
		/// The void return gives the caller no status value back.
		/// </summary>
		[HostMember("CopyFrom", BindingFlags=(BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod))]
		void CopyFrom(object StyleSource);
	}
}
