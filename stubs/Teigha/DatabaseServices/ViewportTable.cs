// Stand-in for Teigha.DatabaseServices.ViewportTable and ViewportTableRecord of the Teigha .NET engine (TD_Mgd): the
// tiled viewports of model space ("*Active" is the current configuration), each with its corners on the screen, from
// (0, 0) to (1, 1).
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public sealed class ViewportTable : SymbolTable
  {
    internal ViewportTable()
      : base(typeof(ViewportTableRecord))
    {
    }

    // The viewports of a configuration share its name.
    internal override bool AllowsDuplicateNames
    {
      get { return true; }
    }
  }

  public sealed class ViewportTableRecord : AbstractViewTableRecord
  {
    private Point2d lowerLeftCorner;
    private Point2d upperRightCorner = new Point2d(1, 1);

    public Point2d LowerLeftCorner
    {
      get { return lowerLeftCorner; }
      set { lowerLeftCorner = value; }
    }

    public Point2d UpperRightCorner
    {
      get { return upperRightCorner; }
      set { upperRightCorner = value; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WritePoint2d(lowerLeftCorner);
      filer.WritePoint2d(upperRightCorner);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      lowerLeftCorner = filer.ReadPoint2d();
      upperRightCorner = filer.ReadPoint2d();
      return Runtime.ErrorStatus.OK;
    }
  }
}
