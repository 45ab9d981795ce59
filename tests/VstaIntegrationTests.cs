/*
 * These xUnit tests drive VstaIntegration against a CadApplication, reaching the IDE through the
 * DTE provider keyed by a host id. xUnit builds a fresh instance per test, so the constructor
 * gives each test its own host id, registry key and temporary drawings folder. It also captures
 * console output and initialises VSTA, and Dispose reverses all of this. Tests check the captured
 * console text, files on disk and the solution's project list.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using LanlaZa;
using LanlazaStandIn;
using LanlazaVSTA.Integration;
using Microsoft.CSharp;
using VSTADTEProvider.Interop;
using Xunit;

namespace Tests
{
    // The application's calls to its VSTA integration, with the application's and the VSTA IDE's stand-ins.
    public class VstaIntegrationTests : IDisposable
    {
        private readonly CadApplication cad = new CadApplication("LanlaZa test");
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so the id is also usable as a folder
        /// name and registry key name.
        /// </summary>
        private readonly string hostId = "Test" + Guid.NewGuid().ToString("N");
        private readonly string drawings;
        private readonly VstaIntegration vsta = new VstaIntegration();
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter console = Console.Out;

        public VstaIntegrationTests()
        {
            drawings = Path.Combine(Path.GetTempPath(), hostId);
            Directory.CreateDirectory(drawings);
            // From here on, anything the add-ins write to the console lands in output, which the
            // tests compare.
            Console.SetOut(output);
            vsta.InitVSTA(cad.Application, hostId, @"Software\" + hostId);
        }

        public void Dispose()
        {
            vsta.QuitVSTA();
            Console.SetOut(console);
            cad.Application.Quit();
            // This goes two levels up from the common project path; for a path like X\Y\Common it
            // yields X, so the whole tree is removed.
            string common = Path.GetDirectoryName(Path.GetDirectoryName(BraratiaVSTA.GetCommonProjectPath()));
            foreach (string folder in new[] { drawings, BraratiaVSTA.GetTemporaryPath(), common })
            {
                // Not every test creates every folder, and Directory.Delete throws on a missing
                // one.
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        private EnvDTE.Project[] Projects()
        {
            // The DTE is looked up by host id and instance 0, the same id InitVSTA was given.
            return new VSTADTEProviderClass().GetDTE(hostId, 0).Solution.Projects.Cast<EnvDTE.Project>().ToArray();
        }

        // A new drawing whose add-in is edited in the IDE, saved as the file.
        private Document SaveNewDrawing(string file)
        {
            Document drawing = (Document)cad.Application.Documents.Add("");
            vsta.OnNewDocument(drawing);
            // Single throws unless exactly one project other than Common exists. Marking its items
            // unsaved gives the save something to write.
            foreach (EnvDTE.ProjectItem item in Projects().Single(project => project.Name != "Common").ProjectItems)
                item.Saved = false;
            drawing.SaveAs(file, IcSaveAsType.vic2013_dwg);
            vsta.OnSaveDocument(drawing);
            return drawing;
        }

        [Fact]
        public void LoadDotnetDllRunsTheNamedMethod()
        {
            string dll = Path.Combine(drawings, "Hello.dll");
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters(new string[0], dll),
                "namespace Samples { public class Hello { public void Run() { System.Console.WriteLine(\"Hello.Run\"); } } }");
            Assert.Empty(built.Errors);

            // The method is named as namespace, class and method joined by dots.
            vsta.LoadDotnetDll(dll, "Samples.Hello.Run");

            Assert.Equal("Hello.Run" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void ShowIDERunsTheCommonAddInOnTheApplication()
        {
            vsta.ShowIDE();

            Assert.True(new VSTADTEProviderClass().GetDTE(hostId, 0).MainWindow.Visible);
            Assert.True(File.Exists(Path.Combine(BraratiaVSTA.GetCommonProjectPath(), "bin", "Release", "Common.dll")));
            Assert.Equal("ThisApplication: running in LanlaZa test" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void ShowIDEOpensTheCommonProjectOfAnEarlierSession()
        {
            vsta.ShowIDE();
            vsta.QuitVSTA();
            string code = Path.Combine(BraratiaVSTA.GetCommonProjectPath(), "ThisApplication.cs");
            // Editing the file between sessions shows that the second ShowIDE loads the project
            // from disk. EndsWith is used because output still holds the first session's line.
            File.WriteAllText(code, File.ReadAllText(code).Replace("running in", "edited, running in"));

            vsta.InitVSTA(cad.Application, hostId, @"Software\" + hostId);
            vsta.ShowIDE();

            Assert.EndsWith("ThisApplication: edited, running in LanlaZa test" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void DocumentProjectIsSavedBesideTheDrawingAndGoneAfterClose()
        {
            vsta.ShowIDE();
            Document drawing = SaveNewDrawing(Path.Combine(drawings, "Plan.dwg"));
            string beside = Path.Combine(drawings, "Plan_VSTA");

            Assert.True(File.Exists(Path.Combine(beside, "ThisDocument.cs")));
            Assert.StartsWith(beside, Projects().Single(project => project.Name != "Common").FullName);
            // No subfolders are left in the temporary path, so the saved project lives only beside
            // the drawing.
            Assert.Empty(Directory.GetDirectories(BraratiaVSTA.GetTemporaryPath()));

            vsta.OnCloseDocument(drawing);

            Assert.Equal(new[] { "Common" }, Projects().Select(project => project.Name));
            Assert.True(File.Exists(Path.Combine(beside, "Plan.csproj")));
            // The add-in reported Drawing1.dwg because it ran in OnNewDocument, before SaveAs
            // renamed the drawing.
            Assert.Contains("ThisDocument: running on Drawing1.dwg" + Environment.NewLine + "ThisDocument: shut down", output.ToString());
        }

        [Fact]
        public void OpenDocumentRunsTheProjectSavedBesideIt()
        {
            vsta.ShowIDE();
            string file = Path.Combine(drawings, "Plan.dwg");
            vsta.OnCloseDocument(SaveNewDrawing(file));
            Document drawing = (Document)cad.Application.Documents.Add("");
            // A second drawing is saved over the same file, so OnOpenDocument finds the Plan_VSTA
            // project left by the first.
            drawing.SaveAs(file, IcSaveAsType.vic2013_dwg);

            vsta.OnOpenDocument(drawing);

            Assert.StartsWith(Path.Combine(drawings, "Plan_VSTA"), Projects().Single(project => project.Name != "Common").FullName);
            Assert.True(File.Exists(Path.Combine(drawings, "Plan_VSTA", "bin", "Release", "Plan.dll")));
            Assert.EndsWith("ThisDocument: running on Plan.dwg" + Environment.NewLine, output.ToString());
        }
    }
}
