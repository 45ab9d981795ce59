// Stand-in for Teigha.Export_Import.DWFImport of the Teigha .NET engine (TD_Mgd): the importer of DWF files into a
// database, with its properties (the database and the input stream). Importing needs the engine's DWF import
// module, which can't be had here: Import throws eNotApplicable.
using Teigha.Runtime;

namespace Teigha.Export_Import
{
  public class DWFImport : RXObject
  {
    public DWFImport()
    {
      Properties = new Dictionary("Database", "Stream");
    }

    public Dictionary Properties { get; }

    public void Import()
    {
      throw Export_Import.ModuleMissing("the DWF import", "TD_DwfImport");
    }
  }
}
