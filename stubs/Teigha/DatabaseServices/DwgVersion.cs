// Stand-in for Teigha.DatabaseServices.DwgVersion of the Teigha .NET engine (TD_Mgd): the file versions a database
// is saved in, by their version strings.
namespace Teigha.DatabaseServices
{
  public enum DwgVersion
  {
    AC1015,
    AC1800,
    AC1021,
    AC1024,
    AC1027,
    Current = AC1027,
    Newest = AC1027,
  }
}
