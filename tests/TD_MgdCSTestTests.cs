using System;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using TD_MgdTest;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Xunit;

namespace Tests
{
    public class TD_MgdCSTestTests
    {
        // The test classes, in the order Program runs them.
        static readonly string[] TestClasses = { "TD_MgdTest.Test", "TD_MgdTest.TestBrep", "TD_MgdTest.TestModelers",
            "TD_MgdTest.TestRegression", "TD_MgdTest.TestExports", "TD_MgdTest.TestGeometry" };

        // Runs the named test as Program does: each test class in turn until one runs it. Returns the log.
        static string DoIt(string testName)
        {
            Assembly program = Assembly.Load("TD_MgdCSTest");
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                foreach (string className in TestClasses)
                {
                    // A fresh instance of each class for every run.
                    TestCore test = (TestCore)Activator.CreateInstance(program.GetType(className));
                    if (test.DoIt(testName, ""))
                        break;
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Theory]
        [InlineData("GeoTest")]
        [InlineData("MatrixTest")]
        [InlineData("PlaneTest")]
        [InlineData("PolylineCurve2d_Test")]
        [InlineData("Interval_Periodical_Test")]
        [InlineData("PointTest")]
        [InlineData("Test_Vector2d_Angle_10703_Test")]
        [InlineData("LineSegmentTest")]
        [InlineData("GeLinear3dIntersectTest")]
        [InlineData("VectorTest")]
        public void GeometryTestSucceeds(string testName)
        {
            string log = DoIt(testName);

            Assert.Contains("TESTNAME:" + testName + " test", log);
            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
        }

        // Sets the program's folders as TestAux(PATH, OUTPUT_PATH, "") does: the tests' data folders and where the
        // drawings the tests save stay.
        static void SetFolders(string path, string output)
        {
            // The constructed object is dropped; only what its constructor sets is wanted.
            Assembly.Load("TD_MgdCSTest").GetType("TD_MgdTest.TestAux").GetConstructor(
                new[] { typeof(string), typeof(string), typeof(string) }).Invoke(new object[] { path, output, "" });
        }

        static Database ReadDrawing(string fileName)
        {
            // No default drawing is built, since ReadDwgFile fills the database.
            Database db = new Database(false, true);
            db.ReadDwgFile(fileName, FileShare.Read, false, "");
            return db;
        }

        static List<Entity> ModelSpace(Database db)
        {
            List<Entity> entities = new List<Entity>();
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                BlockTable blocks = (BlockTable)trans.GetObject(db.BlockTableId, OpenMode.ForRead);
                // Entities come back in the order they were appended. The tests rely on this when
                // they pick entities by index.
                foreach (ObjectId id in (BlockTableRecord)trans.GetObject(blocks[BlockTableRecord.ModelSpace], OpenMode.ForRead))
                    entities.Add((Entity)trans.GetObject(id, OpenMode.ForRead));
                trans.Commit();
            }
            return entities;
        }

        // TransactionTest's outer transaction ends without Commit: the layer, circle, line and group its inner
        // transactions committed are undone before it saves the drawing.
        [Fact]
        public void TransactionTestUndoesWhatItsOuterTransactionDidNotCommit()
        {
            string output = Programs.NewFolder();
            // Data and output share one new folder, so the saved drawing can be found below.
            SetFolders(output, output);

            string log = DoIt("TransactionTest");

            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
            using (Database db = ReadDrawing(Path.Combine(output, "TransTest_TEIGHA.dwg")))
            {
                Assert.Empty(ModelSpace(db));
                // Opened outside any transaction. The using block closes it again.
                using (LayerTable layers = (LayerTable)db.LayerTableId.Open(OpenMode.ForRead))
                    Assert.False(layers.Has("ASDK_MYLAYER"));
                using (DBDictionary groups = (DBDictionary)db.GroupDictionaryId.Open(OpenMode.ForRead))
                    Assert.Equal(0, groups.Count);
            }
        }

