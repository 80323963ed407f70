/*
 * Bridges a native document reactor to managed Document events. The constructor gives the native
 * GcDocumentReactorAdapter one callback for each event and keeps every callback in m_callbacks.
 * SetCloset binds the Document that should receive the events. Each callback converts any native
 * string arguments, then raises the matching Fire method on that Document only when it is set and
 * is also the active MDI document, so events from other documents are dropped.
 * DeleteUnmanagedObject unbinds the document and disposes the adapter.
 */
using System;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.DatabaseServices;

namespace Solvania.Renvevel.ApplicationServices
{
    /// <summary>
    /// Reactor for document events.
    /// </summary>
    [Solvania.Renvevel.Runtime.Wrapper("GcDocumentReactorAdapter")]
    sealed internal class DocumentReactor : DisposableWrapper
    {
        internal long flags;
        private Document m_document;

        /// <summary>
        /// The engine keeps only function pointers, so every delegate handed to the adapter is
        /// held here for as long as this reactor lives.
        /// </summary>
        private readonly System.Collections.Generic.List<Delegate> m_callbacks = new System.Collections.Generic.List<Delegate>();

        /// <summary>
        /// Returns its argument, so a delegate can be kept and passed to the adapter in one
        /// expression.
        /// </summary>
        private T Keep<T>(T callback) where T : Delegate
        {
            m_callbacks.Add(callback);
            return callback;
        }

        internal DocumentReactor():
            base(new GcDocumentReactorAdapter(), true)
        {
            // Seventeen callbacks are set here, one for each adapter event, all on the adapter
            // passed to the base constructor.
            GcDocumentReactorAdapter adapter = GetImpObj();
            adapter.unknownCommandCallback(Keep(new pribemex.GcDocumentReactorAdapter_UnknownCommandDelegate(UnknownCommand)));
            adapter.commandWillStartCallback(Keep(new pribemex.GcDocumentReactorAdapter_CommandDelegate(CommandWillStart)));
            adapter.commandEndedCallback(Keep(new pribemex.GcDocumentReactorAdapter_CommandDelegate(CommandEnded)));
            adapter.commandCancelledCallback(Keep(new pribemex.GcDocumentReactorAdapter_CommandDelegate(CommandCancelled)));
            adapter.commandFailedCallback(Keep(new pribemex.GcDocumentReactorAdapter_CommandDelegate(CommandFailed)));
            adapter.lispWillStartCallback(Keep(new pribemex.GcDocumentReactorAdapter_LispWillStartDelegate(LispWillStart)));
            adapter.lispEndedCallback(Keep(new pribemex.GcDocumentReactorAdapter_LispEndedDelegate(LispEnded)));
            adapter.lispCancelledCallback(Keep(new pribemex.GcDocumentReactorAdapter_LispCancelledDelegate(LispCancelled)));
            adapter.beginDocCloseCallback(Keep(new pribemex.GcDocumentReactorAdapter_DocStatusDelegate(BeginDocClose)));
            adapter.docCloseAbortedCallback(Keep(new pribemex.GcDocumentReactorAdapter_DocStatusDelegate(DocCloseAborted)));
            adapter.docCloseWillStartCallback(Keep(new pribemex.GcDocumentReactorAdapter_DocStatusDelegate(DocCloseWillStart)));
            adapter.pickfirstModifiedCallback(Keep(new pribemex.GcDocumentReactorAdapter_PickfirstModifiedDelegate(PickfirstModified)));
            adapter.beginDwgOpenCallback(Keep(new pribemex.GcDocumentReactorAdapter_BeginDwgOpenDelegate(BeginDwgOpen)));
            adapter.endDwgOpenCallback(Keep(new pribemex.GcDocumentReactorAdapter_EndDwgOpenDelegate(EndDwgOpen)));
            adapter.viewChangedCallback(Keep(new pribemex.GcDocumentReactorAdapter_ViewChangedDelegate(ViewChanged)));
            adapter.layoutSwitchedCallback(Keep(new pribemex.GcDocumentReactorAdapter_LayoutSwitchedDelegate(LayoutSwitched)));
            adapter.layoutToBeSwitchedCallback(Keep(new pribemex.GcDocumentReactorAdapter_LayoutToBeSwitchedDelegate(LayoutToBeSwitched)));
        }

