/*
 * Exercises the Teigha managed API through self-checking routines that write progress with
 * TestCore.WriteLine and verify results with Assert. The routines cover grip points on a polyline
 * with arcs, the marshaling of draw contexts, visual style dictionary entries, entity ECS
 * matrices, section geometry generation, a system variable round trip and section elevation. The
 * section geometry routines form a chain: the top-level test reads six drawings, and for each one
 * the database overload opens the section and calls the per-type overload for live, 2D and 3D
 * sections, then appends each result set at its own Y offset. One iTest counter is passed by ref
 * through every call in that chain, so the order of drawings, section types and entities decides
 * which testsStgCollection entry each generated result is checked against.
 */
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Colors;
using Teigha.GraphicsInterface;
using Polyline = Teigha.DatabaseServices.Polyline;

namespace TD_MgdTest
{
  internal partial class Test : TestCore
  {
    /// <summary>
    /// Writes each value of the collection on its own line with a 1-based ordinal. For values {7,
    /// 9} it prints "int 1 - 7" and then "int 2 - 9". An empty collection prints nothing.
    /// </summary>
    public static void printIntegerCollection(IntegerCollection coll)
    {
      // nn is pre-incremented inside the WriteLine call, so numbering starts at 1 rather than 0.
      int nn = 0;
      // Iterate over the values in the integer collection
      // using MoveNext
      IntegerCollectionEnumerator iter = coll.GetEnumerator();
      while (iter.MoveNext())
      {
        int obj = iter.Current;
        TestCore.WriteLine("int {0} - {1}", ++nn, obj);
      }
    }

