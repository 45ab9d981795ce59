// Stand-in for Teigha.Export_Import.DWFFontResource of the Teigha .NET engine (TD_Mgd): a font a DWF page embeds:
// its file and name, and how it is requested, privileged and coded.
namespace Teigha.Export_Import
{
  public class DWFFontResource
  {
    public string FileName { get; set; } = "";

    public string LogfontName { get; set; } = "";

    public DwfFtRequest Request { get; set; } = DwfFtRequest.Raw;

    public DwfFtPrivilege Privilege { get; set; } = DwfFtPrivilege.PreviewPrint;

    public DwfFtCharacterCode CharacterCode { get; set; } = DwfFtCharacterCode.Unicode;
  }
}
