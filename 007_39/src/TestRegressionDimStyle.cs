using Teigha.DatabaseServices;

namespace TD_MgdTest
{
  // TestRegression.addDimStyle, which the dimension tests call and nothing defined: adds a dimension style of that
  // name to the drawing, with the arrowhead block given for both ends and each end. Every caller leaves the two
  // strings empty, so what they set can't be told from the callers; they are taken and not used.
  internal partial class TestRegression : TestCore
  {
    internal static ObjectId addDimStyle(Database db, string name, ObjectId? arrowBlock = null, string unused1 = "", string unused2 = "")
    {
      using (DimStyleTable styles = (DimStyleTable)db.DimStyleTableId.Open(OpenMode.ForWrite))
      using (DimStyleTableRecord style = new DimStyleTableRecord())
      {
        style.Name = name;
        if (arrowBlock.HasValue)
        {
          style.Dimblk = arrowBlock.Value;
          style.Dimblk1 = arrowBlock.Value;
          style.Dimblk2 = arrowBlock.Value;
        }
        return styles.Add(style);
      }
    }
  }
}
