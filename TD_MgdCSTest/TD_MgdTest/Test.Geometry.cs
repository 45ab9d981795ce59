/*
 * Runs Teigha.Geometry objects through construction, queries, transforms and intersections. It
 * covers 2D and 3D lines, segments, rays, surfaces, arcs, bounding blocks, polylines and NURBS
 * curves in GeoTest, and Matrix2d in MatrixTest. Results are checked with Assert and printed
 * through PrintAllProps and WriteLine from TestCore. The two methods share no state. Inside
 * GeoTest, ln1 and its clone cnew are changed step by step, so each position assert depends on
 * every transform applied before it.
 */
using System;
using Teigha.Geometry;
namespace TD_MgdTest
{
	partial class Test : TestCore
	{ 
		/// <summary>
		/// Builds each geometry type, checks fixed results where the values can be worked out by
		/// hand, and prints the rest; many call results are never checked.
		/// </summary>
		private void GeoTest()
		{
			// Lines
			Line2d ln1 = new Line2d();
			Line2d ln2 = new Line2d(new Point2d(0.0, 10.0), new Point2d(10.0, 0.0));
			// ln1 lies on y = x and ln2 on x + y = 10, so the two cross at (5, 5); the mirror,
			// rotate and scale steps below all use this pair.
			ln1.Set(new Point2d(0.0, 0.0), new Point2d(10.0, 10.0));
			Line2d ln3 = new Line2d();
			Line2d ln4 = new Line2d(new Point2d(0.0, 10.0), new Vector2d(10.0, 0.0));
			ln3.Set(new Point2d(0.0, 10.0), new Vector2d(10.0, 0.0));
			// One line comes from the constructor and the other from Set with the same point and
			// vector, so their stored point and direction must agree.
			Assert(ln3.PointOnLine   == ln4.PointOnLine);
			Assert(ln3.Direction     == ln4.Direction);
			Point2d[] pnts2 = ln1.IntersectWith(ln2);
			Point2d[] pnts3 = ln1.IntersectWith(ln2, Tolerance.Global);
			Assert(pnts2 != null);
			// Compares the default-tolerance and Tolerance.Global overloads; pnts3 is indexed
			// directly, so it needs at least one point, as does pnts2.
			Assert(pnts2[0] == pnts3[0]);
			Tolerance tol = new Tolerance(0.1, 0.1);
			Assert(tol.EqualPoint  == 0.1);
			Assert(tol.EqualVector == 0.1);
			// Functions
			Assert(Tolerance.Global.EqualPoint  != 0);
			Assert(Tolerance.Global.EqualVector != 0);
			WriteLine("Line2d.Direction = {0}",     ln2.Direction.ToString());
			WriteLine("Line2d.PointOnLine = {0}",   ln2.PointOnLine.ToString());
			Line2d lnInfinite = ln2.GetLine();
			// The perpendicular is taken through (5, 5), the crossing point with ln1, and the next
			// asserts compare each overload pair on the same inputs.
			Line2d lnPerp = ln2.GetPerpendicularLine(new Point2d(5.0, 5.0));
			Assert(lnInfinite.IsParallelTo(ln2)); Assert(lnInfinite.IsParallelTo(ln2, Tolerance.Global)); 
			Assert(lnInfinite.IsColinearTo(ln2)); Assert(lnInfinite.IsColinearTo(ln2, Tolerance.Global)); 
			Assert(ln2.IsPerpendicularTo(lnPerp)); Assert(ln2.IsPerpendicularTo(lnPerp, Tolerance.Global)); 

			// The clone is taken before ln1 is transformed, so cnew keeps the original point (0,
			// 0) for the IsOn and TranslateBy checks.
			Line2d cnew = (Line2d)ln1.Clone();
			Assert(ln1.IsOn(new Point2d(0.0, 0.0))); Assert(cnew.IsOn(new Point2d(0.0, 0.0), Tolerance.Global));
			// Reflecting (0, 0) across x + y = 10 gives (10, 10).
			ln1.Mirror(ln2);
			Assert(new Point2d(10.0, 10.0) == ln1.PointOnLine);
			// Turning (10, 10) a quarter turn about (5, 5) moves the offset (5, 5) to (-5, 5),
			// giving (0, 10).
			ln1.RotateBy(Math.PI / 2.0, new Point2d(5.0, 5.0));
			Assert(new Point2d(0.0, 10.0) == ln1.PointOnLine);
			// Doubling the offset (-5, 5) from (5, 5) gives (-10, 10), so the point becomes (-5,
			// 15).
			ln1.ScaleBy(2.0, new Point2d(5.0, 5.0));
			Assert(new Point2d(-5.0, 15.0) == ln1.PointOnLine);
			Matrix2d m = Matrix2d.Displacement(new Vector2d(1.0, 2.0));
			ln1.TransformBy(m);
			// The displacement (1, 2) moves (-5, 15) to (-4, 17).
			Assert(new Point2d(-4.0, 17.0) == ln1.PointOnLine);
			cnew.TranslateBy(new Vector2d(1.0, 2.0));
			// Only cnew is translated here, so (0, 0) becomes (1, 2) while ln1 keeps its own
			// point.
			Assert(new Point2d(1.0, 2.0) == cnew.PointOnLine);
            Point2d ptOnLine = cnew.EvaluatePoint(2.0);
            Interval intr = cnew.GetInterval();
			Assert(ln1.IsClosed() == ln1.IsClosed(Tolerance.Global));
			// After the transforms, ln1 runs along x + y = 13, so (5, 5) is not on it; the asserts
			// only check that both overloads agree.
			Assert(ln1.IsOn(new Point2d(5.0, 5.0)) == ln1.IsOn(new Point2d(5.0, 5.0), Tolerance.Global));
			double param;
			// Both calls write into the same param, and the next line overwrites it anyway.
			Assert(ln1.IsOn(new Point2d(5.0, 5.0), out param) == ln1.IsOn(new Point2d(5.0, 5.0), out param, Tolerance.Global));
			param = ln1.GetParameterOf(new Point2d(5.0, 5.0));
			Assert(param != 0);
			Line2d ln1_rev = (Line2d)ln1.GetReverseParameterCurve();

			// 3D Lines
			Tolerance tol1 = new Tolerance(0.6, 0.5);
			// These lines run along the x and y axes, so they cross at the origin; the
			// intersection uses the custom tolerance tol1.
			Line3d lnn1 = new Line3d(new Point3d(-10, 0, 0), new Point3d(10, 0, 0));
			Line3d lnn2 = new Line3d(new Point3d( 0, 10, 0), new Point3d(0, -10, 0));
			Point3d[] ints = lnn1.IntersectWith(lnn2, tol1);
			Assert(ints != null);
			Point3d  ptZero = new Point3d(0, 0, 0);
			Vector3d vecNull = new Vector3d(0, 0, 0);
			// Degenerate lines with a zero direction or two equal points are built and then reset,
			// and the asserts read back the point and zero vector given to Set.
			Line3d l1d1 = new Line3d(new Point3d(1, 1, 1), vecNull);
			Line3d l1d2 = new Line3d(new Point3d(1, 1, 1), new Point3d(1, 1, 1));
			l1d2.Set(new Point3d(2, 2, 2), new Point3d(2, 2, 2));
			l1d1.Set(new Point3d(2, 2, 2), vecNull);
			Line3d l3d3 = new Line3d(ptZero, vecNull);
			l1d1.Set(ptZero, vecNull);
			Assert(l1d1.PointOnLine == ptZero);
			Assert(l1d1.Direction   == vecNull);


			// LineSegments
			LineSegment2d ls1 = new LineSegment2d(new Point2d(0.0, 0.0), new Point2d(5.0, 10.0));
			PrintAllProps(ls1, true);
			// ln2 is x + y = 10 and the segment is (5t, 10t) for t from 0 to 1, so 15t = 10 gives
			// t = 2/3 and the point (10/3, 20/3), which lies inside the segment.
			pnts2 = ln2.IntersectWith(ls1);
			Assert(pnts2 != null);
			foreach(Point2d pt in pnts2)
				PrintAllProps(pt, true);

			// 3D Linesegment
			LineSegment3d Line3d_12 = new LineSegment3d(new Point3d(0, 0, 0), new Point3d(0, 10, 0));
			// Torus
			Torus tor0 = new Torus();
			// tor1 takes the major radius, minor radius, center and axis; tor2 adds a reference
			// vector and two pairs of angle bounds.
			Torus tor1 = new Torus(5.0, 2.0, new Point3d(1.0, 1.0, 2.0), new Vector3d(0, 0, 4.0));
			Torus tor2 = new Torus(5.0, 2.0, new Point3d(1.0, 2.0, 1.0), new Vector3d(0, 0, 4.0), new Vector3d(2, 0, 0), 1.0, 3.0, 1.0, 3.0);
			// Testing PrintAllProps
			PrintAllProps(tor0, true);
			PrintAllProps(tor1, true);
			PrintAllProps(tor2, true);
			// Intersection Test
			Point3d[] ipnt = tor1.IntersectWith(Line3d_12);
			Assert(ipnt != null);

			// Cone
			LineSegment3d Line3d_23 = new LineSegment3d(new Point3d(1.0, 2.0, 1.5), new Point3d(3.0, 2.0, 1.5));
			Cone cone1 = new Cone();
			// The arguments include the two radii, the base point, a height and the axis vector.
			Cone cone2 = new Cone(0.2, 0.5, new Point3d(2.0, 2.0, 1.0), 1.0, new Vector3d(0, 0, 4.0));
			// Testing PrintAllProps
			PrintAllProps(cone1, true);
			PrintAllProps(cone2, true);

			// Cylinder 
			Cylinder cyln0 = new Cylinder();
			Cylinder cyln1 = new Cylinder(5.0, new Point3d(1.0, 2.0, 1.0), new Vector3d(0, 0, 4.0));
			// This segment lies at y = 2, z = 1.5, which is 5 from cyln1's axis through (1, 2) at
			// x = -4 and x = 6, both inside its x range of -5 to 7.
			LineSegment3d Line3d_34 = new LineSegment3d(new Point3d(-5.0, 2, 1.5), new Point3d(7.0, 2.0, 1.5));
			// Intersection Test
			Point3d[] int_pnts = cyln1.IntersectWith(Line3d_34);
			Assert(int_pnts != null);
			// Testing PrintAllProps
			PrintAllProps(cyln0, true);
			PrintAllProps(cyln1, true);
			
			// Sphere
			Sphere sph1 = new Sphere();
			Sphere sph2 = new Sphere(5.0, new Point3d(1.0, 1.0, 1.0));
			// sph3 also takes a reference vector, an axis and two pairs of angle bounds.
			Sphere sph3 = new Sphere(5.0, new Point3d(2.0, 2.0, 2.0), new Vector3d(2.0, 0, 0), new Vector3d(0, 0, 2.0), 1.0, 4.0, 1.0, 4.0);
			LineSegment3d Line3d_45 = new LineSegment3d(new Point3d(-4.0, 1.0, 1.0), new Point3d(7.0, 1.0,1.0));            
			// Display
			PrintAllProps(sph1, true);
			PrintAllProps(sph2, true);
			PrintAllProps(sph3, true);

			// NurbCurve3d
			Point3dCollection pnts = new Point3dCollection();
			// Six control points are listed so that they pair one to one with the six weights
			// below.
			pnts.Add(new Point3d(0.0, 0.0, 0.0));
			pnts.Add(new Point3d(3.0, 0.0, 0.0));
			pnts.Add(new Point3d(6.0, 3.0, 0.0));
			pnts.Add(new Point3d(0.0, 7.0, 0.0));
			pnts.Add(new Point3d(4.0, 7.0, 0.0));
			pnts.Add(new Point3d(8.0, 10.0, 0.0));
			DoubleCollection weights = new DoubleCollection();
			weights.Add(0.4); weights.Add(0.8); weights.Add(0.5);
			weights.Add(0.9); weights.Add(0.5); weights.Add(1.0);
			// The two knot collections each get four equal knots of 1.0.
			KnotCollection poles = new KnotCollection();
			KnotCollection kn    = new KnotCollection();
			poles.Add(1.0); poles.Add(1.0);
			poles.Add(1.0); poles.Add(1.0);
			kn.Add(1.0); kn.Add(1.0);
			kn.Add(1.0); kn.Add(1.0);

			// Rest of Conics
			Ray2d r1 = new Ray2d();
			Ray2d ray1 = new Ray2d(new Point2d(0.0, 0.0), new Point2d(0.0, 5.0));
			Ray2d ray2 = new Ray2d(new Point2d(0.0, 0.0), new Vector2d(5.0, 4.0));
			r1.Set(new Point2d(3.0, 0.0), new Vector2d(5.0, 4.0));
			Line2d ln5 = new Line2d(new Point2d(0, 1), new Point2d(7, 1));
			// r1 starts at (3, 0) and has direction (5, 4); reaching y = 1 takes a quarter step,
			// which gives (4.25, 1) on ln5.
			Point2d[] int_pts = r1.IntersectWith(ln5);
			Assert(int_pts != null);
			PrintAllProps(r1, true);
			PrintAllProps(ray1, true);
			PrintAllProps(ray2, true);
			// The arc is defined by three points it passes through: start, a point on the arc, and
			// end.
			CircularArc2d carc = new CircularArc2d(new Point2d(5.0, 0.0), new Point2d(5.0, 2.0), 
				                                   new Point2d(15.0, 0.0));
			EllipticalArc2d eqarc = new EllipticalArc2d();
			EllipticalArc2d earc1 = new EllipticalArc2d(carc);
			// The ellipse is centered at (1, 1), with its major axis along x and radii 3 and 1;
			// earc3 adds the angle range 0.2 to 0.6, and pnt3 below is that center.
			EllipticalArc2d earc2 = new EllipticalArc2d(new Point2d(1.0, 1.0), new Vector2d(1.0, 0.0), 
  			                                new Vector2d(0.0, 1.0), 3.0, 1.0);
			EllipticalArc2d earc3 = new EllipticalArc2d(new Point2d(1.0, 1.0), new Vector2d(1.0, 0.0), 
							                new Vector2d(0.0, 1.0), 3.0, 1.0, 0.2, 0.6);
			Point2d pnt3 = new Point2d(1.0, 1.0);
			bool bl_isinside = earc3.IsInside(pnt3);
			Line2d ln6 = new Line2d(new Point2d(0.0, 1.0), new Point2d(7.0, 1.0));
			PrintAllProps(eqarc, true);
			PrintAllProps(earc1, true);
			PrintAllProps(earc2, true);
			PrintAllProps(earc3, true);

			// BoundBlock3d
			Point3d ptcs = new Point3d(5.0, 5.0, 5.0);
			Vector3d vectx = new Vector3d(10.0, 0.0, 0.0);
			Vector3d vecty = new Vector3d(0.0, 10.0, 0.0);
			Vector3d vectz = new Vector3d(0.0, 0.0, 10.0);
			// The block starts at (5, 5, 5) and is spanned by three perpendicular edge vectors,
			// each of length 10.
			BoundBlock3d bblock = new BoundBlock3d(ptcs, vectx, vecty, vectz);
			Point3d tmp_pt = new Point3d(7.0, 7.0, 7.0);
			bool ctns = bblock.Contains(tmp_pt);
			// Swell, Extend and the disjoint test all run on the same block, so the min and max
			// points read here are taken after swelling but before the extension to (25, 0, 0).
			bblock.Swell(3.0);
			Point3d maxPt = bblock.GetMaximumPoint();
			Point3d minPt = bblock.GetMinimumPoint();
			bool disj = bblock.IsDisjoint(bblock);
			Point3d p3d = new Point3d(25, 0, 0);
			bblock.Extend(p3d);
			PrintAllProps(bblock, true);
			// EllipticalArc3d
			EllipticalArc3d arc3d = new EllipticalArc3d();
			Point3d p3d2 = new Point3d(0.0, 1.0, 2.0);
			Vector3d vec3d_1 = new Vector3d(1.0, 0.0, 0.0);
			Vector3d vec3d_2 = new Vector3d(0.0, 1.0, 0.0);
			EllipticalArc3d arc3d_1 = new EllipticalArc3d(p3d2, vec3d_1, vec3d_2, 4.0, 2.0);
			Point3d p3d3 = new Point3d(0.0, 1.0, 0.0);
			EllipticalArc3d arc3d_2 = new EllipticalArc3d(p3d3, vec3d_2, vec3d_1, 4.0, 2.0, 0.2, 0.6);
			// arc3d starts from the default and is then given angles and axes; the order of these
			// two calls and of the prints below is kept as written.
			arc3d.SetAngles(0.15, 0.3);
			arc3d.SetAxes(vec3d_1, vec3d_2);
			Plane pl3d = arc3d_1.GetPlane();
			// The closest point to the plane of arc3d_1 is computed but not kept.
			arc3d_2.ClosestPointToPlane(pl3d);
			bool ck_cir = arc3d_2.IsCircular();
			bool ck_ins = arc3d_2.IsInside(new Point3d(1.0, 1.0, 1.0));
			PrintAllProps(arc3d, true);
			PrintAllProps(arc3d_1, true);
			PrintAllProps(arc3d_2, true);

			// PolylineCurve3d
			Point3d p3d11 = new Point3d(0, 0, 0);
			Point3d p3d12 = new Point3d(0, 4, 0);
			Point3d p3d13 = new Point3d(0, 7, 9);
			Point3d p3d14 = new Point3d(15, 0, 3);
			Point3dCollection pntc = new Point3dCollection();
			pntc.Add(p3d11);
			pntc.Add(p3d12);
			pntc.Add(p3d13);
			pntc.Add(p3d14);
			// pcrv passes through the four points in collection order; pcrv1 is built from arc3d_1
			// with a value of 1.0.
			PolylineCurve3d pcrv = new PolylineCurve3d(pntc);
			PolylineCurve3d pcrv1 = new PolylineCurve3d(arc3d_1, 1.0);
			pcrv.FitPointAt(1);
			PrintAllProps(pcrv, true);
			PrintAllProps(pcrv1, true);

            // NurbCurve3d
            KnotCollection kn1 = new KnotCollection();
            // These knots are built but are not passed to any curve below.
            kn1.Add(0.5); kn1.Add(0.6); kn1.Add(0.9);
            kn1.Add(1.0); kn1.Add(1.0); kn1.Add(1.0);
            LineSegment3d lseg = new LineSegment3d(new Point3d(1, 2, 3), new Point3d(4, 5, 6));
            NurbCurve3d ncrv = new NurbCurve3d();
            NurbCurve3d nc1 = new NurbCurve3d(arc3d_1);
            NurbCurve3d nc2 = new NurbCurve3d(lseg);
            NurbCurve3d nc3 = new NurbCurve3d(pntc);
            // nc4 interpolates the four points with the given start and end tangents; the two
            // flags are passed through as true.
            NurbCurve3d nc4 = new NurbCurve3d(pntc, new Vector3d(1, 0, 0), new Vector3d(0, 1, 0), true, true);
            // Inserting at index 1 and deleting at index 2 both shift later indices, so
            // GetFitPointAt(2) reads whichever point sits there after both edits.
            nc4.AddFitPointAt(1, new Point3d(0, 3, 0));
            nc4.DeleteFitPointAt(2);
            nc4.GetFitPointAt(2);
            nc4.GetFitTangents();
            nc4.MakeRational(2.0);
            // DefinitionData is read after the fit data is purged and the curve is made rational,
            // so it describes nc4 in that state.
            nc4.PurgeFitData();
            // ncrv starts empty and takes its shape from SetFitData; later fit point and tangent
            // edits change this fitted curve.
            ncrv.SetFitData(pntc, new Vector3d(1, 0, 0), new Vector3d(0, 1, 0));
            ncrv.SetFitPointAt(1, new Point3d(3, 3, 0));
            ncrv.SetFitTangents(new Vector3d(0, -1, 0), new Vector3d(1, 1, 0));
            NurbCurve3dData ncrv_data = nc4.DefinitionData;
            KnotCollection ncrv_knots = ncrv_data.Knots;
            Point3dCollection ncrv_pts = ncrv_data.ControlPoints;
			PrintAllProps(ncrv_knots, true);
			PrintAllProps(ncrv_pts, true);
			PrintAllProps(ncrv_data, true);
			PrintAllProps(ncrv, true);
			PrintAllProps(nc1, true);
			PrintAllProps(nc2, true);
			PrintAllProps(nc3, true);
			PrintAllProps(nc4, true);
		}

