/*
 * Creates a block definition holding one line, then places two multiple-insert grids of it in the
 * current space and saves the drawing. The new block record is added to the block table before the
 * line is appended to it, and the id returned by that add is what both MInsertBlock objects refer
 * to. One grid is built with the counts-and-spacings constructor. The other sets its values
 * through properties and has all of them printed before it is appended. All work happens in one
 * transaction that is committed at the end.
 */
using Teigha.DatabaseServices;
using Teigha.Geometry;
using System.Windows.Forms;

namespace TD_MgdTest
{
    partial class Test : TestCore
    {
        private void MInsertBlockTest()
        {
            using (Teigha.DatabaseServices.Database db = CreateDatabase(true, true))
            {
                TransactionManager tm = db.TransactionManager;
                using (Transaction tr = tm.StartTransaction())
                {
                    using (Teigha.DatabaseServices.BlockTableRecord btr = new Teigha.DatabaseServices.BlockTableRecord())
                    {
                        ObjectId bId = ObjectId.Null;
                        btr.Name = "Simle Block";
                        btr.Comments = "Comments Block";
                        btr.BlockScaling = Teigha.DatabaseServices.BlockScaling.Any;
                        btr.Explodable = true;
                        btr.PathName = "PathName block";
                        btr.Origin = new Point3d(1, 2, 5);
                        btr.Units = Teigha.DatabaseServices.UnitsValue.Centimeters;

                        using (Teigha.DatabaseServices.BlockTable bt = (Teigha.DatabaseServices.BlockTable)db.BlockTableId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
                        {
                            // The block must be in the table before inserts can refer to it; the
                            // id returned here is the reference used by both grids.
                            bId = bt.Add(btr);
                        }

                        // The line runs from the block's origin to (10, 10, 10) in block
                        // coordinates and enters the database through the transaction.
                        using (Teigha.DatabaseServices.Line l = new Teigha.DatabaseServices.Line(new Point3d(0, 0, 0), new Point3d(10, 10, 10)))
                        {
                            btr.AppendEntity(l);
                            tm.AddNewlyCreatedDBObject(l, true);
                        }

                        // A null id ends the method before the commit, so the transaction is
                        // dropped together with everything added so far.
                        if (bId.IsNull)
                            return;

                        using (Teigha.DatabaseServices.BlockTableRecord modelSpace = (Teigha.DatabaseServices.BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
                        {
                            using (Teigha.DatabaseServices.MInsertBlock ms = new Teigha.DatabaseServices.MInsertBlock(Point3d.Origin, bId, 10, 15, 20, 10))
                            {
                                modelSpace.AppendEntity(ms);
                                tm.AddNewlyCreatedDBObject(ms, true);
                            }

                            using (Teigha.DatabaseServices.MInsertBlock ms = new Teigha.DatabaseServices.MInsertBlock())
                            {
                                ms.BlockTableRecord = bId;
                                ms.Position = new Point3d(10, 12, 12);
                                // 2 columns by 2 rows with column spacing 30 and row spacing 20
                                // gives four copies, offset by 0 or 30 and by 0 or 20 from (10,
                                // 12, 12).
                                ms.Columns = 2;
                                ms.Rows = 2;
                                ms.ColumnSpacing = 30;
                                ms.RowSpacing = 20;
                                // Properties are printed before the insert is appended, so they
                                // show the object before it is in the database.
                                PrintAllProps(ms, true);
                                modelSpace.AppendEntity(ms);
                                tm.AddNewlyCreatedDBObject(ms, true);
                            }
                        }
                        tr.Commit();
                    }
                }
                SaveAs(db, string.Format("MInsertBlock_test_"));
            }
        }
    }
}
