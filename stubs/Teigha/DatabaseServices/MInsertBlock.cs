// Stand-in for Teigha.DatabaseServices.MInsertBlock of the Teigha .NET engine (TD_Mgd): a block reference repeated in
// rows and columns, spaced along the X and Y axes of its rotated coordinate system. Its extents and explode are those
// of every copy; a transform scales the spacing with the reference.
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class MInsertBlock : BlockReference
  {
    private int columns = 1;
    private int rows = 1;
    private double columnSpacing;
    private double rowSpacing;

    public MInsertBlock()
    {
    }

    public MInsertBlock(Point3d position, ObjectId blockTableRecord, int columns, int rows, double columnSpacing,
      double rowSpacing)
      : base(position, blockTableRecord)
    {
      this.columns = columns;
      this.rows = rows;
      this.columnSpacing = columnSpacing;
      this.rowSpacing = rowSpacing;
    }

    public int Columns
    {
      get { return columns; }
      set { columns = value; }
    }

    public int Rows
    {
      get { return rows; }
      set { rows = value; }
    }

    public double ColumnSpacing
    {
      get { return columnSpacing; }
      set { columnSpacing = value; }
    }

    public double RowSpacing
    {
      get { return rowSpacing; }
      set { rowSpacing = value; }
    }

    // The unit vectors along the rows and the columns: the block's rotated X and Y axes.
    private void Axes(out Vector3d x, out Vector3d y)
    {
      Matrix3d ecs = Matrix3d.PlaneToWorld(Normal);
      x = System.Math.Cos(Rotation) * (ecs * Vector3d.XAxis) + System.Math.Sin(Rotation) * (ecs * Vector3d.YAxis);
      y = Normal.CrossProduct(x);
    }

    // The displacement of each copy from the first.
    private IEnumerable<Matrix3d> Copies
    {
      get
      {
        Axes(out Vector3d x, out Vector3d y);
        for (int row = 0; row < rows; row++)
          for (int column = 0; column < columns; column++)
            yield return Matrix3d.Displacement(column * columnSpacing * x + row * rowSpacing * y);
      }
    }

    public override Extents3d GeometricExtents
    {
      get
      {
        Extents3d? box = null;
        foreach (Matrix3d copy in Copies)
        {
          Extents3d extents = ExtentsUnder(copy);
          Extents3d b = box ?? extents;
          b.AddExtents(extents);
          box = b;
        }
        if (box == null)
          throw new Exception(ErrorStatus.InvalidExtents);
        return box.Value;
      }
    }

    public override void Explode(DBObjectCollection entitySet)
    {
      foreach (Matrix3d copy in Copies)
        ExplodeUnder(copy, entitySet);
    }

    public override void TransformBy(Matrix3d transform)
    {
      Axes(out Vector3d x, out Vector3d y);
      columnSpacing *= x.TransformBy(transform).Length;
      rowSpacing *= y.TransformBy(transform).Length;
      base.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32(columns);
      filer.WriteInt32(rows);
      filer.WriteDouble(columnSpacing);
      filer.WriteDouble(rowSpacing);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      columns = filer.ReadInt32();
      rows = filer.ReadInt32();
      columnSpacing = filer.ReadDouble();
      rowSpacing = filer.ReadDouble();
      return ErrorStatus.OK;
    }
  }
}
