/*
 * Handler signatures for object closed, erased and general events, each taking the sender and its
 * event data.
 */
namespace Solvania.Renvevel.DatabaseServices {
  // delegate definitions
  public delegate void ObjectClosedEventHandler(object sender, ObjectClosedEventArgs e);
  public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);
  public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);
}
