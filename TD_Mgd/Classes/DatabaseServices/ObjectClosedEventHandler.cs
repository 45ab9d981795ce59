/*
 * Handler signature that takes the sender and ObjectClosedEventArgs and returns nothing.
 */
namespace Teigha.DatabaseServices
{
  public delegate void ObjectClosedEventHandler(object sender, ObjectClosedEventArgs e);
}
