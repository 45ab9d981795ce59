namespace LanlaZa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    /// <summary>
    ///IBraratiaTextStyles Interface</summary>
    [Guid("8011C12E-7E36-11D1-BC5A-0060089608A4")]
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaTextStyles")]
    public interface IBraratiaTextStyles : IEnumerable
    {
        # region Public Methods

        /// <summary>
        ///Add method. Use to create a new object of the classes that support this method. For more 
        ///information, see TextStyles.Add method.</summary>
        [HostMemberAttribute("Add", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaTextStyle Add(
            [MarshalAs(UnmanagedType.BStr)]
            string Name);


        /// <summary>
        ///Item method. Use to get an object of the classes that support this method. For more information,
        ///see TextStyles.Item method.</summary>
        [HostMemberAttribute("Item", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IBraratiaTextStyle Item(object Index);
        #endregion Public Methods

        # region Public Properties

        /// <summary>
        ///Application property. Returns the IBraratiaApplication object representing the application that owns
        ///the object.</summary>
        IBraratiaApplication Application
        {
            // These collection properties declare only a getter. They bind with GetProperty alone
            // and cannot be assigned through this interface. Application is returned as a COM
            // interface pointer.
            [HostMemberAttribute("Application", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }


        /// <summary>
        ///Count property. Returns the number of objects in the collection.</summary>
        int Count
        {
            // Count is read from the host on every access and is not cached on this side.
            [HostMemberAttribute("Count", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            get;
        }


        /// <summary>
        ///Parent property. Returns the parent object of the collection.</summary>
        IBraratiaDocument Parent
        {
            // Parent and Document are both typed IBraratiaDocument but are separate host members
            // bound by different names.
            [HostMemberAttribute("Parent", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }


        /// <summary>
        ///Document property. Returns the Document object in which the object exists. If the object is not
        ///found in a Document, returns Nothing.</summary>
        IBraratiaDocument Document
        {
            [HostMemberAttribute("Document", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }


        /// <summary>
        ///Handle property. Returns the name (handle) of the object. Every object, whether collection or member
        ///of a collection, has a handle property.</summary>
        string Handle
        {
            // Handle is marshaled as a BSTR and arrives as a managed string.
            [HostMemberAttribute("Handle", BindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        #endregion Public Properties
    }
}
