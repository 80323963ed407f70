/*
 * Highlight styles numbered in declaration order, from kHighlightDashed 0 through kHighlightGlow
 * 6.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum HighlightStyle : int {
    kHighlightDashed = 0,
    kHighlightThicken,
    kHighlightDashedAndThicken,
    kHighlightCustom,
    kHighlightDim,
    kHighlightThickDim,
    kHighlightGlow
  }
}
