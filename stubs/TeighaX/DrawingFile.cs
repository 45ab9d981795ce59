// Stands in for the DWG format, which can't be had here: the TeighaX server stand-in keeps drawings in a
// plain format of its own. A drawing is text, one DXF-like group a line ("<code> <value>", a point as x,y,z),
// each object from its group 0 on. A file the server writes starts with a 17-byte header, the 13 bytes
// "TeighaXPlain\n" and the int32 offset of the preview section, and ends with that section: a 16-byte
// sentinel, the int32 size of the preview and the preview (a BMP), where a DWG file keeps its thumbnail.
namespace TeighaX
{
    using System;
    using System.IO;
    using System.Text;

    internal static class DrawingFile
    {
        const string Signature = "TeighaXPlain\n";
        const string PreviewSentinel = "TeighaX preview\n";
        const int Thumbnail = 64;

        public static Database Read(string path)
        {
            byte[] data = File.ReadAllBytes(Local(path));
            int start = 0;
            int end = data.Length;
            if (data.Length >= Signature.Length + 4 && Encoding.ASCII.GetString(data, 0, Signature.Length) == Signature)
            {
                start = Signature.Length + 4;
                end = BitConverter.ToInt32(data, Signature.Length);
            }
            return Database.FromText(Encoding.UTF8.GetString(data, start, end - start));
        }

        public static void Write(Database db, string path, bool preview)
        {
            byte[] body = Encoding.UTF8.GetBytes(db.ToText());
            byte[] image = preview ? Bitmap(Thumbnail, Thumbnail) : new byte[0];
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(Encoding.ASCII.GetBytes(Signature));
                writer.Write(Signature.Length + 4 + body.Length);
                writer.Write(body);
                writer.Write(Encoding.ASCII.GetBytes(PreviewSentinel));
                writer.Write(image.Length);
                writer.Write(image);
            }
        }

        // Paths reach the server as the test program builds them for Windows, and Mono reads '\' as a plain character.
        // A drawing is read under its path as given where a file stands there, else with '\' read as '/'
        // (the bug folders lie as on Windows). Files are written under the path as given, where the test program's own
        // File calls look for them.
        static string Local(string path)
        {
            return File.Exists(path) ? path : path.Replace('\\', '/');
        }

        // A white 24-bit BMP of the size: the stand-in has no renderer, so it draws nothing.
        public static byte[] Bitmap(int width, int height)
        {
            int stride = (width * 3 + 3) / 4 * 4;
            MemoryStream stream = new MemoryStream();
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(Encoding.ASCII.GetBytes("BM"));
                writer.Write(54 + stride * height);
                writer.Write(0);
                writer.Write(54);
                writer.Write(40);
                writer.Write(width);
                writer.Write(height);
                writer.Write((short)1);
                writer.Write((short)24);
                writer.Write(0);
                writer.Write(stride * height);
                writer.Write(new byte[16]);
                for (int i = 0; i < stride * height; i++)
                    writer.Write((byte)0xFF);
            }
            return stream.ToArray();
        }
    }
}