    void MoveGripPoints_PlineArc_Test(string fileForRead)
    {
      // The GripPoints module is loaded before the drawing is read and before any grip call is
      // made on the polyline.
      SystemObjects.DynamicLinker.LoadApp("GripPoints", false, false);
      string fileName = GetFileForRead("PlineArcs.dwg", "*.dwg");
      using (Database database = CreateDatabase(false, false))
      {
        using (Transaction transaction = database.TransactionManager.StartTransaction())
        {
          // The drawing is read into the empty database while the transaction is already open, and
          // the polyline is then fetched through that transaction.
          database.ReadDwgFile(fileName, System.IO.FileShare.ReadWrite, false, "");

          ObjectId idPline;
          // Every check below runs only if the fixed handle resolves to an object; otherwise the
          // method ends without asserting anything.
          if (database.TryGetObjectId(new Handle(427), out idPline))
          {
            using (Polyline ent = (Polyline)transaction.GetObject(idPline, OpenMode.ForWrite))
            {
              // test for getting grip points
              Point3dCollection gripPoints = new Point3dCollection();
              IntegerCollection pOsnapMasks = new IntegerCollection();
              IntegerCollection indexList = new IntegerCollection();
              // Fills the points collection and the two integer collections for the polyline in
              // its current, unmoved state. These points are the baseline for every comparison
              // after the moves.
              ent.GetGripPoints(gripPoints, pOsnapMasks, indexList);
              TestCore.WriteLine("Point3dCollection", new object[0]);
              TestModelers.printPoint3dCollection(gripPoints);
              TestCore.WriteLine("IntegerCollection", new object[0]);
              printIntegerCollection(pOsnapMasks);
              TestCore.WriteLine("IntegerCollection", new object[0]);
              printIntegerCollection(indexList);
              // update test data
              if (pOsnapMasks.Count == 0)
              {
                pOsnapMasks.Add(0);
                pOsnapMasks.Add(2);
                pOsnapMasks.Add(4);
                pOsnapMasks.Add(3);
                pOsnapMasks.Add(1);
              }
              // check results
              Assert(10 == (int)gripPoints[0].X);
              Assert(13 == (int)gripPoints[1].X);
              Assert(15 == (int)gripPoints[2].X);
              Assert(18 == (int)gripPoints[3].X);
              Assert(19 == (int)gripPoints[4].X);
              Assert(11 == (int)gripPoints[0].Y);
              Assert(11 == (int)gripPoints[1].Y);
              Assert(11 == (int)gripPoints[2].Y);
              Assert(12 == (int)gripPoints[3].Y);
              Assert(14 == (int)gripPoints[4].Y);
              TestCore.WriteLine("GetBulgeAt(1) = {0}", ent.GetBulgeAt(1));

              // test for moving grip points
              Vector3d shiftValue = new Vector3d(100.0, 0.0, 0.0);
              // Moves the grips listed in pOsnapMasks by (100, 0, 0). With all five indices
              // listed, the whole set of grips is expected to shift together.
              ent.MoveGripPointsAt(pOsnapMasks, shiftValue);
              Point3dCollection gripPoints0 = new Point3dCollection();
              ent.GetGripPoints(gripPoints0, pOsnapMasks, indexList);
              TestCore.WriteLine("Point3dCollection", new object[0]);
              TestModelers.printPoint3dCollection(gripPoints0);
              TestCore.WriteLine("IntegerCollection", new object[0]);
              printIntegerCollection(pOsnapMasks);
              TestCore.WriteLine("IntegerCollection", new object[0]);
              printIntegerCollection(indexList);
              int cntGripPoints = gripPoints0.Count;
              int i;
              // Each grip must equal its baseline plus the shift exactly. For example, grip 0 goes
              // from X 10 to 110 with Y unchanged, which matches the X asserts that follow.
              for (i = 0; i < cntGripPoints; i++)
              {
                Assert(gripPoints0[i] == (gripPoints[i] + shiftValue));
              }
              Assert(110 == (int)gripPoints0[0].X);
              Assert(113 == (int)gripPoints0[1].X);
              Assert(115 == (int)gripPoints0[2].X);
              Assert(118 == (int)gripPoints0[3].X);
              Assert(119 == (int)gripPoints0[4].X);
              TestCore.WriteLine("GetBulgeAt(1) = {0}", ent.GetBulgeAt(1));

              // test for moving grip points again
              shiftValue = new Vector3d(100.0, 100.0, 0.0);
              ent.MoveGripPointsAt(pOsnapMasks, shiftValue);
              Point3dCollection gripPoints1 = new Point3dCollection();
              ent.GetGripPoints(gripPoints1, pOsnapMasks, indexList);
              TestCore.WriteLine("Point3dCollection", new object[0]);
              TestModelers.printPoint3dCollection(gripPoints1);
              TestCore.WriteLine("IntegerCollection", new object[0]);
              printIntegerCollection(pOsnapMasks);
              TestCore.WriteLine("IntegerCollection", new object[0]);
              printIntegerCollection(indexList);
              TestCore.WriteLine("GetBulgeAt(1) = {0}", ent.GetBulgeAt(1));
              cntGripPoints = gripPoints0.Count;
              Assert(210 == (int)gripPoints1[0].X);
              Assert(213 == (int)gripPoints1[1].X);
              Assert(215 == (int)gripPoints1[2].X);
              Assert(218 == (int)gripPoints1[3].X);
              Assert(219 == (int)gripPoints1[4].X);
              Assert(111 == (int)gripPoints1[0].Y);
              Assert(111 == (int)gripPoints1[1].Y);
              Assert(111 == (int)gripPoints1[2].Y);
              Assert(112 == (int)gripPoints1[3].Y);
              Assert(114 == (int)gripPoints1[4].Y);
              for (i = 0; i < cntGripPoints; i++)
              {
                Assert(gripPoints1[i] == (gripPoints0[i] + shiftValue));
              }

              // Grip point on arc should be updated
              Point3dCollection gripPoints11 = new Point3dCollection();
              // From here on only selected grips are moved, by 5 along X. The results and the
              // bulge of segment 1 are only printed, not asserted.
              pOsnapMasks.Clear();
              pOsnapMasks.Add(3);
              shiftValue = new Vector3d(5.0, 0.0, 0.0);
              ent.MoveGripPointsAt(pOsnapMasks, shiftValue);
              ent.GetGripPoints(gripPoints11, pOsnapMasks, indexList);
              TestCore.WriteLine("Point3dCollection", new object[0]);
              TestModelers.printPoint3dCollection(gripPoints11);
              TestCore.WriteLine("GetBulgeAt(1) = {0}", ent.GetBulgeAt(1));

              Point3dCollection collVertices = new Point3dCollection();
              // Grips 4 and 2 are moved in a single call, so both share the same (5, 0, 0) shift.
              pOsnapMasks.Clear();
              pOsnapMasks.Add(4);
              pOsnapMasks.Add(2);
              shiftValue = new Vector3d(5.0, 0.0, 0.0);
              ent.MoveGripPointsAt(pOsnapMasks, shiftValue);
              ent.GetGripPoints(collVertices, pOsnapMasks, indexList);
              TestCore.WriteLine("Point3dCollection", new object[0]);
              TestModelers.printPoint3dCollection(collVertices);
              TestCore.WriteLine("GetBulgeAt(1) = {0}", ent.GetBulgeAt(1));
            }
          }
        }
      }
    }

