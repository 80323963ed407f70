using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Runtime;
using System;

namespace Solvania.Renvevel.ApplicationServices
{
    // A GRX document object wrapper.
    //
    [Wrapper("AcApDocument")]
    public sealed class Document : DisposableWrapper
    {
        #region Unmanaged Code for Event handling
        /// <summary>
        /// Each key identifies one event in m_eventHandlerList; they are compared by reference, so
        /// every key must stay a distinct object.
        /// </summary>
        private static readonly System.Object unknownCommandEventKey = new System.Object();
        private static readonly System.Object commandCancelledEventKey = new System.Object();
        private static readonly System.Object commandEndedEventKey = new System.Object();
        private static readonly System.Object commandFailedEventKey = new System.Object();
        private static readonly System.Object commandWillStartEventKey = new System.Object();
        private static readonly System.Object lispWillStartEventKey = new System.Object();
        private static readonly System.Object lispEndedEventKey = new System.Object();
        private static readonly System.Object lispCancelledEventKey = new System.Object();
        private static readonly System.Object beginDocumentCloseEventKey = new System.Object();
        private static readonly System.Object closeAbortedEventKey = new System.Object();
        private static readonly System.Object closeWillStartEventKey = new System.Object();
        private static readonly System.Object impliedSelectionChangedEventKey = new System.Object();
        private static readonly System.Object beginDwgOpenEventKey = new System.Object();
        private static readonly System.Object endDwgOpenEventKey = new System.Object();
        private static readonly System.Object viewChangedEventKey = new System.Object();
        private static readonly System.Object layoutSwitchedEventKey = new System.Object();
        private static readonly System.Object layoutSwitchingEventKey = new System.Object();

        private Editor m_editor;

        /// <summary>
        /// One shared native reactor serves all events; its flags record which events have
        /// subscribers.
        /// </summary>
        private DocumentReactor m_editorReactor;

        #endregion

        // Gets the database associated with this document.
        //
        public DatabaseServices.Database Database
        {
            // If the native document is gone, database is null and the following call throws
            // rather than returning null.
            get
            {
                // database() is the method to get to the GRX-defined
                // database object
                var database = this.GetImpObj()?.database();

                // The database object is an rxobject
                // look for the wrapper object referenced by the
                // corresponding unmananged object from our cache
                return RXObject.Create(database.getGcIntPtr(), false) as DatabaseServices.Database;
            }
        }

        // Gets the Editor object associated with the document. 
        //
        public Editor Editor
        {
            get 
            { 
                // Created lazily once per document and cleared again by CleanUp.
                if (m_editor == null)
                {
                    m_editor = new Editor(this);    
                }
                return m_editor; 
            }
        }

        private System.ComponentModel.EventHandlerList m_eventHandlerList = new System.ComponentModel.EventHandlerList();

        internal Document(GcApDocument doc, bool autoDelete) : base(doc, autoDelete)
        {
        }

        private Document(GcApDocument pImp) : base(pImp, false) { }

        private Document() : base() { }

        // Returns whether or not this document is the active MDI document.
        //
        public bool IsActive 
        { 
            get
            {
                // Equal wrapper references mean the same document; otherwise the native pointers
                // are compared below.
                GcApDocument mdiActiveDocPtr = pribemex.gcDocManagerPtr().mdiActiveDocument();
                GcApDocument thisDocPtr = GetImpObj();
 
                if(thisDocPtr == mdiActiveDocPtr)
                    return true;

                // No active document means this one cannot be active.
                if(mdiActiveDocPtr == null)
                    return false;

                // Wrappers differ, compare the underlying pointers
                return ((GcRxObject)thisDocPtr).getGcIntPtr() == ((GcRxObject)mdiActiveDocPtr).getGcIntPtr();
            }
        }

        // Returns whether or not this document is read only.
        //
        public bool IsReadOnly 
        {
             get
            {
                GcApDocument pImpObj = this.GetImpObj();
                return pImpObj != null && pImpObj.isReadOnly();
            }
        }