        // LineTest saves its drawing; read back, it holds the two lines as the test left them.
        [Fact]
        public void DrawingSavedByLineTestReadsBack()
        {
            string output = Programs.NewFolder();
            SetFolders(output, output);

            string log = DoIt("LineTest");

            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
            using (Database db = ReadDrawing(Path.Combine(output, "LineTest_TEIGHA.dwg")))
            {
                List<Entity> entities = ModelSpace(db);
                Assert.Equal(2, entities.Count);
                Line first = (Line)entities[0], second = (Line)entities[1];
                Assert.Equal(new Point3d(1, 2, 3), first.StartPoint);
                Assert.Equal(new Point3d(4, 5, 6), first.EndPoint);
                Assert.Equal(new Point3d(2, 2, 0), second.EndPoint);
                // The second line is left with its normal along -Z and thickness 3.
                Assert.Equal(-Vector3d.ZAxis, second.Normal);
                Assert.Equal(3, second.Thickness);
                Assert.Equal("0", second.Layer);
            }
        }

        // DeepCloneObjects_7694 copies its two lines into model space and moves each copy; the drawing it saves holds
        // the lines and their moved copies.
        [Fact]
        public void DrawingSavedByDeepCloneObjectsHoldsTheMovedCopies()
        {
            string output = Programs.NewFolder();
            SetFolders(output, output);

            string log = DoIt("DeepCloneObjects_7694");

            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
            using (Database db = ReadDrawing(Path.Combine(output, "DeepCloneObjects_test_TEIGHA.dwg")))
            {
                List<Entity> entities = ModelSpace(db);
                Assert.Equal(4, entities.Count);
                // The two originals come first, so the moved copies are entities 2 and 3.
                Line copy1 = (Line)entities[2], copy2 = (Line)entities[3];
                Assert.Equal(new Point3d(2, 0, 0), copy1.StartPoint);
                Assert.Equal(new Point3d(3, 1, 0), copy1.EndPoint);
                Assert.Equal(new Point3d(4, 0, 0), copy2.StartPoint);
                Assert.Equal(new Point3d(5, 2, 0), copy2.EndPoint);
            }
        }

        // LeaderTest commits the transaction that made its two leaders: the drawing it saves holds them.
        [Fact]
        public void DrawingSavedByLeaderTestHoldsItsLeaders()
        {
            string output = Programs.NewFolder();
            SetFolders(output, output);

            string log = DoIt("LeaderTest");

            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
            using (Database db = ReadDrawing(Path.Combine(output, "LeaderTest_TEIGHA.dwg")))
                Assert.Equal(2, ModelSpace(db).FindAll(entity => entity is Leader).Count);
        }

        // BlockExplodeTest explodes each block reference of its drawing into model space and commits: the drawing it
        // saves holds the block's line, placed by the reference, beside the reference.
        [Fact]
        public void DrawingSavedByBlockExplodeTestHoldsTheExplodedEntities()
        {
            string path = Programs.NewFolder(), output = Programs.NewFolder();
            // The subfolder BlockExplodeTest reads block1.dwg from, under PATH.
            string drawing = Path.Combine(path, "90", "block1.dwg");
            Directory.CreateDirectory(Path.GetDirectoryName(drawing));
            using (Database db = new Database(true, true))
            {
                using (Transaction trans = db.TransactionManager.StartTransaction())
                {
                    BlockTable blocks = (BlockTable)trans.GetObject(db.BlockTableId, OpenMode.ForWrite);
                    BlockTableRecord block = new BlockTableRecord { Name = "Block" };
                    ObjectId blockId = blocks.Add(block);
                    trans.AddNewlyCreatedDBObject(block, true);
                    Line line = new Line(new Point3d(0, 0, 0), new Point3d(1, 0, 0));
                    block.AppendEntity(line);
                    trans.AddNewlyCreatedDBObject(line, true);
                    BlockTableRecord modelSpace = (BlockTableRecord)trans.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
                    // Inserting at (5,5,0) moves the block's line from (0,0,0)-(1,0,0) to
                    // (5,5,0)-(6,5,0).
                    BlockReference reference = new BlockReference(new Point3d(5, 5, 0), blockId);
                    modelSpace.AppendEntity(reference);
                    trans.AddNewlyCreatedDBObject(reference, true);
                    trans.Commit();
                }
                db.SaveAs(drawing, DwgVersion.Current);
            }
            SetFolders(path, output);

            string log = DoIt("BlockExplodeTest");

            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
            using (Database db = ReadDrawing(Path.Combine(output, "BlockExplodeTest_TEIGHA.dwg")))
            {
                List<Entity> entities = ModelSpace(db);
                // The reference stays, and the exploded line follows it: 2 entities, the line
                // second.
                Assert.Equal(2, entities.Count);
                Assert.Equal(new Point3d(6, 5, 0), ((Line)entities[1]).EndPoint);
            }
        }

