/*
 * Holds the regression tests, each a public static method marked with the Test attribute that
 * takes the host application and a directory of test drawings. Every test reaches the automation
 * application through the host. Most then open a drawing under bugDir or create an empty one,
 * drive one feature, and throw an exception when the result is not the expected one; returning
 * normally counts as a pass. Tests that only print output pass unless a call throws. Most tests
 * leave their documents open for the runner to end with the application, though two tests call
 * Quit themselves.
 */
using System;
using System.Reflection;
using System.IO;

using TeighaX;

namespace ActiveXRegressionTest
{
    class TestContainer
    {
        /// <summary>
        /// Selects every entity whose group 0 (entity type) is DIMENSION in the opened drawing; the
        /// test fails only when that selection comes back empty.
        /// </summary>
        [Test]
        public static void SelectionSetDimension_8611(QualenixHostApp host, string bugDir)
        {
            // The cast to IQualenixHostApp3 exposes the Application property; every test in this
            // class starts with these two lines.
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Open(bugDir + "8611\\dimensions.dwg", true, null);
            IAcadSelectionSet pSS = doc.SelectionSets.Add("SS");

            // The filter arrays are parallel: dxfCodes[i] is a group code and dxfValues[i] the
            // value it must match, so the single pair here filters on group 0.
            int[] dxfCodes = new int[1];
            object[] dxfValues = new object[1];

            dxfCodes[0] = 0;
            dxfValues[0] = "DIMENSION";

            // acSelectionSetAll scans the whole drawing, so both point arguments are passed as
            // Missing.Value to leave them unset.
            pSS.Select(AcSelect.acSelectionSetAll, System.Reflection.Missing.Value,
            System.Reflection.Missing.Value, dxfCodes, dxfValues);

            // Selection set is empty
            if (pSS.Count == 0)
            {
                throw new System.Exception("Nothing selected");
            }
        }

        /// <summary>
        /// Defines a block named aa holding one line, then inserts the file aa.dwg, and expects
        /// that insert to replace the aa definition so that every entity left in the block is a
        /// circle.
        /// </summary>
        [Test]
        public static void BlockInsertRedefine_8591(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Add("");
            IAcadBlocks pBlocks = doc.Blocks;

            IAcadBlock pBlock = pBlocks.Add(new double[] { 0.0, 0.0, 0.0 }, "aa");
            pBlock.AddLine(new double[] { 0.0, 0.0, 0.0 }, new double[] { 1.0, 1.0, 0.0 });

            IAcadModelSpace pMS = doc.ModelSpace;

            IAcadBlockReference pRef = pMS.InsertBlock(new double[] { 0.0, 0.0, 0.0 }, bugDir + "8591\\aa.dwg", 1.0, 1.0, 1.0, 0.0, Missing.Value);

            // A line still present makes this throw; a block with no entities at all would also
            // pass this loop.
            foreach (IAcadEntity entity in doc.Blocks.Item("aa"))
            {
                if (!(entity is IAcadCircle))
                {
                    throw new System.Exception("Block not redefined");
                }
            }
        }

        /// <summary>
        /// Passes unless creating a document or enumerating its groups throws; the group names are
        /// only printed.
        /// </summary>
        [Test]
        public static void Groups_4811(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Add("");

            foreach (IAcadGroup grp in doc.Groups)
            {
                Console.WriteLine(grp.Name);
            }
        }

        /// <summary>
        /// ListArx returns an object; the cast throws InvalidCastException unless it is a string
        /// array, which fails the test.
        /// </summary>
        [Test]
        public static void ListArxTest(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            string[] arr = (string[])acApp.ListArx();

            foreach (String s in arr)
            {
                Console.WriteLine(s);
            }
        }