        // Returns the format of this document for saving purposes.
        //
        public DocumentSaveFormat FormatForSave
        {
             get
            {
                GcApDocument pImpObj = this.GetImpObj();
                if (pImpObj != null)
                    return (DocumentSaveFormat)pImpObj.formatForSave();
                return DocumentSaveFormat.Unknown;
            }
        }

        // Returns the name of this Document (Path and drawing name if available).
        //
        public string Name 
        {
             get
            {
                GcApDocument pImpObj = this.GetImpObj();
                if (pImpObj != null)
                    return pImpObj.fileName();
                return string.Empty;
            }
        }

        // Gets the TransactionManager associated with this document.
        
        public TransactionManager TransactionManager
        {
            get
            {
                // Not null-checked, so this throws if the native document is gone; a fresh wrapper
                // is returned on each call.
                GcTransactionManager pTransactionManager = GetImpObj().transactionManager();
                if (pTransactionManager != null)
                    return new TransactionManager(((GcRxObject)pTransactionManager).getGcIntPtr(), false);
                return null;
            }
        }

        // Performs a write lock on this document using the default parameters.
        // The document must be open and not currently locked in the thread which
        // calls this method.
        // Locks are re-entrant within the same thread.
        
        public DocumentLock LockDocument()
        {
            // A write lock with empty command names, showing a dialog if locking fails.
            return this.LockDocument(DocumentLockMode.Write, string.Empty, string.Empty, true);
        }

        // Performs a Lock on this document. The document must be open and not currently locked
        // in the thread which calls this method.
        // Locks are re-entrant within the same thread.
        //   lockMode - [In]   Specifies an DocumentLockMode value which identifies the requested
        //                       lock mode, either DocumentLockMode.Read,
        //                       DocumentLockMode.Write, or
        //                       DocumentLockMode.ProtectedAutoWrite.
        //                       (Note: these options are only valid for documents opened by the current
        //                       thread. Use DowngradeDocOpen() to change the document to be opened
        //                       by the current thread.)
        //   globalCmdName - [In]  Specifies global command name.  It must not be empty unless
        //                       lockMode == DocumentLockMode.Write
        //   localCmdName - [In]  Specifies the text to be used for the local command name.  If
        //                       localCmdName is empty, the command manager will
        //                       derive this information from its lisp library (this is the default).
        //   promptIfFails - [In]  If true, a dialog is displayed if the request to lock the document fails.
        public DocumentLock LockDocument(DocumentLockMode lockMode, string globalCommandName, string localCommandName, bool promptIfFails)
        {
            // A failing native status is turned into an exception by Interop.Check, so no lock
            // object is returned on failure.
            Interop.Check((int)pribemex.gcDocManagerPtr().lockDocument(this.GetImpObj(),
                                                     (GcAp.DocLockMode)lockMode,
                                                     globalCommandName,
                                                     localCommandName,
                                                     promptIfFails));
            return new DocumentLock(this);
        }

        // Gets the lock mode of a document.  This function can return the following values:
        // DLM_NONE
        // DLM_READ
        // DLM_WRITE
        // DLM_AUTOWRITE
        // DLM_PROTECTED_AUTOWRITE
        public DocumentLockMode LockMode()
        {
            // Passes false, excluding locks taken by this library.
            return LockMode(false);
        }

        // Gets the lock mode of a document.
        //   Specifies whether to only return locks done by this library.
        // This function can return the following values:
        // DocumentLockMode.None
        // DocumentLockMode.Read
        // DocumentLockMode.Write
        // DocumentLockMode.AutoWrite
        // DocumentLockMode.ProtectedAutoWrite
        public DocumentLockMode LockMode(bool bIncludeMyLocks)
        {
            return (DocumentLockMode)GetImpObj().lockMode(bIncludeMyLocks);
        }

        // Downgrades the current lock to be a read lock (can only be done if the current lock is an upgraded lock).
        public void DowngradeDocOpen(bool bPromptForSave)
        {
            GetImpObj().downgradeDocOpen(bPromptForSave);
        }

        // Restores the last pushed value of dbmod to the current drawing database
        // a matching number of popDbmods and pushDbmods must be executed
        public void PopDbmod()
        {
            // Calls must pair with PushDbmod so the saved values are restored in order.
            GetImpObj().popDbmod();
        }

