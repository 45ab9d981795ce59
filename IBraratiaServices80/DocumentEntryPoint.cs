/*
 * Wraps a document object supplied by the host so that add-in code can use this class as if it
 * were the document. The host activates the class as an entry point and calls Initialize, which
 * fetches the live document from the host item provider. After that, most public properties,
 * methods and events forward straight to that object. The explicit IEntryPoint members pass
 * lifecycle calls on to overridable hooks for subclasses. Event subscriptions made before the
 * document exists are stored as closures in a lazily created list, replayed in order at the end of
 * Initialize, and then the list is cleared.
 */
namespace LanlaZa
{
    using System;
    using System.Runtime.InteropServices;
    using System.AddIn;
    using System.AddIn.Pipeline;
    using System.Collections.Generic;

    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using Microsoft.VisualStudio.Tools.Applications.ProxyServices;
    
    
    /// <summary>
    /// Lets the add-in pipeline activate this class as an IEntryPoint. The class implements both
    /// entry-point interfaces, so the host can drive its lifecycle through one and ask for the
    /// entry-point object through the other.
    /// </summary>
    [AddInBaseAttribute(ActivatableAs = new System.Type[] {
            typeof(Microsoft.VisualStudio.Tools.Applications.Runtime.IEntryPoint)})]
    public class DocumentEntryPoint : IExtendedEntryPoint, IEntryPoint
    {
        
        // Holds the live document obtained in Initialize and is null until then. The forwarding
        // properties read it with no null check, so using them earlier throws
        // NullReferenceException. The event accessors test it to decide whether to attach a
        // handler now or queue it.
        private Document remoteObject;

        // Assigned the same reference as remoteObject in Initialize, for use by subclasses.
        // Reassigning this field does not redirect any forwarding member, because they all go
        // through remoteObject or RemoteObject.
        protected Document Document;
        
        // Set from the service provider in Initialize. The public GetHostObject needs it and
        // throws if it is still null.
        private IHostItemProvider providerHost;

        // Empty hook. The host reaches it through the explicit IEntryPoint.InitializeDataBindings,
        // so an override here runs whenever the host makes that call.
        protected virtual void InitializeDataBindings()
        {
        }

        // Empty hook that the explicit IEntryPoint.FinishInitialization forwards to; subclasses
        // override it to run work at that stage.
        protected virtual void FinishInitialization()
        {
        }

        // Empty hook that the explicit IEntryPoint.OnShutdown forwards to; an override is where
        // subclasses release their own resources.
        protected virtual void OnShutdown()
        {
        }
        
        // Passed together with PrimaryType to the host provider in Initialize to select which host
        // item to fetch; a subclass can override it to ask for a different item.
        protected virtual string PrimaryCookie
        {
            get
            {
                return "";
            }
        }
        
        // Type requested from the host provider. The result is then converted with 'as', so a host
        // object of another type leaves remoteObject null and makes Initialize throw.
        private System.Type PrimaryType
        {
            get
            {
                 return typeof(Document);
            }
        }
        
        // Reads and writes the same remoteObject field. The forwarding methods use this property,
        // while the forwarding properties and events use the field directly; both see the same
        // value.
        private Document RemoteObject
        {
            get
            {
                return remoteObject;
            }
            set
            {
                remoteObject = value;
            }
        }

        // Static, so one value is shared by every instance in the application domain. It is
        // written only through the RemoteType setter.
        private static System.Type remoteType;
        
        // Set-once accessor for the shared static field. Initialize writes the runtime type of the
        // fetched document here.
        private System.Type RemoteType
        {
            get
            {
                return remoteType;
            }
            set
            {
                
                // An assignment takes effect only while the static field is still null. For
                // example, if a first instance stores its document's type and a second instance
                // later assigns another type, the first value is kept for both.
                if (remoteType == null)
                {
                   remoteType = value;
                }
            }
        }
        
