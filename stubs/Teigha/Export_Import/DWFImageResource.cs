// Stand-in for Teigha.Export_Import.DWFImageResource of the Teigha .NET engine (TD_Mgd): an image a DWF page carries
// (its thumbnail or preview): the file, color depth and size in pixels.
using Teigha.Runtime;

namespace Teigha.Export_Import
{
  public class DWFImageResource : RXObject
  {
    public string FileName { get; set; } = "";

    public uint ColorDepth { get; set; }

    public uint Width { get; set; }

    public uint Height { get; set; }
  }
}
