using System;
using System.Linq;
using System.Reflection;
using LanlaZa;

namespace LanlazaDotNetSdk
{
    public static class BraratiaInteraction
    {
        const string LanlazaProgIdFilter = "lanlaza";

        /// <summary>
        /// Function to get a instance of IBraratiaPlugin from an assembly.
        /// </summary>
        /// <param name="assembly">the file name of the assembly</param>
        /// <returns>IBraratiaPlugin instance if successful, otherewise null</returns>
        public static IBraratiaPlugin InstantiatePlugin(string assembly)
        {
            try
            {
                var plugin = Assembly.LoadFrom(assembly);
                // Only the first type assignable to IBraratiaPlugin is created, and it is built by
                // full name, so it needs a public parameterless constructor. Any failure in
                // loading, listing types or constructing yields null.
                return plugin.GetTypes()
                                .Where(t => typeof(IBraratiaPlugin).IsAssignableFrom(t))
                                .Select(t => (IBraratiaPlugin)plugin.CreateInstance(t.ToString()))
                                .FirstOrDefault();
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Function which provides connection to the LanlaZa COM interface for a given process id.
        /// </summary>
        /// <param name="processId">the process ID</param>
        /// <returns>LanlaZa COM interface (as BraratiaApplication)</returns>
        public static Application ConnectToComHost(int processId)
        {
            // Only running-object-table entries matching the "lanlaza" filter are searched. A null
            // result means there is nothing to connect to.
            var dict = LanlazaDotNetLoader.RunObjectsTable.GetActiveObjectsList(LanlazaProgIdFilter);
            if (dict == null)
                return null;
            // One entry can hold several objects, and those that are not Application are skipped.
            return dict.SelectMany(pair => pair.Value)
                        .OfType<Application>()
                        .FirstOrDefault(app => CheckProcessId(app, processId));
        }

        private static bool CheckProcessId(Application app, int processId)
        {
            // A processId of 0 matches any host, so the first Application found is used.
            return (processId == 0) || (((IBraratiaApplication)app).ProcessID == processId);
        }
    }
}
