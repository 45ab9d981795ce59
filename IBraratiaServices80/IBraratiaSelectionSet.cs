/*
 * Declares the managed face of a host-side selection set as a COM interface, where each getter,
 * setter and method carries a HostMemberAttribute naming the host member and how it is reached:
 * GetProperty for reads, PutDispProperty for writes, InvokeMethod for calls. Instances come from
 * IBraratiaSelectionSets.Add or Item, and Parent leads back to that collection. Contents can be
 * walked through the inherited IEnumerable or through Count paired with Item. Copy, Mirror and
 * Mirror3D hand back another IBraratiaSelectionSet, so results can feed further calls. No state is
 * held here; every value passes to or from the implementing object.
 */
namespace LanlaZa {
    using System;
    
    
    #pragma warning disable 1591

    /// <summary>
    /// The Guid is the COM identity of this interface, and HostTypeAttribute pairs the namespace
    /// with the type name for the VSTA host runtime. Both strings are matched as written, so
    /// editing either changes which host type this binds to.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("8011C10A-7E36-11D1-BC5A-0060089608A4")]
    [Microsoft.VisualStudio.Tools.Applications.Runtime.HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaSelectionSet")]
    public interface IBraratiaSelectionSet : System.Collections.IEnumerable {
        
        /// <summary>
        /// Read-only. The return is marshalled as an interface pointer, as are all interface-typed
        /// returns in this file.
        /// </summary>
        IBraratiaApplication Application {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Application", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
       
        /// <summary>
        /// Read-only. Together with Item(int) it gives indexed access. The signature says nothing
        /// about whether indexes start at zero or one.
        /// </summary>
        int Count {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Count", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
        }
        
        /// <summary>
        /// Read-only. It reaches the same document type that IBraratiaSelectionSets.Parent returns,
        /// without going through the collection.
        /// </summary>
        IBraratiaDocument Document {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Document", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only here and marshalled as a BSTR. The only name-bearing call in this document is
        /// IBraratiaSelectionSets.Add(string Name).
        /// </summary>
        string Name {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Name", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }  
        /// <summary>
        /// Links back to the owning collection, whose own Parent in turn returns the document.
        /// </summary>
        IBraratiaSelectionSets Parent {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Parent", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The lowercase member name is kept exactly because the string in HostMemberAttribute is
        /// the binding key. The setter uses PutDispProperty, a plain property put, not the
        /// by-reference put that PutRefDispProperty would request.
        /// </summary>
        IBraratiaColor color {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("color", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("color", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Has the same interface type and the same get/put binding as color, but binds to a
        /// separate host member.
        /// </summary>
        IBraratiaColor TrueColor {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TrueColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TrueColor", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read and written as a BSTR string through the same GetProperty/PutDispProperty pair used
        /// by the other settable properties.
        /// </summary>
        string Layer {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Layer", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Layer", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Has the same string marshalling and binding pattern as Layer.
        /// </summary>
        string Linetype {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Linetype", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Linetype", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Carries no MarshalAs attribute, so the interop layer's default bool marshalling applies
        /// in both directions.
        /// </summary>
        bool Visible {
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Visible", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty)]
            get;
            [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Visible", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty)]
            set;
        }
        
        /// <summary>
        /// The argument is typed only as object, so the signature does not constrain the shape of
        /// the array. A wrong shape is rejected, if at all, by the implementing object.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("AddItems", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void AddItems(object ArrayOfEntities);
        
        /// <summary>
        /// Clear, Delete and Erase all take no arguments and return nothing. Any difference between
        /// them lies entirely in the implementation behind the interface.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Clear", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Clear();
        
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Delete", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Delete();
        
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Erase", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Erase();
        
        /// <summary>
        /// A single flag selects the highlight state, so turning it off needs a second call with
        /// false.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Highlight", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Highlight(bool HighlightFlag);
        
        /// <summary>
        /// The return is marshalled as IDispatch and typed object, so callers must cast it or bind
        /// it late. The collection's Item, by contrast, returns a typed IBraratiaSelectionSet.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Item", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Item(int Index);
        
        /// <summary>
        /// Takes the same loosely typed object argument as AddItems, with a different parameter
        /// name.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("RemoveItems", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void RemoveItems(object Entities);
        
        /// <summary>
        /// Point1 and Point2 carry a DefaultParameterValue of null. FilterType and FilterData are
        /// marked Optional, with no default stated. Which Type values use the points is not given
        /// by the signature.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Select", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Select(SelectionSetType Type, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2, [global::System.Runtime.InteropServices.OptionalAttribute()] object FilterType, [global::System.Runtime.InteropServices.OptionalAttribute()] object FilterData);
        
        /// <summary>
        /// Here the point is required, with no default, and only the two filter arguments are
        /// optional.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SelectAtPoint", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void SelectAtPoint([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point, [global::System.Runtime.InteropServices.OptionalAttribute()] object FilterType, [global::System.Runtime.InteropServices.OptionalAttribute()] object FilterData);
        
        /// <summary>
        /// The polygon comes as a single IBraratiaPoints collection instead of separate points,
        /// with the same optional filter pair as Select.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SelectByPolygon", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void SelectByPolygon(SelectionSetType Type, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoints PolygonPoints, [global::System.Runtime.InteropServices.OptionalAttribute()] object FilterType, [global::System.Runtime.InteropServices.OptionalAttribute()] object FilterData);
        
        /// <summary>
        /// Takes only the optional filter pair and no geometry, unlike the other selection calls.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("SelectOnScreen", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void SelectOnScreen([global::System.Runtime.InteropServices.OptionalAttribute()] object FilterType, [global::System.Runtime.InteropServices.OptionalAttribute()] object FilterData);
        
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Update", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Update();
        
        /// <summary>
        /// Returns a new interface reference typed as a selection set, so the result can be used
        /// with every member above.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Copy", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaSelectionSet Copy();
        
        /// <summary>
        /// MakeCopy defaults to true through DefaultParameterValue. The call returns a selection
        /// set, whose link to this one the signature does not state.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Mirror", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaSelectionSet Mirror([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool MakeCopy);
        
        /// <summary>
        /// Takes three points instead of Mirror's two and has the same MakeCopy default of true and
        /// the same return type.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Mirror3D", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBraratiaSelectionSet Mirror3D([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point3, [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool MakeCopy);
        
        /// <summary>
        /// Returns nothing, unlike Mirror, so any change applies through this set and not through a
        /// new one.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Move", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Move([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2);
        
        /// <summary>
        /// The angle is a plain double. The signature does not fix its unit, so check the
        /// implementation before passing degrees or radians.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Rotate", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Rotate([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint BasePoint, double RotationAngle);
        
        /// <summary>
        /// Takes two points plus an angle. The signature does not say how the points define the
        /// rotation.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("Rotate3D", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void Rotate3D([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point1, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint Point2, double RotationAngle);
        
        /// <summary>
        /// Takes one base point and a double factor. Which factor values are accepted is up to the
        /// implementation.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("ScaleEntity", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void ScaleEntity([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint BasePoint, double ScaleFactor);
        
        /// <summary>
        /// Takes a whole IBraratiaMatrix, so any transform the other calls express can also be
        /// passed here as one matrix.
        /// </summary>
        [Microsoft.VisualStudio.Tools.Applications.Runtime.HostMemberAttribute("TransformBy", BindingFlags=System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod)]
        void TransformBy([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaMatrix Matrix);
    }
}
