/*
 * Prints a spline's NURBS and fit definitions for the spline tests, one WriteLine per value:
 * scalar fields first, then each control point, knot and weight, or each fit point. Both methods
 * are static, so callers need no TestRegression instance.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace TD_MgdTest
{
  // The printing helpers of the spline tests (Test.SplineTest, TestRegression's helix test), which nothing defined.
  internal partial class TestRegression : TestCore
  {
    internal static void printNurbData(NurbsData nd)
    {
      WriteLine("NurbsData.Degree = {0}", nd.Degree);
      WriteLine("NurbsData.Rational = {0}", nd.Rational);
      WriteLine("NurbsData.Closed = {0}", nd.Closed);
      WriteLine("NurbsData.Periodic = {0}", nd.Periodic);
      WriteLine("NurbsData.ControlPointTolerance = {0}", nd.ControlPointTolerance);
      WriteLine("NurbsData.KnotTolerance = {0}", nd.KnotTolerance);
      // The three lists print as separate runs, not grouped per control point, so their lines pair
      // up only by their order.
      foreach (Point3d point in nd.GetControlPoints())
        WriteLine("NurbsData.ControlPoint = {0}", point);
      foreach (double knot in nd.GetKnots())
        WriteLine("NurbsData.Knot = {0}", knot);
      foreach (double weight in nd.GetWeights())
        WriteLine("NurbsData.Weight = {0}", weight);
    }

    internal static void printFitData(FitData fd)
    {
      WriteLine("FitData.Degree = {0}", fd.Degree);
      WriteLine("FitData.FitTolerance = {0}", fd.FitTolerance);
      WriteLine("FitData.StartTangent = {0}", fd.StartTangent);
      WriteLine("FitData.EndTangent = {0}", fd.EndTangent);
      foreach (Point3d point in fd.GetFitPoints())
        WriteLine("FitData.FitPoint = {0}", point);
    }
  }
}
