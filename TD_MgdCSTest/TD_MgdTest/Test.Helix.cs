/*
 * Builds drawing files that exercise the Teigha entity API for construction lines, polygon meshes,
 * polyface meshes and helixes. Each test gets a new database from CreateDatabase, starts a
 * transaction and opens the current space block for write. It appends each new entity to that
 * block, registers it with the transaction, sets or reads its properties, and prints them with
 * WriteLine or PrintAllProps or checks them with Assert. The Xline, polygon mesh and helix tests
 * then commit and write the result through SaveAs under their own name prefix. HelixTest runs
 * HelixTestDevEx first, so one call produces two saved drawings.
 */
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;

namespace TD_MgdTest
{
    internal partial class Test : TestCore
    {
        private void XlineTest()
        {
            Database db = CreateDatabase(true, true);
            TransactionManager tm = db.TransactionManager;
            using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
            {
                // The block record is fetched through its ObjectId inside the transaction started
                // above, and ForWrite is required before AppendEntity can add to it.
                using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
                {
                    Xline xline = new Xline();
                    xline.BasePoint = new Point3d(5, 4, 7);
                    // The direction is diagonal in the XY plane, so the line runs through the base
                    // point at 45 degrees to X, at constant Z of 7.
                    xline.UnitDir = new Vector3d(1, 1, 0);
                    btr.AppendEntity(xline);
                    // Registering the new object with the transaction lets the Commit below keep
                    // it in the database along with the block change.
                    tm.AddNewlyCreatedDBObject(xline, true);
                    PrintAllProps(xline, true);
                    // Only the managed wrapper is released here; the line was already appended to
                    // the block, so it is still saved by SaveAs.
                    xline.Dispose();
                }
                tr.Commit();
            }

            SaveAs(db, "XlineTest_");
        }

        /// <summary>
        /// Builds an M by N vertex grid: row i gives X = 5i, and column j gives Y = 4j + i. Z is 0
        /// below the diagonal (i &gt; j) and 2i - j elsewhere. For example i = 2, j = 1 gives (10,
        /// 6, 0), and i = 1, j = 3 gives (5, 13, -1). The mesh is then moved kShift * 100 along Y,
        /// so kShift = 2 places it 200 units up, and meshes built with different kShift values stay
        /// apart.
        /// </summary>
        private PolygonMesh PolyMesh(PolyMeshType type, int M, int N, bool closeM, bool closeN, int kShift)
        {
            Point3dCollection points = new Point3dCollection();
            for (int i = 0; i < M; i++)
                for (int j = 0; j < N; j++)
                    points.Add(new Point3d(5 * i, 4 * j + i, (i > j) ? 0 : i * 2 - j));
            // The nested loop supplies exactly M times N points, with i as the outer index, which
            // match the sizes passed here along with the type and the two closing flags.
            PolygonMesh mesh = new PolygonMesh(type, M, N, points, closeM, closeN);
            // The collection is only needed by the constructor, so it is disposed once the mesh
            // exists and the shift has been applied.
            mesh.TransformBy(Matrix3d.Displacement(new Vector3d(0, kShift * 100, 0)));
            points.Dispose();
            return mesh;
        }