        // Explicit interface members route host calls into the protected virtual hooks, so
        // subclasses override the hooks rather than the interface methods.
        void IEntryPoint.FinishInitialization()
        {
            this.FinishInitialization();
        }
        // Order matters. The provider is stored first, because the lookup needs it. The document
        // is fetched and checked. Queued event subscriptions are replayed last, because they
        // dereference remoteObject.
        void IEntryPoint.Initialize(IServiceProvider serviceProvider)
        {
            // If the service provider has no IHostItemProvider, the cast of null gives null, and
            // the GetHostObject call below throws NullReferenceException before the explicit check
            // can report anything.
            this.providerHost = ((IHostItemProvider)(serviceProvider.GetService(typeof(IHostItemProvider))));
            // Writes a static member of the proxy helper, so each call to Initialize on any
            // instance replaces the value that earlier calls stored.
            Microsoft.VisualStudio.Tools.Applications.ProxyServices.Helper.ProxyHelper.hostTypeProvider = (IHostTypeProvider)(serviceProvider.GetService(typeof(IHostTypeProvider)));
            // The 'as' conversion turns a missing object or one of another type into null instead
            // of throwing here.
            this.remoteObject = this.providerHost.GetHostObject(this.PrimaryType, this.PrimaryCookie) as Document;
            // Gives subclasses the same reference through the protected field.
            this.Document = this.remoteObject;
            // Stops initialization when no usable document was returned. The delayed-event replay
            // below is then never reached, so queued closures stay in the list.
            if (this.remoteObject == null)
            {
                throw new System.Exception("Failed to get host object during Entry Point creation");
            }
            // Records the concrete runtime type of the fetched document, subject to the set-once
            // rule of RemoteType.
            this.RemoteType = this.RemoteObject.GetType();
            // Runs only after remoteObject is set, because every queued closure casts and
            // dereferences that field when it runs.
            this.InitializeDelayedEvents();
        }
        // Forwards the host's data-binding call to the overridable hook.
        void IEntryPoint.InitializeDataBindings()
        {
            this.InitializeDataBindings();
        }
        // Forwards the host's shutdown call to the overridable hook. Nothing here detaches event
        // handlers or clears remoteObject.
        void IEntryPoint.OnShutdown()
        {
            this.OnShutdown();
        }
        // Hands the host this wrapper, not the remote document, so the host sees the entry-point
        // instance itself.
        object IExtendedEntryPoint.GetEntryPointObject()
        {
            return this;
        }

        // Signature of the queued closures: no arguments and no result, each performing one
        // deferred subscribe or unsubscribe.
        private delegate void MethodInvokerNoArg();

        // Hides the helper from debugger stepping and from editor member lists; it has no effect
        // on behavior at run time.
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Collections.Generic.List<MethodInvokerNoArg> GetDelayedEventsList()
        {
            // Creates the list on first use, so callers always get a list instance back.
            if ((this.delayedEventsList == null))
            {
                this.delayedEventsList = new System.Collections.Generic.List<MethodInvokerNoArg>();
            }
            return this.delayedEventsList;
        }
        
        // Runs queued subscriptions in the order they were added, so an add followed by a remove
        // of the same handler cancels out, and then empties the queue so a second call does
        // nothing.
        private void InitializeDelayedEvents()
        {
            if ((this.GetDelayedEventsList() != null))
            {
                // The closures subscribe directly on the host event interface and do not go back
                // through this class's accessors, so the list is not changed while it is being
                // enumerated. If one closure throws, later entries do not run and the list is not
                // cleared.
                foreach (MethodInvokerNoArg del in this.GetDelayedEventsList())
                {
                    del();
                }
                // Clearing drops the closures, releasing the handlers they captured.
                this.GetDelayedEventsList().Clear();
            }
        }
        
        // Lets callers fetch any other host item by type name and cookie, using the provider
        // stored during Initialize rather than the fixed PrimaryType and PrimaryCookie.
        public object GetHostObject(string primaryType, string primaryCookie)
        {
            // Guards against calls made before Initialize has stored the provider.
            if ((this.providerHost == null))
            {
                throw new System.NullReferenceException("HostItemProvider is not initialized");
            }
            // Type.GetType with a name that is not assembly-qualified searches only the calling
            // assembly and the core library. A name it cannot resolve gives null, which is passed
            // on to the provider unchanged.
            return this.providerHost.GetHostObject(System.Type.GetType(primaryType), primaryCookie);
        }

        // Backing store for GetDelayedEventsList; holds add and remove closures in call order
        // until Initialize replays them.
        private System.Collections.Generic.List<MethodInvokerNoArg> delayedEventsList;

        // Like the other properties below, reads straight through remoteObject with no caching, so
        // each access queries the host and returns its current value.
        public virtual bool Active
        {
            get
            {
                return this.remoteObject.Active;
            }
        }

