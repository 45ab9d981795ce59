/*
 * Helpers that each run their own transaction against a given database: one makes sure a named
 * layer exists, two add a fixed line or circle to model space and return its id, and one recolors
 * an entity by id. Because each creation helper commits on its own, the id it returns can be
 * passed straight to changeColor in a later, separate transaction.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace TD_MgdTest
{
    partial class Test : TestCore
    {
        private void createNewLayer(Teigha.DatabaseServices.Database db)
        {
            TransactionManager tm = db.TransactionManager;

            using (Transaction tr = tm.StartTransaction())
            {
                // The layer table is opened for read and switched to write only when a layer
                // actually has to be added.
                using (Teigha.DatabaseServices.LayerTable lt = (Teigha.DatabaseServices.LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForRead, false))
                {
                    // When the layer already exists no commit happens and nothing changes, so
                    // repeated calls add the layer only once.
                    if (!lt.Has("ASDK_MYLAYER"))
                    {
                        using (Teigha.DatabaseServices.LayerTableRecord ltr = new Teigha.DatabaseServices.LayerTableRecord())
                        {
                            ltr.Name = "ASDK_MYLAYER";
                            // UpgradeOpen turns the read-opened table into a writable one just
                            // before Add.
                            lt.UpgradeOpen();
                            lt.Add(ltr);
                        }
                        tr.Commit();
                    }
                }
            }
        }
        private ObjectId CreateLine(Teigha.DatabaseServices.Database db)
        {
            TransactionManager tm = db.TransactionManager;
            using (Transaction tr = tm.StartTransaction())
            {
                using (Teigha.DatabaseServices.BlockTable bt = (Teigha.DatabaseServices.BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead, false))
                {
                    using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)tm.GetObject(bt[Teigha.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite, false))
                    {
                        Point3d startPoint = new Point3d(4, 2, 0);
                        Point3d endPoint = new Point3d(10, 7, 0);
                        Teigha.DatabaseServices.Line line = new Teigha.DatabaseServices.Line(startPoint, endPoint);
                        // AppendEntity returns the id that stays valid after the wrapper is
                        // disposed and the transaction commits; it is the value handed back to the
                        // caller.
                        ObjectId entId = btr.AppendEntity(line);
                        tm.AddNewlyCreatedDBObject(line, true);
                        // The line wrapper is released after it is registered with the transaction
                        // but before the commit; the circle below is released after the commit.
                        line.Dispose();
                        tr.Commit();
                        return entId;
                    }
                }
            }
        }
        private ObjectId CreateCircle(Teigha.DatabaseServices.Database db)
        {
            TransactionManager tm = db.TransactionManager;
            using (Transaction tr = tm.StartTransaction())
            {
                using (Teigha.DatabaseServices.BlockTable bt = (Teigha.DatabaseServices.BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead, false))
                {
                    using (Teigha.DatabaseServices.BlockTableRecord btr = (Teigha.DatabaseServices.BlockTableRecord)tm.GetObject(bt[Teigha.DatabaseServices.BlockTableRecord.ModelSpace], OpenMode.ForWrite, false))
                    {
                        Point3d origin = new Point3d(9, 3, 0);
                        Vector3d normal = new Vector3d(0, 0, 1);
                        // The circle is centered at (9, 3, 0) with radius 2, lying in the XY plane
                        // with normal along Z.
                        Teigha.DatabaseServices.Circle circle = new Teigha.DatabaseServices.Circle(origin, normal, 2);
                        ObjectId entId = btr.AppendEntity(circle);
                        tm.AddNewlyCreatedDBObject(circle, true);
                        tr.Commit();
                        circle.Dispose();
                        return entId;
                    }
                }
            }
        }
        private void changeColor(Teigha.DatabaseServices.Database db, ObjectId entId, int newColor)
        {
            TransactionManager tm = db.TransactionManager;
            using (Transaction tr = tm.StartTransaction())
            {
                try
                {
                    // The third argument of true opens the entity even if it is erased.
                    using (Teigha.DatabaseServices.Entity ent = (Teigha.DatabaseServices.Entity)tm.GetObject(entId, OpenMode.ForWrite, true))
                    {
                        // newColor is stored as a color index on the entity.
                        ent.ColorIndex = newColor;
                    }
                    tr.Commit();
                }
                catch (System.Exception)
                {
                    // Any failure, such as an id that is not an entity, is logged and not
                    // rethrown; the commit is skipped, so no color change is kept.
                    WriteLine("Error in setting the color for the entity");
                }
            }
        }
    }
}
