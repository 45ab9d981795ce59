/*
 * Reads a drawing, creates single-line text, and builds several kinds of dimension through the
 * Teigha .NET API, with each test method working on its own database. Each method that creates
 * entities follows the same order: start a transaction, open the current space for write, append
 * entities, set their properties, commit, and only then save through SaveAs with a file-name
 * prefix. Most of these methods read each property back through Assert right after setting it.
 * DimAssocTest also links a DimAssoc object to a dimension and its measured line through an
 * extension dictionary and persistent reactors.
 */
using System;
using System.IO;

using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;

using TDbGeometry = Teigha.Geometry;
using TDbCol = Teigha.Colors;
using TDbEntities = Teigha.DatabaseServices;

using Polyline2d = Teigha.DatabaseServices.Polyline2d;
using Polyline3d = Teigha.DatabaseServices.Polyline3d;
using DgnTable = Teigha.DatabaseServices.Table;

namespace TD_MgdTest
{
  internal partial class Test:
    TestCore
  {
    /// <summary>
    /// Looks up a runtime class by its registered name and checks that its Name property reports
    /// the same string before its properties are printed.
    /// </summary>
    private void RXClassTest()
    {
      string className = "AcDbLine";
      // The as cast yields null when the entry is not an RXClass, and the Name access on the next
      // line then throws instead of reaching the explicit check.
      RXClass c = SystemObjects.ClassDictionary.At(className) as RXClass;
      if (c.Name != className)
        throw new System.Exception("RXClass.Name is broken");
      PrintAllProps(c, true);
    }

    private void DatabaseReadTest(string fileForRead)
    {
      fileForRead = GetFileForRead("CircleTest.dwg", "*.dwg");
      using (Database db = CreateDatabase(false, true))
      {
        // The false argument disallows code-page conversion while loading, and FileShare.Read lets
        // other readers open the same file at the same time.
        db.ReadDwgFile(fileForRead, FileShare.Read, false, "");
        // Handles stay fixed within a drawing, while ObjectIds are valid only for the session, so
        // printing the handles of the current space and the block table gives stable identifiers
        // from the loaded file.
        ObjectId id = db.CurrentSpaceId;
        TDbEntities.Handle hnd = id.Handle;
        WriteLine(hnd.ToString());
        TDbEntities.Handle hnd1 = db.BlockTableId.Handle;
        WriteLine(hnd1.ToString());
        // The save runs inside the using block, before the database is disposed.
        SaveAs(db,"DatabaseReadTest_");
      }
    }

    void DBTextTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction myT = tm.StartTransaction())
        {
  // Create a single-line text object
          using (Teigha.DatabaseServices.BlockTableRecord modelSpace = (Teigha.DatabaseServices.BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
          {
            Point3d acPoin = new Point3d(0, 0, 0);
            ObjectId acDBTextObjId;
            using (DBText acDBText = new Teigha.DatabaseServices.DBText())
            {
              // SetDatabaseDefaults copies the database's current layer, color, linetype and
              // similar settings onto the entity, so the text starts from them before it is
              // appended.
              acDBText.SetDatabaseDefaults(db);
              acDBTextObjId = modelSpace.AppendEntity(acDBText);
              // Registering the new object with the transaction makes the transaction close it at
              // commit.
              tm.AddNewlyCreatedDBObject(acDBText, true);
               
              acDBText.Height = 1;
              acDBText.WidthFactor = 1;
              acDBText.TextString = "MyText";
              // With right/top justification, placement is driven by AlignmentPoint rather than
              // Position. Both are set to the origin, and AdjustAlignment then recomputes Position
              // from the alignment point, the height, the width factor and the string.
              acDBText.HorizontalMode = Teigha.DatabaseServices.TextHorizontalMode.TextRight;
              acDBText.VerticalMode = Teigha.DatabaseServices.TextVerticalMode.TextTop;
              acDBText.Position = acPoin;
              acDBText.AlignmentPoint = acPoin;
              acDBText.AdjustAlignment(db);
              
              
              // The extents are read after AdjustAlignment, so they reflect the justified
              // placement: with the top-right corner at the origin, the text box lies to the left
              // of and below (0,0).
              Teigha.DatabaseServices.Extents3d extents = acDBText.GeometricExtents;
              
              
            }
             
            // Reopens the same text by its ObjectId inside the same transaction, so the second
            // extents query goes through the database-resident object after the first wrapper's
            // using block has ended.
            using (DBText acText = acDBTextObjId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite) as Teigha.DatabaseServices.DBText)
            {
              Teigha.DatabaseServices.Extents3d acDBText1Ext = acText.GeometricExtents;
            }
          }

          // Committing before SaveAs puts the text into the saved database; leaving the
          // transaction uncommitted would roll it back.
          myT.Commit();
        }

        SaveAs(db, "TextTest_");
      }
    }

    void DimAssocTest() 
    {
      using (Database db = CreateDatabase(true,true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Teigha.DatabaseServices.Transaction myT = tm.StartTransaction())
        {
          using (Teigha.DatabaseServices.BlockTableRecord btr = 
              (Teigha.DatabaseServices.BlockTableRecord) tm.GetObject(db.CurrentSpaceId,
                                                                              Teigha.DatabaseServices.OpenMode.ForWrite))
          {
            // width and height size a box anchored at ptL, and the line and dimension-line points
            // are placed at eighths of it.
            double width = 5,
                   height = 5;

            ////////////////////////// DimAssoc /////////////////////
            //Create a line
            TDbGeometry.Point3d origin = new TDbGeometry.Point3d(5,5,5);
            // With origin (5,5,5) and height 5, ptL is (5,0,5). ptL1 becomes (5.625,1.25,0) and
            // ptL2 becomes (9.375,4.375,0), so the line rises to the right in the Z=0 plane even
            // though ptL has Z=5.
            TDbGeometry.Point3d ptL = new TDbGeometry.Point3d(origin.X, origin.Y - height, origin.Z);
            TDbGeometry.Point3d ptL1 = new TDbGeometry.Point3d(ptL.X + width * 1.0 / 8.0, ptL.Y + height * 2.0 / 8.0, 0);
            TDbGeometry.Point3d ptL2 = new TDbGeometry.Point3d(ptL1.X + 3.75, ptL.Y + height * 7.0 / 8.0, 0);

            //Create a line
            TDbEntities.Line lineDim = new TDbEntities.Line(ptL1, ptL2);
            lineDim.SetDatabaseDefaults(db);
            // The line's id is kept because the subentity paths built later must name it.
            ObjectId idLine = btr.AppendEntity(lineDim);

            // dimLineStart works out to (7.5,0.625,0), below both line ends. With rotation 0 the
            // dimension measures along X, where the ends differ by 9.375 - 5.625 = 3.75.
            TDbGeometry.Point3d dimLineStart = new TDbGeometry.Point3d(ptL.X + width / 2.0, ptL.Y + height * 1.0 / 8.0, 0);
            RotatedDimension rd = new RotatedDimension(0, lineDim.StartPoint, lineDim.EndPoint, dimLineStart, "RotatedDimension", ObjectId.Null);

            rd.SetDatabaseDefaults(db);
            // rdObjId serves both as the DimAssoc's dimension id and as the value its getter is
            // checked against.
            ObjectId rdObjId = btr.AppendEntity(rd);

            //Dimension the line
            rd.XLine1Point = lineDim.StartPoint;
            rd.XLine2Point = lineDim.EndPoint;
            rd.UsingDefaultTextPosition = true;
            // The extension dictionary must exist before it is opened below. The DimAssoc is
            // stored in it under ACAD_DIMASSOC, the key the platform reads for dimension
            // associativity.
            rd.CreateExtensionDictionary();
            DimAssoc da = new DimAssoc();
            TDbEntities.DBDictionary daDictNode = rd.ExtensionDictionary.GetObject(OpenMode.ForWrite) as DBDictionary;
            // SetAt gives the dictionary ownership of the new DimAssoc and returns its id, which
            // later becomes the persistent-reactor target on both the dimension and the line.
            ObjectId daDictNodeId = daDictNode.SetAt("ACAD_DIMASSOC", da);

            da.DimObjId = rdObjId;
            Assert(rdObjId == da.DimObjId);

            da.RotatedType = RotatedDimType.Unknown;
            Assert(RotatedDimType.Unknown == da.RotatedType);

            // UpdateDimension, RemoveAssociativity, AddToDimensionReactor, RemovePointRef and
            // IsAllGeomErased are called only to exercise them; their results, including
            // AssocFlag, are not checked.
            da.UpdateDimension(true, false);

            da.RemoveAssociativity(true);
            var dimAssocFlag = da.AssocFlag;

            da.TransSpatial = false;
            Assert(!da.TransSpatial);

            ObjectIdCollection ids = new ObjectIdCollection();
            // GetDimAssocGeomIds fills the caller-supplied collection instead of returning a new
            // one.
            da.GetDimAssocGeomIds(ids);

            da.AddToDimensionReactor(true);

            da.RemovePointRef(true);

            da.IsAllGeomErased();

            // The OsnapPointRef describes the line's start as an end-point snap: the point itself,
            // the snap mode, and a near-point parameter of 0.0, where the end reference below uses
            // 1.0.
            OsnapPointRef xstart = new OsnapPointRef();
            xstart.Point = lineDim.StartPoint;
            Assert(lineDim.StartPoint == xstart.Point);

            xstart.OsnapType = ObjectSnapModes.ModeStartpoint;
            Assert(ObjectSnapModes.ModeStartpoint == xstart.OsnapType);

            xstart.NearPointParam = 0.0;
            Assert(0.0 == xstart.NearPointParam);

            // Reading the xref handle arrays and assigning them back leaves them unchanged while
            // exercising both the getters and the setters.
            var xrefHandles = xstart.XrefHandles;
            xstart.XrefHandles = xrefHandles;

            var xrefIntHandles = xstart.XrefIntHandles;
            xstart.XrefIntHandles = xrefIntHandles;

            xstart.IntersectEntity();

            xstart.UpdateDueToMirror(true);

            // MainEntity returns the reference's path object. Appending idLine and setting a
            // vertex subentity with index 0 makes the path name the line's first vertex.
            XrefFullSubentityPath xstartPath = xstart.MainEntity();
            xstartPath.AppendObjectId(idLine);
            SubentityId subId = new SubentityId(SubentityType.Vertex, 0);
            xstartPath.SubentId = subId;
            Assert(subId == xstartPath.SubentId);

            // The start reference fills the StartPoint slot of the DimAssoc; the end reference
            // later fills EndPoint.
            da.SetPointRef(DimAssocPointType.StartPoint, xstart);

            // Because idLine was the last id appended, it must be the final element of the array;
            // cc - 1 indexes it, and an empty array would throw here.
            ObjectId[] ids2 = xstartPath.GetObjectIds();
            int cc = ids2.Length;
            Assert(ids2[cc - 1] == idLine);
            xstartPath.XrefObjHandles();
            // The path is written out and then read back through the same test filer, so both
            // serialization directions are exercised.
            TestDwgFiler fil = new TestDwgFiler(db);
            xstartPath.DwgOut(fil);
            xstartPath.DwgIn(fil);

            // A FullSubentityPath built from the same ids and the vertex subentity is assigned as
            // both the main and the intersection id path, and each is compared back for equality.
            FullSubentityPath Fpath = new FullSubentityPath(ids2,subId);
           
            xstart.IdPath = Fpath;
            Assert(Fpath == xstart.IdPath);

            xstart.IntIdPath = Fpath;
            Assert(Fpath == xstart.IntIdPath);

            //end point
            OsnapPointRef xend = new OsnapPointRef();
            // The end reference mirrors the start one: an end-point snap, parameter 1.0, and a
            // path to idLine that names edge 0 instead of a vertex.
            xend.Point = lineDim.EndPoint;
            xend.OsnapType = ObjectSnapModes.ModeEnd;
            xend.NearPointParam = 1.0;

            // The xstartPath variable is reused here to edit the end reference's path.
            xstartPath = xend.MainEntity();
            xstartPath.AppendObjectId(idLine);
            xstartPath.SubentId = new SubentityId(SubentityType.Edge, 0);
            da.SetPointRef(DimAssocPointType.EndPoint, xend);

            // LastPointRef is set to the reference itself, and the Assert checks that the getter
            // returns an equal reference.
            xend.LastPointRef = xend;
            OsnapPointRef xend1 = xend.LastPointRef;
            Assert(xend1 == xend);

            da.PointRef(DimAssocPointType.EndPoint);

            // A second rotated dimension with the same geometry is appended directly to the block,
            // without registering it with the transaction.
            RotatedDimension rd1 = new RotatedDimension(0, lineDim.StartPoint, lineDim.EndPoint, dimLineStart, "RotatedDimension", ObjectId.Null);
            rd.SetDatabaseDefaults(db);
            btr.AppendEntity(rd1);

            // Both the dimension and the line receive the DimAssoc's id as a persistent reactor,
            // so changes to either notify the associativity object. This happens before their
            // wrappers are disposed.
            rd.AddPersistentReactor(daDictNodeId);
            lineDim.AddPersistentReactor(daDictNodeId);
            rd.Dispose();
            lineDim.Dispose();
          } 
          // The commit comes before SaveAs, so the saved file holds the line, both dimensions and
          // the DimAssoc dictionary entry.
          myT.Commit();
          }
        SaveAs(db,"DimAssocTest_");
      }
    }

    void RotatedDimensionTest()
    { 
      using (Database db = CreateDatabase(true,true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Teigha.DatabaseServices.Transaction myT = tm.StartTransaction())
        {
          using (Teigha.DatabaseServices.BlockTable blockTable = (Teigha.DatabaseServices.BlockTable)tm.GetObject(db.BlockTableId,
                                                                               Teigha.DatabaseServices.OpenMode.ForRead))
              // Open ModelSpace for write
          using (Teigha.DatabaseServices.BlockTableRecord btr = 
              (Teigha.DatabaseServices.BlockTableRecord) tm.GetObject(db.CurrentSpaceId,
                                                                              Teigha.DatabaseServices.OpenMode.ForWrite))
          {
            // Appending a default-constructed dimension first checks that the parameterless
            // constructor gives an entity the block accepts.
            RotatedDimension dum = new Teigha.DatabaseServices.RotatedDimension();
            dum.SetDatabaseDefaults(db);
            btr.AppendEntity(dum);
            myT.AddNewlyCreatedDBObject(dum, true);
            Teigha.Geometry.Point3d firstPoint  = Teigha.Geometry.Point3d.Origin;
            Teigha.Geometry.Point3d secondPoint = new Teigha.Geometry.Point3d(9.85, 2.17, 0.0);
            Teigha.Geometry.Point3d textPoint   = new Teigha.Geometry.Point3d(2, 2, 0.0);
            // An angle of π/4 sets a 45° measuring direction. The two points differ by
            // (9.85,2.17), so the measured value is (9.85 + 2.17) / √2 ≈ 8.50.
            double angle = Math.PI / 4;
            double oblique = 1.5;
            // The "<>" in the text is replaced by the measured value, so the label reads "Distance
            // is: " followed by the measurement.
            RotatedDimension dim = new Teigha.DatabaseServices.RotatedDimension(
                   angle, 
                   firstPoint, // XLine1Pt -- start of first extension origin (in WCS)
                   secondPoint,  // XLine2Pt -- start of second extension origin (in WCS)
                   textPoint, // DimLinePt -- point on the dimension line specifying the dimension line angle (in WCS)
                   "Distance is: <>",  // DimText
                   db.Dimstyle);   // DimStyle
            btr.AppendEntity(dim);
            myT.AddNewlyCreatedDBObject(dim, true);
            // Each property is set to the value already passed to the constructor and compared
            // with ==, so each Assert passes only if the getter returns exactly the stored double
            // or point.
            dim.Rotation = angle;
            Assert(angle == dim.Rotation);
            dim.XLine1Point = firstPoint;
            Assert(firstPoint == dim.XLine1Point);
            dim.XLine2Point = secondPoint;
            Assert(secondPoint == dim.XLine2Point);
            dim.DimLinePoint = textPoint;
            Assert(textPoint == dim.DimLinePoint);
            // Oblique slants the extension lines, and the value 1.5 is compared back exactly.
            dim.Oblique = oblique;
            Assert(oblique == dim.Oblique);
          }

          myT.Commit();
        }

        SaveAs(db,"RotatedDimension_");
      }
    }

    void RadialDimensionLargeTest()
    {
      using (Database db = CreateDatabase(true,true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Teigha.DatabaseServices.Transaction myT = tm.StartTransaction())
        {
          using (Teigha.DatabaseServices.BlockTable blockTable = (Teigha.DatabaseServices.BlockTable)tm.GetObject(db.BlockTableId,
                                                                               Teigha.DatabaseServices.OpenMode.ForRead))
              // Open ModelSpace for write
          using (Teigha.DatabaseServices.BlockTableRecord btr = 
              (Teigha.DatabaseServices.BlockTableRecord) tm.GetObject(db.CurrentSpaceId,
                                                                              Teigha.DatabaseServices.OpenMode.ForWrite))
          {
            // The center is (1,1), the chord point (-5,5) lies on the arc, the override center
            // (-15,10) is where the shortened dimension line starts, and the jog at (-7,3) bends
            // at 45°.
            Teigha.Geometry.Point3d center    = new Teigha.Geometry.Point3d(1, 1, 0.0);
            Teigha.Geometry.Point3d chorddef  = new Teigha.Geometry.Point3d(-5, 5, 0.0);
            Teigha.Geometry.Point3d point     = new Teigha.Geometry.Point3d(-15, 10, 0.0);
            Teigha.Geometry.Point3d jog       = new Teigha.Geometry.Point3d(-7, 3, 0.0);
            double angle = Math.PI / 4;
            // A dimension style named for this test is added, and its id is the last argument of
            // the full constructor below.
            ObjectId textstyle = TestRegression.addDimStyle(db,"RadialDimension Test",null,"","");

            // The full constructor is called with the same values that are then set one by one on
            // a default-constructed dimension.
            RadialDimensionLarge dim1 = new RadialDimensionLarge(center,chorddef,point,jog,angle,null,textstyle);
            RadialDimensionLarge dim = new Teigha.DatabaseServices.RadialDimensionLarge();
            dim.SetDatabaseDefaults(db);
            btr.AppendEntity(dim);
            myT.AddNewlyCreatedDBObject(dim, true);
            dim.Center = center;
            Assert(center == dim.Center);
            dim.ChordPoint = chorddef;
            Assert(chorddef == dim.ChordPoint);
            dim.OverrideCenter = point;
            Assert(point == dim.OverrideCenter);
            dim.JogPoint = jog;
            Assert(jog == dim.JogPoint);
            dim.JogAngle = angle;
            Assert(angle == dim.JogAngle);
          }
          myT.Commit();
        }
        SaveAs(db,"RadialDimensionLarge_");
      }
    }
    void OrdinateDimensionTest()
    {
      using (Database db = CreateDatabase(true,true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Teigha.DatabaseServices.Transaction myT = tm.StartTransaction())
        {
          using (Teigha.DatabaseServices.BlockTable blockTable = (Teigha.DatabaseServices.BlockTable)tm.GetObject(db.BlockTableId,
                                                                              Teigha.DatabaseServices.OpenMode.ForRead))
              // Open ModelSpace for write
          using (Teigha.DatabaseServices.BlockTableRecord btr = 
              (Teigha.DatabaseServices.BlockTableRecord) tm.GetObject(db.CurrentSpaceId,
                                                                              Teigha.DatabaseServices.OpenMode.ForWrite))
          {
            OrdinateDimension dim1 = new Teigha.DatabaseServices.OrdinateDimension();
            btr.AppendEntity(dim1);
            myT.AddNewlyCreatedDBObject(dim1, true);
            Teigha.Geometry.Point3d definingPt = new Teigha.Geometry.Point3d(-5,5,0.0);
            Teigha.Geometry.Point3d leaderEndPt  = new Teigha.Geometry.Point3d(-10, 5, 0.0);

            // true selects the X datum, so the dimension reports the defining point's X offset
            // from Origin.
            Teigha.DatabaseServices.OrdinateDimension dim = 
                  new Teigha.DatabaseServices.OrdinateDimension(true, // Use XAxis
                                  definingPt,  // DefiningPt
                                  leaderEndPt,  // LeaderEndPt
                                  null,  // DimText -- null use default which is "<>"
                                  db.Dimstyle);   // DimStyle
            btr.AppendEntity(dim);
            myT.AddNewlyCreatedDBObject(dim, true);
            // The two axis flags are complementary: setting UsingXAxis to true must leave
            // UsingYAxis false, which the second Assert confirms.
            dim.UsingXAxis = true;
            Assert(dim.UsingXAxis);
            Assert(!dim.UsingYAxis);
            dim.DefiningPoint = definingPt;
            Assert(definingPt == dim.DefiningPoint);
            dim.LeaderEndPoint = leaderEndPt;
            Assert(leaderEndPt == dim.LeaderEndPoint);
            // Moving Origin to (0,1,0) changes only Y, so the defining point's X offset stays -5 -
            // 0 = -5.
            Teigha.Geometry.Point3d newOrigin = new Teigha.Geometry.Point3d(0, 1, 0.0);
            dim.Origin = newOrigin;
            Assert(newOrigin == dim.Origin);
          }
          myT.Commit();
        }
        SaveAs(db,"OrdinateDimension_");
      }
    }

    void ArcDimensionTest()
    {
      using (Database db = CreateDatabase(true,true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Teigha.DatabaseServices.Transaction myT = tm.StartTransaction())
        {
          using (Teigha.DatabaseServices.BlockTable blockTable = (Teigha.DatabaseServices.BlockTable)tm.GetObject(db.BlockTableId,
                                                                                Teigha.DatabaseServices.OpenMode.ForRead))
              // Open ModelSpace for write
          using (Teigha.DatabaseServices.BlockTableRecord btr = 
              (Teigha.DatabaseServices.BlockTableRecord) tm.GetObject(db.CurrentSpaceId,
                                                                              Teigha.DatabaseServices.OpenMode.ForWrite))
          {
            // Center (3,0,0) and extension points (6,1,0) and (0,1,0) are symmetric about x=3, and
            // the arc point (0,3,0) sets where the dimension arc is drawn.
            Teigha.Geometry.Point3d centerPt = new Teigha.Geometry.Point3d(3.0,0.0,0.0);
            Teigha.Geometry.Point3d xLine1Pt = new Teigha.Geometry.Point3d(6.0,1.0,0.0);
            Teigha.Geometry.Point3d xLine2Pt = new Teigha.Geometry.Point3d(0.0,1.0,0.0);
            Teigha.Geometry.Point3d arcPt = new Teigha.Geometry.Point3d(0.0,3.0,0.0);
            Teigha.DatabaseServices.ArcDimension dim1 = 
                   new Teigha.DatabaseServices.ArcDimension(
                         centerPt,
                         xLine1Pt,  // XLine1Pt
                         xLine2Pt, // XLine2Pt
                         arcPt, // ArcPt
                         null, 
                         db.Dimstyle);
            btr.AppendEntity(dim1);
            myT.AddNewlyCreatedDBObject(dim1, true);
            dim1.ArcPoint = arcPt;
            Assert(arcPt == dim1.ArcPoint);
            dim1.CenterPoint = centerPt;
            Assert(centerPt == dim1.CenterPoint);
            dim1.XLine1Point = xLine1Pt;
            Assert(xLine1Pt == dim1.XLine1Point);
            dim1.XLine2Point = xLine2Pt;
            Assert(xLine2Pt == dim1.XLine2Point);
          
            Teigha.DatabaseServices.ArcDimension dim = 
                  new Teigha.DatabaseServices.ArcDimension(
                        centerPt,
                        xLine1Pt,  // XLine1Pt
                        xLine2Pt, // XLine2Pt
                        arcPt,  // ArcPt
                        null,  // DimText -- null use default which is "<>"
                        db.Dimstyle);   // DimStyle
            btr.AppendEntity(dim);
            myT.AddNewlyCreatedDBObject(dim, true);
            // Leader points and the partial-arc settings are exercised only on the second
            // dimension.
            Teigha.Geometry.Point3d leader1Pt = new Teigha.Geometry.Point3d(16,1,0.0);
            Teigha.Geometry.Point3d leader2Pt  = new Teigha.Geometry.Point3d(10, 1, 0.0);
            dim.Leader1Point = leader1Pt;
            Assert(leader1Pt == dim.Leader1Point);
            dim.Leader2Point = leader2Pt;
            Assert(leader2Pt == dim.Leader2Point);
            dim.HasLeader = true;
            Assert(dim.HasLeader);
            dim.IsPartial = true;
            Assert(dim.IsPartial);
            // With IsPartial set, ArcStartParam 0.2 and ArcEndParam 1.5 limit the dimension to the
            // part of the arc between those parameters.
            dim.ArcStartParam = 0.2;
            Assert(0.2 == dim.ArcStartParam);
            dim.ArcEndParam = 1.5;
            Assert(1.5 == dim.ArcEndParam);
            // The integer 1 is stored and read back unchanged.
            dim.ArcSymbolType = 1;
            Assert(1 == dim.ArcSymbolType);
            // The displacement by (11,2,0) runs after every Assert, so the checks see the original
            // points; afterwards Leader1Point, for example, is at (27,3,0).
            dim.TransformBy(Matrix3d.Displacement(new Vector3d(11,2,0)));
          }
          myT.Commit();
        }
        SaveAs(db,"ArcDimension2_");
      }
    }
    
    void LineAngularDimension2Test()
    {
      using (Database db = CreateDatabase(true,true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Teigha.DatabaseServices.Transaction myT = tm.StartTransaction())
        {
          using (Teigha.DatabaseServices.BlockTable blockTable = (Teigha.DatabaseServices.BlockTable)tm.GetObject(db.BlockTableId,
                                                                                Teigha.DatabaseServices.OpenMode.ForRead))
              // Open ModelSpace for write
          using (Teigha.DatabaseServices.BlockTableRecord btr = 
              (Teigha.DatabaseServices.BlockTableRecord) tm.GetObject(db.CurrentSpaceId,
                                                                              Teigha.DatabaseServices.OpenMode.ForWrite))
          {
            Teigha.DatabaseServices.LineAngularDimension2 dim1 = 
                   new Teigha.DatabaseServices.LineAngularDimension2();
            btr.AppendEntity(dim1);
            myT.AddNewlyCreatedDBObject(dim1, true);
            // The lines run from (-1,0) to (-2,3) and from (1,0) to (2,3). Extended backward they
            // meet at (0,-3), and the arc point (0,8) places the dimension arc in the opening
            // above them.
            Teigha.Geometry.Point3d textPt = new Teigha.Geometry.Point3d(0,8,0.0);
            Teigha.Geometry.Point3d xLine1Start  = new Teigha.Geometry.Point3d(-1, 0, 0.0);
            Teigha.Geometry.Point3d xLine2Start  = new Teigha.Geometry.Point3d(1, 0, 0.0);
            Teigha.Geometry.Point3d xLine1End  = new Teigha.Geometry.Point3d(-2, 3, 0.0);
            Teigha.Geometry.Point3d xLine2End  = new Teigha.Geometry.Point3d(2, 3, 0.0);
            // The direction vectors (-1,3) and (1,3) give cos = (-1 + 9) / 10 = 0.8, so the
            // measured angle is about 36.87°.
            Teigha.DatabaseServices.LineAngularDimension2 dim = 
                   new Teigha.DatabaseServices.LineAngularDimension2(xLine1Start,xLine1End,xLine2Start,xLine2End,textPt,
                   null, 
                   db.Dimstyle);
            btr.AppendEntity(dim);
            myT.AddNewlyCreatedDBObject(dim, true);
            // The same points passed to the constructor are assigned again and compared back one
            // property at a time.
            dim.ArcPoint = textPt;
            Assert(textPt == dim.ArcPoint);
            dim.XLine1Start = xLine1Start;
            Assert(xLine1Start == dim.XLine1Start);
            dim.XLine2Start = xLine2Start;
            Assert(xLine2Start == dim.XLine2Start);
            dim.XLine1End = xLine1End;
            Assert(xLine1End == dim.XLine1End);
            dim.XLine2End = xLine2End;
            Assert(xLine2End == dim.XLine2End);
          }
          // Committing before SaveAs writes both angular dimensions into the saved file.
          myT.Commit();
        }
        SaveAs(db,"LineAngularDimension2_");
      }
    }
  }
}
