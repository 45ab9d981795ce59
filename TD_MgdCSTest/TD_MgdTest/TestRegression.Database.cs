/*
 * Regression tests for a drawing-database library's managed API. They cover plot style tables,
 * database lifecycle and I/O events, ACIS import, wblock, object id collections, raster image file
 * names, DXF import with an injected group code, polyface meshes and registering newly created
 * objects. Most tests open or create a Database through helpers, work inside a transaction on
 * model space or the current space, and check results with Assert; some save the drawing
 * afterwards. The event tests share the iCounter field: each step zeroes it, attaches handlers
 * from the WorkingDatabase region to one database, runs an operation and asserts the expected
 * event count. Handlers are never detached, so each count depends on which database the handlers
 * are wired to.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace TD_MgdTest
{
    partial class TestRegression : TestCore
    {
        /// <summary>
        /// Loads a plot style table from an .stb file, then sets table-level and per-style
        /// properties and reads each one back, asserting it is unchanged.
        /// </summary>
        private void PlotStyle_9413_Test()
        {
            // GetFileForRead takes a file name and a filter pattern and returns the path that
            // FileStreamBuf opens further down.
            string str = GetFileForRead("IndexedColorTest.stb", "*.stb");
            Database db = CreateDatabase(true, true);
            TransactionManager tm = db.TransactionManager;
            using(Transaction myT = tm.StartTransaction())
            {
                // The plot style service comes from a dynamically loaded module; when LoadApp
                // yields null the cast gives null and the whole body below is skipped, so the test
                // then checks nothing.
                PlotStyleServices stService = (PlotStyleServices)SystemObjects.DynamicLinker.LoadApp("PlotStyleServices", false, false);
                if (stService != null)
                {
                    // The table is created before loading, and the loaded table is the one the
                    // rest of the test works on.
                    stService.CreatePlotStyleTable();
                    using (FileStreamBuf fStream = new FileStreamBuf(str))
                    {
                        using (PlotStyleTable pst = stService.LoadPlotStyleTable(fStream))
                        {
                            // Lineweight slot 0 is overwritten with 5.0 and read straight back, so
                            // the loaded file must supply at least one lineweight entry.
                            pst.SetLineweightAt(5.0, 0);
                            Assert(5.0 == pst.GetLineweightAt(0));
                            pst.ApplyScaleFactor = true;
                            Assert(pst.ApplyScaleFactor);
                            pst.DisplayCustomLineweightUnits = true;
                            Assert(pst.DisplayCustomLineweightUnits);
                            pst.AciTableAvailable = true;
                            Assert(pst.AciTableAvailable);
                            pst.ScaleFactor = 2.00;
                            Assert(2.00 == pst.ScaleFactor);
                            uint piSize = pst.PlotStyleSize;
                            uint liSize = pst.LineweightSize;
                            string originalDescr = "description";
                            pst.Description = originalDescr;
                            string returnedDescr = pst.Description;
                            Assert( originalDescr == returnedDescr);
                            // The style at index 0 is the source of the data copied later; the
                            // wrapper is released when this block ends.
                            using (PlotStyle ps = pst.PlotStyleAt(0))
                            {
                                // Adds the existing first style back into the table, looks up
                                // "Normal" by name, then adds and removes a fresh style;
                                // DelPlotStyle hands back a style object that is disposed
                                // separately from psNew.
                                pst.AddPlotStyle(ps);
                                PlotStyle psNormal = pst.PlotStyleAt("Normal");
                                PlotStyle psNew = pst.AddNewPlotStyle("TestPlotStyle");
                                PlotStyle psTest4Dispose = pst.DelPlotStyle(psNew);
                                psNormal.Dispose();
                                psTest4Dispose.Dispose();
                                psNew.Dispose();
                                PlotStyle psNew1 = pst.AddNewPlotStyle("TestPlotStyle2");
                                // Reading the style array and assigning it straight back checks
                                // that the setter accepts what the getter produced.
                                PlotStyle[] A = pst.PlotStyleArr;
                                pst.PlotStyleArr = A;
                                // Replaces the lineweight list with four values, which can change
                                // what index 0 held after the earlier SetLineweightAt.
                                DoubleCollection lws = new DoubleCollection(new double[] { 2.0, 3.0, 5.0, 12.0 });
                                pst.Lineweights = lws;
                                pst.SetOrdering(new string[]{"test","test1"});
                                string strTest = "PlotStyle";
                                psNew1.Name = strTest;
                                Assert(strTest == psNew1.Name);
                                string strTestDes = "Description";
                                psNew1.Description = strTestDes;
                                Assert(strTestDes == psNew1.Description);
                                string strTestL = "LocalizedName";
                                psNew1.LocalizedName = strTestL;
                                Assert(strTestL == psNew1.LocalizedName);
                                // psd is read from ps and assigned to psNew1; psNew1 is disposed
                                // before psd is touched again, so the remaining steps work on psd
                                // alone.
                                PlotStyleData psd = ps.Data;
                                psNew1.Data = psd;
                                psNew1.Dispose();
                                // Right after the copy, psd must compare equal to ps.Data; after
                                // the setters below change psd, the final assertion expects the
                                // two to differ, so the test expects writes to psd not to alter
                                // the data held by ps.
                                Assert(psd == ps.Data);
                                psd.AdaptiveLinetype = true;
                                Assert(psd.AdaptiveLinetype);
                                psd.DitherOn = false;
                                Assert(!psd.DitherOn);
                                psd.GrayScaleOn = true;
                                Assert(psd.GrayScaleOn);
                                psd.LinePatternSize = 2.0;
                                Assert(2.0 == psd.LinePatternSize);
                                psd.Lineweight = 12.0;
                                Assert(12.0 == psd.Lineweight);
                                // Screening, ColorPolicy and the pen numbers are cast to the
                                // property types on assignment and compared back against int
                                // literals.
                                psd.Screening = (short)1;
                                Assert(1 == psd.Screening);
                                psd.ColorPolicy = (int)2;
                                Assert(2 == psd.ColorPolicy);
                                psd.PhysicalPenNumber = (short)3;
                                Assert(3 == psd.PhysicalPenNumber);
                                psd.VirtualPenNumber = (short)4;
                                Assert(4 == psd.VirtualPenNumber);
                                psd.LineType = LineType.DashedStyle;
                                Assert(LineType.DashedStyle == psd.LineType);
                                psd.FillStyle = FillStyle.UseObject;
                                Assert(FillStyle.UseObject == psd.FillStyle);
                                psd.LineEndStyle = LineEndStyle.ButtEnd;
                                Assert(LineEndStyle.ButtEnd == psd.LineEndStyle);
                                psd.LineJoinStyle = LineJoinStyle.JoinDiamond;
                                Assert(LineJoinStyle.JoinDiamond == psd.LineJoinStyle);
                                // The color is set from an EntityColor built from three components
                                // and then read back into ecRet.
                                EntityColor ec = new EntityColor(157, 12, 178);
                                psd.Color = ec;
                                EntityColor ecRet = psd.Color;
                                Assert(psd != ps.Data);
                            }
                        }
                    }
                }
            }
        }

        #region WorkingDatabase
        /// <summary>
        /// Disposes every database in the list in order; in the 9672 test none of them has a
        /// handler attached, so their disposal adds nothing to iCounter.
        /// </summary>
        void destroyerOfDatabases(List<Database> dbs)
        {
            foreach(Database odb in dbs)
                odb.Dispose();
        }
        /// <summary>
        /// Logs the native pointer and file name of the database being destroyed and counts the
        /// event; sender is expected to be the Database raising it.
        /// </summary>
        void WorkingDatabase_DatabaseToBeDestroyed(object sender, System.EventArgs e)
        {
            Database db = sender as Database;
            WriteLine(string.Format("DatabaseToBeDestroyed {0} {1}",db.UnmanagedObject, db.Filename));
            iCounter++;
        }
        /// <summary>
        /// This handler and the remaining ones in the region each log one line and add one to
        /// iCounter, which the event test compares against an expected total.
        /// </summary>
        void WorkingDatabase_dwgFileOpened(object sender, DatabaseIOEventArgs e)
        {
            WriteLine("DwgFileOpened, {0}", e.FileName);
            iCounter++;
        }

        void WorkingDatabase_InitialDwgFileOpenComplete(object sender, System.EventArgs e)
        {
            WriteLine("InitialDwgFileOpenComplete");
            iCounter++;
        }

        void WorkingDatabase_BeginSave(object sender, DatabaseIOEventArgs e)
        {
            WriteLine("BeginSave to {0}",e.FileName);
            iCounter++;
        }

        void WorkingDatabase_SaveComplete(object sender, DatabaseIOEventArgs e)
        {
            WriteLine("SaveComplete to {0}",e.FileName);
            iCounter++;
        }

        /// <summary>
        /// Logs only the handle of the object opened for write; unlike the other handlers it leaves
        /// iCounter untouched, so modifications never affect the asserted counts.
        /// </summary>
        void WorkingDatabase_ObjectOpenedForModify(object sender, ObjectEventArgs e)
        {
            WriteLine("ObjectOpenedForModify {0}", e.DBObject.Id.Handle);
        }

        void WorkingDatabase_BeginDxfIn(object sender, EventArgs e)
        {
            WriteLine("WorkingDatabase_BeginDxfIn");
            iCounter++;
        }

        void WorkingDatabase_DxfInComplete(object sender, EventArgs e)
        {
            WriteLine("WorkingDatabase_DxfInComplete");
            iCounter++;
        }

        void WorkingDatabase_BeginDxfOut(object sender, EventArgs e)
        {
            WriteLine("WorkingDatabase_BeginDxfOut");
            iCounter++;
        }

        void WorkingDatabase_DxfOutComplete(object sender, EventArgs e)
        {
            WriteLine("WorkingDatabase_DxfOutComplete");
            iCounter++;
        }

        /// <summary>
        /// e.From is the database being inserted, and its file name is what gets logged.
        /// </summary>
        void WorkingDatabase_BeginInsert(object sender, BeginInsertEventArgs e)
        {
            WriteLine("BeginInsert from {0}",e.From.Filename);
            iCounter++;
        }

        void WorkingDatabase_EndInsert(object sender, EventArgs e)
        {
            WriteLine("WorkingDatabase_EndInsert");
            iCounter++;
        }
        #endregion
        /// <summary>
        /// Checks which database events fire, and how many, during disposal, DWG open and save, DXF
        /// in and out, and insert. Each step wires handlers to one database and has a second,
        /// unwired database do the same work.
        /// </summary>
        private void DatabaseToBeDestroyed_9672_Test()
        {
            iCounter = 0;
            // Only this database gets the destroy handler; the five extra databases created inside
            // the block are disposed without it.
            using (Database db = new Database(true, false))
            {
                db.DatabaseToBeDestroyed += WorkingDatabase_DatabaseToBeDestroyed;
                db.ObjectOpenedForModify += WorkingDatabase_ObjectOpenedForModify;
                List<Database> odbs = new List<Database>();
                for (int i = 0; i < 5; i++)
                {
                    odbs.Add(new Database(true, false));
                }
                destroyerOfDatabases(odbs);
                }
                // Runs after the using block has disposed db, so the single expected count is db's
                // own DatabaseToBeDestroyed; the five list databases add none.
                Assert(1 == iCounter);
            iCounter = 0;
            {
                string str = GetFileForRead("1.dwg", "*.dwg");
                // db gets the open and save handlers, while odb below reads and saves another
                // drawing with no handlers, so its activity must not reach iCounter.
                using (Database db = CreateDatabase(false, true))
                {
                    db.DwgFileOpened += WorkingDatabase_dwgFileOpened;
                    db.BeginSave += WorkingDatabase_BeginSave;
                    db.SaveComplete += WorkingDatabase_SaveComplete;
                    db.ReadDwgFile(str, FileOpenMode.OpenTryForReadShare, false, "");
                    str = GetFileForRead("2.dwg", "*.dwg");
                    using (Database odb = CreateDatabase(false, true))
                    {
                        odb.ReadDwgFile(str, FileOpenMode.OpenTryForReadShare, false, "");
                        odb.SaveAs("DatabaseToBeDestroyed_9672_Test2", DwgVersion.AC1027);
                    }
                    db.SaveAs("DatabaseToBeDestroyed_9672_Test1", DwgVersion.AC1027);
                }
                // Expected 3: one DwgFileOpened from db.ReadDwgFile, plus BeginSave and
                // SaveComplete from db.SaveAs; odb's read and save are not counted.
                Assert(3 == iCounter);
                iCounter = 0;
                str = GetFileForRead("1.dxf", "*.dxf");
                // Same pattern for DXF: the handlers sit on db, and odb repeats the import and
                // export unwired.
                using (Database db = CreateDatabase(false, true))
                {
                    db.BeginDxfIn += WorkingDatabase_BeginDxfIn;
                    db.DxfInComplete += WorkingDatabase_DxfInComplete;
                    db.BeginDxfOut += WorkingDatabase_BeginDxfOut;
                    db.DxfOutComplete += WorkingDatabase_DxfOutComplete;
                    string workingDir = System.IO.Directory.GetCurrentDirectory();
                    db.DxfIn(str, workingDir + "log.txt");
                    str = GetFileForRead("2.dxf", "*.dxf");
                    using (Database odb = CreateDatabase(false, true))
                    {
                        odb.DxfIn(str, workingDir + "log.txt");
                        odb.DxfOut("DatabaseToBeDestroyed_9672_Test2.dxf", 7, DwgVersion.AC1027);
                    }
                    db.DxfOut("DatabaseToBeDestroyed_9672_1.dxf", 7, DwgVersion.AC1027);
                }
                // Expected 4: BeginDxfIn and DxfInComplete from db.DxfIn, then BeginDxfOut and
                // DxfOutComplete from db.DxfOut.
                Assert(4 == iCounter);
                iCounter = 0;
                // Both db and tdb insert the same source drawing as a block named "InsertBlock",
                // but only db carries the insert handlers.
                using (Database db = new Database(true,false))
                {
                    db.BeginInsert += WorkingDatabase_BeginInsert;
                    db.InsertEnded += WorkingDatabase_EndInsert;
                    using (Database tdb = new Database(true, false))
                    {
                        string str3 = GetFileForRead("1.dwg", "*.dwg");
                        using (Database odb = CreateDatabase(false, true))
                        {
                            odb.ReadDwgFile(str3, FileOpenMode.OpenTryForReadShare, false, "");
                            db.Insert("InsertBlock", odb, true);
                            tdb.Insert("InsertBlock", odb, true);
                        }
                    }
                }
                // Expected 2: one BeginInsert and one InsertEnded from db.Insert; tdb.Insert is
                // not counted.
                Assert(2 == iCounter);
            }
        }
        /// <summary>
        /// Imports every object in an ACIS file into model space in one transaction and returns how
        /// many were appended; a path of 10 characters or fewer is skipped and gives 0.
        /// </summary>
        private int AcisIn(Database pDb, string fileForAcisIn)
        {
            int ret = 0;
            if (fileForAcisIn.Length > 10)
            {
                using (Transaction trans = pDb.TransactionManager.StartTransaction())
                {
                    using (BlockTable pBT = (BlockTable)trans.GetObject(pDb.BlockTableId, OpenMode.ForRead, false))
                    {
                        using (BlockTableRecord pBTR = (BlockTableRecord)trans.GetObject(pBT[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false))
                        {
                            // At least two objects must come back. Each is cast to Entity,
                            // appended and registered with the transaction before Commit, and each
                            // adds one to the result, so a file yielding three bodies returns 3.
                            DBObjectCollection objs = Body.AcisIn(fileForAcisIn);
                            Assert(objs.Count > 1);
                            foreach (DBObject obj in objs)
                            {
                                ret++;
                                pBTR.AppendEntity((Entity)obj);
                                trans.AddNewlyCreatedDBObject(obj, true);
                            }
                        }
                    }
                    trans.Commit();
                }
            }
            return ret;
        }
        // Test for method AcisIn
        private void AcisIn_9453_Test()
        {
            // All three imports go into the same database before one save, so the saved drawing
            // holds the bodies from every file; each assertion checks only the count its own call
            // returned.
            using (Database db = CreateDatabase(true, true))
            {
                string str9453_1 = GetFileForRead("BOOLEAN_52_0.sat", "*.sat");
                Assert(2 == AcisIn(db, str9453_1));
                string str9453_2 = GetFileForRead("3objs.sat", "*.sat");
                Assert(3 == AcisIn(db, str9453_2));
                string str9453_3 = GetFileForRead("2Objs.sat", "*.sat");
                Assert(2 == AcisIn(db, str9453_3));
                SaveAs(db, string.Format("AcisIn_9453_"));
            }
        }

        /// <summary>
        /// Copies up to three objects, chosen by handle from a source drawing, into an existing
        /// target drawing with Wblock, then asserts that the target's model space holds six
        /// entries.
        /// </summary>
        private void Wblock_9918_test()
        {
            string str = GetFileForRead("WblockTest.dwg", "*.dwg");
            using (Database db = CreateDatabase(false, true))
            {
                db.ReadDwgFile(str, System.IO.FileShare.Read, false, "");
                string str2 = GetFileForRead("WblockSource.dwg", "*.dwg");
                using (Database odb = CreateDatabase(false, true))
                {
                    odb.ReadDwgFile(str2, System.IO.FileShare.Read, false, "");
                    ObjectIdCollection selection = new ObjectIdCollection();
                    ObjectId id;
                    // TryGetObjectId leaves a handle out of the selection when the source drawing
                    // lacks it, so the selection can hold fewer than three ids without raising an
                    // error.
                    if (odb.TryGetObjectId(new Handle(439), out id))
                        selection.Add(id);
                    if (odb.TryGetObjectId(new Handle(427), out id))
                        selection.Add(id);
                    if (odb.TryGetObjectId(new Handle(465), out id))
                        selection.Add(id);
                    // Copies the selection into db with the origin as base point;
                    // DuplicateRecordCloning.Ignore keeps db's existing records when names clash.
                    odb.Wblock(db, selection, Point3d.Origin, DuplicateRecordCloning.Ignore);
                    int iCount = 0;
                    using (Transaction pTrans = db.TransactionManager.StartTransaction())
                    {
                        using (BlockTable pBT = (BlockTable)pTrans.GetObject(db.BlockTableId, OpenMode.ForRead, false))
                        {
                            using (BlockTableRecord pBTR = (BlockTableRecord)pTrans.GetObject(pBT[BlockTableRecord.ModelSpace], OpenMode.ForRead, false))
                            {
                                // Counts every model space entry, so the expected 6 includes
                                // whatever model space held before the copy as well as the copied
                                // objects.
                                foreach (ObjectId objId in pBTR)
                                {
                                    iCount++;
                                }
                            }
                        }
                        pTrans.Commit();
                    }
                    Assert(6 == iCount);
                }
                SaveAs(db, string.Format("Wblock_9918_test_"));
            }
        }

        /// <summary>
        /// Copies ids one by one into a new ObjectIdCollection in enumeration order; an empty
        /// sequence gives an empty collection.
        /// </summary>
        private ObjectIdCollection ToObjectIdCollection(IEnumerable<ObjectId> ids)
        {
            ObjectIdCollection res = new ObjectIdCollection();
            foreach (ObjectId id in ids)
            {
                res.Add(id);
            }
            return res;
        }
        // Method for testing ObjectIdCollection
        public void testids(IEnumerable<ObjectId> ids)
        {
            // Logs each id between Start and End markers and asserts that none is null; the
            // ObjectIdCollection overload below does the same, so the same ids can be checked
            // through both parameter types.
            WriteLine("Start");
            foreach (ObjectId id in ids)
            {
                Assert(!id.IsNull);
                WriteLine("-{0}-", id);
            }
            WriteLine("End\n");
        }
        /// <summary>
        /// A variable typed as ObjectIdCollection binds to this overload rather than the
        /// IEnumerable one, because its parameter type matches exactly.
        /// </summary>
        public void testids(ObjectIdCollection ids)
        {
            WriteLine("Start");
            foreach (ObjectId id in ids)
            {
                Assert(!id.IsNull);
                WriteLine("-{0}-", id);
            }
            WriteLine("End\n");
        }
        // Test for ObjectIdCollection
        private void ObjectIdCollection_9936_Test()
        {
            // Adds ten lines to model space, collects the model space ids, and passes them to
            // testids three ways: as a List, as a collection built by ToObjectIdCollection, and as
            // one built from an array.
            using (Database db = CreateDatabase(true, true))
            {
                using (Transaction tr = db.TransactionManager.StartTransaction())
                {
                    using (BlockTable bt = (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead, false))
                    {
                        using (BlockTableRecord btr = (BlockTableRecord)tr.GetObject(
                            bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false))
                        {
                            // Line i runs from (10i, 2, 0) to (10 + 10i, 7, 0); for example i = 3
                            // gives (30,2,0) to (40,7,0), so the ten lines sit end to end along X.
                            for (int i = 0; i < 10; ++i)
                            {
                                using (Line acLine = new Line(
                                    new Point3d(0 + i * 10, 2, 0),
                                    new Point3d(10 + i * 10, 7, 0)))
                                {
                                    btr.AppendEntity(acLine);
                                    tr.AddNewlyCreatedDBObject(acLine, true);
                                }
                            }
                        }
                        // Model space is reopened for read to enumerate ids, and the list also
                        // picks up anything model space held before the ten lines.
                        List<ObjectId> ids = new List<ObjectId>();
                        using (BlockTableRecord btr = (BlockTableRecord)tr.GetObject(
                            bt[BlockTableRecord.ModelSpace], OpenMode.ForRead, false))
                        {
                            foreach (ObjectId objId in btr)
                            {
                                ids.Add(objId);
                            }
                        }
                        // The commit comes before the ids are tested, so all three calls see ids
                        // of committed objects.
                        tr.Commit();
                        testids(ids);
                        testids(ToObjectIdCollection(ids));
                        // List.ToArray feeds the array constructor, which is the third way of
                        // building a collection from the same ids.
                        testids(new ObjectIdCollection(ids.ToArray()));
                    }
                }
            }
        }

        //************************************************************
        //  - Класс RasterImageDef.
        //  - Полях ActiveFileName и SourceFileName.
        //************************************************************
        public void ImageActName_10122_Test()
        {
            // Reads a drawing that holds a raster image definition and checks how SourceFileName
            // and ActiveFileName react as each one is assigned.
            string strTestFile = GetFileForRead("Drawing1.dwg", "*.dwg");
            using (Database database = CreateDatabase(false, false))
            {
                database.ReadDwgFile(
                    strTestFile
                    , FileOpenMode.OpenForReadAndAllShare, false, "");
                using (Transaction trans = database.TransactionManager.StartTransaction
                    ())
                {
                    // The definition is fetched by a fixed handle in Drawing1.dwg and opened for
                    // write, because both file name properties are assigned below.
                    using (RasterImageDef rastImg = (RasterImageDef)trans.GetObject(
                        database.GetObjectId(
                            false, new Handle(0x18C), 0), OpenMode.ForWrite))
                    {
                        // Load is called before either name is read.
                        bool isLoaded = rastImg.IsLoaded;
                        rastImg.Load();
                        string testStr =
                            @"C:\workTest\tmp\imagetest\testImage.jpg";
                        string strActFileName = rastImg.ActiveFileName;
                        string strSourceFileName = rastImg.SourceFileName;
                        // The stored source name must equal the literal path, while the active
                        // name must be a different path longer than 10 characters.
                        Assert(testStr == strSourceFileName, string.Format(
                        @"testStr == strSourceFileName({0} == {1})", testStr,
                            strSourceFileName));
                        Assert(strActFileName.Length > 10, string.Format(
                            @"strActFileName.Length > 10(strActFileName.Length = {0})",
                            strActFileName.Length));
                        Assert(testStr != strActFileName, string.Format(
                        @"testStr != strActFileName({0} != {1})", testStr,
                            strActFileName));
                        string fileForTest = GetFileForRead("testImage2.jpg", "*.jpg");
                        // Setting ActiveFileName to a located test image must change only the
                        // active name; the source name must stay as it was read.
                        rastImg.ActiveFileName = fileForTest;
                        Assert(fileForTest == rastImg.ActiveFileName, string.Format(
                        @"fileForTest == rastImg.ActiveFileName({0} == {1})",
                            fileForTest, rastImg.ActiveFileName));
                        Assert(strSourceFileName == rastImg.SourceFileName, string.Format(
                        @"strSourceFileName == rastImg.SourceFileName({0} == {1})",
                            strSourceFileName, rastImg.SourceFileName));
                        // Assigning the source path as the active name must either succeed or fail
                        // with eInvalidInput; any other exception message fails the assert.
                        try
                        {
                            rastImg.ActiveFileName = strSourceFileName;
                        }
                        catch (System.Exception ex)
                        {
                            Assert(ex.Message == "eInvalidInput", string.Format(
                            @"ex.Message == eInvalidInput({0})", ex.Message));
                        }
                        // Setting SourceFileName to a bare name and then back to the original must
                        // restore both the source name and the original active name.
                        rastImg.SourceFileName = "testImage2.jpg";
                        rastImg.SourceFileName = strSourceFileName;
                        Assert(strSourceFileName == rastImg.SourceFileName, string.Format(
                        @"strSourceFileName == rastImg.SourceFileName({0} == {1})",
                            strSourceFileName, rastImg.SourceFileName));
                        Assert(strActFileName == rastImg.ActiveFileName, string.Format(
                        @"strActFileName == rastImg.ActiveFileName({0} == {1})",
                            strActFileName, rastImg.ActiveFileName));
                        fileForTest = GetFileForRead("testImage.jpg", "*.jpg");
                        // Setting SourceFileName to a located file must make both names equal that
                        // path.
                        rastImg.SourceFileName = fileForTest;
                        Assert(fileForTest == rastImg.SourceFileName, string.Format(
                        @"fileForTest == rastImg.SourceFileName({0} == {1})",
                            fileForTest, rastImg.SourceFileName));
                        Assert(fileForTest == rastImg.ActiveFileName, string.Format(
                        @"fileForTest == rastImg.ActiveFileName({0} == {1})",
                            fileForTest, rastImg.ActiveFileName));
                        string testStrF = @"C:\workTest\tmp\imagetest\testImage12.jpg";
                        // If this assignment throws, the new source name must still be stored,
                        // ActiveFileName must be empty and the message must be eFileAccessErr; if
                        // nothing is thrown, nothing is checked.
                        try
                        {
                            rastImg.SourceFileName = testStrF;
                        }
                        catch (System.Exception ex)
                        {
                            Assert(testStrF == rastImg.SourceFileName, string.Format(
                            @"testStrF == rastImg.SourceFileName({0} == {1})",
                                testStrF, rastImg.SourceFileName));
                            Assert(@"" == rastImg.ActiveFileName, string.Format(
                            @"rastImg.ActiveFileName({0})", rastImg.ActiveFileName));
                            Assert(ex.Message == "eFileAccessErr", string.Format(
                            @"ex.Message == eFileAccessErr({0})", ex.Message));
                        }
                        // A definition created outside any database is held to the same rules: a
                        // failing source path is still stored with an empty active name, and a
                        // located file sets both names.
                        using (RasterImageDef rastImgNonP = new RasterImageDef())
                        {
                            try
                            {
                                rastImgNonP.SourceFileName = testStr;
                            }
                            catch (System.Exception ex)
                            {
                                Assert(testStr == rastImgNonP.
                                SourceFileName, string.Format(
                            @"testStr == rastImgNonP.SourceFileName({0} == {1})",
                                    testStr, rastImgNonP.SourceFileName));
                                Assert(@"" == rastImgNonP.ActiveFileName, string.
                                Format(@"rastImgNonP.ActiveFileName({0})",
                                    rastImgNonP.ActiveFileName));
                                Assert(ex.Message == "eFileAccessErr", string.Format(
                                @"ex.Message == eFileAccessErr({0})", ex.Message));
                            }
                            rastImgNonP.SourceFileName = fileForTest;
                            Assert(fileForTest == rastImgNonP.SourceFileName, string.
                            Format(@"fileForTest == rastImgNonP.SourceFileName({0} == {1})",
                                fileForTest, rastImgNonP.SourceFileName));
                            Assert(fileForTest == rastImgNonP.ActiveFileName, string.
                            Format(@"fileForTest == rastImgNonP.ActiveFileName({0} == {1})",
                                fileForTest, rastImgNonP.ActiveFileName));
                        }
                    }
                }
            }
        }

        // Двлжен корректно считывать данные из DXF
        public void DXFGroupCodeAfterENTITIES_10218_Test()
        {
            // arrange
            string str = GetFileForRead("testFile.dxf", "*.dxf");
            // The unmodified file is imported once into a database that is then discarded; the
            // modified copies below are imported afterwards.
            using (Database pDb = CreateDatabase(false, true))
            {
                pDb.DxfIn(str, TestAux.OutputDirectory + "log.txt");
            }
            {
                string strFull = "";
                string strPass = "";
                // The file is read whole using code page 1251 and written back with the same code
                // page, so characters survive the split and rejoin.
                using (FileStream fs = new FileStream(str, FileMode.Open))
                using (StreamReader sr = new StreamReader(fs, System.Text.Encoding.GetEncoding(1251)))
                {
                    sr.BaseStream.Seek(0, SeekOrigin.Begin);
                    strFull = sr.ReadToEnd();
                }
                // The marker must match the file text exactly, including spacing and the line
                // breaks inside this literal; if it is absent, strPass stays empty and the
                // inserted pair goes at the very start of the file.
                string strENTS = @"  0
SECTION
  2
ENTITIES";
                if (strFull.Contains(strENTS))
                {
                    // pos points just past the marker, so strPass ends with the ENTITIES name and
                    // strFull keeps everything after it.
                    int pos = strFull.IndexOf(strENTS) + strENTS.Length;
                    strPass = strFull.Substring(0, pos);
                    strFull = strFull.Substring(pos);
                }

                int counter = 0;
                // Each pass inserts group code i, from 1 to 1099, with value 192 directly after
                // the ENTITIES header, writes the result as testFile{i}.dxf and imports it into a
                // fresh database.
                for (int i = 1; i < 1100; i++)
                {
                    counter = 0;
                    // The literal begins with a line break, so the code and the value each get
                    // their own line; for example i = 5 gives a line holding 5, then a line
                    // holding 192.
                    string strToAdd = string.Format(@"
 {0}
   192", i);
                    string file = string.Format("testFile{0}.dxf", i);
                    string fullFile = TestAux.OutputDirectory + file;
                    using (FileStream fs = new FileStream(fullFile, FileMode.Create))
                    using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding(1251)))
                    {
                        sw.Write(strPass+ strToAdd+ strFull);
                    }
                    using (Database db = CreateDatabase(false, true))
                    {
                        try
                        {
                            WriteLine("Start read {0}", file);
                            string logg = string.Format("log{0}.txt", i);
                            db.DxfIn(fullFile, TestAux.OutputDirectory + logg);
                            using (Transaction trans = db.TransactionManager.StartTransaction())
                            {
                                // The current space is opened for write but only enumerated, and
                                // counter ends as the number of entities left after the import.
                                using (BlockTableRecord btrms = (BlockTableRecord)trans.GetObject(db.CurrentSpaceId, OpenMode.ForWrite))
                                {
                                    foreach (ObjectId obj in btrms)
                                    {
                                        counter++;
                                    }
                                }
                                trans.Commit();
                            }

                            // Nothing is asserted: each code is only logged as leaving entities or
                            // an empty model space, and an import exception is logged before the
                            // loop moves on to the next code.
                            if (counter > 0)
                            {
                                WriteLine("groupCode {0}", i);
                            }
                            else
                            {
                                WriteLine("clean ModelSpace groupCode {0}", i);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            WriteLine("x.Message = {0}", ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a four-vertex polyface mesh with one face in the current space and checks that
        /// the face record keeps its vertex indices in the given order.
        /// </summary>
        private void PolyFaceMesh_10248_Test()
        {
            Database db = CreateDatabase(true, true);
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                using (BlockTableRecord tbltblrms = (BlockTableRecord)trans.GetObject(db.CurrentSpaceId, OpenMode.ForWrite, false))
                {
                    // vertex0 is created first but appended second, so the vertex order is
                    // (0,0,0), (20,0,0), (30,40,0), (10,40,0).
                    PolyFaceMeshVertex vertex0 = new PolyFaceMeshVertex(new Point3d(20, 0, 0));
                    Point3d pnt = vertex0.Position;
                    WriteLine("PolyFaceMeshVertex.Position = {0}", vertex0.Position.ToString());
                    using (PolyFaceMesh pfm = new PolyFaceMesh())
                    {
                        // To add a polyface mesh to AutoCAD drawing
                        // database, add it to a container object & use the
                        // transaction.AddNewlyCreatedDBObject() function
                        tbltblrms.AppendEntity(pfm);
                        trans.AddNewlyCreatedDBObject(pfm, true);

                        // Add 4 vertices for a planar, square mesh
                        PolyFaceMeshVertex vertex1 = new PolyFaceMeshVertex(new Point3d(0, 0, 0));
                        pfm.AppendVertex(vertex1);
                        pfm.AppendVertex(vertex0);
                        PolyFaceMeshVertex vertex2 = new PolyFaceMeshVertex(new Point3d(30, 40, 0));
                        pfm.AppendVertex(vertex2);
                        PolyFaceMeshVertex vertex3 = new PolyFaceMeshVertex(new Point3d(10, 40, 0));
                        pfm.AppendVertex(vertex3);

                        // Add single, 4-vertex face & validate indices
                        // returned by GetFaceRecordAt
                        FaceRecord acFaceRec = new FaceRecord(3, 2, 1, 0);
                        // The asserts read from acFaceRec itself, not from the mesh, so they check
                        // that the record still holds indices 3, 2, 1, 0 in order after being
                        // appended.
                        pfm.AppendFaceRecord(acFaceRec);
                        Assert(3 == acFaceRec.GetVertexAt(0));
                        Assert(2 == acFaceRec.GetVertexAt(1));
                        Assert(1 == acFaceRec.GetVertexAt(2));
                        Assert(0 == acFaceRec.GetVertexAt(3));
                    }
                }
                trans.Commit();
            }
        }

        /// <summary>
        /// Adds one line from ptStart to ptEnd to the current space, then checks that registering
        /// the same line with the transaction a second time is rejected whichever flag is passed.
        /// </summary>
        private void AddLine(Database database, Point3d ptStart, Point3d ptEnd)
        {
            using (Transaction tm = database.TransactionManager.StartTransaction())
            {
                Line line = new Line(ptStart, ptEnd);
                BlockTableRecord btr = (BlockTableRecord)tm.GetObject(database.CurrentSpaceId, OpenMode.ForWrite);
                btr.AppendEntity(line);
                tm.AddNewlyCreatedDBObject(line, true);
                // The second and third registrations are expected to throw eNotNewlyCreated; if
                // either call succeeds, no assertion runs and the method carries on.
                try
                {
                    tm.AddNewlyCreatedDBObject(line,true);
                }
                catch (System.Exception ex)
                {
                    Assert(ex.Message == string.Format("eNotNewlyCreated"));
                }
                try
                {
                    tm.AddNewlyCreatedDBObject(line, false);
                }
                catch (System.Exception ex)
                {
                    Assert(ex.Message == string.Format("eNotNewlyCreated"));
                }
                // The current space is opened for write again in the same transaction just before
                // Commit.
                BlockTableRecord btrm = (BlockTableRecord)tm.GetObject(database.CurrentSpaceId, OpenMode.ForWrite);
                tm.Commit();
            }
        }
    }
}
