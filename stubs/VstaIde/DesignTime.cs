// Stand-in for the VSTA design-time interop, which no registry serves: the provider that starts the VSTA IDE for a
// host (VSTADTEProvider.Interop), the host adapter of an add-in project and its host item
// (Microsoft.VisualStudio.Tools.Applications.DesignTime.Interop, ...ProgrammingModel.Interop), and the registration
// of the host that the IDE calls when it debugs an add-in (Microsoft.VisualStudio.Tools.Applications.DesignTime).
using System;
using System.Collections.Generic;
using EnvDTE;
using Microsoft.VisualStudio.Tools.Applications.ProgrammingModel.Interop;

namespace VSTADTEProvider.Interop
{
    public interface IDTEProvider
    {
        DTE GetDTE(string bstrHostID, uint dwTimeout);
    }

    public class VSTADTEProviderClass : IDTEProvider
    {
        // The VSTA IDE of the host, started when it isn't running.
        public DTE GetDTE(string bstrHostID, uint dwTimeout)
        {
            return VstaIde.Ide.Start(bstrHostID);
        }
    }
}

namespace Microsoft.VisualStudio.Tools.Applications.DesignTime
{
    public interface IExternalDebugHost
    {
        int OnBeforeDebugStarting();
        void OnDebugStarting();
        void OnDebugStopping();
    }

    public static class ExternalDebugging
    {
        private static readonly Dictionary<string, IExternalDebugHost> hosts = new Dictionary<string, IExternalDebugHost>();

        // Registers the host that the IDE calls back when it debugs one of the host's add-ins, under the URI returned.
        public static string RegisterExternalDebugHost(IExternalDebugHost host, string hostId)
        {
            string uri = "vsta://" + hostId + "/" + Guid.NewGuid().ToString("N");
            hosts.Add(uri, host);
            return uri;
        }
    }
}

namespace Microsoft.VisualStudio.Tools.Applications.DesignTime.Interop
{
    // An add-in project's tie to its host: how the IDE starts the host to debug it, and the project's host items.
    public interface IVstaHostAdapter
    {
        void SetDebugInfo(string command, string arguments, string workingDirectory);

        IVstaProjectHostItems ProjectHostItems { get; }
    }

    public interface IVstaProjectHostItems
    {
        IVstaProjectHostItem this[object index] { get; }
    }
}

namespace Microsoft.VisualStudio.Tools.Applications.ProgrammingModel.Interop
{
    public interface IVstaProjectHostItem
    {
        IVstaHostItem ProgrammingModelHostItem { get; }
    }

    // The host object an entry point of the project is on, named by the cookie the entry point asks the host for.
    public interface IVstaHostItem
    {
        string Cookie { get; set; }
    }
}
