/*
 * Declares a COM-visible interface through which managed code reads and writes string-valued file
 * and folder settings held by a host object, and reaches two related host objects. Each accessor
 * and method has a HostMember attribute that names the host member and the binding flags used to
 * reach it. Getters use GetProperty, setters use PutDispProperty and the two methods use
 * InvokeMethod. Strings cross the boundary as BSTRs and object references as COM interface
 * pointers. No state or logic lives here: every read and every assignment goes to whatever object
 * implements the interface.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;


namespace LanlaZa {
	using LanlaZa;
	using System;

	/// <summary>
	/// COM matches interfaces by this GUID, so it must stay unchanged for existing implementations
	/// to keep binding. HostType names the host type whose members the HostMember entries below
	/// refer to.
	/// </summary>
	[Guid("8011C1C6-7E36-11D1-BC5A-0060089608A4")]
	[HostType("LanlaZa, LanlaZa.IBraratiaPreferencesFiles")]
	public interface IBraratiaPreferencesFiles {
		/// <summary>
		/// Read-only; there is no setter, so callers cannot replace the application object through
		/// this interface.
		/// </summary>
		IBraratiaApplication Application {
			// UnmanagedType.Interface makes the result cross as a COM interface pointer that the
			// runtime wraps, not as a copied value.
			[return: MarshalAs(UnmanagedType.Interface)]
			[HostMember("Application", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
		}

		/// <summary>
		/// Read-only link to the related application-preferences object, marshaled as an interface
		/// pointer in the same way as Application.
		/// </summary>
		IBraratiaApplicationPreferences Parent {
			[return: MarshalAs(UnmanagedType.Interface)]
			[HostMember("Parent", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
		}

		/// <summary>
		/// Every string property below repeats the same shape: a BSTR getter bound with GetProperty
		/// and a BSTR setter bound with PutDispProperty. The name string in each HostMember is
		/// matched against the host at run time and is not checked by the compiler, so renaming the
		/// C# property alone leaves the binding intact, while a typo in the string breaks it.
		/// </summary>
		string AltFontFile {
			// A BSTR is a length-prefixed COM string, and a managed null marshals as a null BSTR
			// rather than an empty one.
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("AltFontFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			// PutDispProperty selects the host's by-value property put, not the by-reference put
			// that PutRefDispProperty would select, which fits a plain string.
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("AltFontFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string BlockFilePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("BlockFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			// Assignments pass straight to the host. The interface does no path checking, trimming
			// or normalising of its own.
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("BlockFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string ColorBookPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("ColorBookPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("ColorBookPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Same get/put pair as the properties around it. Only the HostMember name differs, so a
		/// new setting is added by copying this block and changing both occurrences of the name.
		/// </summary>
		string DrawingFilePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DrawingFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DrawingFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Typed as a single string like the path properties. Any inner structure of the value is
		/// left to the implementing object.
		/// </summary>
		string FontFileMap {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("FontFileMap", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("FontFileMap", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string FontFilePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("FontFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			// The setter's MarshalAs sits on the implicit value parameter (param target), while
			// the getter's sits on the return value. Both are needed so that each direction is
			// marshaled as a BSTR.
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("FontFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string HatchPatternPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("HatchPatternPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("HatchPatternPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string HelpFilePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("HelpFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("HelpFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// The get/put binding is the same as for the other settings. The implementing object
		/// decides whether an assignment is kept or rejected.
		/// </summary>
		string LogFilePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("LogFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("LogFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string MenuFile {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("MenuFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("MenuFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string PrintOutputPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintOutputPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintOutputPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string PrintStylePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintStylePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintStylePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// The HostMember name must match the host's member name exactly, including the leading Q
		/// and its case.
		/// </summary>
		string QNewTemplateFile {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("QNewTemplateFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("QNewTemplateFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string TempFilePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TempFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TempFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Member name casing such as DWG and XRef is carried over unchanged into the HostMember
		/// strings, and the binding depends on those strings matching the host.
		/// </summary>
		string TemplateDWGPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TemplateDWGPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TemplateDWGPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string TempXRefPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TempXRefPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TempXRefPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// This and the settings after it follow the same pattern. The declaration order of members
		/// matters only for vtable-based callers, so inserting new members in the middle shifts the
		/// slots of every member after them.
		/// </summary>
		string AltTabletMenuFile {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("AltTabletMenuFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("AltTabletMenuFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string AutoSavePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("AutoSavePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("AutoSavePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Getter only: there is no PutDispProperty binding, so this value can be read through the
		/// interface but not assigned.
		/// </summary>
		string ConfigFile {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("ConfigFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
		}

		string CustomDictionary {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("CustomDictionary", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("CustomDictionary", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Declared as a plain BSTR string like the file paths. No URL parsing or validation
		/// happens at this layer.
		/// </summary>
		string DefaultInternetURL {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DefaultInternetURL", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DefaultInternetURL", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string DriversPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DriversPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("DriversPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string MainDictionary {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("MainDictionary", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("MainDictionary", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string PostScriptPrologFile {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PostScriptPrologFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PostScriptPrologFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Same get/put pair. Reads return whatever string the host currently holds, so a value set
		/// earlier can be read back only if the host stored it.
		/// </summary>
		string PrinterConfigPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrinterConfigPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrinterConfigPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string PrinterDescPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrinterDescPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrinterDescPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string PrinterStyleSheetPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrinterStyleSheetPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrinterStyleSheetPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string PrintFile {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintFile", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// The binding shape is unchanged. Spooler-related settings are kept apart from PrintFile
		/// and PrinterConfigPath as independent host members.
		/// </summary>
		string PrintSpoolerPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintSpoolerPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintSpoolerPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string PrintSpoolExecutable {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintSpoolExecutable", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("PrintSpoolExecutable", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// A single BSTR that is passed unchanged in both directions, whatever its contents.
		/// </summary>
		string SupportPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("SupportPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("SupportPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string TextEditor {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TextEditor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TextEditor", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string TextureMapPath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TextureMapPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("TextureMapPath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		string ToolPalettePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("ToolPalettePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("ToolPalettePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Last of the property pairs. New properties placed after it and before the methods keep
		/// the existing member order intact.
		/// </summary>
		string WorkspacePath {
			[return: MarshalAs(UnmanagedType.BStr)]
			[HostMember("WorkspacePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
			get;
			[param: MarshalAs(UnmanagedType.BStr)]
			[HostMember("WorkspacePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.PutDispProperty)]
			set;
		}

		/// <summary>
		/// Bound with InvokeMethod, so it is called as a host method rather than read as a
		/// property. ProjectName goes in as a BSTR and the result comes back as a BSTR, and a null
		/// argument crosses as a null BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[HostMember("GetProjectFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
		string GetProjectFilePath([MarshalAs(UnmanagedType.BStr)] string ProjectName);
		/// <summary>
		/// Counterpart to GetProjectFilePath. Both arguments are BSTRs, passed in the order project
		/// name then path, and swapping them at a call site is not caught by the compiler. It
		/// returns nothing, so any failure can only surface as an exception from the COM call.
		/// </summary>
		[HostMember("SetProjectFilePath", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
		void SetProjectFilePath([MarshalAs(UnmanagedType.BStr)] string ProjectName, [MarshalAs(UnmanagedType.BStr)] string ProjectFilePath);
	}
}
