// Replacement for System.AddIn's hosting side (not in Mono), as far as the VSTA integration uses it: finding an
// add-in in a built assembly, activating it, and the external process that debugged add-ins run in.
// There are no pipeline segments here: the add-in's type is activated as the host's view of it directly.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace System.AddIn.Hosting
{
    public static class AddInStore
    {
        // The add-in of the given type in the given assembly, if it is one the host can see as hostViewOfAddIn.
        // The assembly is loaded from its bytes, as a shadow copy: a rebuilt add-in of the same name loads anew.
        public static Collection<AddInToken> FindAddIn(Type hostViewOfAddIn, string pipelineRootFolderPath, string addInFilePath, string addInTypeName)
        {
            Collection<AddInToken> found = new Collection<AddInToken>();
            Type addInType = Assembly.Load(File.ReadAllBytes(addInFilePath)).GetType(addInTypeName);
            if (addInType != null && hostViewOfAddIn.IsAssignableFrom(addInType))
            {
                found.Add(new AddInToken(addInType));
            }
            return found;
        }
    }

    public sealed class AddInToken
    {
        private readonly Type addInType;

        internal AddInToken(Type addInType)
        {
            this.addInType = addInType;
        }

        // Creates the add-in in the given application domain; the callers give this one.
        public T Activate<T>(AppDomain target)
        {
            // target is ignored here: the add-in is made in the current domain, where System.AddIn
            // activates it in target.
            return (T)Activator.CreateInstance(addInType);
        }
    }

    // The add-in process that System.AddIn starts (AddInProcess32.exe) can't be had here: Start starts no process,
    // and ProcessId is the one of this process, where this replacement's add-ins run.
    public class AddInProcess
    {
        private bool started;

        public event EventHandler<CancelEventArgs> ShuttingDown;

        public int ProcessId
        {
            get { return started ? Process.GetCurrentProcess().Id : -1; }
        }

        public bool Start()
        {
            started = true;
            return true;
        }

        public bool Shutdown()
        {
            CancelEventArgs args = new CancelEventArgs();
            ShuttingDown?.Invoke(this, args);
            started = started && args.Cancel;
            return !args.Cancel;
        }
    }
}
