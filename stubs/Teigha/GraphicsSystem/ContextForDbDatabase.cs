// Stand-in for Teigha.GraphicsSystem.ContextForDbDatabase of the Teigha .NET engine (TD_Mgd): the drawing context a
// device draws a database with, and the background its palette is made for.
using Teigha.DatabaseServices;

namespace Teigha.GraphicsSystem
{
  public class ContextForDbDatabase : GraphicsInterface.Context
  {
    private readonly Database database;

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
      get { return false; }
    }

    public override bool IsPostScriptOut
    {
      get { return false; }
    }

    public System.Drawing.Color PaletteBackground { get; set; }
  }
}
