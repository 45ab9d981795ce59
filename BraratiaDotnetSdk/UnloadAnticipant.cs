/*
 * Waits on its own thread for a named, system-wide unload event, then has the shared UnloadManager
 * raise its unload event. DoWork builds the event name, creates or opens the manual-reset event
 * and blocks on it; DoStartUnload sets and closes that handle.
 */
using System.Threading;
using System.Text;
using System.Diagnostics;

namespace LanlazaDotNetSdk
{
    class UnloadAnticipant
    {
        private int m_ProcessId;
        /// <summary>
        /// Static, so every instance shares the handle; it stays null until DoWork assigns it.
        /// </summary>
        private static EventWaitHandle m_unloadEvent = null;
        private static UnloadManager m_unloadMan;

        public UnloadAnticipant(int processId, UnloadManager unload_man)
        {
            m_ProcessId = processId;
            m_unloadMan = unload_man;
        }

        public void DoStartUnload()
        {
            if (m_unloadEvent != null)
            {
                m_unloadEvent.Set();
                m_unloadEvent.Close();
            }
        }

        public void DoWork()
        {
            //set event name
            StringBuilder eventName = new StringBuilder(@"Global\BraratiaUnloadPluginEvent");
            // With host process 1234 and this process 5678, the name becomes
            // Global\BraratiaUnloadPluginEvent1234I5678.
            eventName.Append(m_ProcessId.ToString());

            Process currProcess = Process.GetCurrentProcess();
            int processId = currProcess.Id;
            eventName.Append("I");
            eventName.Append(processId.ToString());

            // Create or open the named unload event
            try
            {
                m_unloadEvent = new EventWaitHandle(false, EventResetMode.ManualReset, eventName.ToString());
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                return;
            }
            catch (System.UnauthorizedAccessException)
            {
                return;
            }

            if (m_unloadEvent != null)
                m_unloadEvent.WaitOne();

            m_unloadMan.StartUnloadPlugin();

            return;
        }
    }
}