        /// <summary>
        /// Draws one line, zooms to extents and writes a bitmap of the database to a fixed path;
        /// nothing checks the file, so the test fails only if a call throws.
        /// </summary>
        [Test]
        public static void BmpOutTest(QualenixHostApp host, string bugDir)
        {
            IQualenixBmpOut pBmpOut = new QualenixBmpOut();

            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Add("");
            IAcadModelSpace pMS = doc.ModelSpace;

            pMS.AddLine(new double[] { 0.0, 0.0, 0.0 }, new double[] { 1.0, 1.0, 0.0 });

            acApp.ZoomExtents();

            pBmpOut.WriteFile(doc.Database, @"c:\test.bmp");

            // File.Delete does not throw when the file is missing, so this line does not confirm
            // that a bitmap was written.
            System.IO.File.Delete(@"c:\test.bmp");
        }

        /// <summary>
        /// Prints the file name of each dependency of the opened drawing; it fails only on an
        /// exception.
        /// </summary>
        [Test]
        public static void FileDependenciesTest_8881(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Open(bugDir + "8881\\host.dwg", false, null);

            IAcadFileDependencies pDeps = doc.Database.FileDependencies;

            // The collection is indexed from 1, so the loop runs from 1 through Count inclusive,
            // with Count read once before the loop starts.
            for (int i = 1, n = pDeps.Count; i <= n; i++)
            {
                Console.WriteLine(pDeps.Item(i).FileName);
            }
        }

        /// <summary>
        /// Reads a 4-byte integer at offset 13, seeks to that value plus 16 and returns the 4-byte
        /// integer found there; a first value of 17 or less throws "no preview". BitConverter
        /// decodes both reads in the machine's byte order.
        /// </summary>
        private static int getPreviewSize(string block)
        {
            FileStream fs = File.OpenRead(block);
            byte[] dat = new byte[4];

            fs.Seek(13, SeekOrigin.Begin);
            fs.Read(dat, 0, 4);

            int first = BitConverter.ToInt32(dat, 0);
            if (first <= 17)
            {
                throw new System.Exception("no preview");
            }

            // For example, a first value of 200 moves the stream to offset 216 for the second
            // read.
            fs.Seek(first + 16, SeekOrigin.Begin);
            fs.Read(dat, 0, 4);
            fs.Close();

            return BitConverter.ToInt32(dat, 0);
        }

        /// <summary>
        /// Writes the same one-object selection to wb.dwg twice, first with preview thumbnails off
        /// and then on, and expects getPreviewSize to give at most 100 for the first file and at
        /// least 100 for the second; a size of exactly 100 passes both checks.
        /// </summary>
        [Test]
        public static void WBlockWithPreview_7294(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Open(bugDir + "7294\\test.dwg", false, null);

            // Looks up the entity to export by its handle in the test drawing.
            IAcadObject objId = doc.HandleToObject("1F9") as IAcadObject;

            AcadSelectionSet ss = doc.SelectionSets.Add("tmp");
            ss.AddItems(new object[] { objId });

            string tmpFile = bugDir + "7294\\wb.dwg";

            IAcadPreferences iPref = acApp.Preferences;
            (iPref as IAcadPreferences).OpenSave.SavePreviewThumbnail = false;

            doc.Wblock(tmpFile, ss);

            int size = getPreviewSize(tmpFile);

            if (size > 100)
            {
                throw new System.Exception("has preview");
            }

            // The second write reuses the same path, so the first file is removed before it.
            File.Delete(tmpFile);

            iPref.OpenSave.SavePreviewThumbnail = true;

            doc.Wblock(tmpFile, ss);
            size = getPreviewSize(tmpFile);

            if (size < 100)
            {
                throw new System.Exception("has no preview");
            }

            File.Delete(tmpFile);
        }

        /// <summary>
        /// Reads the table style stored under the key TableStyleName in the ACAD_TABLESTYLE
        /// dictionary and fails if its Name differs from that key.
        /// </summary>
        [Test]
        public static void TableStyleName_7462(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Open(bugDir + "7462\\test.dwg", false, null);

            // The as casts give null on a type mismatch, which would surface as a
            // NullReferenceException on a following line and fail the test.
            IAcadDictionary dict = (doc as IAcadDocument).Database.Dictionaries.Item("ACAD_TABLESTYLE") as IAcadDictionary;

            IAcadTableStyle pTableStyle = dict.GetObject("TableStyleName") as IAcadTableStyle;

            if (pTableStyle.Name != "TableStyleName")
            {
                throw new System.Exception("wrong name");
            }
        }

