/*
 * Regression checks for a drawing-database API, written as private methods of a partial test
 * class. Each method either creates a database or reads a sample DWG located through
 * GetFileForRead. It then opens objects inside a transaction, exercises one behavior, checks the
 * result with Assert and logs through WriteLine. The reversal tests record vertex positions, call
 * ReverseCurve and read the positions again. They then compare first-before against last-after,
 * and the three PrintPolylinevertixes overloads log the vertices at each stage. The methods shown
 * keep no shared state of their own, and each is self-contained.
 */
using System;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using System.IO;
namespace TD_MgdTest
{
    partial class TestRegression : TestCore
    {
        /// <summary>
        /// Expects a second AddNewlyCreatedDBObject on a line the transaction already holds to fail
        /// with "eNotNewlyCreated", whether the flag is true or false. Each Assert sits in a catch
        /// block, so it runs only when the call actually throws.
        /// </summary>
        private void TransactionResidentObjectsNotClosed_9671()
        {
            Database db = this.CreateDatabase(true, true);
            using (Transaction t = db.TransactionManager.StartTransaction())
            {
                // The line is built in memory and belongs to no database until AppendEntity gives
                // it an ObjectId in the current space.
                Line l = new Line(new Point3d(0, 0, 0),
                                    new Point3d(10, 10, 0));
                // The current space is opened for write because AppendEntity adds the line to this
                // block record.
                BlockTableRecord btr = (BlockTableRecord)
                    t.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
                // AppendEntity makes the block record the owner. The following
                // AddNewlyCreatedDBObject hands the line to the transaction, so Commit closes it.
                ObjectId id = btr.AppendEntity(l);
                t.AddNewlyCreatedDBObject(l, true);

                Line e = (Line)t.GetObject(id, OpenMode.ForRead);
                try
                {
                    // The line is already registered with this transaction, so this second
                    // registration is the case expected to be rejected.
                    t.AddNewlyCreatedDBObject(l, true);
                }
                catch (System.Exception ex)
                {
                    Assert(ex.Message == "eNotNewlyCreated");
                }
                try
                {
                    // Passing false does not bypass the check: the same error text is expected as
                    // for true.
                    t.AddNewlyCreatedDBObject(l, false);
                }
                catch (System.Exception ex)
                {
                    Assert(ex.Message == "eNotNewlyCreated");
                }
                BlockTableRecord btr1 = (BlockTableRecord)
                        t.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
                // Commit closes every object this transaction opened or registered, including the
                // line.
                t.Commit();
            }
            // Undo runs on the host's working database, not on db by name. AddLine then draws a
            // second line at z = 20 in db after the transaction has ended.
            HostApplicationServices.WorkingDatabase.Undo(); 
            AddLine(db, new Point3d(10, 10, 20), new Point3d(20, 10, 20));

        }

