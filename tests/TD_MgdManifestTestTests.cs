/*
 * Runs TD_MgdManifestTest's Main in this process and checks the verdict it prints for an input
 * file, a mode of MANIFEST or ASSEMBLY, and an optional folder of mt.exe. MakeLibrary emits bare
 * libraries without Win32 resources, so MANIFEST mode compares the module's version with a TD_Mgd_
 * library in the same folder instead of extracting a manifest. Test parallelization is disabled
 * for the whole assembly because Programs.Run replaces Console.Out and RunIn changes the current
 * directory, and both are shared by the whole process.
 */
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class TD_MgdManifestTestTests
    {
        static readonly string BinDir = Programs.BinDir;
        /// <summary>
        /// Four levels above the bin folder; passed to MANIFEST runs as the folder of mt.exe.
        /// </summary>
        static readonly string MtDir = Path.GetFullPath(Path.Combine(BinDir, "..", "..", "..", "..", "stubs", "mt"));

        static string Run(params string[] args)
        {
            return Programs.Run("TD_MgdManifestTest", args);
        }

        // A managed library with no Win32 resources, written by Reflection.Emit.
        static string MakeLibrary(string folder, string name, string version)
        {
            AssemblyName assemblyName = new AssemblyName(name) { Version = new Version(version) };
            // Save access with a folder makes builder.Save write the file into that folder; the
            // single module named name.dll becomes the assembly's file.
            AssemblyBuilder builder = AppDomain.CurrentDomain.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Save, folder);
            builder.DefineDynamicModule(name, name + ".dll");
            builder.Save(name + ".dll");
            return Path.Combine(folder, name + ".dll");
        }

        [Fact]
        public void AssemblyModeLoadsAnAssemblyTheBuildMade()
        {
            string output = Run(Path.Combine(BinDir, "TD_MgdManifestTest.exe"), "ASSEMBLY");

            Assert.Equal(">> SUCCESS", output.Trim());
            // Run from BinDir, the bare file name resolves against the current directory.
            Assert.Equal(">> SUCCESS", Programs.RunIn(BinDir, "TD_MgdManifestTest", "TD_MgdManifestTest.exe", "ASSEMBLY").Trim());
        }

        [Fact]
        public void ManifestModeExtractsManifestResource2()
        {
            // A copy in a fresh folder keeps the .manifest written beside it out of the bin
            // folder.
            string module = Path.Combine(Programs.NewFolder(), "Tests.dll");
            File.Copy(Path.Combine(BinDir, "Tests.dll"), module);

            string output = Run(module, "MANIFEST", MtDir);

            Assert.Equal(">> SUCCESS", output.Trim());
            Assert.Contains("<assemblyIdentity name=\"Tests\"", File.ReadAllText(module + ".manifest"));
            // Deleted so that the relative-path run below must create the file again.
            File.Delete(module + ".manifest");

            Assert.Equal(">> SUCCESS", Programs.RunIn(Path.GetDirectoryName(module), "TD_MgdManifestTest", "Tests.dll", "MANIFEST", MtDir).Trim());
            Assert.True(File.Exists(module + ".manifest"));
        }

        [Theory]
        [InlineData("1.2.3.9", ">> SUCCESS")]
        [InlineData("1.3.0.0", ">> FAILED: Wrong version info. Td_Mgd version = 1.3.0, module Module")]
        [InlineData(null, ">> FAILED: TD_Mgd_ module does not found or was found more then 1 module. Modules = 0")]
        public void ManifestModeWithoutResourceComparesVersionWithTdMgd(string tdMgdVersion, string expected)
        {
            string folder = Programs.NewFolder();
            // One shared suffix pairs each row's module with its own TD_Mgd_ library and keeps the
            // names distinct from other rows.
            string suffix = Guid.NewGuid().ToString("N");
            string module = MakeLibrary(folder, "Module" + suffix, "1.2.3.0");
            if (tdMgdVersion != null)
                MakeLibrary(folder, "TD_Mgd_" + suffix, tdMgdVersion);

            string output = Run(module, "MANIFEST", MtDir);

            Assert.Contains("not C++ NET assembly = " + module, output);
            Assert.Contains(expected, output);
            // No row writes a manifest for a library without the resource.
            Assert.False(File.Exists(module + ".manifest"));
        }

        [Fact]
        public void ErrorPathsReportTheirMessages()
        {
            string existing = Path.Combine(BinDir, "TD_MgdManifestTest.exe");

            Assert.Equal("TD_MgdManifestTest <input file> <MANIFEST|ASSEMBLY> [path_to_mt.exe]", Run().Trim());
            Assert.Equal(">> FAILED: Not enough arguments.", Run(existing).Trim());
            // The file is checked before the mode, so a missing file is reported even with a valid
            // mode.
            Assert.Equal(">> FAILED: Couldn't find input file.", Run(existing + ".missing", "ASSEMBLY").Trim());
            Assert.Equal(">> FAILED: Wrong test type.", Run(existing, "MANIFESTO").Trim());
        }
    }
}
