// Stand-in for Teigha.DatabaseServices.Helix and ConstrainType of the Teigha .NET engine (TD_Mgd): a helix about its
// axis (axis point and vector) from its start point, which lies in the base plane (through the axis point, square to
// the axis): the start point's distance from the axis is the base radius. It rises by its height over its turns,
// counterclockwise about the axis where it twists, its radius going from the base radius to the top radius. Of
// height, turn height and turns, the one the helix is constrained to stays as the others change. CreateHelix makes the
// helix's curve: the spline through points of the helix, eight a turn; a negative height turns the axis around. A new
// helix is a unit one of three turns about the Z axis.
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum ConstrainType
  {
    TurnHeight = 0,
    Turns = 1,
    Height = 2,
  }

  public class Helix : Spline
  {
    private Point3d axisPoint;
    private Vector3d axisVector = Vector3d.ZAxis;
    private Point3d startPoint = new Point3d(1, 0, 0);
    private double topRadius = 1;
    private double height = 1;
    private double turns = 3;
    private bool twist = true;
    private ConstrainType constrain = ConstrainType.Height;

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

    // Moves the axis; the start point moves with it where moveStartPoint is set.
    public void SetAxisPoint(Point3d axisPoint, bool moveStartPoint)
    {
      if (moveStartPoint)
        startPoint += axisPoint - this.axisPoint;
      this.axisPoint = axisPoint;
      startPoint = OnBasePlane(startPoint);
    }

    private Point3d OnBasePlane(Point3d point)
    {
      return point - (point - axisPoint).DotProduct(axisVector) * axisVector;
    }

    // The direction from the axis to the start point (one square to the axis where the start point is on it).
    private Vector3d Radial
    {
      get
      {
        Vector3d radial = startPoint - axisPoint;
        return (radial.IsZeroLength() ? axisVector.GetPerpendicularVector() : radial).GetNormal();
      }
    }

    // Set, it goes to the base plane.
    public override Point3d StartPoint
    {
      get { return startPoint; }
      set { startPoint = OnBasePlane(value); }
    }

    // Set, the start point moves from the axis or towards it.
    public double BaseRadius
    {
      get { return startPoint.DistanceTo(axisPoint); }
      set { startPoint = axisPoint + value * Radial; }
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
        if (constrain == ConstrainType.TurnHeight)
          turns *= value / height;
        height = value;
      }
    }

    public double Turns
    {
      get { return turns; }
      set
      {
        if (constrain == ConstrainType.TurnHeight)
          height *= value / turns;
        turns = value;
      }
    }

    public double TurnHeight
    {
      get { return height / turns; }
      set
      {
        if (constrain == ConstrainType.Turns)
          height = value * turns;
        else
          turns = height / value;
      }
    }

    // The angle a turn rises at over the base circle.
    public double TurnSlope
    {
      get { return Math.Atan2(TurnHeight, 2 * Math.PI * BaseRadius); }
    }

    // Counterclockwise about the axis where set.
    public bool Twist
    {
      get { return twist; }
      set { twist = value; }
    }

    // The length of the helix's curve; none before it is created.
    public double TotalLength
    {
      get { return IsNull ? 0 : GetDistanceAtParameter(EndParam); }
    }

    public void CreateHelix()
    {
      if (height < 0)
      {
        height = -height;
        axisVector = -axisVector;
        twist = !twist;
      }
      double baseRadius = BaseRadius;
      Vector3d radial = Radial, across = (twist ? axisVector : -axisVector).CrossProduct(radial);
      int count = Math.Max(1, (int)Math.Ceiling(turns * 8));
      Point3dCollection points = new Point3dCollection();
      for (int i = 0; i <= count; i++)
      {
        double t = (double)i / count, angle = 2 * Math.PI * turns * t, radius = baseRadius + (topRadius - baseRadius) * t;
        points.Add(axisPoint + radius * (Math.Cos(angle) * radial + Math.Sin(angle) * across) + height * t * axisVector);
      }
      FitData = new FitData(3, 0, new Vector3d(), new Vector3d(), points);
    }

    public override void TransformBy(Matrix3d transform)
    {
      base.TransformBy(transform);
      axisPoint = axisPoint.TransformBy(transform);
      axisVector = axisVector.TransformBy(transform).GetNormal();
      startPoint = startPoint.TransformBy(transform);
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
      twist = filer.ReadBoolean();
      constrain = (ConstrainType)filer.ReadInt32();
      return ErrorStatus.OK;
    }
  }
}
