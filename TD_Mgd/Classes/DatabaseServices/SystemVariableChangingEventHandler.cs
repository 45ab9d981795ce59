/*
 * Handler signature that takes the sender and SystemVariableChangingEventArgs and returns nothing.
 */
namespace Teigha.DatabaseServices
{
  public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);
}
