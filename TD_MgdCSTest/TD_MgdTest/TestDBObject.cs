/*
 * Checks that Handle equality and IsOne agree with the number each handle is built from. It also
 * checks that an object opened for read refuses changes until it is upgraded to write. Each failed
 * check throws a System.Exception naming the broken member.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace TD_MgdTest
{
  internal partial class Test : TestCore
  {
    private void HandleTest()
    {
      Handle hand1 = new Handle(1);
      Handle hand31 = new Handle(31);
      Handle hand2 = new Handle(2);
      Handle hand0 = new Handle(0);

      // Of the handles 1, 31, 2 and 0, only the one built from 1 may report IsOne.
      if (!hand1.IsOne || hand31.IsOne || hand2.IsOne || hand0.IsOne)
        throw new System.Exception("Handle.IsOne is broken");
      if (hand1 == hand31)
        throw new System.Exception("Handle.== is broken");
      if (!(hand1 != hand31))
        throw new System.Exception("Handle.!= is broken");

      WriteLine("Handle.ToString() = ", hand31.ToString());
      WriteLine("Handle.Value = ", hand31.Value);
      WriteLine("Handle.GetHashCode() = ", hand31.GetHashCode());

      if (hand31.Equals(hand1))
        throw new System.Exception("Handle.== is broken");
    }

    private void DbObjectTest1()
    {
      Database db = CreateDatabase(true, true);
      using (BlockTableRecord msTableRecord = (BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForRead))
      {
        bool result = true;
        DBText text = new DBText();
        // Appending to a record opened for read must throw. If it does not, result stays true and
        // the test fails below.
        try
        {
          msTableRecord.AppendEntity(text);
        }
        catch (System.Exception e)
        {
          if (e.InnerException != null)
          {
            WriteToLog(e.InnerException.Message);
          }
          WriteToLog(e.Message);
          result = false;
        }
        if (result)
          throw new System.Exception("ObjectId.Open(OpenMode.ForRead) allowed to modify object");

        // UpgradeOpen switches the same open record to write, so the second append of the same
        // text is expected to succeed.
        msTableRecord.UpgradeOpen();
        
        msTableRecord.AppendEntity(text);
      }
    }
  }
}
