// Stand-in for Teigha.GraphicsSystem.ContextForDbDatabase of the Teigha .NET engine (TD_Mgd): the drawing context a
// device draws a database with: the database, the background its palette is made for and whether it draws for
// plotting. It keeps what is set; the stand-in has no device to draw with.
using System.Drawing;
using Teigha.DatabaseServices;

namespace Teigha.GraphicsSystem
{
  public class ContextForDbDatabase : GraphicsInterface.Context
  {
    private readonly Database database;
    private bool plotGeneration;

    public ContextForDbDatabase(Database database)
    {
      this.database = database;
    }

    public override Database Database
    {
      get { return database; }
    }

    public override bool IsBoundaryClipping
    {
      get { return false; }
    }

    public override bool IsPlotGeneration
    {
      get { return plotGeneration; }
    }

    public override bool IsPostScriptOut
    {
      get { return false; }
    }

    public Color PaletteBackground { get; set; } = Color.White;

    public void SetPlotGeneration(bool plotGeneration)
    {
      this.plotGeneration = plotGeneration;
    }
  }
}
