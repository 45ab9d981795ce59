/*
 * Declares proxy interfaces through which managed add-in code reaches a host application's menus,
 * toolbars and several drawing entities by name. Every interface carries a GuidAttribute giving
 * its COM identity and a HostType naming the host type it stands for, and every method or accessor
 * carries a HostMember naming the host member and the reflection BindingFlags used to reach it.
 * Menus are reached through IICadUIObject.MenuSets, then IICadMenuSets.Item or Load, then
 * IICadMenuSet.Menus and IICadMenus.Add or Item. Toolbars are reached through ToolBarSets,
 * IICadToolbarSets, IICadToolbarSet.ToolBars and IICadToolBars, then IICadToolbar and finally
 * IICadToolbarItem. The entity interfaces extend IBraratiaEntity and IBraratiaDbItem and add their
 * own properties and operations.
 */
namespace LanlaZa
{
	using System;
	using System.Runtime.InteropServices;
	using Microsoft.VisualStudio.Tools.Applications.Runtime;
	
	
	/// <summary>
	/// One menu group. Menus leads further down the chain, while Unload and Update take no
	/// arguments and return nothing, so the caller gets no data back from them through this
	/// interface.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("C48A34DC-E747-4B82-BDFF-3B227184BEC1")]
	[HostType("LanlaZa, LanlaZa.IICadMenuSet")]
	public interface IICadMenuSet
	{
		
