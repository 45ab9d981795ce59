// Stand-in for Teigha.DatabaseServices.PlotSettings of the Teigha .NET engine (TD_Mgd): how a layout (or a named page
// setup) is plotted: the plot device (its configuration name), the paper (its canonical media name), the origin,
// whether the plot is centered, the paper units and the custom scale. Only PlotSettingsValidator changes the device
// and the centering, as in the engine.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class PlotSettings : DBObject
  {
    private string plotConfigurationName = PlotSettingsValidator.NoDevice;
    private string canonicalMediaName = "";
    private Point2d plotOrigin;
    private bool plotCentered;
    private PlotPaperUnit plotPaperUnits = PlotPaperUnit.Millimeters;
    private CustomScale customPrintScale = new CustomScale(1, 1);

    public string PlotConfigurationName
    {
      get { return plotConfigurationName; }
    }

    public string CanonicalMediaName
    {
      get { return canonicalMediaName; }
    }

    public Point2d PlotOrigin
    {
      get { return plotOrigin; }
    }

    public bool PlotCentered
    {
      get { return plotCentered; }
    }

    public PlotPaperUnit PlotPaperUnits
    {
      get { return plotPaperUnits; }
    }

    public CustomScale CustomPrintScale
    {
      get { return customPrintScale; }
    }

    internal void SetDevice(string configurationName, string mediaName)
    {
      plotConfigurationName = configurationName;
      canonicalMediaName = mediaName;
    }

    internal void SetCentered(bool centered)
    {
      plotCentered = centered;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(plotConfigurationName);
      filer.WriteString(canonicalMediaName);
      filer.WritePoint2d(plotOrigin);
      filer.WriteBoolean(plotCentered);
      filer.WriteInt32((int)plotPaperUnits);
      filer.WriteDouble(customPrintScale.Numerator);
      filer.WriteDouble(customPrintScale.Denominator);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      plotConfigurationName = filer.ReadString();
      canonicalMediaName = filer.ReadString();
      plotOrigin = filer.ReadPoint2d();
      plotCentered = filer.ReadBoolean();
      plotPaperUnits = (PlotPaperUnit)filer.ReadInt32();
      double numerator = filer.ReadDouble();
      customPrintScale = new CustomScale(numerator, filer.ReadDouble());
      return ErrorStatus.OK;
    }
  }
}