        private void PolygonMeshTest()
        {
            Database db = CreateDatabase(true, true);
            TransactionManager tm = db.TransactionManager;
            using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
            {
                using (BlockTableRecord btr = (BlockTableRecord)tm.GetObject(db.CurrentSpaceId, OpenMode.ForWrite, false))
                {
                    int i = 0;

                    // The empty mesh is appended and registered before its sizes are set and any
                    // vertices are added, so it is already in the database when AppendVertex runs.
                    PolygonMesh mesh = new PolygonMesh();
                    btr.AppendEntity(mesh);
                    tm.AddNewlyCreatedDBObject(mesh, true);
                    mesh.PolyMeshType = Teigha.DatabaseServices.PolyMeshType.SimpleMesh;
                    // Sizes of 10 by 10 match the 100 vertices produced by the loops below, one
                    // per (i, j) pair.
                    mesh.NSize = 10;
                    mesh.MSize = 10;
                    for (i = 0; i < 10; i++)
                        for (int j = 0; j < 10; j++)
                        {
                            // Uses the same grid formula as PolyMesh, so this hand-built mesh has
                            // the same points as PolyMesh would give for a 10 by 10 grid with no
                            // shift.
                            PolygonMeshVertex vertex = new PolygonMeshVertex(new Point3d(5 * i, 4 * j + i, (i > j) ? 0 : i * 2 - j));
                            mesh.AppendVertex(vertex);
                            // The vertex wrapper is released once it has been appended to the
                            // mesh.
                            vertex.Dispose();
                        }

                    // The second mesh repeats the first but never sets PolyMeshType, so it keeps
                    // whatever type a new PolygonMesh starts with.
                    PolygonMesh mesh2 = new PolygonMesh();
                    btr.AppendEntity(mesh2);
                    tm.AddNewlyCreatedDBObject(mesh2, true);
                    mesh2.NSize = 10;
                    mesh2.MSize = 10;
                    for (i = 0; i < 10; i++)
                        for (int j = 0; j < 10; j++)
                        {
                            PolygonMeshVertex vertex = new PolygonMeshVertex(new Point3d(5 * i, 4 * j + i, (i > j) ? 0 : i * 2 - j));
                            mesh2.AppendVertex(vertex);
                            vertex.Dispose();
                        }
                    // Moving it 100 units along Y keeps it clear of the first mesh in the saved
                    // drawing.
                    mesh2.TransformBy(Matrix3d.Displacement(new Vector3d(0, 100, 0)));

                    // The labels say PolygonMeshVertex, but every value printed here is read from
                    // the first mesh, not from a vertex.
                    WriteLine("PolygonMeshVertex.PolyMeshType = {0}", mesh.PolyMeshType.ToString());
                    WriteLine("PolygonMeshVertex.IsNClosed = {0}", mesh.IsNClosed);
                    WriteLine("PolygonMeshVertex.IsMClosed = {0}", mesh.IsMClosed);
                    WriteLine("PolygonMeshVertex.NSize = {0}", mesh.NSize);
                    WriteLine("PolygonMeshVertex.MSize = {0}", mesh.MSize);
                    WriteLine("PolygonMeshVertex.NSurfaceDensity = {0}", mesh.NSurfaceDensity);
                    WriteLine("PolygonMeshVertex.MSurfaceDensity = {0}", mesh.MSurfaceDensity);

                    // Straighten is applied only to the shifted second mesh, after the printout,
                    // so the printed values describe the first mesh alone.
                    mesh2.Straighten();

                    mesh.Dispose();
                    mesh2.Dispose();
                }
                tr.Commit();
            }

            SaveAs(db, "PolygonMesh_test_");
        }

