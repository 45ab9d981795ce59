/*
 * Exercises Teigha database transactions and section entities. The transaction test counts the
 * objects a transaction holds as entities are opened and appended, then aborts so nothing is kept.
 * The section test appends sections and sets their indicator transparency, commits and saves the
 * drawing, then reads the file back to check the face opacity of each section's visual style
 * entries. The printing helpers walk SectionSettings from current type down to each type and
 * geometry kind. checkDefaultParams asserts default hatch, linetype and plot style values.
 */
using System;
using System.IO;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.GraphicsInterface;

namespace TD_MgdTest
{
  internal partial class TestRegression : TestCore
  {
    /// <summary>
    /// Runs two scenarios, each on a fresh database with its own transaction. Both end in Abort, so
    /// every appended line is rolled back.
    /// </summary>
    private void Transaction_10899_Test()
    {
      using (Database acDb = CreateDatabase(true, true))
      {
        using (Transaction acTrans = acDb.TransactionManager.StartTransaction())
        {
          // Declared outside the block table record's using block, so the references outlive that
          // scope.
          Line line1, line2;
          using (BlockTableRecord acBlkTblRec = (BlockTableRecord)acTrans.GetObject(acDb.CurrentSpaceId, OpenMode.ForWrite))
          {
            line1 = new Line(new Point3d(0, 0, 0), new Point3d(10, 10, 0));
            ObjectId oId = acBlkTblRec.AppendEntity(line1);
            acTrans.AddNewlyCreatedDBObject(line1, true);
            // Opening the same line twice for write adds no entries. The count of 2 below is the
            // block table record plus line1.
            Line lineOpened1 = (Line)acTrans.GetObject(oId, OpenMode.ForWrite);
            Line lineOpened2 = (Line)acTrans.GetObject(oId, OpenMode.ForWrite);

            DBObjectCollection dbObjCol1 = acTrans.GetAllObjects();
            Assert(2 == dbObjCol1.Count);
            PrintDBObjectCollection(dbObjCol1);
            
            line2 = new Line(new Point3d(22.0, 0.0, 0.0), new Point3d(30.0, 10.0, 0.0));
            acBlkTblRec.AppendEntity(line2);
            acTrans.AddNewlyCreatedDBObject(line2, true);

            WriteLine("------------------------------------------------------------");
            // After appending line2 the expected count grows by exactly one, to 3.
            DBObjectCollection dbObjCol2 = acTrans.GetAllObjects();
            Assert(3 == dbObjCol2.Count);
            PrintDBObjectCollection(dbObjCol2);
            WriteLine("------------------------------------------------------------");
          }
          acTrans.Abort();
        }
      }

      using (Database acDb = CreateDatabase(true, true))
      {
        using (Transaction acTrans = acDb.TransactionManager.StartTransaction())
        {
          using (BlockTableRecord acBlkTblRec = (BlockTableRecord)acTrans.GetObject(acDb.CurrentSpaceId, OpenMode.ForWrite))
          {
            // All three lines exist from here, but only appended lines count. The first check
            // still expects 2 while line2 and line3 are unappended.
            Line line1 = new Line(new Point3d(0, 0, 0), new Point3d(10, 10, 0));
            Line line2 = new Line(new Point3d(10, 0, 0), new Point3d(10, 10, 0));
            Line line3 = new Line(new Point3d(20, 0, 0), new Point3d(30, 0, 0));

            acBlkTblRec.AppendEntity(line1);
            acTrans.AddNewlyCreatedDBObject(line1, true);

            DBObjectCollection dbObjCol1 = acTrans.GetAllObjects();
            Assert(2 == dbObjCol1.Count);
            PrintDBObjectCollection(dbObjCol1);

            // Clearing only empties this returned collection. The next GetAllObjects call still
            // expects the block table record and all three lines, 4 in total.
            dbObjCol1.Clear();

            acBlkTblRec.AppendEntity(line2);
            acTrans.AddNewlyCreatedDBObject(line2, true);
            acBlkTblRec.AppendEntity(line3);
            acTrans.AddNewlyCreatedDBObject(line3, true);

            dbObjCol1 = acTrans.GetAllObjects();
            Assert(4 == dbObjCol1.Count);
            PrintDBObjectCollection(dbObjCol1);
          }
          acTrans.Abort();
        }
      }
    }

