/*
 * Kind of 3D vertex, tagged AcDb::Vertex3dType, with values 0 to 2; SimpleVertex is the default.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.
    [Wrapper("AcDb::Vertex3dType")]
    public enum Vertex3dType 
    {
        SimpleVertex,
        ControlVertex,
        FitVertex
    }
}
