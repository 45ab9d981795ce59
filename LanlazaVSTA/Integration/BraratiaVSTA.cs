using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using LanlaZa;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlazaVSTA.Integration
{
    /// <summary>
    /// The application's VSTA integration (one instance).
    /// Keeps what the application gives StartVSTA, the paths of the VSTA projects, the open documents
    /// and the design time (IDE) it drives, and the .NET assemblies it loaded.
    /// It is the add-ins' host: their entry points ask it for the application or their document.
    /// </summary>
    public class BraratiaVSTA : IServiceProvider, IHostItemProvider
    {
        /// <summary>
        /// Created on first GetInstance call. The static getters below all go through it, so they
        /// see the values set by StartVSTA.
        /// </summary>
        private static BraratiaVSTA instance;
        /// <summary>
        /// Static and created with the class, so DesignTimeVSTA reaches the same run time through
        /// GetRunTime before or after StartVSTA.
        /// </summary>
        private static RunTimeVSTA runTime = new RunTimeVSTA();

        private Application application;
        private string hostId;
        private string regNode;
        private string temporaryPath;
        private string commonProjectPath;

        private List<DocStatus> documents = new List<DocStatus>();
        private Dictionary<string, Assembly> dotnetDlls = new Dictionary<string, Assembly>();
        private DesignTimeVSTA designTime;

        public static BraratiaVSTA GetInstance()
        {
            if (instance == null)
            {
                instance = new BraratiaVSTA();
            }
            return instance;
        }

        public static string GetHostId()
        {
            return GetInstance().hostId;
        }

        /// <summary>
        /// The folder of the solution and of the projects of unsaved documents.
        /// </summary>
        public static string GetTemporaryPath()
        {
            return GetInstance().temporaryPath;
        }

        /// <summary>
        /// The folder of the application-level project, in the user's application data.
        /// </summary>
        public static string GetCommonProjectPath()
        {
            return GetInstance().commonProjectPath;
        }

        public static RunTimeVSTA GetRunTime()
        {
            return runTime;
        }

        public void StartVSTA(Application pApp, string hostID, string regNode)
        {
            application = pApp;
            hostId = hostID;
            this.regNode = regNode;
            // With hostID "X" this is <temp>\XVSTA. The solution and the projects of unsaved
            // documents live here.
            temporaryPath = Path.Combine(Path.GetTempPath(), hostID + "VSTA");
            // With hostID "X" this is <ApplicationData>\X\VSTA\Common. It persists across runs,
            // unlike the temporary path.
            commonProjectPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), hostID, "VSTA", "Common");
            documents.Clear();
            // Must come after hostId is set, because the DesignTimeVSTA constructor registers the
            // debug host under GetHostId().
            designTime = new DesignTimeVSTA();
        }

        /// <summary>
        /// Shuts the running add-ins down and quits the IDE.
        /// </summary>
        public void StopVSTA()
        {
            // Add-ins are unloaded before the IDE quits. QuitIDE also ends any debug session
            // first.
            runTime.UnloadAddIns();
            designTime.QuitIDE();
        }

        public void ShowVSTAManager()
        {
            Console.WriteLine("VSTA of {0} ({1}): projects in {2}, common project in {3}", hostId, regNode, temporaryPath, commonProjectPath);
            foreach (string dllName in dotnetDlls.Keys)
            {
                Console.WriteLine("  .NET assembly {0}", dllName);
            }
            foreach (DocStatus docStatus in documents)
            {
                Console.WriteLine("  {0} ({1}): {2}", docStatus.Document.Name, docStatus.Cookie,
                    docStatus.DocProject == null ? "no project" : docStatus.DocProject.ProjectPathName);
            }
        }

        /// <summary>
        /// Creates the IDE and its solution, with the common project running, when needed, and shows it.
        /// </summary>
        public void ShowIDE()
        {
            // The IDE and the solution are made together, once. CreateSolution also builds and
            // runs the common project, so the application-level add-in starts on the first
            // ShowIDE.
            if (designTime.IsNoIDE())
            {
                designTime.CreateIDE();
                designTime.CreateSolution();
            }
            designTime.ShowIDE();
        }

        /// <summary>
        /// Loads a .NET assembly (once) and runs its method named "Namespace.Type.Method", which takes no arguments.
        /// </summary>
        public void LoadDotnetDll(string dllName, string methodName)
        {
            Assembly assembly;
            // Cached by the exact dllName string, so a second call with the same name reuses the
            // loaded assembly.
            if (dotnetDlls.TryGetValue(dllName, out assembly) == false)
            {
                assembly = Assembly.LoadFrom(dllName);
                dotnetDlls.Add(dllName, assembly);
            }

            // The part after the last dot is the method and the rest is the type: "A.B.Run" gives
            // type "A.B" and method "Run". A name without a dot makes Substring throw.
            int dot = methodName.LastIndexOf('.');
            Type type = assembly.GetType(methodName.Substring(0, dot), true);
            // Only a public overload taking no parameters matches.
            MethodInfo method = type.GetMethod(methodName.Substring(dot + 1), Type.EmptyTypes);
            if (method == null)
            {
                throw new MissingMethodException(type.FullName, methodName.Substring(dot + 1));
            }
            // An instance method gets a new instance from the type's parameterless constructor on
            // every call.
            method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), null);
        }

        public void UnloadDotnetDll(string dllName)
        {
            // Only drops the cache entry. The assembly stays loaded in the app domain, and the
            // next LoadDotnetDll with this name calls LoadFrom again.
            dotnetDlls.Remove(dllName);
        }

        /// <summary>
        /// A new or opened document gets its document-level project, built and running;
        /// a saved one has its project saved beside it; a closed one has its add-in shut down and its project closed.
        /// </summary>
        public void ProcessDocumentEvent(Document pDoc, DocumentJob.Tasks task)
        {
            // Null for a document not in the list. Save and close expect the document to have been
            // opened or created here first.
            DocStatus docStatus = documents.Find(open => open.Document == pDoc);
            IEntryPoint entryPoint;

            switch (task)
            {
                case DocumentJob.Tasks.newDoc:
                case DocumentJob.Tasks.openDoc:
                    // New and open always add a fresh entry with its own cookie, even for a
                    // document already listed.
                    docStatus = new DocStatus();
                    docStatus.Document = pDoc;
                    // "N" gives 32 hex digits without hyphens. It becomes a folder name under the
                    // temporary path and part of the project name.
                    docStatus.Cookie = Guid.NewGuid().ToString("N");
                    documents.Add(docStatus);
                    // Both calls log and swallow their exceptions. After a failure the document
                    // stays listed, with DocProject null or without an EntryPoint.
                    designTime.CreateDocProject(docStatus);
                    designTime.RunDocProject(docStatus);
                    break;

                case DocumentJob.Tasks.saveDoc:
                    // The add-in runs on while its project moves beside the document.
                    entryPoint = docStatus.DocProject == null ? null : docStatus.DocProject.EntryPoint;
                    // SaveDocProject may close the project and create a new ProjectStatus, which
                    // is why the entry point is read before and set again after.
                    designTime.SaveDocProject(docStatus);
                    if (docStatus.DocProject != null)
                    {
                        docStatus.DocProject.EntryPoint = entryPoint;
                    }
                    break;

                case DocumentJob.Tasks.closeDoc:
                    // DocProject is null when the project could not be created, so there is no
                    // add-in to unload.
                    if (docStatus.DocProject != null)
                    {
                        runTime.UnloadAddIn(docStatus.DocProject.EntryPoint);
                    }
                    designTime.CloseDocProject(docStatus);
                    documents.Remove(docStatus);
                    break;
            }
        }

        #region IServiceProvider, IHostItemProvider Members

        public object GetService(Type serviceType)
        {
            // Only IHostItemProvider is served; any other service type gets null.
            return serviceType == typeof(IHostItemProvider) ? this : null;
        }

        /// <summary>
        /// The application, or the open document of the cookie.
        /// </summary>
        public object GetHostObject(Type primaryType, string primaryCookie)
        {
            if (primaryType == typeof(Application))
            {
                return application;
            }
            if (primaryType == typeof(Document))
            {
                // The cookie is the one CreateDocProject put on the project's host item. An
                // unknown cookie gives null.
                DocStatus docStatus = documents.Find(open => open.Cookie == primaryCookie);
                return docStatus == null ? null : docStatus.Document;
            }
            return null;
        }

        #endregion
    }
}
