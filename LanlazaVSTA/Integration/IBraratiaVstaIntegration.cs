using System;
using System.Runtime.InteropServices;

using LanlaZa;

namespace LanlazaVSTA.Integration
{
    /// <summary>
    /// The calls of the native application to its VSTA integration.
    /// </summary>
    [ComVisible(true)]
    public interface IBraratiaVstaIntegration
    {
        /// <summary>
        /// The native application calls this through COM, so member order and signatures must stay
        /// as they are; reordering shifts the interface's slots.
        /// </summary>
        void InitVSTA(LanlaZa.Application pApp, string hostID, string regNode);
        void QuitVSTA();
        void ShowVSTAManager();

        /// <summary>
        /// One call per document event, matching DocumentJob.Tasks from newDoc to closeDoc.
        /// </summary>
        void OnNewDocument(Document pDoc);
        void OnOpenDocument(Document pDoc);
        void OnSaveDocument(Document pDoc);
        void OnCloseDocument(Document pDoc);
    }
}