        /// <summary>
        /// Reached for a command name the engine does not know; handlers on the bound Document
        /// receive that name in UnknownCommandEventArgs.
        /// </summary>
        internal void UnknownCommand(IntPtr cmdStr, IntPtr al)
        {
            string cmdString = pribemex.ConvertGCHARToString(cmdStr);
            if (IsSameDoc() && m_document != null)
            {
                UnknownCommandEventArgs args = new UnknownCommandEventArgs(cmdString);
                m_document.FireUnknownCommand(args);
            }
        }

        /// <summary>
        /// The five command callbacks share one pattern: the native name becomes CommandEventArgs,
        /// and only the Fire method differs.
        /// </summary>
        internal void CommandWillStart(IntPtr cmdStr)
        {
            string cmdString = pribemex.ConvertGCHARToString(cmdStr);
            if (IsSameDoc() && m_document != null)
            {
                CommandEventArgs args = new CommandEventArgs(cmdString);
                m_document.FireCommandWillStart(args);
            }
        }

        internal void CommandEnded(IntPtr cmdStr)
        {
            string cmdString = pribemex.ConvertGCHARToString(cmdStr);
            if (IsSameDoc() && m_document != null)
            {
                CommandEventArgs args = new CommandEventArgs(cmdString);
                m_document.FireCommandEnded(args);
            }
        }

        internal void CommandCancelled(IntPtr cmdStr)
        {
            string cmdString = pribemex.ConvertGCHARToString(cmdStr);
            if (IsSameDoc() && m_document != null)
            {
                CommandEventArgs args = new CommandEventArgs(cmdString);
                m_document.FireCommandCancelled(args);
            }
        }

        internal void CommandFailed(IntPtr cmdStr)
        {
            string cmdString = pribemex.ConvertGCHARToString(cmdStr);
            if (IsSameDoc() && m_document != null)
            {
                CommandEventArgs args = new CommandEventArgs(cmdString);
                m_document.FireCommandFailed(args);
            }
        }

        /// <summary>
        /// Only the first line of the Lisp expression is passed on, as LispWillStartEventArgs.
        /// </summary>
        internal void LispWillStart(IntPtr firstLine)
        {
            string firstline = pribemex.ConvertGCHARToString(firstLine);
            if (IsSameDoc() && m_document != null)
            {
                LispWillStartEventArgs args = new LispWillStartEventArgs(firstline);
                m_document.FireLispWillStart(args);
            }
        }

        /// <summary>
        /// Lisp end and Lisp cancel carry no data, so their handlers receive an empty EventArgs.
        /// </summary>
        internal void LispEnded()
        {
            if (IsSameDoc() && m_document != null)
            {
                m_document.FireLispEnded(new EventArgs());
            }
        }

        internal void LispCancelled()
        {
            if (IsSameDoc() && m_document != null)
            {
                m_document.FireLispCancelled(new EventArgs());
            }
        }

        /// <summary>
        /// Like the other handlers, this one tests m_document for null, because IsSameDoc is also
        /// true when no document is set and no document is active.
        /// </summary>
        internal void BeginDocClose(IntPtr pDb)
        {
            if (!IsSameDoc() || m_document == null)
            {
                return;
            }

            DocumentBeginCloseEventArgs args = new DocumentBeginCloseEventArgs();
            m_document.FireBeginDocumentClose(args);
            // A veto from any handler is passed back to the engine through gcEditorEnableVeto;
            // without a veto, nothing is sent.
            if (args.IsVetoed)
            {
                GcCxxAdapter.gcEditorEnableVeto(true);
            }
        }

        internal void DocCloseAborted(IntPtr pDb)
        {
            if (IsSameDoc() && m_document != null)
            {
                m_document.FireCloseAborted(new EventArgs());
            }
        }

