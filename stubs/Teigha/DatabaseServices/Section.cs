// Stand-in for Teigha.DatabaseServices.Section of the Teigha .NET engine (TD_Mgd): a section plane through the line
// of its vertices, standing along its vertical direction, with the settings of the geometry it generates
// (SectionSettings; a section in a database owns its settings object), its visual style and the transparency of its
// indicator. Its elevation is the height of its first vertex along the vertical direction; setting it moves all
// vertices along that direction. Generating the section geometry (cutting entities by the section) needs the modeler.
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Section : Entity
  {
    private Point3dCollection vertices = new Point3dCollection();
    private Vector3d verticalDirection = Vector3d.ZAxis;
    private SectionSettings settings = new SectionSettings();
    private ObjectId visualStyleId;
    private double indicatorTransparency;

    public Section()
    {
    }

    public Section(Point3dCollection pts, Vector3d verticalDir)
    {
      foreach (Point3d point in pts)
        vertices.Add(point);
      verticalDirection = verticalDir.GetNormal();
    }

    public void GetVertices(Point3dCollection pts)
    {
      foreach (Point3d vertex in vertices)
        pts.Add(vertex);
    }

    // A section without vertices has no elevation to set (eInvalidInput).
    public double Elevation
    {
      get { return vertices.Count == 0 ? 0 : (vertices[0] - Point3d.Origin).DotProduct(verticalDirection); }
      set
      {
        if (vertices.Count == 0)
          throw new Runtime.Exception(ErrorStatus.InvalidInput);
        Vector3d move = (value - Elevation) * verticalDirection;
        Point3dCollection moved = new Point3dCollection();
        foreach (Point3d vertex in vertices)
          moved.Add(vertex + move);
        vertices = moved;
      }
    }

    public ObjectId Settings
    {
      get { return settings.ObjectId; }
    }

    public ObjectId VisualStyleId
    {
      get { return visualStyleId; }
      set { visualStyleId = value; }
    }

    public double IndicatorTransparency
    {
      get { return indicatorTransparency; }
      set { indicatorTransparency = value; }
    }

    public void GenerateSectionGeometry(Entity entity, out Array intersectionBoundaryEntities,
      out Array intersectionFillEntities, out Array backgroundEntities, out Array foregroundEntities,
      out Array curveTangencyEntities)
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      database.AddObject(settings, ObjectId);
      settings.Close();
    }

    // A copy owns a copy of the settings.
    public override object Clone()
    {
      Section copy = (Section)base.Clone();
      copy.settings = (SectionSettings)settings.Clone();
      return copy;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32(vertices.Count);
      foreach (Point3d point in vertices)
        filer.WritePoint3d(point);
      filer.WriteVector3d(verticalDirection);
      filer.WriteHardOwnershipId(settings.ObjectId);
      filer.WriteHardPointerId(visualStyleId);
      filer.WriteDouble(indicatorTransparency);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      vertices = new Point3dCollection();
      for (int count = filer.ReadInt32(); count > 0; count--)
        vertices.Add(filer.ReadPoint3d());
      verticalDirection = filer.ReadVector3d();
      settings = (SectionSettings)filer.ReadHardOwnershipId().Target;
      visualStyleId = filer.ReadHardPointerId();
      indicatorTransparency = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