        /// <summary>
        /// Loads the dynamic-block module, reads BlockRef.dwg and asks a block reference for grip
        /// points twice into one collection. The counts 1 and then 2 show that GetGripPoints
        /// appends to the collection rather than replacing its contents. A grip taken before Clear
        /// is then used after Clear, to exercise a grip that has been removed from its collection.
        /// </summary>
        private void GripDataCollection_10341_Test(string fileForRead)
        {
           // The module is loaded before the drawing is read, so dynamic-block behavior is in
           // place when the reference is opened.
           SystemObjects.DynamicLinker.LoadApp("ExDynamicBlocks", false, false);
            string fileName = this.GetFileForRead("BlockRef.dwg", "*.dwg");
            using (Database db1 = this.CreateDatabase(false, false))
            {
                using (Transaction t = db1.TransactionManager.StartTransaction())
                {
                    // The file is read into the fresh database while a transaction is already
                    // started on it. Objects are opened only after this call returns.
                    db1.ReadDwgFile(fileName, FileShare.ReadWrite, false, "");
                    // This fixed handle must name a block reference in the sample file. Otherwise
                    // the cast below throws InvalidCastException.
                    ObjectId id = db1.GetObjectId(false, new Handle(449), 0);
                    using (BlockReference br = (BlockReference)t.GetObject(id, OpenMode.ForWrite))
                    {
                        GripDataCollection it = new GripDataCollection();
                        // Each view-direction component is about 1/√3, so the vector has length
                        // about 1. The identical call below is what makes the count grow from 1 to
                        // 2.
                        br.GetGripPoints(it, 0.12059, 5, new Vector3d(-0.57735, -0.57735, 0.57735), GetGripPointsFlags.GripPointsOnly);
                        Assert(1 == it.Count);
                        br.GetGripPoints(it, 0.12059, 5, new Vector3d(-0.57735, -0.57735, 0.57735), GetGripPointsFlags.GripPointsOnly);
                        Assert(2 == it.Count);
                        bool check = it.IsReadOnly;

                        // The grip is held in a local so it stays reachable after the collection
                        // is emptied on the next lines.
                        GripData grip = it[0];
                        grip.OnGripStatusChanged(id, GripData.Status.GripStart);
                        // After Clear, the collection no longer holds the grip, yet GripPoint and
                        // the status callback are still called on it.
                        it.Clear();
                        Point3d point = grip.GripPoint;
                        grip.OnGripStatusChanged(id, GripData.Status.GripStart);
                        // Commit happens inside the using block, so br is disposed only after the
                        // transaction has committed.
                        t.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Reads ML_styles.dwg and prints, for every entry of the multiline style dictionary, the
        /// style name followed by each element's color, offset and linetype id. There is no Assert
        /// here, so the method passes unless an exception is thrown.
        /// </summary>
        private void MlineStyleElement_LinetypeId_10406_Test(string fileForRead)
        {
            string fileName = this.GetFileForRead("ML_styles.dwg", "*.dwg");
            using (Database db1 = this.CreateDatabase(false, false))
            {
                using (Transaction t = db1.TransactionManager.StartTransaction())
                {
                    db1.ReadDwgFile(fileName, FileShare.ReadWrite, false, "");
                    // The dictionary is opened for read only; nothing in this method writes to the
                    // database.
                    using (DBDictionary mlStyleDict = (DBDictionary)t.GetObject(db1.MLStyleDictionaryId, OpenMode.ForRead))
                    {
                        foreach (DBDictionaryEntry entry in mlStyleDict)
                        {
                            // Every dictionary entry is treated as an MlineStyle: the as cast
                            // gives null for any other type, and mlineStyle.Name is read right
                            // after.
                            using (MlineStyle mlineStyle = t.GetObject(entry.Value, OpenMode.ForRead) as MlineStyle)
                            {
                                WriteLine("Style name: " + mlineStyle.Name);
                                WriteLine("Elements:");
                                // Element indices run from 0 to Count - 1. For example, a style
                                // with 3 elements prints Element 0, 1 and 2.
                                for (int i = 0; i < mlineStyle.Elements.Count; i++)
                                {
                                    WriteLine("Element " + i + ":");
                                    MlineStyleElement el = mlineStyle.Elements[i];
                                    WriteLine("\t\tColor:" + el.Color);
                                    WriteLine("\t\tOffset:" + el.Offset);
                                    // The LinetypeId is printed through the ObjectId's string
                                    // form, not resolved to a linetype name.
                                    WriteLine("\t\tLinetypeId:" + el.LinetypeId);
                                }
                            }
                        }
                    }
                   }
               }
        }

        /// <summary>
        /// Checks the Area of two hatches at fixed handles in hatch.dwg against narrow windows. A
        /// handle the file lacks makes its check skip silently. The transaction is never committed,
        /// which is harmless because nothing is opened for write.
        /// </summary>
        private void Hatch_Area_10640_Test()
        {
            string fileName = this.GetFileForRead("hatch.dwg", "*.dwg");
            using (Database db = this.CreateDatabase(false, true))
            {
                db.ReadDwgFile(fileName, FileShare.Read, false, "");
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    // Get the objectId
                    ObjectId objId;

                    // TryGetObjectId returns false rather than throwing when the handle is absent,
                    // so the block below runs only when the object exists.
                    if (db.TryGetObjectId(new Handle(0x1B7), out objId))
                    {
                        DBObject dbObj = tr.GetObject(objId, OpenMode.ForRead);
                        Hatch hatch = dbObj as Hatch;
                        double area = hatch.Area;
                        // The bounds are strict and 0.0001 apart. For example, 53.53025 passes,
                        // but exactly 53.5303 fails.
                        Assert(53.5302 < area && area < 53.5303);
                    }

                    if (db.TryGetObjectId(new Handle(0x1BD), out objId))
                    {
                        DBObject dbObj = tr.GetObject(objId, OpenMode.ForRead);
                        Hatch hatch = dbObj as Hatch;
                        double area = hatch.Area;
                        // The second hatch is checked the same way, against the window (25.9325,
                        // 25.9326).
                        Assert(25.9325 < area && area < 25.9326);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when TestAux.isSpaModeler is true. For two regions and then two solids, it
        /// unites a write-opened object into another. It then expects uniting with a read-opened
        /// argument to fail with "eNotOpenForWrite". The transaction is disposed without Commit, so
        /// the unions are rolled back and the file on disk is untouched.
        /// </summary>
        private void BooleanOperation_10647_Test()
        {
            // Returning early counts as a pass, so on setups where the flag is false none of the
            // checks below run.
            if (!TestAux.isSpaModeler)
                return;

            string fileName = this.GetFileForRead("Drawing1.dwg", "*.dwg");
            using (Database db = this.CreateDatabase(false, true))
            {
                db.ReadDwgFile(fileName, FileShare.Read, false, "");
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    // Get the objectId
                    ObjectId objId0, objId1, objId2;

                    // Region boolean operations - union
                    if (db.TryGetObjectId(new Handle(0x23E), out objId0) &&
                        db.TryGetObjectId(new Handle(0x23F), out objId1) &&
                        db.TryGetObjectId(new Handle(0x28E), out objId2))
                    {
                        // The target of the union receives the result, and the first argument is
                        // opened for write as well.
                        DBObject obj0 = tr.GetObject(objId0, OpenMode.ForWrite);
                        Region region0 = obj0 as Region;

                        DBObject obj1 = tr.GetObject(objId1, OpenMode.ForWrite);
                        Region region1 = obj1 as Region;

                        // This region is opened for read only, to provoke the error expected in
                        // the try block below.
                        DBObject obj2 = tr.GetObject(objId2, OpenMode.ForRead);
                        Region region2 = obj2 as Region;

                        //do region0 + region1 = region0
                        region0.BooleanOperation(BooleanOperationType.BoolUnite, region1);
                        //test union with region opened for read
                        try
                        {
                            // The Assert in the catch block runs only if this call throws. If it
                            // succeeds, nothing is checked.
                            region0.BooleanOperation(BooleanOperationType.BoolUnite, region2);
                        }
                        catch(System.Exception ex)
                        {
                            Assert(ex.Message == "eNotOpenForWrite");
                        }

                    }

                    // Solid3d boolean operations - union
                    if (db.TryGetObjectId(new Handle(0x236), out objId0) &&
                        db.TryGetObjectId(new Handle(0x23A), out objId1) &&
                        db.TryGetObjectId(new Handle(0x28A), out objId2))
                    {
                        DBObject obj0 = tr.GetObject(objId0, OpenMode.ForWrite);
                        Solid3d solid0 = obj0 as Solid3d;

                        // Names stand as written: solid2 holds the object at objId1, and solid3
                        // holds the object at objId2.
                        DBObject obj2 = tr.GetObject(objId1, OpenMode.ForWrite);
                        Solid3d solid2 = obj2 as Solid3d;

                        DBObject obj3 = tr.GetObject(objId2, OpenMode.ForRead);
                        Solid3d solid3 = obj3 as Solid3d;

                        //do solid0 + solid2 = solid0
                        solid0.BooleanOperation(BooleanOperationType.BoolUnite, solid2);
                        //test union with solid opened for read
                        try
                        {
                            // This mirrors the region case: the argument is read-only, so
                            // "eNotOpenForWrite" is the only message accepted.
                            solid0.BooleanOperation(BooleanOperationType.BoolUnite, solid3);
                        }
                        catch (System.Exception ex)
                        {
                            Assert(ex.Message == "eNotOpenForWrite");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Asserts that a newly built Line has a null Database, and that after SetDatabaseDefaults
        /// its Database is non-null.
        /// </summary>
        private void SetDatabaseDefaults_10648_Test()
        {
            Database db = this.CreateDatabase(true, true);
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                // ObjectId.GetObject opens the record through the top transaction, which is the
                // one started just above.
                BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite);
                try
                {
                    Line l = new Line();
                    Database dbl = l.Database;
                    Assert(null == dbl);
                    l.SetDatabaseDefaults();
                    Database db1 = l.Database;
                    Assert(null != db1);
                }
                finally
                {
                    // The finally block disposes the record whether or not the checks above throw,
                    // and this happens before Commit.
                    btr.Dispose();
                }

                tr.Commit();
            }
        }

        /// <summary>
        /// A lightweight polyline keeps its vertices in the entity itself. They are read by index
        /// from 0 to NumberOfVertices - 1, and no vertex objects are opened. The transaction here
        /// is nested inside the caller's and is only used for reading.
        /// </summary>
        private void PrintPolylinevertixes(Polyline polyline)
        {
            using (Transaction tran = polyline.Database.TransactionManager.StartTransaction())
            {
                int count = polyline.NumberOfVertices;
                for (int i = 0; i < count; i++)
                {
                    Point3d pnt = polyline.GetPoint3dAt(i);
                    WriteLine("Polyline index {0} = {1}", i, pnt);
                }
            }
        }

        /// <summary>
        /// A Polyline3d enumerates the ObjectIds of its vertex sub-entities. Each vertex is opened
        /// for read, disposed at the end of its using block, and skipped unless it is a
        /// PolylineVertex3d.
        /// </summary>
        private void PrintPolylinevertixes(Polyline3d polyline)
        {
            using (Transaction tran = polyline.Database.TransactionManager.StartTransaction())
            {
                foreach (ObjectId id in polyline)
                {
                    using (DBObject dbObject = id.GetObject(OpenMode.ForRead))
                    {
                        PolylineVertex3d vertex = dbObject as PolylineVertex3d;
                        if (vertex != null)
                        {
                            WriteLine("PolylineVertex3d - {0}, VertexType - {1}", 
                                vertex.Position, vertex.VertexType);
                        }
                    } 
                }
            }
        }

        /// <summary>
        /// This overload follows the same pattern as the Polyline3d one, with Vertex2d objects in
        /// place of PolylineVertex3d.
        /// </summary>
        private void PrintPolylinevertixes(Polyline2d polyline)
        {
            using (Transaction tran = polyline.Database.TransactionManager.StartTransaction())
            {
                foreach (ObjectId id in polyline)
                {
                    using (DBObject dbObject = id.GetObject(OpenMode.ForRead))
                    {
                        Vertex2d vertex = dbObject as Vertex2d;
                        if (vertex != null)
                        {
                            WriteLine("PolylineVertex3d - {0}, VertexType - {1}",
                                vertex.Position, vertex.VertexType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each Polyline3d and Polyline2d in the current space, it records the first position
        /// of each vertex type before ReverseCurve. After reversing, it records the last position
        /// of each type, with no first-only guard, so later vertices overwrite earlier ones. It
        /// then asserts that each pair is equal. For example, simple vertices A, B, C read back as
        /// C, B, A after reversal, so the last simple vertex is A, which was the first before.
        /// </summary>
        private void Polyline2d_3d_ReverseCurve_Test(string fileForRead)
        {
            string fileName = this.GetFileForRead("plines.dwg", "*.dwg");
            using (Database db1 = this.CreateDatabase(false, false))
            {
                // test regression
                db1.ReadDwgFile(fileName, FileShare.ReadWrite, false, "");
                using (Transaction tran = db1.TransactionManager.StartTransaction())
                {
                    // The block record is opened for read because only its entities are changed,
                    // not the record itself.
                    using (BlockTableRecord btr = (BlockTableRecord)tran.GetObject(db1.CurrentSpaceId, OpenMode.ForRead, false))
                    {
                        foreach (ObjectId id in btr)
                        {
                            // Every entity is opened for write through the top transaction,
                            // because ReverseCurve modifies the polyline.
                            DBObject dbObject = id.GetObject(OpenMode.ForWrite);
                            {
                                // Polyline3d and Polyline2d are tested in separate if blocks, so
                                // an entity matches at most one of them and other entity types
                                // pass through untouched.
                                if (dbObject is Polyline3d)
                                {
                                    WriteLine("  Polyline3d before ReverseCurve");
                                    Polyline3d polyline = (Polyline3d)dbObject;
                                    // The starting values differ from the after-reversal defaults
                                    // below, but the Asserts are guarded by flags, so these values
                                    // are never compared unless they have been overwritten.
                                    Point3d pntFirstVert = new Point3d(1, 1, 1);
                                    Point3d pntSecondVert = new Point3d(1, 1, 1);
                                    Point3d pntThirdVert = new Point3d(1, 1, 1);
                                    Point3d pntFirstVertRevert = new Point3d(1, 1, 0);
                                    Point3d pntSecondVertRevert = new Point3d(1, 1, 0);
                                    Point3d pntThirdVertRevert = new Point3d(1, 1, 0);

                                    bool bFirst = false, bSecond = false, bThird = false; 
                                    bool bFirstR = false, bSecondR = false, bThirdR = false;

                                    // Every child is treated as a PolylineVertex3d, because
                                    // VertexType is read right after the as cast.
                                    foreach (ObjectId vertexId in polyline)
                                    {
                                        using (DBObject vertex = vertexId.GetObject(OpenMode.ForRead))
                                        {
                                            PolylineVertex3d pntVex = vertex as PolylineVertex3d;
                                            switch (pntVex.VertexType)
                                            {
                                                case Vertex3dType.ControlVertex:
                                                    if (!bFirst)
                                                    {
                                                        pntFirstVert = pntVex.Position;
                                                        bFirst = true;
                                                    }
                                                    break;
                                                case Vertex3dType.FitVertex:
                                                    if (!bSecond)
                                                    {
                                                        pntSecondVert = pntVex.Position;
                                                        bSecond = true;
                                                    }
                                                    break;
                                                case Vertex3dType.SimpleVertex:
                                                    if (!bThird) 
                                                    {
                                                        pntThirdVert = pntVex.Position;
                                                        bThird = true;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    PrintPolylinevertixes(polyline);
                                    WriteLine("  Polyline3d after ReverseCurve");
                                    // test reverse
                                    polyline.ReverseCurve();

                                    // Without a guard, each type keeps the position of the last
                                    // vertex of that type in the new order, which is the first one
                                    // before reversal.
                                    foreach (ObjectId vertexId in polyline)
                                    {
                                        using (DBObject vertex = vertexId.GetObject(OpenMode.ForRead))
                                        {
                                            PolylineVertex3d pntVex = vertex as PolylineVertex3d;
                                            switch (pntVex.VertexType)
                                            {
                                                case Vertex3dType.ControlVertex:
                                                    pntFirstVertRevert = pntVex.Position;
                                                    bSecondR = true;
                                                    break;
                                                case Vertex3dType.FitVertex:
                                                    pntSecondVertRevert = pntVex.Position;
                                                    bThirdR = true;
                                                    break;
                                                case Vertex3dType.SimpleVertex:
                                                    pntThirdVertRevert = pntVex.Position;
                                                    bFirstR = true;
                                                    break;
                                            }
                                        }
                                    }
                                    PrintPolylinevertixes(polyline);
                                    // The after-reversal flags are paired as written: bSecondR
                                    // with bFirst (control), bThirdR with bSecond (fit) and
                                    // bFirstR with bThird (simple). Each Assert runs only if the
                                    // type was seen on both passes.
                                    if (bSecondR && bFirst)
                                    {
                                        Assert(pntFirstVert == pntFirstVertRevert);
                                    }

                                    if (bThirdR && bSecond)
                                    {
                                        Assert(pntSecondVert == pntSecondVertRevert);
                                    }

                                    if (bFirstR && bThird)
                                    {
                                        Assert(pntThirdVert == pntThirdVertRevert);
                                    }
                                }

                                if (dbObject is Polyline2d)
                                {
                                    WriteLine("  Polyline2d before ReverseCurve");
                                    Polyline2d polyline = (Polyline2d)dbObject;
                                    Point3d pntFirstVert = new Point3d(1, 1, 1);
                                    Point3d pntSecondVert = new Point3d(1, 1, 1);
                                    Point3d pntThirdVert = new Point3d(1, 1, 1);
                                    Point3d pntFourVert = new Point3d(1, 1, 1);
                                    Point3d pntFirstVertRevert = new Point3d(1, 1, 0);
                                    Point3d pntSecondVertRevert = new Point3d(1, 1, 0);
                                    Point3d pntThirdVertRevert = new Point3d(1, 1, 0);
                                    Point3d pntFourVertRevert = new Point3d(1, 1, 0);

                                    bool bFirst = false, bSecond = false, bThird = false, bFour = false; 
                                    bool bFirstR = false, bSecondR = false, bThirdR = false, bFourR = false;

                                    foreach (ObjectId vertexId in polyline)
                                    {
                                        using (DBObject vertex = vertexId.GetObject(OpenMode.ForRead))
                                        {
                                            Vertex2d pntVex = vertex as Vertex2d;
                                            // Four types are tracked: SplineControl with bFirst,
                                            // CurveFit with bSecond, Simple with bThird and
                                            // SplineFit with bFour. Any other vertex type is
                                            // ignored.
                                            switch (pntVex.VertexType)
                                            {
                                                case Vertex2dType.SplineControlVertex: 
                                                    if (!bFirst) 
                                                    {
                                                        pntFirstVert = pntVex.Position;
                                                        bFirst = true;
                                                    }
                                                    break;
 
                                                case Vertex2dType.CurveFitVertex: 
                                                    if (!bSecond)
                                                    {
                                                        pntSecondVert = pntVex.Position;
                                                        bSecond = true;
                                                    }
                                                    break;

                                                case Vertex2dType.SimpleVertex:
                                                    if (!bThird) 
                                                    {
                                                        pntThirdVert = pntVex.Position;
                                                        bThird = true;
                                                    }
                                                    break;
 
                                                case Vertex2dType.SplineFitVertex: 
                                                    if (!bFour) 
                                                    {
                                                        pntFourVert = pntVex.Position;
                                                        bFour = true;
                                                    }
                                                    break;
                                            }
                                        }
                                    }

                                    PrintPolylinevertixes(polyline);
                                    WriteLine("  Polyline2d after ReverseCurve");

                                 
                                    // test reverse
                                    polyline.ReverseCurve();

                                    // As in the 3d case, this pass has no first-only guards, so
                                    // each type ends with the last vertex of that type after
                                    // reversal.
                                    foreach (ObjectId vertexId in polyline)
                                    {
                                        using (DBObject vertex = vertexId.GetObject(OpenMode.ForRead))
                                        {
                                            Vertex2d pntVex = vertex as Vertex2d;
                                            switch (pntVex.VertexType)
                                            {
                                                case Vertex2dType.SplineControlVertex:
                                                    pntFirstVertRevert = pntVex.Position;
                                                    bSecondR = true;
                                                    break;

                                                case Vertex2dType.CurveFitVertex:
                                                    pntSecondVertRevert = pntVex.Position;
                                                    bFourR = true;
                                                    break;

                                                case Vertex2dType.SimpleVertex:
                                                    pntThirdVertRevert = pntVex.Position; 
                                                    bFirstR = true;
                                                    break;
                                                case Vertex2dType.SplineFitVertex:
                                                    pntFourVertRevert = pntVex.Position;
                                                    bThirdR = true;
                                                    break;
                                            }
                                        }
                                    }
                                    PrintPolylinevertixes(polyline);
                                    // The pairings are SplineControl with bSecondR and bFirst,
                                    // CurveFit with bFourR and bSecond, Simple with bFirstR and
                                    // bThird, and SplineFit with bThirdR and bFour.
                                    if (bSecondR && bFirst)
                                    {
                                        Assert(pntFirstVert == pntFirstVertRevert);
                                    }

                                    if (bFourR && bSecond)
                                    {
                                        Assert(pntSecondVert == pntSecondVertRevert);
                                    }

                                    if (bFirstR && bThird)
                                    {
                                        Assert(pntThirdVert == pntThirdVertRevert);
                                    }


                                    if (bThirdR && bFour)
                                    {
                                        Assert(pntFourVert == pntFourVertRevert);
                                    }

  
                                }
                            }
                        }
                    }
                }
                // string.Format with no placeholders returns the text unchanged. The transaction
                // above was disposed without Commit, which aborts it, so the reversals are rolled
                // back before this save.
                this.SaveAs(db1, string.Format("Polyline_ReverseCurve_10227_Test_"));
            }
        }

        /// <summary>
        /// Records vertices 0 and 1 of each lightweight polyline, reverses it, and expects those
        /// vertices at indices n - 1 and n - 2. For example, P0, P1, P2, P3 becomes P3, P2, P1, P0,
        /// which puts P0 at index 3 and P1 at index 2.
        /// </summary>
        private void Polyline_ReverseCurve_10227_Test(string fileForRead)
        {
            string fileName = this.GetFileForRead("plines.dwg", "*.dwg");
            using (Database db1 = this.CreateDatabase(false, false))
            {
                // test regression
                db1.ReadDwgFile(fileName, FileShare.ReadWrite, false, "");
                using (Transaction tran = db1.TransactionManager.StartTransaction())
                {
                    using (BlockTableRecord btr = (BlockTableRecord)tran.GetObject(db1.CurrentSpaceId, OpenMode.ForRead, false))
                    {
                        foreach (ObjectId id in btr)
                        {
                            DBObject dbObject = id.GetObject(OpenMode.ForWrite);
                            {
                                if (dbObject is Polyline)
                                {
                                    WriteLine("  Polyline before ReverseCurve");
                                    Polyline polyline = (Polyline)dbObject;
                                    // GetPoint3dAt(1) needs at least two vertices, so every
                                    // Polyline in the sample is expected to have two or more.
                                    Point3d pnt1_1 = polyline.GetPoint3dAt(0);
                                    Point3d pnt2_1 = polyline.GetPoint3dAt(1);
                                    PrintPolylinevertixes(polyline);
                                    WriteLine("  Polyline after ReverseCurve");
                                    polyline.ReverseCurve();

                                    // lastend is the vertex count, so the valid indices run from 0
                                    // to lastend - 1.
                                    int lastend = polyline.NumberOfVertices;
                                    Point3d pnt1_2 = polyline.GetPoint3dAt(lastend - 1);
                                    Point3d pnt2_2 = polyline.GetPoint3dAt(lastend - 2);
                                    // Point3d is compared with ==, so the reversed positions must
                                    // match the recorded ones for the check to pass.
                                    Assert(pnt1_1 == pnt1_2);
                                    Assert(pnt2_1 == pnt2_2);
                                    PrintPolylinevertixes(polyline);
                                }
                            }
                        }
                    }
                }
                // The transaction was disposed without Commit, so it is aborted and the reversed
                // vertex order is rolled back before this save.
                this.SaveAs(db1, string.Format("Polyline_ReverseCurve_10227_Test_"));
            }
        }

        /// <summary>
        /// Pins exact Vector2d.Angle results, with == on doubles, so each value must equal the
        /// Math.PI expression bit for bit. Per these Asserts, an x of 1e-9 still gives 0, while
        /// 1e-10 and smaller count as zero. When x counts as zero, a strictly positive y gives π/2,
        /// and a zero or negative y gives 3π/2.
        /// </summary>
        private void Test_Vector2d_Angle_10703_Test()
        {
            Vector2d vec = new Vector2d(-1, 0);
            double angle = vec.Angle;
            WriteLine("Vector2d(-1, 0).Angle = {0}", angle);
            // A vector pointing along negative x gives exactly π.
            Assert(angle == Math.PI);

            vec = new Vector2d(1, 0);
            angle = vec.Angle;
            WriteLine("Vector2d(1, 0).Angle = {0}", angle);
            Assert(angle == 0.0);

            vec = new Vector2d(0.1, 0);
            angle = vec.Angle;
            WriteLine("Vector2d(0.1, 0).Angle = {0}", angle);
            // Any length along positive x, such as 0.1, gives 0, just as the unit vector does.
            Assert(angle == 0.0);

            vec = new Vector2d(0.00000000001, 0);
            angle = vec.Angle;
            WriteLine("Vector2d(1e-11, 0).Angle = {0}", angle);
            // At 1e-11, x counts as zero, and y = 0 is not positive, so the expected angle is
            // 3π/2.
            Assert(angle == (3 * Math.PI / 2));

            vec = new Vector2d(0.0000000001, 0);
            angle = vec.Angle;
            WriteLine("Vector2d(1e-10, 0).Angle = {0}", angle);
            Assert(angle == (3 * Math.PI / 2));

            vec = new Vector2d(0.000000001, 0);
            angle = vec.Angle;
            WriteLine("Vector2d(1e-9, 0).Angle = {0}", angle);
            // At 1e-9, x is no longer treated as zero, so the expected angle is 0, as for (1, 0).
            Assert(angle == (0));

            vec = new Vector2d(0, 0);
            angle = vec.Angle;
            WriteLine("Vector2d(0, 0).Angle = {0}", angle);
            // The zero vector also gives 3π/2, the same as other vectors whose x and y both count
            // as zero.
            Assert(angle == (3 * Math.PI / 2));

            vec = new Vector2d(0, -1);
            angle = vec.Angle;
            WriteLine("Vector2d(0, -1).Angle = {0}", angle);
            Assert(angle == (3 * Math.PI / 2));

            vec = new Vector2d(0, 1);
            angle = vec.Angle;
            WriteLine("Vector2d(0, 1).Angle = {0}", angle);
            // A positive y with zero x gives π/2, the mirror of the (0, -1) case above.
            Assert(angle == (Math.PI / 2));

            vec = new Vector2d(0.000000000000001, 0);
            angle = vec.Angle;
            WriteLine("Vector2d(1e-15, 0).Angle = {0}", angle);
            // At 1e-15, x is far below the point where it stops counting as zero, so this gives
            // 3π/2 like the zero vector.
            Assert(angle == (3 * Math.PI / 2));

            vec = new Vector2d(0, -0.000000000000001);
            angle = vec.Angle;
            WriteLine("Vector2d(0, -1e-15).Angle = {0}", angle);
            // A y of -1e-15 is not positive, so the expected angle is 3π/2.
            Assert(angle == (3 * Math.PI / 2));

            vec = new Vector2d(0, 0.000000000000001);
            angle = vec.Angle;
            WriteLine("Vector2d(0, 1e-15).Angle = {0}", angle);
            // Even a y of 1e-15 counts as positive here, giving π/2. This differs from the zero
            // vector, which gives 3π/2.
            Assert(angle == (Math.PI / 2));
        }

    }
}
