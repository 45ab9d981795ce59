using System;
using System.AddIn.Hosting;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlazaVSTA.Integration
{
    /// <summary>
    /// The add-in runtime: finds the add-in of a built VSTA project, runs it on the host as VSTA does, and shuts it down.
    /// The add-ins are the host items of the host's templates: ThisApplication and ThisDocument.
    /// </summary>
    public class RunTimeVSTA
    {
        /// <summary>
        /// Add-ins started by RunAddIn and not yet stopped; StopAddIn acts only on entries here, so
        /// stopping twice does nothing.
        /// </summary>
        private List<IEntryPoint> running = new List<IEntryPoint>();

        public AddInToken LoadAppAddIn(string addInPath)
        {
            return LoadAddIn(addInPath, "ThisApplication");
        }

        public AddInToken LoadDocAddIn(string addInPath)
        {
            return LoadAddIn(addInPath, "ThisDocument");
        }

        /// <summary>
        /// Creates the add-in's entry point and initialises it with the host, which hands it the application or its document.
        /// The add-in runs in this process, a debugged one too (the add-in process starts none here).
        /// </summary>
        public IEntryPoint RunAddIn(AddInToken token, AddInProcess process)
        {
            IEntryPoint entryPoint = token.Activate<IEntryPoint>(AppDomain.CurrentDomain);
            entryPoint.Initialize(BraratiaVSTA.GetInstance());
            entryPoint.InitializeDataBindings();
            entryPoint.FinishInitialization();
            // Added only after all three initialisation calls return; if one throws, the add-in
            // never enters running, and UnloadAddIns won't shut it down.
            running.Add(entryPoint);
            return entryPoint;
        }

        public void StopAddIn(IEntryPoint entryPoint)
        {
            // Removing first means OnShutdown runs at most once per start, even if it throws.
            if (running.Remove(entryPoint))
            {
                entryPoint.OnShutdown();
            }
        }

        /// <summary>
        /// Stops the add-in; its assembly stays loaded (this application domain can't unload it).
        /// </summary>
        public void UnloadAddIn(IEntryPoint entryPoint)
        {
            StopAddIn(entryPoint);
        }

        public void UnloadAddIns()
        {
            // Iterates a copy, because UnloadAddIn removes from running, and changing a list while
            // enumerating it throws.
            foreach (IEntryPoint entryPoint in running.ToArray())
            {
                UnloadAddIn(entryPoint);
            }
        }

        private static AddInToken LoadAddIn(string addInPath, string hostItem)
        {
            // The design time joins paths with "\\", which is no separator on every file system.
            string addInFile = addInPath.Replace('\\', Path.DirectorySeparatorChar);
            // Searches from the application base directory, and only for add-ins exposing
            // IEntryPoint under the given host item.
            Collection<AddInToken> tokens = AddInStore.FindAddIn(typeof(IEntryPoint), AppDomain.CurrentDomain.BaseDirectory, addInFile, hostItem);
            if (tokens.Count == 0)
            {
                throw new InvalidOperationException(addInFile + " holds no add-in " + hostItem);
            }
            // If several add-ins match, the first is used.
            return tokens[0];
        }
    }
}