        // Pushes the current drawing database dbmod value so it can later be restored.
        public void PushDbmod()
        {
            GetImpObj().pushDbmod();
        }

        // Reverse actions of a successful call to DowngradeDocOpen() above
        public void UpgradeDocOpen()
        {
            GetImpObj().upgradeDocOpen();
        }

        // Sends a copy of the given string to a specific document's editor as if
        // it was typed at a dialogue edit box, if the document's editor is in a
        // state to process the string as input (i.e. it's not currently running a
        // command).
        //  command - [In]  Specifies a character string.
        //  activate - [In]  If true, the document is activated.
        //  wrapUpInactiveDoc - [In]  If true, the CommandCenter proceeds to wrap up
        //                      and close any pending documents.
        //  echoCommand - [In]  if true, specifies that the text string should be
        //                      echoed.
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            // Windows line breaks become single newlines before the string is queued.
            var m_commandString = command.Replace("\r\n", "\n");

            Interop.Check((int)pribemex.gcDocManagerPtr().sendStringToExecute(this.GetImpObj(), m_commandString, activate, wrapUpInactiveDoc, echoCommand));
        }
        /// <summary>
        /// Releases every reactor flag at once, since ~(-1) is zero, then drops all handlers and
        /// the editor.
        /// </summary>
        internal void CleanUp()
        {
            // Remove all reactors
            this.reactorRelease(-1);

            // Remove all event handlers from event list
            if (m_eventHandlerList != null)
            {
                m_eventHandlerList.Dispose();
                m_eventHandlerList = null;
            }

            m_editor = null;
        }

        /// <summary>
        /// Override the DeleteUnmanagedObject method to include reactor
        /// clean up.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            // Reactor and handler cleanup runs even when there is no native object to delete.
            this.CleanUp();

            if (m_imp == null)
                return;

