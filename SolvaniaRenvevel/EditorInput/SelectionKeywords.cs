using System;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Keywords added to the minimal list of a selection prompt; PromptSelectionOptions turns
    /// each set bit into its "+" modifier.
    /// </summary>
    [Flags]
    public enum AddedKeywords
    {
        ARC = 0x001,
        CIRCLE = 0x002,
        FENCE = 0x004,
        GROUP = 0x008,
        LINE = 0x010,
        MULTIPLE = 0x020,
        LAST = 0x040,
        PREVIOUS = 0x080,
        POLYGON = 0x100,
        BOX = 0x200,
        WINDOW = 0x400
    }

    /// <summary>
    /// Keywords removed from the full list of a selection prompt; each set bit becomes its "-"
    /// modifier.
    /// </summary>
    [Flags]
    public enum SubtractedKeywords
    {
        ALL = 0x001,
        ARC = 0x002,
        BOX = 0x004,
        CIRCLE = 0x008,
        FENCE = 0x010,
        GROUP = 0x020,
        LINE = 0x040,
        MULTIPLE = 0x080,
        LAST = 0x100,
        PREVIOUS = 0x200,
        POLYGON = 0x400,
        WINDOW = 0x800
    }
}
