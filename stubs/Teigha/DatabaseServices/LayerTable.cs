// Stand-in for Teigha.DatabaseServices.LayerTable and LayerTableRecord of the Teigha .NET engine (TD_Mgd): the
// layers, with the color, linetype and line weight their entities take by layer, and whether they are shown,
// frozen, locked and plotted.
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  public sealed class LayerTable : SymbolTable
  {
    internal LayerTable()
      : base(typeof(LayerTableRecord))
    {
    }
  }

  public sealed class LayerTableRecord : SymbolTableRecord
  {
    private Color color = Color.FromColorIndex(ColorMethod.ByAci, 7);
    private ObjectId linetypeObjectId;
    private LineWeight lineWeight = LineWeight.ByLineWeightDefault;
    private string description = "";
    private bool isOff;
    private bool isFrozen;
    private bool isLocked;
    private bool isPlottable = true;

    /// <summary>
    /// These setters don't check that the record is open for write. Teigha throws eNotOpenForWrite
    /// when a property of an object opened only for read is set.
    /// </summary>
    public Color Color
    {
      get { return color; }
      set { color = value; }
    }

    // A new layer's linetype is Continuous, where its database has it.
    public ObjectId LinetypeObjectId
    {
      get { return linetypeObjectId; }
      set { linetypeObjectId = value; }
    }

    public LineWeight LineWeight
    {
      get { return lineWeight; }
      set { lineWeight = value; }
    }

    public string Description
    {
      get { return description; }
      set { description = value; }
    }

    public bool IsOff
    {
      get { return isOff; }
      set { isOff = value; }
    }

    public bool IsFrozen
    {
      get { return isFrozen; }
      set { isFrozen = value; }
    }

    public bool IsLocked
    {
      get { return isLocked; }
      set { isLocked = value; }
    }

    public bool IsPlottable
    {
      get { return isPlottable; }
      set { isPlottable = value; }
    }

    internal override void OnAddedToDatabase()
    {
      if (linetypeObjectId.IsNull)
        linetypeObjectId = database.ContinuousLinetype;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt64(color.Packed);
      filer.WriteHardPointerId(linetypeObjectId);
      filer.WriteInt32((int)lineWeight);
      filer.WriteString(description);
      filer.WriteBoolean(isOff);
      filer.WriteBoolean(isFrozen);
      filer.WriteBoolean(isLocked);
      filer.WriteBoolean(isPlottable);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      color = Color.FromPacked(filer.ReadInt64());
      linetypeObjectId = filer.ReadHardPointerId();
      lineWeight = (LineWeight)filer.ReadInt32();
      description = filer.ReadString();
      isOff = filer.ReadBoolean();
      isFrozen = filer.ReadBoolean();
      isLocked = filer.ReadBoolean();
      isPlottable = filer.ReadBoolean();
      return Runtime.ErrorStatus.OK;
    }
  }
}