    /// <summary>
    /// Writes each point between two separator lines. An empty list prints just the separators.
    /// </summary>
    void printBoundary(System.Collections.Generic.IList<Point3d> ls)
    {
      WriteLine("----------------------------------------------------");
      foreach (Point3d frtpt in ls)
      {
        WriteLine("Section.Point3d = {0}", frtpt);
      }
      WriteLine("----------------------------------------------------");
    }

    private void SectionVisualStyle_10954_Test()
    {
      Point3d part1 = new Point3d(5, 0, 0);
      Point3d part2 = new Point3d(10, 0, 0);
      Point3d part3 = new Point3d(10, 10, 0);
      Point3d part4 = new Point3d(0, 10, 0);

      // The four points form the section's point list, with the Z axis passed as the section's
      // vector.
      Point3dCollection pts = new Point3dCollection();
      pts.Add(part1);
      pts.Add(part2);
      pts.Add(part3);
      pts.Add(part4);

      // The delete flag is forced off during SaveAs so the file survives for the read-back check.
      // This saved value is restored right after the save.
      bool bTmp = TestAux.isDeleteSaveFiles;
      using (Database acDb = CreateDatabase(true, true))
      {
        using (Transaction acTrans = acDb.TransactionManager.StartTransaction())
        {
          using (DBDictionary visStyleDic = (DBDictionary)acTrans.GetObject(acDb.VisualStyleDictionaryId, OpenMode.ForRead))
          {
            using (BlockTableRecord acBlkTblRec = (BlockTableRecord)acTrans.GetObject(acDb.CurrentSpaceId, OpenMode.ForWrite, false))
            {
              try
              {
                using (Section secTst = new Section(pts, Vector3d.ZAxis))
                {
                  // The dictionary was opened for read, so before the section is appended it must
                  // not be write-enabled. A later assertion expects that to have changed by the
                  // end of the try block.
                  Assert(!visStyleDic.IsWriteEnabled);

                  acBlkTblRec.AppendEntity(secTst);
                  acTrans.AddNewlyCreatedDBObject(secTst, true);

                  secTst.IndicatorTransparency = 80;

                  // If the new section already has a visual style, its name is printed. Otherwise
                  // a style is added to the dictionary under "Start_Style" and assigned to the
                  // section.
                  ObjectId manId = secTst.VisualStyleId;
                  if (!manId.IsNull)
                  {
                    using (DBObject dbObj = acTrans.GetObject(manId, OpenMode.ForWrite, false))
                    {
                      DBVisualStyle visStMan1 = dbObj as DBVisualStyle;
                      WriteLine("DBVisualStyle Name - {0}", visStMan1.Name);
                    }
                  }
                  else
                  {
                    manId = secTst.VisualStyleId;
                    DBVisualStyle visStMan = new DBVisualStyle();
                    try
                    {
                      // SetAt stores the style under the key and returns its id, which then
                      // becomes the section's visual style.
                      manId = visStyleDic.SetAt("Start_Style", visStMan);
                      acTrans.AddNewlyCreatedDBObject(visStMan, true);
                      secTst.VisualStyleId = manId;
                    }
                    finally
                    {
                      if (visStMan != null)
                        visStMan.Dispose();
                    }
                  }
                }
              }
              catch (Exception ex)
              {
                // Only an exception whose message is exactly "eInvalidInput" is tolerated. Any
                // other message fails this assertion.
                Assert(ex.Message == "eInvalidInput");
              }
              Assert(visStyleDic.IsWriteEnabled);

              using (Section secTst1 = new Section(pts, Vector3d.ZAxis))
              {
                acBlkTblRec.AppendEntity(secTst1);
                acTrans.AddNewlyCreatedDBObject(secTst1, true);

                // Sets the transparency on a second section and checks that 50 reads back
                // unchanged.
                secTst1.IndicatorTransparency = 50;
                Assert(50 == (secTst1.IndicatorTransparency));
              }
            }
            // Committing before SaveAs puts the sections into the saved drawing.
            acTrans.Commit();
          }
          WriteLine("Save SectionVisualStyle_");
          TestAux.isDeleteSaveFiles = false;
          // The read-back below opens the output directory path built from this prefix plus
          // "TEIGHA.dwg". It relies on SaveAs writing under that name.
          SaveAs(acDb, "SectionVisualStyle_");
          TestAux.isDeleteSaveFiles = bTmp;
        }
      }
    
      //////////////////
      // Check file
      //
      {
        String strNam = TestAux.OutputDirectory + "SectionVisualStyle_TEIGHA.dwg";
        // Created with false for its first argument, then filled by ReadDwgFile instead of holding
        // a new drawing.
        using (Database acDb = CreateDatabase(false, true))
        {
          WriteLine("ReadDwgFile  {0}", strNam);
          acDb.ReadDwgFile(strNam, FileOpenMode.OpenTryForReadShare, false, "");
          using (Transaction acTrans = acDb.TransactionManager.StartTransaction())
          {
            using (BlockTableRecord acBlkTblRec = (BlockTableRecord)acTrans.GetObject(acDb.CurrentSpaceId, OpenMode.ForWrite, false))
            {
              using (DBDictionary visStyleDic = (DBDictionary)acTrans.GetObject(acDb.VisualStyleDictionaryId, OpenMode.ForRead))
              {
                // Every entity in the current space is cast to Section. Any other entity type
                // there throws InvalidCastException.
                foreach (ObjectId entId in acBlkTblRec)
                {
                  using (Section oldSec = (Section)acTrans.GetObject(entId, OpenMode.ForWrite, false))
                  {
                    ObjectId manIdNew = oldSec.VisualStyleId;
                    oldSec.IndicatorTransparency = 50;
                    // Looks up a style entry keyed by "AcSection" plus the section's handle. GetAt
                    // needs that key to exist in the reloaded dictionary.
                    String strManNam = "AcSection" + oldSec.Handle;
                    ObjectId manId = visStyleDic.GetAt(strManNam);
                    using (DBVisualStyle visStMan = (DBVisualStyle)acTrans.GetObject(manId, OpenMode.ForWrite, false))
                    {
                      Variant var = visStMan.GetTrait(VisualStyleProperty.FaceOpacity);
                      double dVal = var.Double;
                      // With IndicatorTransparency at 50, this entry's face opacity is expected to
                      // be 0.5, i.e. 50 divided by 100.
                      Assert(0.5 == dVal);
                    }
                    // The style referenced by VisualStyleId is checked only when set. Its face
                    // opacity must differ from 0.5, so it is kept apart from the handle-keyed
                    // entry.
                    if (!manIdNew.IsNull)
                    {
                      using (DBVisualStyle visStManNew = (DBVisualStyle)acTrans.GetObject(manIdNew, OpenMode.ForWrite, false))
                      {
                        Variant var = visStManNew.GetTrait(VisualStyleProperty.FaceOpacity);
                        double dVal = var.Double;
                        Assert(!(0.5 == dVal));
                      }
                    }
                  }
                }
              }
            }
            acTrans.Commit();
          }
        }

        // The file is removed only when the restored flag asks for it; otherwise it stays in the
        // output directory.
        if (TestAux.isDeleteSaveFiles)
          File.Delete(strNam);
      }
    }

