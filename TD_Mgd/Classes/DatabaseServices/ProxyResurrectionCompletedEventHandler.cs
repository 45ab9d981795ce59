/*
 * Handler signature that takes the sender and ProxyResurrectionCompletedEventArgs and returns
 * nothing.
 */
namespace Teigha.DatabaseServices
{
  public delegate void ProxyResurrectionCompletedEventHandler(object sender, ProxyResurrectionCompletedEventArgs e);
}
