// Stand-in for Teigha.DatabaseServices.CenterMarkType of the Teigha .NET engine (TD_Mgd): what a radial dimension
// draws at its center (DIMCEN: above zero a mark, below zero center lines, zero nothing).
namespace Teigha.DatabaseServices
{
  public enum CenterMarkType
  {
    Mark = 0,
    Line = 1,
    None = 2,
  }
}