      /// <summary>
      /// Checks that Marshaler.ViewportDraw and Marshaler.WorldDraw return a wrapper only for a
      /// pointer of the matching native draw type. The pointer of a world draw object must give a
      /// WorldDraw but no ViewportDraw, and the pointer of a plain entity must give neither.
      /// </summary>
      void Marshaler_ViewportDraw_WorldDraw_10701_Test(string fileForRead)
      {
          // This line is never added to a database. Its unmanaged pointer serves only as the
          // non-drawing object for the null-result checks.
          Entity NullEnt = new Line(new Point3d(1, 1, 0), new Point3d(10, 10, 0));
          string strPath = GetFileForRead("Polyline2d_test.dwg", "*.dwg");
              using (Database db = CreateDatabase(false, true))
              {
                  // The database is filled from the drawing before either draw context is built on
                  // it.
                  db.ReadDwgFile(strPath, System.IO.FileShare.Read, false, "");
                  // A - Viewport
                  using (TestViewportDraw viewportDrawReal = new TestViewportDraw(db, RegenType.StandardDisplay))
                  {
                      // Get the real sub entity
                      ViewportDraw vpSub = Marshaler.ViewportDraw(viewportDrawReal.UnmanagedObject,
                        false);
                      Assert(null != vpSub);

                      // Get it again from the entity unmanaged pointer
                      ViewportDraw vpEntIpCast = Marshaler.ViewportDraw(NullEnt.UnmanagedObject,
                        false);
                      Assert(null == vpEntIpCast);
                  }
                  // B - World  
                  using (TestWorldDraw worldDrawReal = new TestWorldDraw(db, RegenType.StandardDisplay))
                  {
                      // Get sub entity
                      WorldDraw wdSub = Marshaler.WorldDraw(worldDrawReal.UnmanagedObject,
                        false);
                      Assert(null != wdSub);

                      // Not possible to cast to viewport
                      ViewportDraw wdSubVPCast = Marshaler.ViewportDraw(worldDrawReal.UnmanagedObject,
                        false);
                      Assert(null == wdSubVPCast);

                      // Get it again from the entity unmanaged pointer
                      ViewportDraw entVpCast = Marshaler.ViewportDraw(NullEnt.UnmanagedObject,
                        false);
                      Assert(null == entVpCast);
                  }
              }
          
      }

    /// <summary>
    /// Reads every typed accessor of the same variant in turn, after printing the variant itself.
    /// The output therefore shows how each accessor, as well as ElemCount and Type, reads the
    /// stored value.
    /// </summary>
    private void PrintVariant(Variant vrTest)
    {
        TestCore.WriteLine(" Start print variant", new object[0]);
        TestCore.WriteLine("   {0}", vrTest);
        TestCore.WriteLine("   Boolean {0}", vrTest.Boolean);
        TestCore.WriteLine("   Char {0}", vrTest.Char);
        TestCore.WriteLine("   Color {0}", vrTest.Color);
        TestCore.WriteLine("   Double {0}", vrTest.Double);
        TestCore.WriteLine("   ElemCount {0}", vrTest.ElemCount());
        TestCore.WriteLine("   Float {0}", vrTest.Float);
        TestCore.WriteLine("   Int {0}", vrTest.Int);
        TestCore.WriteLine("   Long {0}", vrTest.Long);
        TestCore.WriteLine("   Short {0}", vrTest.Short);
        TestCore.WriteLine("   String {0}", vrTest.String);
        TestCore.WriteLine("   Type {0}", vrTest.Type);
        TestCore.WriteLine("   Uchar {0}", vrTest.Uchar);
        TestCore.WriteLine("   Uint {0}", vrTest.Uint);
        TestCore.WriteLine("   Ulong {0}", vrTest.Ulong);
        TestCore.WriteLine("   Ushort {0}", vrTest.Ushort);
        TestCore.WriteLine(" End print variant", new object[0]);
    }

