// Stand-in for Teigha.DatabaseServices.FieldEvaluator of the Teigha .NET engine (TD_Mgd): what works out the values of
// a drawing's fields. Plain so far.
namespace Teigha.DatabaseServices
{
  public class FieldEvaluator : Runtime.RXObject
  {
  }
}
