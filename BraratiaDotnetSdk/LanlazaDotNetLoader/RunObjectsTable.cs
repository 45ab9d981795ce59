using System;
using System.Runtime.InteropServices;

namespace LanlazaDotNetLoader
{
	/// <summary>
	/// Thin wrappers over the ole32 running-object-table and ProgID/CLSID functions.
	/// </summary>
	internal static class RunObjectsTable
	{
		[DllImport("ole32.dll")]
		private static extern int GetRunningObjectTable(int reserved,
			out System.Runtime.InteropServices.ComTypes.IRunningObjectTable prot);

		[DllImport("ole32.dll")]
		private static extern int CreateBindCtx(int reserved,
			out System.Runtime.InteropServices.ComTypes.IBindCtx ppbc);

		/// <summary>
		/// With PreserveSig = false, a failing HRESULT from these two imports is raised as an
		/// exception, which the callers rely on.
		/// </summary>
		[DllImport("ole32.dll", PreserveSig = false)]
		private static extern void CLSIDFromProgIDEx(
			[MarshalAs(UnmanagedType.LPWStr)] string progId,
			out Guid clsid);

		[DllImport("ole32.dll", PreserveSig = false)]
		private static extern void CLSIDFromProgID(
			[MarshalAs(UnmanagedType.LPWStr)] string progId,
			out Guid clsid);

		/// <summary>
		/// This import keeps PreserveSig, so a failing HRESULT is returned rather than thrown.
		/// </summary>
		[DllImport("ole32.dll")]
		private static extern int ProgIDFromCLSID([In] ref Guid clsid,
			[MarshalAs(UnmanagedType.LPWStr)] out string lplpszProgId);

		/// <summary>
		/// Takes a ProgID and converts it to it's CLSID, by using
		/// the CLSIDFromProgID API in ole32.dll.
		/// </summary>
		/// <param name="progId">The human-readable progID string.</param>
		/// <returns>
		/// The string form of the Class ID from the Registry
		/// usable within a CLSID structure.
		/// </returns>
		public static string ConvertProgIdToClassId(string progId)
		{
			Guid clsid;	// now retrieve the CLSID object and convert it to a string

			try
			{
				// The Ex variant is tried first, with the plain call as a fallback. If both fail,
				// the input is returned unchanged, so "X.Y" comes back as "X.Y" and callers must
				// not assume a GUID.
				CLSIDFromProgIDEx(progId, out clsid);
			}
			catch
			{
				try
				{
					CLSIDFromProgID(progId, out clsid);
				}
				catch
				{
					return progId;
				}
			}
			// Guid.ToString() gives the 36-character form without braces. Uppercasing makes the
			// later substring match in GetActiveObject case-exact.
			return clsid.ToString().ToUpper();		// return the result.
		}
		/// <summary>
		/// Takes a CLassID and converts it to it's ProgID, by using
		/// the ProgIDFromCLSID API in ole32.dll.
		/// </summary>
		/// <param name="classId">The machine-readable class ID.</param>
		/// <returns>
		/// A human-readable string of the corresponding classId
		/// parameter if the function is successful. 
		/// </returns>
		public static string ConvertClassIdToProgId(string classId)
		{
			// Every '!' is removed before parsing. A string that still does not parse throws
			// FormatException here, outside the try.
			Guid clsid = new Guid(classId.Replace("!", ""));

			string progId;
			try
			{
				ProgIDFromCLSID(ref clsid, out progId);
			}
			catch (Exception)
			{
				return null;
			}
			return progId;
		}

		/// <summary>
		/// Retrieve the objects of the running object table, grouped by display name
		/// </summary>
		/// <param name="filter">The filter string.</param>
		/// <returns>
		/// The active objects keyed by their display names.
		/// </returns>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<object>> GetActiveObjectsList(string filter)
		{
			// Display names can repeat in the table, so each key holds a list. Entries keep the
			// enumeration order.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<object>> dict = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.List<object>>();
			System.Runtime.InteropServices.ComTypes.IRunningObjectTable rot = null;
			System.Runtime.InteropServices.ComTypes.IEnumMoniker pEnumMoniker = null;
			IntPtr pFetched = IntPtr.Zero;
			System.Runtime.InteropServices.ComTypes.IMoniker[] monikers = new System.Runtime.InteropServices.ComTypes.IMoniker[1];
			GetRunningObjectTable(0, out rot);
			rot.EnumRunning(out pEnumMoniker);
			pEnumMoniker.Reset();
			// Next returns 0 only while an element was fetched. Passing a zero pointer for the
			// fetched count is allowed when one element is requested.
			while (pEnumMoniker.Next(1, monikers, pFetched) == 0)
			{
				System.Runtime.InteropServices.ComTypes.IBindCtx bindCtx;
				CreateBindCtx(0, out bindCtx);
				string displayName;
				monikers[0].GetDisplayName(bindCtx, null, out displayName);
				object activeObject;
				rot.GetObject(monikers[0], out activeObject);
				// A null or empty filter matches every entry. Otherwise the match is a
				// case-insensitive substring test.
				if (string.IsNullOrEmpty(filter) || (displayName.IndexOf(filter, System.StringComparison.InvariantCultureIgnoreCase) != -1))
				{
					if (!dict.ContainsKey(displayName))
					{
						dict.Add(displayName, new System.Collections.Generic.List<object>());
					}
					dict[displayName].Add(activeObject);
				}
			}

			return dict;
		}

		/// <summary>
		/// Retrieve the Active Object based on classId
		/// </summary>
		/// <param name="progId">The program identifier string.</param>
		/// <returns>
		/// The active object. If the function does not succeed null is returned.
		/// </returns>
		[Obsolete("Use Marshal.GetActiveObject() instead")]
		public static object GetActiveObject(string progId)
		{
			string classId = ConvertProgIdToClassId(progId);

			System.Runtime.InteropServices.ComTypes.IRunningObjectTable rot = null;
			System.Runtime.InteropServices.ComTypes.IEnumMoniker pEnumMoniker = null;
			try
			{
				IntPtr pFetched = IntPtr.Zero;
				GetRunningObjectTable(0, out rot);
				rot.EnumRunning(out pEnumMoniker);
				pEnumMoniker.Reset();
				System.Runtime.InteropServices.ComTypes.IMoniker[] monikers = new System.Runtime.InteropServices.ComTypes.IMoniker[1];
				while (pEnumMoniker.Next(1, monikers, pFetched) == 0)
				{
					System.Runtime.InteropServices.ComTypes.IBindCtx bindCtx;
					CreateBindCtx(0, out bindCtx);
					string displayName;
					monikers[0].GetDisplayName(bindCtx, null, out displayName);
					Marshal.ReleaseComObject(bindCtx);
					// Unlike GetActiveObjectsList, this is a case-sensitive substring match, and
					// the first matching entry wins.
					if (classId != null && displayName.IndexOf(classId) != -1)
					{
						object activeObject;
						rot.GetObject(monikers[0], out activeObject);
						return activeObject;
					}
				}
				return null;
			}
			finally
			{
				// Runs on both the early return and the not-found path.
				if (rot != null)
					Marshal.ReleaseComObject(rot);
				if (pEnumMoniker != null)
					Marshal.ReleaseComObject(pEnumMoniker);
			}
		}
	}
}
