// Stand-in for Teigha.DatabaseServices.TableContent of the Teigha .NET engine (TD_Mgd): the content of a table kept as
// an object of its own (to link tables to): its name, the heights of its rows and the widths and names of its
// columns.
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// This stub keeps only a name, row heights and column widths and names, and files only those,
  /// unlike Teigha's TableContent, whose cells also hold contents and formats.
  /// </summary>
  public class TableContent : DBObject
  {
    private string name = "";
    private List<double> rowHeights = new List<double>();
    private List<double> columnWidths = new List<double>();
    private List<string> columnNames = new List<string>();

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    // New rows and columns have no size yet.
    public void SetSize(int rows, int columns)
    {
      if (rows < 0 || columns < 0)
        throw new Exception(ErrorStatus.InvalidInput);
      Resize(rowHeights, rows, 0.0);
      Resize(columnWidths, columns, 0.0);
      Resize(columnNames, columns, "");
    }

    private static void Resize<T>(List<T> list, int count, T value)
    {
      if (list.Count > count)
        list.RemoveRange(count, list.Count - count);
      while (list.Count < count)
        list.Add(value);
    }

    private static void Check<T>(List<T> list, int index)
    {
      if (index < 0 || index >= list.Count)
        throw new Exception(ErrorStatus.InvalidIndex);
    }

    public void SetRowHeight(int row, double height)
    {
      Check(rowHeights, row);
      rowHeights[row] = height;
    }

    public void SetColumnWidth(int column, double width)
    {
      Check(columnWidths, column);
      columnWidths[column] = width;
    }

    public void SetColumnName(int column, string columnName)
    {
      Check(columnNames, column);
      columnNames[column] = columnName;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(name);
      filer.WriteInt32(rowHeights.Count);
      rowHeights.ForEach(filer.WriteDouble);
      filer.WriteInt32(columnWidths.Count);
      columnWidths.ForEach(filer.WriteDouble);
      columnNames.ForEach(filer.WriteString);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      name = filer.ReadString();
      rowHeights = new List<double>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        rowHeights.Add(filer.ReadDouble());
      columnWidths = new List<double>();
      columnNames = new List<string>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        columnWidths.Add(filer.ReadDouble());
      for (int i = 0; i < columnWidths.Count; i++)
        columnNames.Add(filer.ReadString());
      return ErrorStatus.OK;
    }
  }
}
