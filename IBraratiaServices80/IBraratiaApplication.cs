/*
 * Declares the automation surface that managed code uses to drive the host application object.
 * Through it, code reads and sets window geometry, status text, paths and preferences, reaches
 * documents, windows, workspace and plot objects, and calls commands, scripts, loaders and zoom
 * operations. Every member carries a HostMember attribute naming the host member and the
 * reflection binding flags that reach it. Strings cross as BSTRs and object results as COM
 * interface or IDispatch pointers. Because the interface inherits _BraratiaWorkspaceEvents, one
 * reference gives both these calls and the members declared there.
 */
namespace LanlaZa
{
	using System.Runtime.InteropServices;
	using Microsoft.VisualStudio.Tools.Applications.Runtime;

	/// <summary>
	/// The Guid fixes the COM identity of the interface, so it must not change while anything
	/// outside still refers to it. The HostType string repeats this namespace and interface name,
	/// so a rename needs that string changed as well.
	/// </summary>
	[Guid("8011C101-7E36-11D1-BC5A-0060089608A4")]
	[HostType("LanlaZa, LanlaZa.IBraratiaApplication")]
	public interface IBraratiaApplication : _BraratiaWorkspaceEvents
	{
		/// <summary>
		/// Read-write. Each getter in this interface is bound with GetProperty and each setter with
		/// PutDispProperty, the reflection flag for assigning a COM property by value. Each
		/// HostMember string repeats the C# member name, so keep the two in step when renaming.
		/// </summary>
		IBraratiaDocument ActiveDocument
		{
			[HostMember("ActiveDocument", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[HostMember("ActiveDocument", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Read-only here: no setter is declared, so code cannot assign a window through this
		/// interface.
		/// </summary>
		IBraratiaWindow ActiveWindow
		{
			[HostMember("ActiveWindow", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The caption text arrives as a BSTR and is marshaled into a managed string.
		/// </summary>
		string Caption
		{
			[HostMember("Caption", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Read-write, with BSTR marshaling in both directions, so reading it back returns whatever
		/// the host holds after an assignment.
		/// </summary>
		string DefaultFilePath
		{
			[HostMember("DefaultFilePath", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[HostMember("DefaultFilePath", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Only the collection reference is exposed read-only; what can be done to its contents
		/// depends on IBraratiaDocuments.
		/// </summary>
		IBraratiaDocuments Documents
		{
			[HostMember("Documents", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		string FullName
		{
			[HostMember("FullName", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Height, Width, WindowLeft and WindowTop are plain ints with no MarshalAs, so each
		/// crosses as a 32-bit integer and is both readable and writable.
		/// </summary>
		int Height
		{
			[HostMember("Height", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			get;
			[HostMember("Height", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
			set;
		}
		/// <summary>
		/// Read-only, as is ProcessID below; neither has a setter.
		/// </summary>
		int LocaleID
		{
			[HostMember("LocaleID", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			get;
		}
		int ProcessID
		{
			[HostMember("ProcessID", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			get;
		}
		int WindowLeft
		{
			[HostMember("WindowLeft", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			get;
			[HostMember("WindowLeft", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
			set;
		}
		/// <summary>
		/// Read-only reference to the host's library object.
		/// </summary>
		IBraratiaLibrary Library
		{
			[HostMember("Library", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		string Name
		{
			[HostMember("Name", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Returns the same interface type as this one, so walking Parent yields another
		/// IBraratiaApplication with all of these members.
		/// </summary>
		IBraratiaApplication Parent
		{
			[HostMember("Parent", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		string Path
		{
			[HostMember("Path", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Read-only; plotting goes through the returned IBraratiaPlotManager.
		/// </summary>
		IBraratiaPlotManager PlotManager
		{
			[HostMember("PlotManager", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Typed as IBraratiaApplicationPreferences, a different type from AllPreferences further
		/// down, so the two are not interchangeable.
		/// </summary>
		IBraratiaApplicationPreferences Preferences
		{
			[HostMember("Preferences", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Read-write BSTR; assigning a string sets the status text the getter later returns.
		/// </summary>
		string StatusBar
		{
			[HostMember("StatusBar", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[HostMember("StatusBar", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		int WindowTop
		{
			[HostMember("WindowTop", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			get;
			[HostMember("WindowTop", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
			set;
		}
		/// <summary>
		/// Declared as plain object marshaled as IDispatch, so callers get no compile-time members
		/// and must use late binding (dynamic or reflection) or a cast to a known interface.
		/// </summary>
		object VBE
		{
			[HostMember("VBE", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		/// <summary>
		/// Read-only version text as a BSTR; its format is whatever the host returns.
		/// </summary>
		string Version
		{
			[HostMember("Version", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Read-write bool with no MarshalAs, so the runtime's default bool marshaling applies.
		/// </summary>
		bool Visible
		{
			[HostMember("Visible", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			get;
			[HostMember("Visible", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
			set;
		}
		/// <summary>
		/// Pairs with Height for the window size.
		/// </summary>
		int Width
		{
			[HostMember("Width", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			get;
			[HostMember("Width", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
			set;
		}
		/// <summary>
		/// Read-only reference to the window collection, alongside the single ActiveWindow above.
		/// </summary>
		IBraratiaWindows Windows
		{
			[HostMember("Windows", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Read-only reference to the host workspace object.
		/// </summary>
		IBraratiaWorkspace Workspace
		{
			[HostMember("Workspace", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Read-only; returns IBraratiaPreferences rather than the type returned by Preferences.
		/// </summary>
		IBraratiaPreferences AllPreferences
		{
			[HostMember("AllPreferences", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The property shares its name with its enum type; C# resolves each use by context, so
		/// both names stay as they are.
		/// </summary>
		WindowState WindowState
		{
			[HostMember("WindowState", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			get;
			[HostMember("WindowState", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty))]
			set;
		}
		/// <summary>
		/// Exposed as a 32-bit int, so code needing an IntPtr handle converts with new
		/// IntPtr(HWND).
		/// </summary>
		int HWND
		{
			[HostMember("HWND", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			get;
		}
		/// <summary>
		/// Read-only; the returned object is typed IICadUIObject.
		/// </summary>
		IICadUIObject UIObject
		{
			[HostMember("UIObject", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Read-only BSTR; no setter is declared.
		/// </summary>
		string StartCommand
		{
			[HostMember("StartCommand", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// Registers a function under FunctionName. FunctionPointer has no MarshalAs, so it crosses
		/// as a VARIANT. UndefineFunction removes by the same name, and IsFunctionLoaded queries
		/// it.
		/// </summary>
		[HostMember("DefineFunction", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void DefineFunction([MarshalAs(UnmanagedType.BStr)] string FunctionName, object FunctionPointer);
		/// <summary>
		/// Takes only the name, so it must match the string given to DefineFunction.
		/// </summary>
		[HostMember("UndefineFunction", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void UndefineFunction([MarshalAs(UnmanagedType.BStr)] string FunctionName);
		/// <summary>
		/// DefaultParameterValue records an empty topic and command 0 in metadata; they are only
		/// used as defaults by callers that honor the attribute.
		/// </summary>
		[HostMember("Help", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void Help([MarshalAs(UnmanagedType.BStr)] string HelpFile, [System.Runtime.InteropServices.DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string HelpTopic, [System.Runtime.InteropServices.DefaultParameterValue(0)] int HelpCommand);
		/// <summary>
		/// No arguments and no result; nothing in this interface reports whether the host actually
		/// closed.
		/// </summary>
		[HostMember("Quit", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void Quit();
		/// <summary>
		/// Returns an untyped object (a VARIANT), so callers must inspect its runtime type before
		/// use. LoadSDS and UnloadSDS below take an application name.
		/// </summary>
		[HostMember("ListSDS", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		object ListSDS();
		/// <summary>
		/// Loads by ApplicationName; UnloadSDS takes the same name to reverse it.
		/// </summary>
		[HostMember("LoadSDS", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void LoadSDS([MarshalAs(UnmanagedType.BStr)] string ApplicationName);
		[HostMember("UnloadSDS", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void UnloadSDS([MarshalAs(UnmanagedType.BStr)] string ApplicationName);
		/// <summary>
		/// Takes a single BSTR name in the same way as LoadSDS.
		/// </summary>
		[HostMember("LoadLISP", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void LoadLISP([MarshalAs(UnmanagedType.BStr)] string ApplicationName);
		/// <summary>
		/// Returns nothing, unlike RunCommandS, which returns a bool for the same string argument.
		/// </summary>
		[HostMember("RunCommand", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void RunCommand([MarshalAs(UnmanagedType.BStr)] string command);
		/// <summary>
		/// Takes the script name as a BSTR and returns nothing.
		/// </summary>
		[HostMember("RunScript", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void RunScript([MarshalAs(UnmanagedType.BStr)] string ScriptName);
		/// <summary>
		/// Looks an object up by ProgID and returns it as IDispatch, so the result needs late
		/// binding or a cast, like VBE.
		/// </summary>
		[HostMember("GetInterfaceObject", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetInterfaceObject([MarshalAs(UnmanagedType.BStr)] string ProgID);
		/// <summary>
		/// Checks a name registered through DefineFunction.
		/// </summary>
		[HostMember("IsFunctionLoaded", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		bool IsFunctionLoaded([MarshalAs(UnmanagedType.BStr)] string FunctionName);
		/// <summary>
		/// Zoom members split into those with no arguments (extents, pick window, all, previous)
		/// and those taking points or scales.
		/// </summary>
		[HostMember("ZoomExtents", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void ZoomExtents();
		/// <summary>
		/// Both corners are IBraratiaPoint interfaces, which code can obtain from
		/// CreatePointInterface.
		/// </summary>
		[HostMember("ZoomWindow", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void ZoomWindow([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pLowerLeft, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pUpperRight);
		/// <summary>
		/// Centers on one point with a double Magnify factor.
		/// </summary>
		[HostMember("ZoomCenter", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void ZoomCenter([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pCenter, double Magnify);
		/// <summary>
		/// Takes no arguments; any window choice happens on the host side.
		/// </summary>
		[HostMember("ZoomPickWindow", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void ZoomPickWindow();
		/// <summary>
		/// No arguments, like ZoomExtents and ZoomPrevious.
		/// </summary>
		[HostMember("ZoomAll", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void ZoomAll();
		/// <summary>
		/// Same input as RunCommand but returns a bool result to the caller.
		/// </summary>
		[HostMember("RunCommandS", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		bool RunCommandS([MarshalAs(UnmanagedType.BStr)] string command);
		/// <summary>
		/// Reads the path stored for one PathType value; SetPath writes the path for the same key.
		/// </summary>
		[HostMember("GetPath", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPath(PathType Type);
		/// <summary>
		/// Keyed by the same PathType enum that GetPath reads.
		/// </summary>
		[HostMember("SetPath", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void SetPath(PathType Type, [MarshalAs(UnmanagedType.BStr)] string Path);
		/// <summary>
		/// The Scale value is read according to the ZoomScale enum passed with it.
		/// </summary>
		[HostMember("ZoomScaled", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void ZoomScaled(double Scale, ZoomScale ScaleType);
		/// <summary>
		/// Takes no arguments and returns nothing.
		/// </summary>
		[HostMember("ZoomPrevious", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void ZoomPrevious();
		/// <summary>
		/// No arguments or result; the interface says nothing about what it refreshes.
		/// </summary>
		[HostMember("Update", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		void Update();
		/// <summary>
		/// Returns an IBraratiaState interface.
		/// </summary>
		[HostMember("GetCADianState", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaState GetCADianState();
		/// <summary>
		/// pOwner crosses as IDispatch and pDbHandItem is passed by reference as a VARIANT, so the
		/// callee may replace the caller's value. Callers should read it again after the call.
		/// </summary>
		[HostMember("CreateEntityWrap", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaEntity CreateEntityWrap([MarshalAs(UnmanagedType.Interface)] IBraratiaDocument pDoc, [MarshalAs(UnmanagedType.IDispatch)] object pOwner, ref object pDbHandItem);
		/// <summary>
		/// Builds a point from three doubles; this is the way to get the IBraratiaPoint arguments
		/// the zoom methods need.
		/// </summary>
		[HostMember("CreatePointInterface", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaPoint CreatePointInterface(double x, double y, double z);
		/// <summary>
		/// Returns the layer state manager as an interface.
		/// </summary>
		[HostMember("GetLayerStateManager", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod))]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaLayerStateManager GetLayerStateManager();
		/// <summary>
		/// C# cannot declare a named property that takes parameters, so the host property StatusID
		/// is exposed as a get_ method. It is bound with GetProperty rather than InvokeMethod and
		/// takes the viewport as its argument.
		/// </summary>
		[HostMember("StatusID", BindingFlags = (System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty))]
		bool get_StatusID([MarshalAs(UnmanagedType.Interface)] IBraratiaViewport VportObj);
	}
}