		/// <summary>
		/// The HostMember sits on the get accessor rather than on the property. Its GetProperty
		/// flag has the host member read as a property, and the returned pointer is marshaled as an
		/// interface and exposed as the IICadMenus proxy.
		/// </summary>
		IICadMenus Menus
		{
			[HostMember("Menus", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// InvokeMethod, rather than GetProperty, has the host member called as a method; Update
		/// below uses the same flags.
		/// </summary>
		[HostMember("Unload", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Unload();

		[HostMember("Update", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Update();
	}

	/// <summary>
	/// Collection of menu groups, reached from IICadUIObject.MenuSets; it offers only Item and
	/// Load.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IICadMenuSets")]
	[System.Runtime.InteropServices.GuidAttribute("1D51612B-56AF-4EE5-A8B2-FF9E3A5FAF38")]
	public interface IICadMenuSets
	{

		/// <summary>
		/// Index is typed object, so it crosses to the host as a VARIANT and this declaration does
		/// not fix which kinds of key are accepted. Item is mapped with InvokeMethod, so it is
		/// called as a method rather than read as an indexed property.
		/// </summary>
		[HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IICadMenuSet Item(object Index);

		/// <summary>
		/// The file name is marshaled as a BSTR. Load returns nothing, so within these interfaces a
		/// loaded group can only be reached afterwards through Item.
		/// </summary>
		[HostMember("Load", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Load([MarshalAsAttribute(UnmanagedType.BStr)] string MenuFileName);
	}

	/// <summary>
	/// Menu collection of one IICadMenuSet, obtained through its Menus property.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IICadMenus")]
	[System.Runtime.InteropServices.GuidAttribute("5A510C7C-318D-4739-BF40-5356C4B66D9F")]
	public interface IICadMenus
	{

		/// <summary>
		/// Name travels as a BSTR and Index as a VARIANT, and the created menu comes back as an
		/// IICadMenu proxy. Unlike IICadToolBars.Add, this Add also takes a position argument.
		/// </summary>
		[HostMember("Add", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IICadMenu Add([MarshalAsAttribute(UnmanagedType.BStr)] string Name, object Index);

		/// <summary>
		/// Same lookup shape as IICadMenuSets.Item: an object key and an interface pointer
		/// returned.
		/// </summary>
		[HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IICadMenu Item(object Index);
	}

	/// <summary>
	/// Toolbar collection of one IICadToolbarSet, shaped like IICadMenus except that Add has no
	/// position argument.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IICadToolBars")]
	[System.Runtime.InteropServices.GuidAttribute("FA1E5BF8-CCFC-4823-8F03-7AEBBC48BC15")]
	public interface IICadToolBars
	{

		/// <summary>
		/// Only the name is sent, as a BSTR, and the new toolbar comes back as an IICadToolbar
		/// proxy.
		/// </summary>
		[HostMember("Add", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IICadToolbar Add([MarshalAsAttribute(UnmanagedType.BStr)] string Name);

		[HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IICadToolbar Item(object Index);
	}

	/// <summary>
	/// A single toolbar. Its items are added by position through AddToolbarButton and AddSeparator
	/// and read back through Item, and the toolbar itself can be docked, floated or deleted.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IICadToolbar")]
	[System.Runtime.InteropServices.GuidAttribute("068667EF-B081-4A6B-9AA4-F4847CE664D7")]
	public interface IICadToolbar
	{

		/// <summary>
		/// The four strings all go across as BSTRs in the order Name, BitmapName, HelpString,
		/// Macro, after the object position. Swapping two of them still compiles because they share
		/// a type, so callers must match this order exactly.
		/// </summary>
		[HostMember("AddToolbarButton", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IICadToolbarItem AddToolbarButton(object Index, [MarshalAsAttribute(UnmanagedType.BStr)] string Name, [MarshalAsAttribute(UnmanagedType.BStr)] string BitmapName, [MarshalAsAttribute(UnmanagedType.BStr)] string HelpString, [MarshalAsAttribute(UnmanagedType.BStr)] string Macro);

		/// <summary>
		/// Unlike AddToolbarButton, this returns nothing, so the call hands back no
		/// IICadToolbarItem for the separator.
		/// </summary>
		[HostMember("AddSeparator", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void AddSeparator(object Index);

		/// <summary>
		/// Deletes the toolbar itself; IICadToolbarItem.Delete is the per-item counterpart.
		/// </summary>
		[HostMember("Delete", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Delete();

		/// <summary>
		/// Side is an object and travels as a VARIANT, and the values it accepts are left to the
		/// host.
		/// </summary>
		[HostMember("Dock", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Dock(object Side);

		/// <summary>
		/// Top, Left and NumberFloatRows are sent as 32-bit ints, with no range checked on this
		/// side.
		/// </summary>
		[HostMember("Float", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Float(int Top, int Left, int NumberFloatRows);

		[HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IICadToolbarItem Item(object Index);
	}

	/// <summary>
	/// Item handle returned by AddToolbarButton and IICadToolbar.Item; Delete is its only member
	/// here.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IICadToolbarItem")]
	[System.Runtime.InteropServices.GuidAttribute("DE7FD300-FDF5-4C3E-9480-A8289C190EA2")]
	public interface IICadToolbarItem
	{

		[HostMember("Delete", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Delete();
	}

	/// <summary>
	/// Toolbar-side mirror of IICadMenuSet: a ToolBars getter plus argument-less Unload and Update.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IICadToolbarSet")]
	[System.Runtime.InteropServices.GuidAttribute("F61E9ED6-A074-4166-8F94-34E8F701D91D")]
	public interface IICadToolbarSet
	{
		
		/// <summary>
		/// Read with GetProperty and marshaled as an interface pointer, the same way as
		/// IICadMenuSet.Menus.
		/// </summary>
		IICadToolBars ToolBars
		{
			[HostMember("ToolBars", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}

		[HostMember("Unload", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Unload();

		[HostMember("Update", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Update();
	}

	/// <summary>
	/// Collection of toolbar groups, reached from IICadUIObject.ToolBarSets.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IICadToolbarSets")]
	[System.Runtime.InteropServices.GuidAttribute("0FD96E49-9D39-4F1F-B779-6FEA394326F4")]
	public interface IICadToolbarSets
	{

		/// <summary>
		/// The key parameter here is named grpName, where IICadMenuSets.Item uses Index. Both are
		/// typed object and cross as a VARIANT.
		/// </summary>
		[HostMember("Item", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IICadToolbarSet Item(object grpName);

		/// <summary>
		/// Declared with the same MenuFileName parameter and BSTR marshaling as IICadMenuSets.Load.
		/// </summary>
		[HostMember("Load", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Load([MarshalAsAttribute(UnmanagedType.BStr)] string MenuFileName);
	}

	/// <summary>
	/// Root of the UI chain. All four getters use GetProperty and return interface pointers, and
	/// RefreshMainUI is the only method.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IICadUIObject")]
	[System.Runtime.InteropServices.GuidAttribute("00FE73D2-27F9-43F4-8C0A-356E9DB2864C")]
	public interface IICadUIObject
	{
		
		IICadMenuSets MenuSets
		{
			[HostMember("MenuSets", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}
		
		IICadToolbarSets ToolBarSets
		{
			[HostMember("ToolBarSets", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}
		
		/// <summary>
		/// AccelTable and DockContainers below are read the same way as MenuSets and ToolBarSets.
		/// </summary>
		IICadAccelTable AccelTable
		{
			[HostMember("AccelTable", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}
		
		IDockContainers DockContainers
		{
			[HostMember("DockContainers", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Takes and returns nothing.
		/// </summary>
		[HostMember("RefreshMainUI", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void RefreshMainUI();
	}

	/// <summary>
	/// Adds edge visibility and corner coordinates to an entity. Through inheritance, a caller
	/// holding this proxy can also use the IBraratiaEntity and IBraratiaDbItem members.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IBraratia3DFace")]
	[System.Runtime.InteropServices.GuidAttribute("8011C162-7E36-11D1-BC5A-0060089608A4")]
	public interface IBraratia3DFace : IBraratiaEntity, IBraratiaDbItem
	{

		/// <summary>
		/// Each VisibilityEdge property pairs a GetProperty getter with a PutDispProperty setter,
		/// the flag that has the host property assigned through IDispatch.
		/// </summary>
		bool VisibilityEdge1
		{
			[HostMember("VisibilityEdge1", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("VisibilityEdge1", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool VisibilityEdge2
		{
			[HostMember("VisibilityEdge2", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("VisibilityEdge2", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool VisibilityEdge3
		{
			[HostMember("VisibilityEdge3", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("VisibilityEdge3", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		bool VisibilityEdge4
		{
			[HostMember("VisibilityEdge4", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("VisibilityEdge4", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}
		
		/// <summary>
		/// The coordinates are read and written as a whole IBraratiaPoints collection, marshaled as
		/// an interface pointer in both directions. The setter's MarshalAs uses the param target
		/// because a setter's value has no parameter declaration of its own.
		/// </summary>
		IBraratiaPoints Coordinates
		{
			[HostMember("Coordinates", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
			[HostMember("Coordinates", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
			[param: MarshalAsAttribute(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Edges are also addressed by a plain int Index here, and the accepted range is not
		/// checked on this side.
		/// </summary>
		[HostMember("GetInvisibleEdge", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		bool GetInvisibleEdge(int Index);

		/// <summary>
		/// State goes across as a bool alongside the same int Index used by GetInvisibleEdge.
		/// </summary>
		[HostMember("SetInvisibleEdge", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void SetInvisibleEdge(int Index, bool State);
	}

	/// <summary>
	/// Polyline entity with a Closed flag, a whole-collection Coordinates property, a read-only
	/// Length and a Type of Ic3DPolylineType.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IBraratia3DPoly")]
	[System.Runtime.InteropServices.GuidAttribute("8011C163-7E36-11D1-BC5A-0060089608A4")]
	public interface IBraratia3DPoly : IBraratiaEntity, IBraratiaDbItem
	{

		bool Closed
		{
			[HostMember("Closed", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("Closed", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}
		
		IBraratiaPoints Coordinates
		{
			[HostMember("Coordinates", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
			[HostMember("Coordinates", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
			[param: MarshalAsAttribute(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Get-only, so Length cannot be assigned through this proxy.
		/// </summary>
		double Length
		{
			[HostMember("Length", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			get;
		}

		Ic3DPolylineType Type
		{
			[HostMember("Type", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			get;
			[HostMember("Type", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Takes one IBraratiaPoint as an interface pointer per call, so several vertices need
		/// several calls.
		/// </summary>
		[HostMember("AppendVertex", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void AppendVertex([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint Vertex);

		/// <summary>
		/// The result comes back as an IBraratiaSelectionSet proxy.
		/// </summary>
		[HostMember("Explode", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IBraratiaSelectionSet Explode();

		/// <summary>
		/// C# interfaces cannot declare a named property that takes an argument, so the indexed
		/// host property Coordinate is split into get_Coordinate and set_Coordinate. Both map to
		/// the same host name, with GetProperty here and PutDispProperty below.
		/// </summary>
		[HostMember("Coordinate", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IBraratiaPoints get_Coordinate(int Index);

		/// <summary>
		/// Index comes first and the value last, following the put side of the split Coordinate
		/// property.
		/// </summary>
		[HostMember("Coordinate", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.PutDispProperty)]
		void set_Coordinate(int Index, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoints pVal);
	}

	/// <summary>
	/// Solid entity. Its mass-property members are all get-only, and its operations take either
	/// another solid or three points.
	/// </summary>
	[HostType("LanlaZa, LanlaZa.IBraratia3DSolid")]
	[System.Runtime.InteropServices.GuidAttribute("CD324125-FB2F-4AC6-8B65-DA3093F4F82B")]
	public interface IBraratia3DSolid : IBraratiaEntity, IBraratiaDbItem
	{

		/// <summary>
		/// Centroid, MomentOfInertia, PrincipalMoments, ProductOfInertia and RadiiOfGyration each
		/// return a single IBraratiaPoint, while PrincipalDirections returns an IBraratiaPoints
		/// collection.
		/// </summary>
		IBraratiaPoint Centroid
		{
			[HostMember("Centroid", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}

		IBraratiaPoint MomentOfInertia
		{
			[HostMember("MomentOfInertia", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}

		IBraratiaPoints PrincipalDirections
		{
			[HostMember("PrincipalDirections", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}

		IBraratiaPoint PrincipalMoments
		{
			[HostMember("PrincipalMoments", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}

		IBraratiaPoint ProductOfInertia
		{
			[HostMember("ProductOfInertia", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}

		IBraratiaPoint RadiiOfGyration
		{
			[HostMember("RadiiOfGyration", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAsAttribute(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// A plain double with no setter.
		/// </summary>
		double Volume
		{
			[HostMember("Volume", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)]
			get;
		}

		/// <summary>
		/// Operation is passed as an IcBooleanType value and the other solid as an interface
		/// pointer. The method returns nothing, so no new solid comes back from this call.
		/// </summary>
		[HostMember("Boolean", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		void Boolean(IcBooleanType Operation, [MarshalAs(UnmanagedType.Interface)] IBraratia3DSolid pSolidObject);

		/// <summary>
		/// The bool CreateInterferenceSolid is sent with the other solid, and the call returns an
		/// IBraratia3DSolid proxy.
		/// </summary>
		[HostMember("CheckInterference", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IBraratia3DSolid CheckInterference([MarshalAs(UnmanagedType.Interface)] IBraratia3DSolid pObject, bool CreateInterferenceSolid);

		/// <summary>
		/// Three IBraratiaPoint arguments are sent as interface pointers, and the result comes back
		/// as an IBraratiaRegion rather than a solid.
		/// </summary>
		[HostMember("SectionSolid", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IBraratiaRegion SectionSolid([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pPoint1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pPoint2, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pPoint3);

		/// <summary>
		/// Takes the same three points as SectionSolid plus a bool Negative, and returns an
		/// IBraratia3DSolid proxy.
		/// </summary>
		[HostMember("SliceSolid", BindingFlags=System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		IBraratia3DSolid SliceSolid([MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pPoint1, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pPoint2, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoint pPoint3, bool Negative);
	}
}
