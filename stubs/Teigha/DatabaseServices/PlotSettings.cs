// Stand-in for Teigha.DatabaseServices.PlotSettings of the Teigha .NET engine (TD_Mgd): how a layout is plotted. Plain
// so far: the settings of a named page setup are kept by the kinds that use them.
namespace Teigha.DatabaseServices
{
  public class PlotSettings : DBObject
  {
  }
}
