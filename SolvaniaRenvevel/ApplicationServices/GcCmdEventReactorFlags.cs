namespace Solvania.Renvevel.ApplicationServices
{
    /// <summary>
    /// One bit per document event. Document keeps its reactor registered while any bit is set,
    /// so each event needs a bit of its own.
    /// </summary>
    internal enum GcCmdEventReactorFlags : long
    {
        CF_GRX_UNKNOWN_COMMAND = 1L << 0,
        CF_GRX_COMMAND_WILL_START = 1L << 1,
        CF_GRX_COMMAND_ENDED = 1L << 2,
        CF_GRX_COMMAND_CANCELLED = 1L << 3,
        CF_GRX_COMMAND_FAILED = 1L << 4,
        CF_GRX_LISP_WILL_START = 1L << 5,
        CF_GRX_LISP_ENDED = 1L << 6,
        CF_GRX_LISP_CANCELLED = 1L << 7,
        CF_GRX_BEGIN_DOCUMENT_CLOSE = 1L << 8,
        CF_GRX_DOCUMENT_CLOSE_ABORTED = 1L << 9,
        CF_GRX_DOCUMENT_CLOSE_WILL_START = 1L << 10,
        CF_GRX_IMPLIED_SELECTION_CHANGED = 1L << 11,
        CF_GRX_BEGIN_DWG_OPEN = 1L << 12,
        CF_GRX_END_DWG_OPEN = 1L << 13,
        CF_GRX_VIEW_CHANGED = 1L << 14,
        CF_GRX_LAYOUT_SWITCHED = 1L << 15,
        CF_GRX_LAYOUT_SWITCHING = 1L << 16
    }
}
