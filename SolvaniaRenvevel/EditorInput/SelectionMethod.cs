namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// How an object was selected. The values are the engine's codes in a selection record,
    /// which SelectedObject reads and writes back; Unavailable marks objects built from bare ids.
    /// </summary>
    public enum SelectionMethod
    {
        Unavailable = -1,
        NonGraphical = 0,
        PickPoint = 1,
        Window = 2,
        Crossing = 3,
        Fence = 4,
        SubEntity = 5
    }
}