            // The native document is deleted only when this wrapper owns it and has not already
            // been disposed.
            if (this.AutoDelete && !this.IsDisposed)
                this.GetImpObj()?.Dispose();
        }

        #region Event handling code
        /// <summary>
        /// The first subscription of any event creates and registers the reactor with empty flags;
        /// each later one only sets its own bit.
        /// </summary>
        private void reactorAddRef(long flag)
        {
            if (m_editorReactor == null)
            {
                m_editorReactor = new DocumentReactor();
                m_editorReactor.SetCloset(this);
                GcCxxAdapter.addGcEditorReactor(m_editorReactor.GetImpObj());
                m_editorReactor.flags = 0;
            }

            m_editorReactor.flags |= flag;
        }

        /// <summary>
        /// Clears the given bits; once none remain the reactor is unregistered and disposed, so
        /// re-adding any event creates a new one.
        /// </summary>
        private void reactorRelease(long flag)
        {
            if (m_editorReactor != null)
            {
                m_editorReactor.flags &= ~flag;
                if (m_editorReactor.flags == 0)
                {
                    GcCxxAdapter.removeGcEditorReactor(m_editorReactor.GetImpObj());
                    m_editorReactor.Dispose();
                    m_editorReactor = null;
                }
            }
        }
        #endregion

        #region Document Command Event

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event CommandEventHandler CommandFailed
        {
            // Every event accessor follows this pattern: adding sets its reactor bit, and removing
            // clears it only when the last handler for that key is gone.
            add
            {
                m_eventHandlerList.AddHandler(commandFailedEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_COMMAND_FAILED);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(commandFailedEventKey, value);
                // The bit is kept while other handlers for this event remain.
                if (m_eventHandlerList[commandFailedEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_COMMAND_FAILED);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event CommandEventHandler CommandCancelled
        {
            add
            {
                m_eventHandlerList.AddHandler(commandCancelledEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_COMMAND_CANCELLED);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(commandCancelledEventKey, value);
                if (m_eventHandlerList[commandCancelledEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_COMMAND_CANCELLED);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event CommandEventHandler CommandEnded
        {
            add
            {
                m_eventHandlerList.AddHandler(commandEndedEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_COMMAND_ENDED);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(commandEndedEventKey, value);
                if (m_eventHandlerList[commandEndedEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_COMMAND_ENDED);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event CommandEventHandler CommandWillStart
        {
            add
            {
                m_eventHandlerList.AddHandler(commandWillStartEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_COMMAND_WILL_START);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(commandWillStartEventKey, value);
                if (m_eventHandlerList[commandWillStartEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_COMMAND_WILL_START);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event UnknownCommandEventHandler UnknownCommand
        {
            add
            {
                m_eventHandlerList.AddHandler(unknownCommandEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_UNKNOWN_COMMAND);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(unknownCommandEventKey, value);
                if (m_eventHandlerList[unknownCommandEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_UNKNOWN_COMMAND);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event EventHandler LispCancelled
        {
            add
            {
                m_eventHandlerList.AddHandler(lispCancelledEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_LISP_CANCELLED);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(lispCancelledEventKey, value);
                if (m_eventHandlerList[lispCancelledEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_LISP_CANCELLED);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event LispWillStartEventHandler LispWillStart
        {
            add
            {
                m_eventHandlerList.AddHandler(lispWillStartEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_LISP_WILL_START);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(lispWillStartEventKey, value);
                if (m_eventHandlerList[lispWillStartEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_LISP_WILL_START);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event DocumentBeginCloseEventHandler BeginDocumentClose
        {
            add
            {
                m_eventHandlerList.AddHandler(beginDocumentCloseEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_BEGIN_DOCUMENT_CLOSE);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginDocumentCloseEventKey, value);
                if (m_eventHandlerList[beginDocumentCloseEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_BEGIN_DOCUMENT_CLOSE);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event EventHandler LispEnded
        {
            add
            {
                m_eventHandlerList.AddHandler(lispEndedEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_LISP_ENDED);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(lispEndedEventKey, value);
                if (m_eventHandlerList[lispEndedEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_LISP_ENDED);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event EventHandler CloseAborted
        {
            add
            {
                m_eventHandlerList.AddHandler(closeAbortedEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_DOCUMENT_CLOSE_ABORTED);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(closeAbortedEventKey, value);
                if (m_eventHandlerList[closeAbortedEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_DOCUMENT_CLOSE_ABORTED);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event EventHandler CloseWillStart
        {
            add
            {
                m_eventHandlerList.AddHandler(closeWillStartEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_DOCUMENT_CLOSE_WILL_START);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(closeWillStartEventKey, value);
                if (m_eventHandlerList[closeWillStartEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_DOCUMENT_CLOSE_WILL_START);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event EventHandler ImpliedSelectionChanged
        {
            add
            {
                m_eventHandlerList.AddHandler(impliedSelectionChangedEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_IMPLIED_SELECTION_CHANGED);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(impliedSelectionChangedEventKey, value);
                if (m_eventHandlerList[impliedSelectionChangedEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_IMPLIED_SELECTION_CHANGED);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event DrawingOpenEventHandler BeginDwgOpen
        {
            add
            {
                m_eventHandlerList.AddHandler(beginDwgOpenEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_BEGIN_DWG_OPEN);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(beginDwgOpenEventKey, value);
                if (m_eventHandlerList[beginDwgOpenEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_BEGIN_DWG_OPEN);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event DrawingOpenEventHandler EndDwgOpen
        {
            add
            {
                m_eventHandlerList.AddHandler(endDwgOpenEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_END_DWG_OPEN);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(endDwgOpenEventKey, value);
                if (m_eventHandlerList[endDwgOpenEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_END_DWG_OPEN);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event EventHandler ViewChanged
        {
            add
            {
                m_eventHandlerList.AddHandler(viewChangedEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_VIEW_CHANGED);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(viewChangedEventKey, value);
                if (m_eventHandlerList[viewChangedEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_VIEW_CHANGED);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event LayoutSwitchedEventHandler LayoutSwitched
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutSwitchedEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_LAYOUT_SWITCHED);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(layoutSwitchedEventKey, value);
                if (m_eventHandlerList[layoutSwitchedEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_LAYOUT_SWITCHED);
            }
        }

        // Event raised when some type of command-related event occurs.
        // This will be fired below in appropriate positions.
        public event LayoutSwitchingEventHandler LayoutSwitching
        {
            add
            {
                m_eventHandlerList.AddHandler(layoutSwitchingEventKey, value);
                this.reactorAddRef((long)GcCmdEventReactorFlags.CF_GRX_LAYOUT_SWITCHING);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(layoutSwitchingEventKey, value);
                if (m_eventHandlerList[layoutSwitchingEventKey] == null)
                    this.reactorRelease((long)GcCmdEventReactorFlags.CF_GRX_LAYOUT_SWITCHING);
            }
        }

        /// <summary>
        /// Every Fire method follows this pattern: the handler is read once into a local and
        /// invoked only if any are subscribed.
        /// </summary>
        internal void FireCommandFailed(CommandEventArgs e)
        {
            var handler = (CommandEventHandler)m_eventHandlerList[commandFailedEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireCommandCancelled(CommandEventArgs e)
        {
            var handler = (CommandEventHandler)m_eventHandlerList[commandCancelledEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireCommandEnded(CommandEventArgs e)
        {
            var handler = (CommandEventHandler)m_eventHandlerList[commandEndedEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireCommandWillStart(CommandEventArgs e)
        {
            var handler = (CommandEventHandler)m_eventHandlerList[commandWillStartEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireUnknownCommand(UnknownCommandEventArgs e)
        {
            var handler = (UnknownCommandEventHandler)m_eventHandlerList[unknownCommandEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireLispCancelled(EventArgs e)
        {
            var handler = (EventHandler)m_eventHandlerList[lispCancelledEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireLispWillStart(LispWillStartEventArgs e)
        {
            var handler = (LispWillStartEventHandler)m_eventHandlerList[lispWillStartEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireLispEnded(EventArgs e)
        {
            var handler = (EventHandler)m_eventHandlerList[lispEndedEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireBeginDocumentClose(DocumentBeginCloseEventArgs e)
        {
            var handler = (DocumentBeginCloseEventHandler)m_eventHandlerList[beginDocumentCloseEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireCloseAborted(EventArgs e)
        {
            var handler = (EventHandler)m_eventHandlerList[closeAbortedEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireCloseWillStart(EventArgs e)
        {
            var handler = (EventHandler)m_eventHandlerList[closeWillStartEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireImpliedSelectionChanged(EventArgs e)
        {
            var handler = (EventHandler)m_eventHandlerList[impliedSelectionChangedEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireBeginDwgOpen(DrawingOpenEventArgs e)
        {
            var handler = (DrawingOpenEventHandler)m_eventHandlerList[beginDwgOpenEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }
        internal void FireEndDwgOpen(DrawingOpenEventArgs e)
        {
            var handler = (DrawingOpenEventHandler)m_eventHandlerList[endDwgOpenEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireViewChanged(EventArgs e)
        {
            var handler = (EventHandler)m_eventHandlerList[viewChangedEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireLayoutSwitched(LayoutSwitchedEventArgs e)
        {
            var handler = (LayoutSwitchedEventHandler)m_eventHandlerList[layoutSwitchedEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void FireLayoutSwitching(LayoutSwitchingEventArgs e)
        {
            var handler = (LayoutSwitchingEventHandler)m_eventHandlerList[layoutSwitchingEventKey];
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        // Private function to get the AcApDocument that we wrap.
        //
        internal GcApDocument GetImpObj()
        {
            return this.m_imp as GcApDocument;
        }

        // Create a document object from a pointer to an unmanaged AcApDocument object
        //
        #region internal

        internal static Document Create(GcApDocument doc)
        {
            // Reuses the wrapper registered for this native document so each document has a single
            // managed object; a null document gives null.
            if (doc != null)
            {
                Document pWrapperDoc = Core.Application.DocumentManager.LookupDocument(doc);

                if (null == pWrapperDoc)
                {
                    // The new wrapper does not own the native document, as the private constructor
                    // passes false for auto-delete.
                    pWrapperDoc = new Document(doc);
                    Core.Application.DocumentManager.AddDocument(doc, pWrapperDoc);
                }
                return pWrapperDoc;
            }
            // Else return null
            return null;
        }
        #endregion
    }
}
