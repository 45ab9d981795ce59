/*
 * Exercises the drawing library's export and import paths. Most tests build a fresh database
 * holding one line and one green circle, make it the working database, and feed it to a bitmap
 * device or to the PDF, DWF, 3D DWF or STL exporter. One test imports a DWF into a database and
 * saves it. Output goes under TestAux.OutputDirectory, and some tests remove it when
 * TestAux.isDeleteSaveFiles is set. DWFExport takes its thumbnail and preview path from the bitmap
 * file that BmpExportTest writes. PDFExportAsincTest runs PDFDelegateTest on ten pool threads
 * through delegate BeginInvoke and EndInvoke.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Threading;
using System.Drawing;

using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;
using Teigha.Colors;
using Teigha.Export_Import;

using Color = Teigha.Colors.Color;

namespace TD_MgdTest {
  /// <summary>
  /// The instance tests call CreateDatabase, Assert, PrintAllProps, GetFileForRead, SaveAs and
  /// WriteLine without qualification, so these are inherited from TestCore; the static DWFExport
  /// uses TestAux.Assert instead.
  /// </summary>
  internal class TestExports : TestCore {

    /// <summary>
    /// Renders the sample drawing through an 8-bit bitmap device, checks the raster image's
    /// properties, crops and converts it, then writes the device output to BMPExpotr_test.bmp.
    /// </summary>
    void BmpExportTest() {
      Database db1 = CreateDatabase(true, true);

      HostApplicationServices.WorkingDatabase = db1;
      // The current space must be opened for write before AppendEntity; the using block ends that
      // access before the device reads the database.
      using(BlockTableRecord btr = (BlockTableRecord)db1.CurrentSpaceId.GetObject(OpenMode.ForWrite)) {
        Point3d pt11 = new Point3d(1, 2, 3);
        Point3d pt12 = new Point3d(4, 5, 6);
        Line line1 = new Line(pt11, pt12);
        Assert(pt11 == line1.StartPoint);
        Assert(pt12 == line1.EndPoint);
        // Each end point coordinate exceeds the start (4>1, 5>2, 6>3), so the extents run from
        // (1,2,3) to (4,5,6) and every strict comparison holds; a line flat on any axis would fail
        // here.
        Assert(line1.GeometricExtents.MinPoint.X < line1.GeometricExtents.MaxPoint.X &&
               line1.GeometricExtents.MinPoint.Y < line1.GeometricExtents.MaxPoint.Y &&
               line1.GeometricExtents.MinPoint.Z < line1.GeometricExtents.MaxPoint.Z);
        PrintAllProps(line1.GeometricExtents, true);
        btr.AppendEntity(line1);

        // Circle centred at (10,10,0) with radius 5 in the XY plane, coloured pure green by RGB.
        Circle cir = new Circle(new Point3d(10, 10, 0), new Vector3d(0, 0, 1), 5);
        cir.Color = Color.FromRgb(0, 255, 0);
        btr.AppendEntity(cir);
        cir.Dispose();
        line1.Dispose();
      }

      // The OpenGL graphics module supplies the bitmap device; module, device and each property
      // dictionary are disposed by their using blocks in reverse order.
      using(GsModule gsModule = (GsModule)SystemObjects.DynamicLinker.LoadModule("WinOpenGL.txv", false, true)) {
        // Create bitmap device
        using(Device pDevice = gsModule.CreateBitmapDevice()) {
          // Set format Bitmap 8 bit
          using(Dictionary dict = pDevice.Properties) {
            // The bit depth goes through the device's property dictionary before the device is set
            // up and rendered.
            dict.AtPut("BitPerPixel", new RxVariant(8));
          }

          // Initialize and activate device
          ContextForDbDatabase ctx = new ContextForDbDatabase(db1);
          // Alpha 0 with gray 100,100,100; the device background below gets the same value.
          ctx.PaletteBackground = System.Drawing.Color.FromArgb(0, 100, 100, 100);
          // Wraps the raw device with views for the database's active layout; the wrapper receives
          // the palette, size and Update calls, while pDevice still supplies the property
          // dictionary.
          LayoutHelperDevice device = LayoutHelperDevice.SetupActiveLayoutViews(pDevice, ctx);
          device.SetLogicalPalette(Device.LightPalette);
          Rectangle bounds = new Rectangle(0, 0, 1000, 1000);
          // A 1000 by 1000 pixel area; the 100 by 100 crop further down lies inside it.
          device.OnSize(bounds);

          ctx.SetPlotGeneration(true);

          // Redraw the device
          device.BackgroundColor = System.Drawing.Color.FromArgb(0, 100, 100, 100);
          // Update renders the drawing; the RasterImage property is read only after this render.
          device.Update();
          GIRasterImage pBMP;
          using(Dictionary dict = pDevice.Properties) {

            // Writes DoubleBufferEnabled as true and then false, reading it back each time through
            // RxVariant to check that the dictionary round-trips both values.
            dict.AtPut("DoubleBufferEnabled", new RxVariant(true));
            RXObject value = dict.At("DoubleBufferEnabled");
            RxVariant res = new Teigha.Runtime.RxVariant(value);
            Assert(res.Boolean);

            dict.AtPut("DoubleBufferEnabled", new RxVariant(false));
            RXObject val = dict.At("DoubleBufferEnabled");
            res = new Teigha.Runtime.RxVariant(val);
            Assert(!res.Boolean);
            res = new Teigha.Runtime.RxVariant(val.UnmanagedObject);
            dict.At("RasterImage");
            res = new Teigha.Runtime.RxVariant(value);

            // The raster wrapper is taken out inside the dictionary's using block but is disposed
            // by its own using block below, after the dictionary is gone.
            pBMP = (GIRasterImage)dict.At("RasterImage");
          }

          using(pBMP) {
            uint nWidth = pBMP.PixelWidth;
            uint nHeight = pBMP.PixelHeight;
            uint nBitsPerPixel = pBMP.ColorDepth;
            uint nNumColors = pBMP.NumColors;
            // Number of colors in the image
            uint nLenLine = pBMP.ScanLineSize;
            // Length of a line in the image
            uint nAlign = pBMP.ScanLinesAlignment;
            // Values for alignment of lines in the image
            uint nTransparentColor = pBMP.TransparentColor;
            // Index of transparent color in the palette
            int nPaletteDataSize = (int)pBMP.PaletteDataSize;
            // Upper limit for storing palette
            TransparencyMode nMode = pBMP.ImgTransparencyMode;
            // Asserts four bytes of palette data per colour, so for example 256 colours would need
            // a PaletteDataSize of 1024.
            Assert(nNumColors == nPaletteDataSize / 4);
            // Image transparency mode

            // Default resolution set for device
            double horz = 0.0, vert = 0.0;
            pBMP.DefaultResolution(horz, vert);
            // Return image as OLE object with specified
            // interface type
            object OLEImage = pBMP.imageSource;
            // Type of bitmap data in memory
            var pf = pBMP.pixelFormat();
            // Return image scan lines
            // value 0 is used to return all image scan lines
            Byte[] ScanLine = pBMP.ScanLines(1, 1);
            // With a count of one, ScanLines returns a single row, whose byte length must equal
            // ScanLineSize.
            Assert(ScanLine.Length == (int)pBMP.ScanLineSize);
            pBMP.ScanLines();

            // Change transparency mode
            using(GIRasterImage pBmpW = pBMP.ChangeTransparencyMode(TransparencyMode.Transparency8Bit)) {

              GIRasterImage.CalcBMPScanLineSize(nWidth, nBitsPerPixel);

              // Crop image
              using(GIRasterImage pBMP1 = pBMP.Crop(0, 0, 100, 100)) {
                // The crop keeps the requested 100 by 100 size, which needs the device raster to
                // reach at least that far from the origin.
                Assert(pBMP1.PixelWidth == 100);
                Assert(pBMP1.PixelHeight == 100);
                // Convert image
                using(GIRasterImage pBMP2 = pBMP.Convert(true)) {
                  pBMP.PaletteData(); //includes the reserved bytes
                }
              }

            }
          }
          // Exports the device's current rendering to a file; DWFExport uses the same file name as
          // its thumbnail and preview source.
          Teigha.Export_Import.Export_Import.ExportBitmap(device, TestAux.OutputDirectory + @"BMPExpotr_test.bmp");
          if(TestAux.isDeleteSaveFiles) {
            File.Delete(TestAux.OutputDirectory + @"BMPExpotr_test.bmp");
          }
        }
      }
    }

    /// <summary>
    /// Exports the sample drawing to PDF twice with one parameters object: first as PDF 1.5 with
    /// hidden line removal, then as PDF 1.4 without it to a second file, keeping every other
    /// setting.
    /// </summary>
    void PDFExportTest() {
      using(Database db = CreateDatabase(true, true)) {
        HostApplicationServices.WorkingDatabase = db;
        using(BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite)) {
          Point3d pt11 = new Point3d(1, 2, 3);
          Point3d pt12 = new Point3d(4, 5, 6);
          Line line1 = new Line(pt11, pt12);
          Assert(pt11 == line1.StartPoint);
          Assert(pt12 == line1.EndPoint);
          Assert(line1.GeometricExtents.MinPoint.X < line1.GeometricExtents.MaxPoint.X &&
                 line1.GeometricExtents.MinPoint.Y < line1.GeometricExtents.MaxPoint.Y &&
                 line1.GeometricExtents.MinPoint.Z < line1.GeometricExtents.MaxPoint.Z);
          PrintAllProps(line1.GeometricExtents, true);
          btr.AppendEntity(line1);

          Circle cir = new Circle(new Point3d(10, 10, 0), new Vector3d(0, 0, 1), 5);
          cir.Color = Color.FromRgb(0, 255, 0);
          btr.AppendEntity(cir);
          line1.Dispose();
        }
        // The parameters object outlives both output streams, so its OutputStream is replaced
        // before each export.
        using(var Params = new mPDFExportParams()) {
          Params.Database = db;
          using(FileStreamBuf stream = new FileStreamBuf(TestAux.OutputDirectory + @"TD_NET__PDFExport_test.pdf", false, FileShareMode.DenyNo,
            FileCreationDisposition.CreateAlways)) {
            Params.OutputStream = stream;
            // TrueType embedding, simple geometry optimisation and layers, combined as bit flags.
            Params.Flags = PDFExportFlags.EmbededTTF | PDFExportFlags.SimpleGeomOptimization | PDFExportFlags.EnableLayers;
            Params.Title = "Title PDFExport test";
            Params.Author = "Author PDFExport test";
            Params.Subject = "Subject PDFExport test";
            Params.Keywords = "Keywords PDFExport test";
            Params.Creator = "Creator PDFExport test";
            Params.Producer = "Producer PDFExport test";

            // Reads each metadata string back to confirm that the setters store the values
            // unchanged.
            Assert(Params.Title == "Title PDFExport test");
            Assert(Params.Author == "Author PDFExport test");
            Assert(Params.Subject == "Subject PDFExport test");
            Assert(Params.Keywords == "Keywords PDFExport test");
            Assert(Params.Creator == "Creator PDFExport test");
            Assert(Params.Producer == "Producer PDFExport test");

            Params.UseHLR = true;
            Params.FlateCompression = true;
            Params.ASCIIHEXEncodeStream = true;
            Params.Versions = PDFExportVersions.PDFv1_5;

            // The layout list stays empty, so numOfLayouts below comes out as Math.Max(1, 0) = 1
            // and one page parameter set is built.
            StringCollection layouts = new StringCollection();
            Params.Layouts = layouts;

            Params.BackgroundColor = System.Drawing.Color.FromArgb(255, 0, 200, 200);
            // 255 entries: index 0 is white with alpha 0 and indices 1 to 254 are black with alpha
            // 0; the loop bound 254 is the last valid index.
            System.Drawing.Color[] clrs = new System.Drawing.Color[255];
            clrs[0] = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            for(int i = 1; i <= 254; ++i) {
              clrs[i] = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            }
            Params.Palette = clrs;

            int numOfLayouts = Math.Max(1, layouts.Count);

            // One default PageParams per layout, with at least one page even when the list is
            // empty.
            PageParamsCollection pageParamsCollection = new PageParamsCollection();
            for(int pageNo = 0; pageNo < numOfLayouts; ++pageNo) {
              PageParams Param = new PageParams();
              pageParamsCollection.Add(Param);
            }

            Params.PageParams = pageParamsCollection;
            Export_Import.ExportPDF(Params);
          }

          // palette stuff
          using(FileStreamBuf stream = new FileStreamBuf(TestAux.OutputDirectory + @"TD_NET__PDFExport_test_pallete.pdf", false, FileShareMode.DenyNo,
            FileCreationDisposition.CreateAlways)) {
            // The new stream is swapped in before exporting, because the first stream was disposed
            // when its using block ended.
            Params.OutputStream = stream;
            Params.UseHLR = false;
            Params.Versions = PDFExportVersions.PDFv1_4;
            Export_Import.ExportPDF(Params);
          }
        }
      }
      // Cleanup runs after the database, parameters and streams have been disposed.
      if(TestAux.isDeleteSaveFiles) {
        WriteLine("Remove PDF files");
        File.Delete(TestAux.OutputDirectory + @"TD_NET__PDFExport_test.pdf");
        File.Delete(TestAux.OutputDirectory + @"TD_NET__PDFExport_test_pallete.pdf");
      }
    }

    /// <summary>
    /// Exports the given database to DWF twice with one parameters object. The first file is
    /// uncompressed binary v6.0 with one page for the current layout, plus thumbnail, preview and
    /// font resources. The second file follows after more properties are set. The method is
    /// internal and static so other tests can call it with any database.
    /// </summary>
    internal static void DWFExport(Database db) {
      using(var Params = new mDwfExportParams()) {
        Params.Database = db;
        Params.FileName = TestAux.OutputDirectory + @"testDWFExport.dwf";
        // Alpha 0 with light gray 240; the assert after the first export compares against this
        // same value.
        Params.BackgroundColor = System.Drawing.Color.FromArgb(0, 240, 240, 240);
        Params.InkedArea = false;
        Params.ColorMapOptimize = false;
        Params.ExportInvisibleText = true;
        // Set PageData
        DwfPageDataCollection pagedatacollection = new DwfPageDataCollection();
        // First page data
        Params.Format = DwfFormat.UNCOMPRESSED_BINARY;
        Params.Version = DwfVersion.Dwf_v60;
        DWFPageData pagedata1 = new DWFPageData();
        // The page takes the layout that LayoutManager.Current reports as current; DWFExportTest
        // sets the working database before calling here.
        pagedata1.Layout = LayoutManager.Current.CurrentLayout;
        pagedata1.PageAuthor = "Jane Doe";
        pagedata1.PageTitle = "the_2d_layout";
        pagedata1.PageCompany = "Example Company";
        pagedata1.PageComments = " this is a my test";
        pagedata1.PageReviewers = "it's me";
        pagedata1.PageKeywords = "Keyword";
        pagedata1.PageDescription = " look at a result";
        pagedata1.PageCopyright = "today";

        // string.Format gets no arguments, so the path comes back as built, provided
        // OutputDirectory contains no brace characters.
        string FilePicture1 = string.Format(TestAux.OutputDirectory + @"BMPExpotr_test.bmp");
        // Settings are written through the resource object that Thumbnail returns, and the using
        // block disposes that object once they are set.
        using(DWFImageResource DwfImageRes1 = pagedata1.Thumbnail) {
          DwfImageRes1.FileName = FilePicture1;
          DwfImageRes1.ColorDepth = (uint)256;
          DwfImageRes1.Width = (uint)1020;
          DwfImageRes1.Height = (uint)610;
        }

        string FilePicture2 = string.Format(TestAux.OutputDirectory + @"BMPExpotr_test.bmp");
        // The preview gets the same file, depth and 1020 by 610 size as the thumbnail.
        using(DWFImageResource DwfImageRes2 = pagedata1.Preview) {
          DwfImageRes2.FileName = FilePicture2;
          DwfImageRes2.ColorDepth = (uint)256;
          DwfImageRes2.Width = (uint)1020;
          DwfImageRes2.Height = (uint)610;
        }

        // Font resource for a system TrueType file, requested as common and Unicode, with
        // preview-and-print privilege.
        DWFFontResource DwfFontRes = new DWFFontResource();
        DwfFontRes.FileName = @"C:\WINDOWS\Fonts\arial.ttf";
        DwfFontRes.Request = DwfFtRequest.Common;
        DwfFontRes.Privilege = DwfFtPrivilege.PreviewPrint;
        DwfFontRes.CharacterCode = DwfFtCharacterCode.Unicode;
        DwfFontRes.LogfontName = "ARIAL";

        DwfFontResourceCollection Resources = new DwfFontResourceCollection();

        Resources.Add(DwfFontRes);
        pagedata1.Fonts = Resources;

        // Only one page is added, so this DWF holds a single layout page.
        pagedatacollection.Add(pagedata1);
        Params.PageData = pagedatacollection;
        Export_Import.ExportDwf(Params);
        if(TestAux.isDeleteSaveFiles) {
          File.Delete(TestAux.OutputDirectory + @"testDWFExport.dwf");
        }

        // These asserts check that exporting left the parameter values as they were set.
        TestAux.Assert(Params.ExportInvisibleText);
        TestAux.Assert(!Params.ColorMapOptimize);
        TestAux.Assert(!Params.InkedArea);
        TestAux.Assert(Params.BackgroundColor == System.Drawing.Color.FromArgb(0, 240, 240, 240));
        TestAux.Assert(Params.Version == DwfVersion.Dwf_v60);
        TestAux.Assert(Params.Format == DwfFormat.UNCOMPRESSED_BINARY);

        Params.Publisher = "Teigha®.NET for .dwg files";
        TestAux.Assert(Params.Publisher == "Teigha®.NET for .dwg files");

        Params.WideComments = "test for DWFExport";
        TestAux.Assert(Params.WideComments == "test for DWFExport");

        Params.UseHLR = true;
        TestAux.Assert(Params.UseHLR);

        // 500 by 500 output size for the second export; Xsize and Ysize were not set for the
        // first.
        Params.Ysize = 500;
        Params.Xsize = 500;

        Params.FileName = TestAux.OutputDirectory + @"testDWFExport_ps0.dwf";
        TestAux.Assert(Params.FileName == TestAux.OutputDirectory + @"testDWFExport_ps0.dwf");

        Params.SourceProductName = "111";
        TestAux.Assert(Params.SourceProductName == "111");

        Params.Password = "0";
        TestAux.Assert(Params.Password == "0");

        // Same 255-entry palette as the PDF tests: white at index 0, black elsewhere, all with
        // alpha 0.
        System.Drawing.Color[] clrs = new System.Drawing.Color[255];
        clrs[0] = System.Drawing.Color.FromArgb(0, 255, 255, 255);
        for(int i = 1; i <= 254; ++i) {
          clrs[i] = System.Drawing.Color.FromArgb(0, 0, 0, 0);
        }

        Params.Palette = clrs;
        // The second export reuses every earlier setting, including the page data with its
        // thumbnail and fonts, together with the new file name, size, strings and palette.
        Export_Import.ExportDwf(Params);
        if(TestAux.isDeleteSaveFiles) {
          File.Delete(TestAux.OutputDirectory + @"testDWFExport_ps0.dwf");
        }

        Params.FileName = TestAux.OutputDirectory + @"testDWFExport_ps1.dwf";
        Params.ExportInvisibleLayers = true;
        Params.ForceInitialViewToExtents = true;
        Params.SkipLayerInfo = true;
        Params.SkipNamedViewsInfo = true;
        Params.RGBToJpeg = true;
        Params.MaxRasterResolution = 20;
        Params.MaxPointsInPolygon = 200;
      }
    }

    /// <summary>
    /// Reads fileForRead from the output directory when the name is longer than one character and
    /// the file exists. Otherwise it builds the sample line and circle drawing. Either way the
    /// database then goes to DWFExport.
    /// </summary>
    void DWFExportTest(string fileForRead) {
      Database db;
      string sFileForRead = TestAux.OutputDirectory + fileForRead;
      if(fileForRead.Length > 1 && File.Exists(sFileForRead)) {
        db = CreateDatabase(false, false);
        // FileShare.Read lets other readers open the file while it loads; the password is empty.
        db.ReadDwgFile(sFileForRead, FileShare.Read, false, "");
      } else {
        db = CreateDatabase(true, true);
        using(BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite)) {
          Point3d pt11 = new Point3d(1, 2, 3);
          Point3d pt12 = new Point3d(4, 5, 6);
          Line line1 = new Line(pt11, pt12);
          Assert(pt11 == line1.StartPoint);
          Assert(pt12 == line1.EndPoint);
          Assert(line1.GeometricExtents.MinPoint.X < line1.GeometricExtents.MaxPoint.X &&
                 line1.GeometricExtents.MinPoint.Y < line1.GeometricExtents.MaxPoint.Y &&
                 line1.GeometricExtents.MinPoint.Z < line1.GeometricExtents.MaxPoint.Z);
          PrintAllProps(line1.GeometricExtents, true);
          btr.AppendEntity(line1);

          Circle cir = new Circle(new Point3d(10, 10, 0), new Vector3d(0, 0, 1), 5);
          cir.Color = Color.FromRgb(0, 255, 0);
          btr.AppendEntity(cir);
          line1.Dispose();
        }
      }
      // The working database is set before DWFExport, which reads the current layout from
      // LayoutManager.Current.
      HostApplicationServices.WorkingDatabase = db;
      DWFExport(db);
    }

    /// <summary>
    /// Builds the sample drawing and publishes it as a 3D DWF with a 300 by 300 size, the standard
    /// test palette and a thumbnail that names a JPG in the output directory.
    /// </summary>
    void DWF3dExportTest() {
      Database db1 = CreateDatabase(true, true);

      HostApplicationServices.WorkingDatabase = db1;
      using(BlockTableRecord btr = (BlockTableRecord)db1.CurrentSpaceId.GetObject(OpenMode.ForWrite)) {
        Point3d pt11 = new Point3d(1, 2, 3);
        Point3d pt12 = new Point3d(4, 5, 6);
        Line line1 = new Line(pt11, pt12);
        Assert(pt11 == line1.StartPoint);
        Assert(pt12 == line1.EndPoint);
        Assert(line1.GeometricExtents.MinPoint.X < line1.GeometricExtents.MaxPoint.X &&
               line1.GeometricExtents.MinPoint.Y < line1.GeometricExtents.MaxPoint.Y &&
               line1.GeometricExtents.MinPoint.Z < line1.GeometricExtents.MaxPoint.Z);
        PrintAllProps(line1.GeometricExtents, true);
        btr.AppendEntity(line1);

        Circle cir = new Circle(new Point3d(10, 10, 0), new Vector3d(0, 0, 1), 5);
        cir.Color = Color.FromRgb(0, 255, 0);
        btr.AppendEntity(cir);
        line1.Dispose();
      }
      using(var Params = new mDwf3dExportParams()) {
        Params.Database = db1;
        Params.FileName = TestAux.OutputDirectory + @"TD_NET__DWF3dPublish_test.dwf";
        // Opaque blue background: alpha 255, blue 200.
        Params.BackgroundColor = System.Drawing.Color.FromArgb(255, 0, 0, 200);

        System.Drawing.Color[] clrs = new System.Drawing.Color[255];
        clrs[0] = System.Drawing.Color.FromArgb(0, 255, 255, 255);
        for(int i = 1; i <= 254; ++i) {
          clrs[i] = System.Drawing.Color.FromArgb(0, 0, 0, 0);
        }
        Params.Palette = clrs;

        Params.Title = "Teigha .NET Dwf3dExport";
        Assert(Params.Title == "Teigha .NET Dwf3dExport");

        Params.Xsize = 300;
        Params.Ysize = 300;

        string FilePicture1 = string.Format(TestAux.OutputDirectory + "test_DWFExpotr.JPG");
        using(DWFImageResource ImageRes1 = Params.Thumbnail) {
          ImageRes1.FileName = FilePicture1;
          ImageRes1.ColorDepth = (uint)256;
          ImageRes1.Width = (uint)1020;
          ImageRes1.Height = (uint)610;
        }

        // Publish3d writes to the FileName set above, using all the preceding settings.
        Export_Import.Publish3d(Params);
      }
    }

    /// <summary>
    /// Creates a sphere solid of radius 5 inside a transaction and exports that solid alone to STL
    /// with a tolerance of 0.00001, asserting an OK status.
    /// </summary>
    void STLExportTest() {
      using(Database db = CreateDatabase(true, true)) {
        HostApplicationServices.WorkingDatabase = db;
        TransactionManager tm = db.TransactionManager;
        using(Transaction transaction = tm.StartTransaction()) {
          using(BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite)) {
            Solid3d solid = new Solid3d();
            solid.CreateSphere(5.0);
            btr.AppendEntity(solid);
            // Registers the new solid with the transaction after it has been appended to the block
            // record.
            tm.AddNewlyCreatedDBObject(solid, true);

            string fileName = TestAux.OutputDirectory + @"STLExport.stl";
            // The export takes the solid itself, not the database, and reports through an
            // ErrorStatus that must equal OK.
            ErrorStatus es = Export_Import.ExportSTL(solid, fileName, true, 0.00001);
            Assert(es == ErrorStatus.OK);
          }
        }
      }
    }

    /// <summary>
    /// Imports a DWF into a new database through DWFImport's property dictionary and saves the
    /// result with the DWFImport_ prefix. The source comes from GetFileForRead with Hole.dwf and a
    /// *.dwf pattern.
    /// </summary>
    void DWFImportTest(string fileForRead) {
      string sFileForRead = GetFileForRead("Hole.dwf", "*.dwf");
      using(Database db = CreateDatabase(true, true)) {
        using(FileStreamBuf buff = new FileStreamBuf(sFileForRead)) {
          using(DWFImport importer = new DWFImport()) {
            using(Dictionary dict = importer.Properties) {
              // Keys are set only when the importer exposes them, so an absent key is skipped
              // without error.
              if(dict.Contains("Database"))
                dict.AtPut("Database", db);
              if(dict.Contains("Stream"))
                dict.AtPut("Stream", buff);
            }
            // Import runs while the stream and the database are both still open inside their using
            // blocks.
            importer.Import();
          }
        }
        SaveAs(db, "DWFImport_");
      }
    }

    /// <summary>
    /// Matches PDFDelegateTest's signature, so it can be started with BeginInvoke and its out
    /// thread id collected by EndInvoke.
    /// </summary>
    public delegate void AsyncMethodCaller(string fileForRead, out int threadId);

    /// <summary>
    /// Reads one drawing and exports it to PDF with the same settings as PDFExportTest's first
    /// export, logging the managed thread id at start and at finish.
    /// </summary>
    void PDFDelegateTest(string fileForRead, out int threadId) {
      threadId = Thread.CurrentThread.ManagedThreadId;
      WriteLine("threadId - {0} started", threadId);

      string FileForRead = GetFileForRead(fileForRead, "*.dwg");

      using(Database db = new Database(false, false)) {
        // Opened for reading with all sharing allowed and an empty password.
        db.ReadDwgFile(FileForRead, FileOpenMode.OpenForReadAndAllShare, false, "", false);
        // Create an instance of initialization object for PDF exporting and set export params
        using(var Params = new mPDFExportParams()) {
          Params.Database = db;
          // The output name drops the last four characters of fileForRead and adds .pdf, so
          // PdfTest3.dwg becomes PdfTest3.pdf; a name shorter than four characters makes Remove
          // throw.
          using(FileStreamBuf stream = new FileStreamBuf(TestAux.OutputDirectory + fileForRead.Remove(fileForRead.Length - 4) + ".pdf", false, FileShareMode.DenyNo,
            FileCreationDisposition.CreateAlways)) {
            Params.OutputStream = stream;
            Params.Flags = PDFExportFlags.EmbededTTF | PDFExportFlags.SimpleGeomOptimization | PDFExportFlags.EnableLayers;
            Params.Title = "Title PDFExport test";
            Params.Author = "Author PDFExport test";
            Params.Subject = "Subject PDFExport test";
            Params.Keywords = "Keywords PDFExport test";
            Params.Creator = "Creator PDFExport test";
            Params.Producer = "Producer PDFExport test";

            Assert(Params.Title == "Title PDFExport test");
            Assert(Params.Author == "Author PDFExport test");
            Assert(Params.Subject == "Subject PDFExport test");
            Assert(Params.Keywords == "Keywords PDFExport test");
            Assert(Params.Creator == "Creator PDFExport test");
            Assert(Params.Producer == "Producer PDFExport test");

            Params.UseHLR = true;
            Params.FlateCompression = true;
            Params.ASCIIHEXEncodeStream = true;
            Params.Versions = PDFExportVersions.PDFv1_5;

            StringCollection layouts = new StringCollection();
            Params.Layouts = layouts;

            Params.BackgroundColor = System.Drawing.Color.FromArgb(255, 0, 200, 200);
            System.Drawing.Color[] clrs = new System.Drawing.Color[255];
            clrs[0] = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            for(int i = 1; i <= 254; ++i) {
              clrs[i] = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            }
            Params.Palette = clrs;

            // The empty layout list again yields one page, since Math.Max(1, 0) is 1.
            int numOfLayouts = Math.Max(1, layouts.Count);

            PageParamsCollection pageParamsCollection = new PageParamsCollection();
            for(int pageNo = 0; pageNo < numOfLayouts; ++pageNo) {
              PageParams Param = new PageParams();
              pageParamsCollection.Add(Param);
            }

            Params.PageParams = pageParamsCollection;
            Export_Import.ExportPDF(Params);
            // Printed only after ExportPDF returns, while the output stream is still open.
            WriteLine("threadId - {0} finished", threadId);
          }
        }
      }
    }

    /// <summary>
    /// Starts ten PDF exports, of PdfTest1.dwg through PdfTest10.dwg, on thread-pool threads. It
    /// then waits one second and blocks on each export in turn.
    /// </summary>
    void PDFExportAsincTest() {
      // An application module is unloaded by name before any export thread starts.
      SystemObjects.DynamicLinker.UnloadApp("SpaModeler", false);

      // Eleven slots let file numbers 1 to 10 index the arrays directly; slot 0 is never used.
      int[] thread = new int[11];
      IAsyncResult[] ar = new IAsyncResult[11];
      AsyncMethodCaller caller = new AsyncMethodCaller(this.PDFDelegateTest);
      for(int fileNum = 1; fileNum < 11; ++fileNum) {
        // thread[fileNum] is passed here only to satisfy the signature; EndInvoke below fills it
        // with the id the call reports.
        ar[fileNum] = caller.BeginInvoke("PdfTest" + fileNum + ".dwg", out thread[fileNum], null, null);
      }
      Thread.Sleep(1000);
      for(int fileNum = 1; fileNum < 11; ++fileNum) {
        // EndInvoke waits for that call to finish and rethrows any exception it raised, so a
        // failed export surfaces here in file-number order.
        caller.EndInvoke(out thread[fileNum], ar[fileNum]);
      }
    }
  }
}
