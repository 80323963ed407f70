using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Defines the type of Boolean operation performed on a region.
    /// </summary>
    [Wrapper("AcDb::BoolOperType")]
    public enum BooleanOperationType
    {
        /// <summary>
        /// An unset field holds 0, which is BoolUnite.
        /// </summary>
        BoolUnite = 0,
        BoolIntersect = 1,
        BoolSubtract = 2
    }
}