		/// <summary>
		/// Builds Matrix2d values from factories and raw arrays, checks identities that hold for
		/// pure translations, and prints products, inverses and transforms.
		/// </summary>
		private void MatrixTest()
		{
			// General
			Matrix2d dispVec = Matrix2d.Displacement(new Vector2d(5.0, 0.0));
			// A displacement keeps the identity in the upper 2x2 and puts the shift in the third
			// column, so row 0 is [1, 0, 5].
			Assert((dispVec[0, 0] == 1.0) && (dispVec[0, 1] == 0.0) && (dispVec[0, 2] == 5.0));
			WriteLine("Matrix2d.Displacement = {0}", dispVec.ToString());
			// The ToArray round trip must give an equal matrix under ==, != and IsEqualTo.
			Matrix2d dispVec2 = new Matrix2d(dispVec.ToArray());
			Assert(dispVec2 == dispVec); Assert(!(dispVec2 != dispVec)); Assert(dispVec2.IsEqualTo(dispVec));
			WriteLine("Matrix2d.GetHashCode = {0}", dispVec.GetHashCode());
			// A translation has no scaling or shear, so its determinant and scale are 1 and it
			// counts as uniformly scaled orthogonal.
			Assert(dispVec2.GetDeterminant() == 1.0);
			Assert(dispVec2.GetScale() == 1.0);
			Assert(dispVec2.IsScaledOrtho());
			bool a = dispVec2.IsUniscaledOrtho(); Assert(a);
			bool s = dispVec2.IsSingular(); Assert(!s);
			Vector2d vec1 = new Vector2d(5.0, 5.0);           
			Matrix2d mat1 = Matrix2d.Displacement(vec1);
			Assert(mat1.GetDeterminant() == 1.0);
			double scl = dispVec2.GetScale(); Assert(scl == 1.0);
			Assert(mat1.IsScaledOrtho());
			Vector2d vecTranslation = mat1.Translation;
			Assert(vecTranslation == vec1);
			Assert(mat1.IsUniscaledOrtho()); a = mat1.IsUniscaledOrtho(); Assert(a);
			s = mat1.IsSingular(); Assert(!s);
			// Matrix2d.With Scaling
			Matrix2d mat2 = new Matrix2d(new double[] { 5.0, 5.0, 0.0,
										0.0, 5.0, 0.0,
										0.0, 0.0, 0.0});
            // mat2's upper 2x2 has columns (5, 0) and (5, 5), whose dot product is 25, not 0, so
            // the asserts expect it not to be orthogonal.
            scl = mat2.GetScale();
			Assert(!mat2.IsScaledOrtho());
			a = mat2.IsUniscaledOrtho();Assert(!a);
			s = mat2.IsSingular();      Assert(!s);
			Matrix2dInfo matinfo = new Matrix2dInfo();
			  // Both calls fill the same matinfo, and the second result overwrites a.
			  a = mat2.IsConformal(matinfo);
			  a = mat1.IsConformal(matinfo);
			// Matrix2d.Inverse
			Matrix2d mat5 = mat1.Inverse();
			// The inverse of a displacement by (5, 5) is a displacement by (-5, -5).
			WriteLine("Matrix2d.Inverse = {0}", mat5.ToString());
            CoordinateSystem2d sys = mat1.CoordinateSystem2d;

			Point2d pt1 = new Point2d(2, 0);
			// The line through (1, 0) and (2, 0) is the x axis; mirroring through the point (2, 0)
			// maps p to (4, 0) - p.
			Matrix2d mirMat = Matrix2d.Mirroring(new Line2d(new Point2d(1.0, 0.0), new Point2d(2.0, 0.0)));
			Matrix2d mirMat2 = Matrix2d.Mirroring(pt1);
			WriteLine("Matrix2d.MirroringLine (Point2d(1, 0),Point2d(2, 0)) = {0}", mirMat.ToString());
			WriteLine("Matrix2d.MirroringPoint (2, 0) = {0}", mirMat2.ToString());
			Matrix2d rotMat = Matrix2d.Rotation(2.0, pt1);
			// Both the rotation of 2 radians and the scaling by 2 keep (2, 0) fixed.
			Matrix2d sclMat = Matrix2d.Scaling(2.0, pt1);
			WriteLine("Matrix2d.Rotation(2, Point2d(2, 0)) = {0}", rotMat.ToString());
			WriteLine("Matrix2d.Scaling(2, Point2d(2, 0)) = {0}", sclMat.ToString());
            // Pre- and post-multiplication put dispVec on opposite sides of sclMat, so the two
            // printed results differ in general.
            Matrix2d postMul = sclMat.PostMultiplyBy(dispVec);
			Matrix2d preMul = sclMat.PreMultiplyBy(dispVec);
			Matrix2d trnMat = dispVec.Transpose();
			WriteLine("Matrix2d.PostMultiplyBy = {0}", postMul.ToString());
			WriteLine("Matrix2d.PreMultiplyBy = {0}", preMul.ToString());
			WriteLine("Matrix2d.Transpose = {0}", trnMat.ToString());
			// Multiply
			Matrix2d mul_op1 = dispVec * mat1;
			// The operator and Multiply must give equal results; two translations compose to the
			// shift (10, 5).
			Matrix2d mul_op2 = dispVec.Multiply(mat1);
			Assert(mul_op1 == mul_op2);
            // AlignCoordinateSystem
			Matrix2d del_mat = Matrix2d.AlignCoordinateSystem(new Point2d(1.0, 1.0), new Vector2d(1.0, 0.0),
				                                              new Vector2d(0.0, 1.0), new Point2d(3.0, 3.0),
				                                              new Vector2d(1.0, 0.0), new Vector2d(0.0, 1.0));



			// Both frames have the same axes and differ only in origin, (1, 1) versus (3, 3), so
			// the alignment works out to a shift by (2, 2).
			WriteLine("Matrix2d.AlignCoordinateSystem = {0}", del_mat.ToString());
		}
	}
}
