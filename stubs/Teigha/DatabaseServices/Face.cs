// Stand-in for Teigha.DatabaseServices.Face of the Teigha .NET engine (TD_Mgd): a 3D face, a plane of three or four
// corners (a three-cornered one repeats its third corner), each edge visible or not.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Keeps four corners and four edge flags in fixed arrays, indexed 0 to 3 through Check; the box
  /// comes from all four corners and TransformBy moves each one, so a three-cornered face's
  /// repeated corner changes neither.
  /// </summary>
  public class Face : Entity
  {
    private readonly Point3d[] vertices = new Point3d[4];
    private readonly bool[] edgeVisible = { true, true, true, true };

    public Face()
    {
    }

    public Face(Point3d pt0, Point3d pt1, Point3d pt2, Point3d pt3, bool e0vis, bool e1vis, bool e2vis, bool e3vis)
    {
      vertices[0] = pt0;
      vertices[1] = pt1;
      vertices[2] = pt2;
      vertices[3] = pt3;
      edgeVisible[0] = e0vis;
      edgeVisible[1] = e1vis;
      edgeVisible[2] = e2vis;
      edgeVisible[3] = e3vis;
    }

    public Face(Point3d pt0, Point3d pt1, Point3d pt2, bool e0vis, bool e1vis, bool e2vis, bool e3vis)
      : this(pt0, pt1, pt2, pt2, e0vis, e1vis, e2vis, e3vis)
    {
    }

    private static void Check(int index)
    {
      if (index < 0 || index > 3)
        throw new Exception(ErrorStatus.InvalidIndex);
    }

    public Point3d GetVertexAt(short index)
    {
      Check(index);
      return vertices[index];
    }

    public void SetVertexAt(short index, Point3d point)
    {
      Check(index);
      vertices[index] = point;
    }

    public bool IsEdgeVisibleAt(short index)
    {
      Check(index);
      return edgeVisible[index];
    }

    public void MakeEdgeVisibleAt(short index)
    {
      Check(index);
      edgeVisible[index] = true;
    }

    public void MakeEdgeInvisibleAt(short index)
    {
      Check(index);
      edgeVisible[index] = false;
    }

    public override Extents3d GeometricExtents
    {
      get { return Extents3d.Of(vertices); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      for (int i = 0; i < 4; i++)
        vertices[i] = vertices[i].TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      for (int i = 0; i < 4; i++)
      {
        filer.WritePoint3d(vertices[i]);
        filer.WriteBoolean(edgeVisible[i]);
      }
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      for (int i = 0; i < 4; i++)
      {
        vertices[i] = filer.ReadPoint3d();
        edgeVisible[i] = filer.ReadBoolean();
      }
      return ErrorStatus.OK;
    }
  }
}
