// Stand-in for Teigha.GraphicsInterface.Polyline and PolylineCollection of the Teigha .NET engine (TD_Mgd): a polyline
// as a drawing primitive (its points, normal and first subentity marker), and a list of them (Geometry.PolyPolyline).
using System;
using System.Collections.ObjectModel;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
  public class Polyline
  {
    public Polyline()
    {
    }

    public Polyline(Point3dCollection points, Vector3d normal, IntPtr baseSubEntMarker)
    {
      Points = points;
      Normal = normal;
      BaseSubEntMarker = baseSubEntMarker;
    }

    public Point3dCollection Points { get; set; } = new Point3dCollection();

    public Vector3d Normal { get; set; }

    public IntPtr BaseSubEntMarker { get; set; }
  }

  public class PolylineCollection : Collection<Polyline>
  {
  }
}