        // The stand-in reads only its own drawings: a test that reads a real DWG file fails with its message.
        [Fact]
        public void TestReadingARealDwgFileFails()
        {
            string path = Programs.NewFolder();
            // The subfolder OpenCloseTransaction_10863_Test reads leader.dwg from.
            Directory.CreateDirectory(Path.Combine(path, "10863"));
            File.WriteAllBytes(Path.Combine(path, "10863", "leader.dwg"), new byte[] { 0x41, 0x43, 0x31, 0x30, 0x32, 0x37, 0, 0 });
            SetFolders(path, Programs.NewFolder());

            string log = DoIt("OpenCloseTransaction_10863_Test");

            Assert.Contains("OpenCloseTransaction_10863_Test eBadDwgHeader: ", log);
            Assert.Contains("is no drawing of the Teigha stand-in", log);
            Assert.Contains("FAILED" + Environment.NewLine + "result = 1", log);
        }

        // Saves a drawing with the entities given in its model space, as the data of a test.
        static void SaveDrawing(string fileName, params Entity[] entities)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            using (Database db = new Database(true, true))
            {
                using (Transaction trans = db.TransactionManager.StartTransaction())
                {
                    BlockTableRecord modelSpace = (BlockTableRecord)trans.GetObject(db.CurrentSpaceId, OpenMode.ForWrite);
                    foreach (Entity entity in entities)
                    {
                        modelSpace.AppendEntity(entity);
                        trans.AddNewlyCreatedDBObject(entity, true);
                    }
                    trans.Commit();
                }
                db.SaveAs(fileName, DwgVersion.Current);
            }
        }

        static int Occurrences(string log, string text)
        {
            // Splitting on text gives one more part than there are matches. For example, "a,b,a"
            // split on "a" gives 3 parts, so 2 matches.
            return log.Split(new[] { text }, StringSplitOptions.None).Length - 1;
        }

        // DWGFilerTest files each entity of the drawing it reads through the program's own DwgFiler, which logs what is
        // written, and logs the database's events.
        [Fact]
        public void DwgFilerTestFilesTheEntitiesThroughTheProgramsFiler()
        {
            string path = Programs.NewFolder();
            // The subfolder DWGFilerTest reads line.dwg from.
            string drawing = Path.Combine(path, "36", "line.dwg");
            SaveDrawing(drawing, new Line(new Point3d(1, 2, 3), new Point3d(4, 5, 6)));
            SetFolders(path, Programs.NewFolder());

            string log = DoIt("DWGFilerTest");

            Assert.Contains("DwgFileOpened, " + drawing, log);
            // The line's start and end points are written in this order, one right after the
            // other.
            Assert.Contains("WritePoint3d = (1,2,3)" + Environment.NewLine + "WritePoint3d = (4,5,6)", log);
            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
        }