        /// <summary>
        /// Puts a line on a new layer and expects deleting that layer to throw; reaching the final
        /// throw means the delete went through and the test fails.
        /// </summary>
        [Test]
        public static void LayerDelete_7463(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Add("");
            IAcadModelSpace pMS = doc.ModelSpace;

            IAcadLine pLine = pMS.AddLine(new double[] { 0.0, 0.0, 0.0 }, new double[] { 1.0, 1.0, 0.0 });
            IAcadLayer pLayer = doc.Layers.Add("new layer");

            pLine.Layer = "new layer";
            // Any exception inside this try, including one from GenerateUsageData, ends the test
            // as a pass.
            try
            {
                doc.Layers.GenerateUsageData(); // Sets `IsUsed` property.
                pLayer.Delete();
            }
            catch (System.Exception)
            {
                // Successfully handled exception thrown
                return;
            }

            throw new System.Exception("layer deleted");
        }

        /// <summary>
        /// Passes if the block returned by Blocks.Add can be cast to the AcadBlock class; a failed
        /// cast throws InvalidCastException.
        /// </summary>
        [Test]
        public static void AcadBlockTest_9201(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Add("");
            IAcadBlocks pBlocks = doc.Blocks;

            TeighaX.AcadBlock pBlock = (TeighaX.AcadBlock)pBlocks.Add(new double[] { 0.0, 0.0, 0.0 }, "BlockName");
        }

        /// <summary>
        /// Makes a new UCS active, adds text at (10,10,10) and reads the text back as DXF group
        /// pairs, expecting the group 10 point in the text's object coordinate system.
        /// </summary>
        [Test]
        public static void TextUCS_10030(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Add("");

            // Origin, X-axis point and Y-axis point: the X direction is (1,0,1)/√2 and the Y
            // direction is (0,1,0), so the Z direction is (-1,0,1)/√2.
            doc.ActiveUCS = doc.UserCoordinateSystems.Add(
                new double[] { 0.0, 0.0, 0.0 },
                new double[] { 1.0, 0.0, 1.0 },
                new double[] { 0.0, 1.0, 0.0 },
                "tmp"
                );

            IAcadText txt = doc.ModelSpace.AddText("test", new double[] { 10.0, 10.0, 10.0 }, 1.0);

            QualenixBagFiler pFiler = new QualenixBagFiler();
            object dxfCodes, dxfDataList;

            // ObjectToBuffer fills two parallel arrays, one with the group codes and one with the
            // matching values.
            pFiler.ObjectToBuffer(txt, out dxfCodes, out dxfDataList);
            
            // These casts assume a short array and an object array; any other array type throws
            // InvalidCastException.
            short[] dxf = (short[])dxfCodes;
            Object[] data = (Object[])dxfDataList;

            // Every group 10 entry is checked; the test also passes if none is present.
            for (int i = 0, n = dxf.Length; i < n; i++)
            {
                if (dxf[i] == 10)
                {
                    double[] pt = (double[])data[i];
                    // The expected values are world (10,10,10) in the OCS with normal (-1,0,1)/√2:
                    // the arbitrary-axis rule gives an X axis of (0,-1,0) and a Y axis of
                    // (1,0,1)/√2, so x = -10, y = 20/√2 = 10√2 and z = 0, each to within 1e-7.
                    if (Math.Abs(pt[0] + 10.0) > 1e-7 || Math.Abs(pt[1] - Math.Sqrt(2.0) * 10) > 1e-7 || Math.Abs(pt[2]) > 1e-7)
                    {
                        throw new System.Exception("Text position not in OCS");
                    }
                }
            }
        }