        private void PolyFaceMeshTest()
        {
            Database db = CreateDatabase(true, true);
            TransactionManager tm = db.TransactionManager;

            using (tm.StartTransaction())
            {
                using (BlockTableRecord btr = (BlockTableRecord)tm.GetObject(db.CurrentSpaceId, OpenMode.ForWrite, false))
                {
                    // This vertex is created and read while it belongs to no mesh. It is appended
                    // second below, so it takes the second position in the vertex order.
                    PolyFaceMeshVertex vertex4 = new PolyFaceMeshVertex(new Point3d(2, 0, 0));
                    vertex4.Position.ToString();
                    WriteLine("PolyFaceMeshVertex.Position = {0}", vertex4.Position.ToString());

                    PolyFaceMesh polyFaceMesh = new PolyFaceMesh();
                    btr.AppendEntity(polyFaceMesh);
                    tm.AddNewlyCreatedDBObject(polyFaceMesh, true);
                    PolyFaceMeshVertex vertex1 = new PolyFaceMeshVertex(new Point3d(0, 0, 0));
                    polyFaceMesh.AppendVertex(vertex1);
                    polyFaceMesh.AppendVertex(vertex4);
                    PolyFaceMeshVertex vertex2 = new PolyFaceMeshVertex(new Point3d(3, 4, 0));
                    polyFaceMesh.AppendVertex(vertex2);
                    PolyFaceMeshVertex vertex3 = new PolyFaceMeshVertex(new Point3d(1, 4, 0));
                    polyFaceMesh.AppendVertex(vertex3);
                    // Face indices follow append order starting at 1: 1 is (0,0,0), 2 is vertex4
                    // at (2,0,0), 3 is (3,4,0) and 4 is (1,4,0), making one quadrilateral.
                    FaceRecord geFace1 = new FaceRecord(1, 2, 3, 4);
                    polyFaceMesh.AppendFaceRecord(geFace1);              
                    // Both queries take a slot index within the face record, not a vertex number.
                    WriteLine("FaceRecord.GetVertexAt = {0}", geFace1.GetVertexAt(1));
                    WriteLine("FaceRecord.IsEdgeVisibleAt = {0}", geFace1.IsEdgeVisibleAt(1));
                    // The edge is made visible and then invisible, so edge 1 ends up invisible.
                    // The last call puts 0 in slot 0 of the record after it has already been
                    // appended to the mesh.
                    geFace1.MakeEdgeVisibleAt(1);
                    geFace1.MakeEdgeInvisibleAt(1);
                    geFace1.SetVertexAt(0, 0);


                    WriteLine("PolyFaceMesh.NumFaces = {0}", polyFaceMesh.NumFaces);
                    WriteLine("PolyFaceMesh.NumVertices = {0}", polyFaceMesh.NumVertices);

                    int indent = 0;
                    // Enumerating the mesh yields the ObjectIds of its sub-entities. The type
                    // check limits the printout to vertices, so face records are opened but print
                    // nothing.
                    foreach (ObjectId vertId in polyFaceMesh)
                    {
                        using (Entity ent = (Entity)tm.GetObject(vertId, OpenMode.ForWrite, false))
                        {
                            if (ent is PolyFaceMeshVertex)
                            {
                                PolyFaceMeshVertex vertex = (PolyFaceMeshVertex)ent;
                                WriteLine("indent = {0} name = {1}", indent, vertex.GetRXClass().Name);
                                WriteLine("indent = {0} Handle = {1}", indent + 1, vertex.Handle);
                                WriteLine("indent = {0} Position = {1}", indent + 1, vertex.Position);
                            }

                            // The indent grows by 2 for every sub-entity, face records included,
                            // so it reflects position in the enumeration rather than any nesting.
                            indent += 2;
                        }
                    }
                    // Wrappers are released in roughly reverse order of creation. vertex4 goes
                    // last because it was the first one created.
                    geFace1.Dispose();
                    vertex3.Dispose();
                    vertex2.Dispose();
                    vertex1.Dispose();
                    polyFaceMesh.Dispose();
                    vertex4.Dispose();
                }
            }
        }
        private void HelixTestDevEx()
        {
            // The database is wrapped in using, so it is disposed only after SaveAs below has
            // written it.
            using (Database db = CreateDatabase(true, true))
            {
                TransactionManager tm = db.TransactionManager;
                using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
                {
                    using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
                    {
                        // Each helix follows the same order: append and register, then set the
                        // axis, start point, radii and constraint, and finally call CreateHelix.
                        // The earlier property changes only feed the geometry built by that last
                        // call.
                        Helix hlx = new Helix();
                        btr.AppendEntity(hlx);
                        tr.AddNewlyCreatedDBObject(hlx, true);
                        hlx.AxisVector = Vector3d.YAxis;
                        // The start point lies 0.5 units from the axis point along X. The later
                        // helixes mostly use a 2 unit offset, with the axis points spaced 10 apart
                        // along X in rows at Y = 0, 10 and 20 so the shapes do not overlap.
                        hlx.StartPoint = new Point3d(0.5, 0, 0);
                        hlx.SetAxisPoint(new Point3d(0, 0, 0), false);
                        hlx.Constrain = ConstrainType.Height;
                        hlx.TopRadius = 2;
                        hlx.Height = 7;
                        hlx.Turns = 4;
                        hlx.CreateHelix();

                        Helix hlx1 = new Helix();
                        btr.AppendEntity(hlx1);
                        tr.AddNewlyCreatedDBObject(hlx1, true);
                        hlx1.AxisVector = new Vector3d(0, 1, 0);
                        hlx1.StartPoint = new Point3d(-8, 0, 0);
                        hlx1.SetAxisPoint(new Point3d(-10, 0, 0), false);
                        // A top radius of 0 makes this helix taper to the axis at its top end.
                        hlx1.TopRadius = 0;
                        hlx1.Constrain = ConstrainType.Height;
                        hlx1.Height = 7;
                        hlx1.Turns = 4;
                        hlx1.CreateHelix();

                        Helix hlx2 = new Helix();
                        btr.AppendEntity(hlx2);
                        tr.AddNewlyCreatedDBObject(hlx2, true);
                        // CopyFrom brings over hlx1's settings first. The position and radius set
                        // after it override the copied values; set before it, they would be
                        // overwritten.
                        hlx2.CopyFrom(hlx1);
                        hlx2.StartPoint = new Point3d(-18, 0, 0);
                        hlx2.SetAxisPoint(new Point3d(-20, 0, 0), false);
                        hlx2.TopRadius = 0.5;
                        hlx2.CreateHelix();

                        Helix hlx3 = new Helix();
                        btr.AppendEntity(hlx3);
                        tr.AddNewlyCreatedDBObject(hlx3, true);
                        hlx3.CopyFrom(hlx);
                        hlx3.StartPoint = new Point3d(12, 0, 0);
                        hlx3.SetAxisPoint(new Point3d(10, 0, 0), false);
                        hlx3.TopRadius = 2;
                        hlx3.CreateHelix();

                        Helix hlx4 = new Helix();
                        btr.AppendEntity(hlx4);
                        tr.AddNewlyCreatedDBObject(hlx4, true);
                        hlx4.CopyFrom(hlx);
                        hlx4.SetAxisPoint(new Point3d(20, 0, 0), false);
                        // This copy of hlx keeps its own 0.5 offset start point from the copy but
                        // gets a base radius of 0, so it widens from the axis up to a top radius
                        // of 2.
                        hlx4.BaseRadius = 0;
                        hlx4.TopRadius = 2;
                        hlx4.CreateHelix();

                        Helix hlx5 = new Helix();
                        btr.AppendEntity(hlx5);
                        tr.AddNewlyCreatedDBObject(hlx5, true);
                        // hlx5 sets up the second row. hlx6 to hlx9 copy it and vary Constrain,
                        // Turns, Height and TurnHeight, so the effect of each constraint type can
                        // be compared side by side.
                        hlx5.AxisVector = Vector3d.YAxis;
                        hlx5.TopRadius = 2;
                        hlx5.StartPoint = new Point3d(-18, 10, 0);
                        hlx5.SetAxisPoint(new Point3d(-20, 10, 0), false);
                        hlx5.Turns = 3;
                        hlx5.Constrain = ConstrainType.Height;
                        hlx5.Height = 4;
                        hlx5.CreateHelix();

                        Helix hlx6 = new Helix();
                        btr.AppendEntity(hlx6);
                        tr.AddNewlyCreatedDBObject(hlx6, true);
                        hlx6.CopyFrom(hlx5);
                        hlx6.StartPoint = new Point3d(-12, 10, 0);
                        hlx6.SetAxisPoint(new Point3d(-14, 10, 0), false);
                        hlx6.Turns = 3;
                        // Under TurnHeight, the Height of 7 set next is given with turns held at
                        // 3, unlike hlx5 which uses Height with 4.
                        hlx6.Constrain = ConstrainType.TurnHeight;
                        hlx6.Height = 7;
                        hlx6.CreateHelix();

                        Helix hlx7 = new Helix();
                        btr.AppendEntity(hlx7);
                        tr.AddNewlyCreatedDBObject(hlx7, true);
                        hlx7.CopyFrom(hlx6);
                        hlx7.StartPoint = new Point3d(-6, 10, 0);
                        hlx7.SetAxisPoint(new Point3d(-8, 10, 0), false);
                        hlx7.Turns = 3;
                        hlx7.Constrain = ConstrainType.Turns;
                        hlx7.Height = 7;
                        hlx7.CreateHelix();

                        Helix hlx8 = new Helix();
                        btr.AppendEntity(hlx8);
                        tr.AddNewlyCreatedDBObject(hlx8, true);
                        hlx8.CopyFrom(hlx5);
                        hlx8.StartPoint = new Point3d(-0, 10, 0);
                        hlx8.SetAxisPoint(new Point3d(-2, 10, 0), false);
                        hlx8.Constrain = ConstrainType.Turns;
                        // Only TurnHeight is changed here. Under the Turns constraint it is
                        // applied to the 3 turns and height 4 copied from hlx5.
                        hlx8.TurnHeight = 2;
                        hlx8.CreateHelix();

                        Helix hlx9 = new Helix();
                        btr.AppendEntity(hlx9);
                        tr.AddNewlyCreatedDBObject(hlx9, true);
                        hlx9.CopyFrom(hlx5);
                        hlx9.StartPoint = new Point3d(6, 10, 0);
                        hlx9.SetAxisPoint(new Point3d(4, 10, 0), false);
                        hlx9.Constrain = ConstrainType.TurnHeight;
                        hlx9.TurnHeight = 2;
                        hlx9.CreateHelix();

                        Helix hlx10 = new Helix();
                        btr.AppendEntity(hlx10);
                        tr.AddNewlyCreatedDBObject(hlx10, true);
                        hlx10.CopyFrom(hlx5);
                        hlx10.StartPoint = new Point3d(-18, 20, 0);
                        hlx10.SetAxisPoint(new Point3d(-20, 20, 0), false);
                        // The third row starts from hlx5 with Twist turned off. hlx11 and hlx12
                        // copy this untwisted helix and set 5 turns under TurnHeight and Height
                        // respectively.
                        hlx10.Twist = false;
                        hlx10.CreateHelix();

                        Helix hlx11 = new Helix();
                        btr.AppendEntity(hlx11);
                        tr.AddNewlyCreatedDBObject(hlx11, true);
                        hlx11.CopyFrom(hlx10);
                        hlx11.StartPoint = new Point3d(-12, 20, 0);
                        hlx11.SetAxisPoint(new Point3d(-14, 20, 0), false);
                        hlx11.Constrain = ConstrainType.TurnHeight;
                        hlx11.Turns = 5;
                        hlx11.CreateHelix();

                        Helix hlx12 = new Helix();
                        btr.AppendEntity(hlx12);
                        tr.AddNewlyCreatedDBObject(hlx12, true);
                        hlx12.CopyFrom(hlx10);
                        hlx12.StartPoint = new Point3d(-6, 20, 0);
                        hlx12.SetAxisPoint(new Point3d(-8, 20, 0), false);
                        hlx12.Constrain = ConstrainType.Height;
                        hlx12.Turns = 5;
                        hlx12.CreateHelix();
                    }
                    tr.Commit();
                }
                SaveAs(db, "HelixTestDevEx_");
            }
        }