        // Both accessors pass values through unchanged; any checking of the assigned style is left
        // to the host object.
        public virtual IBraratiaDimensionStyle ActiveDimStyle
        {
            get
            {
                return this.remoteObject.ActiveDimStyle;
            }
            set
            {
                this.remoteObject.ActiveDimStyle = value;
            }
        }
        
        // Setting this property forwards the new layer to the host at once; the wrapper keeps no
        // copy of its own.
        public virtual IBraratiaLayer ActiveLayer
        {
            get
            {
                return this.remoteObject.ActiveLayer;
            }
            set
            {
                this.remoteObject.ActiveLayer = value;
            }
        }
        
        public virtual IBraratiaLinetype ActiveLinetype
        {
            get
            {
                return this.remoteObject.ActiveLinetype;
            }
            set
            {
                this.remoteObject.ActiveLinetype = value;
            }
        }
        
        // Read-only here because the wrapper exposes only a getter, even if the host object offers
        // more.
        public virtual IBraratiaSelectionSet ActiveSelectionSet
        {
            get
            {
                return this.remoteObject.ActiveSelectionSet;
            }
        }
        
        // Value and type come from the host; the setter forwards assignments directly.
        public virtual PMSpace ActiveSpace
        {
            get
            {
                return this.remoteObject.ActiveSpace;
            }
            set
            {
                this.remoteObject.ActiveSpace = value;
            }
        }
        
        public virtual IBraratiaTextStyle ActiveTextStyle
        {
            get
            {
                return this.remoteObject.ActiveTextStyle;
            }
            set
            {
                this.remoteObject.ActiveTextStyle = value;
            }
        }
        
        public virtual IBraratiaUserCoordSystem ActiveUCS
        {
            get
            {
                return this.remoteObject.ActiveUCS;
            }
            set
            {
                this.remoteObject.ActiveUCS = value;
            }
        }
        
        public virtual IBraratiaViewport ActiveViewport
        {
            get
            {
                return this.remoteObject.ActiveViewport;
            }
            set
            {
                this.remoteObject.ActiveViewport = value;
            }
        }
        
        // Returns the host's collection object itself, so changes made through it act on the
        // document directly.
        public virtual IBraratiaBlocks Blocks
        {
            get
            {
                return this.remoteObject.Blocks;
            }
        }
        
        // DimensionStyles and DimStyles forward to two separate host members, both typed as
        // IBraratiaDimensionStyles.
        public virtual IBraratiaDimensionStyles DimensionStyles
        {
            get
            {
                return this.remoteObject.DimensionStyles;
            }
        }
        
        public virtual IBraratiaDimensionStyles DimStyles
        {
            get
            {
                return this.remoteObject.DimStyles;
            }
        }
        
        // Height and Width are int values forwarded both ways without range checks in this class.
        public virtual int Height
        {
            get
            {
                return this.remoteObject.Height;
            }
            set
            {
                this.remoteObject.Height = value;
            }
        }
        
        public virtual int Width
        {
            get
            {
                return this.remoteObject.Width;
            }
            set
            {
                this.remoteObject.Width = value;
            }
        }
        
        // HWND and HWND32 are both uint and come from two separate host members; the wrapper does
        // not convert between them.
        public virtual uint HWND
        {
            get
            {
                return this.remoteObject.HWND;
            }
        }
        
        public virtual uint HWND32
        {
            get
            {
                return this.remoteObject.HWND32;
            }
        }
        
        // Boolean flag read from and written to the host on every access.
        public virtual bool ObjectSnapMode
        {
            get
            {
                return this.remoteObject.ObjectSnapMode;
            }
            set
            {
                this.remoteObject.ObjectSnapMode = value;
            }
        }
        
        // Reads and writes the host's WindowState value as is.
        public virtual WindowState WindowState
        {
            get
            {
                return this.remoteObject.WindowState;
            }
            set
            {
                this.remoteObject.WindowState = value;
            }
        }
        
        // Read-only; the wrapper offers no setter for the title.
        public virtual string WindowTitle
        {
            get
            {
                return this.remoteObject.WindowTitle;
            }
        }
        
        // Distinct from ActiveSelectionSet; each forwards to its own host member.
        public virtual IBraratiaSelectionSet PickfirstSelectionSet
        {
            get
            {
                return this.remoteObject.PickfirstSelectionSet;
            }
        }
        
        public virtual IBraratiaLayers Layers
        {
            get
            {
                return this.remoteObject.Layers;
            }
        }
        
