// Stand-in for Teigha.DatabaseServices.LayoutManager and its events of the Teigha .NET engine (TD_Mgd): creates,
// copies, renames, removes and switches the layouts of the working database (HostApplicationServices.WorkingDatabase),
// raising the layout events as it does. A new layout gets a new paper space block; a copy gets copies of the
// entities. Nothing vetoes an operation here, so the Abort events are not raised, nor is PlotStyleTableChanged (the
// stand-in changes no plot style table).
using System;
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public delegate void LayoutEventHandler(object sender, LayoutEventArgs e);

  public delegate void LayoutCopiedEventHandler(object sender, LayoutCopiedEventArgs e);

  public delegate void LayoutRenamedEventHandler(object sender, LayoutRenamedEventArgs e);

  public class LayoutEventArgs : EventArgs
  {
    public LayoutEventArgs(string name, ObjectId id)
    {
      Name = name;
      Id = id;
    }

    public string Name { get; }

    public ObjectId Id { get; }
  }

  public class LayoutCopiedEventArgs : LayoutEventArgs
  {
    public LayoutCopiedEventArgs(string name, ObjectId id, string newLayoutName, ObjectId newLayoutId)
      : base(name, id)
    {
      NewLayoutName = newLayoutName;
      NewLayoutId = newLayoutId;
    }

    public string NewLayoutName { get; }

    public ObjectId NewLayoutId { get; }
  }

  public class LayoutRenamedEventArgs : EventArgs
  {
    public LayoutRenamedEventArgs(string oldName, string newName, ObjectId id)
    {
      OldName = oldName;
      NewName = newName;
      Id = id;
    }

    public string OldName { get; }

    public string NewName { get; }

    public ObjectId Id { get; }
  }

