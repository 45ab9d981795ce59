// Stand-in for Teigha.GraphicsInterface.SubEntityTraits and DrawableTraits of the Teigha .NET engine (TD_Mgd): the
// traits (color, layer, linetype, ...) a drawable sets for the geometry it draws next, which the drawing context keeps.
using System;
using Teigha.Colors;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface
{
  public abstract class SubEntityTraits : Runtime.RXObject
  {
    public abstract short Color { get; set; }

    public abstract int DrawFlags { get; set; }

    public abstract FillType FillType { get; set; }

    public abstract ObjectId Layer { get; set; }

    public abstract ObjectId LineType { get; set; }

    public abstract double LineTypeScale { get; set; }

    public abstract LineWeight LineWeight { get; set; }

    public abstract Mapper Mapper { get; set; }

    public abstract ObjectId Material { get; set; }

    public abstract PlotStyleDescriptor PlotStyleDescriptor { get; set; }

    public abstract bool Sectionable { get; set; }

    public abstract bool SelectionOnlyGeometry { get; set; }

    public abstract ShadowFlags ShadowFlags { get; set; }

    public abstract double Thickness { get; set; }

    public abstract EntityColor TrueColor { get; set; }

    public abstract Transparency Transparency { get; set; }

    public abstract ObjectId VisualStyle { get; set; }

    public abstract void AddLight(ObjectId lightId);

    public abstract void SetupForEntity(Entity entity);

    public abstract void SetSelectionMarker(IntPtr sm);

    protected abstract void SetLayerFlags(DrawableTraits.LayerFlags flags);
  }

  public abstract class DrawableTraits : SubEntityTraits
  {
    [Flags]
    public enum LayerFlags
    {
      None = 0,
      Off = 1,
      Plottable = 2,
      Locked = 4,
    }
  }
}
