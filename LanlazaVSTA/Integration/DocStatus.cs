using System;

using LanlaZa;

namespace LanlazaVSTA.Integration
{
    /// <summary>
    /// An open document: its cookie, by which its add-in asks for it, and its document-level project.
    /// </summary>
    public class DocStatus
    {
        /// <summary>
        /// The document this entry tracks; Cookie and DocProject belong to it alone.
        /// </summary>
        public Document Document;
        /// <summary>
        /// Key the add-in passes back to name its document, so keep it unique among open documents.
        /// </summary>
        public string Cookie;
        public ProjectStatus DocProject;
    }
}
