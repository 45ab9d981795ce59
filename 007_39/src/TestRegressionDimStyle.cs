using Teigha.DatabaseServices;

namespace TD_MgdTest
{
  // TestRegression.addDimStyle(db, name), which the dimension tests call and nothing defined: adds a dimension style of
  // that name to the database and gives its id.
  internal partial class TestRegression : TestCore
  {
    internal static ObjectId addDimStyle(Database db, string dimStyleName)
    {
      using (DimStyleTable table = (DimStyleTable)db.DimStyleTableId.GetObject(OpenMode.ForWrite))
      using (DimStyleTableRecord style = new DimStyleTableRecord())
      {
        style.Name = dimStyleName;
        return table.Add(style);
      }
    }
  }
}
