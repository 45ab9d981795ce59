/*
 * Declares a host-bound entity container that extends IBraratiaEntities and IEnumerable with
 * read-only identity properties, one read-write Origin point, and AddPViewport, which returns a
 * new IBraratiaPViewport. Members bind to host members by name, with strings marshaled as BSTRs
 * and objects as COM interface pointers.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa {

	/// <summary>
	/// COM uses this GUID to match the interface to the host's implementation, so it must stay
	/// unchanged.
	/// </summary>
	[Guid("8011C161-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaPaperSpace")]
	public interface IBraratiaPaperSpace : IBraratiaEntities, IEnumerable {
		IBraratiaLayout Layout {
			[HostMember("Layout", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		bool IsLayout {
			[HostMember("IsLayout", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
		}

		bool IsXRef {
			[HostMember("IsXRef", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			get;
		}

		/// <summary>
		/// Origin is the only property in this interface that has a setter. Every other property
		/// here is read-only.
		/// </summary>
		IBraratiaPoint Origin {
			[HostMember("Origin", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[HostMember("Origin", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		IBraratiaDocument Document {
			[HostMember("Document", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		string Handle {
			[HostMember("Handle", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		string Name {
			[HostMember("Name", BindingFlags = BindingFlags.Instance |
			    BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// DefaultParameterValue records null for Center and 0 for Width and Height in the
		/// parameter metadata. These are the values a caller that honours defaults supplies when it
		/// omits those arguments.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[HostMember("AddPViewport", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		IBraratiaPViewport AddPViewport([DefaultParameterValue(null)] [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Center,
		    [DefaultParameterValue(0d)] double Width, [DefaultParameterValue(0d)] double Height);
	}
}
