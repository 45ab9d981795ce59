// Stand-in for Teigha.DatabaseServices.Dimension, RotatedDimension, AlignedDimension, RadialDimension and
// CenterMarkType of the Teigha .NET engine (TD_Mgd): dimensions in their dimension style, with their text and arrows
// kept as set (arrows as a style keeps them, see DimStyleTableRecord), and the measurement their points give: the
// distance between the extension line points along the dimension line's direction (rotated), or along their own
// (aligned), and the radius from the center to the chord point (radial). Drawing a dimension (its block) needs the
// renderer, which the stand-in doesn't have.
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum CenterMarkType
  {
    Mark = 0,
    Line = 1,
    None = 2,
  }

  public abstract class Dimension : Entity
  {
    private ObjectId dimensionStyle;
    private string dimensionText = "";
    private ObjectId dimblk;
    private ObjectId dimblk1;
    private ObjectId dimblk2;
    private ObjectId dimldrblk;

    public ObjectId DimensionStyle
    {
      get { return dimensionStyle; }
      set { dimensionStyle = value; }
    }

    public string DimensionText
    {
      get { return dimensionText; }
      set { dimensionText = value; }
    }

    public abstract double Measurement { get; }

    public ObjectId Dimblk
    {
      get { return dimblk; }
      set { dimblk = value; }
    }

    public ObjectId Dimblk1
    {
      get { return dimblk1; }
      set { dimblk1 = value; }
    }

    public ObjectId Dimblk2
    {
      get { return dimblk2; }
      set { dimblk2 = value; }
    }

    public string Dimblks
    {
      get { return DimStyleTableRecord.ArrowName(dimblk); }
      set { dimblk = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public string Dimblk1s
    {
      get { return DimStyleTableRecord.ArrowName(dimblk1); }
      set { dimblk1 = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public string Dimblk2s
    {
      get { return DimStyleTableRecord.ArrowName(dimblk2); }
      set { dimblk2 = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public string Dimldrblks
    {
      get { return DimStyleTableRecord.ArrowName(dimldrblk); }
      set { dimldrblk = DimStyleTableRecord.ArrowBlock(database, value); }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteHardPointerId(dimensionStyle);
      filer.WriteString(dimensionText);
      filer.WriteHardPointerId(dimblk);
      filer.WriteHardPointerId(dimblk1);
      filer.WriteHardPointerId(dimblk2);
      filer.WriteHardPointerId(dimldrblk);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      dimensionStyle = filer.ReadHardPointerId();
      dimensionText = filer.ReadString();
      dimblk = filer.ReadHardPointerId();
      dimblk1 = filer.ReadHardPointerId();
      dimblk2 = filer.ReadHardPointerId();
      dimldrblk = filer.ReadHardPointerId();
      return ErrorStatus.OK;
    }
  }

  public class AlignedDimension : Dimension
  {
    public Point3d XLine1Point { get; set; }

    public Point3d XLine2Point { get; set; }

    public Point3d DimLinePoint { get; set; }

    public override double Measurement
    {
      get { return XLine1Point.DistanceTo(XLine2Point); }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(XLine1Point);
      filer.WritePoint3d(XLine2Point);
      filer.WritePoint3d(DimLinePoint);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      XLine1Point = filer.ReadPoint3d();
      XLine2Point = filer.ReadPoint3d();
      DimLinePoint = filer.ReadPoint3d();
      return ErrorStatus.OK;
    }
  }

  public class RotatedDimension : Dimension
  {
    public Point3d XLine1Point { get; set; }

    public Point3d XLine2Point { get; set; }

    public Point3d DimLinePoint { get; set; }

    // The angle of the dimension line from the X axis.
    public double Rotation { get; set; }

    public override double Measurement
    {
      get
      {
        return Math.Abs((XLine2Point - XLine1Point).DotProduct(new Vector3d(Math.Cos(Rotation), Math.Sin(Rotation), 0)));
      }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(XLine1Point);
      filer.WritePoint3d(XLine2Point);
      filer.WritePoint3d(DimLinePoint);
      filer.WriteDouble(Rotation);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      XLine1Point = filer.ReadPoint3d();
      XLine2Point = filer.ReadPoint3d();
      DimLinePoint = filer.ReadPoint3d();
      Rotation = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }

  public class RadialDimension : Dimension
  {
    // The center mark's size, and whether it is a mark, lines or none, follow from DIMCEN; the stand-in's styles keep
    // none, so it is the default drawing's (a mark of 0.09).
    private const double Dimcen = 0.09;

    public Point3d Center { get; set; }

    public Point3d ChordPoint { get; set; }

    public double LeaderLength { get; set; }

    public double CenterMarkSize
    {
      get { return Math.Abs(Dimcen); }
    }

    public CenterMarkType CenterMarkType
    {
      get { return Dimcen > 0 ? CenterMarkType.Mark : Dimcen < 0 ? CenterMarkType.Line : CenterMarkType.None; }
    }

    public override double Measurement
    {
      get { return Center.DistanceTo(ChordPoint); }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(Center);
      filer.WritePoint3d(ChordPoint);
      filer.WriteDouble(LeaderLength);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      Center = filer.ReadPoint3d();
      ChordPoint = filer.ReadPoint3d();
      LeaderLength = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