#pragma warning disable CS0067 // The Abort events and PlotStyleTableChanged: see above.
  public sealed class LayoutManager : RXObject
  {
    private LayoutManager()
    {
    }

    public static LayoutManager Current { get; } = new LayoutManager();

    public event LayoutEventHandler LayoutCreated;

    public event LayoutEventHandler LayoutToBeRemoved;

    public event LayoutEventHandler LayoutRemoved;

    public event LayoutEventHandler AbortLayoutRemoved;

    public event LayoutEventHandler LayoutToBeCopied;

    public event LayoutCopiedEventHandler LayoutCopied;

    public event LayoutEventHandler AbortLayoutCopied;

    public event LayoutRenamedEventHandler LayoutToBeRenamed;

    public event LayoutRenamedEventHandler LayoutRenamed;

    public event LayoutRenamedEventHandler AbortLayoutRename;

    public event LayoutEventHandler LayoutSwitched;

    public event PlotStyleTableChangedEventHandler PlotStyleTableChanged;

    private static Database Database
    {
      get { return HostApplicationServices.WorkingDatabase; }
    }

    private static DBDictionary Layouts
    {
      get { return (DBDictionary)Database.LayoutDictionaryId.Resolve(); }
    }

    public int LayoutCount
    {
      get { return Layouts.Count; }
    }

    // The layout whose block is the current space.
    public string CurrentLayout
    {
      get { return ((Layout)((BlockTableRecord)Database.CurrentSpaceId.Resolve()).LayoutId.Resolve()).LayoutName; }
      set
      {
        Layout layout = Find(value);
        Database.CurrentSpaceId = layout.BlockTableRecordId;
        LayoutSwitched?.Invoke(this, new LayoutEventArgs(value, layout.ObjectId));
      }
    }

    public ObjectId GetLayoutId(string name)
    {
      return Layouts.Contains(name) ? Layouts.GetAt(name) : ObjectId.Null;
    }

    public bool LayoutExists(string name)
    {
      return Layouts.Contains(name);
    }

    private Layout Find(string name)
    {
      return (Layout)Layouts.GetAt(name).Target;
    }

    public ObjectId CreateLayout(string newLayoutName)
    {
      ObjectId id = NewLayout(newLayoutName, LayoutCount);
      LayoutCreated?.Invoke(this, new LayoutEventArgs(newLayoutName, id));
      return id;
    }

    // A layout with a new paper space block (*Paper_Space0, *Paper_Space1, ...) at the tab.
    private ObjectId NewLayout(string name, int tabOrder)
    {
      if (Layouts.Contains(name))
        throw new Runtime.Exception(ErrorStatus.DuplicateRecordName);
      BlockTable blocks = (BlockTable)Database.BlockTableId.Resolve();
      int number = 0;
      while (blocks.Has(BlockTableRecord.PaperSpace + number))
        number++;
      BlockTableRecord block = new BlockTableRecord();
      block.Name = BlockTableRecord.PaperSpace + number;
      blocks.Writing(() => blocks.Add(block));
      Layout layout = new Layout();
      layout.LayoutName = name;
      layout.TabOrder = tabOrder;
      ObjectId id = layout.AddToLayoutDictionary(Database, block.ObjectId);
      block.Close();
      layout.Close();
      return id;
    }

    // A new layout with the settings of the existing one and copies of its entities.
    public void CloneLayout(string copyName, string newName, int newTabOrder)
    {
      Layout source = Find(copyName);
      ObjectId id = NewLayout(newName, newTabOrder);
      Layout copy = (Layout)id.Target;
      // Only the limits and the annotation flag are copied. The copy's other plot settings stay
      // those of a new layout, whereas Teigha's clone takes on all of the source layout's
      // settings.
      copy.Limits = source.Limits;
      copy.AnnoAllVisible = source.AnnoAllVisible;
      BlockTableRecord block = (BlockTableRecord)copy.BlockTableRecordId.Target;
      foreach (ObjectId entityId in (BlockTableRecord)source.BlockTableRecordId.Resolve())
        block.Writing(() => block.AppendEntity((Entity)entityId.Target.Clone())).Target.Close();
      LayoutCreated?.Invoke(this, new LayoutEventArgs(newName, id));
    }

    public void CopyLayout(string copyName, string newName)
    {
      Layout source = Find(copyName);
      LayoutToBeCopied?.Invoke(this, new LayoutEventArgs(copyName, source.ObjectId));
      CloneLayout(copyName, newName, LayoutCount);
      LayoutCopied?.Invoke(this, new LayoutCopiedEventArgs(copyName, source.ObjectId, newName, GetLayoutId(newName)));
    }

    public void RenameLayout(string oldName, string newName)
    {
      Layout layout = Find(oldName);
      if (Layouts.Contains(newName))
        throw new Runtime.Exception(ErrorStatus.DuplicateRecordName);
      LayoutToBeRenamed?.Invoke(this, new LayoutRenamedEventArgs(oldName, newName, layout.ObjectId));
      layout.LayoutName = newName;
      LayoutRenamed?.Invoke(this, new LayoutRenamedEventArgs(oldName, newName, layout.ObjectId));
    }

    // Erases the layout with its block and entities; the Model layout stays.
    public void DeleteLayout(string name)
    {
      Layout layout = Find(name);
      if (layout.ModelType)
        throw new Runtime.Exception(ErrorStatus.NotApplicable);
      LayoutToBeRemoved?.Invoke(this, new LayoutEventArgs(name, layout.ObjectId));
      BlockTableRecord block = (BlockTableRecord)layout.BlockTableRecordId.Resolve();
      List<DBObject> erased = new List<DBObject> { layout, block };
      foreach (ObjectId id in block)
        erased.Add(id.Target);
      erased.ForEach(obj => obj.SetErased(true));
      if (Database.CurrentSpaceId == block.ObjectId)
        Database.CurrentSpaceId = ((BlockTable)Database.BlockTableId.Resolve())[BlockTableRecord.ModelSpace];
      LayoutRemoved?.Invoke(this, new LayoutEventArgs(name, layout.ObjectId));
    }
  }
}
