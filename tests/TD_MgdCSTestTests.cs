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
        // The test classes that compile so far, in the order Program runs them.
        static readonly string[] TestClasses = { "TD_MgdTest.Test", "TD_MgdTest.TestExports", "TD_MgdTest.TestGeometry" };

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
        [InlineData("VectorTest")]
        public void GeometryTestSucceeds(string testName)
        {
            string log = DoIt(testName);

            Assert.Contains("TESTNAME:" + testName + " test", log);
            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
        }

        static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "td_mgdcstest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // Sets the program's folders as TestAux(PATH, OUTPUT_PATH, "") does: the tests' data folders and where the
        // drawings the tests save stay.
        static void SetFolders(string path, string output)
        {
            Assembly.Load("TD_MgdCSTest").GetType("TD_MgdTest.TestAux").GetConstructor(
                new[] { typeof(string), typeof(string), typeof(string) }).Invoke(new object[] { path, output, "" });
        }

        static Database ReadDrawing(string fileName)
        {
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
            string output = NewFolder();
            SetFolders(output, output);

            string log = DoIt("TransactionTest");

            Assert.Contains("SUCCESS" + Environment.NewLine + "result = 0", log);
            using (Database db = ReadDrawing(Path.Combine(output, "TransTest_TEIGHA.dwg")))
            {
                Assert.Empty(ModelSpace(db));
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
            string output = NewFolder();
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
                Assert.Equal(-Vector3d.ZAxis, second.Normal);
                Assert.Equal(3, second.Thickness);
                Assert.Equal("0", second.Layer);
            }
        }

        // The stand-in reads only its own drawings: a test that reads a real DWG file fails with its message.
        [Fact]
        public void TestReadingARealDwgFileFails()
        {
            string path = NewFolder();
            Directory.CreateDirectory(Path.Combine(path, "10863"));
            File.WriteAllBytes(Path.Combine(path, "10863", "leader.dwg"), new byte[] { 0x41, 0x43, 0x31, 0x30, 0x32, 0x37, 0, 0 });
            SetFolders(path, NewFolder());

            string log = DoIt("OpenCloseTransaction_10863_Test");

            Assert.Contains("OpenCloseTransaction_10863_Test eBadDwgHeader: ", log);
            Assert.Contains("is no drawing of the Teigha stand-in", log);
            Assert.Contains("FAILED" + Environment.NewLine + "result = 1", log);
        }

        // MInsertBlockTest builds a block (origin (1,2,5), a line from the origin to (10,10,10)) and two arrays of
        // references to it in memory, and saves them; read back, the 2 x 2 array at (10,12,12) spaced 30 by 20 covers
        // its four copies of the line, each moved by the block's origin to the reference's position.
        [Fact]
        public void BlockArrayOfMInsertBlockTestReadsBackWithItsExtents()
        {
            string output = NewFolder();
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
                Assert.Equal(new Point3d(9, 10, 7), extents.MinPoint);
                Assert.Equal(new Point3d(49, 40, 17), extents.MaxPoint);
                DBObjectCollection copies = new DBObjectCollection();
                array.Explode(copies);
                Assert.Equal(4, copies.Count);
                Assert.Equal(new Point3d(39, 30, 7), ((Line)copies[3]).StartPoint);
            }
        }

        // The export engines can't be had: DWFExportTest sets up its export and fails with the stand-in's message.
        [Fact]
        public void ExportTestFailsWithTheStandInsMessage()
        {
            string output = NewFolder();
            SetFolders(output, output);

            string log = DoIt("DWFExportTest");

            Assert.Contains("DWFExportTest eNotApplicable: the DWF export needs the export module TD_Dwf7Export", log);
            Assert.Contains("FAILED" + Environment.NewLine + "result = 1", log);
        }

        // Program's TestAux(PATH, OUTPUT_PATH, LOGFILE) logs the run into LOGFILE in OUTPUT_PATH.
        [Fact]
        public void LogFileIsWrittenInTheOutputFolder()
        {
            string output = Path.Combine(Path.GetTempPath(), "td_mgdcstest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(output);
            Type testAux = Assembly.Load("TD_MgdCSTest").GetType("TD_MgdTest.TestAux");
            object aux = Activator.CreateInstance(testAux, output, output, "log.txt");
            try
            {
                DoIt("MatrixTest");
            }
            finally
            {
                testAux.GetMethod("Dispose").Invoke(aux, null);
            }

            Assert.Contains("TESTNAME:MatrixTest test", File.ReadAllText(Path.Combine(output, "log.txt")));
        }

        [Fact]
        public void UnknownTestNameIsNotRun()
        {
            string log = DoIt("NoSuchTest");

            Assert.DoesNotContain("TESTNAME:", log);
            Assert.EndsWith("result = 2" + Environment.NewLine, log);
        }
    }
}