        public virtual IBraratiaLinetypes Linetypes
        {
            get
            {
                return this.remoteObject.Linetypes;
            }
        }
        
        public virtual IBraratiaRegisteredApplications RegisteredApplications
        {
            get
            {
                return this.remoteObject.RegisteredApplications;
            }
        }
        
        public virtual IBraratiaSelectionSets SelectionSets
        {
            get
            {
                return this.remoteObject.SelectionSets;
            }
        }
        
        public virtual IBraratiaTextStyles TextStyles
        {
            get
            {
                return this.remoteObject.TextStyles;
            }
        }
        
        public virtual IBraratiaUserCoordSystems UserCoordinateSystems
        {
            get
            {
                return this.remoteObject.UserCoordinateSystems;
            }
        }
        
        public virtual IBraratiaViewports Viewports
        {
            get
            {
                return this.remoteObject.Viewports;
            }
        }
        
        public virtual IBraratiaViews Views
        {
            get
            {
                return this.remoteObject.Views;
            }
        }
        
        public virtual IBraratiaModelSpace ModelSpace
        {
            get
            {
                return this.remoteObject.ModelSpace;
            }
        }
        
        public virtual IBraratiaPaperSpace PaperSpace
        {
            get
            {
                return this.remoteObject.PaperSpace;
            }
        }
        
        // Returns the host's application object, not a wrapper.
        public virtual IBraratiaApplication Application
        {
            get
            {
                return this.remoteObject.Application;
            }
        }
        
        // Returns the host's document collection that owns this document.
        public virtual IBraratiaDocuments Parent
        {
            get
            {
                return this.remoteObject.Parent;
            }
        }
        
        public virtual IBraratiaDocumentPreferences Preferences
        {
            get
            {
                return this.remoteObject.Preferences;
            }
        }
        
        // FullName, Name and Path are separate host reads; this class composes none of them from
        // the others.
        public virtual string FullName
        {
            get
            {
                return this.remoteObject.FullName;
            }
        }
        
        public virtual string Name
        {
            get
            {
                return this.remoteObject.Name;
            }
        }
        
        public virtual string Path
        {
            get
            {
                return this.remoteObject.Path;
            }
        }
        
        public virtual bool ReadOnly
        {
            get
            {
                return this.remoteObject.ReadOnly;
            }
        }
        
        // Reports whatever the host currently says; calling Save or Close through this wrapper
        // changes it only through the host.
        public virtual bool Saved
        {
            get
            {
                return this.remoteObject.Saved;
            }
        }
        
        // Boolean forwarded both ways; the wrapper keeps no state of its own that could drift from
        // the host.
        public virtual bool MSpace
        {
            get
            {
                return this.remoteObject.MSpace;
            }
            set
            {
                this.remoteObject.MSpace = value;
            }
        }
        
        public virtual bool SnapOn
        {
            get
            {
                return this.remoteObject.SnapOn;
            }
            set
            {
                this.remoteObject.SnapOn = value;
            }
        }
        
        // ElevationModelSpace and ElevationPaperSpace are separate double values, each forwarded
        // both ways unchanged.
        public virtual double ElevationModelSpace
        {
            get
            {
                return this.remoteObject.ElevationModelSpace;
            }
            set
            {
                this.remoteObject.ElevationModelSpace = value;
            }
        }
        
        public virtual double ElevationPaperSpace
        {
            get
            {
                return this.remoteObject.ElevationPaperSpace;
            }
            set
            {
                this.remoteObject.ElevationPaperSpace = value;
            }
        }
        
        // Settable point collection; the assigned object is handed to the host as given.
        public virtual IBraratiaPoints Limits
        {
            get
            {
                return this.remoteObject.Limits;
            }
            set
            {
                this.remoteObject.Limits = value;
            }
        }
        
        public virtual IBraratiaUtility Utility
        {
            get
            {
                return this.remoteObject.Utility;
            }
        }
        
        // Assigning a layout here goes straight to the host.
        public virtual IBraratiaLayout ActiveLayout
        {
            get
            {
                return this.remoteObject.ActiveLayout;
            }
            set
            {
                this.remoteObject.ActiveLayout = value;
            }
        }
        
        public virtual IBraratiaLayouts Layouts
        {
            get
            {
                return this.remoteObject.Layouts;
            }
        }
        
