using System;
using System.CodeDom.Compiler;
using System.IO;
using LanlaZa;
using LanlazaDotNetSdk;
using Microsoft.CSharp;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Xunit;

namespace Tests
{
    public class IntelliCadTests
    {
        // A VSTA host whose item provider has no host object to give.
        class EmptyHost : IServiceProvider, IHostItemProvider
        {
            public object GetService(Type serviceType)
            {
                return serviceType == typeof(IHostItemProvider) ? this : null;
            }

            public object GetHostObject(Type primaryType, string primaryCookie)
            {
                return null;
            }
        }

        [Fact]
        public void EntryPointsRefuseAHostWithoutHostObject()
        {
            foreach (IEntryPoint entryPoint in new IEntryPoint[] { new ApplicationEntryPoint(), new DocumentEntryPoint() })
            {
                Exception error = Assert.Throws<Exception>(() => entryPoint.Initialize(new EmptyHost()));
                Assert.Equal("Failed to get host object during Entry Point creation", error.Message);
            }
        }

        [Fact]
        public void InstantiatePluginCreatesThePluginOfABuiltAssembly()
        {
            string folder = Path.Combine(Path.GetTempPath(), "plugin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "SamplePlugin.dll");
            CompilerParameters options = new CompilerParameters(new[] { typeof(IBraratiaPlugin).Assembly.Location }, path);
            CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "public class SamplePlugin : LanlazaDotNetSdk.IBraratiaPlugin {" +
                " public void PluginLoaded(object sender, System.EventArgs e) {}" +
                " public void PluginUnLoading(object sender, System.EventArgs e) {} }");
            Assert.Empty(built.Errors);

            Assert.Equal("SamplePlugin", BraratiaInteraction.InstantiatePlugin(path).GetType().FullName);
            Assert.Null(BraratiaInteraction.InstantiatePlugin(Path.Combine(folder, "Missing.dll")));
        }
    }
}
