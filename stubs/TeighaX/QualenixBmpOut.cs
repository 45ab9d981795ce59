// Stands in for QualenixBmpOut, the TeighaX server's class that writes a drawing as a BMP raster.
namespace IxsaTro
{
    using System;

    public class QualenixBmpOut : IQualenixBmpOut
    {
        public int Width
        {
            set { throw new NotImplementedException(); }
        }

        public int Height
        {
            set { throw new NotImplementedException(); }
        }

        public void WriteFile(AcadDatabase Database, string FileName)
        {
            throw new NotImplementedException();
        }
    }
}
