using System;

namespace LanlazaVSTA.Integration
{
    /// <summary>
    /// What happened to a document, for its document-level project.
    /// </summary>
    public static class DocumentJob
    {
        /// <summary>
        /// Values run 0 to 3 in this order, so default(Tasks) is newDoc.
        /// </summary>
        public enum Tasks
        {
            newDoc,
            openDoc,
            saveDoc,
            closeDoc
        }
    }
}
