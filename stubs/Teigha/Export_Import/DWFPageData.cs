// Stand-in for Teigha.Export_Import.DWFPageData of the Teigha .NET engine (TD_Mgd): one page of a DWF export: the
// layout it shows, its properties (author, title, ...), its thumbnail and preview images and its fonts.
using Teigha.Runtime;

namespace Teigha.Export_Import
{
  public class DWFPageData : RXObject
  {
    public string Layout { get; set; } = "";

    public string PageAuthor { get; set; } = "";

    public string PageTitle { get; set; } = "";

    public string PageCompany { get; set; } = "";

    public string PageComments { get; set; } = "";

    public string PageReviewers { get; set; } = "";

    public string PageKeywords { get; set; } = "";

    public string PageDescription { get; set; } = "";

    public string PageCopyright { get; set; } = "";

    public DWFImageResource Thumbnail { get; } = new DWFImageResource();

    public DWFImageResource Preview { get; } = new DWFImageResource();

    public DwfFontResourceCollection Fonts { get; set; } = new DwfFontResourceCollection();
  }
}
