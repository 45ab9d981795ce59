// Stand-in for Teigha.DatabaseServices.Table of the Teigha .NET engine (TD_Mgd): a table, a block reference whose block
// draws its grid of cells. It keeps its rows' heights and columns' widths, its cells (text, block rotation and scale,
// type) and the alignment and colors set per row type (title, header, data), per row or column (the index -1 for the
// other) and per cell, each over the one before; its margins, its direction and whether its title and header rows
// are there. A row is at least as high as one line of text (0.18) and the vertical margins; the stand-in measures no
// text, so a column is at least as wide as the horizontal margins. Drawing the cells into the table's block lays out
// their text with the fonts of its text styles, which the stand-in doesn't have: RecomputeTableBlock throws
// eNotApplicable.
using System.Collections.Generic;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Table : BlockReference
  {
    private const double TextHeight = 0.18;

    // What a cell, a row or column (as a whole) or a row type sets; null where it sets nothing.
    private sealed class CellData
    {
      internal string Text = "";
      internal CellAlignment? Alignment;
      internal Color Background;
      internal Color Content;
      internal double BlockRotation;
      internal double BlockScale = 1;
      internal ObjectId BlockId;
      internal TableCellType Type = TableCellType.TextCell;
    }

    private List<double> rowHeights = new List<double>();
    private List<double> columnWidths = new List<double>();
    private List<List<CellData>> cells = new List<List<CellData>>();
    private List<CellData> rowOverrides = new List<CellData>();
    private List<CellData> columnOverrides = new List<CellData>();
    // By row type: title, header, data.
    private CellData[] rowTypes = { Style(CellAlignment.MiddleCenter), Style(CellAlignment.MiddleCenter), Style(CellAlignment.TopCenter) };
    private bool isTitleSuppressed, isHeaderSuppressed;
    private double horizontalCellMargin = 0.06, verticalCellMargin = 0.06;

    private static CellData Style(CellAlignment alignment)
    {
      return new CellData { Alignment = alignment, Background = Color.FromColorIndex(ColorMethod.None, 257),
        Content = Color.FromColorIndex(ColorMethod.ByBlock, 0) };
    }

    public Table()
    {
    }

    public int NumRows
    {
      get { return rowHeights.Count; }
      set { SetSize(value, NumColumns); }
    }

    public int NumColumns
    {
      get { return columnWidths.Count; }
      set { SetSize(NumRows, value); }
    }

    public RowsCollection Rows
    {
      get { return new RowsCollection(this); }
    }

    public ColumnsCollection Columns
    {
      get { return new ColumnsCollection(this); }
    }

    public CellRange Cells
    {
      get { return new CellRange(this, 0, 0, NumRows - 1, NumColumns - 1); }
    }

    public bool IsTitleSuppressed
    {
      get { return isTitleSuppressed; }
      set { isTitleSuppressed = value; }
    }

    public bool IsHeaderSuppressed
    {
      get { return isHeaderSuppressed; }
      set { isHeaderSuppressed = value; }
    }

    public double HorizontalCellMargin
    {
      get { return horizontalCellMargin; }
      set { horizontalCellMargin = value; }
    }

    public double VerticalCellMargin
    {
      get { return verticalCellMargin; }
      set { verticalCellMargin = value; }
    }

    // The direction of the rows, in the plane of the table's normal.
    public Vector3d Direction
    {
      get { return BlockTransform * Vector3d.XAxis / ScaleFactors.X; }
      set
      {
        Matrix3d ecs = Matrix3d.PlaneToWorld(Normal);
        Rotation = System.Math.Atan2(value.DotProduct(ecs * Vector3d.YAxis), value.DotProduct(ecs * Vector3d.XAxis));
      }
    }

    private static double Sum(List<double> values)
    {
      double sum = 0;
      values.ForEach(v => sum += v);
      return sum;
    }

    // Setting the height (width) scales the rows (columns) to it.
    public double Height
    {
      get { return Sum(rowHeights); }
      set
      {
        double factor = value / Height;
        rowHeights = rowHeights.ConvertAll(h => h * factor);
      }
    }

    public double Width
    {
      get { return Sum(columnWidths); }
      set
      {
        double factor = value / Width;
        columnWidths = columnWidths.ConvertAll(w => w * factor);
      }
    }

    private void CheckCell(int row, int column, bool wholeRowOrColumn)
    {
      bool rowOk = row >= 0 && row < NumRows || wholeRowOrColumn && row == -1;
      bool columnOk = column >= 0 && column < NumColumns || wholeRowOrColumn && column == -1;
      if (!rowOk || !columnOk || row == -1 && column == -1)
        throw new Exception(ErrorStatus.InvalidIndex);
    }

    public double RowHeight(int row)
    {
      CheckCell(row, 0, true);
      return rowHeights[row];
    }

    public double ColumnWidth(int column)
    {
      CheckCell(0, column, true);
      return columnWidths[column];
    }

    public void SetRowHeight(double height)
    {
      rowHeights = rowHeights.ConvertAll(h => height);
    }

    public void SetRowHeight(int row, double height)
    {
      CheckCell(row, 0, true);
      rowHeights[row] = height;
    }

    public void SetColumnWidth(double width)
    {
      columnWidths = columnWidths.ConvertAll(w => width);
    }

    public void SetColumnWidth(int column, double width)
    {
      CheckCell(0, column, true);
      columnWidths[column] = width;
    }

    public double MinimumRowHeight(int row)
    {
      CheckCell(row, 0, true);
      return TextHeight + 2 * verticalCellMargin;
    }

    public double MinimumColumnWidth(int column)
    {
      CheckCell(0, column, true);
      return 2 * horizontalCellMargin;
    }

    public double MinimumTableHeight
    {
      get { return NumRows * (TextHeight + 2 * verticalCellMargin); }
    }

    public double MinimumTableWidth
    {
      get { return NumColumns * 2 * horizontalCellMargin; }
    }

    private double NewRowHeight
    {
      get { return NumRows > 0 ? rowHeights[NumRows - 1] : TextHeight + 2 * verticalCellMargin; }
    }

    private double NewColumnWidth
    {
      get { return NumColumns > 0 ? columnWidths[NumColumns - 1] : 2 * horizontalCellMargin; }
    }

    public void SetSize(int rows, int columns)
    {
      if (rows < 0 || columns < 0)
        throw new Exception(ErrorStatus.InvalidInput);
      while (NumRows > rows)
        DeleteRows(NumRows - 1, 1);
      if (NumRows < rows)
        InsertRows(NumRows, NewRowHeight, rows - NumRows);
      while (NumColumns > columns)
        DeleteColumns(NumColumns - 1, 1);
      if (NumColumns < columns)
        InsertColumns(NumColumns, NewColumnWidth, columns - NumColumns);
    }

    public bool CanInsertRow(int row)
    {
      return row >= 0 && row <= NumRows;
    }

    public bool CanInsertColumn(int column)
    {
      return column >= 0 && column <= NumColumns;
    }

    public bool CanDeleteRows(int row, int count)
    {
      return row >= 0 && count > 0 && row + count <= NumRows;
    }

    public bool CanDeleteColumns(int column, int count)
    {
      return column >= 0 && count > 0 && column + count <= NumColumns;
    }

    public void InsertRows(int row, double height, int count)
    {
      if (!CanInsertRow(row) || count < 0)
        throw new Exception(ErrorStatus.InvalidIndex);
      for (int i = 0; i < count; i++)
      {
        rowHeights.Insert(row, height);
        rowOverrides.Insert(row, new CellData());
        List<CellData> newRow = new List<CellData>();
        for (int j = 0; j < NumColumns; j++)
          newRow.Add(new CellData());
        cells.Insert(row, newRow);
      }
    }

    public void InsertColumns(int column, double width, int count)
    {
      if (!CanInsertColumn(column) || count < 0)
        throw new Exception(ErrorStatus.InvalidIndex);
      for (int i = 0; i < count; i++)
      {
        columnWidths.Insert(column, width);
        columnOverrides.Insert(column, new CellData());
        cells.ForEach(r => r.Insert(column, new CellData()));
      }
    }

    public void DeleteRows(int row, int count)
    {
      if (!CanDeleteRows(row, count))
        throw new Exception(ErrorStatus.InvalidIndex);
      rowHeights.RemoveRange(row, count);
      rowOverrides.RemoveRange(row, count);
      cells.RemoveRange(row, count);
    }

    /// <summary>
    /// Private in this stub, so columns are removed only through SetSize or the NumColumns setter;
    /// the engine's Table makes DeleteColumns public, like DeleteRows.
    /// </summary>
    private void DeleteColumns(int column, int count)
    {
      if (!CanDeleteColumns(column, count))
        throw new Exception(ErrorStatus.InvalidIndex);
      columnWidths.RemoveRange(column, count);
      columnOverrides.RemoveRange(column, count);
      cells.ForEach(r => r.RemoveRange(column, count));
    }

    // What the cell sets; for a row (column) -1 what the column (row) sets as a whole.
    private CellData Cell(int row, int column)
    {
      CheckCell(row, column, true);
      return row == -1 ? columnOverrides[column] : column == -1 ? rowOverrides[row] : cells[row][column];
    }

    private CellData RowTypeData(RowType rowType)
    {
      return (rowType & RowType.TitleRow) != 0 ? rowTypes[0] : (rowType & RowType.HeaderRow) != 0 ? rowTypes[1] : rowTypes[2];
    }

    private RowType TypeOfRow(int row)
    {
      CheckCell(row, 0, true);
      if (!isTitleSuppressed && row == 0)
        return RowType.TitleRow;
      if (!isHeaderSuppressed && row == (isTitleSuppressed ? 0 : 1))
        return RowType.HeaderRow;
      return RowType.DataRow;
    }

    // The first of the cell, its row, its column and its row type that sets the value.
    private T Inherited<T>(int row, int column, System.Func<CellData, T> value) where T : class
    {
      CheckCell(row, column, true);
      List<CellData> chain = new List<CellData> { Cell(row, column) };
      if (row != -1 && column != -1)
        chain.Add(rowOverrides[row]);
      if (column != -1 && row != -1)
        chain.Add(columnOverrides[column]);
      chain.Add(row == -1 ? rowTypes[2] : RowTypeData(TypeOfRow(row)));
      foreach (CellData data in chain)
        if (value(data) != null)
          return value(data);
      return null;
    }

    // Applies the change to each row type given (flags of RowType).
    private void ForRowTypes(int rowTypeFlags, System.Action<CellData> change)
    {
      if ((rowTypeFlags & (int)RowType.TitleRow) != 0)
        change(rowTypes[0]);
      if ((rowTypeFlags & (int)RowType.HeaderRow) != 0)
        change(rowTypes[1]);
      if ((rowTypeFlags & (int)RowType.DataRow) != 0)
        change(rowTypes[2]);
    }

    public CellAlignment Alignment(RowType rowType)
    {
      return RowTypeData(rowType).Alignment.Value;
    }

    public CellAlignment Alignment(int row, int column)
    {
      return (CellAlignment)Inherited<object>(row, column, d => d.Alignment);
    }

    public void SetAlignment(CellAlignment alignment, int rowTypes)
    {
      ForRowTypes(rowTypes, d => d.Alignment = alignment);
    }

    public void SetAlignment(int row, int column, CellAlignment alignment)
    {
      Cell(row, column).Alignment = alignment;
    }

    public Color BackgroundColor(RowType rowType)
    {
      return RowTypeData(rowType).Background;
    }

    public Color BackgroundColor(int row, int column)
    {
      return Inherited(row, column, d => d.Background);
    }

    public void SetBackgroundColor(Color color, int rowTypes)
    {
      ForRowTypes(rowTypes, d => d.Background = color);
    }

    public void SetBackgroundColor(int row, int column, Color color)
    {
      Cell(row, column).Background = color;
    }

    public Color ContentColor(RowType rowType)
    {
      return RowTypeData(rowType).Content;
    }

    public Color ContentColor(int row, int column)
    {
      return Inherited(row, column, d => d.Content);
    }

    public void SetContentColor(Color color, int rowTypes)
    {
      ForRowTypes(rowTypes, d => d.Content = color);
    }

    public void SetContentColor(int row, int column, Color color)
    {
      Cell(row, column).Content = color;
    }

    // What is set on the cell itself over its row type's style.
    public TableStyleOverride[] CellStyleOverrides(int row, int column)
    {
      CheckCell(row, column, false);
      CellData cell = cells[row][column];
      List<TableStyleOverride> overrides = new List<TableStyleOverride>();
      if (cell.Alignment != null)
        overrides.Add(TableStyleOverride.CellAlignment);
      if (cell.Background != null)
        overrides.Add(TableStyleOverride.CellBackgroundColor);
      if (cell.Content != null)
        overrides.Add(TableStyleOverride.CellContentColor);
      return overrides.ToArray();
    }

    public void SetTextString(int row, int column, string text)
    {
      CheckCell(row, column, false);
      cells[row][column].Text = text;
    }

    public TableCellType CellType(int row, int column)
    {
      CheckCell(row, column, false);
      return cells[row][column].Type;
    }

    public void SetCellType(int row, int column, TableCellType type)
    {
      CheckCell(row, column, false);
      cells[row][column].Type = type;
    }

    public double BlockRotation(int row, int column)
    {
      CheckCell(row, column, false);
      return cells[row][column].BlockRotation;
    }

    public void SetBlockRotation(int row, int column, double rotation)
    {
      CheckCell(row, column, false);
      cells[row][column].BlockRotation = rotation;
    }

    public double BlockScale(int row, int column)
    {
      CheckCell(row, column, false);
      return cells[row][column].BlockScale;
    }

    public void SetBlockScale(int row, int column, double scale)
    {
      CheckCell(row, column, false);
      cells[row][column].BlockScale = scale;
    }

    public ObjectId BlockTableRecordId(int row, int column)
    {
      CheckCell(row, column, false);
      return cells[row][column].BlockId;
    }

    // The point in the drawing where the cell's content is attached: its corner, edge middle or middle within the
    // margins, after its alignment.
    public Point3d AttachmentPoint(int row, int column)
    {
      CheckCell(row, column, false);
      double left = Sum(columnWidths.GetRange(0, column)), top = -Sum(rowHeights.GetRange(0, row));
      int alignment = (int)Alignment(row, column) - 1;
      double x = left + horizontalCellMargin + (alignment % 3) * (columnWidths[column] - 2 * horizontalCellMargin) / 2;
      double y = top - verticalCellMargin - (alignment / 3) * (rowHeights[row] - 2 * verticalCellMargin) / 2;
      return BlockTransform * new Point3d(x, y, 0);
    }

    // Makes each row and column at least its minimum.
    public void GenerateLayout()
    {
      for (int i = 0; i < NumRows; i++)
        rowHeights[i] = System.Math.Max(rowHeights[i], MinimumRowHeight(i));
      for (int i = 0; i < NumColumns; i++)
        columnWidths[i] = System.Math.Max(columnWidths[i], MinimumColumnWidth(i));
    }

    public void RecomputeTableBlock(bool forceUpdate)
    {
      throw new Exception(ErrorStatus.NotApplicable, "eNotApplicable: a table's block lays out its text with the fonts "
        + "of its text styles, which the Teigha stand-in doesn't have");
    }

    private static void WriteCell(DwgFiler filer, CellData cell)
    {
      filer.WriteString(cell.Text);
      filer.WriteInt32(cell.Alignment == null ? 0 : (int)cell.Alignment);
      filer.WriteInt64(cell.Background == null ? -1 : cell.Background.Packed);
      filer.WriteInt64(cell.Content == null ? -1 : cell.Content.Packed);
      filer.WriteDouble(cell.BlockRotation);
      filer.WriteDouble(cell.BlockScale);
      filer.WriteHardPointerId(cell.BlockId);
      filer.WriteInt32((int)cell.Type);
    }

    private static CellData ReadCell(DwgFiler filer)
    {
      CellData cell = new CellData { Text = filer.ReadString() };
      int alignment = filer.ReadInt32();
      cell.Alignment = alignment == 0 ? null : (CellAlignment)alignment;
      long background = filer.ReadInt64(), content = filer.ReadInt64();
      cell.Background = background == -1 ? null : Color.FromPacked(background);
      cell.Content = content == -1 ? null : Color.FromPacked(content);
      cell.BlockRotation = filer.ReadDouble();
      cell.BlockScale = filer.ReadDouble();
      cell.BlockId = filer.ReadHardPointerId();
      cell.Type = (TableCellType)filer.ReadInt32();
      return cell;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteBoolean(isTitleSuppressed);
      filer.WriteBoolean(isHeaderSuppressed);
      filer.WriteDouble(horizontalCellMargin);
      filer.WriteDouble(verticalCellMargin);
      foreach (CellData style in rowTypes)
        WriteCell(filer, style);
      filer.WriteInt32(NumRows);
      filer.WriteInt32(NumColumns);
      rowHeights.ForEach(filer.WriteDouble);
      columnWidths.ForEach(filer.WriteDouble);
      rowOverrides.ForEach(c => WriteCell(filer, c));
      columnOverrides.ForEach(c => WriteCell(filer, c));
      cells.ForEach(r => r.ForEach(c => WriteCell(filer, c)));
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      isTitleSuppressed = filer.ReadBoolean();
      isHeaderSuppressed = filer.ReadBoolean();
      horizontalCellMargin = filer.ReadDouble();
      verticalCellMargin = filer.ReadDouble();
      rowTypes = new[] { ReadCell(filer), ReadCell(filer), ReadCell(filer) };
      int rows = filer.ReadInt32(), columns = filer.ReadInt32();
      rowHeights = new List<double>();
      columnWidths = new List<double>();
      rowOverrides = new List<CellData>();
      columnOverrides = new List<CellData>();
      cells = new List<List<CellData>>();
      for (int i = 0; i < rows; i++)
        rowHeights.Add(filer.ReadDouble());
      for (int i = 0; i < columns; i++)
        columnWidths.Add(filer.ReadDouble());
      for (int i = 0; i < rows; i++)
        rowOverrides.Add(ReadCell(filer));
      for (int i = 0; i < columns; i++)
        columnOverrides.Add(ReadCell(filer));
      for (int i = 0; i < rows; i++)
      {
        cells.Add(new List<CellData>());
        for (int j = 0; j < columns; j++)
          cells[i].Add(ReadCell(filer));
      }
      return ErrorStatus.OK;
    }
  }
}
