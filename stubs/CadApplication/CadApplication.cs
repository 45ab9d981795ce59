// Stand-in for the IntelliCAD-style CAD application, which can't be had here: an in-memory application with its
// documents, their model spaces and the lines and circles added there. It raises the events the real application
// raises: New when a document is added, ObjectAdded when an entity is added, BeginSave and EndSave on SaveAs.
// As the real application does, it registers its Application in the running object table under a display name
// holding "LanlaZa" when it starts, and revokes it on Quit.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using LanlaZa;

namespace LanlazaStandIn
{
    public class CadApplication
    {
        private readonly HostItem application = new HostItem(typeof(Application));
        private readonly HostItem documents = new HostItem(typeof(IBraratiaDocuments));
        private readonly List<Document> open = new List<Document>();

        [DllImport("ole32.dll")]
        private static extern int GetRunningObjectTable(int reserved, out IRunningObjectTable prot);

        [DllImport("ole32.dll", CharSet = CharSet.Unicode)]
        private static extern int CreateItemMoniker(string delimiter, string item, out IMoniker ppmk);

        public CadApplication(string caption)
        {
            application.Set("Caption", caption);
            application.Set("ProcessID", Process.GetCurrentProcess().Id);
            application.Set("Documents", documents.Object);
            application.Answer("CreatePointInterface", args => NewPoint((double)args[0], (double)args[1], (double)args[2]));
            documents.Set("Application", Application);
            documents.Answer("get_Count", args => open.Count);
            documents.Answer("Item", args => open[Convert.ToInt32(args[0])]);
            documents.Answer("Add", args => AddDocument());

            IRunningObjectTable table;
            IMoniker moniker;
            GetRunningObjectTable(0, out table);
            CreateItemMoniker("!", "LanlaZa.Application." + Process.GetCurrentProcess().Id, out moniker);
            int cookie = table.Register(0, Application, moniker);
            application.Answer("Quit", args =>
            {
                if (cookie != 0)
                    table.Revoke(cookie);
                cookie = 0;
                return null;
            });
        }

        public Application Application
        {
            get { return (Application)application.Object; }
        }

        private Document AddDocument()
        {
            HostItem document = new HostItem(typeof(Document));
            HostItem modelSpace = new HostItem(typeof(IBraratiaModelSpace));
            List<IBraratiaEntity> entities = new List<IBraratiaEntity>();
            string name = "Drawing" + (open.Count + 1) + ".dwg";
            document.Set("Application", Application);
            document.Set("Name", name);
            document.Set("FullName", "");
            document.Set("Path", "");
            document.Set("ModelSpace", modelSpace.Object);
            document.Answer("SaveAs", args =>
            {
                string file = (string)args[0];
                document.Raise("BeginSave", file);
                document.Set("Name", System.IO.Path.GetFileName(file));
                document.Set("FullName", System.IO.Path.GetFullPath(file));
                document.Set("Path", System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(file)));
                document.Raise("EndSave", file);
                return null;
            });
            modelSpace.Answer("get_Count", args => entities.Count);
            modelSpace.Answer("Item", args => entities[(int)args[0]]);
            modelSpace.Answer("AddLine", args => AddEntity(document, entities, NewLine((IBraratiaPoint)args[0], (IBraratiaPoint)args[1])));
            modelSpace.Answer("AddCircle", args => AddEntity(document, entities, NewCircle((IBraratiaPoint)args[0], (double)args[1])));

            Document added = (Document)document.Object;
            open.Add(added);
            application.Set("ActiveDocument", added);
            application.Raise("New", added);
            return added;
        }

        private static IBraratiaEntity AddEntity(HostItem document, List<IBraratiaEntity> entities, IBraratiaEntity entity)
        {
            entities.Add(entity);
            document.Raise("ObjectAdded", entity);
            return entity;
        }

        private IBraratiaPoint NewPoint(double x, double y, double z)
        {
            HostItem point = new HostItem(typeof(IBraratiaPoint));
            point.Set("Application", Application);
            point.Set("x", x);
            point.Set("y", y);
            point.Set("z", z);
            return (IBraratiaPoint)point.Object;
        }

        private IBraratiaLine NewLine(IBraratiaPoint start, IBraratiaPoint end)
        {
            HostItem line = new HostItem(typeof(IBraratiaLine));
            line.Set("EntityName", "Line");
            line.Set("StartPoint", start);
            line.Set("EndPoint", end);
            line.Answer("get_Length", args =>
            {
                IBraratiaPoint from = (IBraratiaPoint)line.Get("StartPoint"), to = (IBraratiaPoint)line.Get("EndPoint");
                return Math.Sqrt(Math.Pow(to.x - from.x, 2) + Math.Pow(to.y - from.y, 2) + Math.Pow(to.z - from.z, 2));
            });
            return (IBraratiaLine)line.Object;
        }

        private IBraratiaCircle NewCircle(IBraratiaPoint center, double radius)
        {
            HostItem circle = new HostItem(typeof(IBraratiaCircle));
            circle.Set("EntityName", "Circle");
            circle.Set("Center", center);
            circle.Set("Radius", radius);
            circle.Answer("get_Area", args => Math.PI * Math.Pow((double)circle.Get("Radius"), 2));
            return (IBraratiaCircle)circle.Object;
        }
    }
}
