// Stand-in for Teigha.Export_Import.PageParams of the Teigha .NET engine (TD_Mgd): the paper of one page of a PDF
// export. The tests take the default page, so the stand-in keeps nothing of it.
namespace Teigha.Export_Import
{
  public class PageParams
  {
  }
}
