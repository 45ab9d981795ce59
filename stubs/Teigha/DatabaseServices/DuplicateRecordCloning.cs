// Stand-in for Teigha.DatabaseServices.DuplicateRecordCloning of the Teigha .NET engine (TD_Mgd): what cloning into a
// database does with a record whose name is there already.
namespace Teigha.DatabaseServices
{
  public enum DuplicateRecordCloning
  {
    NotApplicable = 0,
    Ignore = 1,
    Replace = 2,
    XrefMangleName = 3,
    MangleName = 4,
  }
}
