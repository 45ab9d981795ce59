// Stand-in for Teigha.DatabaseServices.Database of the Teigha .NET engine (TD_Mgd): the drawing database, in memory.
// It keeps its objects by handle, giving out handles in turn as objects are added (AddObject), and holds the ids of
// its symbol tables and named objects dictionary, its current space and its system variables. A new database with
// the default drawing has the tables' standard records (layer 0, linetypes ByBlock, ByLayer and Continuous, text
// and dimension style Standard, the *Active viewport, regapp ACAD, model and paper space) and the named objects
// dictionary's dictionaries.
// SaveAs and ReadDwgFile, DxfOut and DxfIn write and read the stand-in's own plain drawing file (DrawingFile); a DWG
// or DXF file of the engine's can't be read here (eBadDwgHeader).
// The database events are raised where the stand-in does what they announce: objects appended, erased, opened for
// write, modified and unappended; saving, DXF out and in, and a system variable's change.
// External references are blocks whose drawing is a file the stand-in wrote (AttachXref, UnloadXrefs, ReloadXrefs).
// Deep cloning copies objects within the database; cloning between databases (WblockCloneObjects, Insert, Wblock)
// is not done by the stand-in (eNotApplicable). The database's dimension variables (GetDimstyleData) are those of
// its current dimension style, overridden by the DIM... system variables SetDimstyleData sets.
using System;
using System.Collections.Generic;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  public class Database : Runtime.RXObject
  {
    private readonly Dictionary<long, DBObject> objects = new Dictionary<long, DBObject>();
    // The system variables by name; see GetVariable.
    private readonly SortedDictionary<string, object> variables = new SortedDictionary<string, object>(StringComparer.OrdinalIgnoreCase);
    private long handseed = 1;

    public event ObjectEventHandler ObjectAppended;

    public event ObjectErasedEventHandler ObjectErased;

    public event ObjectEventHandler ObjectModified;

    public event ObjectEventHandler ObjectOpenedForModify;

    public event ObjectEventHandler ObjectUnappended;

    public event DatabaseIOEventHandler BeginSave;

    public event DatabaseIOEventHandler SaveComplete;

    public event EventHandler BeginDxfOut;

    public event EventHandler DxfOutComplete;

    public event EventHandler BeginDxfIn;

    public event EventHandler DxfInComplete;

    public event DatabaseIOEventHandler DwgFileOpened;

    public event SystemVariableChangingEventHandler SystemVariableWillChange;

    public event SystemVariableChangedEventHandler SystemVariableChanged;

    public event EventHandler DatabaseToBeDestroyed;

    public event EventHandler Disposed;

    // Deep cloning within the database (DeepCloneObjects).

    public event IdMappingEventHandler BeginDeepClone;

    public event IdMappingEventHandler BeginDeepCloneTranslation;

    public event EventHandler DeepCloneEnded;

    // Attaching an external reference (AttachXref).

    public event XrefBeginOperationEventHandler XrefBeginAttached;

    public event EventHandler XrefAttachEnded;

    // Events of what the stand-in doesn't do: aborting a save, DXF or deep clone, inserting, wblocking, the other xref
    // operations, partial open and proxies.

    public event EventHandler AbortSave;

    public event EventHandler AbortDxfOut;

    public event EventHandler AbortDxfIn;

    public event EventHandler InitialDwgFileOpenComplete;

    public event EventHandler PartialOpenNotice;

    public event ObjectEventHandler ObjectReappended;

    public event ProxyResurrectionCompletedEventHandler ProxyResurrectionCompleted;

    public event EventHandler DeepCloneAborted;

    public event BeginInsertEventHandler BeginInsert;

    public event IdMappingEventHandler InsertMappingAvailable;

    public event EventHandler InsertAborted;

    public event EventHandler InsertEnded;

    public event BeginWblockBlockEventHandler BeginWblockBlock;

    public event BeginWblockEntireDatabaseEventHandler BeginWblockEntireDatabase;

    public event BeginWblockObjectsEventHandler BeginWblockObjects;

    public event BeginWblockSelectedObjectsEventHandler BeginWblockSelectedObjects;

    public event WblockNoticeEventHandler WblockNotice;

    public event IdMappingEventHandler WblockMappingAvailable;

    public event EventHandler WblockAborted;

    public event EventHandler WblockEnded;

    public event XrefBeginOperationEventHandler XrefBeginOtherAttached;

    public event XrefBeginOperationEventHandler XrefBeginRestore;

    public event EventHandler XrefRestoreAborted;

    public event EventHandler XrefRestoreEnded;

    public event XrefComandeeredEventHandler XrefComandeered;

    public event XrefPreXrefLockFileEventHandler XrefPreXrefLockFile;

    public event XrefRedirectedEventHandler XrefRedirected;

    public event XrefSubCommandStartEventHandler XrefSubCommandStart;

    public event XrefSubCommandAbortedEventHandler XrefSubCommandAborted;

    public Database(bool buildDefaultDrawing, bool noDocument)
    {
      TransactionManager = new TransactionManager();
      if (buildDefaultDrawing)
        BuildDefaultDrawing();
    }

    // The wrapper of a native database (TD_Mgd's Module1 makes one for the database events).
    internal Database(IntPtr unmanagedPointer, bool autoDelete)
      : this(false, true)
    {
    }

    public TransactionManager TransactionManager { get; }

    // The file the database was read from or last saved to.
    public string Filename { get; internal set; }

    public ObjectId BlockTableId { get; internal set; }

    public ObjectId LayerTableId { get; internal set; }

    public ObjectId TextStyleTableId { get; internal set; }

    public ObjectId LinetypeTableId { get; internal set; }

    public ObjectId DimStyleTableId { get; internal set; }

    public ObjectId RegAppTableId { get; internal set; }

    public ObjectId UcsTableId { get; internal set; }

    public ObjectId ViewTableId { get; internal set; }

    public ObjectId ViewportTableId { get; internal set; }

    public ObjectId NamedObjectsDictionaryId { get; internal set; }

    // The block of the current layout: model space, unless a paper space layout is current.
    public ObjectId CurrentSpaceId
    {
      get { return GetVariable<ObjectId>("CurrentSpace"); }
      internal set { variables["CurrentSpace"] = value; }
    }

    public Handle Handseed
    {
      get { return new Handle(handseed); }
    }

    public ObjectId GroupDictionaryId
    {
      get { return NamedDictionary("ACAD_GROUP"); }
    }

    public ObjectId MLStyleDictionaryId
    {
      get { return NamedDictionary("ACAD_MLINESTYLE"); }
    }

    public ObjectId LayoutDictionaryId
    {
      get { return NamedDictionary("ACAD_LAYOUT"); }
    }

    public ObjectId MaterialDictionaryId
    {
      get { return NamedDictionary("ACAD_MATERIAL"); }
    }

    public ObjectId VisualStyleDictionaryId
    {
      get { return NamedDictionary("ACAD_VISUALSTYLE"); }
    }

    public ObjectId PlotSettingsDictionaryId
    {
      get { return NamedDictionary("ACAD_PLOTSETTINGS"); }
    }

    public ObjectId ByLayerLinetype
    {
      get { return StandardRecord(LinetypeTableId, "ByLayer"); }
    }

    public ObjectId ByBlockLinetype
    {
      get { return StandardRecord(LinetypeTableId, "ByBlock"); }
    }

    public ObjectId ContinuousLinetype
    {
      get { return StandardRecord(LinetypeTableId, "Continuous"); }
    }

    public ObjectId LayerZero
    {
      get { return StandardRecord(LayerTableId, "0"); }
    }

    // The system variables. A new one is a property over GetVariable and SetVariable under its name; its value is one
    // the drawing file can keep (see DrawingFile.WriteVariable), its default is set in BuildDefaultDrawing.

    public ObjectId Clayer
    {
      get { return GetVariable<ObjectId>("CLAYER"); }
      set { SetVariable("CLAYER", value); }
    }

    public ObjectId Celtype
    {
      get { return GetVariable<ObjectId>("CELTYPE"); }
      set { SetVariable("CELTYPE", value); }
    }

    public Color Cecolor
    {
      get { return GetVariable<Color>("CECOLOR") ?? new Color(); }
      set { SetVariable("CECOLOR", value); }
    }

    public LineWeight Celweight
    {
      get { return GetVariable<LineWeight>("CELWEIGHT"); }
      set { SetVariable("CELWEIGHT", value); }
    }

    public double Celtscale
    {
      get { return GetVariable<double>("CELTSCALE"); }
      set { SetVariable("CELTSCALE", value); }
    }

    public double Ltscale
    {
      get { return GetVariable<double>("LTSCALE"); }
      set { SetVariable("LTSCALE", value); }
    }

    public ObjectId Textstyle
    {
      get { return GetVariable<ObjectId>("TEXTSTYLE"); }
      set { SetVariable("TEXTSTYLE", value); }
    }

    public ObjectId Dimstyle
    {
      get { return GetVariable<ObjectId>("DIMSTYLE"); }
      set { SetVariable("DIMSTYLE", value); }
    }

    public ObjectId CmlstyleID
    {
      get { return GetVariable<ObjectId>("CMLSTYLE"); }
      set { SetVariable("CMLSTYLE", value); }
    }

    public ObjectContextManager ObjectContextManager { get; } = new ObjectContextManager();

    // The layer filters, kept with the database in memory.
    public LayerManager.LayerFilterTree LayerFilters { get; set; } = LayerManager.LayerFilterTree.Default();

    public LayerStateManager LayerStateManager { get; } = new LayerStateManager();

    // The current annotation scale, of the scale list (ObjectContextManager).
    public AnnotationScale Cannoscale
    {
      get
      {
        ObjectContextCollection scales = ObjectContextManager.GetContextCollection(AnnotationScale.Collection);
        return (AnnotationScale)scales.GetContext(GetVariable<string>("CANNOSCALE") ?? "");
      }
      set { SetVariable("CANNOSCALE", value.Name); }
    }

    // The current material; none in the stand-in's drawings, which have no materials yet.
    public ObjectId Cmaterial
    {
      get { return GetVariable<ObjectId>("CMATERIAL"); }
      set { SetVariable("CMATERIAL", value); }
    }

    internal SortedDictionary<string, object> Variables
    {
      get { return variables; }
    }

    // The variable's value; the type's default where the database has none. Enumerations are kept as numbers.
    internal T GetVariable<T>(string name)
    {
      if (!variables.TryGetValue(name, out object value))
        return default(T);
      return typeof(T).IsEnum ? (T)Enum.ToObject(typeof(T), value) : (T)value;
    }

    internal void SetVariable(string name, object value)
    {
      SystemVariableWillChange?.Invoke(this, new SystemVariableChangingEventArgs(name));
      variables[name] = value is Enum ? Convert.ToInt32(value) : value;
      SystemVariableChanged?.Invoke(this, new SystemVariableChangedEventArgs(name, true));
    }

    private ObjectId NamedDictionary(string name)
    {
      DBDictionary named = NamedObjectsDictionaryId.Target as DBDictionary;
      return named != null && named.Contains(name) ? named.GetAt(name) : ObjectId.Null;
    }

    // The dictionary of that name in the named objects dictionary, which gets it where it has none.
    internal ObjectId NamedDictionary(string name, bool create)
    {
      ObjectId id = NamedDictionary(name);
      if (id.IsNull && create)
      {
        DBDictionary named = (DBDictionary)NamedObjectsDictionaryId.Resolve();
        DBDictionary dictionary = new DBDictionary();
        id = named.Writing(() => named.SetAt(name, dictionary));
        dictionary.Close();
      }
      return id;
    }

    private ObjectId StandardRecord(ObjectId tableId, string name)
    {
      SymbolTableRecord record = (tableId.Target as SymbolTable)?.Find(name);
      return record == null ? ObjectId.Null : record.ObjectId;
    }

    // Adds the object to the database: it gets the next handle and the owner given, and stays open for write.
    internal ObjectId AddObject(DBObject obj, ObjectId ownerId)
    {
      if (obj.database != null)
        throw new Runtime.Exception(Runtime.ErrorStatus.AlreadyInDb);
      Register(obj, new Handle(handseed++));
      obj.ownerId = ownerId;
      obj.openMode = OpenMode.ForWrite;
      TransactionManager.TopTransaction?.Created(obj);
      obj.OnAddedToDatabase();
      ObjectAppended?.Invoke(this, new ObjectEventArgs(obj));
      return obj.ObjectId;
    }

    internal void Register(DBObject obj, Handle handle)
    {
      obj.database = this;
      obj.handle = handle;
      objects.Add(handle.Value, obj);
    }

    internal DBObject Lookup(Handle handle)
    {
      return objects.TryGetValue(handle.Value, out DBObject obj) ? obj : null;
    }

    // The objects by handle, as a drawing file keeps them.
    internal List<DBObject> Objects()
    {
      List<DBObject> all = new List<DBObject>(objects.Values);
      all.Sort((a, b) => a.handle.Value.CompareTo(b.handle.Value));
      return all;
    }

    // Empties the database for a drawing to be read into it, whose next handle is given.
    internal void Clear(long nextHandle)
    {
      objects.Clear();
      variables.Clear();
      handseed = nextHandle;
    }

    public bool TryGetObjectId(Handle objectHandle, out ObjectId id)
    {
      DBObject obj = Lookup(objectHandle);
      id = obj == null ? ObjectId.Null : obj.ObjectId;
      return obj != null;
    }

    /// <summary>
    /// createIfNotFound and identifier are ignored in this stub, so an unknown handle always gives
    /// ObjectId.Null, whereas Teigha can make an id for it.
    /// </summary>
    public ObjectId GetObjectId(bool createIfNotFound, Handle objHandle, int identifier)
    {
      TryGetObjectId(objHandle, out ObjectId id);
      return id;
    }

    public void SaveAs(string fileName, DwgVersion version)
    {
      SaveAs(fileName, version, false);
    }

    // Keeps the file there before as a .bak file where bBakAndRename is set.
    public void SaveAs(string fileName, DwgVersion version, bool bBakAndRename)
    {
      BeginSave?.Invoke(this, new DatabaseIOEventArgs(fileName));
      if (bBakAndRename && System.IO.File.Exists(fileName))
        System.IO.File.Copy(fileName, System.IO.Path.ChangeExtension(fileName, ".bak"), true);
      DrawingFile.Write(this, fileName, version, false);
      Filename = fileName;
      SaveComplete?.Invoke(this, new DatabaseIOEventArgs(fileName));
    }

    /// <summary>
    /// precision is ignored in this stub; in Teigha it is the number of decimal places written for
    /// real values.
    /// </summary>
    public void DxfOut(string fileName, int precision, DwgVersion version)
    {
      BeginDxfOut?.Invoke(this, EventArgs.Empty);
      DrawingFile.Write(this, fileName, version, true);
      DxfOutComplete?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// No log is written to logFilename in this stub, unlike Teigha.
    /// </summary>
    public void DxfIn(string fileName, string logFilename)
    {
      BeginDxfIn?.Invoke(this, EventArgs.Empty);
      DrawingFile.Read(this, fileName);
      DxfInComplete?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// The sharing mode, code page conversion and password are ignored in this stub; Teigha uses
    /// the password to open an encrypted drawing.
    /// </summary>
    public void ReadDwgFile(string fileName, System.IO.FileShare fileSharing, bool allowCPConversion, string password)
    {
      DrawingFile.Read(this, fileName);
      Filename = fileName;
      DwgFileOpened?.Invoke(this, new DatabaseIOEventArgs(fileName));
    }

    /// <summary>
    /// The open mode is ignored in this stub and the file is always read shared for reading,
    /// whereas Teigha opens it as the mode asks.
    /// </summary>
    public void ReadDwgFile(string fileName, FileOpenMode mode, bool allowCPConversion, string password)
    {
      ReadDwgFile(fileName, System.IO.FileShare.Read, allowCPConversion, password);
    }

    // The preview image the drawing keeps; the stand-in's drawing files keep none.
    public System.Drawing.Bitmap ThumbnailBitmap { get; set; }

    public bool RetainOriginalThumbnailBitmap { get; set; }

    // The stand-in keeps no undo record once a transaction has ended (Abort undoes what it did): there is nothing
    // left to undo.
    public void Undo()
    {
    }

    // The stand-in reads a whole drawing at once, partial loading or not.
    public void ReadDwgFile(string fileName, FileOpenMode mode, bool allowCPConversion, string password, bool partialLoad)
    {
      ReadDwgFile(fileName, System.IO.FileShare.Read, allowCPConversion, password);
    }

    // The stand-in reads the whole file at once, so there is no input left to close.
    public void CloseInput(bool closeFile)
    {
    }

    public string ClassDxfName(Runtime.RXClass rxClass)
    {
      return rxClass.DxfName;
    }

    // Makes a block that is an external reference to the drawing of the file, and reads that drawing.
    public ObjectId AttachXref(string fileName, string blockName)
    {
      BlockTable blocks = (BlockTable)BlockTableId.Resolve();
      BlockTableRecord block = new BlockTableRecord { Name = blockName, PathName = fileName };
      block.MakeXref(false);
      ObjectId id = blocks.Writing(() => blocks.Add(block));
      block.Close();
      block.ResolveXref();
      XrefBeginAttached?.Invoke(this, new XrefBeginOperationEventArgs(block.GetXrefDatabase(false), fileName));
      XrefAttachEnded?.Invoke(this, EventArgs.Empty);
      return id;
    }

    private static BlockTableRecord Xref(ObjectId id)
    {
      if (!(id.Resolve() is BlockTableRecord block) || !block.IsFromExternalReference)
        throw new Runtime.Exception(Runtime.ErrorStatus.WrongObjectType);
      return block;
    }

    public void UnloadXrefs(ObjectIdCollection xrefBlockIds)
    {
      foreach (ObjectId id in xrefBlockIds)
        Xref(id).UnloadXref();
    }

    public void ReloadXrefs(ObjectIdCollection xrefBlockIds)
    {
      foreach (ObjectId id in xrefBlockIds)
        Xref(id).ResolveXref();
    }

    /// <summary>
    /// includeGhosts is ignored in this stub, unlike Teigha.
    /// </summary>
    public XrefGraph GetHostDwgXrefGraph(bool includeGhosts)
    {
      return new XrefGraph(this);
    }

    // Copies the objects into the owner (a block takes entities, a dictionary objects under their keys), each copy
    // referring to what its original refers to, and pairs each original's id with its copy's in the mapping.
    public void DeepCloneObjects(ObjectIdCollection identifiers, ObjectId id, IdMapping mapping, bool deferXlation)
    {
      DBObject owner = id.Resolve();
      if (!(owner is BlockTableRecord) && !(owner is DBDictionary))
        throw new Runtime.Exception(Runtime.ErrorStatus.WrongObjectType);
      BeginDeepClone?.Invoke(this, new IdMappingEventArgs(mapping));
      foreach (ObjectId sourceId in identifiers)
      {
        DBObject source = sourceId.Resolve();
        if (owner is BlockTableRecord && !(source is Entity))
          throw new Runtime.Exception(Runtime.ErrorStatus.WrongObjectType);
        // deferXlation is ignored in this stub, and a copy keeps referring to the originals'
        // objects, whereas Teigha translates references among the cloned objects through the
        // IdMapping.
        DBObject copy = (DBObject)source.Clone();
        ObjectId copyId = owner.Writing(() => owner is BlockTableRecord block ? block.AppendEntity((Entity)copy)
          : ((DBDictionary)owner).SetAt(((DBDictionary)source.OwnerId.Resolve()).NameAt(sourceId), copy));
        copy.Close();
        mapping.Add(new IdPair(sourceId, copyId, true));
      }
      BeginDeepCloneTranslation?.Invoke(this, new IdMappingEventArgs(mapping));
      DeepCloneEnded?.Invoke(this, EventArgs.Empty);
    }

    private static Runtime.Exception NoCloningBetweenDatabases()
    {
      return new Runtime.Exception(Runtime.ErrorStatus.NotApplicable,
        "eNotApplicable: the Teigha stand-in doesn't clone objects from one database into another");
    }

    public void WblockCloneObjects(ObjectIdCollection identifiers, ObjectId id, IdMapping mapping,
      DuplicateRecordCloning cloning, bool deferXlation)
    {
      throw NoCloningBetweenDatabases();
    }

    public ObjectId Insert(string blockName, Database dataBase, bool preserveSourceDatabase)
    {
      throw NoCloningBetweenDatabases();
    }

    public ObjectId Insert(string sourceBlockName, string destinationBlockName, Database dataBase, bool preserveSourceDatabase)
    {
      throw NoCloningBetweenDatabases();
    }

    public Database Wblock(ObjectIdCollection outObjIds, Geometry.Point3d basePoint)
    {
      throw NoCloningBetweenDatabases();
    }

    public void Wblock(Database outputDatabase, ObjectIdCollection outObjIds, Geometry.Point3d basePoint,
      DuplicateRecordCloning cloning)
    {
      throw NoCloningBetweenDatabases();
    }

    // Keeps in the collection only the objects that can go: those no object names by a hard pointer and no system
    // variable names, other than the records every drawing has (layer 0, the linetypes ByBlock, ByLayer and
    // Continuous, the blocks of layouts).
    public void Purge(ObjectIdCollection ids)
    {
      HashSet<long> referenced = new HashSet<long>();
      foreach (DBObject obj in objects.Values)
        if (!obj.IsErased)
        {
          PlainFiler filer = new PlainFiler(FilerType.PurgeFiler, this);
          obj.DwgOutFields(filer);
          foreach (string item in filer.Items)
            if (item.StartsWith("HP ", StringComparison.Ordinal))
              referenced.Add(Handle.Parse(item.Substring(3)).Value);
        }
      foreach (object value in variables.Values)
        if (value is ObjectId id)
          referenced.Add(id.Handle.Value);
      List<ObjectId> kept = new List<ObjectId> { LayerZero, ByBlockLinetype, ByLayerLinetype, ContinuousLinetype };
      for (int i = ids.Count - 1; i >= 0; i--)
        if (referenced.Contains(ids[i].Handle.Value) || kept.Contains(ids[i])
          || (ids[i].Target is BlockTableRecord block && block.IsLayout))
          ids.RemoveAt(i);
    }

    // Sets EXTMIN and EXTMAX to the box of model space's entities.
    public void UpdateExt(bool doBestFit)
    {
      // doBestFit is ignored in this stub, unlike Teigha.
      BlockTableRecord modelSpace = (BlockTableRecord)((BlockTable)BlockTableId.Resolve())[BlockTableRecord.ModelSpace].Resolve();
      Extents3d? box = null;
      foreach (ObjectId id in modelSpace)
      {
        Extents3d extents = ((Entity)id.Resolve()).GeometricExtents;
        Extents3d b = box ?? extents;
        b.AddExtents(extents);
        box = b;
      }
      if (box == null)
        return;
      SetVariable("EXTMIN", box.Value.MinPoint);
      SetVariable("EXTMAX", box.Value.MaxPoint);
    }

    // The dimension variables of the current dimension style, with the DIM... system variables over them.
    public DimStyleTableRecord GetDimstyleData()
    {
      DimStyleTableRecord data = new DimStyleTableRecord();
      if (Dimstyle.Target is DimStyleTableRecord style)
      {
        data.Name = style.Name;
        data.Variables.CopyFrom(style.Variables);
      }
      foreach (string name in DimensionVariables.Names)
        if (variables.TryGetValue(name, out object value))
          data.Variables.Put(name, value);
      return data;
    }

    public void SetDimstyleData(DimStyleTableRecord data)
    {
      foreach (KeyValuePair<string, object> value in data.Variables.Set)
        SetVariable(value.Key, value.Value);
    }

    // Adds the linetype of that name from a linetype file: a line "*NAME,description" and a line "A,dash,..." (the
    // lengths of the dashes, gaps negative).
    public void LoadLineTypeFile(string lineTypeName, string fileName)
    {
      string[] lines = System.IO.File.ReadAllLines(fileName);
      int index = Array.FindIndex(lines, l => l.StartsWith("*" + lineTypeName + ",", StringComparison.OrdinalIgnoreCase));
      if (index < 0 || index + 1 >= lines.Length)
        throw new Runtime.Exception(Runtime.ErrorStatus.KeyNotFound);
      LinetypeTableRecord linetype = new LinetypeTableRecord();
      linetype.Name = lineTypeName;
      linetype.AsciiDescription = lines[index].Substring(lineTypeName.Length + 2);
      string[] dashes = lines[index + 1].Split(',');
      linetype.NumDashes = dashes.Length - 1;
      double length = 0;
      for (int i = 1; i < dashes.Length; i++)
      {
        // Only plain dash lengths are read here; a text or shape element in brackets fails to
        // parse, though Teigha loads such complex linetypes.
        double dash = double.Parse(dashes[i].Trim(), System.Globalization.CultureInfo.InvariantCulture);
        linetype.SetDashLengthAt(i - 1, dash);
        length += Math.Abs(dash);
      }
      linetype.PatternLength = length;
      LinetypeTable linetypes = (LinetypeTable)LinetypeTableId.Resolve();
      linetypes.Writing(() => linetypes.Add(linetype));
      linetype.Close();
    }

    protected override void DeleteUnmanagedObject()
    {
      DatabaseToBeDestroyed?.Invoke(this, EventArgs.Empty);
      Disposed?.Invoke(this, EventArgs.Empty);
    }

    internal void OnObjectErased(DBObject obj, bool erased)
    {
      ObjectErased?.Invoke(this, new ObjectErasedEventArgs(obj, erased));
    }

    internal void OnObjectOpenedForModify(DBObject obj)
    {
      ObjectOpenedForModify?.Invoke(this, new ObjectEventArgs(obj));
    }

    internal void OnObjectModified(DBObject obj)
    {
      ObjectModified?.Invoke(this, new ObjectEventArgs(obj));
    }

    internal void OnObjectUnappended(DBObject obj)
    {
      ObjectUnappended?.Invoke(this, new ObjectEventArgs(obj));
    }

    private static T Add<T>(SymbolTable table, T record, string name) where T : SymbolTableRecord
    {
      record.Name = name;
      table.Add(record);
      return record;
    }

    // The tables and dictionaries of a new drawing, with their standard records, and the system variables.
    private void BuildDefaultDrawing()
    {
      BlockTable blocks = new BlockTable();
      LayerTable layers = new LayerTable();
      TextStyleTable textStyles = new TextStyleTable();
      LinetypeTable linetypes = new LinetypeTable();
      DimStyleTable dimStyles = new DimStyleTable();
      RegAppTable regApps = new RegAppTable();
      UcsTable ucss = new UcsTable();
      ViewTable views = new ViewTable();
      ViewportTable viewports = new ViewportTable();
      DBDictionary named = new DBDictionary();
      BlockTableId = AddObject(blocks, ObjectId.Null);
      LayerTableId = AddObject(layers, ObjectId.Null);
      TextStyleTableId = AddObject(textStyles, ObjectId.Null);
      LinetypeTableId = AddObject(linetypes, ObjectId.Null);
      DimStyleTableId = AddObject(dimStyles, ObjectId.Null);
      RegAppTableId = AddObject(regApps, ObjectId.Null);
      UcsTableId = AddObject(ucss, ObjectId.Null);
      ViewTableId = AddObject(views, ObjectId.Null);
      ViewportTableId = AddObject(viewports, ObjectId.Null);
      NamedObjectsDictionaryId = AddObject(named, ObjectId.Null);

      Add(linetypes, new LinetypeTableRecord(), "ByBlock");
      Add(linetypes, new LinetypeTableRecord(), "ByLayer");
      Add(linetypes, new LinetypeTableRecord(), "Continuous").Comments = "Solid line";
      Add(layers, new LayerTableRecord(), "0");
      Add(textStyles, new TextStyleTableRecord(), "Standard").FileName = "txt";
      Add(dimStyles, new DimStyleTableRecord(), "Standard");
      Add(regApps, new RegAppTableRecord(), "ACAD");
      Add(viewports, new ViewportTableRecord(), "*Active");
      BlockTableRecord modelSpace = Add(blocks, new BlockTableRecord(), BlockTableRecord.ModelSpace);
      BlockTableRecord paperSpace = Add(blocks, new BlockTableRecord(), BlockTableRecord.PaperSpace);
      foreach (string name in new[] { "ACAD_GROUP", "ACAD_LAYOUT", "ACAD_MATERIAL", "ACAD_MLINESTYLE", "ACAD_PLOTSETTINGS",
        "ACAD_VISUALSTYLE" })
        named.SetAt(name, new DBDictionary());
      Layout model = new Layout { LayoutName = "Model", TabOrder = 0 };
      model.AddToLayoutDictionary(this, modelSpace.ObjectId);
      Layout layout1 = new Layout { LayoutName = "Layout1", TabOrder = 1 };
      layout1.AddToLayoutDictionary(this, paperSpace.ObjectId);
      MlineStyle standardMlineStyle = new MlineStyle();
      standardMlineStyle.Name = "Standard";
      standardMlineStyle.Reset();
      ((DBDictionary)MLStyleDictionaryId.Target).SetAt("Standard", standardMlineStyle);

      CurrentSpaceId = modelSpace.ObjectId;
      variables["CLAYER"] = LayerZero;
      variables["CELTYPE"] = ByLayerLinetype;
      variables["CECOLOR"] = new Color();
      variables["CELWEIGHT"] = (int)LineWeight.ByLayer;
      variables["CELTSCALE"] = 1.0;
      variables["LTSCALE"] = 1.0;
      variables["TEXTSTYLE"] = textStyles["Standard"];
      variables["DIMSTYLE"] = dimStyles["Standard"];
      variables["CMLSTYLE"] = standardMlineStyle.ObjectId;
      variables["CANNOSCALE"] = "1:1";

      foreach (DBObject obj in objects.Values)
        obj.Close();
    }
  }
}
