/*
 * Drives a VSTA IDE for the host. It opens the IDE through the native DTE provider and builds a
 * solution that holds one shared application-level project and one document-level project per
 * document, each recorded as a ProjectStatus keyed by the project's UniqueName. The expected order
 * is the constructor, then CreateIDE and CreateSolution, then CreateDocProject and RunDocProject
 * for each document, with SaveDocProject and CloseDocProject later. The constructor registers this
 * object as the external debug host and gets the URI written into each project's debug settings.
 * IDE debugging calls OnBeforeDebugStarting, OnDebugStarting and OnDebugStopping, which swap the
 * running add-in for its Debug build inside a separate AddInProcess and take it out again. Most
 * DTE calls sit in loops of up to ten tries 30 ms apart, and most public methods trace failures
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.AddIn;
using System.ComponentModel;
using System.AddIn.Hosting;

using Microsoft.VisualStudio.Tools.Applications.DesignTime;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

using EnvDTE;
using VSTADTEProvider.Interop;
using Microsoft.VisualStudio.Tools.Applications.DesignTime.Interop;
using Microsoft.VisualStudio.Tools.Applications.ProgrammingModel.Interop;
using System.Diagnostics;
using EnvDTE80;

namespace LanlazaVSTA.Integration
{
    /// <summary>
    /// Being a MarshalByRefObject, instances are handed out by reference when registered as the
    /// external debug host, and InitializeLifetimeService keeps that reference from expiring.
    /// </summary>
    public class DesignTimeVSTA : MarshalByRefObject, IExternalDebugHost
    {
        /// <summary>
        /// Automation object set by CreateIDE and used by nearly every member. CreateDocProject and
        /// CreateCommonProject throw (then trace) when it is still null, ShowIDE and QuitIDE skip
        /// their work, and the other members use it directly.
        /// </summary>
        private DTE dte;
        /// <summary>
        /// Shared application-level project made by CreateSolution; it stays null if
        /// CreateCommonProject failed, and its EntryPoint holds the add-in run from the Release
        /// build.
        /// </summary>
        private ProjectStatus commonPrj;

        /// <summary>
        /// URI returned by RegisterExternalDebugHost in the constructor; each project's debug
        /// settings pass it to braratia.exe as /vstaHostDebugUri:"...".
        /// </summary>
        private string hostDebugUri;

        /// <summary>
        /// Projects added to the solution, keyed by the EnvDTE UniqueName read right after each
        /// project is renamed to its cookie name. OnDebugStarting looks the active project up here
        /// and CloseDocProject removes entries; Dictionary.Add throws on a repeated or null key.
        /// </summary>
        private Dictionary<string, ProjectStatus> projects;
        /// <summary>
        /// Separate process for the add-in under debug; replaced by EnsureProcess on each
        /// OnBeforeDebugStarting and set to null by ProcessExiting when that process shuts down.
        /// </summary>
        private AddInProcess debugProcess;
        /// <summary>
        /// Add-in started from the Debug build inside debugProcess; OnDebugStopping unloads and
        /// clears it.
        /// </summary>
        private IEntryPoint debugEntryPoint;

        /// <summary>
        /// True only between a successful OnDebugStarting and the next OnDebugStopping; while true,
        /// a second debug session is refused.
        /// </summary>
        private bool isDebugging;

        /// <summary>
        /// Constructor
        /// Initializes variables.
        /// Registers for Debugging.
        /// </summary>
        public DesignTimeVSTA()
        {
            projects = new Dictionary<string, ProjectStatus>();
            isDebugging = false;

            // Registering at construction sets hostDebugUri before any project's debug info is
            // written by CreateSolution or CreateDocProject.
            RegisterAsDebug();
        }

        /// <summary>
        /// Creates an IDE.
        /// Uses DTEProvider.
        /// </summary>
        public void CreateIDE()
        {
            // Use this instaed of new DTE()
            // This is because the application only exposes native interfaces.
            IDTEProvider dteProvider = null;
            // The provider class is created instead of the DTE itself; GetDTE takes the host id
            // from BraratiaVSTA, and the DTE it returns is kept for every later call.
            dteProvider = new VSTADTEProviderClass();
            dte = dteProvider.GetDTE(BraratiaVSTA.GetHostId(), 0u);

            if (dte == null)
            {
                // Throw exception that VSTA IDE could not be launched.
                throw new System.InvalidOperationException("Cannot launch VSTA IDE");
            }
        }

        /// <summary>
        /// Creates a solution (.sln) on the class' IDE instance.
        /// Also, creates the common project for the applicaiton-level add-in.
        /// </summary>
        public void CreateSolution()
        {
            AddInToken tokenCommon = null;

            // The solution is created in the temporary path; this needs dte, so CreateIDE must
            // have run first.
            dte.Solution.Create(BraratiaVSTA.GetTemporaryPath(), "LanlaZa VSTA");

            // Create the common project.
            commonPrj = CreateCommonProject();
            // On failure nothing is built or run, commonPrj stays null and the IDE keeps the
            // solution without the common project.
            if (commonPrj == null)
            {
                return;
            }

            // Builds Release with the last argument set to wait for the build, so the DLL at
            // ProjectReleaseFilePath is produced before LoadAppAddIn reads it.
            dte.Solution.SolutionBuild.BuildProject("Release", commonPrj.ProjectPathName, true);
            tokenCommon = BraratiaVSTA.GetRunTime().LoadAppAddIn(commonPrj.ProjectReleaseFilePath);

            // Runs the common add-in with no AddInProcess argument, unlike OnDebugStarting, which
            // passes debugProcess; OnDebugStarting later stops the entry point stored here.
            commonPrj.EntryPoint = BraratiaVSTA.GetRunTime().RunAddIn(tokenCommon, null);
        }

        /// <summary>
        /// Creates a document-level project on the class' IDE instance.
        /// </summary>
        public void CreateDocProject(DocStatus docStatus)
        {
            string projectExtension;
            string projectLanguage;
            string projectName;
            string projectPath;
            string projectPathName;
            // Stays null unless the template lookup below succeeds; the check after that loop
            // turns a lookup that never worked into a FileNotFoundException.
            string projectTemplate = null;
            bool isTemp;

            Project project;
            ProjectStatus projStatus;

            object extender = null;
            string projectUniqueName = null;

            // Every failure in this method, including the exceptions thrown on purpose, reaches
            // the catch at the end and is only traced, so the caller gets no error and
            // docStatus.DocProject keeps its previous value.
            try
            {
                if (dte == null)
                {
                    throw new System.InvalidOperationException("DTE object is null");
                }

                isTemp = false;
                projectExtension = ".csproj";
                projectLanguage = "CSharp";
                // For a document Plan.x in C:\Work, projectName is Plan, projectPath is
                // C:\Work\Plan_VSTA and projectPathName is C:\Work\Plan_VSTA\Plan.csproj;
                // SaveDocProject copies projects into this same layout.
                projectName = System.IO.Path.GetFileNameWithoutExtension(docStatus.Document.Name);
                projectPath = docStatus.Document.Path;
                projectPath = projectPath + Path.DirectorySeparatorChar + projectName + "_VSTA";
                projectPathName = projectPath + Path.DirectorySeparatorChar + projectName + projectExtension;

                // Temporary path.
                if (String.IsNullOrEmpty(docStatus.Document.Path) || Directory.Exists(projectPath) == false || File.Exists(projectPathName) == false)
                {
                    projectPath = System.IO.Path.Combine(BraratiaVSTA.GetTemporaryPath(), docStatus.Cookie);
                    projectPathName = projectPath + "\\" + projectName + projectExtension;

                    try
                    {
                        // Removes any folder left by an earlier project with the same cookie; a
                        // failed delete is ignored.
                        if (true == Directory.Exists(projectPath))
                        {
                            Directory.Delete(projectPath, true);
                        }
                    }
                    catch (Exception e)
                    {
                    }

                    // isTemp means the project will come from the template, and it later marks the
                    // ProjectStatus as IsEmptyProject.
                    isTemp = true;
                }

                if (isTemp == true)
                {
                    // GetProjectTemplate is tried up to ten times, 30 ms apart, for the template
                    // named by the host id followed by " Doc Add-In.zip".
                    for (int i = 0; i < 10; i++)
                    {
                        try
                        {
                            projectTemplate = (dte.Solution as Solution2).GetProjectTemplate(BraratiaVSTA.GetHostId() + " Doc Add-In.zip", projectLanguage);
                            break;
                        }
                        catch (Exception e)
                        {
                            System.Threading.Thread.Sleep(30);
                        }
                    }
                    if (String.IsNullOrEmpty(projectTemplate))
                    {
                        throw new System.IO.FileNotFoundException("LanlaZa document-level project template has not been registered.");
                    }

                    // For correct behavior, it is required to delete the projectPath folder.
                    try
                    {
                        if (true == Directory.Exists(projectPath))
                        {
                            Directory.Delete(projectPath, true);
                        }
                    }
                    catch (Exception e)
                    {
                    }

                    // Creates the project in projectPath under projectName from the template;
                    // passing false adds it to the open solution instead of replacing that
                    // solution.
                    dte.Solution.AddFromTemplate(projectTemplate, projectPath, projectName, false);
                }
                else
                {
                    // Opens the project that was saved beside the document earlier.
                    dte.Solution.AddFromFile(projectPathName, false);
                }

                // The lookup uses the path the project was created or opened at, which carries the
                // plain projectName and no cookie yet.
                project = GetProjectByFilePath(projectPathName);
                if (null != project)
                {
                    projStatus = new ProjectStatus();
                    projStatus.ProjectName = projectName;
                    // For project Plan with cookie 7, the name becomes Plan(7); the stored
                    // ProjectPathName below uses this name, so RunDocProject, SaveDocProject and
                    // CloseDocProject look the project up as Plan(7).csproj after the rename and
                    // save further down.
                    projStatus.ProjectNameWithCookie = projectName + "(" + docStatus.Cookie + ")";
                    projStatus.ProjectPath = projectPath;
                    projStatus.ProjectPathName = projectPath + "\\" + projStatus.ProjectNameWithCookie + projectExtension;
                    // Both DLL paths assume the assembly is named projectName; OnDebugStarting
                    // loads the Debug one and RunDocProject the Release one.
                    projStatus.ProjectDebugFilePath = projectPath + "\\bin\\Debug\\" + projectName + ".dll";
                    projStatus.ProjectReleaseFilePath = projectPath + "\\bin\\Release\\" + projectName + ".dll";
                    projStatus.IsDocProject = true;

                    // IsTempProject records a document that had no path; when this or
                    // IsEmptyProject is set, CloseDocProject deletes the project folder.
                    if (String.IsNullOrEmpty(docStatus.Document.Path))
                    {
                        projStatus.IsTempProject = true;
                    }

                    if (isTemp == true)
                    {
                        projStatus.IsEmptyProject = true;
                    }

                    // The rename, the save, and the reads of UniqueName and the
                    // VSTAHostAdapter2007 extender are retried together. If all ten tries fail,
                    // projectUniqueName stays null and the Add below throws into the outer catch.
                    for (int i = 0; i < 10; i++)
                    {
                        try
                        {
                            project.Name = projStatus.ProjectNameWithCookie;
                            project.Save("");

                            projectUniqueName = project.UniqueName;
                            extender = project.get_Extender("VSTAHostAdapter2007");
                            break;
                        }
                        catch (System.Exception e)
                        {
                            System.Threading.Thread.Sleep(30);
                        }
                    }

                    // The key is the UniqueName read after the cookie rename, the same kind of
                    // value OnDebugStarting reads from the active project.
                    projects.Add(projectUniqueName, projStatus);

                    // The cast throws if the extender is not an IVstaHostAdapter, and the outer
                    // catch traces it.
                    IVstaHostAdapter VstaHostAdapter = (IVstaHostAdapter)extender;
                    string braratiaPath = "/vstaHostDebugUri:\"" + hostDebugUri + "\"";
                    // Debugging this project starts braratia.exe with the URI from
                    // RegisterExternalDebugHost as its argument.
                    VstaHostAdapter.SetDebugInfo("braratia.exe", braratiaPath, "");

                    IVstaProjectHostItem VstaProject = VstaHostAdapter.ProjectHostItems[0];
                    IVstaHostItem VstaItem = VstaProject.ProgrammingModelHostItem;
                    // Only the first project host item gets the document's cookie.
                    VstaItem.Cookie = docStatus.Cookie;

                    // DocProject is assigned last, so an earlier failure leaves the document
                    // without a project record even if the project was already added to the
                    // solution.
                    docStatus.DocProject = projStatus;
                }
            }
            catch (Exception e)
            {
                // log...
                System.Diagnostics.Trace.Write(e.Message);
            }
        }

        /// <summary>
        /// Runs the document-level project on the class' IDE instance.
        /// Loads the add-in.
        /// </summary>
        public void RunDocProject(DocStatus docStatus)
        {
            Project project = null;

            // DocProject must have been set by CreateDocProject; if it is null, the first access
            // throws and the catch only traces it.
            try
            {
                // build project
                project = GetProjectByFilePath(docStatus.DocProject.ProjectPathName);
                // The project gets its plain name for the Release build and its cookie name back
                // afterwards; a failure anywhere in the block repeats all three steps, up to ten
                // times.
                for (int i = 0; i < 10; i ++)
                {
                    try
                    {
                        project.Name = docStatus.DocProject.ProjectName;
                        // The last argument waits for the build to finish, so the Release DLL is
                        // written before it is loaded below.
                        dte.Solution.SolutionBuild.BuildProject("Release", project.UniqueName, true);
                        project.Name = docStatus.DocProject.ProjectNameWithCookie;
                        break;
                    }
                    catch (System.Exception e)
                    {
                        System.Threading.Thread.Sleep(30);
                    }
                }

                // Runs after the loop whether or not any build try succeeded.
                AddInToken tokenDoc = BraratiaVSTA.GetRunTime().LoadDocAddIn(docStatus.DocProject.ProjectReleaseFilePath);
                // The entry point is kept on DocProject; OnDebugStarting stops it before loading
                // the Debug build.
                docStatus.DocProject.EntryPoint = BraratiaVSTA.GetRunTime().RunAddIn(tokenDoc, null);
            }
            catch (Exception e)
            {
                // log...
                System.Diagnostics.Trace.Write(e.Message);
            }
        }

        /// <summary>
        /// Saves the document-level project on the class' IDE instance.
        /// </summary>
        public void SaveDocProject(DocStatus docStatus)
        {
            string save;
            Project project;
            string projPath;
            string projNewPath;

            string oldName;
            string docPath;
            string docName;
            string projName;

            bool isTemp;
            bool isEmpty;
            bool isSaved;

            oldName = null;
            save = null;

            try
            {
                // DocProject fields are read before the path check, so a missing DocProject throws
                // into the catch even for an unsaved document.
                docPath = docStatus.Document.Path;
                projPath = docStatus.DocProject.ProjectPath;
                projName = docStatus.DocProject.ProjectName;

                // For an unsaved document, this is not required
                if (string.IsNullOrEmpty(docPath) == true)
                {
                    return;
                }
            
                // isEmpty and isSaved are captured before any renaming or copying, and every later
                // branch decides by these first values.
                isEmpty = docStatus.DocProject.IsEmptyProject;

                // Looks the project up by its cookie path, as stored by CreateDocProject.
                project = GetProjectByFilePath(docStatus.DocProject.ProjectPathName);
                if (null == project)
                {
                    throw new System.InvalidOperationException("Project object is null");
                }

                // isSaved is true only when no top-level item of the project reports unsaved
                // changes.
                isSaved = IsProjectSaved(project);

                // oldName is the document's current base name. For Plan.x saved in C:\Work the
                // target is C:\Work\Plan_VSTA, the folder CreateDocProject checks first.
                oldName = System.IO.Path.GetFileNameWithoutExtension(docStatus.Document.Name);
                projNewPath = docPath + Path.DirectorySeparatorChar + oldName + "_VSTA";

                // Equal paths mean the project already lives beside the document, so only pending
                // edits are written and the project stays open. Clearing IsEmptyProject keeps
                // CloseDocProject from deleting this folder later.
                if (projNewPath == projPath)
                {
                    if (isSaved == false)
                    {
                        docStatus.DocProject.IsEmptyProject = false;
                        SaveProjectChanges(project);
                        for (int i = 0; i < 10; i++)
                        {
                            try
                            {
                                project.Save("");
                                break;
                            }
                            catch (System.Exception e)
                            {
                                System.Threading.Thread.Sleep(30);
                            }
                        }
                    }

                    return;
                }

                // project Name = {proj_name}
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        project.Name = docStatus.DocProject.ProjectName;
                        break;
                    }
                    catch (System.Exception e)
                    {
                        System.Threading.Thread.Sleep(30);
                    }
                }

                // delete project with new doc path. (document path is updated.)
                try
                {
                    // Clears the target folder because DirectoryCopy does not overwrite files.
                    if (true == Directory.Exists(projNewPath))
                    {
                        Directory.Delete(projNewPath, true);
                    }
                }
                catch (System.Exception e)
                {
                }

                // copy project templates from temp path to doc path.
                if (isSaved == false && isEmpty == false)
                {
                    // Before pending edits are saved, the current folder is copied to _Save under
                    // the temporary path, keeping its last saved state. This is skipped when
                    // isEmpty is true, and the restore further down is skipped in that case too.
                    save = BraratiaVSTA.GetTemporaryPath();
                    save = save + "\\_Save";
                    try
                    {
                        // delete old _Save path
                        Directory.Delete(save, true);
                    }
                    catch (System.Exception e)
                    {
                        // A missing _Save folder makes Delete throw; that is traced and the copy
                        // still runs.
                        System.Diagnostics.Trace.Write(e.Message);
                    }

                    // DirectoryCopy rethrows, so a failed backup lands in the outer catch and the
                    // remaining steps do not run.
                    DirectoryCopy(projPath, save, true);
                }

                if (isSaved == false)
                {
                    // Pending edits are written into the current folder, so the copy made next
                    // carries them.
                    SaveProjectChanges(project);
                }

                // A template-only project with nothing unsaved is not copied. The document then
                // gets no project folder, and CreateDocProject below creates a fresh one from the
                // template.
                if (isEmpty == false || isSaved == false)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        try
                        {
                            // Project name and AssemblyName are set to the document's base name
                            // and saved. The copy then matches the name CreateDocProject looks for
                            // and the DLL name that ProjectReleaseFilePath expects, e.g. Plan.dll.
                            project.Name = oldName;
                            Property prop = project.Properties.Item("AssemblyName");
                            prop.Value = oldName;
                            project.Save("");
                            break;
                        }
                        catch (System.Exception e)
                        {
                            System.Threading.Thread.Sleep(30);
                        }
                    }

                    // move templates from old path to new path
                    DirectoryCopy(projPath, projNewPath, true);
                }

                // The cookie name is restored because CloseDocProject finds the project by the
                // cookie-based ProjectPathName.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        project.Name = docStatus.DocProject.ProjectNameWithCookie;
                        break;
                    }
                    catch (System.Exception e)
                    {
                        System.Threading.Thread.Sleep(30);
                    }
                }

                // Closing removes the project from the solution and the dictionary, deletes a
                // temporary or empty project's folder and sets DocProject to null.
                CloseDocProject(docStatus);

                // move from new path to project containers.
                if (isSaved == false)
                {
                    // With pending edits, the old folder is replaced by the _Save backup, so the
                    // edits saved just before the copy stay only in the copy beside the document.
                    try
                    {
                        // delete old projPath path
                        Directory.Delete(projPath, true);
                    }
                    catch (System.Exception e)
                    {
                    }

                    // No backup was taken for an empty project, so nothing is restored.
                    if (isEmpty == false)
                    {
                        DirectoryCopy(save, projPath, true);
                    }

                    // remove _Save path
                    try
                    {
                        // The backup folder is removed after the restore; a failed delete is
                        // ignored.
                        Directory.Delete(save, true);
                    }
                    catch (System.Exception e)
                    {
                    }
                }

                // do + new path = new project
                CreateDocProject(docStatus);
            }
            catch (Exception e)
            {
                // log...
                System.Diagnostics.Trace.Write(e.Message);
            }
        }

        /// <summary>
        /// Closes the document-level project to close on the class' IDE instance.
        /// </summary>
        public void CloseDocProject(DocStatus docStatus)
        {
            Project project = null;
            try
            {
                // The dictionary entry is removed first, by the UniqueName the project has under
                // its cookie name, which is how the key was stored.
                project = GetProjectByFilePath(docStatus.DocProject.ProjectPathName);
                // If the lookup returned null, reading UniqueName throws on every try. After ten
                // tries the loop ends with the project still in the solution, and the rest of the
                // method still runs.
                for (int i = 0; i < 10; i ++)
                {
                    try
                    {
                        projects.Remove(project.UniqueName);
                        project.Name = docStatus.DocProject.ProjectName;
                        dte.Solution.Remove(project);
                        break;
                    }
                    catch (System.Exception e)
                    {
                        System.Threading.Thread.Sleep(30);
                    }
                }

                // Remove temporarily created project path.
                if (docStatus.DocProject.IsTempProject == true || docStatus.DocProject.IsEmptyProject == true)
                {
                    try
                    {
                        Directory.Delete(docStatus.DocProject.ProjectPath, true); // Remove temp path
                    }
                    catch (System.Exception e)
                    {
                    }
                }

                // DocProject is cleared even when every removal try failed.
                docStatus.DocProject = null;
            }
            catch (Exception e)
            {
                // log...
                System.Diagnostics.Trace.Write(e.Message);
            }
        }

        /// <summary>
        /// Displays the IDE.
        /// </summary>
        public void ShowIDE()
        {
            if (dte != null)
            {
                dte.MainWindow.Visible = true;
            }
        }

        /// <summary>
        /// Quits the IDE.
        /// </summary>
        public void QuitIDE()
        {
            // Debugging is stopped first, so the debug add-in is unloaded and its process shut
            // down before the IDE exits; this step does nothing when no session is active.
            OnDebugStopping();

            if (dte != null)
            {
                dte.Quit();
            }
        }

        /// <summary>
        /// Query whether the IDE has a valid instance.
        /// </summary>
        /// <returns>true if the class' IDE instance is null, false otherwise.</returns>
        public bool IsNoIDE()
        {
            bool isNoIDE;

            // Only reports whether CreateIDE stored a DTE; a stored DTE whose IDE has since quit
            // still counts as present.
            if (null == dte)
                isNoIDE = true;
            else
                isNoIDE = false;

            return isNoIDE;
        }

        #region IExternalDebugHost members
        /// <summary>
        /// Returns the add-in process id before the add-in starts debugging.
        /// </summary>
        /// <returns>Add-in process id.</returns>
        public virtual int OnBeforeDebugStarting()
        {
            // Each debug start gets a fresh process, because EnsureProcess shuts down any earlier
            // one. OnDebugStarting then runs the add-in inside this same process, so this call
            // must come first.
            EnsureProcess();

            int id = debugProcess.ProcessId;
            return id;
        }

        /// <summary>
        /// Initializes variables used when add-in starts debugging.
        /// Current project status gets updated.
        /// </summary>
        public virtual void OnDebugStarting()
        {
            ProjectStatus projStatus;

            // A second start while a session is active only writes a debug message.
            if (isDebugging == false)
            {
                Array startupProjects = null;
                for (int i = 0; i < 10; i ++)
                {
                    try
                    {
                        // Only the first entry of ActiveSolutionProjects is used; if all ten reads
                        // fail, the method returns without starting.
                        startupProjects = (Array) dte.ActiveSolutionProjects;
                        break;
                    }
                    catch (Exception e)
                    {
                        System.Threading.Thread.Sleep(30);
                    }
                }
                if (startupProjects == null)
                {
                    return;
                }
                Project project = (Project) startupProjects.GetValue(0);
                string uniqueName = null;
                for (int i = 0; i < 10; i ++)
                {
                    try
                    {
                        uniqueName = project.UniqueName;
                        break;
                    }
                    catch (Exception e)
                    {
                        System.Threading.Thread.Sleep(30);
                    }
                }

                // update entry point.
                projStatus = projects[uniqueName];
                try
                {
                    // The running Release add-in is stopped and its entry point cleared, so the
                    // Debug build replaces it rather than running beside it.
                    BraratiaVSTA.GetRunTime().StopAddIn(projStatus.EntryPoint);
                    projStatus.EntryPoint = null;

                    AddInToken tokenDoc;
                    // Document and application projects go through their own loaders, both from
                    // the Debug DLL path.
                    if (projStatus.IsDocProject == true)
                    {
                        tokenDoc = BraratiaVSTA.GetRunTime().LoadDocAddIn(projStatus.ProjectDebugFilePath);
                    }
                    else
                    {
                        tokenDoc = BraratiaVSTA.GetRunTime().LoadAppAddIn(projStatus.ProjectDebugFilePath);
                    }
                    // Passing debugProcess puts the add-in in the process whose id
                    // OnBeforeDebugStarting returned.
                    debugEntryPoint = BraratiaVSTA.GetRunTime().RunAddIn(tokenDoc, debugProcess);
                    isDebugging = true;
                }
                catch (System.Exception e)
                {
                    // On failure the session is not marked active, so a later OnDebugStopping does
                    // nothing.
                    isDebugging = false;

                    // log...
                    System.Diagnostics.Debug.WriteLine(e.ToString());
                }
            }
            else
            {
                // log...
                System.Diagnostics.Debug.WriteLine("Cannot start multiple debug sessions.");
            }
        }

        /// <summary>
        /// Plays a role of quitting debugging.
        /// </summary>
        public virtual void OnDebugStopping()
        {
            // Acts only when a session is active, so QuitIDE can call it at any time.
            if (isDebugging == true)
            {
                // The debug add-in is unloaded before its process is shut down.
                BraratiaVSTA.GetRunTime().UnloadAddIn(debugEntryPoint);
                debugEntryPoint = null;

                isDebugging = false;

                // ProcessExiting, subscribed to ShuttingDown, clears debugProcess when the process
                // shuts down.
                debugProcess.Shutdown();
            }
        }
        #endregion

        /// <summary>
        /// Adds event handler to the debug process whether it is running or not.
        /// </summary>
        public void EnsureProcess()
        {
            Exception eReturned = null;

            // Any earlier process is shut down and dropped first, so at most one debug process is
            // held.
            if (debugProcess != null)
            {
                debugProcess.Shutdown();
                debugProcess = null;
            }

            try
            {
                debugProcess = new AddInProcess();
                // The handler is attached after Start. If Start throws, debugProcess keeps the
                // object that was not started, and the error goes only to debug output.
                debugProcess.Start();
                debugProcess.ShuttingDown +=
                    new EventHandler<CancelEventArgs>(ProcessExiting);
            }
            catch (Exception e)
            {
                eReturned = e;

                // log...
                System.Diagnostics.Debug.WriteLine(eReturned.ToString());
            }
        }

        /// <summary>
        /// Handles shutdown event on debug process. It removes the event handler from the process.
        /// </summary>
        public void ProcessExiting(Object sender, CancelEventArgs args)
        {
            Exception eReturned = null;

            try
            {
                // A new delegate for the same method and target compares equal, so this removes
                // the handler attached in EnsureProcess.
                debugProcess.ShuttingDown -=
                        new EventHandler<CancelEventArgs>(ProcessExiting);
                // Clearing the field makes EnsureProcess skip Shutdown the next time.
                debugProcess = null;
            }
            catch (Exception e)
            {
                eReturned = e;

                // log...
                System.Diagnostics.Debug.WriteLine(eReturned.ToString());
            }
        }

        /// <summary>
        /// Added for IDebugHost.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            // Returning null gives this remoting object an unlimited lease, so the reference
            // handed out by RegisterExternalDebugHost does not expire.
            Object objReturned = null;
            return objReturned;
        }



        /// <summary>
        /// Registers for debugging. 
        /// </summary>
        private void RegisterAsDebug()
        {
            // The URI is kept for the SetDebugInfo calls in CreateDocProject and
            // CreateCommonProject.
            hostDebugUri = ExternalDebugging.RegisterExternalDebugHost(this, BraratiaVSTA.GetHostId());
        }

        /// <summary>
        /// Saves all the items within the project.
        /// </summary>
        private void SaveProjectChanges(EnvDTE.Project project)
        {
            try
            {
                // The loop repeats only when reading or enumerating the items throws. An item that
                // fails to save is logged and skipped, and then the loop ends; only top-level
                // ProjectItems are saved.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        EnvDTE.ProjectItems projItems;
                        projItems = project.ProjectItems;

                        foreach (EnvDTE.ProjectItem projItem in projItems)
                        {
                            try
                            {
                                projItem.Save("");
                            }
                            catch (Exception e)
                            {
                                System.Diagnostics.Debug.WriteLine(e.ToString());
                            }
                        }
                        break;
                    }
                    catch (Exception e)
                    {
                        System.Threading.Thread.Sleep(30);
                    }
                }
            }
            catch (Exception e)
            {
                // log...
                System.Diagnostics.Trace.Write(e.Message);
            }
        }

        /// <summary>
        /// Returns true if the project is saved. otherwise false;
        /// </summary>
        /// <param name="project"></param>
        private bool IsProjectSaved(EnvDTE.Project project)
        {
            bool isProjectSaved;
            // The result starts as true, so a project with no items, or one whose items could not
            // be read in ten tries, counts as saved.
            isProjectSaved = true;
            try
            {
                for (int i = 0; i < 10; i ++)
                {
                    try
                    {
                        EnvDTE.ProjectItems projItems;
                        projItems = project.ProjectItems;

                        foreach (EnvDTE.ProjectItem projItem in projItems)
                        {
                            // The first unsaved item decides the result; nested items are not
                            // visited.
                            if (projItem.Saved == false)
                            {
                                isProjectSaved = false;
                                break;
                            }
                        }
                        break;
                    }
                    catch (Exception e)
                    {
                        System.Threading.Thread.Sleep(30);
                    }
                }
            }
            catch (Exception e)
            {
                // log...
                System.Diagnostics.Trace.Write(e.Message);
            }

            return isProjectSaved;
        }

        /// <summary>
        /// Copies a directory along with its sub-directories into another directory.
        /// </summary>
        private void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            try
            {
                // Get the subdirectories for the specified directory.
                DirectoryInfo dir = new DirectoryInfo(sourceDirName);
                DirectoryInfo[] dirs = dir.GetDirectories();

                // If the source directory does not exist, throw an exception.
                if (dir.Exists == false)
                {
                    throw new DirectoryNotFoundException(
                        "Source directory does not exist or could not be found: " + sourceDirName);
                }

                // If the destination directory does not exist, create it.
                if (Directory.Exists(destDirName) == false)
                {
                    Directory.CreateDirectory(destDirName);
                }

                // Get the files in the directory and copy them to the new location.
                FileInfo[] files = dir.GetFiles();
                foreach (FileInfo file in files)
                {
                    string temppath = Path.Combine(destDirName, file.Name);
                    // Overwrite is false, so a file already at the target throws and stops the
                    // copy; SaveDocProject deletes every target folder before copying into it.
                    file.CopyTo(temppath, false);
                }

                // If copying subdirectories, copy them and their contents to new location. 
                if (copySubDirs == true)
                {
                    foreach (DirectoryInfo subdir in dirs)
                    {
                        string temppath = Path.Combine(destDirName, subdir.Name);
                        // Each subfolder goes into a folder of the same name, e.g.
                        // projPath\bin\Release is copied to projNewPath\bin\Release.
                        DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                    }
                }
            }
            catch (Exception e)
            {
                // log...
                System.Diagnostics.Trace.Write(e.Message);
                // The error is traced and rethrown, so the caller's own catch decides what happens
                // next.
                throw;
            }
        }

        /// <summary>
        /// Creates an application-level project to be loaded when LanlaZa launches.
        /// </summary>
        private ProjectStatus CreateCommonProject()
        {
            string projectExtension;
            string projectLanguage;
            string projectName;
            string projectPath;
            string projectPathName;
            string projectTemplate = null;

            Project projectAdd;
            ProjectStatus projStatus;

            object extender = null;
            string projectUniqueName = null;

            try
            {
                if (dte == null)
                {
                    throw new System.InvalidOperationException("DTE object is null");
                }

                projectName = "Common";
                projectExtension = ".csproj";
                projectLanguage = "CSharp";
                // The common project has a fixed name and the folder given by
                // GetCommonProjectPath. It is created from the " App Add-In.zip" template only
                // when Common.csproj is absent and opened from file otherwise.
                projectPath = BraratiaVSTA.GetCommonProjectPath();
                projectPathName = projectPath + "\\" + projectName + projectExtension;

                // The stored path is built with backslashes; they are swapped for the platform
                // separator only for this check.
                if (File.Exists(projectPathName.Replace('\\', Path.DirectorySeparatorChar)) == false)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        try
                        {
                            projectTemplate = (dte.Solution as Solution2).GetProjectTemplate(BraratiaVSTA.GetHostId() + " App Add-In.zip", projectLanguage);
                            break;
                        }
                        catch (Exception e)
                        {
                            System.Threading.Thread.Sleep(30);
                        }
                    }

                    if (String.IsNullOrEmpty(projectTemplate))
                    {
                        throw new System.IO.FileNotFoundException("LanlaZa application-level project template has not been registered.");
                    }

                    // Unlike the document project, the folder is created before AddFromTemplate
                    // runs.
                    Directory.CreateDirectory(projectPath);
                    dte.Solution.AddFromTemplate(projectTemplate, projectPath, projectName, false);
                }
                else
                {
                    dte.Solution.AddFromFile(projectPathName, false);
                }

                projectAdd = GetProjectByFilePath(projectPathName);
                if (null != projectAdd)
                {
                    string temp = null;
                    for (int i = 0; i < 10; i++)
                    {
                        try
                        {
                            // There was a bug on windows xp SP2 if the plus statement was used.
                            temp = projectAdd.FullName;
                            break;
                        }
                        catch (Exception e)
                        {
                            System.Threading.Thread.Sleep(30);
                        }
                    }

                    // The project is used only if its FullName equals the expected path, ignoring
                    // case. Otherwise the method falls through and returns null, and
                    // CreateSolution skips the build.
                    if (
                        string.Compare(temp, projectPathName, StringComparison.OrdinalIgnoreCase)
                        == 0)
                    {
                        projStatus = new ProjectStatus();
                        projStatus.ProjectName = projectName;
                        // The cookie name is the plain name Common, so the rename below keeps the
                        // name and ProjectPathName points at Common.csproj.
                        projStatus.ProjectNameWithCookie = projectName;
                        projStatus.ProjectPath = projectPath;
                        projStatus.ProjectPathName = projectPath + "\\" + projStatus.ProjectNameWithCookie + projectExtension;
                        projStatus.ProjectDebugFilePath = projectPath + "\\bin\\Debug\\" + projectName + ".dll";
                        projStatus.ProjectReleaseFilePath = projectPath + "\\bin\\Release\\" + projectName + ".dll";

                        for (int i = 0; i < 10; i++)
                        {
                            try
                            {
                                projectAdd.Name = projStatus.ProjectNameWithCookie;

                                projectAdd.Save("");

                                projectUniqueName = projectAdd.UniqueName;
                                extender = projectAdd.get_Extender("VSTAHostAdapter2007");
                                break;
                            }
                            catch (Exception e)
                            {
                                System.Threading.Thread.Sleep(30);
                            }
                        }

                        // Registered with the same UniqueName keying as document projects, so
                        // OnDebugStarting can debug it too; IsDocProject is not set here, unlike
                        // CreateDocProject.
                        projects.Add(projectUniqueName, projStatus);

                        IVstaHostAdapter VstaHostAdapter = (IVstaHostAdapter)extender;
                        VstaHostAdapter.SetDebugInfo("braratia.exe", "/vstaHostDebugUri:\"" + hostDebugUri + "\"", "");

                        IVstaProjectHostItem VstaProject = VstaHostAdapter.ProjectHostItems[0];
                        IVstaHostItem VstaItem = VstaProject.ProgrammingModelHostItem;
                        // The host item cookie is the name Common, not a document cookie.
                        VstaItem.Cookie = projectName;

                        return projStatus;
                    }
                }
            }
            catch (Exception e)
            {
                // log...
                System.Diagnostics.Trace.Write(e.Message);
            }
            // null stands for any failure above and is what CreateSolution checks.
            return null;
        }

        /// <summary>
        /// Loops through all the projects and compare their full Names(Path) with the specified filePath parameter.
        /// </summary>
        private Project GetProjectByFilePath(string filePath)
        {
            try
            {
                Projects projects = null;
                // With a null path the collection is never read, so the foreach below throws, the
                // catch traces it and null is returned.
                if (filePath != null)
                {
                    for (int i = 0; i < 10; i ++)
                    {
                        try
                        {
                            projects = dte.Solution.Projects;
                            break;
                        }
                        catch (System.Exception e)
                        {
                            System.Threading.Thread.Sleep(30);
                        }
                    }
                }

                // Returns the first project whose FullName matches filePath, ignoring case.
                foreach (Project project in projects)
                {
                    // If FullName cannot be read in ten tries, the empty string matches no real
                    // path and the project is skipped.
                    string projectPath = "";
                    for (int i = 0; i < 10; i ++)
                    {
                        try
                        {
                            projectPath = project.FullName;
                            break;
                        }
                        catch (System.Exception e)
                        {
                            System.Threading.Thread.Sleep(30);
                        }
                    }

                    if (string.Compare(projectPath, filePath, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return project;
                    }
                }
            }
            catch (Exception e)
            {
                // log...
                System.Diagnostics.Trace.Write(e.Message);
            }
            // CreateDocProject, SaveDocProject and CreateCommonProject check for this null;
            // RunDocProject and CloseDocProject use the result directly inside their try blocks.
            return null;
        }
    }
}
