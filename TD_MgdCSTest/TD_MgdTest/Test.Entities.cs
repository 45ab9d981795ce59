/*
 * Exercises the Teigha geometry and database entity APIs. It checks vector arithmetic, creates a
 * material and assigns it to a sphere, and queries subentity paths on solids inside nested block
 * references. It also explodes block references and a sphere, and creates circles and arcs. Most
 * database tests follow one order: create a database, start a transaction from its
 * TransactionManager, open a space record for write, append each new entity and register it with
 * AddNewlyCreatedDBObject, commit, then call SaveAs with a file name prefix. Assert checks the
 * expected results, while WriteLine only prints derived values without checking them.
 */
using System;
using System.IO;

using Teigha.Runtime;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.DatabaseServices;
using Surface = Teigha.DatabaseServices.Surface;

namespace TD_MgdTest
{
  partial class Test : TestCore
  {
    #region Vector_Test
    /// <summary>
    /// Runs the same sequence over Vector3d and then Vector2d: constructors, equality, operators
    /// compared against their named-method forms, and printed derived values.
    /// </summary>
    private void VectorTest()
    {
      { // Vector3d
        Vector3d v = new Vector3d(1, 2, 3);
        Assert(v.X == 1 && v.Y == 2 && v.Z == 3);
        Vector3d v1 = new Vector3d(new double[3] { 1, 2, 3 } );
        Assert(v == v1);
        Assert(v.IsEqualTo(v1));
        Vector3d v2 = new Vector3d(2, 3, 4);
        Vector3d v3 = new Vector3d(2, 0, 0);
        // v2 minus v is (2-1, 3-2, 4-3) = (1,1,1), which is why it equals res1 below.
        Vector3d v4 = v2.Subtract(v);
        // These checks compare v3 with itself, so they only confirm that a vector is parallel and
        // codirectional to itself.
        Assert(v3.IsParallelTo(v3));
        Assert(v3.IsCodirectionalTo(v3));
        Vector3d res1 = new Vector3d(1, 1, 1);
        Assert(v4 == res1);
        WriteLine("Vector3d = {0}", v2.ToString());
        WriteLine("Vector3d.GetHashCode() = {0}", v2.GetHashCode());
        // Each such pair asserts that the overload without a tolerance gives the same answer as
        // the one given Tolerance.Global.
        Assert(res1.GetNormal() == res1.GetNormal(Tolerance.Global));
        Assert(v2 != v2.Negate());
        WriteLine("Vector3d.LargestElement = {0}", v2.LargestElement);
        WriteLine("Vector3d.Length = {0}", v2.Length);
        WriteLine("Vector3d.LengthSqrd = {0}", v2.LengthSqrd);
        WriteLine("Vector3d = {0},{1},{2}", v2[0], v2[1], v2[2]);
        Assert(v2.IsUnitLength() == v2.IsUnitLength(Tolerance.Global));
        Assert(v2.IsZeroLength() == v2.IsZeroLength(Tolerance.Global));
        Vector3d perpDir = v2.GetPerpendicularVector();
        Assert(v2.IsPerpendicularTo(perpDir) == v2.IsPerpendicularTo(perpDir, Tolerance.Global));
        Vector3d ox = Vector3d.XAxis, oy = Vector3d.YAxis, oz = Vector3d.ZAxis;
        // Trace: X+Y+Z gives (1,1,1); *3 then /3 returns (1,1,1); 3*res gives (3,3,3); subtracting
        // (2,2,2) leaves (1,1,1), equal to res1.
        Vector3d res = ox + oy + oz;
        res *= 3;
        res /= 3;
        res = 3 * res;
        res -= new Vector3d(2, 2, 2);
        Assert(res == res1);
        res = res.MultiplyBy(2);
        res = res.DivideBy(2);
        Assert(res == res1);
        // Adding res to itself gives (2,2,2), and adding -res1 brings it back to (1,1,1), so every
        // array element is 1.
        res = res.Add(res);
        res = res.Add(-res1);
        double[] testArr = res.ToArray();
        Assert(testArr[0] == testArr[1]);
        Assert(testArr[2] == 1);
        WriteLine("Vector3d.DotProduct = {0}", v2.DotProduct(res));
        WriteLine("Vector3d.GetAngleTo = {0}", v2.GetAngleTo(res));
        WriteLine("Vector3d.CrossProduct = {0}", v2.CrossProduct(res).ToString());
        Vector3d rotVec1 = v2.RotateBy(2, ox);
        // The returned vector is not kept; the call only exercises OrthoProjectTo.
        rotVec1.OrthoProjectTo(ox);
        // The asserts show that Mirror(ox) negates the X component and keeps Y, so (2,3,4) mirrors
        // to X = -2, Y = 3.
        Vector3d mirVec = v2.Mirror(ox);
        Assert(mirVec[0] == -v2[0]);
        Assert(mirVec[1] == v2[1]);
        // All three points have Z = 1, so the plane is parallel to the XY plane at height 1.
        Plane plVec2d = new Plane(new Point3d(1, 1, 1), new Point3d(1, 2, 1), new Point3d(2, 1, 1));
        WriteLine("Vector3d.AngleOnPlane = {0}", v2.AngleOnPlane(plVec2d));
        Vector3d pdVec = new Vector3d(plVec2d, new Vector2d(1, 1));
        Vector2d v2d = v2.Convert2d(plVec2d);
        // ProjectTo's result is discarded, so v2 is unchanged for the angle and transform calls
        // that follow.
        v2.ProjectTo(ox, oy);
        WriteLine("Vector3d.GetAngleTo = {0}", v2.GetAngleTo(ox, oy));
        Matrix3d matr = Matrix3d.Displacement(new Vector3d(1, 2, 3));
        // TransformBy and the Matrix3d * Vector3d operator must produce the same vector for the
        // same displacement matrix.
        Vector3d tstVec = v2.TransformBy(matr);
        Vector3d tstVec2 = matr * v2;
        Assert(tstVec2 == tstVec);
      }
      { // Vector2d
        Vector2d v = new Vector2d(1, 2);
        Assert(v.X == 1 && v.Y == 2);
        Vector2d v1 = new Vector2d(new double[2] { 1, 2 } );
        Assert(v == v1);
        Assert(v.IsEqualTo(v1));
        Vector2d v2 = new Vector2d(2, 3);
        Vector2d v3 = new Vector2d(2, 0);
        Vector2d v4 = v2.Subtract(v);
        Assert(v3.IsParallelTo(v3));
        Assert(v3.IsCodirectionalTo(v3));
        Vector2d res1 = new Vector2d(1, 1);
        Assert(v4 == res1);
        WriteLine("Vector2d = {0}", v2.ToString());
        WriteLine("Vector2d.GetHashCode() = {0}", v2.GetHashCode());
        Assert(res1.GetNormal() == res1.GetNormal(Tolerance.Global));
        Assert(v2 != v2.Negate());
        WriteLine("Vector2d.LargestElement = {0}", v2.LengthSqrd);
        WriteLine("Vector2d.Length = {0}", v2.Length);
        WriteLine("Vector2d.Angle = {0}", v2.Angle);
        WriteLine("Vector2d = {0},{1}", v2[0], v2[1]);
        // One vector per quadrant is printed so the range and sign convention of Vector2d.Angle
        // can be read from the output.
        Vector2d v2_tst = new Vector2d(1, 1);
        WriteLine("Vector2d(1,1).Angle = {0}", v2_tst.Angle);
        v2_tst = new Vector2d(1, -1);
        WriteLine("Vector2d(1,-1).Angle = {0}", v2_tst.Angle);
        v2_tst = new Vector2d(-1, -1);
        WriteLine("Vector2d(-1,-1).Angle = {0}", v2_tst.Angle);
        v2_tst = new Vector2d(-1, 1);
        WriteLine("Vector2d(-1,1).Angle = {0}", v2_tst.Angle);
        Assert(v2.IsUnitLength() == v2.IsUnitLength(Tolerance.Global));
        Assert(v2.IsZeroLength() == v2.IsZeroLength(Tolerance.Global));
        Vector2d perpDir = v2.GetPerpendicularVector();
        Assert(v2.IsPerpendicularTo(perpDir) == v2.IsPerpendicularTo(perpDir, Tolerance.Global));
        Vector2d ox = Vector2d.XAxis, oy = Vector2d.YAxis;
        Vector2d res = ox + oy;
        res *= 3;
        res /= 3;
        res = 3 * res;
        res -= new Vector2d(2, 2);
        Assert(res == res1);
        res = res.MultiplyBy(2);
        res = res.DivideBy(2);
        Assert(res == res1);
        // Same trace as the 3d case: (1,1) doubled is (2,2), minus (1,1) gives (1,1), matching
        // both element asserts.
        res = res.Add(res);
        res = res.Add(-res1);
        double[] testArr = res.ToArray();
        Assert(testArr[0] == 1);
        Assert(testArr[1] == 1);
        WriteLine("Vector2d.DotProduct = {0}", v2.DotProduct(res));
        WriteLine("Vector2d.GetAngleTo = {0}", v2.GetAngleTo(res));
        Vector2d rotVec1 = v2.RotateBy(2);
        Assert(rotVec1.Equals(rotVec1));
        // Unlike the 3d case, the asserts here expect Mirror(ox) to keep X and negate Y, so (2,3)
        // becomes (2,-3).
        Vector2d mirVec = v2.Mirror(ox);
        Assert(mirVec[0] == v2[0]);
        Assert(mirVec[1] == -v2[1]);
        Matrix2d matr = Matrix2d.Displacement(new Vector2d(1, 2));
        Vector2d tstVec = v2.TransformBy(matr);
        Vector2d tstVec2 = matr * v2;
        Assert(tstVec2 == tstVec);
      }
    }
    #endregion Vector_Test

