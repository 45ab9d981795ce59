// Stand-in for Teigha.DatabaseServices.Section of the Teigha .NET engine (TD_Mgd): a section plane through the line
// of its vertices, standing along its vertical direction, with the settings of what a section makes (SectionSettings,
// owned by it). Its elevation is the height of its first vertex along the vertical direction; setting it moves all
// vertices along that direction. Cutting entities by the section (GenerateSectionGeometry) needs the modeler.
using System;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Section : Entity
  {
    private List<Point3d> vertices = new List<Point3d>();
    private Vector3d verticalDirection = Vector3d.ZAxis;
    private ObjectId settings;

    public Section()
    {
    }

    public Section(Point3dCollection pts, Vector3d verticalDir)
    {
      vertices = new List<Point3d>(pts);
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
        vertices = vertices.ConvertAll(v => v + move);
      }
    }

    public ObjectId Settings
    {
      get { return settings; }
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
      SectionSettings sectionSettings = new SectionSettings();
      settings = database.AddObject(sectionSettings, ObjectId);
      sectionSettings.Close();
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteVector3d(verticalDirection);
      filer.WriteInt32(vertices.Count);
      foreach (Point3d vertex in vertices)
        filer.WritePoint3d(vertex);
      filer.WriteHardOwnershipId(settings);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      verticalDirection = filer.ReadVector3d();
      vertices = new List<Point3d>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        vertices.Add(filer.ReadPoint3d());
      settings = filer.ReadHardOwnershipId();
      return ErrorStatus.OK;
    }
  }
}