    /// <summary>
    /// Only reads and prints every per-geometry property for one section type and geometry kind.
    /// The settings object is not changed.
    /// </summary>
    private void PrintSectionSettingsGeometry(SectionSettings secSett, SectionType sType, SectionGeometry nGeometry)
    {
      WriteLine("------ SectionGeometry - {0} -------", nGeometry);
      Color sColor = secSett.Color(sType, nGeometry);
      WriteLine("Color - {0}", sColor);

      bool bDivLines = secSett.DivisionLines(sType, nGeometry);
      WriteLine("DivisionLines - {0}", bDivLines);

      int nEdgeTransp = secSett.EdgeTransparency(sType, nGeometry);
      WriteLine("EdgeTransparency - {0}", nEdgeTransp);

      int nFaceTransp = secSett.FaceTransparency(sType, nGeometry);
      WriteLine("FaceTransparency - {0}", nFaceTransp);

      string strHatchPatternName = secSett.GetHatchPatternName(sType, nGeometry);
      WriteLine("GetHatchPatternName - {0}", strHatchPatternName);

      HatchPatternType hatchPatternType = secSett.GetHatchPatternType(sType, nGeometry);
      WriteLine("HatchPatternType - {0}", hatchPatternType);

      double dHatchAngle = secSett.HatchAngle(sType, nGeometry);
      WriteLine("HatchAngle - {0}", dHatchAngle);

      double dHatchScale = secSett.HatchScale(sType, nGeometry);
      WriteLine("HatchScale - {0}", dHatchScale);

      bool bHatchVisibility = secSett.HatchVisibility(sType, nGeometry);
      WriteLine("HatchVisibility - {0}", bHatchVisibility);

      double dHatchSpacing = secSett.HatchSpacing(sType, nGeometry);
      WriteLine("HatchSpacing - {0}", dHatchSpacing);

      bool bHiddenLine = secSett.HiddenLine(sType, nGeometry);
      WriteLine("HiddenLine - {0}", bHiddenLine);

      string idLayer = secSett.Layer(sType, nGeometry);
      WriteLine("Layer - {0}", idLayer);

      string idLinetype = secSett.Linetype(sType, nGeometry);
      WriteLine("Linetype - {0}", idLinetype);

      double dLinetypeScale = secSett.LinetypeScale(sType, nGeometry);
      WriteLine("LinetypeScale - {0}", dLinetypeScale);

      LineWeight nLineWeight = secSett.LineWeight(sType, nGeometry);
      WriteLine("LineWeight - {0}", nLineWeight);

      string strPlotStyleName = secSett.PlotStyleName(sType, nGeometry);
      WriteLine("PlotStyleName - {0}", strPlotStyleName);

      bool bVisib = secSett.Visibility(sType, nGeometry);
      WriteLine("Visibility - {0}", bVisib);
    }

