/*
 * Handler signature that takes the sender and PlotStyleTableChangedEventArgs and returns nothing.
 */
namespace Teigha.DatabaseServices
{
  public delegate void PlotStyleTableChangedEventHandler(object sender, PlotStyleTableChangedEventArgs e);
}