    #region MaterialTest
    /// <summary>
    /// Starts its own transaction from tm and builds a planar Mapper, checking its property
    /// round-trips. It combines a grey MaterialColor and a MaterialMap into a diffuse component,
    /// then stores a material named TestMaterial in the material dictionary. It prints every
    /// dictionary entry, commits and returns the material. When called from AddMaterialTest this
    /// transaction is nested inside an already open one.
    /// </summary>
    private Material Add_MaterialTest(Database db, Teigha.DatabaseServices.TransactionManager tm)
    {
      using (Teigha.DatabaseServices.Transaction trans = tm.StartTransaction())
      {
        using (Teigha.GraphicsInterface.Mapper map = new Teigha.GraphicsInterface.Mapper(
          Projection.Planar, Tiling.Tile, Tiling.Tile, AutoTransform.None, Matrix3d.Identity))
        {
          // These setters replace the Tile values passed to the constructor; the asserts then
          // confirm both the new tilings and the constructor's remaining arguments.
          map.UTiling = Tiling.Crop;
          Assert(Tiling.Crop == map.UTiling);
          map.VTiling = Tiling.Mirror;
          Assert(Tiling.Mirror == map.VTiling);
          Assert(AutoTransform.None == map.AutoTransform);
          Assert(Projection.Planar == map.Projection);
          Assert(Matrix3d.Identity == map.Transform);
          // A default-constructed Mapper must not compare equal to the configured one; it is
          // disposed right away because it is only used for this check.
          Mapper m2 = new Mapper();
          Assert(!m2.Equals(map));
          m2.GetHashCode();
          m2.Dispose();
          // The returned path is not stored; the texture below comes from the default
          // MaterialTexture constructor.
          GetFileForRead("OdWriteEx.jpg", "*.jpg");
          Teigha.GraphicsInterface.MaterialTexture mTex = new Teigha.GraphicsInterface.MaterialTexture();
          Teigha.GraphicsInterface.MaterialMap mMap = new Teigha.GraphicsInterface.MaterialMap(
            Source.File, mTex, 50, map, MapFilter.Default);
          Teigha.Colors.EntityColor eColor = new Teigha.Colors.EntityColor(160, 160, 160);
          Teigha.GraphicsInterface.MaterialColor mColor = new Teigha.GraphicsInterface.MaterialColor(
            Method.Override, 1, eColor);
          Teigha.GraphicsInterface.MaterialDiffuseComponent mDiff = new Teigha.GraphicsInterface.MaterialDiffuseComponent(
            mColor, mMap);
          Teigha.DatabaseServices.Material mat = new Teigha.DatabaseServices.Material();
          mat.Name = "TestMaterial";
          mat.Description = "New Material";
          mat.Diffuse = mDiff;
          // The dictionary is opened for write through the transaction because SetAt adds an entry
          // keyed by the material name.
          Teigha.DatabaseServices.DBDictionary matDic = (Teigha.DatabaseServices.DBDictionary)
            trans.GetObject(db.MaterialDictionaryId, Teigha.DatabaseServices.OpenMode.ForWrite);
          try
          {
            matDic.SetAt(mat.Name, mat);
            // The material is registered with the transaction only after SetAt has placed it in
            // the dictionary.
            tm.AddNewlyCreatedDBObject(mat, true);
            System.Collections.IEnumerator iter = matDic.GetEnumerator();
            while(iter.MoveNext())
              PrintAllProps(iter.Current, true);
          }
          finally
          {
            // Disposing in finally releases the dictionary even if SetAt or printing throws; in
            // that case Commit below is skipped and the transaction ends without committing.
            matDic.Dispose();
          }
          // Commit happens inside the Mapper's using block, so the Mapper is disposed only after
          // the material is committed and returned.
          trans.Commit();
          return mat;
        }
      }
    }

