/*
 * Text flow directions; NotSet is 0, and ByStyle, though declared in the middle, is 5.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum FlowDirection : int {
    NotSet = 0,
    BottomToTop = 4,
    ByStyle = 5,
    LeftToRight = 1,
    RightToLeft = 2,
    TopToBottom = 3
  }
}
