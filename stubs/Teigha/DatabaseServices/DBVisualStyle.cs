// Stand-in for Teigha.DatabaseServices.DBVisualStyle of the Teigha .NET engine (TD_Mgd): a visual style, kept in the
// database's visual style dictionary. It keeps its name; its traits (how faces, edges and lights are drawn) are the
// renderer's, which the stand-in doesn't have.
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class DBVisualStyle : DBObject
  {
    public string Name { get; set; } = "";

    public Variant GetTrait(VisualStyleProperty prop)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(Name);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      Name = filer.ReadString();
      return ErrorStatus.OK;
    }
  }
}