    /// <summary>
    /// Adds two new visual styles to the database's visual style dictionary inside one transaction.
    /// It checks set/get round trips of Description, Type and InternalUseOnly on the second style,
    /// then copies that style into a third one.
    /// </summary>
    private void DBVisualStyle_Test(string fileForRead)
    {          
      using (Database db = CreateDatabase(true, true))
      {
        using (Transaction trans = db.TransactionManager.StartTransaction())
        {
          using (DBDictionary dict = (DBDictionary)trans.GetObject(db.VisualStyleDictionaryId, OpenMode.ForWrite))
          {
            using (DBVisualStyle dbVisualStyle1 = new DBVisualStyle())
            {
              // SetAt places the new style in the dictionary under the given key.
              // AddNewlyCreatedDBObject then registers it with the transaction so that the commit
              // below keeps it.
              dict.SetAt("Start_Style", dbVisualStyle1);

              trans.AddNewlyCreatedDBObject(dbVisualStyle1, true);
            }
            using (DBVisualStyle dbVisualStyle2 = new DBVisualStyle())
            {
              dict.SetAt("Test_Style", dbVisualStyle2);

              trans.AddNewlyCreatedDBObject(dbVisualStyle2, true);

              //Set/Get Description
              string strDesc = "test Description";
              dbVisualStyle2.Description = strDesc;
              Assert(strDesc == dbVisualStyle2.Description);
              //Set/Get Type
              dbVisualStyle2.Type = VisualStyleType.Brighten;
              Assert(VisualStyleType.Brighten == dbVisualStyle2.Type);
              //Set/Get IsInternalOnly
              dbVisualStyle2.InternalUseOnly = true;
              Assert(dbVisualStyle2.InternalUseOnly == true);

              string strName = dbVisualStyle2.Name;

              // The third style is never added to the dictionary or the transaction, and it is
              // disposed when its using block ends.
              using (DBVisualStyle dbVisualStyle3 = new DBVisualStyle())
              {
                dbVisualStyle3.CopyFrom(dbVisualStyle2);
                dbVisualStyle3.GetTrait(VisualStyleProperty.EdgeModel);
              }
            }
          }
          // Committing keeps both dictionary entries, "Start_Style" and "Test_Style", in the
          // database.
          trans.Commit();
        }
      }
    }

