// Stand-in for Teigha.GraphicsInterface.TransientManager of the Teigha .NET engine (TD_Mgd): what draws temporary
// entities in a device's views. It is the renderer's; none can be had here (eNotApplicable).
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public class TransientManager : RXObject
  {
    public static TransientManager CurrentTransientManager
    {
      get { throw new Exception(ErrorStatus.NotApplicable); }
    }

    public void AddTransient(Entity entity, TransientDrawingMode mode, int subDrawingMode, IntegerCollection viewportNumbers)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void UpdateTransient(Entity entity, IntegerCollection viewportNumbers)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public int GetFreeSubDrawingMode(TransientDrawingMode mode, IntegerCollection viewportNumbers, ref int subDrawingMode)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void EraseTransient(Entity entity, IntegerCollection viewportNumbers)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public void EraseTransients(TransientDrawingMode mode, int subDrawingMode, IntegerCollection viewportNumbers)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }
}