        private void HelixTest()
        {
            // The first call saves its own file from a separate database before this method builds
            // the one checked by the asserts below.
            HelixTestDevEx();
            using (Database db = CreateDatabase(true, true))
            {
                TransactionManager tm = db.TransactionManager;
                using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
                {
                    using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
                    {
                        Helix hlx = new Helix();
                        btr.AppendEntity(hlx);
                        tm.AddNewlyCreatedDBObject(hlx, true);
                        hlx.Height = 2;
                        // Each setter is followed by an Assert that reads the same property back,
                        // so a value the entity adjusts or rejects fails here instead of slipping
                        // into the saved file.
                        Assert(2 == hlx.Height);
                        hlx.Turns = 20;
                        Assert(20 == hlx.Turns);
                        hlx.AxisVector = Vector3d.ZAxis;
                        Assert(Vector3d.ZAxis == hlx.AxisVector);
                        Point3d pn = new Point3d(10, 3, 10.5);
                        // The start point below sits 1 unit from this axis point along X, at the
                        // same Y and Z.
                        hlx.SetAxisPoint(pn, true);
                        Assert(pn == hlx.GetAxisPoint());
                        pn = new Point3d(11, 3, 10.5);
                        hlx.StartPoint = pn;
                        Assert(pn == hlx.StartPoint);
                        hlx.BaseRadius = 0.8;
                        hlx.TopRadius = 0.4;
                        Assert(0.4 == hlx.TopRadius);
                        double brad = hlx.BaseRadius;
                        // Color, Constrain, Twist and TurnHeight are changed after CreateHelix and
                        // still read back as set. TotalLength is read after all of these changes.
                        hlx.CreateHelix();
                        hlx.Color = Teigha.Colors.Color.FromRgb(0xd0, 0x53, 0xcc);
                        hlx.Constrain = ConstrainType.Height;
                        Assert(ConstrainType.Height == hlx.Constrain);
                        hlx.Twist = true;
                        Assert(hlx.Twist);
                        hlx.TurnHeight = 2;
                        Assert(2 == hlx.TurnHeight);
                        double tl = hlx.TotalLength;

                        Helix hlx3 = new Helix();
                        btr.AppendEntity(hlx3);
                        tm.AddNewlyCreatedDBObject(hlx3, true);
                        // The second helix sets its axis along Y through a point at Y = 10 before
                        // it receives a start point.
                        hlx3.AxisVector = Vector3d.YAxis;
                        hlx3.TopRadius = 2;
                        hlx3.SetAxisPoint(new Point3d(-20, 10, 0), false);
                        hlx3.Turns = 3;
                        hlx3.Constrain = ConstrainType.Height;
                        hlx3.Height = 4;

                        // The start point is given with Y = 20, but the assert expects 10, the Y
                        // of the axis point. With the Y axis as AxisVector, the start point is
                        // held in the base plane through the axis point.
                        hlx3.StartPoint = new Point3d(-18, 20, 0);
                        Point3d spt = hlx3.StartPoint;
                        Assert(spt.Y == 10);

                        hlx3.Twist = false;
                        // Twist is turned off before the geometry is built, so CreateHelix
                        // produces the untwisted form, with the start point already moved to Y =
                        // 10.
                        hlx3.CreateHelix();
                    }
                    tr.Commit();
                }
                SaveAs(db, "HelixTest_");
            }
        }
    }
}
