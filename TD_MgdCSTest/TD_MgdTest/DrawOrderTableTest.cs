/*
 * Reads DrawOrder.dwg and prints the draw order stored for the current space. It opens the space's
 * block record directly with Open rather than through a transaction, then its extension
 * dictionary, and takes the ACAD_SORTENTS entry as a draw order table. It writes two lists of
 * object ids, the full draw order and the relative one. Nothing is changed or saved.
 */
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Colors;
using Teigha.Runtime;

namespace TD_MgdTest
{
    partial class Test : TestCore
    {
        private void DrawOrderTableTest()
        {
            string filename = GetFileForRead("DrawOrder.dwg");
            using (Teigha.DatabaseServices.Database database = CreateDatabase(false, true))
            {
                database.ReadDwgFile(filename, System.IO.FileShare.Read, false, "");

                Teigha.DatabaseServices.BlockTableRecord blockTableRecordModelSpace;
                Teigha.DatabaseServices.DBDictionary extensionDictionary;
                DrawOrderTable drawOrderTable;

                ObjectId blockOId = database.CurrentSpaceId;
                // The block record is opened for write outside any transaction and released by the
                // using block that follows.
                blockTableRecordModelSpace = (Teigha.DatabaseServices.BlockTableRecord)blockOId.Open(Teigha.DatabaseServices.OpenMode.ForWrite);
                using (blockTableRecordModelSpace)
                {
                    ObjectId extDictionaryOId = blockTableRecordModelSpace.ExtensionDictionary;
                    extensionDictionary = (Teigha.DatabaseServices.DBDictionary)extDictionaryOId.Open(Teigha.DatabaseServices.OpenMode.ForWrite);

                    // A space without an extension dictionary skips all printing.
                    if ((null != extensionDictionary))
                    {
                        drawOrderTable = (DrawOrderTable)extensionDictionary.GetAt("ACAD_SORTENTS").Open(Teigha.DatabaseServices.OpenMode.ForRead);
                        if ((null != drawOrderTable))
                        {
                            // Both orders are fetched into one array so a single loop prints them;
                            // index 0 holds the full order and index 1 the relative one.
                            ObjectIdCollection[] arrOId = { drawOrderTable.GetFullDrawOrder(0), drawOrderTable.GetRelativeDrawOrder(0) };
                            for(int i = 0; i < 2; i++)
                            {
                                WriteLine((i == 0) ? "FullDrawOrder" : "RelativeDrawOrder");
                                foreach(ObjectId oId in arrOId[i])
                                {
                                    WriteLine("Objectid = " + oId);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
