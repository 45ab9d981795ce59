// Stand-in for Teigha.Export_Import.mDwfExportParams of the Teigha .NET engine (TD_Mgd): what a DWF export is asked
// for (the database, the file, its format and version, the pages, palette and options). It keeps what is set.
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Export_Import
{
  public class mDwfExportParams : RXObject
  {
    public Database Database { get; set; }

    public string FileName { get; set; } = "";

    public DwfFormat Format { get; set; } = DwfFormat.COMPRESSED_BINARY;

    public DwfVersion Version { get; set; } = DwfVersion.Dwf_v60;

    public DwfPageDataCollection PageData { get; set; } = new DwfPageDataCollection();

    public System.Drawing.Color BackgroundColor { get; set; } = System.Drawing.Color.White;

    public System.Drawing.Color[] Palette { get; set; }

    public bool InkedArea { get; set; }

    public bool ColorMapOptimize { get; set; }

    public bool ExportInvisibleText { get; set; }

    public bool ExportInvisibleLayers { get; set; }

    public bool ForceInitialViewToExtents { get; set; }

    public bool SkipLayerInfo { get; set; }

    public bool SkipNamedViewsInfo { get; set; }

    public bool RGBToJpeg { get; set; }

    public bool UseHLR { get; set; }

    public string Publisher { get; set; } = "";

    public string WideComments { get; set; } = "";

    public string SourceProductName { get; set; } = "";

    public string Password { get; set; } = "";

    public double Xsize { get; set; }

    public double Ysize { get; set; }

    public double MaxRasterResolution { get; set; }

    public double MaxPointsInPolygon { get; set; }
  }
}