        // MInsertBlockTest builds a block (origin (1,2,5), a line from the origin to (10,10,10)) and two arrays of
        // references to it in memory, and saves them; read back, the 2 x 2 array at (10,12,12) spaced 30 by 20 covers
        // its four copies of the line, each moved by the block's origin to the reference's position.
        [Fact]
        public void BlockArrayOfMInsertBlockTestReadsBackWithItsExtents()
        {
            string output = Programs.NewFolder();
            SetFolders(output, output);

            string log = DoIt("MInsertBlockTest");

            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
            using (Database db = ReadDrawing(Path.Combine(output, "MInsertBlock_test_TEIGHA.dwg")))
            {
                List<Entity> entities = ModelSpace(db);
                Assert.Equal(2, entities.Count);
                MInsertBlock array = (MInsertBlock)entities[1];
                Assert.Equal("Simle Block", array.Name);
                Assert.Equal(2, array.Rows);
                Assert.Equal(30, array.ColumnSpacing);
                Extents3d extents = array.GeometricExtents;
                // The line runs from (0,0,0) to (10,10,10). Moved by -(1,2,5)+(10,12,12) it spans
                // (9,10,7)-(19,20,17). The far column and row add 30 and 20: max (19+30, 20+20,
                // 17) = (49,40,17).
                Assert.Equal(new Point3d(9, 10, 7), extents.MinPoint);
                Assert.Equal(new Point3d(49, 40, 17), extents.MaxPoint);
                DBObjectCollection copies = new DBObjectCollection();
                array.Explode(copies);
                Assert.Equal(4, copies.Count);
                // The last copy is in column 2, row 2: (9+30, 10+20, 7).
                Assert.Equal(new Point3d(39, 30, 7), ((Line)copies[3]).StartPoint);
            }
        }

        // The export engines can't be had: DWFExportTest sets up its export and fails with the stand-in's message.
        [Fact]
        public void ExportTestFailsWithTheStandInsMessage()
        {
            string output = Programs.NewFolder();
            SetFolders(output, output);

            string log = DoIt("DWFExportTest");

            Assert.Contains("DWFExportTest eNotApplicable: the DWF export needs the export module TD_Dwf7Export", log);
            Assert.Contains("FAILED" + Environment.NewLine + "result = 1", log);
        }

        // Program's TestAux(PATH, OUTPUT_PATH, LOGFILE) logs the run into LOGFILE in OUTPUT_PATH.
        [Fact]
        public void LogFileIsWrittenInTheOutputFolder()
        {
            string output = Programs.NewFolder();
            Type testAux = Assembly.Load("TD_MgdCSTest").GetType("TD_MgdTest.TestAux");
            // TestAux is given a log file name here, unlike SetFolders.
            object aux = Activator.CreateInstance(testAux, output, output, "log.txt");
            try
            {
                DoIt("MatrixTest");
            }
            finally
            {
                // In finally, so Dispose runs before the log is read even when the run throws.
                testAux.GetMethod("Dispose").Invoke(aux, null);
            }

            Assert.Contains("TESTNAME:MatrixTest test", File.ReadAllText(Path.Combine(output, "log.txt")));
        }

        [Fact]
        public void UnknownTestNameIsNotRun()
        {
            string log = DoIt("NoSuchTest");

            Assert.DoesNotContain("TESTNAME:", log);
            // An unknown name runs nothing and ends with result 2.
            Assert.EndsWith("result = 2" + Environment.NewLine, log);
        }

        // Runs the program as its command line TD_MgdCSTest TEST PATH OUTPUT_PATH log.txt would; returns what it printed
        // and, in log, the log it wrote in OUTPUT_PATH.
        static string RunProgram(string test, string path, string output, out string log)
        {
            string printed = Programs.Run("TD_MgdCSTest", test, path, output, "log.txt");
            log = File.ReadAllText(Path.Combine(output, "log.txt"));
            return printed;
        }

        [Fact]
        public void ProgramWithTooFewArgumentsPrintsItsUsage()
        {
            // Only one argument, too few for the program.
            string printed = Programs.Run("TD_MgdCSTest", "VectorTest");

            Assert.StartsWith("Not enough parameters" + Environment.NewLine, printed);
            Assert.Contains("TD_MgdCSTest ALL PATH", printed);
            Assert.DoesNotContain("TESTNAME:", printed);
        }

