// Stand-in for Teigha.Export_Import.PageParamsCollection of the Teigha .NET engine (TD_Mgd): the pages of a PDF
// export, in order.
using System.Collections.ObjectModel;

namespace Teigha.Export_Import
{
  public class PageParamsCollection : Collection<PageParams>
  {
  }
}
