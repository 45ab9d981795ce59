// Stand-in for Teigha.DatabaseServices.Filters.LayerFilter of the Teigha .NET engine (TD_Mgd): the layers a block
// reference shows (kept in an extension dictionary), by name. It is valid while each of its layers is in its
// database's layer table.
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices.Filters
{
  public class LayerFilter : DBObject
  {
    private readonly List<string> layers = new List<string>();

    public int LayerCount
    {
      get { return layers.Count; }
    }

    public void Add(string layer)
    {
      layers.Add(layer);
    }

    public void Remove(string layer)
    {
      if (!layers.Remove(layer))
        throw new Exception(ErrorStatus.KeyNotFound);
    }

    public void GetAt(int index, ref string layer)
    {
      if (index < 0 || index >= layers.Count)
        throw new Exception(ErrorStatus.InvalidIndex);
      layer = layers[index];
    }

    public bool IsValid
    {
      get
      {
        LayerTable table = Database == null ? null : Database.LayerTableId.Target as LayerTable;
        return table != null && layers.TrueForAll(table.Has);
      }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32(layers.Count);
      layers.ForEach(filer.WriteString);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      layers.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
        layers.Add(filer.ReadString());
      return ErrorStatus.OK;
    }
  }
}