        public virtual IBraratiaPlotConfigurations PlotConfigurations
        {
            get
            {
                return this.remoteObject.PlotConfigurations;
            }
        }

        public virtual IBraratiaDictionaries Dictionaries
        {
            get
            {
                return this.remoteObject.Dictionaries;
            }
        }
        
        public virtual IBraratiaGroups Groups
        {
            get
            {
                return this.remoteObject.Groups;
            }
        }
        
        // ActivePViewport and ActiveViewport are separate host members with different interface
        // types.
        public virtual IBraratiaPViewport ActivePViewport
        {
            get
            {
                return this.remoteObject.ActivePViewport;
            }
            set
            {
                this.remoteObject.ActivePViewport = value;
            }
        }
        
        public virtual IBraratiaPViewports PViewports
        {
            get
            {
                return this.remoteObject.PViewports;
            }
        }
        
        public virtual IBraratiaFileDependencies FileDependencies
        {
            get
            {
                return this.remoteObject.FileDependencies;
            }
        }
        
        // Like the other methods below, goes through RemoteObject, the same field the properties
        // read, so it also needs a successful Initialize first.
        public virtual void Activate()
        {
            this.RemoteObject.Activate();
        }
        
        // Passes the flag through unchanged; what auditing does with it is up to the host.
        public virtual void AuditInfo(bool FixError)
        {
            this.RemoteObject.AuditInfo(FixError);
        }
        
        // StartUndoMark and EndUndoMark are forwarded independently; this class does not track or
        // enforce that they are paired.
        public virtual void StartUndoMark()
        {
            this.RemoteObject.StartUndoMark();
        }
        
        public virtual void EndUndoMark()
        {
            this.RemoteObject.EndUndoMark();
        }
        
        // String parameters marked BStr are marshaled as COM BSTR values. The
        // DefaultParameterValue attributes record defaults in metadata; for SaveChanges that
        // default is true.
        public virtual void Close([System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool SaveChanges, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] string File)
        {
            this.RemoteObject.Close(SaveChanges, File);
        }
        
        // SelectionSet is marshaled as an interface pointer and has a recorded default of null.
        public virtual void Export([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Extension, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] IBraratiaSelectionSet SelectionSet)
        {
            this.RemoteObject.Export(FileName, Extension, SelectionSet);
        }
        
        // ScaleFactor has a recorded default of 1, and InsertionPoint a recorded default of null.
        public virtual void Import([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] IBraratiaPoint InsertionPoint, [System.Runtime.InteropServices.DefaultParameterValueAttribute(1d)] double ScaleFactor)
        {
            this.RemoteObject.Import(FileName, InsertionPoint, ScaleFactor);
        }
        
        // Forwards with no arguments; the new window is created by the host.
        public virtual void NewWindow()
        {
            this.RemoteObject.NewWindow();
        }
        
        // The copy count is a short with a recorded default of 1.
        public virtual void PrintDrawing([System.Runtime.InteropServices.DefaultParameterValueAttribute(((short)(1)))] short nCopies)
        {
            this.RemoteObject.PrintDrawing(nCopies);
        }
        
        public virtual void PrintPreview()
        {
            this.RemoteObject.PrintPreview();
        }
        
        public virtual void Save()
        {
            this.RemoteObject.Save();
        }
        
