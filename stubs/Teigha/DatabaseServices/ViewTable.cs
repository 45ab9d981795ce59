// Stand-in for Teigha.DatabaseServices.ViewTable and ViewTableRecord of the Teigha .NET engine (TD_Mgd): the named
// views, of model or paper space, each with the preview image saved with it (none in the stand-in's views).
using System.Drawing;

namespace Teigha.DatabaseServices
{
  public sealed class ViewTable : SymbolTable
  {
    internal ViewTable()
      : base(typeof(ViewTableRecord))
    {
    }
  }

  public sealed class ViewTableRecord : AbstractViewTableRecord
  {
    private bool isPaperspaceView;
    private bool isUcsAssociatedToView;

    public bool IsPaperspaceView
    {
      get { return isPaperspaceView; }
      set { isPaperspaceView = value; }
    }

    // Whether the view has a user coordinate system of its own (SetUcs gives it one).
    public bool IsUcsAssociatedToView
    {
      get { return isUcsAssociatedToView; }
    }

    public Bitmap Thumbnail { get; set; }

    public new void SetUcs(Teigha.Geometry.Point3d origin, Teigha.Geometry.Vector3d xAxis, Teigha.Geometry.Vector3d yAxis)
    {
      base.SetUcs(origin, xAxis, yAxis);
      isUcsAssociatedToView = true;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteBoolean(isPaperspaceView);
      filer.WriteBoolean(isUcsAssociatedToView);
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      isPaperspaceView = filer.ReadBoolean();
      isUcsAssociatedToView = filer.ReadBoolean();
      return Runtime.ErrorStatus.OK;
    }
  }
}