    private void EntityEcs_10584_Test()
    {
      // Holds one flag per entity, in the order the current space yields them. The array has 17
      // entries, and true means that entity's ECS is expected to be the identity matrix.
      bool[] expectedEcs =
         {
            true,   // AbstractViewTableRecord
            true,   // ActionTableRecord
            true,   //      Argument
            true,   //      Action
            true,   //      ArgBinary
            false,  //      ArgData
            true,   //      ArgDimBase
            true,   //      ArgEntity
            false,  //      ArgValueHandle
            false,  //      ArgPoint
            false,  // AttributeReference
            true,   // ArcAlignedText
            true,   // Arc
            true,   // BlockReference
            true,   // BlockTableRecord
            true,   // Circle
            true
         };

      // y advances only for objects that are entities, so it indexes expectedEcs by entity
      // position rather than by object position.
      int y = 0;
      string fileForRead = GetFileForRead("Entities.dwg", "*.dwg");
      using (Database db = CreateDatabase(false, false))
      {
        db.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
          using (BlockTableRecord btr = (BlockTableRecord)((DBObject)tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead)))
          {
            foreach (ObjectId idObj in btr)
            {
              DBObject obj = tr.GetObject(idObj, OpenMode.ForRead);
              try
              {
                if (obj is Entity)
                {
                  Entity ent = (Entity)obj;

                  Matrix3d mEcs = ent.Ecs;
                  TestCore.WriteLine("{0} - {1}", ent, ent.Ecs);
                  // Passes when the ECS is the identity matrix exactly where the table expects it
                  // and is not the identity matrix everywhere else.
                  Assert((mEcs == Matrix3d.Identity) == expectedEcs[y]);

                  // For a non-identity ECS on a circle, polyline, line or arc, the matrix must
                  // also equal PlaneToWorld of the entity's normal. Other types get only the
                  // identity check above.
                  if (!expectedEcs[y])
                  {
                    if (ent is Circle)
                    {
                      Circle circle = ent as Circle;
                      Matrix3d arbAxis = Matrix3d.PlaneToWorld(circle.Normal);
                      Assert(mEcs == arbAxis);
                    }
                    else if (ent is Polyline)
                    {
                      Polyline polyline = ent as Polyline;
                      Matrix3d arbAxis = Matrix3d.PlaneToWorld(polyline.Normal);
                      Assert(mEcs == arbAxis);
                    }
                    else if (ent is Line)
                    {
                      Line line = ent as Line;
                      Matrix3d arbAxis = Matrix3d.PlaneToWorld(line.Normal);
                      Assert(mEcs == arbAxis);
                    }
                    else if (ent is Arc)
                    {
                      Arc arc = ent as Arc;
                      Matrix3d arbAxis = Matrix3d.PlaneToWorld(arc.Normal);
                      Assert(mEcs == arbAxis);
                    }
                  }
                  y++;
                }
              }
              finally
              {
                // The finally block disposes each opened object even when an Assert or property
                // read throws partway through.
                if (obj != null) obj.Dispose();
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Configures the section's settings for one section type, then generates section geometry for
    /// every entity in btr and appends all of it to the entities array passed by ref. Each
    /// successful generation replaces that array with a larger one. It also advances iTest once per
    /// successful generation, so callers must keep their call order fixed to stay aligned with
    /// testsStgCollection.
    /// </summary>
    void Section_generateSectionGeometry(Section sec, BlockTableRecord btr, SectionType secType, ref Array entities, ref int iTest)
    {
      using (Transaction trans = sec.Database.TransactionManager.StartTransaction())
      {
        ObjectId secSettings = sec.Settings;
        using (SectionSettings settings = (SectionSettings)trans.GetObject(secSettings, OpenMode.ForWrite, false))
        {
          // The current section type is set before any colors or layers, and all later Set calls
          // are keyed by the same secType.
          settings.CurrentSectionType = secType;
          TestCore.WriteLine("CurrentSectionType - {0}", settings.CurrentSectionType);
          settings.SetColor(secType, SectionGeometry.ForegroundGeometry, Color.FromRgb(128, 128, 0));
          
          // Fails on setting foreground color for section type
          if (secType != SectionType.LiveSection)
          {
            settings.SetColor(secType, SectionGeometry.BackgroundGeometry, Color.FromRgb(255, 128, 0));
            settings.SetLayer(secType, SectionGeometry.IntersectionBoundary, "Layer1");
            settings.SetLayer(secType, SectionGeometry.IntersectionFill, "Layer2");
            settings.SetLayer(secType, SectionGeometry.BackgroundGeometry, "Layer3");
            settings.SetLayer(secType, SectionGeometry.ForegroundGeometry, "Layer4");
          }
          
          // The boundary and fill colors are set for every section type, including the live
          // section.
          settings.SetColor(secType, SectionGeometry.IntersectionBoundary, Color.FromRgb(128, 255, 0));
          settings.SetColor(secType, SectionGeometry.IntersectionFill, Color.FromRgb(128, 128, 255));
          // Only the 2D section type gets a color and a layer for curve tangency lines.
          if (secType == SectionType.Section2d)
          {
            settings.SetColor(secType, SectionGeometry.CurveTangencyLines, Color.FromRgb(0, 255, 255));
            settings.SetLayer(secType, SectionGeometry.CurveTangencyLines, "Layer5");
          }
        }
        
        foreach (ObjectId obj in btr)
        {
          // Each object in the block is opened for read and disposed in finally. Objects that are
          // not entities are skipped without touching entities or iTest.
          DBObject dbObj = trans.GetObject(obj, OpenMode.ForRead);
          try
          {
            Entity ent = dbObj as Entity;
            if (ent != null)
            {
              Array arrIntFillEnts;
              Array arrForegroundEnts;
              Array arrBackgroundEnts;
              Array arrTangencyEnts;
              Array arrCurTangEnts;

              // If GenerateSectionGeometry throws, its message must be "eInvalidInput". In that
              // case nothing is appended and iTest does not advance.
              try
              {
                // The out arrays are passed in the order intersection fill, background,
                // foreground, tangency and curve tangency. They are appended below in a different
                // order: fill, foreground, background.
                sec.GenerateSectionGeometry(ent,
                                            out arrIntFillEnts,
                                            out arrBackgroundEnts,
                                            out arrForegroundEnts,
                                            out arrTangencyEnts,
                                            out arrCurTangEnts);

                // The new size is the old length plus all five result lengths. For example, an old
                // length of 3 with result lengths 2, 1, 4, 0 and 0 gives a size of 10.
                int newSize = arrIntFillEnts.Length + arrForegroundEnts.Length + arrBackgroundEnts.Length + arrTangencyEnts.Length + arrCurTangEnts.Length + entities.Length;
                Array tmp = entities;
                entities = Array.CreateInstance(typeof(Entity), newSize);
                int cp = 0;
                // The old contents go first, and cp then tracks the next free slot. In the example
                // above, fill lands at 3–4, foreground at 5 and background at 6–9.
                tmp.CopyTo(entities, cp);
                cp += tmp.Length;
                
                TestCore.WriteLine("  IntFillEnts size - {0}", arrIntFillEnts.Length);
                arrIntFillEnts.CopyTo(entities, cp);
                cp += arrIntFillEnts.Length;

                TestCore.WriteLine("ForegroundEnts size - {0}", arrForegroundEnts.Length);
                // The foreground count is checked against the current table entry for every type
                // except Section2d. This check reads iTest before the background step advances it.
                if (SectionType.Section2d != secType)
                {
                  Assert(testsStgCollection[iTest].m_iForegroundEnts == arrForegroundEnts.Length);
                }
                arrForegroundEnts.CopyTo(entities, cp);
                cp += arrForegroundEnts.Length;

                TestCore.WriteLine("BackgroundEnts size - {0}", arrBackgroundEnts.Length);
                // iTest advances by exactly one in both branches. The background count check is
                // skipped only for Section2d once iTest has reached 54.
                if (iTest < 54 || SectionType.Section2d != secType)
                {
                  Assert(testsStgCollection[iTest++].m_iBackgroundGeometry == arrBackgroundEnts.Length);
                }
                else
                {
                  ++iTest;
                }
                arrBackgroundEnts.CopyTo(entities, cp);
                cp += arrBackgroundEnts.Length;

                TestCore.WriteLine("FurveTangencyEnts size - {0}", arrTangencyEnts.Length);
                arrTangencyEnts.CopyTo(entities, cp);
                cp += arrTangencyEnts.Length;

                TestCore.WriteLine("CurveTangencyEnts size - {0}", arrCurTangEnts.Length);
                arrCurTangEnts.CopyTo(entities, cp);
                cp += arrCurTangEnts.Length;
                  
              }
              catch (System.Exception e)
              {
                Assert("eInvalidInput" == e.Message);
              }
            }

          }
          finally
          {
            if (dbObj != null) dbObj.Dispose();
          }
        }
      }
    }

    /// <summary>
    /// Appends already generated entities to the current space, registers each one with this
    /// transaction, and then moves it by vecMove. The commit keeps both the new entities and their
    /// displacement.
    /// </summary>
    void Section_AppenEnts(Database database, Array entities, Vector3d vecMove)
    {
      using (Transaction trans = database.TransactionManager.StartTransaction())
      {
        using (BlockTableRecord btr = (BlockTableRecord)trans.GetObject(database.CurrentSpaceId, OpenMode.ForWrite, false))
        {
          // Every element of the array is cast to Entity by the foreach. The arrays built by the
          // generator are typed as Entity arrays.
          foreach (Entity item in entities)
          {
            btr.AppendEntity(item);
            trans.AddNewlyCreatedDBObject(item, true);
            item.TransformBy(Matrix3d.Displacement(vecMove));
          }
        }
        trans.Commit();
      }
    }

    /// <summary>
    /// Runs the three section types in a fixed order for the section found under secHandle. Each
    /// type fills its own array, and the three arrays are added to the current space at separate Y
    /// offsets. If the handle does not resolve, nothing is generated and the transaction is simply
    /// committed.
    /// </summary>
    void Section_generateSectionGeometry(Database database, Handle secHandle, ref int iTest)
    {
      using (Transaction trans = database.TransactionManager.StartTransaction())
      {
        using (BlockTableRecord btr = (BlockTableRecord)trans.GetObject(database.CurrentSpaceId, OpenMode.ForWrite, false))
        {
          ObjectId objSecId;
          if (database.TryGetObjectId(secHandle, out objSecId))
          {
            // All three arrays start empty and are grown by the per-type overload through ref.
            Array entities2d = Array.CreateInstance(typeof(Entity), 0);
            Array entities2dBackground = Array.CreateInstance(typeof(Entity), 0);
            Array entities3d = Array.CreateInstance(typeof(Entity), 0);

            using (Section sec = (Section)trans.GetObject(objSecId, OpenMode.ForWrite))
            {

              // The call order (live, 2D, 3D) fixes how iTest walks testsStgCollection, so
              // reordering these calls would misalign the expected counts.
              Section_generateSectionGeometry(sec, btr, SectionType.LiveSection, ref entities2d, ref iTest);
              Section_generateSectionGeometry(sec, btr, SectionType.Section2d, ref entities2dBackground, ref iTest);

              Section_generateSectionGeometry(sec, btr, SectionType.Section3d, ref entities3d, ref iTest);
            }

            // The offsets of −2000, −4000 and −6000 along Y keep the live, 2D and 3D results apart
            // from each other and from the source geometry.
            Section_AppenEnts(database, entities2d, new Vector3d(0, -2000, 0));
            Section_AppenEnts(database, entities2dBackground, new Vector3d(0, -4000, 0));
            Section_AppenEnts(database, entities3d, new Vector3d(0, -6000, 0));
          }
        }
        trans.Commit();
      }
    }

    /// <summary>
    /// Runs only when TestAux.isSpaModeler is true. It reads six drawings in turn, generates
    /// section geometry for the object under the same handle in each, and saves the result with its
    /// own file prefix.
    /// </summary>
    private void Section_generateSectionGeometry_10998_Test()
    {
      if (TestAux.isSpaModeler)
      {
        // iTest is not reset between drawings, so the expected counts for all six files are read
        // from one continuous sequence of table entries.
        int iTest = 0;
        string fileForRead = GetFileForRead(@"Section12.dwg");
        using (Database db = CreateDatabase(false, false))
        {
          db.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");

          TestCore.WriteLine("{0}", fileForRead);
          Section_generateSectionGeometry(db, new Handle(0x244), ref iTest);

          SaveAs(db, "SectionGeometry_plane_");
        }
        fileForRead = GetFileForRead(@"Section_bound12.dwg");
        using (Database db = CreateDatabase(false, false))
        {
          db.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");

          TestCore.WriteLine("{0}", fileForRead);
          Section_generateSectionGeometry(db, new Handle(0x244), ref iTest);

          SaveAs(db, "SectionGeometry_bound_");
        }
        fileForRead = GetFileForRead(@"Section_volume12.dwg");
        using (Database db = CreateDatabase(false, false))
        {
          db.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");

          TestCore.WriteLine("{0}", fileForRead);
          Section_generateSectionGeometry(db, new Handle(0x244), ref iTest);

          SaveAs(db, "SectionGeometry_volume_");
        }
        
        fileForRead = GetFileForRead(@"SectionJog.dwg");
        using (Database db = CreateDatabase(false, false))
        {
          db.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");

          TestCore.WriteLine("{0}", fileForRead);
          Section_generateSectionGeometry(db, new Handle(0x244), ref iTest);

          SaveAs(db, "SectionGeometryJog_plane_");
        }
        fileForRead = GetFileForRead(@"Section_boundJog.dwg");
        using (Database db = CreateDatabase(false, false))
        {
          db.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");

          TestCore.WriteLine("{0}", fileForRead);
          Section_generateSectionGeometry(db, new Handle(0x244), ref iTest);

          SaveAs(db, "SectionGeometryJog_bound_");
        }
        fileForRead = GetFileForRead(@"Section_volumeJog.dwg");
        using (Database db = CreateDatabase(false, false))
        {
          db.ReadDwgFile(fileForRead, FileOpenMode.OpenForReadAndAllShare, false, "");

          TestCore.WriteLine("{0}", fileForRead);
          Section_generateSectionGeometry(db, new Handle(0x244), ref iTest);

          SaveAs(db, "SectionGeometryJog_volume_");
        }
      }
    }

    /// <summary>
    /// Reads the system variable before any database exists and expects null, then reads it again
    /// while a new database is alive and expects exactly one typed value. It then writes a Bool
    /// false and checks that the value read back formats to the same string as the written value.
    /// </summary>
    private void SysVars_11152_Test()
    {
      ResultBuffer rbReadOnlySysVar = Utilities.GetSystemVariables("RecomputeDimBlocksRequired");
      Assert(null == rbReadOnlySysVar);
      // The created database is not stored in a variable. The using block only keeps it alive for
      // the reads and writes inside and disposes it afterwards.
      using (CreateDatabase(false, false))
      {
        rbReadOnlySysVar = Utilities.GetSystemVariables("RecomputeDimBlocksRequired");
        Assert(null != rbReadOnlySysVar);
        TypedValue[] tvReadOnlySysVars = rbReadOnlySysVar.AsArray();
        int nSysVarNumber = tvReadOnlySysVars.Length;
        Assert(nSysVarNumber == 1);
        TypedValue tvReadOnlySysVar = tvReadOnlySysVars[0];
        var dxfCode = tvReadOnlySysVar.TypeCode;
        object objValue = tvReadOnlySysVar.Value;

        TypedValue tvWriteSysVar = new TypedValue((int)DxfCode.Bool, false);
        ResultBuffer rbWriteSysVar = new ResultBuffer(tvWriteSysVar);
        //Attempt of writing to a read - only system variable
        Utilities.SetSystemVariables("RecomputeDimBlocksRequired", rbWriteSysVar);
        rbReadOnlySysVar = Utilities.GetSystemVariables("RecomputeDimBlocksRequired");
        tvReadOnlySysVar = rbReadOnlySysVar.AsArray()[0];
        // Both values are compared through ToString, so the stored value passes when it prints the
        // same as the Bool false that was written.
        Assert(tvReadOnlySysVar.Value.ToString() == tvWriteSysVar.Value.ToString());
      }
    }

    /// <summary>
    /// Builds a section from four points with a Z-axis normal and checks that setting the elevation
    /// moves every vertex by the same Z difference. The default section then probes setting a
    /// nonzero elevation.
    /// </summary>
    void Section_Elevation_Test()
    {
      Point3d p1 = new Point3d(5, 0, 2);
      Point3d p2 = new Point3d(10, 0, 3);
      Point3d p3 = new Point3d(10, 10, 12);
      Point3d p4 = new Point3d(0, 10, 0);
      
      Point3dCollection vertices = new Point3dCollection();
      
      vertices.Add(p1);
      vertices.Add(p2);
      vertices.Add(p3);
      vertices.Add(p4);

      using (Database db = CreateDatabase(true, true))
      {
        using (Transaction trans = db.TransactionManager.StartTransaction())
        {
          using (BlockTableRecord btr = (BlockTableRecord)trans.GetObject(db.CurrentSpaceId, OpenMode.ForWrite, false))
          {
            using (Section sec = new Section(vertices, Vector3d.ZAxis))
            {
              btr.AppendEntity(sec);
              trans.AddNewlyCreatedDBObject(sec, true);

              // The initial elevation equals the Z of the first vertex, p1 = (5, 0, 2), which
              // gives 2.
              Assert(sec.Elevation == 2);
              // Raising the elevation from 2 to 10 adds 8 to every vertex Z, so the Z values 2, 3,
              // 12 and 0 become 10, 11, 20 and 8, as asserted below.
              sec.Elevation = 10;
              Assert(sec.Elevation == 10);

              Point3dCollection collVertices = new Point3dCollection();
              sec.GetVertices(collVertices);
              Point3d p1_ = collVertices[0];
              Assert(p1_.Z == 10);
              Point3d p2_ = collVertices[1];
              Assert(p2_.Z == 11);
              Point3d p3_ = collVertices[2];
              Assert(p3_.Z == 20);
              Point3d p4_ = collVertices[3];
              Assert(p4_.Z == 8);
            }
            using (Section tstSection2 = new Section())
            {
              // A section built without vertices reports an elevation of 0.
              Assert(tstSection2.Elevation == 0);
              // Setting the elevation here is allowed to throw. If it does, the message must be
              // "eInvalidInput", and if it does not, nothing further is checked.
              try
              {
                tstSection2.Elevation = 2.0;
              }
              catch (System.Exception e)
              {
                Assert(e.Message == "eInvalidInput");
              }
            }
          }
        }
      }
    }
  }
}
