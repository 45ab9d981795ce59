using System;

using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlazaVSTA.Integration
{
    /// <summary>
    /// A VSTA project of the solution: its names, paths and outputs, what kind it is, and its running add-in.
    /// </summary>
    public class ProjectStatus
    {
        public string ProjectName;
        public string ProjectNameWithCookie;
        public string ProjectPath;
        public string ProjectPathName;
        public string ProjectDebugFilePath;
        public string ProjectReleaseFilePath;

        /// <summary>
        /// Three independent flags; nothing here keeps them from being set together.
        /// </summary>
        public bool IsDocProject;
        public bool IsTempProject;
        public bool IsEmptyProject;

        /// <summary>
        /// Null until set; holds what RunTimeVSTA.RunAddIn returned, which StopAddIn needs to shut
        /// the add-in down.
        /// </summary>
        public IEntryPoint EntryPoint;
    }
}
