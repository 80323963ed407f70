using System;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Cursor of a jig prompt, handed to the native jig as its special cursor type.
    /// </summary>
    public enum CursorType
    {
    }

    /// <summary>
    /// Input control bits of a jig prompt, handed to the native jig.
    /// </summary>
    [Flags]
    public enum UserInputControls
    {
    }

    /// <summary>
    /// Kind of a pick line in a selection record, read from the record's short value.
    /// </summary>
    public enum PickPointKind
    {
    }
}
