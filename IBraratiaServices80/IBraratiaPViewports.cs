/*
 * Declares a host-bound collection contract that exposes its owning application and document and a
 * Count. It supports creating items through Add, looking them up through Item, and iterating with
 * foreach through IEnumerable. Each member binds by name to the host member.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa {

	[Guid("FB06F85F-19A0-4920-AC3A-9B3A8C72C53E")]
	[HostType("LanlaZa, LanlaZa.IBraratiaPViewports")]
	public interface IBraratiaPViewports : IEnumerable {
		IBraratiaApplication Application {
			[HostMember("Application", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		int Count {
			[HostMember("Count", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
		}

		IBraratiaDocument Parent {
			[HostMember("Parent", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Add takes a center point plus width and height, and it returns the new
		/// IBraratiaPViewport as an interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[HostMember("Add", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
		IBraratiaPViewport Add([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Center, double Width, double Height);

		/// <summary>
		/// Index is declared as object, so it is marshaled as a VARIANT.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[HostMember("Item", BindingFlags = BindingFlags.Instance |
		    BindingFlags.Public | BindingFlags.InvokeMethod)]
		IBraratiaPViewport Item(object Index);
	}
}
