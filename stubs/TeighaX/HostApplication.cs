// Stands in for the TeighaX server's application object (AcadApplication), its documents and preferences.
namespace TeighaX
{
    using System.Collections.Generic;

    internal class HostApplication : IAcadApplication
    {
        readonly Documents documents;
        public readonly Preferences Settings = new Preferences();

        public HostApplication()
        {
            documents = new Documents(this);
        }

        public IAcadDocuments Documents
        {
            get { return documents; }
        }

        public IAcadPreferences Preferences
        {
            get { return Settings; }
        }

        // The stand-in loads no ObjectARX applications.
        public object ListArx()
        {
            return new string[0];
        }

        // The stand-in shows no views, so there is nothing to zoom.
        public void ZoomExtents()
        {
        }

        // Closes every document. The host keeps its application, so Quit may come again.
        public void Quit()
        {
            documents.Close();
        }
    }

    internal class Preferences : IAcadPreferences
    {
        public readonly PreferencesOpenSave Saving = new PreferencesOpenSave();

        public AcadPreferencesOpenSave OpenSave
        {
            get { return Saving; }
        }
    }

    internal class PreferencesOpenSave : AcadPreferencesOpenSave
    {
        public bool SavePreviewThumbnail { get; set; } = true;
    }

    internal class Documents : IAcadDocuments
    {
        readonly HostApplication application;
        readonly List<Document> open = new List<Document>();
        int drawings;

        public Documents(HostApplication application)
        {
            this.application = application;
        }

        // The document keeps the name as given. The stand-in never saves an opened drawing, so it
        // needs no read-only flag or password.
        public AcadDocument Open(string name, object readOnly, object password)
        {
            return Opened(new Document(application, DrawingFile.Read(name), name));
        }

        // A new drawing, from the template where one is named, is called Drawing1.dwg, Drawing2.dwg, ...
        public AcadDocument Add(object templateName)
        {
            string template = templateName as string;
            Database db = string.IsNullOrEmpty(template) ? Database.New() : DrawingFile.Read(template);
            drawings++;
            return Opened(new Document(application, db, "Drawing" + drawings + ".dwg"));
        }

        public void Close()
        {
            open.Clear();
        }

        Document Opened(Document document)
        {
            open.Add(document);
            return document;
        }
    }
}
