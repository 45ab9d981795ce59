// Plays the VSTA host of the IntelliCAD-style application: it loads 004's entry points as VSTA would, hands them the
// application's stand-in and its active document, and uses the add-in's view of them.
using System;
using LanlaZa;
using LanlazaStandIn;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace IntelliCadHost
{
    class Program : IServiceProvider, IHostItemProvider
    {
        private readonly CadApplication cad;

        Program(CadApplication cad)
        {
            this.cad = cad;
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IHostItemProvider) ? this : null;
        }

        public object GetHostObject(Type primaryType, string primaryCookie)
        {
            if (primaryType == typeof(Application))
                return cad.Application;
            if (primaryType == typeof(Document))
                return cad.Application.ActiveDocument;
            return null;
        }

        static void Main(string[] args)
        {
            CadApplication cad = new CadApplication("LanlaZa");
            cad.Application.Documents.Add("");
            Program host = new Program(cad);

            ApplicationEntryPoint application = new ApplicationEntryPoint();
            application.New += document => Console.WriteLine("New (subscribed before Initialize): " + document.Name);
            IEntryPoint applicationAddIn = application;
            applicationAddIn.Initialize(host);
            applicationAddIn.InitializeDataBindings();
            applicationAddIn.FinishInitialization();
            application.New += document => Console.WriteLine("New (subscribed after Initialize): " + document.Name);
            Console.WriteLine("Application: {0}, process {1}", application.Caption, application.ProcessID);

            application.Documents.Add("");
            Console.WriteLine("Documents: {0}, active: {1}", application.Documents.Count, application.ActiveDocument.Name);

            DocumentEntryPoint document = new DocumentEntryPoint();
            document.ObjectAdded += entity => Console.WriteLine("ObjectAdded (subscribed before Initialize): " + ((IBraratiaEntity)entity).EntityName);
            IEntryPoint documentAddIn = document;
            documentAddIn.Initialize(host);
            documentAddIn.InitializeDataBindings();
            documentAddIn.FinishInitialization();
            document.EndSave += file => Console.WriteLine("EndSave (subscribed after Initialize): " + file);
            Console.WriteLine("Document: " + document.Name);

            IBraratiaLine line = document.ModelSpace.AddLine(application.CreatePointInterface(0, 0, 0), application.CreatePointInterface(3, 4, 0));
            IBraratiaCircle circle = document.ModelSpace.AddCircle(application.CreatePointInterface(1, 1, 0), 2);
            Console.WriteLine("Model space: {0} entities, line length {1}, circle area {2:F4}", document.ModelSpace.Count, line.Length, circle.Area);
            document.SaveAs("Plan.dwg", IcSaveAsType.vic2013_dwg);
            Console.WriteLine("Saved: {0} ({1})", document.Name, document.FullName);

            Point point = HostProxy.Create<Point>(line.EndPoint);
            Console.WriteLine("Point proxy: ({0}, {1}, {2})", point.x, point.y, point.z);

            documentAddIn.OnShutdown();
            applicationAddIn.OnShutdown();
            Console.WriteLine("Shut down");
        }
    }
}
