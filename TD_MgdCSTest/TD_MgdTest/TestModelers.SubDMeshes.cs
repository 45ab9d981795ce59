/*
 * Converts existing entities to surfaces, builds SubDMesh entities with vertex colors, texture
 * coordinates, normals and a material, and checks how 3D solids and regions behave under boolean
 * operations, including with empty (null) operands. Each test opens a drawing with GetFileForRead
 * and ReadDwgFile, or creates a database with CreateDatabase. It does its edits inside a
 * transaction that it commits, then writes the database out through SaveAs with a name prefix.
 * SurfaceCreateFrom_10003_Test drives Surface_CreateFrom once per handle, giving the expected
 * exception message and expected short type name. PlainSubDMesh and SubDMeshTube are geometry
 * builders called from SubDMesh_Material_Test. Checks use Assert and WriteLine, and steps that
 * need the modeler are guarded by TestAux.isSpaModeler.
 */
using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Teigha.BoundaryRepresentation;
using Teigha.Geometry;
using Teigha.Colors;
using System.Drawing;

namespace TD_MgdTest
{
    partial class TestModelers : TestCore
    {
        /// <summary>
        /// Looks up the entity with the given handle, turns it into a surface in the current space
        /// and asserts the outcome. The result is the short class name of the new surface, or an
        /// empty string when nothing was made. If an exception escapes, its message must equal
        /// strExMessage. For example, a row expecting "PlaneSurface" passes only when CreateFrom
        /// returns a PlaneSurface.
        /// </summary>
        protected void Surface_CreateFrom(Database database, Handle handle, string strExMessage, string strType)
        {
            // Without the modeler the method does nothing and asserts nothing, so every row passes
            // trivially.
            if (TestAux.isSpaModeler)
            {
                string strCreatedType = "";
                try
                {
                    using (Transaction ts = database.TransactionManager.StartTransaction())
                    {
                        // The new surface goes into the current space, which must be opened for
                        // write before AppendEntity.
                        using (BlockTableRecord modelSpace = (BlockTableRecord)ts.GetObject(database.CurrentSpaceId, OpenMode.ForWrite))
                        {
                            ObjectId oid;
                            // An unknown handle is not an error here: the block is skipped and the
                            // result stays empty.
                            if (database.TryGetObjectId(handle, out oid))
                            {
                                DBObject dbo = ts.GetObject(oid, OpenMode.ForWrite);
                                // Non-entity objects are skipped silently, which also yields an
                                // empty result.
                                if (dbo is Entity)
                                {
                                    // CreateFrom can return null or throw; the rows expecting
                                    // "eInvalidInput" expect it to throw.
                                    Teigha.DatabaseServices.Surface obj = Teigha.DatabaseServices.Surface.CreateFrom((Entity)dbo);
                                    if (obj != null)
                                    {
                                        // The entity is appended first and then registered with
                                        // the transaction, so the transaction manages the new
                                        // object and commits it.
                                        modelSpace.AppendEntity(obj);
                                        ts.AddNewlyCreatedDBObject(obj, true);

                                        // Holds the full runtime type name at first, which is what
                                        // gets printed.
                                        strCreatedType = obj.GetType().ToString();
                                        WriteLine("Handle {0} has been created {1}", handle, strCreatedType);
                                        // Strips everything up to the last dot, so
                                        // "Teigha.DatabaseServices.ExtrudedSurface" becomes
                                        // "ExtrudedSurface". With no dot, LastIndexOf gives -1,
                                        // the start becomes 0 and nothing is removed.
                                        strCreatedType = strCreatedType.Remove(0, strCreatedType.LastIndexOf(".") + 1);
                                    }
                                    else
                                    {
                                        WriteLine("Handle {0} surface has not been created", handle);
                                    }
                                }
                            }
                        }
                        // Reached only when no exception was thrown; a throw jumps past it and
                        // leaves the transaction uncommitted.
                        ts.Commit();
                    }
                }
                catch (System.Exception ex)
                {
                    // Checked only when something was thrown. On rows whose expected message is
                    // "", no throw is expected and this line never runs.
                    Assert(ex.Message == strExMessage);
                }
                // Runs whether or not an exception occurred, so a throw passes only when its row
                // also expects an empty type.
                Assert(strCreatedType == strType);
            }
        }
        /// <summary>
        /// Each row gives a handle in the drawing, the exception message expected (or ""), and the
        /// expected short surface class name (or "" when no surface should be produced). Rows run
        /// in order against the same database, so surfaces created by earlier rows are already in
        /// the current space when later rows run.
        /// </summary>
        public void SurfaceCreateFrom_10003_Test()
        {
            // GetFileForRead locates the input drawing by name and filter; the database is created
            // empty before the file is read into it.
            string strDwgFile = GetFileForRead("CreateFrom.dwg", "*.dwg");
            using (Database database = CreateDatabase(false, false))
            {
                database.ReadDwgFile(strDwgFile, FileOpenMode.OpenForReadAndAllShare, false, "");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x1B5), "", "PlaneSurface");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x1B6), "", "PlaneSurface");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x1D6), "", "PlaneSurface");
                // ExtrudedSurface
                Surface_CreateFrom(database, new Handle(0x211), "", "ExtrudedSurface");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x1E6), "", "PlaneSurface");
                // ExtrudedSurface
                Surface_CreateFrom(database, new Handle(0x1ED), "", "ExtrudedSurface");
                // ExtrudedSurface
                Surface_CreateFrom(database, new Handle(0x3A4), "", "ExtrudedSurface");
                // Surface
                Surface_CreateFrom(database, new Handle(0x1FB), "", "");
                // Surface
                Surface_CreateFrom(database, new Handle(0x408), "eInvalidInput", "");
                // ExtrudedSurface
                Surface_CreateFrom(database, new Handle(0x407), "", "ExtrudedSurface");
                // Surface
                Surface_CreateFrom(database, new Handle(0x244), "eInvalidInput", "");
                // ExtrudedSurface
                Surface_CreateFrom(database, new Handle(0x24B), "", "ExtrudedSurface");
                // Surface
                Surface_CreateFrom(database, new Handle(0x26A), "", "");
                // Surface
                Surface_CreateFrom(database, new Handle(0x272), "", "");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x282), "", "PlaneSurface");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x2AA), "", "PlaneSurface");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x2CC), "", "PlaneSurface");
                // ExtrudedSurface
                Surface_CreateFrom(database, new Handle(0x2DD), "", "ExtrudedSurface");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x38F), "", "PlaneSurface");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x2FC), "", "PlaneSurface");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x303), "", "PlaneSurface");
                // Surface
                Surface_CreateFrom(database, new Handle(0x322), "eInvalidInput", "");
                // Surface
                Surface_CreateFrom(database, new Handle(0x329), "eInvalidInput", "");
                // Surface
                Surface_CreateFrom(database, new Handle(0x338), "", "");
                // Surface
                Surface_CreateFrom(database, new Handle(0x33F), "", "");
                // Surface
                Surface_CreateFrom(database, new Handle(0x3D1), "", "Surface");
                // Surface
                Surface_CreateFrom(database, new Handle(0x37D), "", "");
                // Surface
                Surface_CreateFrom(database, new Handle(0x3D6), "", "");
                // Surface
                Surface_CreateFrom(database, new Handle(0x3D8), "", "");
                // PlaneSurface
                Surface_CreateFrom(database, new Handle(0x3D9), "", "PlaneSurface");
                // Surface
                Surface_CreateFrom(database, new Handle(0x3E3), "", "");
                // Surface
                Surface_CreateFrom(database, new Handle(0x41C), "", "");

                // Saves once after all rows, so the output holds every surface that was created.
                SaveAs(database, "SurfaceCreateFrom_10003_");
            }
        }

        /// <summary>
        /// Builds a unit-square SubDMesh of two triangles in btr. It then moves the mesh with mod
        /// and gives it a material and per-vertex texture coordinates. The caller supplies one
        /// texture point per vertex, four in all, in the same order as the vertices below.
        /// </summary>
        private void PlainSubDMesh(BlockTableRecord btr, Transaction ta, Matrix3d mod, Point3dCollection vertexTextureArrayColl)
        {
            Point3dCollection vertexArray = new Point3dCollection();

            // Corners run counterclockwise in the XY plane: (0,0), (1,0), (1,1), (0,1), indexed 0
            // to 3.
            vertexArray.Add(new Point3d(0.0, 0.0, 0.0));
            vertexArray.Add(new Point3d(1.0, 0.0, 0.0));
            vertexArray.Add(new Point3d(1.0, 1.0, 0.0));
            vertexArray.Add(new Point3d(0.0, 1.0, 0.0));
            

            // Each face is written as a vertex count followed by that many indices: "3,0,1,2" is
            // triangle 0-1-2 and "3,0,2,3" is triangle 0-2-3, splitting the square along its 0-2
            // diagonal.
            int[] faceArrayVals = {3,0,1,2,3,0,2,3};
            Int32Collection faceArray = new Int32Collection(faceArrayVals);

            // The mesh is appended and registered with the transaction before its geometry is set,
            // so the following calls work on a database-resident entity.
            SubDMesh subDMesh = new SubDMesh();
            btr.AppendEntity(subDMesh);
            ta.AddNewlyCreatedDBObject(subDMesh, true);

            // The last argument is the subdivision level; 0 keeps the control mesh as given.
            subDMesh.SetSubDMesh(vertexArray, faceArray, 0);
            // Applied after SetSubDMesh so the vertices just set are the ones moved; the callers
            // pass pure X displacements of 18, 19 and 20 units.
            subDMesh.TransformBy(mod);

            // Uses whatever object has handle 0x1AB in the host drawing as the material, so the
            // result depends on that drawing's contents.
            subDMesh.MaterialId = btr.Database.GetObjectId(false, new Handle(0x1AB), 0);
            // Texture coordinates are matched to vertices by index, so their order decides how the
            // texture lies on the square.
            subDMesh.VertexTextureArray = vertexTextureArrayColl;
        }

        /// <summary>
        /// Builds a square tube as a SubDMesh: outer side dWidth in X and Y, running from z = 0 to
        /// z = dLenght, with walls dThickness thick. The mesh is appended to btr but not registered
        /// through a transaction here. With 4.0, 2.0, 0.5 the outer square is 2 by 2, the hole
        /// spans 0.5 to 1.5 on both axes, and the height is 4.
        /// </summary>
        private void SubDMeshTube(BlockTableRecord btr, double dLenght, double dWidth, double dThickness)
        {            
            Point3dCollection vertexArray = new Point3dCollection();            
            // Indices 0 to 3 are the outer wall at y = 0: bottom then top corners at x = 0 and x =
            // dWidth.
            vertexArray.Add(new Point3d(0.0, 0.0, 0.0));
            vertexArray.Add(new Point3d(dWidth, 0.0, 0.0));
            vertexArray.Add(new Point3d(dWidth, 0.0, dLenght));
            vertexArray.Add(new Point3d(0.0, 0.0, dLenght));

            // Indices 4 to 7 add the outer corners at y = dWidth, alternating bottom (z = 0) and
            // top (z = dLenght).
            vertexArray.Add(new Point3d(dWidth, dWidth, 0.0));
            vertexArray.Add(new Point3d(dWidth, dWidth, dLenght));
            vertexArray.Add(new Point3d(0.0, dWidth, 0.0));
            vertexArray.Add(new Point3d(0.0, dWidth, dLenght));

            // Indices 8 to 11 are the inner hole corners on the bottom plane, each inset by
            // dThickness; dThickness must be below half of dWidth for the hole to exist.
            vertexArray.Add(new Point3d(dThickness, dThickness, 0.0));
            vertexArray.Add(new Point3d(dWidth - dThickness, dThickness, 0.0));
            vertexArray.Add(new Point3d(dWidth - dThickness, dWidth - dThickness, 0.0));
            vertexArray.Add(new Point3d(dThickness, dWidth - dThickness, 0.0));

            // Indices 12 to 15 are the same inner corners on the top plane, so 8 and 12, 9 and 13,
            // and so on, lie directly above each other.
            vertexArray.Add(new Point3d(dThickness, dThickness, dLenght));
            vertexArray.Add(new Point3d(dWidth - dThickness, dThickness, dLenght));
            vertexArray.Add(new Point3d(dWidth - dThickness, dWidth - dThickness, dLenght));
            vertexArray.Add(new Point3d(dThickness, dWidth - dThickness, dLenght));

            // Sixteen quads, each written as "4" plus four indices (80 integers). Faces 1 to 4 are
            // the outer walls, faces 5 to 8 the bottom ring from outer to inner corners, faces 9
            // to 12 the top ring, and faces 13 to 16 the inner walls joining 8 to 11 with 12 to
            // 15.
            int[] faceArrayVals = { 4,  0, 1, 2, 3,  4, 1, 2, 5, 4,  4, 4, 5, 7, 6, 
                                    4,  6, 7, 3, 0,  4, 0, 8, 9, 1,  4, 1, 9, 10, 4, 
                                    4,  4,10, 11, 6, 4, 6,11, 8, 0,  4, 3, 12,13, 2, 
                                    4,  2,13, 14, 5, 4, 5,14, 15, 7, 4, 7, 15,12, 3, 
                                    4,  8, 9, 13, 12,4, 9, 10,14, 13,4, 10,11,15, 14, 
                                    4, 11, 8, 12, 15};

            Int32Collection faceArray = new Int32Collection(faceArrayVals);

            SubDMesh subDMesh = new SubDMesh();
            btr.AppendEntity(subDMesh);

            // Level 0 keeps the sixteen quads as the control mesh.
            subDMesh.SetSubDMesh(vertexArray, faceArray, 0);            
        }

        /// <summary>
        /// Produces four drawings from one unit cube and related meshes: a cube with vertex colors,
        /// a cube with material, normals, texture coordinates and colors on a template, three
        /// textured planes, and a tube.
        /// </summary>
        public void SubDMesh_Material_Test()
        {
            // One color per cube vertex, eight in all, matching the eight entries of vertexArray
            // by index.
            EntityColor[] vertexColorArrayColl = new EntityColor[8];
            vertexColorArrayColl[0] = new EntityColor(255, 0, 0);
            vertexColorArrayColl[1] = new EntityColor(0, 0, 0);
            vertexColorArrayColl[2] = new EntityColor(0, 255, 0);
            vertexColorArrayColl[3] = new EntityColor(0, 0, 255);
            vertexColorArrayColl[4] = new EntityColor(255, 0, 255);
            vertexColorArrayColl[5] = new EntityColor(255, 255, 0);
            vertexColorArrayColl[6] = new EntityColor(255, 0, 128);
            vertexColorArrayColl[7] = new EntityColor(255, 255, 128);

            // Indices 0 to 3 are the bottom square at z = 0 and 4 to 7 the top square at z = 1,
            // each in the same XY order.
            Point3dCollection vertexArray = new Point3dCollection();
            vertexArray.Add(new Point3d(0.0, 0.0, 0.0));
            vertexArray.Add(new Point3d(1.0, 0.0, 0.0));
            vertexArray.Add(new Point3d(1.0, 1.0, 0.0));
            vertexArray.Add(new Point3d(0.0, 1.0, 0.0));
            vertexArray.Add(new Point3d(0.0, 0.0, 1.0));
            vertexArray.Add(new Point3d(1.0, 0.0, 1.0));
            vertexArray.Add(new Point3d(1.0, 1.0, 1.0));
            vertexArray.Add(new Point3d(0.0, 1.0, 1.0));

            // Six quads, each "4" followed by four indices: bottom (3,2,1,0), then the side faces
            // and top. The bottom is listed in reverse order relative to the vertex numbering.
            int[] faceArrayVals = { 4,3,2,1,0,  4,2,6,5,1,  4,6,7,4,5,
                                    4,3,0,4,7,  4,7,6,2,3,  4,5,4,0,1 };
            Int32Collection faceArray = new Int32Collection(faceArrayVals);

            // First drawing: a new database with only the vertex-colored cube.
            using (Database database = CreateDatabase(true, true))
            {
                using (Transaction ts = database.TransactionManager.StartTransaction())
                {
                    using (BlockTable bt = (BlockTable)ts.GetObject(database.BlockTableId, OpenMode.ForRead, false))
                    {
                        using (BlockTableRecord modelSpace = (BlockTableRecord)ts.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false))
                        {                           
                            SubDMesh subDMesh = new SubDMesh();
                            modelSpace.AppendEntity(subDMesh);
                            ts.AddNewlyCreatedDBObject(subDMesh, true);

                            subDMesh.SetSubDMesh(vertexArray, faceArray, 0);
                            // Colors are set after the geometry, when the mesh already has its
                            // eight vertices.
                            subDMesh.VertexColorArray = vertexColorArrayColl;
                        }
                    }
                    ts.Commit();
                }
                SaveAs(database, "SubDMesh_VertColor_");
            }

            // Second drawing: the cube is added to the template, which must supply the object used
            // as the material through handle 0x1AB.
            string strDwgFile = GetFileForRead("TemplateWithImageMaterial.dwg", "*.dwg");
            using (Database database = CreateDatabase(false, false))
            {
                database.ReadDwgFile(strDwgFile, FileOpenMode.OpenForReadAndAllShare, false, "");

                using (Transaction ts = database.TransactionManager.StartTransaction())
                {
                    using (BlockTable bt = (BlockTable)ts.GetObject(database.BlockTableId, OpenMode.ForRead, false))
                    {
                        using (BlockTableRecord modelSpace = (BlockTableRecord)ts.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false))
                        {

                            SubDMesh subDMesh = new SubDMesh();
                            modelSpace.AppendEntity(subDMesh);
                            ts.AddNewlyCreatedDBObject(subDMesh, true);

                            subDMesh.SetSubDMesh(vertexArray, faceArray, 0);

                            ObjectId matID = database.GetObjectId(false, new Handle(0x1AB), 0);
                            subDMesh.MaterialId = matID;

                            Vector3dCollection normals = subDMesh.VertexNormalArray;

                            // The vertex count read back here sizes the texture and normal arrays
                            // below, so they match the mesh even if it differs from the eight
                            // points passed in.
                            int numVert = subDMesh.NumberOfVertices;
                            Point3dCollection vertices = subDMesh.Vertices;
                            // Prints the vertices, the face list and the edge list read back from
                            // the mesh, for comparison with the input arrays.
                            foreach (Point3d pnt in vertices)
                            {
                                WriteLine("{0}", pnt);
                            }

                            WriteLine("FaceArray");
                            Int32Collection fArr = subDMesh.FaceArray;
                            foreach (int vert in fArr)
                            {
                                WriteLine("{0}", vert);
                            }

                            WriteLine("EdgeArray");
                            Int32Collection eArr = subDMesh.EdgeArray;
                            foreach (int vert in eArr)
                            {
                                WriteLine("{0}", vert);
                            }
                            Point3dCollection vertexTextureArrayColl = new Point3dCollection();
                            // Texture point i is (0.1 + 0.1i, 0.1 + 0.1i, 0): vertex 0 gets (0.1,
                            // 0.1) and vertex 7 gets (0.8, 0.8).
                            for (int i = 0; i < numVert; i++)
                            {
                                vertexTextureArrayColl.Add(new Point3d(0.1 + 0.1 * i, 0.1 + 0.1 * i, 0));
                            }

                            Vector3dCollection vVertexNormalArrayColl = new Vector3dCollection();
                            // Every vertex normal is set to +Z, one per vertex.
                            for (int i = 0; i < numVert; i++)
                            {
                                vVertexNormalArrayColl.Add(Vector3d.ZAxis);
                            }
                            subDMesh.VertexNormalArray = vVertexNormalArrayColl;
                            subDMesh.VertexTextureArray = vertexTextureArrayColl;                                                        
                            subDMesh.VertexColorArray = vertexColorArrayColl;                            
                        }
                    }
                    ts.Commit();
                }
                SaveAs(database, "SubDMesh_Material_VertText_");
            }

            // Third drawing: three unit squares from PlainSubDMesh, side by side at x = 18, 19 and
            // 20, each with a different texture mapping.
            using (Database database = CreateDatabase(false, false))
            {
                database.ReadDwgFile(strDwgFile, FileOpenMode.OpenForReadAndAllShare, false, "");

                using (Transaction ts = database.TransactionManager.StartTransaction())
                {
                    using (BlockTable bt = (BlockTable)ts.GetObject(database.BlockTableId, OpenMode.ForRead, false))
                    {
                        using (BlockTableRecord modelSpace = (BlockTableRecord)ts.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false))
                        {
                            // One collection is reused for all three squares; it is cleared and
                            // refilled before each call.
                            Point3dCollection vertexTextureArrayColl = new Point3dCollection();
                            vertexTextureArrayColl.Clear();

                            // Vertex 0 at (0,0) maps to (0,3), vertex 1 to (3,3), vertex 2 to
                            // (3,0) and vertex 3 to (0,0), so texture coordinates span 0 to 3 with
                            // V reversed relative to Y.
                            vertexTextureArrayColl.Add(new Point3d(0.0, 3.0, 0.0));
                            vertexTextureArrayColl.Add(new Point3d(3.0, 3.0, 0.0));
                            vertexTextureArrayColl.Add(new Point3d(3.0, 0.0, 0.0));
                            vertexTextureArrayColl.Add(new Point3d(0.0, 0.0, 0.0));
                            PlainSubDMesh(modelSpace, ts, Matrix3d.Displacement(new Vector3d(18.0, 0.0, 0.0)), vertexTextureArrayColl);

                            vertexTextureArrayColl.Clear();
                            // Same 0 to 3 range but a different corner assignment: vertex 0 maps
                            // to (3,0) and vertex 2 to (0,3).
                            vertexTextureArrayColl.Add(new Point3d(3.0, 0.0, 0.0));
                            vertexTextureArrayColl.Add(new Point3d(0.0, 0.0, 0.0));
                            vertexTextureArrayColl.Add(new Point3d(0.0, 3.0, 0.0));
                            vertexTextureArrayColl.Add(new Point3d(3.0, 3.0, 0.0));
                            PlainSubDMesh(modelSpace, ts, Matrix3d.Displacement(new Vector3d(19.0, 0.0, 0.0)), vertexTextureArrayColl);

                            vertexTextureArrayColl.Clear();
                            // Same pattern as the first square but spanning only 0 to 1.
                            vertexTextureArrayColl.Add(new Point3d(0.0, 1.0, 0.0));
                            vertexTextureArrayColl.Add(new Point3d(1.0, 1.0, 0.0));
                            vertexTextureArrayColl.Add(new Point3d(1.0, 0.0, 0.0));
                            vertexTextureArrayColl.Add(new Point3d(0.0, 0.0, 0.0));
                            PlainSubDMesh(modelSpace, ts, Matrix3d.Displacement(new Vector3d(20.0, 0.0, 0.0)), vertexTextureArrayColl);

                        }
                    }
                    ts.Commit();
                }
                SaveAs(database, "SubDMesh_Plains_VertText_");
            }

            // Fourth drawing: a new database holding only the tube.
            using (Database database = CreateDatabase(true, true))
            {
                using (Transaction ts = database.TransactionManager.StartTransaction())
                {
                    using (BlockTable bt = (BlockTable)ts.GetObject(database.BlockTableId, OpenMode.ForRead, false))
                    {
                        using (BlockTableRecord modelSpace = (BlockTableRecord)ts.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false))
                        {
                            SubDMeshTube(modelSpace, 4.0, 2.0, 0.5);
                        }
                    }
                    ts.Commit();
                }
                SaveAs(database, "SubDMesh_Tube_");
            }
        }

        /// <summary>
        /// Checks face colors on solids after a union, then checks how solids and regions behave
        /// under boolean operations when one side is empty.
        /// </summary>
        private void BooleanOperationColor_10746_Test()
        {
            string strDwgFile = GetFileForRead("Color_Boxes.dwg", "*.dwg");
            using (Database database = CreateDatabase(false, true))
            {
                // Uses the overload that takes a System.IO.FileShare value instead of a
                // FileOpenMode.
                database.ReadDwgFile(strDwgFile, System.IO.FileShare.Read, false, "");
                // The colored-box check and its save need the modeler; without it only the
                // null-operand checks below run.
                if (TestAux.isSpaModeler)
                {
                    using (Transaction ts = database.TransactionManager.StartTransaction())
                    {
                        // Face subentities with indices 1 and 0x0b; after the union their colors
                        // are compared.
                        SubentityId sidDefColor = new SubentityId(SubentityType.Face, new IntPtr(0x00000001));
                        SubentityId sidSpecColor = new SubentityId(SubentityType.Face, new IntPtr(0x0000000b));

                        ObjectId col0ID, col1ID;
                        // Each block runs only when both handles exist in the drawing; otherwise
                        // it is skipped without an assertion.
                        if (database.TryGetObjectId(new Handle(0x234), out col0ID) && database.TryGetObjectId(new Handle(0x241), out col1ID))
                        {
                            /*------- 0. SUBENTITY COLOR -------*/
                            DBObject dbObj = ts.GetObject(col0ID, OpenMode.ForWrite);
                            Solid3d col0 = dbObj as Solid3d;
                            // Before the union, reading the face color may either succeed or
                            // throw; only a throw is checked, and its message must be
                            // "eNotApplicable".
                            try
                            {
                                col0.GetSubentityColor(sidDefColor);
                            }
                            catch (System.Exception ex)
                            {
                                Assert(ex.Message == "eNotApplicable");
                            }

                            DBObject subdbObj = ts.GetObject(col1ID, OpenMode.ForWrite);
                            Solid3d col1 = subdbObj as Solid3d;
                            try
                            {
                                col1.GetSubentityColor(sidDefColor);
                            }
                            catch (System.Exception ex)
                            {
                                Assert(ex.Message == "eNotApplicable");
                            }

                            // union of boxes
                            col0.BooleanOperation(BooleanOperationType.BoolUnite, col1);
                            /*------- 1. SUBENTITY COLOR -------*/
                            Teigha.Colors.Color DefColor = col0.GetSubentityColor(sidDefColor);
                            // After the union, col0 holds the merged body, and its two faces must
                            // report different colors.
                            Teigha.Colors.Color ReqColor = col0.GetSubentityColor(sidSpecColor);

                            Assert(ReqColor != DefColor);
                        }
                        // Same check for a second pair of boxes in the drawing, with the same face
                        // indices.
                        if (database.TryGetObjectId(new Handle(0x24E), out col0ID) && database.TryGetObjectId(new Handle(0x25B), out col1ID))
                        {
                            /*------- 0. SUBENTITY COLOR -------*/
                            DBObject dbObj = ts.GetObject(col0ID, OpenMode.ForWrite);
                            Solid3d col0 = dbObj as Solid3d;
                            try
                            {
                                col0.GetSubentityColor(sidDefColor);
                            }
                            catch (System.Exception ex)
                            {
                                Assert(ex.Message == "eNotApplicable");
                            }

                            DBObject subdbObj = ts.GetObject(col1ID, OpenMode.ForWrite);
                            Solid3d col1 = subdbObj as Solid3d;
                            try
                            {
                                col1.GetSubentityColor(sidDefColor);
                            }
                            catch (System.Exception ex)
                            {
                                Assert(ex.Message == "eNotApplicable");
                            }

                            // union of boxes
                            col0.BooleanOperation(BooleanOperationType.BoolUnite, col1);
                            /*------- 1. SUBENTITY COLOR -------*/
                            Teigha.Colors.Color DefColor = col0.GetSubentityColor(sidDefColor);
                            Teigha.Colors.Color ReqColor = col0.GetSubentityColor(sidSpecColor);

                            Assert(ReqColor != DefColor);   // Redmine 10746
                        }
                        ts.Commit();
                    }
                    // The output holds both merged solids.
                    SaveAs(database, "BooleanOperationColor_10746_Unite_");
                }
            }

            // Null-operand rules with in-memory solids and regions; none of them are appended to
            // the database. In every case the argument solid or region is null afterwards.
            // Intersect with an empty side gives an empty result, unite gives the non-empty side,
            // and subtracting an empty side leaves the other unchanged.
            using (Database database = CreateDatabase(true, true))
            {
                using (Transaction ts = database.TransactionManager.StartTransaction())
                {
                    // The current space is opened for write, but the objects below are used only
                    // in memory.
                    using (BlockTableRecord space = (BlockTableRecord)database.CurrentSpaceId.GetObject(OpenMode.ForWrite))
                    {
                        Solid3d box = new Solid3d();
                        box.CreateBox(2.0, 2.0, 2.0);
                        Assert(box.IsNull == false);

                        // A new Solid3d with no geometry reports IsNull, which is how "empty" is
                        // tested throughout.
                        Solid3d solidNull = new Solid3d();
                        Assert(solidNull.IsNull);

                        // Empty intersect box: the result stays empty and the box is consumed.
                        solidNull.BooleanOperation(BooleanOperationType.BoolIntersect, box);
                        Assert(box.IsNull);
                        Assert(solidNull.IsNull);


                        // A fresh box is needed because the previous one was emptied by the
                        // intersect.
                        box = new Solid3d();
                        box.CreateBox(2.0, 2.0, 2.0);
                        Assert(box.IsNull == false);
                        // Empty unite box: the empty solid takes on the box's body and the box
                        // becomes empty.
                        solidNull.BooleanOperation(BooleanOperationType.BoolUnite, box);
                        Assert(solidNull.IsNull == false);
                        Assert(box.IsNull);

                        Solid3d solid4 = new Solid3d();
                        solid4.CreateBox(2.0, 2.0, 2.0);
                        Assert(solid4.IsNull == false);
                       
                        // box is empty here after the unite above, so this is empty minus solid4:
                        // both end up empty.
                        box.BooleanOperation(BooleanOperationType.BoolSubtract, solid4);
                        Assert(box.IsNull);
                        Assert(solid4.IsNull);


                        // BoolSubtract operation
                        box = new Solid3d();
                        // Reset before the checks where the argument, not the target, is the empty
                        // one.
                        box.CreateBox(2.0, 2.0, 2.0);
                        Assert(box.IsNull == false);

                        Solid3d nullBox = new Solid3d();
                        Assert(nullBox.IsNull);
                        // Subtracting an empty solid leaves the box unchanged.
                        box.BooleanOperation(BooleanOperationType.BoolSubtract, nullBox);
                        Assert(nullBox.IsNull);
                        Assert(box.IsNull == false);

                        // nullBox is still empty from the previous call and is reused as the
                        // argument.
                        box = new Solid3d();
                        box.CreateBox(2.0, 2.0, 2.0);
                        Assert(box.IsNull == false);
                        // Uniting with an empty solid also leaves the box unchanged.
                        box.BooleanOperation(BooleanOperationType.BoolUnite, nullBox);
                        Assert(nullBox.IsNull);
                        Assert(box.IsNull == false);

                        box = new Solid3d();
                        box.CreateBox(2.0, 2.0, 2.0);
                        Assert(box.IsNull == false);
                        // Intersecting with an empty solid empties the box.
                        box.BooleanOperation(BooleanOperationType.BoolIntersect, nullBox);
                        Assert(nullBox.IsNull);
                        Assert(box.IsNull);


                        // regions
                        Circle circle = new Circle(new Point3d(10, 3, 12.5), Vector3d.ZAxis, 1.0);
                        // One circle of radius 1 at (10, 3, 12.5) in the XY plane; each
                        // CreateFromCurves call below makes a fresh region from it, and element 0
                        // is taken.
                        DBObjectCollection cirColl = new DBObjectCollection();
                        cirColl.Add(circle);
                        DBObjectCollection regionsColl = Teigha.DatabaseServices.Region.CreateFromCurves(cirColl);
                        Teigha.DatabaseServices.Region regionFirst = regionsColl[0] as Teigha.DatabaseServices.Region;
                        Assert(!regionFirst.IsNull);

                        // A new Region with no geometry reports IsNull, like the empty solid.
                        Teigha.DatabaseServices.Region region = new Teigha.DatabaseServices.Region();
                        Assert(region.IsNull);
                        // Empty intersect region: both empty.
                        region.BooleanOperation(BooleanOperationType.BoolIntersect, regionFirst);
                        Assert(regionFirst.IsNull);
                        Assert(region.IsNull);

                        
                        regionsColl = Teigha.DatabaseServices.Region.CreateFromCurves(cirColl);
                        regionFirst = regionsColl[0] as Teigha.DatabaseServices.Region;
                        Assert(!regionFirst.IsNull);
                        // Empty unite region: the empty region takes the circle's area and the
                        // argument is emptied.
                        region.BooleanOperation(BooleanOperationType.BoolUnite, regionFirst);
                        Assert(!region.IsNull);
                        Assert(regionFirst.IsNull);

                        regionsColl = Teigha.DatabaseServices.Region.CreateFromCurves(cirColl);
                        Teigha.DatabaseServices.Region regionSecond = regionsColl[0] as Teigha.DatabaseServices.Region;
                        Assert(!regionSecond.IsNull);
                        // regionFirst is empty here after serving as the unite argument, so this
                        // is empty minus regionSecond: both end up empty, as in the solid case.
                        regionFirst.BooleanOperation(BooleanOperationType.BoolSubtract, regionSecond);
                        Assert(regionSecond.IsNull);
                        Assert(regionFirst.IsNull);


                        // BoolSubtract with empty region (NULL region) must change nothing
                        regionsColl = Teigha.DatabaseServices.Region.CreateFromCurves(cirColl);
                        // A fresh region is needed for each remaining check; emptySolid is one
                        // empty Region reused as the argument in all three.
                        regionFirst = regionsColl[0] as Teigha.DatabaseServices.Region;
                        Assert(!regionFirst.IsNull);
                        Teigha.DatabaseServices.Region emptySolid = new Teigha.DatabaseServices.Region();
                        Assert(emptySolid.IsNull);
                        regionFirst.BooleanOperation(BooleanOperationType.BoolSubtract, emptySolid);
                        Assert(!regionFirst.IsNull);
                        Assert(emptySolid.IsNull);

                        // BoolUnite with empty region (NULL region) must change nothing
                        regionsColl = Teigha.DatabaseServices.Region.CreateFromCurves(cirColl);
                        // The previous regionFirst survived, but a new one is taken so each check
                        // starts from the same circle.
                        regionFirst = regionsColl[0] as Teigha.DatabaseServices.Region;
                        Assert(!regionFirst.IsNull);
                        regionFirst.BooleanOperation(BooleanOperationType.BoolUnite, emptySolid);
                        Assert(emptySolid.IsNull);
                        Assert(!regionFirst.IsNull);

                        // BoolIntersect with empty region (NULL region) must be NULL
                        regionsColl = Teigha.DatabaseServices.Region.CreateFromCurves(cirColl);
                        // Intersect with the same empty region: the target must become empty.
                        regionFirst = regionsColl[0] as Teigha.DatabaseServices.Region;
                        Assert(!regionFirst.IsNull);
                        regionFirst.BooleanOperation(BooleanOperationType.BoolIntersect, emptySolid);
                        Assert(emptySolid.IsNull);
                        Assert(regionFirst.IsNull);

                        // Nothing was appended, so the commit and save store no new entities.
                        ts.Commit();
                    }
                }
                SaveAs(database, "BooleanOperationColor_10746_");
            }
        }
    }
}
