// Stand-in for Teigha.DatabaseServices.Entity of the Teigha .NET engine (TD_Mgd): the base of the objects that have
// geometry and stand in a block (model space, paper space or a block definition). It keeps the properties all
// entities share (layer, color, linetype, line weight, visibility, material, annotation scales); an entity added to a
// database without a layer takes the database's current ones (SetDatabaseDefaults). Its geometry is its kind's: a
// kind overrides GeometricExtents and TransformBy where its geometry makes them simple, else they throw
// eNotApplicable.
using System.Collections.Generic;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public abstract class Entity : DBObject
  {
    private ObjectId layerId;
    private ObjectId linetypeId;
    private Color color = new Color();
    private double linetypeScale = 1;
    private LineWeight lineWeight = LineWeight.ByLayer;
    private bool visible = true;
    private AnnotativeStates annotative = AnnotativeStates.False;
    // The names of the annotation scales the entity is drawn at, where it is annotative.
    private List<string> scales = new List<string>();
    private ObjectId materialId;

    // The database whose tables give names to ids: the entity's, else the working one.
    private Database NamingDatabase
    {
      get { return database ?? HostApplicationServices.WorkingDatabase; }
    }

    private static string NameOf(ObjectId id)
    {
      return id.Target is SymbolTableRecord record ? record.Name : "";
    }

    private ObjectId Find(ObjectId tableId, string name)
    {
      SymbolTableRecord record = ((SymbolTable)tableId.Resolve()).Find(name);
      if (record == null)
        throw new Exception(ErrorStatus.KeyNotFound);
      return record.ObjectId;
    }

    public string Layer
    {
      get { return NameOf(layerId); }
      set { layerId = Find(NamingDatabase.LayerTableId, value); }
    }

    public ObjectId LayerId
    {
      get { return layerId; }
      set { layerId = value; }
    }

    public string Linetype
    {
      get { return NameOf(linetypeId); }
      set { linetypeId = Find(NamingDatabase.LinetypeTableId, value); }
    }

    public ObjectId LinetypeId
    {
      get { return linetypeId; }
      set { linetypeId = value; }
    }

    public Color Color
    {
      get { return color; }
      set { color = value; }
    }

    // 256 by layer, 0 by block, else the ACI index.
    public int ColorIndex
    {
      get { return color.ColorIndex; }
      set
      {
        color = Color.FromColorIndex(value == 256 ? ColorMethod.ByLayer : value == 0 ? ColorMethod.ByBlock : ColorMethod.ByAci,
          (short)value);
      }
    }

    public double LinetypeScale
    {
      get { return linetypeScale; }
      set { linetypeScale = value; }
    }

    public LineWeight LineWeight
    {
      get { return lineWeight; }
      set { lineWeight = value; }
    }

    public bool Visible
    {
      get { return visible; }
      set { visible = value; }
    }

    // An entity made annotative is drawn at the current annotation scale of its database.
    public AnnotativeStates Annotative
    {
      get { return annotative; }
      set
      {
        annotative = value;
        scales.Clear();
        AnnotationScale current = NamingDatabase?.Cannoscale;
        if (value == AnnotativeStates.True && current != null)
          scales.Add(current.Name);
      }
    }

    public bool HasContext(ObjectContext context)
    {
      return context is AnnotationScale && scales.Contains(context.Name);
    }

    public ObjectId MaterialId
    {
      get { return materialId; }
      set { materialId = value; }
    }

    public ObjectId BlockId
    {
      get { return OwnerId; }
    }

    public string BlockName
    {
      get { return NameOf(OwnerId); }
    }

    public void SetDatabaseDefaults()
    {
      SetDatabaseDefaults(NamingDatabase);
    }

    public void SetDatabaseDefaults(Database sourceDatabase)
    {
      defaultsDatabase = sourceDatabase;
      layerId = sourceDatabase.Clayer;
      linetypeId = sourceDatabase.Celtype;
      color = sourceDatabase.Cecolor;
      lineWeight = sourceDatabase.Celweight;
      linetypeScale = sourceDatabase.Celtscale;
    }

    // Takes the properties all entities share from the other entity.
    public void SetPropertiesFrom(Entity entity)
    {
      layerId = entity.layerId;
      linetypeId = entity.linetypeId;
      color = entity.color;
      linetypeScale = entity.linetypeScale;
      lineWeight = entity.lineWeight;
      visible = entity.visible;
      materialId = entity.materialId;
    }

    // The box of the entity's geometry.
    public virtual Extents3d GeometricExtents
    {
      // Only a kind that overrides this gives a box here; the others throw eNotApplicable, where
      // the engine gives the extents of any entity that has geometry.
      get { throw new Exception(ErrorStatus.NotApplicable); }
    }

    // From the entity's coordinate system to the world's.
    public virtual Matrix3d Ecs
    {
      get { return Matrix3d.Identity; }
    }

    public virtual void TransformBy(Matrix3d transform)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public Entity GetTransformedCopy(Matrix3d transform)
    {
      Entity copy = (Entity)Clone();
      copy.TransformBy(transform);
      return copy;
    }

    // The entity's grips, after those already in the collection: a grip overrule's where one is registered for the
    // entity's class and overruling is on, else the entity's own.
    public void GetGripPoints(GripDataCollection grips, double curViewUnitSize, int gripSize, Vector3d curViewDir,
      GetGripPointsFlags bitFlags)
    {
      GripOverrule overrule = Overrule.Find<GripOverrule>(this);
      if (overrule != null)
        overrule.GetGripPoints(this, grips, curViewUnitSize, gripSize, curViewDir, bitFlags);
      else
        SubGetGripPoints(grips, curViewUnitSize, gripSize, curViewDir, bitFlags);
    }

    // The grips of each kind of entity come from the engine's GripPoints module, which can't be loaded here.
    internal virtual void SubGetGripPoints(GripDataCollection grips, double curViewUnitSize, int gripSize,
      Vector3d curViewDir, GetGripPointsFlags bitFlags)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public virtual void Explode(DBObjectCollection entitySet)
    {
      // Only a kind that overrides this explodes here; the others throw eNotApplicable, where the
      // engine explodes block references, polylines and other compound kinds.
      throw new Exception(ErrorStatus.NotApplicable);
    }

    // Sets the entity's traits on the drawing context, as the engine's view does before it draws an entity, and
    // draws the entity's geometry.
    internal override bool SubWorldDraw(GraphicsInterface.WorldDraw wd)
    {
      GraphicsInterface.SubEntityTraits traits = wd.SubEntityTraits;
      traits.Color = (short)ColorIndex;
      traits.Layer = layerId;
      traits.LineType = linetypeId;
      traits.LineTypeScale = linetypeScale;
      traits.LineWeight = lineWeight;
      Draw(wd.Geometry);
      return true;
    }

    // Draws the entity's geometry with the primitives of the geometry given; a kind draws nothing where no primitive
    // gives its geometry.
    internal virtual void Draw(GraphicsInterface.Geometry geometry)
    {
    }

    // The parts of the entity that a graphics marker of its drawing names. The markers come from the engine's drawing
    // of the entity (and of a solid's faces and edges from the modeler), which the stand-in doesn't make.
    public FullSubentityPath[] GetSubentityPathsAtGraphicsMarker(SubentityType type, long gsMark, Point3d pickPoint,
      Matrix3d viewTransform, int numInserts, ObjectId[] entityAndInsertStack)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public Entity GetSubentity(FullSubentityPath id)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    internal override void OnAddedToDatabase()
    {
      if (layerId.IsNull)
        SetDatabaseDefaults(database);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteHardPointerId(layerId);
      filer.WriteHardPointerId(linetypeId);
      filer.WriteInt64(color.Packed);
      filer.WriteDouble(linetypeScale);
      filer.WriteInt32((int)lineWeight);
      filer.WriteBoolean(visible);
      filer.WriteInt32((int)annotative);
      filer.WriteInt32(scales.Count);
      foreach (string scale in scales)
        filer.WriteString(scale);
      filer.WriteHardPointerId(materialId);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      layerId = filer.ReadHardPointerId();
      linetypeId = filer.ReadHardPointerId();
      color = Color.FromPacked(filer.ReadInt64());
      linetypeScale = filer.ReadDouble();
      lineWeight = (LineWeight)filer.ReadInt32();
      visible = filer.ReadBoolean();
      annotative = (AnnotativeStates)filer.ReadInt32();
      scales = new List<string>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        scales.Add(filer.ReadString());
      materialId = filer.ReadHardPointerId();
      return ErrorStatus.OK;
    }
  }
}
