using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// This is a Bitfield combination enum which is used to specify specific types when 
    /// working with generic cell values.
    /// </summary>
    [Wrapper("AcValue::DataType")]
    public enum DataType
    {
        /// <summary>
        /// The values are single bits, but the enum carries no Flags attribute.
        /// </summary>
        Unknown=0,
        Long=1,
        Double=2,
        String=4,
        Date=8,
        Point=16,
        Point3d=32,
        ObjectId=64,
        Buffer=128,
        Resbuf=256,
        General=512
    }
}
