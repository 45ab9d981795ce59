// Stand-in for Teigha.DatabaseServices.PlotSettings of the Teigha .NET engine (TD_Mgd): how a layout (or a named page
// setup) is plotted: the plot device (its configuration name), the paper (its canonical media name), the origin,
// whether the plot is centered, the paper units, the custom scale and the standard scale, whose value (paper units
// per drawing unit, 1/1536 for 1/128" = 1') follows from it. A new one fits the plot to the paper, in inches. Only
// PlotSettingsValidator changes the device, the centering and the standard scale, as in the engine.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class PlotSettings : DBObject
  {
    // The value of each standard scale, by its number (there is no scale 19); scaled to fit, the plot sets it.
    private static readonly double[] StdScales =
    {
      1, 1 / 1536.0, 1 / 768.0, 1 / 384.0, 1 / 192.0, 1 / 128.0, 1 / 96.0, 1 / 64.0, 1 / 48.0, 1 / 32.0, 1 / 24.0,
      1 / 16.0, 1 / 12.0, 1 / 4.0, 1 / 2.0, 1, 1, 1 / 2.0, 1 / 4.0, double.NaN, 1 / 8.0, 1 / 10.0, 1 / 16.0, 1 / 20.0,
      1 / 30.0, 1 / 40.0, 1 / 50.0, 1 / 100.0, 2, 4, 8, 10, 100, 1000,
    };

    internal StdScaleType stdScaleType = StdScaleType.ScaleToFit;
    private PlotPaperUnit plotPaperUnits = PlotPaperUnit.Inches;
    private string plotConfigurationName = PlotSettingsValidator.NoDevice;
    private string canonicalMediaName = "";
    private Point2d plotOrigin;
    private bool plotCentered;
    private CustomScale customPrintScale = new CustomScale(1, 1);

    public StdScaleType StdScaleType
    {
      get { return stdScaleType; }
    }

    public double StdScale
    {
      get { return StdScales[(int)stdScaleType]; }
    }

    public PlotPaperUnit PlotPaperUnits
    {
      get { return plotPaperUnits; }
    }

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
      filer.WriteInt32((int)stdScaleType);
      filer.WriteInt32((int)plotPaperUnits);
      filer.WriteString(plotConfigurationName);
      filer.WriteString(canonicalMediaName);
      filer.WritePoint2d(plotOrigin);
      filer.WriteBoolean(plotCentered);
      filer.WriteDouble(customPrintScale.Numerator);
      filer.WriteDouble(customPrintScale.Denominator);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      stdScaleType = (StdScaleType)filer.ReadInt32();
      plotPaperUnits = (PlotPaperUnit)filer.ReadInt32();
      plotConfigurationName = filer.ReadString();
      canonicalMediaName = filer.ReadString();
      plotOrigin = filer.ReadPoint2d();
      plotCentered = filer.ReadBoolean();
      double numerator = filer.ReadDouble();
      customPrintScale = new CustomScale(numerator, filer.ReadDouble());
      return ErrorStatus.OK;
    }
  }
}