        /// <summary>
        /// Writes a face index array to the polyface mesh found by handle, then serializes the
        /// object at a second handle and checks its groups 71, 72 and 73 against 1, 3 and 2, the
        /// first three entries of that array.
        /// </summary>
        [Test]
        public static void AcadPolyfaceMesh_PutFaces_10517(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Open(bugDir + "10517\\pface.dwg", true, null);

            AcadPolyfaceMesh pMesh = doc.HandleToObject("1FA") as AcadPolyfaceMesh;

            // All twelve indices are assigned in a single write to the Faces property.
            int[] expected = new int[] { 1, 3, 2, 0, 3, 4, 5, 0, 5, 1, 0, 0 };

            pMesh.Faces = expected;

            AcadObject obj = doc.HandleToObject("200") as AcadObject;

            QualenixBagFiler pFiler = new QualenixBagFiler();

            object dxfCodes;
            object dxfDataList;

            pFiler.ObjectToBuffer(obj, out dxfCodes, out dxfDataList);

            short[] dxf = (short[])dxfCodes;
            Object[] data = (Object[])dxfDataList;

            // An absent group passes, and only a present 71, 72 or 73 with another value fails;
            // each value is unboxed as short, so a differently boxed type would throw
            // InvalidCastException.
            for (int i = 0; i < dxf.Length; i++)
            {
                if (dxf[i] == 71 && (short)data[i] != 1)
                {
                    throw new System.Exception("Wrong index");
                }
                if (dxf[i] == 72 && (short)data[i] != 3)
                {
                    throw new System.Exception("Wrong index");
                }
                if (dxf[i] == 73 && (short)data[i] != 2)
                {
                    throw new System.Exception("Wrong index");
                }
            }

            qualenixApp.Application.Quit();
        }

        /// <summary>
        /// Checks three deletions in one drawing: layer 0 must refuse, the unused layer 1 must be
        /// removed, and layer 2, which holds the circle, must refuse.
        /// </summary>
        [Test]
        public static void AcadLayer_Delete_10557(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Add("");

            doc.Layers.Add("1");
            doc.Layers.Add("2");

            IAcadCircle circle = doc.ModelSpace.AddCircle(new double[] { 0.0, 0.0, 0.0 }, 1.9);
            circle.Layer = "2";

            bool successfullyHandledError = false;

            try
            {
                doc.Layers.Item("0").Delete();
            }
            catch (System.Exception)
            {
                successfullyHandledError = true;
            }

            if (!successfullyHandledError)
            {
                throw new Exception("Layer 0 was erased!");
            }

            // This delete sits outside any try, so an exception while removing the unused layer
            // fails the test.
            doc.Layers.Item("1").Delete();

            // Reset so that the second refusal check is judged on its own.
            successfullyHandledError = false;

            try
            {
                doc.Layers.Item("2").Delete();
            }
            catch (System.Exception)
            {
                successfullyHandledError = true;
            }

            if (!successfullyHandledError)
            {
                throw new System.Exception("Used layer was erased!");
            }
        }

        /// <summary>
        /// Adds an MText of width 10 at the origin and a leader with the single vertex (12,0,0)
        /// attached to it; passes unless either call throws.
        /// </summary>
        [Test]
        public static void AddLeaderTest_10562(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Add("");
            IAcadMText mtext = doc.ModelSpace.AddMText(
                new double[] { 0.0, 0.0, 0.0 }, 
                10.0,
                "Text");

            doc.ModelSpace.AddLeader(
                new double[] { 12.0, 0.0, 0.0 }, 
                mtext, 
                AcLeaderType.acLineWithArrow);
        }

        /// <summary>
        /// Fails with the given message when the two values differ by more than 0.0001; for
        /// example, 0.00805 against 0.008 passes.
        /// </summary>
        private static void TestAssertEqual(double v1, double v2, string message)
        {
            if (Math.Abs(v1 - v2) > 0.0001)
            {
                throw new Exception(message);
            }
        }

