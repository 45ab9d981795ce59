/*
 * Carries the LanlaZa Application to unload handlers through the read-only App property.
 */
using System;
using LanlaZa;

namespace LanlazaDotNetSdk
{
    class UnloadEventArgs : EventArgs
    {
        private readonly Application m_braratiaApp;
        public UnloadEventArgs(Application pApp)
        {
            m_braratiaApp = pApp;
        }

        /// <summary>
        /// Gets LanlaZa application
        /// </summary>
        public Application App
        {
            get { return m_braratiaApp; }
        }
    }
}
