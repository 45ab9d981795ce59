/*
 * Underlay layer visibility state: Off is 0, On is 1.
 */
namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdUnderlayLayer::State")]
  public enum UnderlayLayerState
  {
    Off = 0,
    On = 1,
  }
}
