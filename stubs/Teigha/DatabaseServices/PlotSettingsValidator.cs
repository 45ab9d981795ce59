// Stand-in for Teigha.DatabaseServices.PlotSettingsValidator of the Teigha .NET engine (TD_Mgd): what checks and sets a
// layout's plot device and paper against the devices the host has, its centering and its standard scale. The engine
// finds the devices in the host's plot configuration (PC3) files; the stand-in has no printers, so its only device is
// "None": setting another throws eInvalidInput.
using System.Collections.Specialized;

namespace Teigha.DatabaseServices
{
  public class PlotSettingsValidator : Runtime.RXObject
  {
    internal const string NoDevice = "None";

    private PlotSettingsValidator()
    {
    }

    public static PlotSettingsValidator Current { get; } = new PlotSettingsValidator();

    public StringCollection GetPlotDeviceList()
    {
      return new StringCollection { NoDevice };
    }

    // Reads the lists of devices and papers again; the stand-in's don't change.
    public void RefreshLists(PlotSettings plotSettings)
    {
    }

    public void SetPlotConfigurationName(PlotSettings plotSettings, string plotDeviceName, string mediaName)
    {
      if (!GetPlotDeviceList().Contains(plotDeviceName))
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput,
          "eInvalidInput: no plot device " + plotDeviceName + " (the stand-in has only " + NoDevice + ")");
      plotSettings.SetDevice(plotDeviceName, mediaName);
    }

    public void SetPlotCentered(PlotSettings plotSettings, bool isCentered)
    {
      plotSettings.SetCentered(isCentered);
    }

    public void SetStdScaleType(PlotSettings plotSettings, StdScaleType scaleType)
    {
      plotSettings.stdScaleType = scaleType;
    }
  }
}
