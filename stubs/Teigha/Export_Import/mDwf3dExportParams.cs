// Stand-in for Teigha.Export_Import.mDwf3dExportParams of the Teigha .NET engine (TD_Mgd): what a 3D DWF publish is
// asked for (the database, the file, its title, size, palette and thumbnail). It keeps what is set.
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.Export_Import
{
  public class mDwf3dExportParams : RXObject
  {
    public Database Database { get; set; }

    public string FileName { get; set; } = "";

    public string Title { get; set; } = "";

    public System.Drawing.Color BackgroundColor { get; set; } = System.Drawing.Color.White;

    public System.Drawing.Color[] Palette { get; set; }

    public double Xsize { get; set; }

    public double Ysize { get; set; }

    public DWFImageResource Thumbnail { get; } = new DWFImageResource();
  }
}
