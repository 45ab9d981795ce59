// Stand-in for Teigha.DatabaseServices.DBVisualStyle of the Teigha .NET engine (TD_Mgd): a visual style, kept in the
// database's visual style dictionary under its name. It keeps its type, description and whether it is for internal use;
// the values of its traits (edge model, face lighting, ...) are the renderer's, so none is set: each is undefined.
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// GetTrait always gives an undefined variant in this stub; Teigha gives the trait's value.
  /// </summary>
  public class DBVisualStyle : DBObject
  {
    public DBVisualStyle()
    {
    }

    public string Description { get; set; } = "";

    public VisualStyleType Type { get; set; }

    public bool InternalUseOnly { get; set; }

    // Its name in the dictionary that owns it.
    public string Name
    {
      get { return OwnerId.Target is DBDictionary dictionary ? dictionary.NameAt(ObjectId) : ""; }
    }

    public Variant GetTrait(VisualStyleProperty traitProperty)
    {
      return new Variant(VariantType.Undefined, null);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(Description);
      filer.WriteInt32((int)Type);
      filer.WriteBoolean(InternalUseOnly);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      Description = filer.ReadString();
      Type = (VisualStyleType)filer.ReadInt32();
      InternalUseOnly = filer.ReadBoolean();
      return ErrorStatus.OK;
    }
  }
}