        /// <summary>
        /// Sets a block reference's scale to 0.8 and expects the effective scale to equal the set
        /// scale divided by InsUnitsFactor: 0.8 / 1 = 0.8 at first, and 0.8 / 100 = 0.008 after
        /// INSUNITS is changed.
        /// </summary>
        [Test]
        public static void EffectiveScaleTest_10696(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Open(bugDir + "10696\\AttributProblem-1.dwg", false, null);

            IAcadBlockReference blkRef = doc.HandleToObject("65DFE") as IAcadBlockReference;

            // All three axes get 0.8, but only the X values are checked below.
            blkRef.XScaleFactor = 0.8;
            blkRef.YScaleFactor = 0.8;
            blkRef.ZScaleFactor = 0.8;

            TestAssertEqual(blkRef.XScaleFactor, 0.8, "Scale factor is wrong");
            TestAssertEqual(blkRef.XEffectiveScaleFactor, 0.8, "Effective scale factor is wrong");
            TestAssertEqual(blkRef.InsUnitsFactor, 1.0, "Insunits factor is wrong");

            // After this change InsUnitsFactor is expected to move from 1 to 100, and the X scale
            // is assigned again before the second set of checks.
            doc.SetVariable("INSUNITS", 5);

            blkRef.XScaleFactor = 0.8;

            TestAssertEqual(blkRef.XScaleFactor, 0.8, "Scale factor is wrong");
            TestAssertEqual(blkRef.XEffectiveScaleFactor, 0.008, "Effective scale factor is wrong");
            TestAssertEqual(blkRef.InsUnitsFactor, 100.0, "Insunits factor is wrong");
        }

        /// <summary>
        /// Writes a 100 by 100 bitmap of an opened drawing and fails only if no file appears at the
        /// target path.
        /// </summary>
        [Test]
        public static void CQualenixBmpOut_WriteFile_11058_VK(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Open(bugDir + "11058\\sample.dwg", false, null);

            IQualenixBmpOut image = new QualenixBmpOut();
            // GetTempFileName creates an empty temp file; appending .bmp gives a separate path
            // that does not exist yet, so File.Exists below sees only what WriteFile wrote.
            string fileName = Path.GetTempFileName() + ".bmp";

            image.Height = 100;
            image.Width = 100;
            image.WriteFile(doc.Database, fileName);

            if (!File.Exists(fileName))
            {
                throw new Exception("Raster not created");
            }

            File.Delete(fileName);
        }

        /// <summary>
        /// Adds the key TEST twice, both in the dictionaries collection and inside the first
        /// dictionary, and expects each second Add to return the existing entry, compared by
        /// Handle, rather than throw or create a new one.
        /// </summary>
        [Test]
        public static void Dictionaries_Add_11017_VK(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Add("");

            IAcadDictionary dict = doc.Database.Dictionaries.Add("TEST");
            IAcadObject obj = dict.AddObject("TEST", "AcDbDictionary");

            IAcadDictionary dict2 = doc.Database.Dictionaries.Add("TEST");
            IAcadObject obj2 = dict.AddObject("TEST", "AcDbDictionary");

            if (dict.Handle != dict2.Handle || obj.Handle != obj2.Handle)
            {
                throw new Exception("Fail");
            }
        }

        /// <summary>
        /// Takes a long so FileInfo.Length can be passed directly; only an exact zero fails.
        /// </summary>
        private static void TestAssertNonZero(long v, string message)
        {
            if (v == 0)
            {
                throw new Exception(message);
            }
        }

