/*
 * Wraps a host-supplied Application object so add-in code can reach its properties, methods and
 * workspace events through one entry point. The host drives it through IEntryPoint: Initialize
 * takes an IHostItemProvider and an IHostTypeProvider from the service provider, asks the provider
 * for the Application object, stores it in remoteObject and the protected Application field, then
 * replays any event subscriptions queued before that moment. The other IEntryPoint calls route to
 * protected virtual hooks that subclasses override. Event add and remove accessors attach directly
 * once remoteObject exists and otherwise queue a closure in delayedEventsList, which Initialize
 * runs in order and then clears. The forwarding properties and methods read remoteObject without a
 * null check, so they throw NullReferenceException if used before Initialize has stored it.
 */
using System;
using System.AddIn.Pipeline;
using System.Collections.Generic;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa {
    /// <summary>
    /// Marks the class as an add-in base for the System.AddIn pipeline that can be activated as
    /// IEntryPoint. Only IExtendedEntryPoint appears in the base list, so the explicit IEntryPoint
    /// members below compile only because that interface inherits IEntryPoint.
    /// </summary>
    [AddInBase(
        ActivatableAs=new Type[]{typeof(IEntryPoint)})]
    public class ApplicationEntryPoint : IExtendedEntryPoint {
        // Parameterless void callback type for the deferred subscription closures; each queued
        // instance performs exactly one += or -= against the remote object when it runs.
        private delegate void MethodInvokerNoArg ();
        // The host's Application object, assigned in IEntryPoint.Initialize through an as-cast. It
        // stays null until then, or when the host returns something that is not an Application.
        // Every event accessor tests this field, not the protected Application field, to choose
        // between attaching directly and queuing.
        private Application remoteObject;
        // Kept from Initialize so GetHostObject can ask the same provider for further objects
        // later; it is null until Initialize runs, which GetHostObject checks explicitly.
        private IHostItemProvider providerHost;
        // Subscription actions requested while remoteObject was still null, kept in call order.
        // Created lazily by GetDelayedEventsList, so the field is null until the first queued
        // action or until Initialize replays the queue.
        private List<MethodInvokerNoArg> delayedEventsList;
        // Static, so one value is shared by every instance of this class and its subclasses in the
        // app domain. The RemoteType setter writes it only while it is null, so the runtime type
        // recorded by the first successful Initialize is the one kept.
        private static Type remoteType;
        // Protected copy of the remote object for subclasses, assigned in Initialize before the
        // null check, so it is null as well when that check throws. Reassigning it in a subclass
        // does not redirect any forwarding member or event accessor, because those all go through
        // remoteObject.
        protected Application Application;
        // Empty hook reached through the explicit IEntryPoint.InitializeDataBindings
        // implementation; a subclass overrides it to run its own work at that stage.
        protected virtual void InitializeDataBindings () {
        }
        // Empty hook reached through the explicit IEntryPoint.FinishInitialization implementation;
        // overriding it is the only way a subclass takes part in that call.
        protected virtual void FinishInitialization () {
        }
        // Empty hook reached through the explicit IEntryPoint.OnShutdown implementation.
        protected virtual void OnShutdown () {
        }
        // Second argument to the host's GetHostObject call in Initialize, paired with PrimaryType;
        // a subclass overrides it to request a different host object of the same type. Initialize
        // reads it before remoteObject is assigned, so an override must not use any forwarding
        // member of this class.
        protected virtual string PrimaryCookie {
            get { return ""; }
        }
        // Type requested from the host in Initialize; the returned object is cast to this same
        // type with as, so a mismatch leaves remoteObject null and leads to the exception there.
        private Type PrimaryType {
            get { return typeof(Application); }
        }
        // Private accessor used by the forwarding methods further down; it adds no null check, so
        // those methods throw NullReferenceException when called before Initialize.
        private Application RemoteObject {
            get { return remoteObject; }
            set { remoteObject = value; }
        }
        // First-write-wins setter: if two entry points initialize in turn, the second assignment
        // finds remoteType already set and is ignored. The getter returns the shared static, which
        // may have been recorded by another instance.
        private Type RemoteType {
            get { return remoteType; }
            set {
                if ((remoteType == null)) {
                    remoteType = value;
                }
            }
        }
        // Explicit interface members are reachable only through an IEntryPoint reference, so the
        // host calls these while subclasses change behaviour by overriding the protected virtual
        // methods of the same names.
        void IEntryPoint.FinishInitialization () {
            this.FinishInitialization();
        }
        // Order matters: the provider must be fetched before GetHostObject, remoteObject must be
        // set before the delayed events run because each queued closure dereferences it, and the
        // replay comes last so handlers attach to the object just stored. If the service provider
        // offers no IHostItemProvider, GetService yields null and the GetHostObject call throws
        // NullReferenceException before remoteObject is assigned.
        void IEntryPoint.Initialize (IServiceProvider serviceProvider) {
            this.providerHost = ((IHostItemProvider)(serviceProvider.GetService(typeof(IHostItemProvider))));
            // Assigns a static member of ProxyHelper, so the value is shared across the app domain
            // and each entry point that initializes overwrites it with its own provider's
            // IHostTypeProvider, which is null if the service provider offers none.
            Microsoft.VisualStudio.Tools.Applications.ProxyServices.Helper.ProxyHelper.hostTypeProvider = ((IHostTypeProvider)(serviceProvider.GetService(typeof(IHostTypeProvider))));
            // The as-cast returns null instead of throwing when the host object is not an
            // Application, and the check below turns that null into a plain Exception.
            this.remoteObject = (this.providerHost.GetHostObject(this.PrimaryType, this.PrimaryCookie) as Application);
            this.Application = remoteObject;
            if ((this.remoteObject == null)) {
                // Thrown after Application has been set, so a caught failure leaves both fields
                // null, the static RemoteType untouched and every queued subscription still
                // waiting in the list.
                throw new Exception("Failed to get host object during Entry Point creation");
            }
            // GetType gives the runtime type of the host object, which may be a subtype of
            // Application; it is recorded only if no entry point has recorded one yet.
            this.RemoteType = this.RemoteObject.GetType();
            // Runs last so each queued closure finds remoteObject already set when it executes.
            this.InitializeDelayedEvents();
        }
        void IEntryPoint.InitializeDataBindings () {
            this.InitializeDataBindings();
        }
        // Only forwards to the virtual hook; handlers attached to the remote object earlier are
        // not detached here, so an override that needs them gone must remove them itself.
        void IEntryPoint.OnShutdown () {
            this.OnShutdown();
        }
        // Returns the entry point itself rather than the remote object, so a caller holding an
        // IExtendedEntryPoint gets this wrapper with its forwarding members and events.
        Object IExtendedEntryPoint.GetEntryPointObject ()
        {
            return this;
        }

        // Lazily creates the queue and returns it, so the result is never null; every queuing
        // accessor and the replay go through here rather than reading the field.
        // DebuggerNonUserCode makes the debugger step over it, and EditorBrowsable Never hides it
        // from editor completion lists.
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private List<MethodInvokerNoArg> GetDelayedEventsList() {
            if ((this.delayedEventsList == null)) {
                this.delayedEventsList = new List<MethodInvokerNoArg>();
            }
            return this.delayedEventsList;
        }
        // Runs the queued closures in insertion order, then empties the list so a repeated call
        // does not replay them. Example: add h, remove h, add h before Initialize replay as
        // attach, detach, attach, leaving h attached once. If a closure throws, for instance
        // because the remote object cannot be cast to _BraratiaWorkspaceEvents, the loop stops,
        // Clear is skipped and the exception leaves Initialize.
        private void InitializeDelayedEvents() {
            if ((this.GetDelayedEventsList() != null)) {
                foreach (MethodInvokerNoArg x in this.GetDelayedEventsList()) {
                    x();
                }
                this.GetDelayedEventsList().Clear();
            }
        }
        // Fetches further host objects by type name and cookie through the provider kept from
        // Initialize, returning them as Object without any cast. Type.GetType resolves an
        // assembly-qualified name, or a name found in the calling assembly or mscorlib, and
        // returns null when it cannot resolve it; that null is passed to the provider unchanged.
        public Object GetHostObject (String primaryType, String primaryCookie)
        {
            // Calling this before IEntryPoint.Initialize lands here and throws
            // NullReferenceException carrying a message, rather than failing on the provider call
            // below.
            if ((this.providerHost == null)) {
                throw new NullReferenceException("HostItemProvider is not initialized");
            }
            return this.providerHost.GetHostObject(System.Type.GetType(primaryType), primaryCookie);
        }
        // Both accessors go to the remote object on every access; nothing is cached in this
        // wrapper, so each read asks the remote object again.
        public virtual IBraratiaDocument ActiveDocument {
            get {
                return remoteObject.ActiveDocument;
            }
            set {
                remoteObject.ActiveDocument = value;
            }
        }
        // Getter only; this wrapper offers no way to assign the active window.
        public virtual IBraratiaWindow ActiveWindow {
            get {
                return remoteObject.ActiveWindow;
            }
        }
        public virtual string Caption {
            get {
                return remoteObject.Caption;
            }
        }
        // The setter passes the string on unchanged, null included; any validation is left to the
        // remote object.
        public virtual string DefaultFilePath {
            get {
                return remoteObject.DefaultFilePath;
            }
            set {
                remoteObject.DefaultFilePath = value;
            }
        }
        // Returned as obtained from the remote object; the wrapper adds no filtering or wrapping
        // of its own.
        public virtual IBraratiaDocuments Documents {
            get {
                return remoteObject.Documents;
            }
        }
        public virtual string FullName {
            get {
                return remoteObject.FullName;
            }
        }
        // Height, Width, WindowLeft and WindowTop each forward an int in both directions with no
        // range check here, so negative or oversized values reach the remote object as given.
        public virtual int Height {
            get {
                return remoteObject.Height;
            }
            set {
                remoteObject.Height = value;
            }
        }
        // LocaleID and ProcessID are getter-only here and read the remote object on each access.
        public virtual int LocaleID {
            get {
                return remoteObject.LocaleID;
            }
        }
        public virtual int ProcessID {
            get {
                return remoteObject.ProcessID;
            }
        }
        public virtual int WindowLeft {
            get {
                return remoteObject.WindowLeft;
            }
            set {
                remoteObject.WindowLeft = value;
            }
        }
        public virtual IBraratiaLibrary Library {
            get {
                return remoteObject.Library;
            }
        }
        public virtual string Name {
            get {
                return remoteObject.Name;
            }
        }
        // Returns whatever the remote object reports as its parent; that result is typed
        // IBraratiaApplication and is not this entry point, so it lacks this wrapper's events and
        // virtual overrides.
        public virtual IBraratiaApplication Parent {
            get {
                return remoteObject.Parent;
            }
        }
        public virtual string Path {
            get {
                return remoteObject.Path;
            }
        }
        public virtual IBraratiaPlotManager PlotManager {
            get {
                return remoteObject.PlotManager;
            }
        }
        public virtual IBraratiaApplicationPreferences Preferences {
            get {
                return remoteObject.Preferences;
            }
        }
        // StatusBar is read and written through the remote object with no local copy, so a value
        // set here is not kept by the wrapper.
        public virtual string StatusBar {
            get {
                return remoteObject.StatusBar;
            }
            set {
                remoteObject.StatusBar = value;
            }
        }
        public virtual int WindowTop {
            get {
                return remoteObject.WindowTop;
            }
            set {
                remoteObject.WindowTop = value;
            }
        }
        // Typed as object, so callers must cast the result themselves.
        public virtual object VBE {
            get {
                return remoteObject.VBE;
            }
        }
        public virtual string Version {
            get {
                return remoteObject.Version;
            }
        }
        // Setting Visible forwards the bool directly; the wrapper keeps no record of the last
        // value it set.
        public virtual bool Visible {
            get {
                return remoteObject.Visible;
            }
            set {
                remoteObject.Visible = value;
            }
        }
        public virtual int Width {
            get {
                return remoteObject.Width;
            }
            set {
                remoteObject.Width = value;
            }
        }
        public virtual IBraratiaWindows Windows {
            get {
                return remoteObject.Windows;
            }
        }
        public virtual IBraratiaWorkspace Workspace {
            get {
                return remoteObject.Workspace;
            }
        }
        public virtual IBraratiaPreferences AllPreferences {
            get {
                return remoteObject.AllPreferences;
            }
        }
        // The global:: prefix names the namespace-level WindowState type, so it cannot be confused
        // with the property of the same name being declared here.
        public virtual global::LanlaZa.WindowState WindowState {
            get {
                return remoteObject.WindowState;
            }
            set {
                remoteObject.WindowState = value;
            }
        }
        public virtual int HWND {
            get {
                return remoteObject.HWND;
            }
        }
        public virtual IICadUIObject UIObject {
            get {
                return remoteObject.UIObject;
            }
        }
        public virtual string StartCommand {
            get {
                return remoteObject.StartCommand;
            }
        }
        // FunctionPointer is an Object passed through without inspection. The BStr marshaling on
        // FunctionName applies only when this method is called through COM interop; managed
        // callers pass an ordinary string.
        public virtual void DefineFunction ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String FunctionName, Object FunctionPointer) {
            RemoteObject.DefineFunction(FunctionName, FunctionPointer);
        }
        // Pairs with DefineFunction by the same FunctionName string; the wrapper adds no
        // bookkeeping of defined names, so IsFunctionLoaded further down is the way to query the
        // remote side.
        public virtual void UndefineFunction ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String FunctionName) {
            RemoteObject.UndefineFunction(FunctionName);
        }
        // The DefaultParameterValue attributes record default values for HelpTopic and HelpCommand
        // in metadata; whatever the caller passes is forwarded unchanged.
        public virtual void Help ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String HelpFile, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.DefaultParameterValueAttribute("")] String HelpTopic, [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] Int32 HelpCommand) {
            RemoteObject.Help(HelpFile, HelpTopic, HelpCommand);
        }
        // Forwards directly; remoteObject is not cleared afterwards, so later calls through this
        // wrapper still go to the same remote object.
        public virtual void Quit() {
            RemoteObject.Quit();
        }
        // Returns whatever Object the remote call yields, uncast.
        public virtual Object ListSDS() {
            return RemoteObject.ListSDS();
        }
        // LoadSDS and UnloadSDS each forward one ApplicationName string unchanged; the wrapper
        // keeps no list of what is loaded, so ListSDS is the way to ask.
        public virtual void LoadSDS ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String ApplicationName) {
            RemoteObject.LoadSDS(ApplicationName);
        }
        public virtual void UnloadSDS ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String ApplicationName) {
            RemoteObject.UnloadSDS(ApplicationName);
        }
        public virtual void LoadLISP ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String ApplicationName) {
            RemoteObject.LoadLISP(ApplicationName);
        }
        // Returns nothing, whereas RunCommandS further down forwards a command string the same way
        // but passes back the remote bool result.
        public virtual void RunCommand ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String command) {
            RemoteObject.RunCommand(command);
        }
        public virtual void RunScript ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String ScriptName) {
            RemoteObject.RunScript(ScriptName);
        }
        // The IDispatch return marshaling affects only COM callers; managed callers receive the
        // Object exactly as the remote call returns it.
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual Object GetInterfaceObject ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String ProgID) {
            return RemoteObject.GetInterfaceObject(ProgID);
        }
        public virtual bool IsFunctionLoaded ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String FunctionName) {
            return RemoteObject.IsFunctionLoaded(FunctionName);
        }
        public virtual void ZoomExtents() {
            RemoteObject.ZoomExtents();
        }
        // The two corner points are passed in the order given; this wrapper does not check their
        // relative positions.
        public virtual void ZoomWindow ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint pLowerLeft, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint pUpperRight) {
            RemoteObject.ZoomWindow(pLowerLeft, pUpperRight);
        }
        // Magnify is forwarded as given, including zero or negative values, with no check in this
        // wrapper.
        public virtual void ZoomCenter ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaPoint pCenter, Double Magnify) {
            RemoteObject.ZoomCenter(pCenter, Magnify);
        }
        public virtual void ZoomPickWindow() {
            RemoteObject.ZoomPickWindow();
        }
        public virtual void ZoomAll() {
            RemoteObject.ZoomAll();
        }
        // Passes back the remote bool result unchanged.
        public virtual bool RunCommandS ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String command) {
            return RemoteObject.RunCommandS(command);
        }
        // The parameter named Type shadows System.Type inside this method, so any code added here
        // must write System.Type to mean the class.
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual String GetPath (PathType Type) {
            return RemoteObject.GetPath(Type);
        }
        // Likewise the parameter Path hides this class's Path property inside the method;
        // this.Path reaches the property.
        public virtual void SetPath (PathType Type, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] String Path) {
            RemoteObject.SetPath(Type, Path);
        }
        // Scale and ScaleType are forwarded together with no local validation.
        public virtual void ZoomScaled (Double Scale, ZoomScale ScaleType) {
            RemoteObject.ZoomScaled(Scale, ScaleType);
        }
        public virtual void ZoomPrevious() {
            RemoteObject.ZoomPrevious();
        }
        public virtual void Update() {
            RemoteObject.Update();
        }
        // The public name differs from the remote method it calls, GetCADianState, so a search for
        // callers or implementations has to use both names.
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual IBraratiaState GetPelveLorState() {
            return RemoteObject.GetCADianState();
        }
        // pDbHandItem is passed by reference, so any value the remote call stores into it is what
        // the caller sees afterwards.
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual IBraratiaEntity CreateEntityWrap ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaDocument pDoc, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] Object pOwner, ref Object pDbHandItem) {
            return RemoteObject.CreateEntityWrap(pDoc, pOwner, ref pDbHandItem);
        }
        // Builds a point from three doubles on the remote side; points of this interface type are
        // what ZoomWindow and ZoomCenter accept.
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual IBraratiaPoint CreatePointInterface (Double x, Double y, Double z) {
            return RemoteObject.CreatePointInterface(x, y, z);
        }
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual IBraratiaLayerStateManager GetLayerStateManager() {
            return RemoteObject.GetLayerStateManager();
        }
        // Despite its accessor-style name this is an ordinary method taking a viewport argument
        // and returning the remote bool.
        public virtual bool get_StatusID ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IBraratiaViewport VportObj) {
            return RemoteObject.get_StatusID(VportObj);
        }
        // Each event follows one pattern: if remoteObject exists, cast it to
        // _BraratiaWorkspaceEvents and subscribe directly; otherwise queue a closure. The cast is
        // explicit, so a remote object lacking that interface throws InvalidCastException at
        // subscription or at replay. Each closure captures this and reads remoteObject only when
        // it runs, not when it is queued.
        public event NewEventHandler New {
            // Each event's add and remove accessors carry the same HostEvent number, and the
            // numbers are distinct across all events here; a new event declared this way has to
            // repeat that pairing.
            [HostEvent(2, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).New += value;
                }
                else {
                    // value is captured per call, so each queued closure attaches exactly the
                    // handler passed to that call.
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).New += value;
                    });
                }
            }
            [HostEvent(2, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).New -= value;
                }
                else {
                    // A removal is queued rather than dropped, so an add then remove before
                    // Initialize cancel out during replay instead of leaving the handler attached.
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).New -= value;
                    });
                }
            }
        }
        // Trace: a handler added to Open before Initialize is queued and attached during replay;
        // removing it after Initialize goes straight to the remote object, since remoteObject is
        // set by then.
        public event OpenEventHandler Open {
            [HostEvent(3, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Open += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Open += value;
                    });
                }
            }
            [HostEvent(3, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Open -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Open -= value;
                    });
                }
            }
        }
        // Trace: adding the same handler to Save twice before Initialize queues two closures, and
        // both run, so the remote Save event receives two += calls.
        public event SaveEventHandler Save {
            [HostEvent(4, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Save += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Save += value;
                    });
                }
            }
            [HostEvent(4, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Save -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Save -= value;
                    });
                }
            }
        }
        // Trace: a Close remove queued before an add replays in that same order, so the -= runs
        // first and the later += still attaches the handler.
        public event CloseEventHandler Close {
            [HostEvent(5, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Close += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Close += value;
                    });
                }
            }
            [HostEvent(5, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Close -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Close -= value;
                    });
                }
            }
        }
        // After a failed Initialize remoteObject stays null, so BeforeExit subscriptions keep
        // being queued; a later successful Initialize replays those together with the earlier
        // ones, in call order.
        public event BeforeExitEventHandler BeforeExit {
            [HostEvent(6, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeforeExit += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeforeExit += value;
                    });
                }
            }
            [HostEvent(6, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeforeExit -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeforeExit -= value;
                    });
                }
            }
        }
        // Once Initialize has replayed and cleared the queue, Exit subscriptions go straight to
        // the remote object and the list does not grow again.
        public event ExitEventHandler Exit {
            [HostEvent(7, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Exit += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Exit += value;
                    });
                }
            }
            [HostEvent(7, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Exit -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Exit -= value;
                    });
                }
            }
        }
        // A subclass that subscribes to AddinRun in its constructor always lands in the queue,
        // because Initialize can only be called on an already constructed object.
        public event AddinRunEventHandler AddinRun {
            [HostEvent(8, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).AddinRun += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).AddinRun += value;
                    });
                }
            }
            [HostEvent(8, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).AddinRun -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).AddinRun -= value;
                    });
                }
            }
        }
        public event ReinitializeEventHandler Reinitialize {
            [HostEvent(9, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Reinitialize += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Reinitialize += value;
                    });
                }
            }
            [HostEvent(9, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).Reinitialize -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).Reinitialize -= value;
                    });
                }
            }
        }
        // The handler type carries the _BraratiaWorkspaceEvents_ prefix, unlike SaveEventHandler
        // on Save; different delegate types do not convert to each other, so a delegate instance
        // made for one event cannot be passed to the other.
        public event _BraratiaWorkspaceEvents_BeginSaveEventHandler BeginSave {
            [HostEvent(10, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginSave += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginSave += value;
                    });
                }
            }
            [HostEvent(10, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginSave -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginSave -= value;
                    });
                }
            }
        }
        public event _BraratiaWorkspaceEvents_EndSaveEventHandler EndSave {
            [HostEvent(11, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndSave += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndSave += value;
                    });
                }
            }
            [HostEvent(11, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndSave -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndSave -= value;
                    });
                }
            }
        }
        // BeginCommand and EndCommand use separate handler types and separate HostEvent numbers,
        // 12 and 13, so a handler for both must be subscribed once to each.
        public event _BraratiaWorkspaceEvents_BeginCommandEventHandler BeginCommand {
            [HostEvent(12, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginCommand += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginCommand += value;
                    });
                }
            }
            [HostEvent(12, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginCommand -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginCommand -= value;
                    });
                }
            }
        }
        public event _BraratiaWorkspaceEvents_EndCommandEventHandler EndCommand {
            [HostEvent(13, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndCommand += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndCommand += value;
                    });
                }
            }
            [HostEvent(13, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndCommand -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndCommand -= value;
                    });
                }
            }
        }
        // BeginLisp, EndLisp and LispCanceled form a numbered run, 14 to 16, each queued or
        // attached on its own.
        public event _BraratiaWorkspaceEvents_BeginLispEventHandler BeginLisp {
            [HostEvent(14, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginLisp += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginLisp += value;
                    });
                }
            }
            [HostEvent(14, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginLisp -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginLisp -= value;
                    });
                }
            }
        }
        public event _BraratiaWorkspaceEvents_EndLispEventHandler EndLisp {
            [HostEvent(15, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndLisp += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndLisp += value;
                    });
                }
            }
            [HostEvent(15, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndLisp -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndLisp -= value;
                    });
                }
            }
        }
        public event _BraratiaWorkspaceEvents_LispCanceledEventHandler LispCanceled {
            [HostEvent(16, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).LispCanceled += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).LispCanceled += value;
                    });
                }
            }
            [HostEvent(16, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).LispCanceled -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).LispCanceled -= value;
                    });
                }
            }
        }
        // Its HostEvent number, 19, is out of sequence with the neighbouring declarations,
        // AppActivate 17 and AppDeactivate 18 following it; source order and these numbers are
        // independent here.
        public event SysVarChangedEventHandler SysVarChanged {
            [HostEvent(19, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).SysVarChanged += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).SysVarChanged += value;
                    });
                }
            }
            [HostEvent(19, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).SysVarChanged -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).SysVarChanged -= value;
                    });
                }
            }
        }
        public event AppActivateEventHandler AppActivate {
            [HostEvent(17, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).AppActivate += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).AppActivate += value;
                    });
                }
            }
            [HostEvent(17, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).AppActivate -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).AppActivate -= value;
                    });
                }
            }
        }
        public event AppDeactivateEventHandler AppDeactivate {
            [HostEvent(18, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).AppDeactivate += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).AppDeactivate += value;
                    });
                }
            }
            [HostEvent(18, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).AppDeactivate -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).AppDeactivate -= value;
                    });
                }
            }
        }
        // NewDrawing, numbered 20, is a separate event from New, numbered 2, with its own handler
        // type; subscribing to one does not subscribe to the other.
        public event NewDrawingEventHandler NewDrawing {
            [HostEvent(20, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).NewDrawing += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).NewDrawing += value;
                    });
                }
            }
            [HostEvent(20, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).NewDrawing -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).NewDrawing -= value;
                    });
                }
            }
        }
        // BeginPlot and EndPlot carry 27 and 28 though they are declared before BeginModal at 21.
        public event _BraratiaWorkspaceEvents_BeginPlotEventHandler BeginPlot {
            [HostEvent(27, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginPlot += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginPlot += value;
                    });
                }
            }
            [HostEvent(27, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginPlot -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginPlot -= value;
                    });
                }
            }
        }
        public event _BraratiaWorkspaceEvents_EndPlotEventHandler EndPlot {
            [HostEvent(28, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndPlot += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndPlot += value;
                    });
                }
            }
            [HostEvent(28, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndPlot -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndPlot -= value;
                    });
                }
            }
        }
        public event BeginModalEventHandler BeginModal {
            [HostEvent(21, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginModal += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginModal += value;
                    });
                }
            }
            [HostEvent(21, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginModal -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginModal -= value;
                    });
                }
            }
        }
        public event EndModalEventHandler EndModal {
            [HostEvent(22, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndModal += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndModal += value;
                    });
                }
            }
            [HostEvent(22, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndModal -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndModal -= value;
                    });
                }
            }
        }
        // BeginOpen and EndOpen, 25 and 26, are separate from Open at 3, and each keeps its own
        // queued entries before Initialize.
        public event BeginOpenEventHandler BeginOpen {
            [HostEvent(25, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginOpen += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginOpen += value;
                    });
                }
            }
            [HostEvent(25, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginOpen -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginOpen -= value;
                    });
                }
            }
        }
        public event EndOpenEventHandler EndOpen {
            [HostEvent(26, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndOpen += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndOpen += value;
                    });
                }
            }
            [HostEvent(26, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndOpen -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).EndOpen -= value;
                    });
                }
            }
        }
        // WindowMovedOrResized and WindowChanged take the prefixed handler types and numbers 29
        // and 30.
        public event _BraratiaWorkspaceEvents_WindowMovedOrResizedEventHandler WindowMovedOrResized {
            [HostEvent(29, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).WindowMovedOrResized += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).WindowMovedOrResized += value;
                    });
                }
            }
            [HostEvent(29, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).WindowMovedOrResized -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).WindowMovedOrResized -= value;
                    });
                }
            }
        }
        public event _BraratiaWorkspaceEvents_WindowChangedEventHandler WindowChanged {
            [HostEvent(30, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).WindowChanged += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).WindowChanged += value;
                    });
                }
            }
            [HostEvent(30, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).WindowChanged -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).WindowChanged -= value;
                    });
                }
            }
        }
        // BeginQuit, 23, is distinct from Quit, which is a forwarded method, and from BeforeExit
        // and Exit, 6 and 7.
        public event BeginQuitEventHandler BeginQuit {
            [HostEvent(23, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginQuit += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginQuit += value;
                    });
                }
            }
            [HostEvent(23, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginQuit -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginQuit -= value;
                    });
                }
            }
        }
        // BeginFileDrop carries 24, placed after BeginQuit in both number and position.
        public event BeginFileDropEventHandler BeginFileDrop {
            [HostEvent(24, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginFileDrop += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginFileDrop += value;
                    });
                }
            }
            [HostEvent(24, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginFileDrop -= value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).BeginFileDrop -= value;
                    });
                }
            }
        }
        // MouseHoverTooltip carries 31, the highest HostEvent number declared here.
        public event MouseHoverTooltipEventHandler MouseHoverTooltip {
            [HostEvent(31, HostEventMethodType=HostEventMethodType.Add)]
            add {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).MouseHoverTooltip += value;
                }
                else {
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).MouseHoverTooltip += value;
                    });
                }
            }
            [HostEvent(31, HostEventMethodType=HostEventMethodType.Remove)]
            remove {
                if ((this.remoteObject != null)) {
                    ((_BraratiaWorkspaceEvents)(this.remoteObject)).MouseHoverTooltip -= value;
                }
                else {
                    // As with every other event, a removal requested before Initialize waits in
                    // the shared queue and runs in its turn among the other events' closures,
                    // since all events use the one list.
                    this.GetDelayedEventsList().Add(delegate () {
                        ((_BraratiaWorkspaceEvents)(this.remoteObject)).MouseHoverTooltip -= value;
                    });
                }
            }
        }
    }
}
