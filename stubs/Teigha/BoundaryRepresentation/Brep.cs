// Stand-in for Teigha.BoundaryRepresentation.Brep, Complex, Shell, Face, BoundaryLoop, Edge, Vertex and the
// collection of a face's loops, of the Teigha .NET engine (TD_Mgd): an entity's body (a solid's, a region's, a
// surface's) as the modeler keeps it, and its parts, made of the entity or of the path to one of its parts. The
// modeler can't be had here: they can't be made (see BrepEntity).
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.BoundaryRepresentation
{
  public class Brep : BrepEntity
  {
    public Brep(Entity entity)
    {
    }

    public Brep(FullSubentityPath subentityPath)
    {
    }

    public IEnumerable<Complex> Complexes { get { throw NoModeler(); } }

    public IEnumerable<Face> Faces { get { throw NoModeler(); } }

    public bool CheckEntity()
    {
      throw NoModeler();
    }

    public bool HasTransformation(out Matrix3d transformation)
    {
      throw NoModeler();
    }
  }

  public class Complex : BrepEntity
  {
    public Complex(FullSubentityPath subentityPath)
    {
    }

    public IEnumerable<Shell> Shells { get { throw NoModeler(); } }
  }

  public class Shell : BrepEntity
  {
    public Shell(FullSubentityPath subentityPath)
    {
    }

    public Complex Complex { get { throw NoModeler(); } }

    public IEnumerable<Face> Faces { get { throw NoModeler(); } }
  }

  public class Face : BrepEntity
  {
    public Face(FullSubentityPath subentityPath)
    {
    }

    public Geometry.Surface Surface { get { throw NoModeler(); } }

    public bool IsOrientToSurface { get { throw NoModeler(); } }

    public FaceLoopCollection Loops { get { throw NoModeler(); } }

    public Geometry.NurbSurface GetSurfaceAsNurb()
    {
      throw NoModeler();
    }

    public ExternalBoundedSurface[] GetSurfaceAsTrimmedNurbs()
    {
      throw NoModeler();
    }
  }

  public class BoundaryLoop : BrepEntity
  {
    public BoundaryLoop(FullSubentityPath subentityPath)
    {
    }

    public IEnumerable<Edge> Edges { get { throw NoModeler(); } }
  }

  public class Edge : BrepEntity
  {
    public Edge(FullSubentityPath subentityPath)
    {
    }

    public Curve3d Curve { get { throw NoModeler(); } }

    public Vertex Vertex1 { get { throw NoModeler(); } }

    public Vertex Vertex2 { get { throw NoModeler(); } }
  }

  public class Vertex : BrepEntity
  {
    public Vertex(FullSubentityPath subentityPath)
    {
    }

    public Point3d Point { get { throw NoModeler(); } }
  }

  // A face's loops, which only a face of the modeler's has.
  public class FaceLoopCollection
  {
    private FaceLoopCollection()
    {
    }

    public FaceLoopEnumerator GetEnumerator()
    {
      throw BrepEntity.NoModeler();
    }
  }

  public class FaceLoopEnumerator
  {
    private FaceLoopEnumerator()
    {
    }

    public BoundaryLoop Current { get { throw BrepEntity.NoModeler(); } }

    public bool MoveNext()
    {
      throw BrepEntity.NoModeler();
    }
  }
}
