namespace Solvania.Renvevel.Internal.GcCore
{
    /// <summary>
    /// Editor events served by the input context reactor. Each is its own bit, since the editor
    /// keeps the reactor registered while any bit is set and removing one event's bit must not
    /// clear another's.
    /// </summary>
    internal interface IGcCadEdInputContextReactor
    {
        enum GcCadSsgetFlags
        {
            kSsgetStateRequested = 1 << 0,
            kSsgetStateEnded = 1 << 1,
            kSsgetPointAllowed = 1 << 2,
            kSsgetPointEntered = 1 << 3,
            kSsgetCornerAllowed = 1 << 4,
            kSsgetCornerEntered = 1 << 5,
            kSsgetStringAllowed = 1 << 6,
            kSsgetStringEntered = 1 << 7,
            kSsgetKeywordAllowed = 1 << 8,
            kSsgetKeywordEntered = 1 << 9,
            kSsgetIntegerAllowed = 1 << 10,
            kSsgetIntegerEntered = 1 << 11,
            kSsgetGeneralAllowed = 1 << 12,
            kSsgetGeneralEntered = 1 << 13,
            kSsgetDistanceAllowed = 1 << 14,
            kSsgetDistanceEntered = 1 << 15,
            kSsgetAngleAllowed = 1 << 16,
            kSsgetAngleEntered = 1 << 17,
            kSsgetEntityAllowed = 1 << 18,
            kSsgetEntityEntered = 1 << 19,
            kSsgetEntityEnding = 1 << 20,
            kSsgetNestedEntityAllowed = 1 << 21,
            kSsgetNestedEntityEntered = 1 << 22,
            kSsgetSelectionAllowed = 1 << 23,
            kSsgetSelectionEntered = 1 << 24,
            kSsgetSelectionEnding = 1 << 25,
            kSsgetObjectAdded = 1 << 26,
            kSsgetObjectRemoved = 1 << 27
        }
    }
}
