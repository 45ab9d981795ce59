/*
 * Declares the host's document collection for add-in code. It is enumerable, reports Count,
 * Application and Parent, and exposes Add, Item and Open, each of which returns one
 * IBraratiaDocument as a COM interface pointer. It also exposes CloseAll and SaveAll, which return
 * nothing. Methods are tagged with InvokeMethod and properties with GetProperty.
 */
using System;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{

	/// <summary>
	/// Inheriting the non-generic System.Collections.IEnumerable lets callers walk the collection
	/// with foreach, with items typed as object.
	/// </summary>
	[Guid("8011C102-7E36-11D1-BC5A-0060089608A4")]
	[HostType("LanlaZa, LanlaZa.IBraratiaDocuments")]
	public interface IBraratiaDocuments : System.Collections.IEnumerable
	{
		IBraratiaApplication Application
		{
			[HostMember("Application", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		int Count
		{
			[HostMember("Count", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			get;
		}

		IBraratiaApplication Parent
		{
			[HostMember("Parent", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[HostMember("Add", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaDocument Add(object TemplateFileName);

		/// <summary>
		/// DefaultParameterValue records true in metadata as the default for AskSave.
		/// </summary>
		[HostMember("CloseAll", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void CloseAll([DefaultParameterValue(true)]bool AskSave);

		/// <summary>
		/// Index is typed object, so the host decides which kinds of index it accepts.
		/// </summary>
		[HostMember("Item", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaDocument Item(object Index);

		/// <summary>
		/// File is marshaled as a BSTR, and ReadOnly records false as its default.
		/// </summary>
		[HostMember("Open", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaDocument Open([MarshalAs(UnmanagedType.BStr)]string File, [DefaultParameterValue(false)]bool ReadOnly);

		[HostMember("SaveAll", BindingFlags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
		void SaveAll();

	}
}
