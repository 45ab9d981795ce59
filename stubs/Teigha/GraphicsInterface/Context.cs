// Stand-in for Teigha.GraphicsInterface.Context of the Teigha .NET engine (TD_Mgd): what a drawing context tells a
// drawable about the drawing it is drawn for.
using Teigha.DatabaseServices;

namespace Teigha.GraphicsInterface
{
  public abstract class Context : Runtime.RXObject
  {
    public abstract Database Database { get; }

    public abstract bool IsBoundaryClipping { get; }

    public abstract bool IsPlotGeneration { get; }

    public abstract bool IsPostScriptOut { get; }
  }
}