        internal void DocCloseWillStart(IntPtr pDb)
        {
            if (IsSameDoc() && m_document != null)
            {
                m_document.FireCloseWillStart(new EventArgs());
            }
        }

        /// <summary>
        /// The engine's pickfirst change is raised on the Document as ImpliedSelectionChanged.
        /// </summary>
        internal void PickfirstModified()
        {
            if (IsSameDoc() && m_document != null)
            {
                m_document.FireImpliedSelectionChanged(new EventArgs());
            }
        }

        internal void BeginDwgOpen(IntPtr fileName)
        {
            string file = pribemex.ConvertGCHARToString(fileName);
            if (IsSameDoc() && m_document != null)
            {
                // The database is read from the active document. Here IsSameDoc is true and
                // m_document is not null, so the active document is m_document and is not null.
                DrawingOpenEventArgs args = new DrawingOpenEventArgs(
                    Core.Application.DocumentManager.MdiActiveDocument.Database, file);
                m_document.FireBeginDwgOpen(args);
            }
        }

        internal void EndDwgOpen(IntPtr fileName, IntPtr pDb)
        {
            string file = pribemex.ConvertGCHARToString(fileName);
            // The native database pointer is wrapped before the document check, and the as cast
            // leaves db null if the wrapper is not a Database.
            Database db = RXObject.Create(pDb, false) as Database;

            if (IsSameDoc() && m_document != null)
            {
                DrawingOpenEventArgs args = new DrawingOpenEventArgs(db, file);
                m_document.FireEndDwgOpen(args);
            }
        }

        internal void ViewChanged()
        {
            if (IsSameDoc() && (null != m_document))
            {
                m_document.FireViewChanged(new EventArgs());
            }
        }

        /// <summary>
        /// After a switch, only the new layout name is passed on.
        /// </summary>
        internal void LayoutSwitched(IntPtr newLayoutName)
        {
            string newName = pribemex.ConvertGCHARToString(newLayoutName);
            if (IsSameDoc() && (null != m_document))
            {
                LayoutSwitchedEventArgs args = new LayoutSwitchedEventArgs(newName);
                m_document.FireLayoutSwitched(args);
            }
        }

        internal void LayoutToBeSwitched(IntPtr newlayoutSwitched, IntPtr oldlayoutSwitched)
        {
            // The native side sends the new layout name first and the old one second, and the
            // event args take them in that same order.
            string newLayout = pribemex.ConvertGCHARToString(newlayoutSwitched);
            string oldLayout = pribemex.ConvertGCHARToString(oldlayoutSwitched);
            
            if (IsSameDoc() && (null != m_document))
            {
                LayoutSwitchingEventArgs args = new LayoutSwitchingEventArgs(newLayout, oldLayout);
                m_document.FireLayoutSwitching(args);
            }
        }
            /// <summary>
            /// Binds the Document that receives this reactor's events; until a document is bound,
            /// every callback is dropped by the null check.
            /// </summary>
            internal void SetCloset(Document document)
            {
                m_document = document;
            }

        protected override void DeleteUnmanagedObject()
        {
            // Unbinding first makes any callback that arrives during or after teardown fail the
            // null check.
            m_document = null;
            if (m_imp == null)
            {
                return;
            }
            // The adapter is disposed only when this wrapper has AutoDelete set and has not been
            // disposed yet.
            if (AutoDelete && !IsDisposed)
            {
                GetImpObj()?.Dispose();
            }
        }

        /// <summary>
        /// Compares the native document with the active MDI document's; two nulls also compare equal
        /// here.
        /// </summary>
        bool IsSameDoc()
        {
            return m_document == Core.Application.DocumentManager.MdiActiveDocument;
        }

        /// <summary>
        /// Yields null when m_imp is null or of another type, which the ?. in DeleteUnmanagedObject
        /// allows for.
        /// </summary>
        internal GcDocumentReactorAdapter GetImpObj()
        {
            return m_imp as GcDocumentReactorAdapter;
        }
    }
}