        // The default save format is recorded in metadata as an enum member; the chosen value is
        // passed to the host unchanged.
        public virtual void SaveAs([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string SaveFile, [System.Runtime.InteropServices.DefaultParameterValueAttribute(IcSaveAsType.vic2013_dwg)] IcSaveAsType SaveAsType)
        {
            this.RemoteObject.SaveAs(SaveFile, SaveAsType);
        }
        
        // SelectionSet has no default, while Origin has a recorded default of null.
        public virtual void WBlock([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaSelectionSet SelectionSet, [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] IBraratiaPoint Origin)
        {
            this.RemoteObject.WBlock(FileName, SelectionSet, Origin);
        }
        
        // Returns the host's value boxed as object; callers must cast it to the expected type.
        public virtual object GetVariable([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Name)
        {
            return this.RemoteObject.GetVariable(Name);
        }
        
        // Value is passed as object, so the host decides which types it accepts.
        public virtual void SetVariable([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Name, object Value)
        {
            this.RemoteObject.SetVariable(Name, Value);
        }
        
        // Same shape as GetVariable, but forwards to the host's separate Lisp variable accessor.
        public virtual object GetLispVariable([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Name)
        {
            return this.RemoteObject.GetLispVariable(Name);
        }
        
        // Forwards to the host's Lisp variable setter with the value passed as object.
        public virtual void SetLispVariable([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Name, object Value)
        {
            this.RemoteObject.SetLispVariable(Name, Value);
        }
        
        // The return value is marshaled as an IDispatch interface.
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)]
        public virtual object HandleToObject([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Handle)
        {
            return this.RemoteObject.HandleToObject(Handle);
        }
        
        // ObjectIdToObject and ObjectIdToObject32 take the same uint argument but forward to
        // separate host methods.
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)]
        public virtual object ObjectIdToObject(uint ObjectID)
        {
            return this.RemoteObject.ObjectIdToObject(ObjectID);
        }
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IDispatch)]
        public virtual object ObjectIdToObject32(uint ObjectID)
        {
            return this.RemoteObject.ObjectIdToObject32(ObjectID);
        }
        
        // Forwards with no arguments; which items are purged is decided by the host.
        public virtual void PurgeAll()
        {
            this.RemoteObject.PurgeAll();
        }
        
        // Viewports has a recorded default that selects the active viewport, passed on unchanged.
        public virtual void Regen([System.Runtime.InteropServices.DefaultParameterValueAttribute(WhichViewport.vicActiveViewport)] WhichViewport Viewports)
        {
            this.RemoteObject.Regen(Viewports);
        }
        
        // The file name is passed to the host as a BSTR without checks.
        public virtual void LoadShapeFile([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string FileName)
        {
            this.RemoteObject.LoadShapeFile(FileName);
        }
        
        // The command string is forwarded verbatim, with no parsing or escaping here.
        public virtual void SendCommand([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string command)
        {
            this.RemoteObject.SendCommand(command);
        }
        
        // Returns the host's document interface for the new document, not a DocumentEntryPoint
        // wrapper around it.
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual IBraratiaDocument New([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string TemplateFileName)
        {
            return this.RemoteObject.New(TemplateFileName);
        }
        
        // Both arguments and the result are untyped objects passed through as given.
        public virtual object CopyObjects(object Objects, object Owner)
        {
            return this.RemoteObject.CopyObjects(Objects, Owner);
        }
        
        // Every event below follows the same pattern. If the document is present, the handler is
        // attached to the host's event interface at once. Otherwise a closure is queued that does
        // the same when InitializeDelayedEvents runs.
        public event BeginSaveEventHandler BeginSave
        {
            // The add and remove accessors of each event carry the same identifier, which pairs
            // them for the host event mechanism.
            [HostEventAttribute(4, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                // The field is tested at the moment of each call, so handlers added after
                // Initialize skip the queue entirely.
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginSave += value;
                }
                else
                {
                    // The closure captures the handler and reads remoteObject only when it runs,
                    // by which point Initialize has set it.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginSave += value;
                    });
                }
            }
            // Removal is handled the same way as addition. A remove issued before Initialize is
            // queued after any earlier add of the same handler, so replay attaches and then
            // detaches it.
            [HostEventAttribute(4, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginSave -= value;
                }
                else
                {
                    // Queuing removes instead of dropping them keeps the replay in the exact order
                    // the caller issued add and remove calls.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginSave -= value;
                    });
                }
            }
        }
        
