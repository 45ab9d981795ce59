// Stand-in for Teigha.Export_Import.DwfFontResourceCollection of the Teigha .NET engine (TD_Mgd): the fonts a page of
// a DWF export embeds, in order.
using System.Collections.ObjectModel;

namespace Teigha.Export_Import
{
  public class DwfFontResourceCollection : Collection<DWFFontResource>
  {
  }
}
