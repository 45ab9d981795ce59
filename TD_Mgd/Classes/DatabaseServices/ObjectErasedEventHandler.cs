/*
 * Handler signature that takes the sender and ObjectErasedEventArgs and returns nothing.
 */
namespace Teigha.DatabaseServices
{
  public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);
}
