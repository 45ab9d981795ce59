// Stand-in for Teigha.DatabaseServices.DiametricDimension of the Teigha .NET engine (TD_Mgd): the diameter of a circle
// or arc between two opposite chord points, with the length of the leader; it measures their distance.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class DiametricDimension : Dimension
  {
    private Point3d chordPoint;
    private Point3d farChordPoint;
    private double leaderLength;

    public DiametricDimension()
    {
    }

    public DiametricDimension(Point3d chordPoint, Point3d farChordPoint, double leaderLength, string dimensionText,
      ObjectId dimensionStyle)
      : base(dimensionText, dimensionStyle)
    {
      this.chordPoint = chordPoint;
      this.farChordPoint = farChordPoint;
      this.leaderLength = leaderLength;
    }

    public Point3d ChordPoint
    {
      get { return chordPoint; }
      set { chordPoint = value; }
    }

    public Point3d FarChordPoint
    {
      get { return farChordPoint; }
      set { farChordPoint = value; }
    }

    public double LeaderLength
    {
      get { return leaderLength; }
      set { leaderLength = value; }
    }

    public override double Measurement
    {
      get { return chordPoint.DistanceTo(farChordPoint); }
    }

    public override void TransformBy(Matrix3d transform)
    {
      base.TransformBy(transform);
      chordPoint = chordPoint.TransformBy(transform);
      farChordPoint = farChordPoint.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(chordPoint);
      filer.WritePoint3d(farChordPoint);
      filer.WriteDouble(leaderLength);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      chordPoint = filer.ReadPoint3d();
      farChordPoint = filer.ReadPoint3d();
      leaderLength = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