    /// <summary>
    /// Creates a material through Add_MaterialTest and assigns it to a radius-5 sphere in model
    /// space, then saves the drawing.
    /// </summary>
    private void AddMaterialTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction trans = tm.StartTransaction())
        {
          // Runs while trans is open, so the material is created and committed in an inner
          // transaction before the sphere is built.
          Teigha.DatabaseServices.Material mat = Add_MaterialTest(db, tm);
          using (Solid3d sol = new Solid3d())
          {
            sol.CreateSphere(5);
            // The ObjectId is valid here because the inner transaction has already added the
            // material to the database.
            sol.MaterialId = mat.ObjectId;
            using (BlockTable bt = (BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead, false))
            using (BlockTableRecord btr = (BlockTableRecord)tm.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false))
            {
              btr.AppendEntity(sol);
              tm.AddNewlyCreatedDBObject(sol, true);
              trans.Commit();
            }
          }
          mat.Dispose();
        }
        // SaveAs runs after the transaction block has ended, so the material and sphere are
        // committed before the file is written.
        SaveAs(db, string.Format("AddMaterialTest_"));
      }
    }
    #endregion MaterialTest

    #region GetSubentityPathsAtGraphicsMarker
    /// <summary>
    /// Creates a box in the current space and queries face paths at a graphics marker. It then
    /// builds two nested block definitions, the second holding a reference to the first plus a
    /// torus, and inserts a reference to the outer one. Face and vertex paths are then queried on
    /// box_2, box_1 and that reference, and the object-id count of the first path from each query
    /// is printed.
    /// </summary>
    private void SubentityPathTest(string fileForRead)
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction trans = tm.StartTransaction())
        {
          using (BlockTableRecord btr = (BlockTableRecord)tm.GetObject(db.CurrentSpaceId, OpenMode.ForWrite))
          {
            Solid3d box_1 = new Solid3d();
            box_1.CreateBox(10, 2, 3);
            btr.AppendEntity(box_1);
            tm.AddNewlyCreatedDBObject(box_1, true);
            ObjectId[] subEntities = new ObjectId[2] { new ObjectId(new System.IntPtr(2)),
                                                       new ObjectId(new System.IntPtr(3)) };
            FullSubentityPath[] path_1 = box_1.GetSubentityPathsAtGraphicsMarker(
              SubentityType.Face, 5, new Point3d(), new Matrix3d(), 2, subEntities);
            Solid3d box_2 = new Solid3d();
            box_2.CreateBox(18, 10, 3);
            Solid3d sphere_1 = new Solid3d();
            sphere_1.CreateSphere(5);
            // The returned id is used below as the block definition of a new BlockReference, so
            // "Block Name" ends up nested inside "Block Name2".
            ObjectId brId = BlockInsert(db, tm, "Block Name", new Entity[2] { box_2, sphere_1 });
            Solid3d torus = new Solid3d();
            torus.CreateTorus(5, 3);
            ObjectId bRef2 = BlockInsert(db, tm, "Block Name2", new Entity[2] {
              new BlockReference(new Point3d(20, 0, 0), brId), torus });
            // This reference to the outer block gives three levels: current space, then "Block
            // Name2", then "Block Name".
            BlockReference bRef = new BlockReference(new Point3d(-20, 0, 0), bRef2);
            btr.AppendEntity(bRef);
            tm.AddNewlyCreatedDBObject(bRef, true);
            FullSubentityPath[] path_2 = box_2.GetSubentityPathsAtGraphicsMarker(
              SubentityType.Vertex, 7, new Point3d(), new Matrix3d(), 2, subEntities);
            FullSubentityPath[] path_3 = box_2.GetSubentityPathsAtGraphicsMarker(
              SubentityType.Face, 5, new Point3d(), new Matrix3d(), 2, subEntities);
            // Runs only when the face query returned at least one path, and uses the first one.
            if (path_3.Length > 0)
            {
              WriteLine("FullSubentityPath[0].GetObjectIds().Length = {0}", path_3[0].GetObjectIds().Length);
              Entity sEnt = box_2.GetSubentity(path_3[0]);
              WriteLine("Subentity Type = {0}", sEnt.GetType());
              SubentityId sId = new SubentityId(SubentityType.Vertex, 3);
              // Builds a path by hand that holds only box_2's id plus a vertex subentity id, to
              // compare GetSubentity with the marker-derived path above.
              FullSubentityPath subPath = new FullSubentityPath(new ObjectId[1] { box_2.ObjectId }, sId);
              Entity sEnt2 = box_2.GetSubentity(subPath);
              WriteLine("Subentity Type = {0}", sEnt2.GetType());
            }
            // The reference is reopened for read through its ObjectId now that it belongs to the
            // database.
            using (BlockReference bref = (BlockReference)bRef.ObjectId.GetObject(OpenMode.ForRead))
            {
              // The container list holds box_2's id followed by the two block definition ids
              // returned by BlockInsert.
              subEntities = new ObjectId[3] { box_2.ObjectId, brId, bRef2 };
              FullSubentityPath[] path_4 = box_1.GetSubentityPathsAtGraphicsMarker(
                SubentityType.Face, 5, new Point3d(), new Matrix3d(), 2, subEntities);
              WriteLine("FullSubentityPath[0].GetObjectIds().Length = {0}", path_4[0].GetObjectIds().Length);
              subEntities = new ObjectId[3] { box_2.ObjectId, brId, bRef2 };
              FullSubentityPath[] path_5 = bref.GetSubentityPathsAtGraphicsMarker(
                SubentityType.Face, 5, new Point3d(), new Matrix3d(), 2, subEntities);
              WriteLine("FullSubentityPath[0].GetObjectIds().Length = {0}", path_5[0].GetObjectIds().Length);
            }
          }
          trans.Commit();
        }
        SaveAs(db, string.Format("SubentityPathTest_"));
      }
    }
    #endregion GetSubentityPathsAtGraphicsMarker

    #region BlockExplodeTest
    /// <summary>
    /// Reads block1.dwg into a database created with both flags false and calls ExplodeToOwnerSpace
    /// on every BlockReference found in model space. It then commits and saves the result.
    /// </summary>
    private void BlockExplodeTest(string fileForRead)
    {
      string fileName = GetFileForRead("block1.dwg", "*.dwg");
      using (Database db = CreateDatabase(false, false))
      {
        TransactionManager tm = db.TransactionManager;
        using(Transaction trans = tm.StartTransaction())
        {
          db.ReadDwgFile(fileName, System.IO.FileShare.ReadWrite, false, "");
          // CloseInput(true) loads all objects from the file so the database no longer depends on
          // the input file before it is modified and saved.
          db.CloseInput(true);
          using (BlockTable bt = (BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead))
          using (BlockTableRecord btr = (BlockTableRecord)bt[BlockTableRecord.ModelSpace].GetObject(OpenMode.ForRead))
          {
            foreach (ObjectId id in btr)
            {
              // Each entity is opened directly by id for read and disposed once that step is done;
              // entities that are not BlockReference are skipped.
              using (Entity ent = (Entity)id.Open(OpenMode.ForRead))
              {
                if (ent is BlockReference)
                {
                  BlockReference brf = (BlockReference)ent;
                  brf.ExplodeToOwnerSpace();
                }
              }
            }
          }
          trans.Commit();
        }
        SaveAs(db, string.Format("BlockExplodeTest_"));
      }
    }
    #endregion BlockExplodeTest

    #region Explode Test
    /// <summary>
    /// Explodes a radius-5 sphere step by step and checks the counts. The solid yields one object;
    /// exploding the resulting Surface into the same collection raises the count to 2, the surface
    /// plus one new object. Exploding a Body must fail with eNotApplicable and leave the count at
    /// 2. The transaction is never committed and nothing is saved, so the database changes are not
    /// kept.
    /// </summary>
    private void ExplodeSphereTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction trans = tm.StartTransaction())
        {
          using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
          {
            Solid3d sol = new Solid3d();
            sol.CreateSphere(5);
            btr.AppendEntity(sol);
            tm.AddNewlyCreatedDBObject(sol, true);
            DBObjectCollection coll = new DBObjectCollection();
            sol.Explode(coll);
            Assert(1 == coll.Count);
            foreach (DBObject ent in coll)
            {
              if (ent is Surface)
              {
                Surface surf = (Surface)ent;
                surf.Explode(coll);
                Assert(2 == coll.Count);
                foreach (DBObject ent2 in coll)
                {
                  if (ent2 is Body)
                  {
                    try
                    {
                      Body bo = (Body)ent2;
                      bo.Explode(coll);
                      // If Body.Explode succeeds, this exception's message is not
                      // "eNotApplicable", so the catch rethrows it and the test fails.
                      throw new System.Exception(string.Format("Sphere body cannot be explode"));
                    }
                    catch (System.Exception e)
                    {
                      if(e.Message != "eNotApplicable")
                      {
                        // Any other failure is rethrown as a new exception carrying only the
                        // original message.
                        throw new System.Exception(e.Message);
                      }
                      // Confirms that the failed Body.Explode added nothing to the collection.
                      Assert (2 == coll.Count);
                    }
                  }
                }
              }
            }
          }
        }
      }
    }
    #endregion Explode Test

    #region CircleTest
    /// <summary>
    /// Builds one circle through property setters and one through the center, normal and radius
    /// constructor, then appends both to the current space and saves. The second Radius assignment
    /// replaces the first, so the printed Diameter is 20 and the Circumference is 2·π·10 ≈ 62.83.
    /// </summary>
    private void CircleTest()
    {
      Database db = CreateDatabase(true, true);
      TransactionManager tm = db.TransactionManager;
      using (Transaction trans = tm.StartTransaction())
      {
        using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
        {
          Circle c2 = new Circle();
          c2.Center = new Point3d(1, 2, 3);
          c2.Radius = 5;
          c2.Radius = 10;
          c2.Normal = Vector3d.YAxis;
          c2.Thickness = 3;
          WriteLine("Circle.Center = {0}", c2.Center);
          WriteLine("Circle.Radius = {0}", c2.Radius);
          WriteLine("Circle.Diameter = {0}", c2.Diameter);
          WriteLine("Circle.Normal = {0}", c2.Normal);
          WriteLine("Circle.Thickness = {0}", c2.Thickness);
          WriteLine("Circle.Circumference = {0}", c2.Circumference);
          btr.AppendEntity(c2);
          tm.AddNewlyCreatedDBObject(c2, true);
          // Disposed only after it has been appended and registered with the transaction.
          c2.Dispose();
          Circle c3 = new Circle(new Point3d(-7, 3, 3), new Vector3d(0, 1, 2), 7);
          btr.AppendEntity(c3);
          tm.AddNewlyCreatedDBObject(c3, true);
          c3.Dispose();
        }
        trans.Commit();
      }
      SaveAs(db, string.Format("CircleTest_"));
    }
    #endregion

    #region ArcTest
    /// <summary>
    /// Creates three arcs in the current space and prints the first arc's derived values before
    /// saving. For the first arc, TotalAngle is 3 - 0.1 = 2.9 radians and Length is 5 · 2.9 = 14.5.
    /// </summary>
    private void ArcTest()
    {
      Database db = CreateDatabase(true, true);
      TransactionManager tm = db.TransactionManager;
      using (Transaction trans = tm.StartTransaction())
      {
        using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
        {
          Arc arc = new Arc();
          arc.Center = new Point3d(1, 2, 3);
          arc.Radius = 5;
          arc.StartAngle = 0.1;
          arc.EndAngle = 3;
          arc.Normal = Vector3d.YAxis;
          double area = arc.Area;
          WriteLine("Arc.Center = {0}", arc.Center);
          WriteLine("Arc.Radius = {0}", arc.Radius);
          WriteLine("Arc.StartAngle = {0}", arc.StartAngle);
          WriteLine("Arc.EndAngle = {0}", arc.EndAngle);
          WriteLine("Arc.Length = {0}", arc.Length);
          WriteLine("Arc.Normal = {0}", arc.Normal.ToString());
          WriteLine("Arc.Thickness = {0}", arc.Thickness);
          WriteLine("Arc.TotalAngle = {0}", arc.TotalAngle);
          btr.AppendEntity(arc);
          tm.AddNewlyCreatedDBObject(arc, true);
          // arc2 uses the center, radius and start/end angle constructor: radius 15, from 0 to 1
          // radian.
          Arc arc2 = new Arc(new Point3d(7, 1, 1), 15, 0, 1);
          // This sets Thickness on the first arc, not on arc2, after that arc has been appended;
          // the Thickness printed earlier showed the value from before this change.
          arc.Thickness = 3;
          btr.AppendEntity(arc2);
          tm.AddNewlyCreatedDBObject(arc2, true);
          // arc3 has normal (0,1,1), radius 8 and runs from 0.5 to 2 radians, a total of 1.5.
          Arc arc3 = new Arc(new Point3d(22, 8, 15), new Vector3d(0, 1, 1), 8, 0.5, 2);
          btr.AppendEntity(arc3);
          tm.AddNewlyCreatedDBObject(arc3, true);
          arc.Dispose();
          arc2.Dispose();
          arc3.Dispose();
        }
        trans.Commit();
      }
      SaveAs(db, string.Format("ArcTest_"));
    }
    #endregion
  }
}
