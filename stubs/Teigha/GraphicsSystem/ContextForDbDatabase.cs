// Stand-in for Teigha.GraphicsSystem.ContextForDbDatabase of the Teigha .NET engine (TD_Mgd): what a graphics device
// draws a database with: the database, the palette's background and whether it draws for plotting. It keeps what
// is set; the stand-in has no device to draw with.
using System.Drawing;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsSystem
{
  public class ContextForDbDatabase : Runtime.RXObject
  {
    public ContextForDbDatabase(Database database)
    {
      Database = database;
    }

    public Database Database { get; }

    public Color PaletteBackground { get; set; } = Color.White;

    internal bool PlotGeneration { get; private set; }

    public void SetPlotGeneration(bool plotGeneration)
    {
      PlotGeneration = plotGeneration;
    }
  }
}
