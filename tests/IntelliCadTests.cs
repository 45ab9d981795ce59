/*
 * Exercises the SDK's VSTA entry points, host proxies, plug-in loading and plug-in manager against
 * a CadApplication created with each test instance. xUnit builds a new instance for every test, so
 * each test gets its own application, and Dispose quits it afterwards. Host plays the VSTA host:
 * it serves itself as the item provider and hands out the application or its active document. The
 * plug-in tests compile a small assembly at run time, or connect a plug-in to this process by its
 * id and signal its unload through a named system event.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Threading;
using LanlaZa;
using LanlazaDotNetSdk;
using LanlazaStandIn;
using Microsoft.CSharp;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Xunit;

namespace Tests
{
    public class IntelliCadTests : IDisposable
    {
        // The application's stand-in, running (registered in the running object table) while a test runs.
        private readonly CadApplication cad = new CadApplication("LanlaZa");

        /// <summary>
        /// Runs after every test, so no application from one test outlives it.
        /// </summary>
        public void Dispose()
        {
            cad.Application.Quit();
        }

        // A VSTA host whose item provider hands out the given application and its active document.
        class Host : IServiceProvider, IHostItemProvider
        {
            /// <summary>
            /// Left null to make GetHostObject return null, the case
            /// EntryPointsRefuseAHostWithoutHostObject needs.
            /// </summary>
            private readonly Application application;

            public Host(Application application)
            {
                this.application = application;
            }

            public object GetService(Type serviceType)
            {
                // Only IHostItemProvider is served, and it is this object; any other service type
                // gets null.
                return serviceType == typeof(IHostItemProvider) ? this : null;
            }

            public object GetHostObject(Type primaryType, string primaryCookie)
            {
                if (application == null)
                    return null;
                // Any type other than Application gets the active document, so a document entry
                // point binds to whichever document is active at Initialize.
                return primaryType == typeof(Application) ? application : application.ActiveDocument;
            }
        }

        [Fact]
        public void EntryPointsRefuseAHostWithoutHostObject()
        {
            foreach (IEntryPoint entryPoint in new IEntryPoint[] { new ApplicationEntryPoint(), new DocumentEntryPoint() })
            {
                // Assert.Throws requires exactly Exception, not a subclass, from both entry point
                // kinds.
                Exception error = Assert.Throws<Exception>(() => entryPoint.Initialize(new Host(null)));
                Assert.Equal("Failed to get host object during Entry Point creation", error.Message);
            }
        }

        [Fact]
        public void ApplicationEntryPointForwardsToTheHostApplication()
        {
            ApplicationEntryPoint entryPoint = new ApplicationEntryPoint();
            string added = null;
            entryPoint.New += document => added = document.Name;

            ((IEntryPoint)entryPoint).Initialize(new Host(cad.Application));
            // Adding through the entry point creates Drawing1.dwg in the host application, and the
            // host's New event reaches the handler through the entry point.
            entryPoint.Documents.Add("");

            Assert.Equal("LanlaZa", entryPoint.Caption);
            Assert.Equal("Drawing1.dwg", added);
            Assert.Equal("Drawing1.dwg", entryPoint.ActiveDocument.Name);
        }

        [Fact]
        public void DocumentEntryPointForwardsToTheActiveDocument()
        {
            // With two documents added, Drawing2.dwg is active, showing that the entry point
            // follows the active document rather than the first one.
            cad.Application.Documents.Add("");
            cad.Application.Documents.Add("");
            DocumentEntryPoint entryPoint = new DocumentEntryPoint();
            IBraratiaDbItem added = null;
            entryPoint.ObjectAdded += entity => added = entity;

            ((IEntryPoint)entryPoint).Initialize(new Host(cad.Application));
            // A line from (0,0,0) to (3,4,0) has length sqrt(9 + 16) = 5; it lands in the host
            // document's model space and is passed to ObjectAdded as the same object.
            IBraratiaLine line = entryPoint.ModelSpace.AddLine(cad.Application.CreatePointInterface(0, 0, 0), cad.Application.CreatePointInterface(3, 4, 0));

            Assert.Equal("Drawing2.dwg", entryPoint.Name);
            Assert.Same(line, added);
            Assert.Equal(5, line.Length);
            Assert.Equal(1, cad.Application.ActiveDocument.ModelSpace.Count);
        }

        [Fact]
        public void ProxyClassesDispatchToTheHostObjectByHostMember()
        {
            IBraratiaPoint hostPoint = cad.Application.CreatePointInterface(1, 2, 3);

            // The proxy reads x, y and z from the host point, giving 1, 2 and 3.
            Point point = HostProxy.Create<Point>(hostPoint);

            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, new[] { point.x, point.y, point.z });
            // A Point built without a host object throws on member access.
            Assert.Throws<NotImplementedException>(() => new Point().x);
        }

        [Fact]
        public void InstantiatePluginCreatesThePluginOfABuiltAssembly()
        {
            string folder = Programs.NewFolder();
            string path = Path.Combine(folder, "SamplePlugin.dll");
            // References the SDK assembly so the plug-in source compiles, and writes the output to
            // path.
            CompilerParameters options = new CompilerParameters(new[] { typeof(IBraratiaPlugin).Assembly.Location }, path);
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "public class SamplePlugin : LanlazaDotNetSdk.IBraratiaPlugin {" +
                " public void PluginLoaded(object sender, System.EventArgs e) {}" +
                " public void PluginUnLoading(object sender, System.EventArgs e) {} }");
            Assert.Empty(built.Errors);

            Assert.Equal("SamplePlugin", BraratiaInteraction.InstantiatePlugin(path).GetType().FullName);
            // A missing file yields null rather than an exception.
            Assert.Null(BraratiaInteraction.InstantiatePlugin(Path.Combine(folder, "Missing.dll")));
        }

        // A plug-in that keeps the application it is handed, and tells when it is unloaded.
        class Plugin : IBraratiaPlugin
        {
            /// <summary>
            /// Set by PluginLoaded to the sender, which is the application the manager connects.
            /// </summary>
            public object Application;
            public readonly ManualResetEvent Unloaded = new ManualResetEvent(false);

            public void PluginLoaded(object sender, EventArgs e)
            {
                Application = sender;
            }

            public void PluginUnLoading(object sender, EventArgs e)
            {
                Unloaded.Set();
            }
        }

        [Fact]
        public void StartPluginConnectsTheApplicationOfTheProcessAndUnloadsOnItsEvent()
        {
            int processId = Process.GetCurrentProcess().Id;
            Plugin plugin = new Plugin();

            // A process id other than this one's finds no application, returns false and leaves
            // the plug-in unloaded.
            Assert.False(new LanlazaPluginManager().StartPlugin(processId + 1, plugin, EventArgs.Empty));
            Assert.Null(plugin.Application);
            Assert.True(new LanlazaPluginManager().StartPlugin(processId, plugin, EventArgs.Empty));
            Assert.Equal("LanlaZa", ((Application)plugin.Application).Caption);
            // As the application does when it unloads the plug-in (this process is both).
            using (EventWaitHandle unload = new EventWaitHandle(false, EventResetMode.ManualReset, @"Global\BraratiaUnloadPluginEvent" + processId + "I" + processId))
            {
                // The name joins the process id twice, for example "...Event1234I1234"; setting it
                // should reach PluginUnLoading within 10 seconds.
                unload.Set();
                Assert.True(plugin.Unloaded.WaitOne(10000));
            }
        }

        [Fact]
        public void StartPluginFindsNoApplicationWhenNoneIsRunning()
        {
            // With the only application gone there is nothing to connect, so the plug-in argument
            // can be null.
            cad.Application.Quit();

            Assert.False(new LanlazaPluginManager().StartPlugin(0, null, EventArgs.Empty));
        }
    }
}