        /// <summary>
        /// Turns each layout into a DWF page with company and description text, then writes the
        /// drawing in four format and version combinations and requires each output file to be
        /// non-empty.
        /// </summary>
        [Test]
        public static void DWF_Export_11688_VK(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            AcadDocument doc = acApp.Documents.Open(bugDir + "11688\\sample.dwg", false, null);

            IQualenixDwfTemplate t = new QualenixDwfTemplate();

            t.ExportInvisibleLayers = false;
            t.ForceInitialViewToExtents = true;

            foreach (IAcadLayout layout in doc.Layouts)
            {
                // AddPage returns the new page's index, which get_Page uses to fetch that page's
                // data.
                int addPage = t.AddPage(layout.Name);
                IQualenixDwfPageData page = t.get_Page(addPage);
                
                page.Company = "Sample Company";
                page.Description = "DWF export example";
            }

            t.WriteFile(doc.Database, bugDir + "11688\\sample.dwf", OdDwfFormat.odDwfUncompressedBinary, OdDwfVersion.odDwf_v60);

            // FileInfo.Length throws FileNotFoundException when the file is absent, so a missing
            // output also fails the test.
            FileInfo info1 = new FileInfo(bugDir + "11688\\sample.dwf");
            TestAssertNonZero(info1.Length, "OdDwfFormat.odDwfUncompressedBinary, OdDwfVersion.odDwf_v60 produced zero length file");

            t.WriteFile(doc.Database, bugDir + "11688\\sample1.dwf", OdDwfFormat.odDwfAscii, OdDwfVersion.odDwf_v60);

            FileInfo info2 = new FileInfo(bugDir + "11688\\sample1.dwf");
            TestAssertNonZero(info2.Length, "OdDwfFormat.odDwfAscii, OdDwfVersion.odDwf_v60 produced zero length file");

            t.WriteFile(doc.Database, bugDir + "11688\\sample2.dwf", OdDwfFormat.odDwfAscii, OdDwfVersion.odDwf_v55);

            FileInfo info3 = new FileInfo(bugDir + "11688\\sample2.dwf");
            TestAssertNonZero(info3.Length, "OdDwfFormat.odDwfAscii, OdDwfVersion.odDwf_v55 produced zero length file");

            t.WriteFile(doc.Database, bugDir + "11688\\sample3.dwf", OdDwfFormat.odDwfAscii, OdDwfVersion.odDwf_v42);

            FileInfo info4 = new FileInfo(bugDir + "11688\\sample3.dwf");
            TestAssertNonZero(info4.Length, "OdDwfFormat.odDwfAscii, OdDwfVersion.odDwf_v42 produced zero length file");

            // Reached only when all four checks pass, so a failure leaves the written files in the
            // 11688 folder.
            File.Delete(bugDir + "11688\\sample.dwf");
            File.Delete(bugDir + "11688\\sample1.dwf");
            File.Delete(bugDir + "11688\\sample2.dwf");
            File.Delete(bugDir + "11688\\sample3.dwf");
        }

        /// <summary>
        /// Expects untitled documents to be named Drawing1.dwg and Drawing2.dwg in creation order,
        /// with an opened file keeping its full path and not taking a number in between.
        /// </summary>
        [Test]
        public static void NewDocumentNames_12684_VK(QualenixHostApp host, string bugDir)
        {
            IQualenixHostApp3 qualenixApp = host as IQualenixHostApp3;
            IAcadApplication acApp = qualenixApp.Application;

            IAcadDocuments docs = acApp.Documents;

            IAcadDocument acDoc = (IAcadDocument) docs.Add(null);

            if (acDoc.FullName != "Drawing1.dwg")
            {
                throw new Exception("invalid name generated by iDocs.Add");
            }

            acDoc = docs.Open(bugDir + "10696\\AttributProblem-1.dwg", false, null);

            if (acDoc.FullName != bugDir + "10696\\AttributProblem-1.dwg")
            {
                throw new Exception("invalid name generated by iDocs.Open");
            }

            acDoc = (IAcadDocument) docs.Add(null);

            if (acDoc.FullName != "Drawing2.dwg")
            {
                throw new Exception("invalid name generated by iDocs.Add");
            }

            // Closes all open documents and then quits, so this test ends the application itself.
            docs.Close();
            acApp.Quit();
        }
    }
}
