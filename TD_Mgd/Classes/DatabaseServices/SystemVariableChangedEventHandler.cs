/*
 * Handler signature that takes the sender and SystemVariableChangedEventArgs and returns nothing.
 */
namespace Teigha.DatabaseServices
{
  public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);
}
