/*
 * Reserved string kinds, each given an explicit value in declaration order from ByLayer 0 to
 * VSShaded 24.
 */
namespace Solvania.Renvevel.DatabaseServices {
  public enum ReservedStringEnumType : int {
    ByLayer = 0,
    ByBlock = 1,
    None = 2,
    Continuous = 3,
    Standard = 4,
    Normal = 5,
    DefPoints = 6,
    Default = 7,
    Missing = 8,
    ByColor = 9,
    Model = 10,
    Global = 11,
    VS2DWireframe = 12,
    VS3DWireframe = 13,
    VS3DHidden = 14,
    VSRealistic = 15,
    VSConceptual = 16,
    Title = 17,
    Header = 18,
    Data = 19,
    /// <summary>
    /// Numbering continues after Data 19, with VSShadesOfGray at 20.
    /// </summary>
    VSShadesOfGray = 20,
    VSSketchy = 21,
    VSXRay = 22,
    VSShadedWithEdges = 23,
    VSShaded = 24
  }
}
