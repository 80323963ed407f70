namespace Solvania.Renvevel.DatabaseServices;

/// <summary>
/// Defines how the columns are laid out
/// </summary>
public enum ColumnType
{
    /// <summary>
    /// No Wrapper attribute; the values 0 to 2 are used as they stand.
    /// </summary>
    NoColumns = 0,
    StaticColumns = 1,
    DynamicColumns = 2
}
