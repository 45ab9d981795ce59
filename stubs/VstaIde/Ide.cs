// Stand-in for the VSTA IDE, which can't be had here. One IDE runs for a host: it registers the host's two project
// templates, keeps a solution of add-in projects, creates projects from the templates, opens, renames, saves and
// removes them, and builds one by handing it on to Mono's C# compiler (mcs) into bin\<configuration>.
// It plays a Windows IDE: it joins a folder and a file name with "\\" in the names it reports, and maps "\\" to the
// platform's separator where it touches the disk. It keeps no editor: a project item's text is its file.
// DesignTimeVSTA reaches it through EnvDTE's interfaces (see Automation).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.Tools.Applications.DesignTime.Interop;
using Microsoft.VisualStudio.Tools.Applications.ProgrammingModel.Interop;

namespace VstaIde
{
    public class Ide
    {
        private static readonly Dictionary<string, Ide> running = new Dictionary<string, Ide>();

        private readonly string hostId;
        private readonly Dictionary<string, string> templates = new Dictionary<string, string>();
        private readonly List<IdeProject> projects = new List<IdeProject>();

        private Ide(string hostId)
        {
            this.hostId = hostId;
            string folder = Path.Combine(Path.GetDirectoryName(typeof(Ide).Assembly.Location), "Templates");
            templates.Add(hostId + " App Add-In.zip", Path.Combine(folder, "App Add-In"));
            templates.Add(hostId + " Doc Add-In.zip", Path.Combine(folder, "Doc Add-In"));
        }

        internal static DTE Start(string hostId)
        {
            Ide ide;
            if (!running.TryGetValue(hostId, out ide))
            {
                ide = new Ide(hostId);
                running.Add(hostId, ide);
            }
            return Automation.Of<DTE>(ide);
        }

        internal static string Disk(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        internal static string Folder(string path)
        {
            return path.Substring(0, path.LastIndexOfAny(new[] { '\\', '/' }));
        }

        // DTE
        public Solution Solution
        {
            get { return Automation.Of<Solution>(this, typeof(Solution2)); }
        }

        public Window MainWindow
        {
            get { return Automation.Of<Window>(this); }
        }

        public void Quit()
        {
            running.Remove(hostId);
            projects.Clear();
            Visible = false;
        }

        // Window (the main window)
        public bool Visible { get; set; }

        // Solution, Solution2
        public void Create(string destination, string name)
        {
            Directory.CreateDirectory(Disk(destination));
            projects.Clear();
        }

        /// <summary>
        /// Returns the template's folder of files, where Visual Studio returns the path of a
        /// .vstemplate file; only "CSharp" and the host's two zip names are known, and anything
        /// else throws ArgumentException.
        /// </summary>
        public string GetProjectTemplate(string templateName, string language)
        {
            string template;
            if (language != "CSharp" || !templates.TryGetValue(templateName, out template))
            {
                throw new ArgumentException("No " + language + " project template " + templateName);
            }
            return template;
        }

        /// <summary>
        /// exclusive is ignored here and in AddFromFile, so the project always joins the current
        /// solution, whereas Visual Studio closes it for true. Only $projectname$ is replaced, and
        /// only in the .csproj; other files are copied unchanged.
        /// </summary>
        public Project AddFromTemplate(string fileName, string destination, string projectName, bool exclusive)
        {
            string fullName = destination + "\\" + projectName + ".csproj";
            Directory.CreateDirectory(Disk(destination));
            foreach (string file in Directory.GetFiles(fileName))
            {
                if (Path.GetExtension(file) == ".csproj")
                    File.WriteAllText(Disk(fullName), File.ReadAllText(file).Replace("$projectname$", projectName));
                else
                    File.Copy(file, Path.Combine(Disk(destination), Path.GetFileName(file)), true);
            }
            return AddFromFile(fullName, exclusive);
        }

        public Project AddFromFile(string fileName, bool exclusive)
        {
            IdeProject project = new IdeProject(fileName);
            projects.Add(project);
            return project.Proxy;
        }

        public void Remove(Project proj)
        {
            projects.Remove((IdeProject)Automation.Target(proj));
        }

        public Projects Projects
        {
            get { return Automation.Of<Projects>(this); }
        }

        public SolutionBuild SolutionBuild
        {
            get { return Automation.Of<SolutionBuild>(this); }
        }

        // Projects
        public IEnumerator GetEnumerator()
        {
            return projects.Select(project => project.Proxy).ToList().GetEnumerator();
        }

        // SolutionBuild
        public void BuildProject(string solutionConfiguration, string projectUniqueName, bool waitForBuildToFinish)
        {
            // waitForBuildToFinish is ignored: the build always finishes before this returns, and
            // a failure only goes to standard error.
            IdeProject project = projects.Find(p => string.Equals(p.UniqueName, projectUniqueName, StringComparison.OrdinalIgnoreCase));
            if (project == null)
            {
                throw new ArgumentException("No project " + projectUniqueName);
            }
            project.Build(solutionConfiguration);
        }
    }

    // A project of the solution, with its project file, and its host adapter with the one host item of the template.
    public class IdeProject : IVstaHostAdapter, IVstaProjectHostItems, IVstaProjectHostItem, IVstaHostItem
    {
        private readonly XDocument file;
        private readonly List<IdeProjectItem> items;

