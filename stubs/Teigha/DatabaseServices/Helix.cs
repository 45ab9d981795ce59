// Stand-in for Teigha.DatabaseServices.Helix of the Teigha .NET engine (TD_Mgd): a spiral about an axis, from its start
// point (on the base plane through the axis point, which gives the base radius) to the top radius, over its height
// in its turns, counterclockwise about the axis unless twisted the other way. Height = turns x turn height: setting
// one of them keeps the constrained one (Constrain) and changes the third. CreateHelix makes the spline through
// points of the spiral, 8 a turn; the total length is the spiral's, summed over small steps.
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Helix : Spline
  {
    private Point3d axisPoint;
    private Vector3d axisVector = Vector3d.ZAxis;
    private Point3d startPoint = new Point3d(1, 0, 0);
    private double topRadius = 1;
    private double height = 1;
    private double turns = 3;
    private double turnHeight = 1.0 / 3;
    private bool twist = true;
    private ConstrainType constrain = ConstrainType.Height;

    // The point on the base plane through the axis point.
    private Point3d OnBasePlane(Point3d point)
    {
      return point - (point - axisPoint).DotProduct(axisVector) * axisVector;
    }

    public Vector3d AxisVector
    {
      get { return axisVector; }
      set
      {
        axisVector = value.GetNormal();
        startPoint = OnBasePlane(startPoint);
      }
    }

    public Point3d GetAxisPoint()
    {
      return axisPoint;
    }

    // Moves the start point with the axis point where asked, else keeps it on the new base plane.
    public void SetAxisPoint(Point3d point, bool moveStartPoint)
    {
      Vector3d move = point - axisPoint;
      axisPoint = point;
      startPoint = moveStartPoint ? startPoint + move : OnBasePlane(startPoint);
    }

    public override Point3d StartPoint
    {
      get { return startPoint; }
      set { startPoint = OnBasePlane(value); }
    }

    private Vector3d Radial
    {
      get { return startPoint - axisPoint; }
    }

    public double BaseRadius
    {
      get { return Radial.Length; }
      set
      {
        Vector3d radial = Radial.IsZeroLength() ? axisVector.GetPerpendicularVector() : Radial;
        startPoint = axisPoint + value * radial.GetNormal();
      }
    }

    public double TopRadius
    {
      get { return topRadius; }
      set { topRadius = value; }
    }

    public ConstrainType Constrain
    {
      get { return constrain; }
      set { constrain = value; }
    }

    public double Height
    {
      get { return height; }
      set
      {
        height = value;
        if (constrain == ConstrainType.TurnHeight)
          turns = height / turnHeight;
        else
          turnHeight = height / turns;
      }
    }

    public double Turns
    {
      get { return turns; }
      set
      {
        turns = value;
        if (constrain == ConstrainType.Height)
          turnHeight = height / turns;
        else
          height = turns * turnHeight;
      }
    }

    public double TurnHeight
    {
      get { return turnHeight; }
      set
      {
        turnHeight = value;
        if (constrain == ConstrainType.Height)
          turns = height / turnHeight;
        else
          height = turns * turnHeight;
      }
    }

    public bool Twist
    {
      get { return twist; }
      set { twist = value; }
    }

    // The spiral at t from 0 (the start point) to 1 (the top).
    private Point3d Spiral(double t)
    {
      Vector3d e1 = Radial.IsZeroLength() ? axisVector.GetPerpendicularVector().GetNormal() : Radial.GetNormal();
      Vector3d e2 = (twist ? 1 : -1) * axisVector.CrossProduct(e1);
      double radius = BaseRadius + (topRadius - BaseRadius) * t, angle = 2 * Math.PI * turns * t;
      return axisPoint + height * t * axisVector + radius * (Math.Cos(angle) * e1 + Math.Sin(angle) * e2);
    }

    public double TotalLength
    {
      get
      {
        int steps = Math.Max(64, (int)Math.Ceiling(turns * 360));
        double length = 0;
        for (int i = 0; i < steps; i++)
          length += Spiral((i + 1.0) / steps).DistanceTo(Spiral((double)i / steps));
        return length;
      }
    }

    public void CreateHelix()
    {
      int count = Math.Max(2, (int)Math.Ceiling(turns * 8));
      Point3dCollection points = new Point3dCollection();
      for (int i = 0; i <= count; i++)
        points.Add(Spiral((double)i / count));
      double step = 1e-6;
      FitData = new FitData(3, 0, (Spiral(step) - Spiral(0)) / step, (Spiral(1) - Spiral(1 - step)) / step, points);
      PurgeFitData();
    }

    public override void TransformBy(Matrix3d transform)
    {
      base.TransformBy(transform);
      double scale = axisVector.GetPerpendicularVector().GetNormal().TransformBy(transform).Length;
      axisPoint = axisPoint.TransformBy(transform);
      startPoint = startPoint.TransformBy(transform);
      axisVector = axisVector.TransformBy(transform).GetNormal();
      topRadius *= scale;
      height *= scale;
      turnHeight *= scale;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(axisPoint);
      filer.WriteVector3d(axisVector);
      filer.WritePoint3d(startPoint);
      filer.WriteDouble(topRadius);
      filer.WriteDouble(height);
      filer.WriteDouble(turns);
      filer.WriteDouble(turnHeight);
      filer.WriteBoolean(twist);
      filer.WriteInt32((int)constrain);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      axisPoint = filer.ReadPoint3d();
      axisVector = filer.ReadVector3d();
      startPoint = filer.ReadPoint3d();
      topRadius = filer.ReadDouble();
      height = filer.ReadDouble();
      turns = filer.ReadDouble();
      turnHeight = filer.ReadDouble();
      twist = filer.ReadBoolean();
      constrain = (ConstrainType)filer.ReadInt32();
      return ErrorStatus.OK;
    }
  }
}