        // Has its own identifier, distinct from BeginSave, on both accessors.
        public event EndSaveEventHandler EndSave
        {
            [HostEventAttribute(5, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).EndSave += value;
                }
                else
                {
                    // Adding the same handler twice before Initialize queues two closures, so
                    // replay attaches it twice.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).EndSave += value;
                    });
                }
            }
            [HostEventAttribute(5, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).EndSave -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).EndSave -= value;
                    });
                }
            }
        }
        
        // Command start notifications use the same add-or-queue logic.
        public event BeginCommandEventHandler BeginCommand
        {
            [HostEventAttribute(6, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginCommand += value;
                }
                else
                {
                    // Queued closures from all events share one list, so subscriptions across
                    // different events replay in their original relative order.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginCommand += value;
                    });
                }
            }
            [HostEventAttribute(6, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginCommand -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginCommand -= value;
                    });
                }
            }
        }
        
        // Once Initialize has run, both accessors act on the host immediately.
        public event EndCommandEventHandler EndCommand
        {
            [HostEventAttribute(7, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).EndCommand += value;
                }
                else
                {
                    // Deferred subscription for command end; it runs during
                    // InitializeDelayedEvents.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).EndCommand += value;
                    });
                }
            }
            [HostEventAttribute(7, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).EndCommand -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).EndCommand -= value;
                    });
                }
            }
        }
        
        // The document is cast to _EBraratiaDocument on each access. If the host object does not
        // implement it, the cast throws InvalidCastException, either here or during replay.
        public event BeginLispEventHandler BeginLisp
        {
            [HostEventAttribute(8, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginLisp += value;
                }
                else
                {
                    // Each queued closure keeps the handler alive until the list is cleared after
                    // replay.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginLisp += value;
                    });
                }
            }
            [HostEventAttribute(8, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginLisp -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginLisp -= value;
                    });
                }
            }
        }
        
        // Follows the deferred pattern; removal after Initialize detaches at once.
        public event EndLispEventHandler EndLisp
        {
            [HostEventAttribute(9, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).EndLisp += value;
                }
                else
                {
                    // Deferred subscription for the Lisp end event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).EndLisp += value;
                    });
                }
            }
            [HostEventAttribute(9, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).EndLisp -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).EndLisp -= value;
                    });
                }
            }
        }
        
        // Each cancellation handler is queued or attached according to whether the document is
        // already set.
        public event LispCanceledEventHandler LispCanceled
        {
            [HostEventAttribute(10, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).LispCanceled += value;
                }
                else
                {
                    // Deferred subscription for the cancellation event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).LispCanceled += value;
                    });
                }
            }
            [HostEventAttribute(10, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).LispCanceled -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).LispCanceled -= value;
                    });
                }
            }
        }
        
        // Selection change handlers are attached through the host event interface, not stored in
        // this class.
        public event SelectionChangedEventHandler SelectionChanged
        {
            [HostEventAttribute(11, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).SelectionChanged += value;
                }
                else
                {
                    // Deferred subscription for selection changes.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).SelectionChanged += value;
                    });
                }
            }
            [HostEventAttribute(11, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).SelectionChanged -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).SelectionChanged -= value;
                    });
                }
            }
        }
        
        // This event is separate from the Activate method, which only forwards a call to the host.
        public event OnActivateEventHandler OnActivate
        {
            [HostEventAttribute(12, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).OnActivate += value;
                }
                else
                {
                    // Deferred subscription for the activation event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).OnActivate += value;
                    });
                }
            }
            [HostEventAttribute(12, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).OnActivate -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).OnActivate -= value;
                    });
                }
            }
        }
        
        // Each event's own identifier is used on both of its accessors.
        public event DeactivateEventHandler Deactivate
        {
            [HostEventAttribute(13, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).Deactivate += value;
                }
                else
                {
                    // Deferred subscription for the deactivation event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).Deactivate += value;
                    });
                }
            }
            [HostEventAttribute(13, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).Deactivate -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).Deactivate -= value;
                    });
                }
            }
        }
        
        // Right-click handlers go straight to the host once the document is set.
        public event BeginRightClickEventHandler BeginRightClick
        {
            [HostEventAttribute(14, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginRightClick += value;
                }
                else
                {
                    // Deferred subscription for the right-click event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginRightClick += value;
                    });
                }
            }
            [HostEventAttribute(14, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginRightClick -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginRightClick -= value;
                    });
                }
            }
        }
        
        // Double-click handlers follow the same rules.
        public event BeginDoubleClickEventHandler BeginDoubleClick
        {
            [HostEventAttribute(15, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginDoubleClick += value;
                }
                else
                {
                    // Deferred subscription for the double-click event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginDoubleClick += value;
                    });
                }
            }
            [HostEventAttribute(15, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginDoubleClick -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginDoubleClick -= value;
                    });
                }
            }
        }
        
        // Plot start handlers follow the shared add-or-queue logic.
        public event BeginPlotEventHandler BeginPlot
        {
            [HostEventAttribute(20, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginPlot += value;
                }
                else
                {
                    // Deferred subscription for the plot start event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginPlot += value;
                    });
                }
            }
            [HostEventAttribute(20, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginPlot -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginPlot -= value;
                    });
                }
            }
        }
        
        // Plot end handlers follow the same logic.
        public event EndPlotEventHandler EndPlot
        {
            [HostEventAttribute(21, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).EndPlot += value;
                }
                else
                {
                    // Deferred subscription for the plot end event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).EndPlot += value;
                    });
                }
            }
            [HostEventAttribute(21, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).EndPlot -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).EndPlot -= value;
                    });
                }
            }
        }
        
        // Handlers for window moves and resizes are attached or queued as for the other events.
        public event WindowMovedOrResizedEventHandler WindowMovedOrResized
        {
            [HostEventAttribute(22, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).WindowMovedOrResized += value;
                }
                else
                {
                    // Deferred subscription for the move or resize event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).WindowMovedOrResized += value;
                    });
                }
            }
            [HostEventAttribute(22, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).WindowMovedOrResized -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).WindowMovedOrResized -= value;
                    });
                }
            }
        }
        
        // Window change handlers use the same pattern.
        public event WindowChangedEventHandler WindowChanged
        {
            [HostEventAttribute(23, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).WindowChanged += value;
                }
                else
                {
                    // Deferred subscription for the window change event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).WindowChanged += value;
                    });
                }
            }
            [HostEventAttribute(23, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).WindowChanged -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).WindowChanged -= value;
                    });
                }
            }
        }
        
        // BeginClose and BeginDocClose are separate host events, each with its own identifier.
        public event BeginCloseEventHandler BeginClose
        {
            [HostEventAttribute(24, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginClose += value;
                }
                else
                {
                    // Deferred subscription for BeginClose.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginClose += value;
                    });
                }
            }
            [HostEventAttribute(24, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginClose -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginClose -= value;
                    });
                }
            }
        }
        
        // Document close handlers attach or queue exactly like the others.
        public event BeginDocCloseEventHandler BeginDocClose
        {
            [HostEventAttribute(25, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginDocClose += value;
                }
                else
                {
                    // Deferred subscription for BeginDocClose.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginDocClose += value;
                    });
                }
            }
            [HostEventAttribute(25, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).BeginDocClose -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).BeginDocClose -= value;
                    });
                }
            }
        }
        
        // Layout switch handlers are subscribed through the same cast and queue.
        public event LayoutSwitchedEventHandler LayoutSwitched
        {
            [HostEventAttribute(17, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).LayoutSwitched += value;
                }
                else
                {
                    // Deferred subscription for the layout switch event.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).LayoutSwitched += value;
                    });
                }
            }
            [HostEventAttribute(17, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).LayoutSwitched -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).LayoutSwitched -= value;
                    });
                }
            }
        }
        
        // Handlers for added objects use the shared pattern.
        public event ObjectAddedEventHandler ObjectAdded
        {
            [HostEventAttribute(27, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).ObjectAdded += value;
                }
                else
                {
                    // Deferred subscription for ObjectAdded.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).ObjectAdded += value;
                    });
                }
            }
            [HostEventAttribute(27, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).ObjectAdded -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).ObjectAdded -= value;
                    });
                }
            }
        }
        
        // Handlers for modified objects use the shared pattern.
        public event ObjectModifiedEventHandler ObjectModified
        {
            [HostEventAttribute(28, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).ObjectModified += value;
                }
                else
                {
                    // Deferred subscription for ObjectModified.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).ObjectModified += value;
                    });
                }
            }
            [HostEventAttribute(28, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).ObjectModified -= value;
                }
                else
                {
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).ObjectModified -= value;
                    });
                }
            }
        }
        
        // Handlers for erased objects use the same pattern; as with every event here, nothing
        // detaches them on shutdown.
        public event ObjectErasedEventHandler ObjectErased
        {
            [HostEventAttribute(29, HostEventMethodType=HostEventMethodType.AddHandler)]
            add
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).ObjectErased += value;
                }
                else
                {
                    // Deferred subscription for ObjectErased, replayed with the rest once
                    // Initialize succeeds.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).ObjectErased += value;
                    });
                }
            }
            [HostEventAttribute(29, HostEventMethodType=HostEventMethodType.RemoveHandler)]
            remove
            {
                if ((this.remoteObject != null))
                {
                    ((_EBraratiaDocument)(this.remoteObject)).ObjectErased -= value;
                }
                else
                {
                    // A queued remove for this event runs in order with the rest of the list and
                    // is then cleared with it.
                    this.GetDelayedEventsList().Add(delegate
                    {
                        ((_EBraratiaDocument)(this.remoteObject)).ObjectErased -= value;
                    });
                }
            }
        }
    }
}
