/*
 * Knot parameterization tagged AcGe.KnotParameterization, with values 0 to 2 and then 15 and 16,
 * leaving 3 to 14 unnamed.
 */
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.Geometry
{
    // Wrapper type.
    [Wrapper("AcGe.KnotParameterization")]
    public enum KnotParameterizationEnum
    {
        Chord,
        SqrtChord,
        Uniform,
        CustomParameterization = 15,
        NotDefinedParameterization = 16,
    }
}
