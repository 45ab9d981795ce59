// Stand-in for Teigha.DatabaseServices.Layout of the Teigha .NET engine (TD_Mgd): a layout tab, kept in the database's
// layout dictionary under its name, with the block of its entities (model space for the Model layout, a paper space
// block for the others), its place among the tabs and its limits. The stand-in has no viewport entities, so a layout
// has no viewports.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Layout : PlotSettings
  {
    private string layoutName = "";
    private int tabOrder;
    private bool tabSelected;
    private bool annoAllVisible = true;
    private ObjectId blockTableRecordId;
    private Extents2d limits = new Extents2d(0, 0, 12, 9);

    // Renaming a layout in the layout dictionary renames its entry.
    public string LayoutName
    {
      get { return layoutName; }
      set
      {
        if (OwnerId.Target is DBDictionary dictionary && dictionary.Contains(ObjectId))
          dictionary.Writing(() => { dictionary.SetName(dictionary.NameAt(ObjectId), value); return true; });
        layoutName = value;
      }
    }

    public int TabOrder
    {
      get { return tabOrder; }
      set { tabOrder = value; }
    }

    public bool TabSelected
    {
      get { return tabSelected; }
      set { tabSelected = value; }
    }

    public bool AnnoAllVisible
    {
      get { return annoAllVisible; }
      set { annoAllVisible = value; }
    }

    public bool ModelType
    {
      get { return blockTableRecordId.Target is BlockTableRecord block && block.Name == BlockTableRecord.ModelSpace; }
    }

    public ObjectId BlockTableRecordId
    {
      get { return blockTableRecordId; }
      set { blockTableRecordId = value; }
    }

    public Extents2d Limits
    {
      get { return limits; }
      set { limits = value; }
    }

    // The box of the entities of the layout's block (none: the origin).
    public Extents3d Extents
    {
      get
      {
        Extents3d? box = null;
        if (blockTableRecordId.Target is BlockTableRecord block)
          foreach (ObjectId id in block)
          {
            Extents3d extents;
            try
            {
              extents = ((Entity)id.Target).GeometricExtents;
            }
            catch (Runtime.Exception)
            {
              continue;
            }
            if (box == null)
              box = extents;
            else
            {
              Extents3d b = box.Value;
              b.AddExtents(extents);
              box = b;
            }
          }
        return box ?? new Extents3d(Point3d.Origin, Point3d.Origin);
      }
    }

    public ObjectIdCollection GetViewports()
    {
      return new ObjectIdCollection();
    }

    public ObjectId CurrentViewportId
    {
      get { return ObjectId.Null; }
    }

    // Puts the layout in the database's layout dictionary under its name and makes it the layout of the block.
    public ObjectId AddToLayoutDictionary(Database database, ObjectId blockTableRecordId)
    {
      DBDictionary layouts = (DBDictionary)database.LayoutDictionaryId.Resolve();
      ObjectId id = layouts.Writing(() => layouts.SetAt(layoutName, this));
      this.blockTableRecordId = blockTableRecordId;
      ((BlockTableRecord)blockTableRecordId.Resolve()).LayoutId = id;
      return id;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(layoutName);
      filer.WriteInt32(tabOrder);
      filer.WriteBoolean(tabSelected);
      filer.WriteBoolean(annoAllVisible);
      filer.WriteHardPointerId(blockTableRecordId);
      filer.WritePoint2d(limits.MinPoint);
      filer.WritePoint2d(limits.MaxPoint);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      layoutName = filer.ReadString();
      tabOrder = filer.ReadInt32();
      tabSelected = filer.ReadBoolean();
      annoAllVisible = filer.ReadBoolean();
      blockTableRecordId = filer.ReadHardPointerId();
      limits = new Extents2d(filer.ReadPoint2d(), filer.ReadPoint2d());
      return ErrorStatus.OK;
    }
  }
}
