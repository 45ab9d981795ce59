// Stands in for QualenixBmpOut, the TeighaX server's class that writes a drawing as a BMP raster. The
// stand-in has no renderer: it writes a blank raster of the size asked (640 x 480 where none is asked).
namespace TeighaX
{
    using System.IO;

    public class QualenixBmpOut : IQualenixBmpOut
    {
        int width = 640;
        int height = 480;

        public int Width
        {
            set { width = value; }
        }

        public int Height
        {
            set { height = value; }
        }

        public void WriteFile(AcadDatabase Database, string FileName)
        {
            File.WriteAllBytes(FileName, DrawingFile.Bitmap(width, height));
        }
    }
}
