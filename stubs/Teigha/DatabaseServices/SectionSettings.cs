// Stand-in for Teigha.DatabaseServices.SectionSettings of the Teigha .NET engine (TD_Mgd): how a section shows what it
// makes, for each type of section and each kind of geometry it makes: the stand-in keeps the current type and the
// color and layer set for each.
using System.Collections.Generic;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class SectionSettings : DBObject
  {
    private SortedDictionary<int, Color> colors = new SortedDictionary<int, Color>();
    private SortedDictionary<int, string> layers = new SortedDictionary<int, string>();

    public SectionSettings()
    {
    }

    public SectionType CurrentSectionType { get; set; } = SectionType.LiveSection;

    private static int Key(SectionType type, SectionGeometry geometry)
    {
      return (int)type << 8 | (int)geometry;
    }

    public void SetColor(SectionType type, SectionGeometry geometry, Color color)
    {
      colors[Key(type, geometry)] = color;
    }

    public void SetLayer(SectionType type, SectionGeometry geometry, string layerName)
    {
      layers[Key(type, geometry)] = layerName;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32((int)CurrentSectionType);
      filer.WriteInt32(colors.Count);
      foreach (KeyValuePair<int, Color> entry in colors)
      {
        filer.WriteInt32(entry.Key);
        filer.WriteInt64(entry.Value.Packed);
      }
      filer.WriteInt32(layers.Count);
      foreach (KeyValuePair<int, string> entry in layers)
      {
        filer.WriteInt32(entry.Key);
        filer.WriteString(entry.Value);
      }
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      CurrentSectionType = (SectionType)filer.ReadInt32();
      colors = new SortedDictionary<int, Color>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        colors[filer.ReadInt32()] = Color.FromPacked(filer.ReadInt64());
      layers = new SortedDictionary<int, string>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        layers[filer.ReadInt32()] = filer.ReadString();
      return ErrorStatus.OK;
    }
  }
}
