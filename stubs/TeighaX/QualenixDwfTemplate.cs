// Stands in for QualenixDwfTemplate, the TeighaX server's class that exports a drawing's layouts as DWF.
namespace IxsaTro
{
    using System;

    public class QualenixDwfTemplate : IQualenixDwfTemplate
    {
        public bool ExportInvisibleLayers
        {
            set { throw new NotImplementedException(); }
        }

        public bool ForceInitialViewToExtents
        {
            set { throw new NotImplementedException(); }
        }

        public int AddPage(string LayoutName)
        {
            throw new NotImplementedException();
        }

        public IQualenixDwfPageData get_Page(int Index)
        {
            throw new NotImplementedException();
        }

        public void WriteFile(AcadDatabase Database, string FileName, OdDwfFormat Format, OdDwfVersion Version)
        {
            throw new NotImplementedException();
        }
    }
}
