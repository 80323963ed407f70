/*
 * Orthographic views numbered out of declaration order: NonOrthoView 0, then TopView 1 through
 * RightView 6.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDb.OrthographicView")]
  public enum OrthographicView : int {
    BackView = 4,
    BottomView = 2,
    FrontView = 3,
    LeftView = 5,
    NonOrthoView = 0,
    RightView = 6,
    TopView = 1
  }
}
