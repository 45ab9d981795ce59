// Stand-in for Teigha.Export_Import.mPDFExportParams of the Teigha .NET engine (TD_Mgd): what a PDF export is asked
// for (the database, the output stream, layouts, pages, palette, the document's properties). It keeps what is set.
using System.Collections.Specialized;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Export_Import
{
  public class mPDFExportParams : RXObject
  {
    public Database Database { get; set; }

    public FileStreamBuf OutputStream { get; set; }

    public PDFExportFlags Flags { get; set; } = PDFExportFlags.Default;

    public PDFExportVersions Versions { get; set; } = PDFExportVersions.Last;

    public string Title { get; set; } = "";

    public string Author { get; set; } = "";

    public string Subject { get; set; } = "";

    public string Keywords { get; set; } = "";

    public string Creator { get; set; } = "";

    public string Producer { get; set; } = "";

    public bool UseHLR { get; set; }

    public bool FlateCompression { get; set; }

    public bool ASCIIHEXEncodeStream { get; set; }

    public StringCollection Layouts { get; set; } = new StringCollection();

    public PageParamsCollection PageParams { get; set; } = new PageParamsCollection();

    public System.Drawing.Color BackgroundColor { get; set; } = System.Drawing.Color.White;

    public System.Drawing.Color[] Palette { get; set; }
  }
}
