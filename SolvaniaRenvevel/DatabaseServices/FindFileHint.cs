/*
 * Hints for the kind of file being searched for, numbered in order from Default 0 up to
 * UnderlayFile 9.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices {
  [Wrapper("AcDbHostApplicationServices.FindFileHint")]
  public enum FindFileHint : int {
    Default = 0,
    FontFile,
    CompiledShapeFile,
    TrueTypeFontFile,
    EmbeddedImageFile,
    XRefDrawing,
    PatternFile,
    ArxApplication,
    FontMapFile,
    UnderlayFile
  }
}
