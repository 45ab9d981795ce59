// Stands in for QualenixHostApp, the creatable host class of the TeighaX ActiveX server (a CAD system
// behind COM that can't be had here). Each host holds one application of the in-memory stand-in.
namespace TeighaX
{
    public class QualenixHostApp : IQualenixHostApp3
    {
        readonly HostApplication application = new HostApplication();

        public IAcadApplication Application
        {
            get { return application; }
        }
    }
}
