/*
 * Handler signature that takes the sender and ObjectEventArgs and returns nothing.
 */
namespace Teigha.DatabaseServices
{
  public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
}
