/*
 * Builds planes through each Set overload and the matching constructor, asserting that both forms
 * agree, then intersects two of the planes.
 */
namespace TD_MgdTest
{
  partial class Test
  {
    /// <summary>
    /// Compares the normal, the point on the plane and all four coefficients with exact equality,
    /// so both planes must come from identical input.
    /// </summary>
    void CheckPlane(Teigha.Geometry.Plane pl1, Teigha.Geometry.Plane pl2)
    {
      Assert(pl1.Normal == pl2.Normal);
      Assert(pl1.PointOnPlane == pl2.PointOnPlane);
      Assert(pl1.Coefficients.A == pl2.Coefficients.A);
      Assert(pl1.Coefficients.B == pl2.Coefficients.B);
      Assert(pl1.Coefficients.C == pl2.Coefficients.C);
      Assert(pl1.Coefficients.D == pl2.Coefficients.D);
    }
    void PlaneTest()
    {

      Teigha.Geometry.Plane plane1 = new Teigha.Geometry.Plane();
      plane1.Set(new Teigha.Geometry.Point3d(1.0, 1.0, 1.0),
        new Teigha.Geometry.Vector3d(1.0, 1.0, 1.0));
      Teigha.Geometry.Plane plane2 = new Teigha.Geometry.Plane(new Teigha.Geometry.Point3d(1.0, 1.0, 1.0),
        new Teigha.Geometry.Vector3d(1.0, 1.0, 1.0));
      CheckPlane(plane1, plane2);
      // All three points have Z equal to 1, so they define the plane z = 1.
      plane1.Set(new Teigha.Geometry.Point3d(1.0, 1.0, 1.0),
        new Teigha.Geometry.Point3d(1.0, 2.0, 1.0),
        new Teigha.Geometry.Point3d(2.0, 1.0, 1.0));

      Teigha.Geometry.Plane plane3 = new Teigha.Geometry.Plane(new Teigha.Geometry.Point3d(1.0, 1.0, 1.0),
        new Teigha.Geometry.Point3d(1.0, 2.0, 1.0),
        new Teigha.Geometry.Point3d(2.0, 1.0, 1.0));
      CheckPlane(plane1, plane3);
      // The origin plus two in-plane vectors, (1,2,1) and (2,1,1), whose cross product points
      // along (1,1,-3).
      plane1.Set(new Teigha.Geometry.Point3d(1.0, 1.0, 1.0),
        new Teigha.Geometry.Vector3d(1.0, 2.0, 1.0),
        new Teigha.Geometry.Vector3d(2.0, 1.0, 1.0));
      Teigha.Geometry.Plane plane4 = new Teigha.Geometry.Plane(new Teigha.Geometry.Point3d(1.0, 1.0, 1.0),
        new Teigha.Geometry.Vector3d(1.0, 2.0, 1.0),
        new Teigha.Geometry.Vector3d(2.0, 1.0, 1.0));
      CheckPlane(plane1, plane4);

      // The four numbers are passed as coefficients A to D.
      plane1.Set(1.0, 2.0, 3.0, 5.0);
      Teigha.Geometry.Plane plane5 = new Teigha.Geometry.Plane(1.0, 2.0, 3.0, 5.0);
      CheckPlane(plane1, plane5);
      // The intersection results are not kept. The second call passes Tolerance.Global explicitly.
      plane2.IntersectWith(plane3);
      plane2.IntersectWith(plane3, Teigha.Geometry.Tolerance.Global);
    }
  }
}
