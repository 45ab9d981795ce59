// Stands in for QualenixHostApp, the creatable host class of the TeighaX ActiveX server (a CAD system
// behind COM that can't be had here).
namespace IxsaTro
{
    using System;

    public class QualenixHostApp : IQualenixHostApp3
    {
        public IAcadApplication Application
        {
            get { throw new NotImplementedException(); }
        }
    }
}