    /// <summary>
    /// Prints the generation options for the type, then repeats the geometry dump for five geometry
    /// kinds.
    /// </summary>
    private void PrintSectionSettingsType(SectionSettings secSett, SectionType sType)
    {
      WriteLine("--------------PrintSectionSettingsType - {0}---------------", sType);
      WriteLine("SectionGeneration - {0}", secSett.GenerationOptions(sType));
      PrintSectionSettingsGeometry(secSett, sType, SectionGeometry.BackgroundGeometry);
      PrintSectionSettingsGeometry(secSett, sType, SectionGeometry.CurveTangencyLines);
      PrintSectionSettingsGeometry(secSett, sType, SectionGeometry.ForegroundGeometry);
      PrintSectionSettingsGeometry(secSett, sType, SectionGeometry.IntersectionBoundary);
      PrintSectionSettingsGeometry(secSett, sType, SectionGeometry.IntersectionFill);
    }

    private void PrintSectionSettings(SectionSettings secSett)
    {
      WriteLine("----------------PrintSectionSettings---------------");
      // The current type drives the destination file, destination block and source object query.
      // The per-type dumps below cover all three types whatever the current one is.
      SectionType sType = secSett.CurrentSectionType;
      WriteLine("SectionType - {0}", sType);

      string strDestFileName = secSett.DestinationFile(sType);
      WriteLine("DestinationFile - {0}", strDestFileName);

      ObjectId idBlk = secSett.DestinationBlock(sType);
      WriteLine("DestinationFile ObjectId - {0}", idBlk);

      PrintSectionSettingsType(secSett, SectionType.Section2d);
      PrintSectionSettingsType(secSett, SectionType.Section3d);
      PrintSectionSettingsType(secSett, SectionType.LiveSection);

      // GetSourceObjects fills this collection for the current type; its contents are not printed.
      ObjectIdCollection objIds = new ObjectIdCollection();
      secSett.GetSourceObjects(sType, objIds);
    }

    /// <summary>
    /// Asserts default values for one type and geometry pair: hatch angle 0, hatch scale, hatch
    /// spacing and linetype scale 1, and plot style "ByColor". The lineweight must equal -1 as an
    /// integer, checked only when bByLayer is true.
    /// </summary>
    private void checkDefaultParams(SectionSettings secSett, SectionType secTp, SectionGeometry sg, bool bByLayer)
    {
      Assert(0.0 == secSett.HatchAngle(secTp, sg));
      Assert(1.0 == secSett.HatchScale(secTp, sg));
      Assert(1.0 == secSett.HatchSpacing(secTp, sg));
      Assert(1.0 == secSett.LinetypeScale(secTp, sg));
      Assert("ByColor" == secSett.PlotStyleName(secTp, sg));
      if(bByLayer)
        Assert(-1 == (int)secSett.LineWeight(secTp, sg));
    }
  }
}
