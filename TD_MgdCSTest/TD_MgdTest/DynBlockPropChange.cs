/*
 * Copies dynamic block property values from one block reference to another in Test.dwg and saves
 * the drawing. Both references are fetched by fixed handles. Only when both are dynamic blocks are
 * their property collections walked side by side, and a value is copied only where the names at
 * the same position match. The transaction commits only inside that branch, so in any other case
 * the loaded drawing is saved without these edits.
 */
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using System.IO;

namespace TD_MgdTest
{
    partial class Test : TestCore
    {
        private void DynBlockPropChangeTest()
        {
            string filename = GetFileForRead("Test.dwg", "*.dwg");
            using (Teigha.DatabaseServices.Database database = CreateDatabase(false, true))
            {
                database.ReadDwgFile(filename, System.IO.FileShare.Read, false, "");
                TransactionManager tm = database.TransactionManager;
                using (Transaction tr = tm.StartTransaction())
                {
                    // GetObjectId is called with createIfNotFound set to false, so it looks up the
                    // existing handle and creates no new id.
                    BlockReference srcBlockRef = (BlockReference)tm.GetObject(database.GetObjectId(false, new Handle(0x392E), 0), OpenMode.ForWrite);
                    BlockReference destBlockRef = (BlockReference)tm.GetObject(database.GetObjectId(false, new Handle(0x36BB), 0), OpenMode.ForWrite);
                    if (srcBlockRef != null && srcBlockRef.IsDynamicBlock && destBlockRef != null && destBlockRef.IsDynamicBlock)
                    {
                        DynamicBlockReferencePropertyCollection srcBlProps = srcBlockRef.DynamicBlockReferencePropertyCollection;
                        DynamicBlockReferencePropertyCollection destBlProps = destBlockRef.DynamicBlockReferencePropertyCollection;
                        // Properties are paired by index, not by name: a destination property is
                        // compared with the source property at the same position, and a name
                        // mismatch there skips it even if the same name appears elsewhere.
                        for (int index = 0; index < destBlProps.Count; index++ )
                        {
                            DynamicBlockReferenceProperty srcProperty = srcBlProps[index];
                            DynamicBlockReferenceProperty destProperty = destBlProps[index];
                            if (srcProperty.PropertyName == destProperty.PropertyName)
                            {
                                destProperty.Value = srcProperty.Value;
                            }
                        }
                        tr.Commit();
                    }
                }
                SaveAs(database, string.Format("DynBlockPropChangeTest_"));
            }
        }
    }
}
