/*
 * Stores the Application and, on StartUnloadPlugin, raises unloadEvent with it.
 */
using System;
using LanlaZa;

namespace LanlazaDotNetSdk
{
    class UnloadManager
    {
        public event EventHandler<UnloadEventArgs> unloadEvent;

        private Application m_braratiaApp;
        public UnloadManager(Application braratiaApp)
        {
            m_braratiaApp = braratiaApp;
        }

        protected virtual void OnUnload(UnloadEventArgs e)
        {
            // The local copy keeps a handler removed between check and call from causing a null
            // call.
            EventHandler<UnloadEventArgs> tmp = unloadEvent;
            if (tmp != null)
                tmp(this, e);
        }

        public void StartUnloadPlugin()
        {
            UnloadEventArgs args = new UnloadEventArgs(m_braratiaApp);
            OnUnload(args);
        }
    }
}