        // A number is the test's position in the table: 169 is TestRegression's Test_Vector2d_Angle_10703_Test, which the
        // program runs after the classes before TestRegression have passed it on. No SpaModeler loads here.
        [Fact]
        public void ProgramRunsATestByNumber()
        {
            string output = Programs.NewFolder();

            // An empty data folder: the test at number 169 reads no drawing.
            string printed = RunProgram("169", Programs.NewFolder(), output, out string log);

            Assert.Contains("SpaModeler couldn't be loaded", printed);
            Assert.Contains("TESTNAME:Test_Vector2d_Angle_10703_Test test", log);
            // The log ends with a blank line after the result.
            Assert.EndsWith("SUCCESS" + Environment.NewLine + "result = 0" + Environment.NewLine + Environment.NewLine, log);
        }

        // SubDMesh_Material_Test of TestModelers builds its meshes in memory and on the drawing of its data folder, and
        // saves them; read back, the tube holds its 16 vertices and 16 four-sided faces.
        [Fact]
        public void ProgramRunsATestByName()
        {
            string path = Programs.NewFolder(), output = Programs.NewFolder();
            // An empty drawing in the subfolder SubDMesh_Material_Test reads from.
            SaveDrawing(Path.Combine(path, "117", "TemplateWithImageMaterial.dwg"));

            RunProgram("SubDMesh_Material_Test", path, output, out string log);

            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
            using (Database db = ReadDrawing(Path.Combine(output, "SubDMesh_Tube_TEIGHA.dwg")))
            {
                SubDMesh tube = (SubDMesh)ModelSpace(db)[0];
                Assert.Equal(16, tube.NumberOfVertices);
                Assert.Equal(new Point3d(1.5, 1.5, 4), tube.Vertices[14]);
                // Each face is stored as its vertex count followed by its four indices, so 16
                // faces take 16 × 5 = 80 entries.
                Assert.Equal(16 * 5, tube.FaceArray.Count);
            }
        }

        // WorldDrawTest, run by the program, draws each entity of the drawing of its data folder through the program's
        // own WorldDraw, with the primitive of the program's WorldGeometry that gives its geometry, once for each of
        // three regen types.
        [Fact]
        public void ProgramRunsADrawableTestThroughItsOverrides()
        {
            string path = Programs.NewFolder(), output = Programs.NewFolder();
            Point3d[] vertices = { new Point3d(0, 0, 0), new Point3d(4, 0, 0), new Point3d(4, 3, 0) };
            // Three vertices, not closed, so 2 segments. The circle has centre (1,2,0) and radius
            // 3.
            SaveDrawing(Path.Combine(path, "4", "Polyline2d_test.dwg"),
                new Polyline2d(Poly2dType.SimplePoly, new Point3dCollection(vertices), 0, false, 0, 0, null),
                new Circle(new Point3d(1, 2, 0), Vector3d.ZAxis, 3));

            string printed = RunProgram("WorldDrawTest", path, output, out string log);

            // 3 occurrences: one for each regen type.
            Assert.Equal(3, Occurrences(printed,
                "WorldGeometry.Polyline(value = Teigha.DatabaseServices.Polyline, fromIndex = 0, segments = 2)"));
            Assert.Equal(3, Occurrences(printed, "WorldGeometry.Circle(center = (1,2,0), radius = 3, normal = (0,0,1))"));
            Assert.Contains("TESTNAME:WorldDrawTest test", log);
            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
        }

        // ALL runs every test of the table, each class its own, to the end: each is logged as passed or failed, none
        // stops the program. (DatabaseToBeDestroyed_9672_Test saves drawings in the current folder.)
        [Fact]
        public void ProgramRunsAllTestsToTheEnd()
        {
            string output = Programs.NewFolder();
            // Run from the output folder, so drawings saved in the current folder land there and
            // not among the tests' files.
            string printed = Programs.RunIn(output, "TD_MgdCSTest", "ALL", Programs.NewFolder(), output, "log.txt");
            string log = File.ReadAllText(Path.Combine(output, "log.txt"));

            // 190 tests in the table, each logged with TESTNAME and ending in result 0 or 1.
            Assert.Equal(190, Occurrences(log, "TESTNAME:"));
            Assert.Equal(190, Occurrences(log, "result = 0") + Occurrences(log, "result = 1"));
            Assert.DoesNotContain("result = 3", printed);
        }
    }
}
