using System;
using Teigha.DatabaseServices;
using Teigha.BoundaryRepresentation;
using Teigha.Colors;
using Teigha.Geometry;
using System.IO;
using System.Windows.Forms;
using Teigha.Runtime;
using Face = Teigha.DatabaseServices.Face;

namespace TD_MgdTest
{
  partial class Test : TestCore
  {
    /// <summary>
    /// Stepwise test of the RasterImage and all his functions
    /// </summary>
    private void RasterImageTest()
    {
      using (Database db = CreateDatabase(true, true))
      {

        // This scale gives the image 30-unit u and v vectors, so the Height and Width asserts
        // below expect just over 29.999999.
        double resultTransScale = 30.0;
        // This rotation is in radians and is applied about Z. The Rotation assert below expects a
        // value between 0.9999999 and 1.00000001.
        double resultRotation = 1.0;

        // Every raster, the wipeout and the image variables are created in this one transaction.
        // Nothing reaches the drawing unless Commit runs before the transaction is disposed.
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
          using (BlockTableRecord ms =
                 (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite, false))
          {
            // The pixel-size asserts further down depend on this file: 692 x 445 pixels are
            // expected.
            string file = GetFileForRead("testImage.jpg", "*.jpg");

            //Creation of a RasterImage DefDictionary
            ObjectId imageDefId = RasterImageDef.CreateImageDictionary(db);

            // The image dictionary is opened for write because the new definition is added to it
            // with SetAt.
            using (DBDictionary rasterDefDict = (DBDictionary)imageDefId.GetObject(OpenMode.ForWrite))
            {
              // This is declared outside the first raster's scope because all four rasters below
              // point at this single definition.
              ObjectId rdefId;
              using (RasterImage pdbRaster = new RasterImage())
              {
                //Attach raster to the data base, but no raster definition yet.
                ms.AppendEntity(pdbRaster);
                // The raster is made database-resident before it gets a definition, so it exists
                // in the drawing as an image with no picture.
                tr.AddNewlyCreatedDBObject(pdbRaster, true);

                //Add image definition object (no image file yet).
                string imgDefName = Path.GetFileNameWithoutExtension(file);

                using (RasterImageDef pDef = new RasterImageDef())
                {
                  // The definition is keyed by the file name without extension. SetAt returns the
                  // id that every raster in this test refers to.
                  rdefId = rasterDefDict.SetAt(imgDefName, pDef);

                  //Set relative definition path
                  pDef.SourceFileName = file;

                  // Loading Image
                  pDef.Load();

                  //Associate raster entity with image
                  pdbRaster.AssociateRasterDef(pDef);
                }

                // The definition id is also set explicitly after AssociateRasterDef, and the
                // assert below checks that both routes agree.
                pdbRaster.ImageDefId = rdefId;

                //Should also work
                Assert(rdefId == pdbRaster.ImageDefId, "imageDefId == pdbRaster.ImageDefId");

                //Find transformation from current orientation values.
                //Define position.
                Vector3d imageu = Vector3d.XAxis * resultTransScale;
                // Both axes get the same 30-unit length, so the image is placed at a uniform
                // scale.
                Vector3d imagev = Vector3d.YAxis * resultTransScale;
                // The expected point (40,40,0) below is this origin plus the 30-unit u and v
                // vectors: (10+30, 10+30, 0).
                Point3d imageOrigin = new Point3d(10.0, 10.0, 0.0);
                //Set to final size.
                Point3d pnt = new Point3d(40.0, 40.0, 0.0);

                //Set size and orientation.
                pdbRaster.Orientation = new CoordinateSystem3d(
                  imageOrigin, imageu.RotateBy(0, Vector3d.ZAxis), imagev.RotateBy(0, Vector3d.ZAxis));

                //Should be true
                Assert(pdbRaster.Position == pnt, $"{pdbRaster.Position} == ptTest");

                //Get scale.
                var scale = pdbRaster.Scale;

                //Set Image Transparency
                pdbRaster.ImageTransparency = false;
                // Transparency is switched off before the orientation is changed again, so the
                // remaining checks run on an opaque image.
                Assert(!pdbRaster.ImageTransparency,
                       "!pdbRaster.ImageTransparency");

                // This second orientation rotates u and v by one radian about Z from the same
                // origin. Their lengths stay 30, which is why Height and Width are still checked
                // against 30 below.
                pdbRaster.Orientation = new CoordinateSystem3d(
                  imageOrigin, imageu.RotateBy(resultRotation, Vector3d.ZAxis), imagev.RotateBy(resultRotation, Vector3d.ZAxis));

                //Find transformation from current orientation values.
                //Test reduncy.
                CoordinateSystem3d imageOrientation = pdbRaster.Orientation;

                // This compares a snapshot of Orientation taken earlier with a fresh read, so it
                // checks that reading the property is repeatable.
                Assert(imageOrientation == pdbRaster.Orientation, $"CoordSys3d == {pdbRaster.Orientation}");
                pdbRaster.ShowImage = true;

                //Should be true
                Assert(pdbRaster.ShowImage, "pdbRaster.ShowImage");
                //Set/Get brightness.
                pdbRaster.Brightness = 50;

                // Brightness and Contrast are both checked at 50 to confirm that the setter stores
                // the value as given.
                Assert(50 == pdbRaster.Brightness,
                  $"50 == {pdbRaster.Brightness}");
                //Set/Get contrast.
                pdbRaster.Contrast = 50;

                Assert(50 == pdbRaster.Contrast,
                  $"50 == {pdbRaster.Contrast}");

                // Height and Width are model-space lengths taken from the u and v vectors, not
                // pixel counts. The tolerance absorbs floating-point rounding from the rotation.
                Assert(29.999999 < pdbRaster.Height, $"29.999999 < {pdbRaster.Height}");

                Assert(29.999999 < pdbRaster.Width, $"29.999999 < {pdbRaster.Width}");

                // ImageHeight and ImageWidth are pixel counts of the loaded file, independent of
                // scale and rotation.
                Assert(445.0 == pdbRaster.ImageHeight, $"445 == {pdbRaster.ImageHeight}");

                Assert(692.0 == pdbRaster.ImageWidth, $"692 == {pdbRaster.ImageWidth}");

                //Rotation
                Assert(0.9999999 < pdbRaster.Rotation
                  && pdbRaster.Rotation < 1.00000001, $"Rotation {pdbRaster.Rotation}");

                //Get file name.
                Assert(pdbRaster.Path == file, $"ImageName {pdbRaster.Path}");

                //Set File name.
                string sData = "testImageName";
                pdbRaster.Name = sData;

                Assert(pdbRaster.Name == sData, $"Name {pdbRaster.Name}");

                //Get PixelToModel Transformation matrix.
                Matrix2d ret = pdbRaster.PixelToModelTransform;

                //Get image size.
                Vector2d tmp = pdbRaster.ImageSize(true);

                //Get image size w/o reloading image.
                Vector2d tmpCached = pdbRaster.ImageSize(false);

                //Should be same
                Assert(tmp.X == tmpCached.X,
                  $"ImageSize.X {tmpCached.X}, ImageSizeCached.X {tmp.X}");
                // ImageSize(true) reloads the image and ImageSize(false) uses the cached size.
                // Both must report the same pixels.
                Assert(tmp.Y == tmpCached.Y,
                  $"ImageSize.Y {tmpCached.Y}, ImageSizeCached.Y {tmp.Y}");

                pdbRaster.DisplayOptions = ImageDisplayOptions.Show;

                //creation of a wipeout object
                using (Wipeout pWipeout = new Wipeout())
                {
                  // This is a closed 20 x 20 square starting at the origin.
                  Point2dCollection collPnt = new Point2dCollection(new[] { new Point2d(0, 0),
                    new Point2d(20, 0), new Point2d(20, 20), new Point2d(0, 20)});

                  // The square's points are interpreted in the plane whose normal is Z.
                  pWipeout.SetFrom(collPnt, Vector3d.ZAxis);

                  ms.AppendEntity(pWipeout);
                }

                //Clipping object.
                //Set Image data members.
                //Ortho: Scale, no rotation, image inserted at (50, 50, 0).
              }
              // Each further raster reuses rdefId, so all images share one definition and one
              // loaded file.
              using (RasterImage rasterSet = new RasterImage())
              {
                ms.AppendEntity(rasterSet);
                tr.AddNewlyCreatedDBObject(rasterSet, true);
                // The definition id is assigned after the raster is database-resident, matching
                // the order used for the first raster.
                rasterSet.ImageDefId = rdefId;
                Point3d origin = new Point3d(50.0, 50.0, 0.0);
                // The 10-unit axis vectors scale this copy smaller than the first raster's 30.
                rasterSet.Orientation = new CoordinateSystem3d(origin, Vector3d.XAxis * 10.0, Vector3d.YAxis * 10.0);

                //Should be true
                rasterSet.DisplayOptions = ImageDisplayOptions.Show;
                Assert(ImageDisplayOptions.Show == rasterSet.DisplayOptions,
                  $"DisplayOptions {rasterSet.DisplayOptions}");

                //Set Image data members.
                //Fade
                rasterSet.Fade = 20;

                //Should be 20
                Assert(20 == rasterSet.Fade,
                  $"Fade {rasterSet.Fade}");

                //Get vertices of the raster.
                rasterSet.GetVertices();

                //Get Clip Boundary Type
                ClipBoundaryType cbt = rasterSet.ClipBoundaryType;

                //Set Clip boundry to be whole image (clearing clip boundry)
                rasterSet.SetClipBoundaryToWholeImage();
              }
              // Clipping object.
              // Set Image data members.
              // Ortho: Scale, no rotation, image inserted at (50, 0, 0)
              using (RasterImage rasterSet = new RasterImage())
              {
                ms.AppendEntity(rasterSet);
                tr.AddNewlyCreatedDBObject(rasterSet, true);
                rasterSet.ImageDefId = rdefId;
                Point3d origin = new Point3d(50.0, 0.0, 0.0);
                rasterSet.Orientation = new CoordinateSystem3d(origin, Vector3d.XAxis * 10.0, Vector3d.YAxis * 10.0);
                // The resulting clip points are read back and written out below, so their values
                // can be inspected.
                rasterSet.SetClipBoundary(new Vector2d(10.0, 11.0));

                Point2dCollection clip = rasterSet.GetClipBoundary();
                foreach (Point2d pnt in clip)
                {
                  WriteLine("{0}", new object[] { pnt.ToString() });
                }

                //Set image display.
                rasterSet.DisplayOptions = ImageDisplayOptions.Show;
              }
              // Clipping object.
              // Set Image data members.
              // Ortho: Scale, no rotation, image inserted at (70, 70, 0) as polygone clipping
              using (RasterImage rasterSet = new RasterImage())
              {
                ms.AppendEntity(rasterSet);
                tr.AddNewlyCreatedDBObject(rasterSet, true);
                rasterSet.ImageDefId = rdefId;
                Point3d origin = new Point3d(70.0, 70.0, 0.0);
                rasterSet.Orientation = new CoordinateSystem3d(origin, Vector3d.XAxis * 10.0, Vector3d.YAxis * 10.0);
                // Four points are added, and the last repeats the first (70,80), so the outline
                // closes into a triangle.
                Point2dCollection collP = new Point2dCollection();
                collP.Add(new Point2d(70, 80));
                collP.Add(new Point2d(80, 80));
                collP.Add(new Point2d(70, 70));
                collP.Add(new Point2d(70, 80));
                //Set image display.
                rasterSet.DisplayOptions = ImageDisplayOptions.Show;
                // The Poly type makes the clip follow the point list above rather than a
                // rectangle.
                rasterSet.SetClipBoundary(ClipBoundaryType.Poly, collP);
              }
              // Clipping object.
              // Set Image data members.
              // Ortho: Scale, no rotation, image inserted at (50, 70, 0) as rectangle clipping
              using (RasterImage rasterSet = new RasterImage())
              {
                ms.AppendEntity(rasterSet);
                tr.AddNewlyCreatedDBObject(rasterSet, true);
                rasterSet.ImageDefId = rdefId;
                Point3d origin = new Point3d(50.0, 70.0, 0.0);
                // The 5-unit axis vectors make this raster half the size of the 10-unit ones.
                rasterSet.Orientation = new CoordinateSystem3d(origin, Vector3d.XAxis * 5.0, Vector3d.YAxis * 5.0);

                //Set image display.
                rasterSet.DisplayOptions = ImageDisplayOptions.Show;

                // The named objects dictionary is opened for write because the image variables are
                // stored in it under ACAD_IMAGE_VARS.
                using (DBDictionary dictN = (DBDictionary)tr.GetObject(db.NamedObjectsDictionaryId, OpenMode.ForWrite, false))
                {
                  using (RasterVariables rVarQ = new RasterVariables())
                  {
                    // SetAt makes the new variables object database-resident. The using block then
                    // only releases the managed wrapper.
                    dictN.SetAt("ACAD_IMAGE_VARS", rVarQ);
                  }

                  // The object is fetched again by key through the transaction so that it is
                  // edited as a resident object opened for write.
                  ObjectId imgVar = dictN.GetAt("ACAD_IMAGE_VARS");
                  RasterVariables pVars = (RasterVariables)tr.GetObject(imgVar, OpenMode.ForWrite, false);
                  pVars.ImageFrame = FrameSetting.ImageFrameOff;
                }

                // This second RasterVariables object is never added to the database. Its settings
                // are checked in memory only and are not part of the saved drawing.
                using (RasterVariables rVar = new RasterVariables())
                {
                  // The settings and asserts run only while UserScale is still None.
                  if (Unit.None == rVar.UserScale)
                  {
                    //Set User scale.
                    rVar.UserScale = Unit.Millimeter;

                    //Set image frame visibility.
                    rVar.ImageFrame = FrameSetting.ImageFrameOff;

                    //Set image quality.
                    rVar.ImageQuality = ImageQuality.High;

                    //Should be off
                    Assert(FrameSetting.ImageFrameOff == rVar.ImageFrame, $"pRVars.ImageFrame {rVar.ImageFrame}");

                    //Should be High
                    Assert(ImageQuality.High == rVar.ImageQuality,
                      $"pRVars.ImageQuality {rVar.ImageQuality}");
                  }
                }
              }
            }
          }

          // Commit must run before the using block ends, otherwise disposing the transaction
          // discards every object created above.
          tr.Commit();
        }

        SaveAs(db, $"RasterImageTest_");
      }
    }

