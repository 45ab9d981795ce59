// Stand-in for Teigha.DatabaseServices.PlotSettings and PlotSettingsValidator of the Teigha .NET engine (TD_Mgd): how
// a layout is plotted, and what sets it. The settings keep their standard scale, whose value (paper units per drawing
// unit, 1/1536 for 1/128" = 1') follows from it, and the units of the paper. A new one fits the plot to the paper, in
// inches.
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

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32((int)stdScaleType);
      filer.WriteInt32((int)plotPaperUnits);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      stdScaleType = (StdScaleType)filer.ReadInt32();
      plotPaperUnits = (PlotPaperUnit)filer.ReadInt32();
      return ErrorStatus.OK;
    }
  }

  public class PlotSettingsValidator : RXObject
  {
    public static PlotSettingsValidator Current { get; } = new PlotSettingsValidator();

    public void SetStdScaleType(PlotSettings plotSettings, StdScaleType scaleType)
    {
      plotSettings.stdScaleType = scaleType;
    }
  }
}
