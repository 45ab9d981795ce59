// Stand-in for Teigha.DatabaseServices.RadialDimension of the Teigha .NET engine (TD_Mgd): the radius of a circle or
// arc, from its center to the chord point, with the length of the leader; it measures the radius. Its center mark
// follows DIMCEN (its size the absolute value).
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class RadialDimension : Dimension
  {
    private Point3d center;
    private Point3d chordPoint;
    private double leaderLength;

    public RadialDimension()
    {
    }

    public RadialDimension(Point3d center, Point3d chordPoint, double leaderLength, string dimensionText,
      ObjectId dimensionStyle)
      : base(dimensionText, dimensionStyle)
    {
      this.center = center;
      this.chordPoint = chordPoint;
      this.leaderLength = leaderLength;
    }

    public Point3d Center
    {
      get { return center; }
      set { center = value; }
    }

    public Point3d ChordPoint
    {
      get { return chordPoint; }
      set { chordPoint = value; }
    }

    public double LeaderLength
    {
      get { return leaderLength; }
      set { leaderLength = value; }
    }

    public double CenterMarkSize
    {
      get { return System.Math.Abs(Dimcen); }
    }

    public CenterMarkType CenterMarkType
    {
      get { return Dimcen > 0 ? CenterMarkType.Mark : Dimcen < 0 ? CenterMarkType.Line : CenterMarkType.None; }
    }

    public override double Measurement
    {
      get { return center.DistanceTo(chordPoint); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      base.TransformBy(transform);
      center = center.TransformBy(transform);
      chordPoint = chordPoint.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(center);
      filer.WritePoint3d(chordPoint);
      filer.WriteDouble(leaderLength);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      center = filer.ReadPoint3d();
      chordPoint = filer.ReadPoint3d();
      leaderLength = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
