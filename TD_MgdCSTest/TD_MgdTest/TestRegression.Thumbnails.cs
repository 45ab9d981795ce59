/*
 * Regression tests built on Teigha databases from CreateDatabase cover section settings, a grip
 * overrule, dynamic-block conversion, NURBS surface saving, RTF MText contents and DWG thumbnails.
 * Most tests edit the database inside a transaction, commit it, and then call SaveAs to write the
 * result into TestAux.OutputDirectory. The thumbnail helpers work as a chain: saveThumbnail writes
 * a database's thumbnail to a .bmp, RetainOriginalThumbnailBitmap produces the original, edited
 * and resaved images, and ImageCompareArray compares two of them pixel by pixel. Some tests reopen
 * a file written by an earlier SaveAs, so they switch TestAux.isDeleteSaveFiles off before saving.
 */
#pragma warning disable 1591
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using System.Windows.Forms;

namespace TD_MgdTest
{
  #region TestRegression
  internal partial class TestRegression : TestCore
  {
    #region SectionSettings_10997_Test
    /// <summary>
    /// Checks SectionSettings two ways: first a free-standing instance that is never added to a
    /// database, then the settings object owned by a Section appended to the current space. Each
    /// setter is read back straight away through its getter with the same section type and geometry
    /// selector.
    /// </summary>
    void SectionSettings_10997_Test()
    {
      using (Database db = CreateDatabase(true, true))
      {
        using (Transaction trans = db.TransactionManager.StartTransaction())
        {
          using (DBDictionary dict = (DBDictionary)trans.GetObject(db.VisualStyleDictionaryId, OpenMode.ForRead))
          {
            using (BlockTableRecord btr = (BlockTableRecord)trans.GetObject(db.CurrentSpaceId, OpenMode.ForWrite, false))
            {
              // Any exception in this block must carry the message "eInvalidInput". Any other
              // exception fails the Assert in the catch, while an eInvalidInput skips the
              // remaining checks without failing.
              try
              {
                using (SectionSettings sett = new SectionSettings())
                {
                  SectionType sType = sett.CurrentSectionType;
                  PrintSectionSettings(sett);
                  // The defaults check runs once on the new object and again after Reset. Reset
                  // must therefore leave the object in the same state as freshly constructed
                  // settings.
                  checkDefaultParams(sett);
                  sett.Reset();
                  checkDefaultParams(sett);
                }

                // The two points lie on the X axis from x=5 to x=10. They are passed with
                // Vector3d.ZAxis as the two vertices the Section is built from.
                Point3d ptMinSection = new Point3d(5.0, 0.0, 0.0);
                Point3d ptMaxSection = new Point3d(10.0, 0.0, 0.0);
                Point3dCollection section = new Point3dCollection();
                section.Add(ptMinSection);
                section.Add(ptMaxSection);
                using (Section sect = new Section(section, Vector3d.ZAxis))
                {
                  // The visual style dictionary was opened ForRead at the start. This confirms
                  // that building and resetting the free-standing settings and constructing the
                  // Section did not switch it to write mode.
                  Assert(dict.IsWriteEnabled == false);

                  btr.AppendEntity(sect);
                  trans.AddNewlyCreatedDBObject(sect, true);
                  
                  // The settings id is read only after the section has been appended and
                  // registered with the transaction, and it is opened ForWrite through that same
                  // transaction.
                  ObjectId settingsId = sect.Settings;
                  
                  
                  using (SectionSettings sectSett = (SectionSettings)trans.GetObject(settingsId, OpenMode.ForWrite, false))
                  {
                    // This declaration is scoped to this using block, so it does not clash with
                    // the sType in the earlier block. Every check below uses Section3d unless
                    // LiveSection is named explicitly.
                    SectionType sType = SectionType.Section3d;
                    sectSett.SetFaceTransparency(sType, SectionGeometry.ForegroundGeometry, 20);
                    Assert(20 == sectSett.FaceTransparency(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetEdgeTransparency(sType, SectionGeometry.ForegroundGeometry, 20);
                    Assert(20 == sectSett.EdgeTransparency(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetFaceTransparency(sType, SectionGeometry.IntersectionBoundary, 20);
                    Assert(20 == sectSett.FaceTransparency(sType, SectionGeometry.IntersectionBoundary));
                    sectSett.SetDivisionLines(sType, SectionGeometry.ForegroundGeometry, true);
                    Assert(true == sectSett.DivisionLines(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetVisibility(sType, SectionGeometry.ForegroundGeometry, true);
                    Assert(true == sectSett.Visibility(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetHatchVisibility(sType, SectionGeometry.ForegroundGeometry, true);
                    Assert(true == sectSett.HatchVisibility(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetHiddenLine(sType, SectionGeometry.ForegroundGeometry, true);
                    Assert(true == sectSett.HiddenLine(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetGenerationOptions(sType, SectionGeneration.DestinationNewBlock);
                    Assert(SectionGeneration.DestinationNewBlock == sectSett.GenerationOptions(sType));
                    sectSett.SetHatchAngle(sType, SectionGeometry.ForegroundGeometry, 2.5);
                    Assert(2.5 == sectSett.HatchAngle(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetHatchScale(sType, SectionGeometry.ForegroundGeometry, 2.5);
                    Assert(2.5 == sectSett.HatchScale(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetHatchPatternName(sType, SectionGeometry.ForegroundGeometry, "HatchPatternName");
                    Assert("HatchPatternName" == sectSett.GetHatchPatternName(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetHatchPatternType(sType, SectionGeometry.ForegroundGeometry, HatchPatternType.CustomDefined);
                    Assert(HatchPatternType.CustomDefined == sectSett.GetHatchPatternType(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetDestinationFile(sType, "DestinationFile");
                    Assert("DestinationFile" == sectSett.DestinationFile(sType));
                    sectSett.SetLayer(sType, SectionGeometry.ForegroundGeometry, "DestinationFile");
                    Assert("DestinationFile" == sectSett.Layer(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetLinetype(sType, SectionGeometry.ForegroundGeometry, "Continuous");
                    Assert("Continuous" == sectSett.Linetype(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetLinetypeScale(sType, SectionGeometry.ForegroundGeometry, 3.3);
                    Assert(3.3 == sectSett.LinetypeScale(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetHatchSpacing(sType, SectionGeometry.ForegroundGeometry, 3.3);
                    Assert(3.3 == sectSett.HatchSpacing(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetPlotStyleName(sType, SectionGeometry.ForegroundGeometry, "DestinationFile");
                    Assert("DestinationFile" == sectSett.PlotStyleName(sType, SectionGeometry.ForegroundGeometry));
                    sectSett.SetLineWeight(sType, SectionGeometry.ForegroundGeometry, LineWeight.LineWeight005);
                    Assert(LineWeight.LineWeight005 == sectSett.LineWeight(sType, SectionGeometry.ForegroundGeometry));

                    Teigha.Colors.Color sectColor = Teigha.Colors.Color.FromColorIndex(Teigha.Colors.ColorMethod.ByAci, 12);
                    sectSett.SetColor(sType, SectionGeometry.ForegroundGeometry, sectColor);
                    Assert(sectColor == sectSett.Color(sType, SectionGeometry.ForegroundGeometry));

                    // Reset is limited to Section3d here. After it, the same defaults check used
                    // on the free-standing object is expected to pass on the database-resident
                    // settings.
                    sectSett.Reset(sType);
                    checkDefaultParams(sectSett);

                    // This step is done after the reset and under LiveSection, so it shows that a
                    // value set for another section type is still read back.
                    sectSett.SetFaceTransparency(SectionType.LiveSection, SectionGeometry.IntersectionBoundary, 20);
                    Assert(20 == sectSett.FaceTransparency(SectionType.LiveSection, SectionGeometry.IntersectionBoundary));
                    
                    PrintSectionSettings(sectSett);
                  }
                }
              }
                catch(System.Exception ex)
                {
                  Assert(ex.Message == "eInvalidInput");
                }
              }
            // The commit happens even when the catch above handled an eInvalidInput, so the
            // appended Section is still saved.
            trans.Commit();
          }

          SaveAs(db, "SectionSettings_10997_");
        }
      }
    }
    #endregion 
    
    #region GripOverrule_11158_Test
    /// <summary>
    /// Grip overrule for Arc. It logs the collection's read-only state and size, then appends a
    /// copy of the first grip. Every overruled call therefore returns one more grip than the base
    /// implementation.
    /// </summary>
    public class GripVectorOverrule : GripOverrule
    {
      public static GripVectorOverrule overrule = new GripVectorOverrule();
      public GripVectorOverrule(){}

      public override void GetGripPoints(Entity entity,
        GripDataCollection grips,
        double curViewUnitSize,
        int gripSize,
        Vector3d curViewDir,
        GetGripPointsFlags bitFlags)
      {
        WriteLine("grips.IsReadOnly {0}", grips.IsReadOnly);
        // The base call fills grips, and grips[0] below depends on it having added at least one.
        // On an empty collection the index would throw.
        base.GetGripPoints(entity, grips, curViewUnitSize, gripSize, curViewDir, bitFlags);
        WriteLine("grips.IsReadOnly {0}", grips.IsReadOnly);

        WriteLine("grips size {0}", grips.Count);
        // The separate collection checks that a grip taken from the base result can be added to a
        // new GripDataCollection. The collection itself is dropped afterwards.
        GripDataCollection testGripData = new GripDataCollection();
        testGripData.Add(grips[0]);
        WriteLine("testGripData size {0}", testGripData.Count);

        grips.Add(grips[0]);
        WriteLine("grips.IsReadOnly {0}", grips.IsReadOnly);
        
        WriteLine("grips size {0}", grips.Count);
      }
    } 
    void GripOverrule_11158_Test()
    {
      // Loads the GripPoints module before any grips are requested from the arc.
      SystemObjects.DynamicLinker.LoadApp("GripPoints", false, false);

      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction tr = tm.StartTransaction()) 
        using (BlockTableRecord ms = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
        using (Arc arc = new Arc(new Point3d(2.0, 2.0, 0.0), 2.0, 1.0, 2.0))
        {
          ms.AppendEntity(arc);
          tm.AddNewlyCreatedDBObject(arc, true);

          GripDataCollection grDataCollection = new GripDataCollection();
          // Two baseline collections are filled before the overrule is registered, so they come
          // from the arc without any overrule.
          arc.GetGripPoints(grDataCollection, 0.12059, 5, new Vector3d(-0.57735, -0.57735, 0.57735),
            GetGripPointsFlags.GripPointsOnly);

          GripDataCollection grDataCollection2 = new GripDataCollection();
          arc.GetGripPoints(grDataCollection2, 0.12059, 5, new Vector3d(-0.57735, -0.57735, 0.57735),
            GetGripPointsFlags.GripPointsOnly);

          // Registering only the overrule is not enough. Overrule.Overruling must also be true, or
          // Arc.GetGripPoints is not routed through GripVectorOverrule.
          GripVectorOverrule.overrule = new GripVectorOverrule();
          Overrule.AddOverrule(RXObject.GetClass(typeof(Arc)), GripVectorOverrule.overrule, true);
          Overrule.Overruling = true;

          GripDataCollection grDataCollectionRet = new GripDataCollection();
          arc.GetGripPoints(grDataCollectionRet, 0.12059, 5, new Vector3d(-0.57735, -0.57735, 0.57735),
            GetGripPointsFlags.GripPointsOnly);
          WriteLine("grDataCollectionRet.Count {0}", grDataCollectionRet.Count);
          // The overrule adds one duplicate to whatever the base returns. The expected 5 therefore
          // means four grips from the arc plus the copied first grip.
          Assert(grDataCollectionRet.Count == 5);

          // Removes the Arc overrule so later tests that query arc grips get the base behaviour.
          // Overrule.Overruling is left true.
          Overrule.RemoveOverrule(RXObject.GetClass(typeof(Arc)), GripVectorOverrule.overrule);
        }
      }
    }
    #endregion

    #region DynamicBlock_ConvertToStaticBlock_11306_Test
    void DynamicBlock_ConvertToStaticBlock_11306_Test()
    {
      const string fileName = @"DynBlock.dwg";
      string filePath = GetFileForRead(fileName);
      using (Database dwg = CreateDatabase(false, false))
      {
        dwg.ReadDwgFile(filePath, System.IO.FileShare.Read, true, "");
        using (Transaction tr = dwg.TransactionManager.StartTransaction())
        {
          using (BlockTableRecord ms = (BlockTableRecord)tr.GetObject(dwg.CurrentSpaceId, OpenMode.ForWrite))
          {
            // Each entity is opened ForRead and disposed in the finally block, whether or not it
            // turns out to be a block reference.
            foreach (ObjectId id in ms)
            {
              DBObject obj = tr.GetObject(id, OpenMode.ForRead);
              try
              {
                BlockReference br = obj as BlockReference;
                if (br != null)
                {
                  try
                  {
                    if (br.IsDynamicBlock)
                    {
                      WriteLine("Dynamic block {0}, DynamicBlockTableRecord = ({1})", br.Name, br.DynamicBlockTableRecord.Handle);
                      // Only dynamic block references are converted. The new block name is
                      // "convertedBlock" followed by the reference's handle, which keeps names
                      // distinct for each converted reference.
                      br.ConvertToStaticBlock(
                        String.Format(String.Format("convertedBlock{0}", br.Handle)));
                    }
                  }
                  catch (System.Exception e)
                  {
                    if (e.InnerException != null)
                      WriteToLog(e.InnerException.Message);
                    WriteToLog(String.Format("{0}, {1}", e.Message, e.StackTrace));
                  }
                }
              }
              finally
              {
                if (obj != null)
                  obj.Dispose();
              }
            }
          }
          tr.Commit();
        }
        
        SaveAs(dwg, "DynamicBlock_ConvertToStaticBlock_11306_");
      }
    }
    #endregion

    #region EllipticalArc_Draw_11333_Test
    void EllipticalArc_Draw_11333_Test()
    {
    }
    #endregion

    #region NurbSurface_SaveAs_11426_Test
    /// <summary>
    /// Loads each of two NURBS surface drawings once and saves the same loaded database four times,
    /// once per DwgVersion. Each output name combines the source name with the version tag.
    /// </summary>
    void NurbSurface_SaveAs_11426_Test()
    {
      {
        const string fileName = @"NurbSurfaces.dwg";
        string filePath = GetFileForRead(fileName);
        using (Database dwg = CreateDatabase(false, false))
        {
          dwg.ReadDwgFile(filePath, System.IO.FileShare.Read, true, "");
          SaveAs(dwg, "NurbSurfaces_AC1024_", DwgVersion.AC1024);
          SaveAs(dwg, "NurbSurfaces_AC1021_", DwgVersion.AC1021);
          SaveAs(dwg, "NurbSurfaces_AC1800_", DwgVersion.AC1800);
          SaveAs(dwg, "NurbSurfaces_AC1015_", DwgVersion.AC1015);
        }
      }

      {
        const string fileName = @"NurbSurface2013.dwg";
        string filePath = GetFileForRead(fileName);
        using (Database dwg = CreateDatabase(false, false))
        {
          dwg.ReadDwgFile(filePath, System.IO.FileShare.Read, true, "");
          SaveAs(dwg, "NurbSurface2013_AC1024_", DwgVersion.AC1024);
          SaveAs(dwg, "NurbSurface2013_AC1021_", DwgVersion.AC1021);
          SaveAs(dwg, "NurbSurface2013_AC1800_", DwgVersion.AC1800);
          SaveAs(dwg, "NurbSurface2013_AC1015_", DwgVersion.AC1015);
        }
      }
    }
    #endregion

    #region MText_SetContentsRtf_10280_Test
    /// <summary>
    /// Writes two MText entities from the same .rtf file. The first gets the raw file text with its
    /// RTF markup. The second gets RichTextBox.Text, which is the plain text that RichTextBox
    /// extracts after LoadFile parses the file as RTF.
    /// </summary>
    void MText_SetContentsRtf_10280_Test()
    {
      using (Database db = CreateDatabase(true, true))
      {
        using (Transaction trans = db.TransactionManager.StartTransaction())
        {
          using (BlockTableRecord btr = (BlockTableRecord)trans.GetObject(db.CurrentSpaceId, OpenMode.ForWrite))
          {
            const string fileName = "MText RTF contents test.rtf";
            string filePath = GetFileForRead(fileName, "*.rtf");

            string strRTF = File.ReadAllText(filePath);

            RichTextBox richTextBox = new RichTextBox();
            richTextBox.LoadFile(filePath);

            using (MText mt = new MText())
            {
              mt.Location = new Point3d(-10, 0, 0);
              mt.Height = 3;
              mt.Width = 10;

              btr.AppendEntity(mt);
              trans.AddNewlyCreatedDBObject(mt, true);

              // SetContentsRtf is called after the MText is appended to the block and the
              // transaction. The returned length must be above 200 for both the raw RTF and the
              // plain-text input.
              int stringLength = mt.SetContentsRtf(strRTF);
              WriteLine("String lenght - {0}", stringLength);
              Assert(stringLength > 200);
            }

            using (MText mt = new MText())
            {
              mt.Location = new Point3d(100, 20, 0);
              mt.Height = 3;
              mt.Width = 10;

              btr.AppendEntity(mt);
              trans.AddNewlyCreatedDBObject(mt, true);

              int stringLength = mt.SetContentsRtf(richTextBox.Text);
              WriteLine("String lenght - {0}", stringLength);
              Assert(stringLength > 200);

            }
          }
          trans.Commit();
        }
        SaveAs(db, "MText_SetContentsRtf_10280_");
      }
    }
    #endregion

    #region BitmapDevice_HostAppServices_11922_Test
    /// <summary>
    /// Checks that a drawing with a thumbnail still has one after a save-and-reopen round trip. The
    /// second block reads the file written by the first.
    /// </summary>
    void BitmapDevice_HostAppServices_11922_Test()
    {
      using (Database targetDb = CreateDatabase(false, true))
      {
        string strDwg = GetFileForRead("WithThumbnailSec.dwg", "*.dwg");
       
        targetDb.ReadDwgFile(strDwg, FileOpenMode.OpenTryForReadShare, false, "");
        Bitmap bitmap = targetDb.ThumbnailBitmap;

        Assert(bitmap != null);

        // Saved files are kept so the second block can open WithThumbnailSec_Teigha.dwg. That name
        // is the SaveAs prefix followed by "Teigha.dwg".
        TestAux.isDeleteSaveFiles = false;
        SaveAs(targetDb, "WithThumbnailSec_");
      }

      using (Database FileDb = CreateDatabase(false, true))
      {
        string strDwg__back = TestAux.OutputDirectory + @"WithThumbnailSec_Teigha.dwg";
        WriteLine("Used - {0}", strDwg__back);
        FileDb.ReadDwgFile(strDwg__back, FileOpenMode.OpenTryForReadShare, false, "");
        Bitmap bitmap = FileDb.ThumbnailBitmap;

        Assert(bitmap != null);
      }
    }
    #endregion

    #region saveThumbnail()
    /// <summary>
    /// If the database has no thumbnail, nothing is written. A later attempt to load that file name
    /// then finds no file from this call.
    /// </summary>
    void saveThumbnail(Database database, string strThumbnail)
    {
      Bitmap bitmap = database.ThumbnailBitmap;
      if (bitmap != null)
        bitmap.Save(TestAux.OutputDirectory + strThumbnail);
    }
    #endregion

    #region ImageCompareArray()
    /// <summary>
    /// Returns false when the sizes differ, without reading pixels. Otherwise it returns false at
    /// the first pixel whose GetPixel colors are not equal, scanning column by column. For example,
    /// two 2x2 images make at most four GetPixel pairs, while 2x2 against 2x3 returns false
    /// straight away.
    /// </summary>
    bool ImageCompareArray(Bitmap firstImage, Bitmap secondImage)
    {
      bool functionReturnValue = true;
      
      if ((firstImage.Width == secondImage.Width) && (firstImage.Height == secondImage.Height))
      {
        for (int w = 0; w < firstImage.Width; w++)
        {
          for (int h = 0; h < firstImage.Height; h++)
          {
            if (firstImage.GetPixel(w, h) != secondImage.GetPixel(w, h))
              return false;       
          }
        }
      }
      else
      {
        functionReturnValue = false;
      }

      return functionReturnValue;
    } 
    #endregion

    #region RetainOriginalThumbnailBitmap()
    /// <summary>
    /// Produces three bitmaps named strBmpName plus Or, Tmp and Resave. Or is the thumbnail as
    /// read, Tmp is taken after a sphere is added with retention off, and Resave is read back from
    /// the saved file. Every call saves to the same RetainOriginalThumbnailBitmap_ prefix, so each
    /// call overwrites the previous output drawing.
    /// </summary>
    void RetainOriginalThumbnailBitmap(bool bRetain, string strBmpName, bool bUseActive)
    {
      string strDwg = GetFileForRead("WithThumbnail.dwg", "*.dwg");
      
      Database db_;
      if (bUseActive)
      {
        db_ = CreateDatabase(false, true);
        db_.ReadDwgFile(strDwg, FileOpenMode.OpenTryForReadShare, false, "");
      }
      else
      {
        db_ = CreateDatabase(false, true);
        WriteLine("ReadDwgFile - {0}", strDwg);
        db_.ReadDwgFile(strDwg, FileOpenMode.OpenTryForReadShare, false, "");
      }

      saveThumbnail(db_, strBmpName + @"Or.bmp");

      // Retention stays off while the drawing is edited. It is set to bRetain only just before
      // SaveAs, so that flag alone decides which thumbnail the saved file carries.
      db_.RetainOriginalThumbnailBitmap = false;
      using (Transaction trans = db_.TransactionManager.StartTransaction())
      {
        using (BlockTableRecord btr = (BlockTableRecord)trans.GetObject(db_.CurrentSpaceId, OpenMode.ForWrite))
        {
          //Create sphere
        
          Solid3d sphere = new Solid3d();
          // The sphere has radius 5 and is then moved by (25, 17, 0) before being appended to the
          // current space.
          sphere.CreateSphere(5.0);
          sphere.TransformBy(Matrix3d.Displacement(new Vector3d(25.0,17.0,0)));
          btr.AppendEntity(sphere);
          trans.AddNewlyCreatedDBObject(sphere, true); 
        }
        
        trans.Commit();
      }
      
      saveThumbnail(db_, strBmpName + @"Tmp.bmp");

      db_.RetainOriginalThumbnailBitmap = bRetain;
      SaveAs(db_, String.Format(@"RetainOriginalThumbnailBitmap_"));
      if (!bUseActive)
        db_.Dispose();

      using (Database db2 = CreateDatabase(false, true))
      {
        // Reopens the drawing just saved. The name is the SaveAs prefix plus "TEIGHA.dwg", and its
        // thumbnail becomes the Resave bitmap.
        string newDwg = TestAux.OutputDirectory + "RetainOriginalThumbnailBitmap_TEIGHA.dwg";
        WriteLine("ReadDwgFile - {0}", newDwg);
        db2.ReadDwgFile(newDwg, FileOpenMode.OpenTryForReadShare, false, "");
        saveThumbnail(db2, strBmpName + @"Resave.bmp");
      }
    } 
    /// <summary>
    /// Runs the helper in four combinations of retention and bUseActive. Only the first run, with
    /// retention on, is checked: its original and resaved thumbnails must match pixel for pixel.
    /// The other three runs only write their bitmaps.
    /// </summary>
    void RetainOriginalThumbnailBitmap_12137_Test(string fileForRead)
    {
      TestAux.isDeleteSaveFiles = false;

      RetainOriginalThumbnailBitmap(true, "RetainOriginalThumbnailBitmap", false);
      Bitmap bitmap_Or = new Bitmap(TestAux.OutputDirectory + @"RetainOriginalThumbnailBitmapOr.bmp");
      Bitmap bitmap_Resave = new Bitmap(TestAux.OutputDirectory + @"RetainOriginalThumbnailBitmapResave.bmp");
      Assert(ImageCompareArray(bitmap_Or, bitmap_Resave), "Thumbnail are different but must be identical");
      // The three bitmaps from the first run are deleted only if TestAux.isDeleteSaveFiles is true
      // at this point.
      if(TestAux.isDeleteSaveFiles)
      {
        File.Delete(TestAux.OutputDirectory+@"RetainOriginalThumbnailBitmapOr.bmp");
        File.Delete(TestAux.OutputDirectory+@"RetainOriginalThumbnailBitmapResave.bmp");
        File.Delete(TestAux.OutputDirectory+@"RetainOriginalThumbnailBitmapTmp.bmp");
      }

      RetainOriginalThumbnailBitmap(false, "RetainOriginalThumbnailBitmap_false", false);
      RetainOriginalThumbnailBitmap(true, "RetainOriginalThumbnailBitmap_active_true", true);
      RetainOriginalThumbnailBitmap(false, "RetainOriginalThumbnailBitmap_active__false", true);
    }
    #endregion

  }
  #endregion
}
