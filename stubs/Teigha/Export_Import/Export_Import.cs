// Stand-in for Teigha.Export_Import.Export_Import of the Teigha .NET engine (TD_Mgd): the entry points of the export
// modules (bitmap, PDF, DWF, 3D DWF, STL). Each needs its module of the engine (TD_PdfExport, TD_Dwf7Export, ...),
// and those render the drawing: none of them can be had here, so each export throws eNotApplicable naming the module,
// and writes nothing.
using Teigha.DatabaseServices;
using Teigha.GraphicsSystem;
using Teigha.Runtime;

namespace Teigha.Export_Import
{
  public static class Export_Import
  {
    internal static Exception ModuleMissing(string what, string module)
    {
      return new Exception(ErrorStatus.NotApplicable, "eNotApplicable: " + what + " needs the export module " + module
        + " of the Teigha engine, which the stand-in can't load");
    }

    public static void ExportBitmap(LayoutHelperDevice device, string fileName)
    {
      throw ModuleMissing("the bitmap export", "RasterExport");
    }

    public static void ExportPDF(mPDFExportParams parameters)
    {
      throw ModuleMissing("the PDF export", "TD_PdfExport");
    }

    public static void ExportDwf(mDwfExportParams parameters)
    {
      throw ModuleMissing("the DWF export", "TD_Dwf7Export");
    }

    public static void Publish3d(mDwf3dExportParams parameters)
    {
      throw ModuleMissing("the 3D DWF publish", "TD_Dwf7Export");
    }

    public static ErrorStatus ExportSTL(Solid3d solid, string fileName, bool asciiFormat, double deviation)
    {
      throw ModuleMissing("the STL export", "TD_STLExport");
    }
  }
}