        internal IdeProject(string fullName)
        {
            FullName = fullName;
            file = XDocument.Load(Ide.Disk(fullName));
            items = Elements("Compile").Select(item => new IdeProjectItem((string)item.Attribute("Include"))).ToList();
            Proxy = Automation.Of<Project>(this);
        }

        internal Project Proxy { get; }

        // Project
        public string FullName { get; private set; }

        // Projects outside the solution's folder are named by their file.
        public string UniqueName
        {
            get { return FullName; }
        }

        // Renaming a project renames its file.
        public string Name
        {
            get { return Path.GetFileNameWithoutExtension(Ide.Disk(FullName)); }
            set
            {
                string fullName = Ide.Folder(FullName) + "\\" + value + ".csproj";
                File.Move(Ide.Disk(FullName), Ide.Disk(fullName));
                FullName = fullName;
            }
        }

        /// <summary>
        /// fileName is ignored, so the file is always written back to FullName, whereas Visual
        /// Studio saves under the name given.
        /// </summary>
        public void Save(string fileName)
        {
            file.Save(Ide.Disk(FullName));
        }

        public ProjectItems ProjectItems
        {
            get { return Automation.Of<ProjectItems>(this); }
        }

        public Properties Properties
        {
            get { return Automation.Of<Properties>(this); }
        }

        public object get_Extender(string extenderName)
        {
            return extenderName == "VSTAHostAdapter2007" ? this : null;
        }

        // ProjectItems
        public IEnumerator GetEnumerator()
        {
            return items.Select(item => Automation.Of<ProjectItem>(item)).ToList().GetEnumerator();
        }

        // Properties
        public Property Item(object index)
        {
            // An unknown name is created empty rather than throwing ArgumentException as in Visual
            // Studio.
            return Automation.Of<Property>(Setting((string)index));
        }

        // IVstaHostAdapter: the host is started as the project's start program to debug it.
        public void SetDebugInfo(string command, string arguments, string workingDirectory)
        {
            Setting("StartProgram").Value = command;
            Setting("StartArguments").Value = arguments;
            Setting("StartWorkingDirectory").Value = workingDirectory;
        }

        public IVstaProjectHostItems ProjectHostItems
        {
            get { return this; }
        }

        IVstaProjectHostItem IVstaProjectHostItems.this[object index]
        {
            get
            {
                if ((int)index != 0)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return this;
            }
        }

        public IVstaHostItem ProgrammingModelHostItem
        {
            get { return this; }
        }

        // The entry point's cookie: the build gives it to the entry point as its PrimaryCookie.
        public string Cookie { get; set; }

        internal void Build(string configuration)
        {
            string folder = Ide.Disk(Ide.Folder(FullName));
            string hostItem = (string)Setting("HostItem").Value;
            string output = Path.Combine(folder, "bin", configuration, (string)Setting("AssemblyName").Value + ".dll");
            string generated = Path.Combine(folder, "obj", configuration, hostItem + ".Designer.cs");
            Directory.CreateDirectory(Path.GetDirectoryName(output));
            Directory.CreateDirectory(Path.GetDirectoryName(generated));
            File.WriteAllText(generated, "partial class " + hostItem + " { protected override string PrimaryCookie { get { return \"" + Cookie + "\"; } } }\n");

            List<string> arguments = new List<string> { "-target:library", "-nologo", Quote("-out:" + output), Quote(generated) };
            arguments.Add(configuration == "Debug" ? "-debug -define:DEBUG;TRACE" : "-optimize -define:TRACE");
            arguments.AddRange(Elements("Reference").Select(reference => Quote("-r:" + Assembly.Load((string)reference.Attribute("Include")).Location)));
            arguments.AddRange(items.Select(item => Quote(Path.Combine(folder, Ide.Disk(item.Name)))));

            ProcessStartInfo start = new ProcessStartInfo("mcs", string.Join(" ", arguments));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (System.Diagnostics.Process mcs = System.Diagnostics.Process.Start(start))
            {
                string log = mcs.StandardOutput.ReadToEnd();
                mcs.WaitForExit();
                if (mcs.ExitCode != 0)
                {
                    Console.Error.WriteLine("Build of " + FullName + " failed:\n" + log);
                }
            }
        }

        private static string Quote(string argument)
        {
            return "\"" + argument + "\"";
        }

        private IEnumerable<XElement> Elements(string name)
        {
            return file.Root.Elements("ItemGroup").Elements(name);
        }

        // The project's property of that name, added to its first property group when it has none.
        private IdeProperty Setting(string name)
        {
            XElement property = file.Root.Elements("PropertyGroup").Elements(name).FirstOrDefault();
            if (property == null)
            {
                property = new XElement(name);
                file.Root.Element("PropertyGroup").Add(property);
            }
            return new IdeProperty(property);
        }
    }

    public class IdeProperty
    {
        private readonly XElement element;

        internal IdeProperty(XElement element)
        {
            this.element = element;
        }

        public object Value
        {
            get { return element.Value; }
            set { element.Value = Convert.ToString(value); }
        }
    }

    public class IdeProjectItem
    {
        internal IdeProjectItem(string name)
        {
            Name = name;
            Saved = true;
        }

        public string Name { get; }

        // Set to false, the item is modified as by an edit in the IDE.
        public bool Saved { get; set; }

        /// <summary>
        /// Writes no file and ignores fileName, unlike Visual Studio, which saves the item's text.
        /// </summary>
        public void Save(string fileName)
        {
            Saved = true;
        }
    }
}
