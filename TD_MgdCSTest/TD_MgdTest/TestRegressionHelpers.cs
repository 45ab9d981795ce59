using Teigha.DatabaseServices;

namespace TD_MgdTest
{
  // What the TestRegression pieces and the dimension tests of Test use and nothing defined: the counter of the
  // database events (TestRegression.DatabaseToBeDestroyed_9672_Test) and addDimStyle.
  internal partial class TestRegression : TestCore
  {
    int iCounter;

    // Adds a dimension style of that name to the database and gives its id. Where an arrow block is given, the style's
    // three arrows (Dimblk, Dimblk1, Dimblk2) are that block; else an arrow named first is the style's arrow and first
    // arrow, and one named second its second arrow and its leader's arrow.
    internal static ObjectId addDimStyle(Database db, string name, ObjectId? arrowBlock = null, string arrow = "",
      string secondArrow = "")
    {
      using (Transaction tr = db.TransactionManager.StartTransaction())
      {
        DimStyleTable styles = (DimStyleTable)tr.GetObject(db.DimStyleTableId, OpenMode.ForWrite);
        DimStyleTableRecord style = new DimStyleTableRecord();
        style.Name = name;
        // The name is set before Add, as the table keys records by name.
        ObjectId id = styles.Add(style);
        tr.AddNewlyCreatedDBObject(style, true);
        // Block ids are assigned before the names, so when both are given the named arrows are set
        // last. An empty string means "not given".
        if (arrowBlock != null)
          style.Dimblk = style.Dimblk1 = style.Dimblk2 = arrowBlock.Value;
        if (arrow != "")
          style.Dimblks = style.Dimblk1s = arrow;
        if (secondArrow != "")
          style.Dimblk2s = style.Dimldrblks = secondArrow;
        tr.Commit();
        return id;
      }
    }
  }
}
