// Plays the VSTA host of the IntelliCAD-style application: it loads the proxies' entry points as VSTA would, hands them the
// application's stand-in and its active document, and uses the add-in's view of them.
// Then it makes the native application's calls to its VSTA integration (LanlazaVSTA).
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Threading;
using LanlaZa;
using LanlazaDotNetSdk;
using LanlazaStandIn;
using LanlazaVSTA.Integration;
using Microsoft.CSharp;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using VSTADTEProvider.Interop;

namespace IntelliCadHost
{
    class Program : IServiceProvider, IHostItemProvider
    {
        private readonly CadApplication cad;

        Program(CadApplication cad)
        {
            this.cad = cad;
        }

        public object GetService(Type serviceType)
        {
            // Only IHostItemProvider is answered; every other service type gives null.
            return serviceType == typeof(IHostItemProvider) ? this : null;
        }

        /// <summary>
        /// primaryCookie is ignored and the object is chosen by type alone; Document gives the
        /// active document at the time of the call, so the answer follows whichever document was
        /// added last.
        /// </summary>
        public object GetHostObject(Type primaryType, string primaryCookie)
        {
            if (primaryType == typeof(Application))
                return cad.Application;
            if (primaryType == typeof(Document))
                return cad.Application.ActiveDocument;
            return null;
        }

        static void Main(string[] args)
        {
            CadApplication cad = new CadApplication("LanlaZa");
            cad.Application.Documents.Add("");
            Program host = new Program(cad);

            ApplicationEntryPoint application = new ApplicationEntryPoint();
            // One New handler is added before Initialize and one after, each with its own label,
            // so the output shows which subscriptions fire once the add-in is initialized.
            application.New += document => Console.WriteLine("New (subscribed before Initialize): " + document.Name);
            IEntryPoint applicationAddIn = application;
            applicationAddIn.Initialize(host);
            applicationAddIn.InitializeDataBindings();
            applicationAddIn.FinishInitialization();
            application.New += document => Console.WriteLine("New (subscribed after Initialize): " + document.Name);
            Console.WriteLine("Application: {0}, process {1}", application.Caption, application.ProcessID);

            application.Documents.Add("");
            Console.WriteLine("Documents: {0}, active: {1}", application.Documents.Count, application.ActiveDocument.Name);

            DocumentEntryPoint document = new DocumentEntryPoint();
            document.ObjectAdded += entity => Console.WriteLine("ObjectAdded (subscribed before Initialize): " + ((IBraratiaEntity)entity).EntityName);
            IEntryPoint documentAddIn = document;
            documentAddIn.Initialize(host);
            documentAddIn.InitializeDataBindings();
            documentAddIn.FinishInitialization();
            document.EndSave += file => Console.WriteLine("EndSave (subscribed after Initialize): " + file);
            Console.WriteLine("Document: " + document.Name);

            // A line from (0,0,0) to (3,4,0) has length 5, and a circle of radius 2 has area 4π,
            // printed with F4 as 12.5664.
            IBraratiaLine line = document.ModelSpace.AddLine(application.CreatePointInterface(0, 0, 0), application.CreatePointInterface(3, 4, 0));
            IBraratiaCircle circle = document.ModelSpace.AddCircle(application.CreatePointInterface(1, 1, 0), 2);
            Console.WriteLine("Model space: {0} entities, line length {1}, circle area {2:F4}", document.ModelSpace.Count, line.Length, circle.Area);
            document.SaveAs("Plan.dwg", IcSaveAsType.vic2013_dwg);
            Console.WriteLine("Saved: {0} ({1})", document.Name, document.FullName);

            Point point = HostProxy.Create<Point>(line.EndPoint);
            Console.WriteLine("Point proxy: ({0}, {1}, {2})", point.x, point.y, point.z);

            // The add-ins shut down in the reverse order of their initialization, the document's
            // first.
            documentAddIn.OnShutdown();
            applicationAddIn.OnShutdown();
            Console.WriteLine("Shut down");

            // The folder is emptied and made anew so the file listing at the end shows only what
            // this run writes.
            string drawings = Path.Combine(Path.GetTempPath(), "IntelliCadHost");
            if (Directory.Exists(drawings))
                Directory.Delete(drawings, true);
            Directory.CreateDirectory(drawings);
            VstaIntegration vsta = new VstaIntegration();
            vsta.InitVSTA(cad.Application, "LanlaZa", @"Software\LanlaZa\VSTA");

            string hello = Path.Combine(drawings, "Hello.dll");
            // Hello.dll is built with no references into the drawings folder, so it also appears
            // in the listing; LoadDotnetDll is given the type and method to run as "Hello.Run".
            new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters(new string[0], hello),
                "public class Hello { public static void Run() { System.Console.WriteLine(\"Hello.Run: run by LoadDotnetDll\"); } }");
            vsta.LoadDotnetDll(hello, "Hello.Run");

