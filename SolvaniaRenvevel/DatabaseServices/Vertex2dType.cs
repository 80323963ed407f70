/*
 * Kind of 2D vertex, tagged AcDb.Vertex2dType, with implicit values 0 to 3; SimpleVertex is the
 * default.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    // Wrapper type.    
    [Wrapper("AcDb.Vertex2dType")]
    public enum Vertex2dType 
    {
        SimpleVertex,
        SplineControlVertex,
        SplineFitVertex,
        CurveFitVertex,
    }
}
