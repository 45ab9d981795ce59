// Stand-in for Teigha.DatabaseServices.DynamicBlockReferenceProperty of the Teigha .NET engine (TD_Mgd): a property
// of a dynamic block reference (a distance, angle, flip, visibility state, ...) by its name, with its value.
namespace Teigha.DatabaseServices
{
  public class DynamicBlockReferenceProperty : Runtime.RXObject
  {
    internal DynamicBlockReferenceProperty(string propertyName, object value)
    {
      PropertyName = propertyName;
      Value = value;
    }

    public string PropertyName { get; }

    public object Value { get; set; }
  }
}
