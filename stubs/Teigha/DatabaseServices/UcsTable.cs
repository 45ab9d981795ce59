// Stand-in for Teigha.DatabaseServices.UcsTable and UcsTableRecord of the Teigha .NET engine (TD_Mgd): the named user
// coordinate systems, each an origin with its X and Y axes.
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public sealed class UcsTable : SymbolTable
  {
    internal UcsTable()
      : base(typeof(UcsTableRecord))
    {
    }
  }

  public sealed class UcsTableRecord : SymbolTableRecord
  {
    private Point3d origin;
    private Vector3d xAxis = Vector3d.XAxis;
    private Vector3d yAxis = Vector3d.YAxis;

    public Point3d Origin
    {
      get { return origin; }
      set { origin = value; }
    }

    public Vector3d XAxis
    {
      get { return xAxis; }
      set { xAxis = value; }
    }

    public Vector3d YAxis
    {
      get { return yAxis; }
      set { yAxis = value; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint3d(origin);
      filer.WriteVector3d(xAxis);
      filer.WriteVector3d(yAxis);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      origin = filer.ReadPoint3d();
      xAxis = filer.ReadVector3d();
      yAxis = filer.ReadVector3d();
      return Runtime.ErrorStatus.OK;
    }
  }
}