    private void FaceTest()
    {
      // This database is not wrapped in a using block, unlike the raster test.
      Database db = CreateDatabase(true, true);

      TransactionManager tm = db.TransactionManager;
      using (Transaction myT = tm.StartTransaction())
      {
        using (BlockTableRecord curSpace = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
        {
          //default face
          Point3d[] pts = {
                            new Point3d( 0.0,  0.0,  0.0),
                            new Point3d(10.0,  0.0,  0.0),
                            new Point3d(10.0, 10.0,  0.0),
                            new Point3d( 0.0, 10.0,  0.0)};

          // Eight faces are created: even indices get four corners and odd indices get three.
          Face[] faces = new Face[8];//faces set
          for (int j = 0; j < faces.Length; ++j)
          {
            //even face
            if (j / 2 * 2 == j)
              faces[j] = new Face(pts[0], pts[1], pts[2], pts[3], true, true, true, true);
            else//odd faces
              faces[j] = new Face(pts[0], pts[1], pts[2], true, true, true, true);
            // After each face, all corners shift by (15,15,0), so face j starts at (15j, 15j, 0)
            // and no two faces overlap.
            for (int i = 0; i < 4; ++i)
              pts[i] += new Vector3d(15.0, 15.0, 0.0);
          }
          foreach (Face face in faces)
          {
            // The index is a short because GetVertexAt takes one. Four vertices are printed even
            // for the three-point faces.
            for (short i = 0; i < 4; ++i)
              WriteLine("Face.GetVertexAt = {0}", face.GetVertexAt(i).ToString());//get the vertex point at the specified index 
            curSpace.AppendEntity(face);
            // The face must be appended to the space before it is registered with the transaction.
            tm.AddNewlyCreatedDBObject(face, true);//add to database
            face.Dispose();
          }

          //creation of the face
          using (Face face = new Face())
          {
            // These four vertices make a 10 x 10 square with its corner at (20,20,0), overlapping
            // the second generated face.
            face.SetVertexAt(0, new Point3d(20.0, 20.0, 0.0));//set the vertex point at the specified index 
            face.SetVertexAt(1, new Point3d(30.0, 20.0, 0.0));//set the vertex point at the specified index 
            face.SetVertexAt(2, new Point3d(30.0, 30.0, 0.0));//set the vertex point at the specified index 
            face.SetVertexAt(3, new Point3d(20.0, 30.0, 0.0));//set the vertex point at the specified index 

            face.MakeEdgeInvisibleAt(0);//Make edge & vertex invisible at the specified index  
            face.MakeEdgeVisibleAt(1);//Make edge & vertex visible at the specified index
            // The ByBlock method carries colour index 1 as its value.
            face.Color = Color.FromColorIndex(ColorMethod.ByBlock, 1);
            WriteLine("Face.IsEdgeVisibleAt(0) = {0}", face.IsEdgeVisibleAt(0));//Is edge & vertex at the specified index visible
            WriteLine("Face.IsEdgeVisibleAt(1) = {0}", face.IsEdgeVisibleAt(1));//Is edge & vertex at the specified index visible

            curSpace.AppendEntity(face);
            tm.AddNewlyCreatedDBObject(face, true);//add to database
            face.Dispose();
          }
        }
        // Commit comes before SaveAs so the saved file contains the faces.
        myT.Commit();
      }

      SaveAs(db, $"FaceTest_");
    }

    void ProxyTest()
    {
      string path = GetFileForRead("C3D.dwg");
      using (Database testDb = CreateDatabase(false, false))
      {
        // Read our test drawing
        testDb.ReadDwgFile(path, FileShare.Read, false, "");

        // Get the Proxy entities from ModelSpace
        using (BlockTableRecord space = (BlockTableRecord)testDb.CurrentSpaceId.Open(OpenMode.ForWrite))
        {
          // Every entity in the space is visited. The `as` cast yields null for non-proxies, which
          // are skipped.
          foreach (ObjectId entId in space)
          {
            ProxyEntity ent = entId.Open(OpenMode.ForRead) as ProxyEntity;
            if (ent != null)
            {
              WriteLine("ApplicationDescription " + ent.ApplicationDescription);
              WriteLine("GraphicsMetafileType " + ent.GraphicsMetafileType);
              WriteLine("OriginalClassName " + ent.OriginalClassName);
              WriteLine("OriginalDxfName " + ent.OriginalDxfName);
              WriteLine("ProxyFlags " + ent.ProxyFlags);
              foreach (DBObjectReference reference in ent.GetReferences())
                WriteLine("Reference " + reference.ObjectId + " , " + reference.Kind);
            }
          }
        }

        // Get Proxy objects from NamedObjectDictionary
        using (DBDictionary nod = (DBDictionary)testDb.NamedObjectsDictionaryId.Open(OpenMode.ForRead))
        {
          // Only top-level entries of the named objects dictionary are checked. Proxy objects
          // nested deeper are not visited.
          foreach (DBDictionaryEntry entry in nod)
          {
            ObjectId itemId = entry.m_value;
            ProxyObject ent = itemId.Open(OpenMode.ForRead) as ProxyObject;
            if (ent != null)
            {
              WriteLine("ApplicationDescription " + ent.ApplicationDescription);
              WriteLine("OriginalClassName " + ent.OriginalClassName);
              WriteLine("OriginalDxfName " + ent.OriginalDxfName);
              WriteLine("ProxyFlags " + ent.ProxyFlags);
              foreach (DBObjectReference reference in ent.GetReferences())
                WriteLine("Reference " + reference.ObjectId + " , " + reference.Kind);
            }
          }
        }
      }
    }

    private void BlockTableRecordEnumerator(string fileForRead)
    {
      // Get the drawing we want to test against
      string fileName = GetFileForRead("Polyline3d_test.dwg", "*.dwg");
      // Create a DB and read our test drawing
      using (Database db = CreateDatabase(false, false))
      {
        // The file is opened shared for reading, so the drawing is only inspected, never written
        // back.
        db.ReadDwgFile(fileName, FileOpenMode.OpenForReadAndAllShare, false, "");

        // Get the TransactionManager to create our TransActions
        TransactionManager tm = db.TransactionManager;

        //Start the TransAction
        using (Transaction myT = tm.StartTransaction())
        {
          // Get the block table, open for read
          BlockTable bt = (BlockTable)myT.GetObject(db.BlockTableId, OpenMode.ForRead) as BlockTable;

          // Loop through the TableRecords in the BlockTable
          foreach (ObjectId blockID in bt)
          {
            // Open the object by using the trans manager
            using (DBObject obj = tm.GetObject(blockID, OpenMode.ForRead))
            {
              // Is the returned object object a BlockTableRecord??
              if (obj is BlockTableRecord)
              {
                BlockTableRecord btr = (BlockTableRecord)obj;
                // Write the name of the TableRecord
                WriteLine($"<{btr.GetRXClass().Name}> Name = {btr.Name} Has Attr. Definitions = {btr.HasAttributeDefinitions}");

                // Each block table record, including the layouts, is walked. Only block references
                // inside it are reported.
                foreach (ObjectId entID in btr)
                {
                  //Open the object by using the trans manager
                  using (DBObject ent = tm.GetObject(entID, OpenMode.ForRead))
                  {
                    // Is the returned object object a Blockreference??
                    if (ent is BlockReference)
                    {
                      BlockReference br = (BlockReference)ent;
                      // Write the name of the BlockRef
                      WriteLine("Handel = {0} Name = {1} IsErased = {2} IsDisposed = {3}", br.Handle.ToString(), br.Name, ent.IsErased.ToString(), ent.IsDisposed.ToString());
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
    private ObjectId InsertBlockRefTest(Database db, string sBlockName, Point3d pos)
    {
      // If the block name is not found, the method returns this default ObjectId.
      ObjectId id = new ObjectId();

      TransactionManager tm = db.TransactionManager;

      using (Transaction myT = tm.StartTransaction())
      {
        using (BlockTableRecord curSpace = (BlockTableRecord)myT.GetObject(db.CurrentSpaceId, OpenMode.ForWrite))
        {
          // open the block table
          using (BlockTable blockTbl = (BlockTable)myT.GetObject(db.BlockTableId, OpenMode.ForRead))
          {
            // verify that we have the block
            if (blockTbl.Has(sBlockName))
            {
              //get the id of our block - we might want to read the block id for a
              ObjectId blkId = blockTbl[sBlockName];

              // open the block reference
              using (BlockReference acBlkRef = new BlockReference(pos, curSpace.ObjectId))
              {
                // Database defaults are applied before appending, so the reference gets the
                // current layer, colour and similar settings.
                acBlkRef.SetDatabaseDefaults(db);

                // add the block reference to the
                // database
                id = curSpace.AppendEntity(acBlkRef);

                // set the properties
                acBlkRef.BlockTableRecord = blkId;
                // This matrix moves each attribute definition by the insertion point. For example,
                // a definition at (1,0,0) with pos (5,5,0) ends up at (6,5,0).
                Matrix3d matTrans = Matrix3d.Displacement(pos.GetAsVector());

                using (BlockTableRecord blkTableRec = (BlockTableRecord)myT.GetObject(blkId, OpenMode.ForRead))
                {
                  // Let's loop through all the entities in the block
                  foreach (ObjectId entId in blkTableRec)
                  {
                    using (DBObject ent = entId.GetObject(OpenMode.ForRead))
                    {
                      if (ent is AttributeDefinition)
                      {
                        AttributeDefinition attDef = (AttributeDefinition)ent;
                        // Constant attribute definitions get no AttributeReference. Only variable
                        // ones are copied onto the reference.
                        if (attDef != null && !attDef.Constant)
                        {
                          using (AttributeReference attRef = new AttributeReference())
                          {
                            attRef.SetDatabaseDefaults(db);
                            // The attribute is appended to the reference first and then filled
                            // from its definition and the displacement.
                            acBlkRef.AttributeCollection.AppendAttribute(attRef);
                            attRef.SetAttributeFromBlock(attDef, matTrans);
                            // This overrides the default text copied from the definition, so every
                            // variable attribute reads the same value.
                            attRef.TextString = "The Value";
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

        //commit the transaction
        myT.Commit();
      }

      // This is the id of the appended reference, or the default id when the block was missing.
      return id;
    }
  };
};
