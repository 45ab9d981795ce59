// Stands in for QualenixDwfTemplate, the TeighaX server's class that exports a drawing's layouts as DWF.
// The stand-in has no renderer: a page lists the entities of its layout (type, handle, layer) rather than
// drawing them, after the DWF header of the version and the page's data, as text (odDwfAscii) or binary.
namespace TeighaX
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    public class QualenixDwfTemplate : IQualenixDwfTemplate
    {
        readonly List<DwfPage> pages = new List<DwfPage>();
        bool exportInvisibleLayers;
        bool forceInitialViewToExtents;

        public bool ExportInvisibleLayers
        {
            set { exportInvisibleLayers = value; }
        }

        public bool ForceInitialViewToExtents
        {
            set { forceInitialViewToExtents = value; }
        }

        public int AddPage(string LayoutName)
        {
            pages.Add(new DwfPage(LayoutName));
            return pages.Count - 1;
        }

        public IQualenixDwfPageData get_Page(int Index)
        {
            return pages[Index];
        }

        public void WriteFile(AcadDatabase Database, string FileName, OdDwfFormat Format, OdDwfVersion Version)
        {
            Database db = (Database)Database;
            List<string[]> records = new List<string[]>();
            foreach (DwfPage page in pages)
            {
                Layout layout = db.NamedObject("ACAD_LAYOUT").Values.OfType<Layout>().FirstOrDefault(l => Dxf.SameName(l.Name, page.LayoutName));
                if (layout == null)
                    throw new ArgumentException("No layout " + page.LayoutName);
                records.Add(new[] { "Page", page.LayoutName, page.Company, page.Description, forceInitialViewToExtents ? "Extents" : "Layout" });
                foreach (Entity entity in layout.Block.Entities())
                {
                    if (exportInvisibleLayers || db.Layer(entity.Layer).On)
                        records.Add(new[] { "Entity", entity.DxfName, entity.Handle, entity.Layer });
                }
            }

            string header = "(DWF " + (Version == OdDwfVersion.odDwf_v42 ? "V04.20" : Version == OdDwfVersion.odDwf_v55 ? "V05.50" : "V06.00") + ")";
            using (BinaryWriter writer = new BinaryWriter(File.Create(FileName)))
            {
                writer.Write(Encoding.ASCII.GetBytes(header));
                foreach (string[] record in records)
                {
                    if (Format == OdDwfFormat.odDwfAscii)
                    {
                        writer.Write(Encoding.UTF8.GetBytes("\n(" + string.Join(" ", record.Select(f => "\"" + f + "\"")) + ")"));
                    }
                    else
                    {
                        writer.Write(record.Length);
                        foreach (string field in record)
                            writer.Write(field);
                    }
                }
            }
        }
    }

    internal class DwfPage : IQualenixDwfPageData
    {
        public readonly string LayoutName;

        public DwfPage(string layoutName)
        {
            LayoutName = layoutName;
        }

        public string Company { get; set; } = "";

        public string Description { get; set; } = "";
    }
}
