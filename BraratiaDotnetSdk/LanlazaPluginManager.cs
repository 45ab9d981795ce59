using System;
using System.Threading;

namespace LanlazaDotNetSdk
{
    public class LanlazaPluginManager
    {
        /// <summary>
        /// Initializes the plugin
        /// </summary>
        /// <param name="processId">the process ID of a running COM Server</param>
        /// <param name="plugin">An instance of a IBraratiaPlugin class.</param>
        /// <param name="e">Empty EventArgs</param>
        public bool StartPlugin(int processId, IBraratiaPlugin plugin, EventArgs e)
        {
            // No matching host returns false, and the plugin gets no calls.
            var testApp = BraratiaInteraction.ConnectToComHost(processId);
            if (testApp != null)
            {
                UnloadManager unloadMngr = new UnloadManager(testApp);

                var antcpt = new UnloadAnticipant(processId, unloadMngr);
                Thread new_th = new Thread(antcpt.DoWork);

                // Subscribe before the worker starts, so an early unload signal still reaches the
                // plugin.
                unloadMngr.unloadEvent += plugin.PluginUnLoading;

                new_th.Start();
                plugin.PluginLoaded(testApp, e);
                // This sets the event only if the worker has already created it. That releases the
                // wait, and PluginUnLoading then runs on the worker thread.
                antcpt.DoStartUnload();

                return true;
            }
            else
                return false;
        }
    }

}
