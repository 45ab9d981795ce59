// Stand-in for Teigha.DatabaseServices.HostApplicationServices of the Teigha .NET engine (TD_Mgd): the services the
// host program gives the engine. The program derives its own and sets it as Current.
namespace Teigha.DatabaseServices
{
  public class HostApplicationServices : Runtime.RXObject
  {
    public static HostApplicationServices Current { get; set; }

    public static Database WorkingDatabase { get; set; }

    // Whether text outlines are filled (the host's setting TEXTFILL).
    public bool TEXTFILL { get; set; } = true;
  }
}
