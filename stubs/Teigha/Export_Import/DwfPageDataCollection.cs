// Stand-in for Teigha.Export_Import.DwfPageDataCollection of the Teigha .NET engine (TD_Mgd): the pages of a DWF
// export, in order.
using System.Collections.ObjectModel;

namespace Teigha.Export_Import
{
  public class DwfPageDataCollection : Collection<DWFPageData>
  {
  }
}
