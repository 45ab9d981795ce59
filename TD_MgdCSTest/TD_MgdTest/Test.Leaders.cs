/*
 * Exercises the Teigha geometry and database APIs by calling them and logging, asserting or
 * discarding the results. The geometry method builds 3D and 2D arcs, lines, rays and planes, and
 * checks that the constructor and `Set` overloads agree. The database methods share one pattern:
 * get a database from `CreateDatabase` or a DWG file, start a transaction, edit or inspect
 * entities in a block table record, commit, then write the result with `SaveAs` under a name
 * prefix. The dynamic-block method reads existing content. The hatch, leader and multileader
 * methods create new entities, and the multileader method posts its objects straight to the
 * database without a transaction.
 */
#define RENDERING
#define ASMRETRIEVE
#define RASTER_I
#define CLOUD_I
#define IPATTERN_I
#define EXTERNALGEOMETRY
#define DESIGNSCRIPT
#define GRIPS
#define NAVISWORKS
#define COMPOUNDOBJECT
#define QUALENIX_WORKSPACES
#define QUALENIX_ANALYZEFLOORZONES

using System;
using System.Diagnostics;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Runtime;
using Teigha.DatabaseServices;

using System.IO;

namespace TD_MgdTest
{
  partial class Test : TestCore
  {
    /// <summary>
    /// Only the `CircularArc3d_Compare` and `CircularArc2d_Compare` calls check values. Every other
    /// query's result is discarded, so those calls only show that the API runs without throwing.
    /// There is no try block, so an exception ends the method.
    /// </summary>
    public void CircularArc_Line3d_Ray3d_Test()
    {
      CircularArc3d a3 = new CircularArc3d();
      // Three-point form: start (5,0,0), a point on the arc (2,7,0), end (5,15,0). All three lie
      // in the XY plane.
      CircularArc3d a0 = new CircularArc3d(new Point3d(5.0, 0.0, 0.0), new Point3d(2.0, 7.0, 0.0), new Point3d(5.0, 15.0, 0.0));
      CircularArc3d a1 = new CircularArc3d(new Point3d(0.0, 0.0, 0.0), new Point3d(5.0, 7.0, 0.0), new Point3d(10.0, 0.0, 0.0));
      // Center (4,8,3), plane normal (2,2,0), radius 7. The normal is horizontal, so this circle
      // stands in a vertical plane.
      CircularArc3d a2 = new CircularArc3d(new Point3d(4.0, 8.0, 3.0), new Vector3d(2.0, 2.0, 0.0), 7.0);
      // Center (4,8,3), normal +Z, reference direction +X, radius 5, angles 0 to 1 radian. The arc
      // lies in the plane z = 3 and starts along +X from the center.
      CircularArc3d a5 = new CircularArc3d(new Point3d(4.0, 8.0, 3.0), new Vector3d(0.0, 0.0, 1.0), new Vector3d(1.0, 0.0, 0.0), 5.0, 0.0, 1.0);

      // `a3` is reused for each `Set` overload with the same arguments as `a1`, `a2` and `a5` in
      // turn. Each compare then checks that setting an arc gives the same result as constructing
      // it.
      a3.Set(new Point3d(0.0, 0.0, 0.0), new Point3d(5.0, 7.0, 0.0), new Point3d(10.0, 0.0, 0.0));
      CircularArc3d_Compare(a1, a3);
      a3.Set(new Point3d(4.0, 8.0, 3.0), new Vector3d(2.0, 2.0, 0.0), 7.0);
      CircularArc3d_Compare(a2, a3);
      a3.Set(new Point3d(4.0, 8.0, 3.0), new Vector3d(0.0, 0.0, 1.0), new Vector3d(1.0, 0.0, 0.0), 5.0, 0.0, 1.0);
      CircularArc3d_Compare(a5, a3);

      Line3d line1 = new Line3d(new Point3d(0.0, 0.0, 0.0), new Point3d(10.0, 0.0, 0.0));
      Line3d line2 = new Line3d(new Point3d(0.0, 0.0, 0.0), new Vector3d(15.0, 1.0, 0.0));

      // By this point `a3` holds the same arc as `a5`, so these intersections are computed against
      // that arc.
      a3.IntersectWith(a0);
      a3.IntersectWith(line1);
      // Intersects after projecting along +Y rather than in 3D.
      a3.ProjectedIntersectWith(line2, new Vector3d(0.0, 1.0, 0.0));

      // The `a2` plane is x + y = 12 (normal (2,2,0) through (4,8,3)). The `a5` plane is z = 3.
      // The dot product of the normals is 0, so the planes are perpendicular and meet in a line.
      Plane a3p = a2.GetPlane();
      Plane a5p = a5.GetPlane();
      a3p.IntersectWith(a5p);
      // (5,7,0) is the middle point `a1` was built from, so the point lies on the arc.
      a1.GetTangent(new Point3d(5.0, 7.0, 0.0));
      // (2,7,0) is one of the three points that define `a0`, so the tested point is on the arc
      // itself.
      a0.IsInside(new Point3d(2.0, 7.0, 0.0));

      // One ray is given by start and through-point, the other by start and direction.
      Ray3d ray1 = new Ray3d(new Point3d(2.0, 5.0, 0.0), new Point3d(7.0, 4.0, 0.0));
      Ray3d ray2 = new Ray3d(new Point3d(2.0, 5.0, 0.0), new Vector3d(2.0, 2.0, 0.0));

      // 2D counterparts of the 3D arc calls. `a3r` is set from the same three points used to
      // construct `arc2`, so the compare below expects them to match.
      CircularArc2d a3r = new CircularArc2d();
      a3r.Set(new Point2d(0.0, 0.0), new Point2d(5.0, 7.0), new Point2d(10.0, 0.0));
      CircularArc2d arc1 = new CircularArc2d(new Point2d(5.0, 0.0), new Point2d(5.0, 2.0), new Point2d(15.0, 0.0));
      CircularArc2d arc2 = new CircularArc2d(new Point2d(0.0, 0.0), new Point2d(5.0, 7.0), new Point2d(10.0, 0.0));
      // Center (4,8) with radius 15.
      CircularArc2d arc3 = new CircularArc2d(new Point2d(4.0, 8.0), 15.0);
      CircularArc2d arc4 = new CircularArc2d(new Point2d(4.0, 8.0), new Point2d(4.0, 20.0), 7.0, true);
      CircularArc2d arc5 = new CircularArc2d(new Point2d(0.0, 0.0), 8.0, 0.0, 1.0, new Vector2d(0.0, 1.0), true);

      // Set-versus-constructor check for `CircularArc2d`, using identical points.
      CircularArc2d_Compare(a3r, arc2);
      Line2d line3 = new Line2d(new Point2d(0.0, 0.0), new Point2d(10.0, 0.0));
      a3r.IntersectWith(arc1);
      a3r.IntersectWith(line3);
      arc2.GetTangent(new Point2d(5.0, 7.0));

      // `line4` runs from (4,6,4) to (4,10,2). Its x + y goes from 10 to 14, so it crosses the
      // plane x + y = 12 at y = 8, z = 3, which is the point (4,8,3).
      Line3d line4 = new Line3d(new Point3d(4.0, 6.0, 4.0), new Point3d(4.0, 10.0, 2.0));
      a3p.ClosestPointToLinearEntity(line4);
      a3p.ClosestPointToPlanarEntity(a5p);
      a3p.IntersectWith(line4);
      // A plane tested against itself, so both the coplanar and parallel checks have a trivially
      // true case.
      a3p.IsCoplanarTo(a3p);
      a3p.IsParallelTo(a3p);
      // The normals (2,2,0) and (0,0,1) are orthogonal, so this is the perpendicular case.
      a3p.IsPerpendicularTo(a5p);
      // `line5` is vertical through (4,8), parallel to the +Z normal of `a5p`, so it is
      // perpendicular to that plane.
      Line3d line5 = new Line3d(new Point3d(4.0, 8.0, 4.0), new Point3d(4.0, 8.0, 2.0));
      a5p.GetCoordinateSystem();
      a5p.IsPerpendicularTo(line5);
    }
    /// <summary>
    /// Reads DynamicBlocks.dwg and lists its dynamic and anonymous block records. It moves two
    /// objects found by handle into model space, then prints dynamic properties and attributes for
    /// each block reference there. Along the way it round-trips setters on standalone attribute
    /// objects. Any exception in the try block is logged, and the transaction is still committed
    /// and the database saved.
    /// </summary>
    private void DynamicBlockReferenceTest()
    {
      string filename = GetFileForRead("DynamicBlocks.dwg");
      using (Database pDb = CreateDatabase(false, false))
      {
        // Opens the file with `FileShare.Read` and an empty password before any transaction
        // starts.
        pDb.ReadDwgFile(filename, FileShare.Read, true, "");
        TransactionManager pTM = pDb.TransactionManager;
        using (Transaction pTrans = pTM.StartTransaction())
        {
          try
          {
            using (BlockTable pBT = (BlockTable)pTrans.GetObject(pDb.BlockTableId, OpenMode.ForRead))
            {
              foreach (ObjectId id in pBT)
              {
                using (DBObject pObj = pTrans.GetObject(id, OpenMode.ForRead))
                {
                  // Block table entries are checked by type before the cast.
                  if (pObj is BlockTableRecord)
                  {
                    BlockTableRecord bltRec = (BlockTableRecord)pObj;
                    if (bltRec.IsDynamicBlock)
                    {
                      WriteLine("Dynamic block {0}, ({1})", bltRec.Name, bltRec.Handle);

                      // Resolves the same record again from its handle with `GetObjectId(false,
                      // ...)`, so the handle-to-id lookup is exercised. The reference id lists it
                      // returns are not kept.
                      using (BlockTableRecord pdynBltRec = (BlockTableRecord)pTrans.GetObject(pDb.GetObjectId(false, bltRec.Handle, 0), OpenMode.ForRead))
                      {
                        pdynBltRec.GetBlockReferenceIds(true, false);
                        pdynBltRec.GetErasedBlockReferenceIds();
                      }
                    }
                    // Checked separately from `IsDynamicBlock`, so one record can produce both
                    // lines.
                    if (bltRec.IsAnonymous)
                    {
                      WriteLine("Dynamic block Anonymous {0}, ({1})", bltRec.Name, bltRec.Handle);
                    }
                  }
                }
              }

              ObjectIdCollection ids = new ObjectIdCollection();
              // Objects are looked up by fixed handles. With `false` as the first argument, no id
              // is created for a handle that is not found.
              ids.Add(pDb.GetObjectId(false, new Handle(607), 0));
              ids.Add(pDb.GetObjectId(false, new Handle(608), 0));
              // Model space must be open for write, because `AssumeOwnershipOf` changes which
              // record owns the two objects.
              using (BlockTableRecord ms = (BlockTableRecord)pTrans.GetObject(pBT[BlockTableRecord.ModelSpace], OpenMode.ForWrite))
              {
                ms.AssumeOwnershipOf(ids);
                ObjectId dto = ms.DrawOrderTableId;

                foreach (ObjectId id in ms)
                {
                  // Opened with `Open` rather than through `pTrans`, and cast to `Entity`. A
                  // model-space entry that is not an entity would throw here and end the whole
                  // loop through the catch.
                  using (Entity ent = (Entity)id.Open(OpenMode.ForRead))
                  {
                    if (ent is BlockReference)
                    {
                      BlockReference blRef = (BlockReference)ent;
                      // Taken before the dynamic check, so attributes are listed for every block
                      // reference, dynamic or not.
                      AttributeCollection dAtollection = blRef.AttributeCollection;

                      if (blRef.IsDynamicBlock)
                      {
                        WriteLine("Dynamic block {0}, DynamicBlockTableRecord = ({1})", blRef.Name, blRef.DynamicBlockTableRecord.Handle);

                        using (DynamicBlockReferencePropertyCollection dyProps = blRef.DynamicBlockReferencePropertyCollection)
                        {
                          foreach (DynamicBlockReferenceProperty prop in dyProps)
                          {
                            // Each property prints its name and current value, followed by every
                            // allowed value on its own line.
                            Object[] vals = prop.GetAllowedValues();
                            WriteLine("property {0}, value = {1}, GetAllowedValues:", prop.PropertyName, prop.Value);
                            foreach (Object val in vals)
                            {
                              WriteLine(val.ToString());
                            }
                          }
                        }
                      }

                      foreach (ObjectId atid in dAtollection)
                      {
                        using (AttributeReference objAtolru = (AttributeReference)atid.GetObject(OpenMode.ForRead))
                        {
                          WriteLine("Handle", objAtolru.Handle);
                          WriteLine("Tag", objAtolru.Tag);
                          WriteLine("Field Length", objAtolru.FieldLength);
                          WriteLine("Invisible", objAtolru.Invisible);
                          WriteLine("Preset", objAtolru.IsPreset);
                          WriteLine("Verifiable", objAtolru.IsVerifiable);
                          WriteLine("Locked in Position", objAtolru.LockPositionInBlock);
                          WriteLine("Constant", objAtolru.IsConstant);
                          WriteLine("MTextAttribute", objAtolru.IsMTextAttribute);

                          // MText attributes print their multiline text. Single-line attributes
                          // print `TextString`.
                          if (objAtolru.IsMTextAttribute)
                          {
                            using (MText mText = objAtolru.MTextAttribute)
                            {
                              WriteLine("Text = {0}", mText.Text);
                            }
                          }
                          else
                          {
                            WriteLine("Text = {0}", objAtolru.TextString);
                          }
                          {
                            // These attribute objects are never added to the database. Each setter
                            // is followed by an `Assert` that reads the value back, so only the
                            // round trip is checked.
                            using (AttributeReference newAref = new AttributeReference())
                            {
                              string newTag = "teg";
                              newAref.Tag = newTag;
                              Assert(newTag == newAref.Tag);

                              newAref.FieldLength = 3;
                              Assert(3 == newAref.FieldLength);

                              newAref.Invisible = true;
                              Assert(newAref.Invisible);

                              newAref.LockPositionInBlock = true;
                              Assert(newAref.LockPositionInBlock);

                              // The identity matrix leaves the attribute's geometry untransformed.
                              newAref.SetAttributeFromBlock(Matrix3d.Identity);
                            }
                            using (AttributeDefinition atloru = new AttributeDefinition())
                            {
                              atloru.Constant = false;
                              Assert(!atloru.Constant);
                              atloru.Preset = false;
                              Assert(!atloru.Preset);
                              string newPrompt = "String";
                              atloru.Prompt = newPrompt;
                              Assert(newPrompt == atloru.Prompt);
                              atloru.Verifiable = true;
                              Assert(atloru.Verifiable);
                              string newTag = "Tag";
                              atloru.Tag = newTag;
                              Assert(newTag == atloru.Tag);
                              atloru.FieldLength = 2;
                              Assert(2 == atloru.FieldLength);
                              atloru.Invisible = false;
                              Assert(!atloru.Invisible);

                              // The MText flag is turned on before an `MText` is assigned and read
                              // back. `UpdateMTextAttributeDefinition` runs last, after the
                              // contents are set.
                              atloru.IsMTextAttributeDefinition = true;
                              MText mText = new MText();
                              string str = "MText";
                              mText.Contents = str;
                              atloru.MTextAttributeDefinition = mText;
                              MText pMText = atloru.MTextAttributeDefinition;
                              atloru.UpdateMTextAttributeDefinition();
                            }
                            // Second definition: the same setters as above, but it stays a
                            // single-line attribute and also round-trips `LockPositionInBlock`.
                            using (AttributeDefinition atloru = new AttributeDefinition())
                            {
                              atloru.Constant = false;
                              Assert(!atloru.Constant);
                              atloru.Preset = false;
                              Assert(!atloru.Preset);
                              string newPrompt = "String";
                              atloru.Prompt = newPrompt;
                              Assert(newPrompt == atloru.Prompt);
                              atloru.Verifiable = true;
                              Assert(atloru.Verifiable);
                              string newTag = "Tag";
                              atloru.Tag = newTag;
                              Assert(newTag == atloru.Tag);
                              atloru.FieldLength = 2;
                              Assert(2 == atloru.FieldLength);
                              atloru.Invisible = false;
                              Assert(!atloru.Invisible);

                              atloru.IsMTextAttributeDefinition = false;
                              Assert(!atloru.IsMTextAttributeDefinition);
                              atloru.LockPositionInBlock = false;
                              Assert(!atloru.LockPositionInBlock);
                              {
                                // Both objects are built from position, value, tag (and prompt)
                                // with a default `ObjectId` for the text style.
                                using (AttributeDefinition atloru2 = new AttributeDefinition(new Point3d(1, 1, 2), String.Format("val"), String.Format("tag"), String.Format("prompt"), new ObjectId()))
                                using (AttributeReference aref = new AttributeReference(new Point3d(1, 1, 2), String.Format("val"), String.Format("tag"), new ObjectId()))
                                {
                                  // Copies from `atloru`, the definition configured above, not
                                  // from `atloru2`.
                                  aref.SetAttributeFromBlock(atloru, Matrix3d.Identity);
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
          catch (System.Exception exptObj)
          {
            // The inner exception message is logged first, then the outer message and stack trace.
            if (exptObj.InnerException != null)
            {
              WriteToLog(exptObj.InnerException.Message);
            }
            WriteToLog(String.Format("{0}, {1}", exptObj.Message, exptObj.StackTrace));
          }
          // The catch does not rethrow, so this commit also runs after an error. Changes made
          // before the failure are kept and saved.
          pTrans.Commit();
        }
        SaveAs(pDb, "DynamicBlockReference_test_");
      }
    }

    /// <summary>
    /// Builds two closed boundaries in the current space: a circular sector (an arc plus two radii)
    /// and a triangle. It then fills both with one solid hatch, one loop per boundary.
    /// </summary>
    private void HatchTest()
    {
      using (Database pDb = CreateDatabase(true, true))
      {
        TransactionManager pTM = pDb.TransactionManager;
        using (Transaction pTrans = pTM.StartTransaction())
        {
          {
            using (BlockTableRecord pBTRec = (BlockTableRecord)pDb.CurrentSpaceId.GetObject(OpenMode.ForWrite))
            {
              ObjectIdCollection objectIds = new ObjectIdCollection();

              // Center (1,1,1), radius 2, sweeping from 0.5 to 1.5 radians.
              Arc arc1 = new Arc(new Point3d(1, 1, 1), 2.0, 0.5, 1.5);
              objectIds.Add(pBTRec.AppendEntity(arc1));
              pTM.AddNewlyCreatedDBObject(arc1, true);

              // Joining each arc end to the center closes the sector, so its three ids form one
              // loop.
              Line line1 = new Line(arc1.EndPoint, arc1.Center);
              objectIds.Add(pBTRec.AppendEntity(line1));
              pTM.AddNewlyCreatedDBObject(line1, true);

              Line line2 = new Line(arc1.StartPoint, arc1.Center);
              objectIds.Add(pBTRec.AppendEntity(line2));
              pTM.AddNewlyCreatedDBObject(line2, true);

              ObjectIdCollection ids = new ObjectIdCollection();

              // Triangle corners (1.5,1.5), (1.3,2.5) and (2.5,2.0), kept in the separate `ids`
              // collection to make a second loop.
              Point3d pt1 = new Point3d(1.5, 1.5, 0);
              Point3d pt2 = new Point3d(1.3, 2.5, 0);
              Point3d pt3 = new Point3d(2.5, 2.0, 0);

              Line line3 = new Line(pt1, pt2);
              ids.Add(pBTRec.AppendEntity(line3));
              pTM.AddNewlyCreatedDBObject(line3, true);

              Line line4 = new Line(pt2, pt3);
              ids.Add(pBTRec.AppendEntity(line4));
              pTM.AddNewlyCreatedDBObject(line4, true);

              Line line5 = new Line(pt3, pt1);
              ids.Add(pBTRec.AppendEntity(line5));
              pTM.AddNewlyCreatedDBObject(line5, true);

              Hatch hatch = new Hatch();
              // "SOLID" is the predefined solid-fill pattern. Color index 5 is blue in the AutoCAD
              // color index.
              hatch.SetHatchPattern(HatchPatternType.PreDefined, "SOLID");
              hatch.ColorIndex = 5;
              // The hatch is added to the space and the transaction before its loops are appended.
              // The loops are given as object ids of entities already in that space.
              pBTRec.AppendEntity(hatch);
              pTM.AddNewlyCreatedDBObject(hatch, true);
              hatch.AppendLoop(HatchLoopTypes.Default, objectIds);
              hatch.AppendLoop(HatchLoopTypes.Default, ids);
            }
          }
          pTrans.Commit();
        }
        SaveAs(pDb, String.Format("HatchTest_"));
      }
    }

    /// <summary>
    /// Creates a three-vertex leader, sets and prints its dimension-variable overrides, and gives
    /// it a new dimension style. It then edits vertices, applies the database's dimension data,
    /// attaches an MText annotation and adds a second, plain leader.
    /// </summary>
    private void LeaderTest()
    {
      using (Database pDb = CreateDatabase(true, true))
      {
        TransactionManager pTM = pDb.TransactionManager;
        using (Transaction pTrans = pTM.StartTransaction())
        {
          ObjectId id = pDb.CurrentSpaceId;
          using (BlockTableRecord pBTR = (BlockTableRecord)id.GetObject(OpenMode.ForWrite))
          {
            Leader leader = new Leader();
            pBTR.AppendEntity(leader);
            pTM.AddNewlyCreatedDBObject(leader, true);
            // Vertices are appended only after the leader is in the database. The path runs (0,0)
            // to (10,10) to (15,10).
            leader.AppendVertex(new Point3d(0, 0, 0));
            leader.AppendVertex(new Point3d(10, 10, 0));
            leader.AppendVertex(new Point3d(15, 10, 0));

            leader.IsSplined = true;
            WriteLine("Leader.IsSplined = {0}", leader.IsSplined);
            WriteLine("Leader.HasHookLine = {0}", leader.HasHookLine);
            WriteLine("Leader.Normal = {0}", leader.Normal.ToString());
            WriteLine("Leader.NumVertices = {0}", leader.NumVertices);
            WriteLine("Leader.FirstVertex = {0}", leader.FirstVertex.ToString());
            WriteLine("Leader.LastVertex = {0}", leader.LastVertex.ToString());
            // These `Dim*` properties are set on the leader itself as overrides and printed back.
            leader.Dimasz = 1.4;
            leader.Dimclrd = Color.FromRgb(255, 0, 0);
            leader.Dimgap = 0.3;
            WriteLine("Leader.Dimasz = {0}", leader.Dimasz);
            WriteLine("Leader.Dimclrd = {0}", leader.Dimclrd);
            WriteLine("Leader.Dimgap = {0}", leader.Dimgap);
            leader.Dimsah = true;
            leader.Dimscale = 0.4;
            WriteLine("Leader.Dimsah = {0}", leader.Dimsah);
            WriteLine("Leader.Dimscale = {0}", leader.Dimscale);
            leader.Dimtad = 2;
            WriteLine("Leader.Dimtad = {0}", leader.Dimtad);
            // A new style record named "TestDimStyleName" is added to the dimension style table
            // and made the leader's style. `Dimsah` is set on the record after it is added.
            using (DimStyleTableRecord dimstylerec = new DimStyleTableRecord())
            {
              dimstylerec.Name = "TestDimStyleName";
              ObjectId dictId = pDb.DimStyleTableId;
              using (DimStyleTable dimStyleTable = (DimStyleTable)dictId.GetObject(OpenMode.ForWrite))
              {
                ObjectId recordId = dimStyleTable.Add(dimstylerec);
                leader.DimensionStyle = recordId;
                Assert(recordId == leader.DimensionStyle);
                ObjectId TextId = pDb.TextStyleTableId;
                using (TextStyleTable pTtable = (TextStyleTable)TextId.GetObject(OpenMode.ForRead))
                {
                  dimstylerec.Dimsah = true;
                }
              }
            }
            string name = leader.DimensionStyleName;
            leader.Dimtxt = 2.0;
            Assert(leader.Dimtxt == 2.0);
            leader.Dimlwd = LineWeight.LineWeight015;
            WriteLine("Leader.Dimlwd = {0}", leader.Dimlwd.ToString());
            WriteLine("Leader.AnnotationType = {0}", leader.AnnoType);
            WriteLine("Leader.AnnoWidth = {0}", leader.AnnoWidth);
            WriteLine("Leader.AnnoHeight = {0}", leader.AnnoHeight);

            // Vertex trace: the remove leaves (0,0),(10,10). The append gives
            // (0,0),(10,10),(16,10). `SetVertexAt(2)` gives (0,0),(10,10),(20,12). The two
            // `SetVertexAt(1)` calls give (0,0),(20,12),(20,12) and then (0,0),(0,0),(20,12). So
            // `VertexAt(2)` prints (20,12,0).
            leader.RemoveLastVertex();
            leader.AppendVertex(new Point3d(16, 10, 0));
            leader.SetVertexAt(2, new Point3d(20, 12, 0));
            leader.SetVertexAt(1, new Point3d(20, 12, 0));
            leader.SetVertexAt(1, new Point3d(0, 0, 0));
            WriteLine("Leader.VertexAt(2) = {0}", leader.VertexAt(2).ToString());

            // Copies the database's current dimension data onto the leader, after the individual
            // overrides set above.
            DimStyleTableRecord dimrec = pDb.GetDimstyleData();
            leader.SetDimstyleData(dimrec);

            leader.HasArrowHead = true;
            WriteLine("Leader.HasArrowHead = {0}", leader.HasArrowHead);
            // `AddMText` places "LeaderTest MText" in the same block table record. Its id becomes
            // the leader's annotation and is asserted back.
            ObjectId mTextId = AddMText(pTM, pBTR, "LeaderTest MText");
            leader.Annotation = mTextId;
            Assert(mTextId == leader.Annotation);
            leader.AnnotationOffset = new Vector3d(1, 2, 0);
            WriteLine("Leader.AnnotationOffset = {0}", leader.AnnotationOffset.ToString());

            // A second leader with the same shape shifted 10 units along X and no annotation.
            Leader leader2 = new Leader();
            pBTR.AppendEntity(leader2);
            pTM.AddNewlyCreatedDBObject(leader2, true);
            leader2.AppendVertex(new Point3d(10, 0, 0));
            leader2.AppendVertex(new Point3d(20, 10, 0));
            leader2.AppendVertex(new Point3d(25, 10, 0));
          }
          pTrans.Commit();
        }
        SaveAs(pDb, String.Format("LeaderTest_"));
      }
    }

    /// <summary>
    /// Builds a multileader without opening a transaction. The style is posted to the database
    /// under a name, and its id is assigned to the leader. The leader gets three leader lines and
    /// is posted, then the database is saved.
    /// </summary>
    private void MLeaderTest()
    {
      using (Database pDatabase = CreateDatabase(true, true))
      {
        MLeader pMLeader = new MLeader();
        MLeaderStyle pMLeaderStyle = new MLeaderStyle();
        // `PostMLeaderStyleToDb` returns the id of the stored style, and that id is what the
        // leader refers to.
        pMLeader.MLeaderStyle = pMLeaderStyle.PostMLeaderStyleToDb(pDatabase, "SimleStyle");
        pMLeader.DoglegLength = 10;
        // Three leader lines end at (50,50), (-50,50) and (50,-50), one in each of three quadrants
        // around the origin.
        pMLeader.AddLeaderLine(new Point3d(50, 50, 0));
        pMLeader.AddLeaderLine(new Point3d(-50, 50, 0));
        pMLeader.AddLeaderLine(new Point3d(50, -50, 0));
        pMLeader.PostMLeaderToDb(pDatabase);

        SaveAs(pDatabase, String.Format("MLeaderTest_"));

        // Both managed wrappers are disposed after saving while the database is still open, since
        // they belong to the enclosing `using` block.
        pMLeaderStyle.Dispose();
        pMLeader.Dispose();
      }
    }
  }
}
