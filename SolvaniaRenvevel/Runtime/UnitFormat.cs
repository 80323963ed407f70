namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// Unit formats for Converter. Current (-1) means the drawing's current units, as a
    /// precision of -1 means its current precision.
    /// </summary>
    public enum DistanceUnitFormat
    {
        Current = -1
    }

    public enum AngularUnitFormat
    {
        Current = -1
    }
}
