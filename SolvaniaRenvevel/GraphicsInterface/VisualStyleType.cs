/*
 * Visual style kinds tagged AcGiVisualStyle::Type, numbered implicitly from Flat 0 to Shaded 27.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiVisualStyle::Type")]
    public enum VisualStyleType
    {
        Flat,
        FlatWithEdges,
        Gouraud,
        GouraudWithEdges,
        Wireframe2D,
        Wireframe3D,
        Hidden,
        Basic,
        Realistic,
        Conceptual,
        Custom,
        Dim,
        Brighten,
        Thicken,
        LinePattern,
        FacePattern,
        ColorChange,
        FaceOnly,
        EdgeOnly,
        DisplayOnly,
        JitterOff,
        OverhangOff,
        EdgeColorOff,
        ShadesOfGray,
        Sketchy,
        XRay,
        ShadedWithEdges,
        Shaded,
        /// <summary>
        /// EmptyStyle jumps to 31, leaving 28 to 30 unnamed.
        /// </summary>
        EmptyStyle = 31
    }
}
