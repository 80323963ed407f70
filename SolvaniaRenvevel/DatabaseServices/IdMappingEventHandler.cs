/*
 * Handler signature for id mapping events, taking the sender and the IdMappingEventArgs.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public delegate void IdMappingEventHandler(object sender, IdMappingEventArgs e);
}