            vsta.ShowIDE();
            Console.WriteLine("Common project: " + BraratiaVSTA.GetCommonProjectPath());

            Document drawing = (Document)cad.Application.Documents.Add("");
            vsta.OnNewDocument(drawing);
            vsta.ShowVSTAManager();
            // The user edits the drawing's add-in in the IDE.
            foreach (EnvDTE.Project project in new VSTADTEProviderClass().GetDTE("LanlaZa", 0).Solution.Projects)
                if (project.Name != "Common")
                    foreach (EnvDTE.ProjectItem item in project.ProjectItems)
                        item.Saved = false;
            // The drawing gets a full path inside the cleaned folder before OnSaveDocument is told
            // of the save; the manager is then shown, the drawing closed and VSTA quit, in that
            // order.
            drawing.SaveAs(Path.Combine(drawings, "Plan.dwg"), IcSaveAsType.vic2013_dwg);
            vsta.OnSaveDocument(drawing);
            vsta.ShowVSTAManager();
            vsta.OnCloseDocument(drawing);
            vsta.QuitVSTA();

            Console.WriteLine("Files in " + drawings + ":");
            // Substring drops the folder and its separator: a file at drawings plus separator plus
            // Hello.dll prints as Hello.dll.
            foreach (string file in Directory.GetFiles(drawings, "*", SearchOption.AllDirectories))
                Console.WriteLine("  " + file.Substring(drawings.Length + 1));

            // A plug-in of the SDK, built to its own assembly, started on the running application; the plug-in
            // tells the host, through an event of its own, when it is unloaded.
            string pluginFile = Path.Combine(drawings, "SamplePlugin.dll");
            // The plug-in's source names IBraratiaPlugin and LanlaZa.Application, so the
            // assemblies defining both are passed as references; its PluginUnLoading sets the
            // event SamplePluginUnloaded, opened by name.
            new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters(new[] { typeof(IBraratiaPlugin).Assembly.Location, typeof(Application).Assembly.Location }, pluginFile),
                "public class SamplePlugin : LanlazaDotNetSdk.IBraratiaPlugin {" +
                " public void PluginLoaded(object sender, System.EventArgs e) {" +
                "  LanlaZa.Application app = (LanlaZa.Application)sender;" +
                "  System.Console.WriteLine(\"PluginLoaded: {0}, process {1}, {2} documents\", app.Caption, app.ProcessID, app.Documents.Count);" +
                "  for (int i = 0; i < app.Documents.Count; i++) System.Console.WriteLine(\"  \" + app.Documents.Item(i).Name); }" +
                " public void PluginUnLoading(object sender, System.EventArgs e) {" +
                "  System.Console.WriteLine(\"PluginUnLoading\");" +
                "  System.Threading.EventWaitHandle.OpenExisting(\"SamplePluginUnloaded\").Set(); } }");
            IBraratiaPlugin plugin = BraratiaInteraction.InstantiatePlugin(pluginFile);
            Console.WriteLine("InstantiatePlugin: " + plugin.GetType().FullName);
            // The named event is created, manual-reset and unset, before the plug-in starts,
            // because OpenExisting in PluginUnLoading throws WaitHandleCannotBeOpenedException
            // when no event of that name exists.
            using (EventWaitHandle unloaded = new EventWaitHandle(false, EventResetMode.ManualReset, "SamplePluginUnloaded"))
            {
                int processId = cad.Application.ProcessID;
                Console.WriteLine("StartPlugin: " + new LanlazaPluginManager().StartPlugin(processId, plugin, EventArgs.Empty));
                // The application unloads the plug-in (the application's process and the plug-in's are this one).
                using (EventWaitHandle unload = new EventWaitHandle(false, EventResetMode.ManualReset,
                    @"Global\BraratiaUnloadPluginEvent" + processId + "I" + Process.GetCurrentProcess().Id))
                {
                    // The event's name joins the application's process id, "I" and the plug-in's
                    // process id, both this process here: with id 1234 it is
                    // Global\BraratiaUnloadPluginEvent1234I1234.
                    unload.Set();
                    // WaitOne has no timeout, so Main ends only once PluginUnLoading has set
                    // SamplePluginUnloaded.
                    unloaded.WaitOne();
                }
            }
        }
    }
}
