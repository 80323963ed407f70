using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Solvania.Renvevel.ApplicationServices
{
	/// <summary>
	/// Represents the collection of documents in the current Renvevel session.
	/// </summary>
	[Solvania.Renvevel.Runtime.Wrapper("AcApDocManager")]
    public sealed class DocumentCollection : ICollection
	{
        #region Private Members
        
		/// <summary>
		/// Static map from a native document pointer (IntPtr) to its managed Document. All
		/// instances share it, and it lasts until some instance's CleanUp clears it.
		/// </summary>
		private static Hashtable m_docTable = new Hashtable();
        internal GcApDocManager m_docMgr;
        private EventHandlerList m_eventHandlerList = new EventHandlerList();
        /// <summary>
        /// One native reactor serves all events. It exists only while at least one bit is set in
        /// its flags, as managed by reactorAddRef and reactorRelease.
        /// </summary>
        private DocumentCollectionReactor m_docReactor;

        /// <summary>
        /// These keys compare by reference only. Each event needs its own instance, since a shared
        /// key would merge two events' handler lists.
        /// </summary>
        private static readonly object documentCreateStartedEventKey = new object();
        private static readonly object documentCreatedEventKey = new object();
        private static readonly object documentToBeDestroyedEventKey = new object();
        private static readonly object documentDestroyedEventKey = new object();
        private static readonly object documentCreationCanceledEventKey = new object();
        private static readonly object documentLockModeWillChangeEventKey = new object();
        private static readonly object documentLockModeChangeVetoedEventKey = new object();
        private static readonly object documentLockModeChangedEventKey = new object();
        private static readonly object documentBecameCurrentEventKey = new object();
        private static readonly object documentToBeActivatedEventKey = new object();
        private static readonly object documentToBeDeactivatedEventKey = new object();
        private static readonly object documentActivationChangedEventKey = new object();
        private static readonly object documentActivatedEventKey = new object();
        private static readonly object documentTitleUpdatedEventKey = new object();
        #endregion

        #region Constructor and destructor
		
		internal DocumentCollection(GcApDocManager docMgr)
		{
            m_docMgr = docMgr;
        }

		/// <summary>
		/// The finalizer runs on the finalizer thread. CleanUp then unregisters the reactor there
		/// and clears the shared static table.
		/// </summary>
		~DocumentCollection()
		{
		    CleanUp();
		}

        internal void Initialize()
        {
        }
		
		
		internal void CleanUp()
		{
			//Remove the reactors
			this.reactorRelease(-1);
            if (m_eventHandlerList != null)
            {
                m_eventHandlerList.Dispose();
                m_eventHandlerList = null;
            }
			// This is nulled only after the reactor is removed. From here on GetImpObj() returns
			// null, and the CurrentDocument getter returns null instead of reaching the native
			// manager.
			m_docMgr = null;
			// m_docTable is static, so this empties the pointer-to-Document map for every
			// DocumentCollection instance, not only this one.
			m_docTable.Clear();
		}
		#endregion

		#region Methods

		/// <summary>
		/// Gets the current document in Renvevel.
		/// </summary>
		/// <remarks>
		/// The document is also known as the context document.
		/// </remarks>
		/// <value>
		/// A wrapper object of the opened document in a Document in Renvevel.
		/// </value>
		public Document CurrentDocument
		{
			get
			{
				// The null-conditional makes this getter return null after CleanUp. A null native
				// result also gives null rather than a wrapper.
				GcApDocument pDocument = m_docMgr?.curDocument();

				return (pDocument == null) ? null : Document.Create(pDocument);
			}

			set
			{
				// value must not be null, since its native object is read directly. The native
				// status is cast to int and passed to Interop.Check.
				Solvania.Renvevel.Runtime.Interop.Check((int)GetImpObj().setCurDocument(value.GetImpObj()));
			}
		}

		/// <summary>
		/// Gets the currently active document within the multiple document interface (MDI).
		/// </summary>
		/// <value>The currently active document within the effective session.</value>
		public Document MdiActiveDocument
		{
			get
			{
			    return Document.Create(GetImpObj().mdiActiveDocument());
			}
			
			set
			{
				// This goes through activateDocument rather than setCurDocument. value must not be
				// null.
				GetImpObj().activateDocument(value.GetImpObj());
			}
		}

        /// <summary>
        /// Gets or sets the default file format to use when saving a file.
        /// </summary>
        /// <value>
        /// File format to use when saving a file by default.
        /// </value>
        public DocumentSaveFormat DefaultFormatForSave
        {
            get
            {
                return (DocumentSaveFormat)GcCxxAdapter.getDocManagerCurrentSaveFormat();
            }
            set
            {
                GcCxxAdapter.setDocManagerCurrentSaveFormat((GcApDocument.SaveFormat)value);
            }
        }
        /// <summary>
        /// Gets document from database.
        /// </summary>
        /// <param name="db">
        /// A wrapper object of Database.
        /// </param>
        /// <value>
        /// A Document can be get from database.
        /// </value>
        public Document GetDocument(Solvania.Renvevel.DatabaseServices.Database db)
        {
            // A null db and a db with no native object both return null without calling the native
            // manager.
            IntPtr dbPtr = (db != null) ? db.UnmanagedObject : IntPtr.Zero;
            if (dbPtr != IntPtr.Zero)
            {
                GcDbDatabase gedb = new GcDbDatabase(dbPtr, false);
                return Document.Create(GetImpObj().document(gedb));
            }
			return null;
        }

		/// <summary>
		/// Creates a new document from the specified template file and adds it to the collection.
		/// </summary>
		/// <param name="templateFileName">
		/// Name of the template file to create the document from.
		/// </param>
		/// <returns>
		/// A wrapper object of the new document.
		/// </returns>
		public Document Add(string templateFileName)
		{
			return Document.Create(GcCxxAdapter.getAddDocument(GetImpObj(), templateFileName));
		}

		/// <summary>
		/// Opens the specified file as a document within the effective session, provided that the file is not already open.
		/// </summary>
		/// <param name="fileName">
		/// Name of the file to open, including the file extension.
		/// </param>
		/// <param name="forReadOnly">
		/// Read-only status of the file to open.
		/// </param>
		/// <param name="password">
		/// Password to use when opening the file.
		/// </param>
		/// <returns>
		/// A wrapper object of the opened document in the effective Renvevel session, or null 
		/// if the file can't be opened.
		/// </returns>
        public Document Open(string fileName, bool forReadOnly, string password)
        {
            GcApDocument pDoc = GcCxxAdapter.openDocument(fileName, forReadOnly, password);
            // A null result and a wrapper around a zero pointer both count as failure and yield
            // null.
            if (pDoc !=null && pDoc.getGcIntPtr() != IntPtr.Zero)
            {
                // On success, the opened document becomes current with lock mode kNone before the
                // wrapper is returned.
                GetImpObj().setCurDocument(pDoc, GcAp.DocLockMode.kNone, true);
                return Document.Create(pDoc);
            }

            return null;
        }

		/// <summary>
		/// Opens the specified file as a document within the effective session, provided that the file is not already open.
		/// </summary>
		/// <param name="fileName">
		/// Name of the file to open, including the extension.
		/// </param>
		/// <param name="forReadOnly">
		/// Read-only status of the file to open.
		/// </param>
		/// <returns>
		/// A wrapper object of the opened document in the current session, or null 
		/// if the file can't be opened.
		/// </returns>
		public Document Open(string fileName, bool forReadOnly)
		{
            // Same as the three-argument overload with no password.
            return Open(fileName, forReadOnly, null);
        }
		
		
		/// <summary>
		/// Opens the specified file as a document within the effective session, provided that the file is not already open.
		/// </summary>
		/// <param name="fileName">
		/// Name of the file to open, including the file extension.
		/// </param>
		/// <returns>
		/// A wrapper object of the opened document in the current session, or null 
		/// if the file can't be opened.
		/// </returns>
		public Document Open(string fileName)
		{
            // Opens for writing (forReadOnly false) with no password.
            return Open(fileName, false, null);
        }
		#endregion

		#region ICollection Properties

        /// <summary>
		/// Gets the total number of documents in the current Renvevel session.
		/// </summary>
		/// <value>
		/// Number of documents.
		/// </value>
		public int Count
		{
			get
			{
				// The count is queried from the native manager on every read. It can change
				// between reading Count and calling CopyTo if documents are opened or closed.
				return GetImpObj().documentCount();
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the documents.
		/// </summary>
		/// <value>
		/// Always null.
		/// </value>
		public object SyncRoot { get { return null; } }

		/// <summary>
		/// Gets a value that indicates whether access to the documents are synchronized (thread-safe).
		/// </summary>
		/// <value>
		/// True, if access to the ICollection is synchronized (thread-safe); otherwise, false.
		/// </value>
		public bool IsSynchronized { get { return false; } }

		#endregion

		#region ICollection Methods
	
		/// <summary>
		/// Copies the elements of the collection to an instance of the System.Array class, 
		/// starting at a particular index.
		/// </summary>
		/// <param name="array">
		/// One-dimensional Array that is the destination of the elements copied from the collection.
		/// </param>
		/// <param name="index">
		/// Zero-based index in the destination array at which copying begins.
		/// </param>
		public void CopyTo(Array array, System.Int32 index)
		{
            // The destination must have room for every document from index onward. Array.SetValue
            // throws on an index past the end or on an element type that cannot hold a Document.
            GcApDocumentIterator gcIterator = GetImpObj().newGcApDocumentIterator();
            while (!gcIterator.done())
            {
                Document mgDoc = Document.Create(gcIterator.document());
                array.SetValue(mgDoc, index++);
                gcIterator.step();
            }
            // The ownership flag is set right before Dispose, so it is in place when the native
            // iterator is released.
            gcIterator.setIsCMemOwn(true);
            gcIterator.Dispose();
		}
		
		/// <summary>
		/// Returns a System.Collections.IEnumerator that can iterate through the documents in the collection.
		/// </summary>
		/// <returns>
		/// An IEnumerator for the collection.
		/// </returns>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Each call gets its own native iterator, and the enumerator is built with ownership
			// of it, so disposing the enumerator releases it.
			GcApDocumentIterator gcIterator = GetImpObj().newGcApDocumentIterator();
			gcIterator.setIsCMemOwn(true);
			return new DocumentCollectionEnumerator(gcIterator);
        }
        
        #endregion

        #region Reactors

        //document collection level monitoring states
        private void reactorAddRef(long flag)
        {
            // The reactor is created and registered on the first subscription to any event.
            // SetCloset runs before addReactor, so a callback that arrives right after
            // registration already has a collection to fire into. flags is reset to 0 only here,
            // on creation.
            if( m_docReactor == null )
            {
                m_docReactor = new DocumentCollectionReactor();
                m_docReactor.SetCloset(this);
                (GetImpObj()).addReactor(m_docReactor.GetImpObj());
                m_docReactor.flags = 0; //initialize flags
            }

            // Each event owns one bit, and OR-ing is idempotent, so a second handler on the same
            // event leaves flags unchanged. For example, subscribing to DocumentCreated (0x80) and
            // then DocumentDestroyed (0x40) gives flags 0xC0.
            m_docReactor.flags |= flag;
        }

        private void reactorRelease(long flag)
        {
            // Nothing happens when no reactor exists, so releasing a bit that was never added has
            // no effect.
            if ( m_docReactor != null )
            {
                // For example, with flags 0xC0, releasing 0x80 leaves 0x40 and the reactor stays.
                // Releasing 0x40 then reaches 0, and the reactor is removed.
                m_docReactor.flags &= ~flag;			
                if (m_docReactor.flags == 0)
                {  // no reactors being requested					
                    (GetImpObj()).removeReactor(m_docReactor.GetImpObj());					
                    // Dispose comes only after removeReactor, because removeReactor still needs
                    // the adapter from m_docReactor.GetImpObj(). Afterwards m_docReactor is null,
                    // so the next subscription builds a new reactor.
                    m_docReactor.Dispose();
                    m_docReactor = null;
                }
            }
        }
        #endregion

		#region Events

		/// <summary>
		/// Occurs when the active document in the Renvevel session
		/// has changed.
		/// </summary>
		public  event DocumentActivationChangedEventHandler DocumentActivationChanged
		{
			add
			{
                m_eventHandlerList.AddHandler(documentActivationChangedEventKey,value);
				// The bit values across the events must stay distinct single bits. If two events
				// shared a bit, removing the last handler of one would unregister the reactor the
				// other still needs.
				reactorAddRef(0x00001000);
			}
			remove
			{
                m_eventHandlerList.RemoveHandler(documentActivationChangedEventKey, value);
                // All handlers of this event share one bit. It is released only once the last
                // handler is gone and EventHandlerList returns null for the key.
                if (m_eventHandlerList[documentActivationChangedEventKey] == null)
				{
					this.reactorRelease(0x00001000);
				}
			}
		}

		/// <summary>
		/// Occurs when the specified document is about to become the current document.
		/// </summary>
		public  event DocumentCollectionEventHandler DocumentActivated
		{
			add
			{
                m_eventHandlerList.AddHandler(documentActivatedEventKey, value);
				reactorAddRef(0x00002000);
			}
			remove
			{
                m_eventHandlerList.RemoveHandler(documentActivatedEventKey, value);
                if (m_eventHandlerList[documentActivatedEventKey] == null)
				{
					this.reactorRelease(0x00002000);
				}
			}
		}

		/// <summary>
		/// Occurs immediately after the specified document becomes the current document.
		/// </summary>
		public  event DocumentCollectionEventHandler DocumentBecameCurrent
		{
			add
			{
                m_eventHandlerList.AddHandler(documentBecameCurrentEventKey, value);
				reactorAddRef(0x00000200);
			}
			remove
			{
                m_eventHandlerList.RemoveHandler(documentBecameCurrentEventKey, value);
                if (m_eventHandlerList[documentBecameCurrentEventKey] == null)
				{
					this.reactorRelease(0x00000200);
				}
			}
		}

		/// <summary>
		/// Occurs after the specified document has been created and added to the document collection.
		/// </summary>
		public  event DocumentCollectionEventHandler DocumentCreated
		{
			add
			{
                m_eventHandlerList.AddHandler(documentCreatedEventKey, value);
				reactorAddRef(0x00000080);
			}
			remove
			{
                m_eventHandlerList.RemoveHandler(documentCreatedEventKey, value);
                if (m_eventHandlerList[documentCreatedEventKey] == null)
				{
					this.reactorRelease(0x00000080);
				}
			}
		}

		/// <summary>
		/// Occurs immediately before the specified document is created and added to the document collection.
		/// </summary>
		public  event DocumentCollectionEventHandler DocumentCreateStarted
		{
			add
			{
                m_eventHandlerList.AddHandler(documentCreateStartedEventKey, value);
				reactorAddRef(0x00000002);
			}
			remove
			{
                m_eventHandlerList.RemoveHandler(documentCreateStartedEventKey, value);
                if (m_eventHandlerList[documentCreateStartedEventKey] == null)
				{
					this.reactorRelease(0x00000002);
				}
			}
		}
		
		/// <summary>
		/// Occurs when the specified document fails to be completely initialized and added to the document collection.
		/// </summary>
		public  event DocumentCollectionEventHandler DocumentCreationCanceled
		{
			add
			{
                m_eventHandlerList.AddHandler(documentCreationCanceledEventKey, value);
				reactorAddRef(0x00000100);
			}
			remove
			{
                m_eventHandlerList.RemoveHandler(documentCreationCanceledEventKey, value);
                if (m_eventHandlerList[documentCreationCanceledEventKey] == null)
				{
					this.reactorRelease(0x00000100);
				}
			}
		}
		
		/// <summary>
		/// Occurs immediately before the specified document is set as current.
		/// </summary>
		public  event DocumentCollectionEventHandler DocumentToBeActivated
		{
			add
			{
                m_eventHandlerList.AddHandler(documentToBeActivatedEventKey, value);
				reactorAddRef(0x00000400);
			}
			remove
			{
                m_eventHandlerList.RemoveHandler(documentToBeActivatedEventKey, value);
                if (m_eventHandlerList[documentToBeActivatedEventKey] == null)
				{
					this.reactorRelease(0x00000400);
				}
			}
		}
		
		/// <summary>
		/// Occurs when the specified document is about to be inactivated.
		/// </summary>
		public  event DocumentCollectionEventHandler DocumentToBeDeactivated
		{
			add
			{
                m_eventHandlerList.AddHandler(documentToBeDeactivatedEventKey, value);
				reactorAddRef(0x00000800);
			}
			remove
			{
                m_eventHandlerList.RemoveHandler(documentToBeDeactivatedEventKey, value);
                if (m_eventHandlerList[documentToBeDeactivatedEventKey] == null)
				{
					this.reactorRelease(0x00000800);
				}
			}
		}
		
		/// <summary>
		/// Occurs when the specified document is to be closed and destroyed.
		/// </summary>
		public  event DocumentCollectionEventHandler DocumentToBeDestroyed
		{
			add
			{
                m_eventHandlerList.AddHandler(documentToBeDestroyedEventKey, value);
				reactorAddRef(0x00000004);
			}
			remove
			{
                m_eventHandlerList.RemoveHandler(documentToBeDestroyedEventKey, value);
                if (m_eventHandlerList[documentToBeDestroyedEventKey] == null)
				{
					this.reactorRelease(0x00000004);
				}
			}
		}

        /// <summary>
        /// Occurs when the specified document is closed and its object is destroyed.
        /// </summary>
        public event DocumentDestroyedEventHandler DocumentDestroyed
        {
            add
            {
                m_eventHandlerList.AddHandler(documentDestroyedEventKey, value);
                reactorAddRef(0x00000040);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(documentDestroyedEventKey, value);
                if (m_eventHandlerList[documentDestroyedEventKey] == null)
                {
                    this.reactorRelease(0x00000040);
                }
            }
        }
		#endregion

		#region Event Firers

		// Document activation changed event firer.
		internal void FireDocumentActivationChanged(DocumentActivationChangedEventArgs arg)
		{
			// The delegate is read at fire time, so handlers added or removed during a callback
			// take effect from the next event. A null value means there are no subscribers.
			// Handlers run synchronously inside the native callback, and their exceptions
			// propagate into it.
			DocumentActivationChangedEventHandler del = (DocumentActivationChangedEventHandler)m_eventHandlerList[documentActivationChangedEventKey];
			if (del!=null)
			{
				del(this,arg);
			}
		}
		
		// Document activated event firer.
		internal void FireDocumentActivated(DocumentCollectionEventArgs arg)
		{
			DocumentCollectionEventHandler del = (DocumentCollectionEventHandler)m_eventHandlerList[documentActivatedEventKey];
			if (del!=null)
			{
				del(this,arg);
			}
		}	

		// Document became current event firer.
		internal void FireDocumentBecameCurrent(DocumentCollectionEventArgs arg)
		{
			DocumentCollectionEventHandler del = (DocumentCollectionEventHandler)m_eventHandlerList[documentBecameCurrentEventKey];
			if (del!=null)
			{
				del(this,arg);
			}
		}	
		
		// Document created event firer.
		internal void FireDocumentCreated(DocumentCollectionEventArgs arg)
		{
			DocumentCollectionEventHandler del = (DocumentCollectionEventHandler)m_eventHandlerList[documentCreatedEventKey];
			if (del!=null)
			{
				del(this,arg);
			}
		}
		
		// Document create started event firer.
		internal void FireDocumentCreateStarted(DocumentCollectionEventArgs arg)
		{
			DocumentCollectionEventHandler del = (DocumentCollectionEventHandler)m_eventHandlerList[documentCreateStartedEventKey];
			if (del!=null)
			{
				del(this,arg);
			}
		}
		
		// Document create canceled event firer.
		internal void FireDocumentCreationCanceled(DocumentCollectionEventArgs arg)
		{
			DocumentCollectionEventHandler del = (DocumentCollectionEventHandler)m_eventHandlerList[documentCreationCanceledEventKey];
			if (del!=null)
			{
				del(this,arg);
			}
		}
		
		// Document to be activated event firer.
		internal void FireDocumentToBeActivated(DocumentCollectionEventArgs arg)
		{
			DocumentCollectionEventHandler del = (DocumentCollectionEventHandler)m_eventHandlerList[documentToBeActivatedEventKey];
			if (del!=null)
			{
				del(this,arg);
			}
		}
		
		// Document to be deactivated event firer.
		internal void FireDocumentToBeDeactivated(DocumentCollectionEventArgs arg)
		{
			DocumentCollectionEventHandler del = (DocumentCollectionEventHandler)m_eventHandlerList[documentToBeDeactivatedEventKey];
			if (del!=null)
			{
				del(this,arg);
			}
		}
		
		// Document to be destroyed event firer.
		internal void FireDocumentToBeDestroyed(DocumentCollectionEventArgs arg)
		{
			DocumentCollectionEventHandler del = (DocumentCollectionEventHandler)m_eventHandlerList[documentToBeDestroyedEventKey];
			if (del!=null)
			{
				del(this,arg);
			}
        }
        // Document destroyed event firer.
        internal void FireDocumentDestroyed(DocumentDestroyedEventArgs arg)
        {
            DocumentDestroyedEventHandler del = (DocumentDestroyedEventHandler)m_eventHandlerList[documentDestroyedEventKey];
            if (del != null)
            {
                del(this, arg);
            }
        }

        // Document lock mode changed event firer.
        internal void FireDocumentLockModeChanged(DocumentLockModeChangedEventArgs arg)
        {
            DocumentLockModeChangedEventHandler del = (DocumentLockModeChangedEventHandler)m_eventHandlerList[documentLockModeChangedEventKey];
            if (del != null)
            {
                del(this, arg);
            }
        }

        // Document lock mode change vetoed event firer.
        internal void FireDocumentLockModeChangeVetoed(DocumentLockModeChangeVetoedEventArgs arg)
        {
            DocumentLockModeChangeVetoedEventHandler del = (DocumentLockModeChangeVetoedEventHandler)m_eventHandlerList[documentLockModeChangeVetoedEventKey];
            if (del != null)
            {
                del(this, arg);
            }
        }

        // Document lock mode will change collection level event firer.
        internal void FireDocumentLockModeWillChange(DocumentLockModeWillChangeEventArgs arg)
        {
            DocumentLockModeWillChangeEventHandler del = (DocumentLockModeWillChangeEventHandler)m_eventHandlerList[documentLockModeWillChangeEventKey];
            if (del != null)
            {
                del(this, arg);
            }
        }
        #endregion

		#region Methods not exposed by Renvevel

		internal Document LookupDocument(GcApDocument doc)
		{
			// doc is dereferenced directly, so callers must pass a non-null document. The method
			// returns null when the pointer was never registered.
			IntPtr docPtr = doc.getGcIntPtr();
			if (m_docTable.Contains(docPtr))
			{
				return m_docTable[docPtr] as Document;
			}
			return null;
		}

		internal void AddDocument(GcApDocument doc, Document mgDoc)
		{
			// A null native or managed document is ignored, so no entry is ever stored with a null
			// key or value.
			if (doc == null || mgDoc == null)
			{
				return;
			}
			IntPtr docPtr = doc.getGcIntPtr();
			// The first Document registered for a native pointer is kept, and later registrations
			// for the same pointer are ignored. The check also keeps Hashtable.Add from throwing
			// on a duplicate key.
			if (!m_docTable.Contains(docPtr))
			{
				m_docTable.Add(docPtr, mgDoc);
			}
		}

		internal GcApDocManager GetImpObj()
		{
			return m_docMgr;
		}

    #endregion
    }

    #region class DocumentCollectionEnumerator definition
    /// <summary>
    /// Enumerator of the documents in the collection.
    /// </summary>
    internal sealed class DocumentCollectionEnumerator : Solvania.Renvevel.Runtime.DisposableWrapper, System.Collections.IEnumerator
    {
        private bool m_bStartAtFirst;
        internal DocumentCollectionEnumerator(GcApDocumentIterator iterator)
            : base(iterator, true)
        {
            m_bStartAtFirst = true;
        }

        /// <summary>
        /// Returns the current element.
        /// </summary>
        /// <value>
        /// The current element as a Document.
        /// </value>

        public Object Current
        {
            get
            {
                // A new Document is built on every read, so two reads of Current at the same
                // position give distinct objects.
                return new Document(GetImpObj().document(), false);
            }
        }

        /// <summary>
        /// Moves to the next element in the collection.
        /// </summary>
        /// <returns>
        /// true if the current element is updated, false if the end of the collection is reached.
        /// </returns>
        public bool MoveNext()
        {
            // The native iterator already points at the first document when created. The first
            // MoveNext therefore only clears the flag and tests done(), while later calls step
            // first. On an empty collection the first call returns false.
            if (m_bStartAtFirst)
            {
                m_bStartAtFirst = false;
            }
            else
            {
                GetImpObj().step();
            }
            return !(GetImpObj().done());
        }

        /// <summary>
        ///  Resets the enumerator index to the head of the collection.
        /// </summary>
        public void Reset()
        {
            // Rewinding is not supported. Walking the documents again needs a fresh enumerator
            // from GetEnumerator.
            throw new System.InvalidOperationException();
        }

        protected override void DeleteUnmanagedObject()
        {
            if (m_imp == null)
                return;

            // The iterator is disposed only if this enumerator owns it and it is not already
            // disposed. The constructor passes true to the base for ownership.
            if (AutoDelete && !IsDisposed)
            {
                GetImpObj()?.Dispose();
            }
        }

        private GcApDocumentIterator GetImpObj()
        {
            return m_imp as GcApDocumentIterator;
        }
    }
    #endregion
		#region class DocumentCollectionEventArgs definition

        /// <summary>
		/// Provides the arguments for the Renvevel DocumentCollection
		/// events that do not required cancellation.
		/// </summary>
        public sealed class DocumentCollectionEventArgs : System.EventArgs
        {
            private Document m_document = null;

            internal DocumentCollectionEventArgs(Document doc)
            {
                m_document = doc;
            }

            /// <summary>
            /// The document invoking the event.
            /// </summary>
            public Document Document
            {
                get { return m_document;}
            }
        }

        public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);
        
        #endregion

        #region Delegate and class DocumentActivationChangedEventArgs definition

		/// <summary>
		/// Provides the arguments for the DocumentActivationChanged callback event.
		/// </summary>
        public sealed class DocumentActivationChangedEventArgs : System.EventArgs
        {
            private bool m_newValue = false;

            internal DocumentActivationChangedEventArgs(bool newValue)
            {
                m_newValue = newValue;
            }

            /// <summary>
            /// The new activated value.
            /// </summary>
            public bool NewValue
            {
                get { return m_newValue; }
            }
        }

        public delegate void DocumentActivationChangedEventHandler(object sender, DocumentActivationChangedEventArgs e);
        #endregion

        #region Delegate DocumentDestroyedEventArgs
        /// <summary>
        /// Provides the arguments for the DocumentDestroyed callback event.
        /// </summary>
        public sealed class DocumentDestroyedEventArgs : System.EventArgs
        {
            private string m_fileName = null;

            internal DocumentDestroyedEventArgs(string fileName)
            {
                m_fileName = fileName;
            }

            /// <summary>
            /// The file name of destroyed document.
            /// </summary>
            public string FileName
            {
                get { return m_fileName; }
            }
        }

        public delegate void DocumentDestroyedEventHandler(object sender, DocumentDestroyedEventArgs e);
        #endregion

        #region Reactors for details

        [Solvania.Renvevel.Runtime.Wrapper("GcDocManagerReactorAdapter")]
        internal sealed class DocumentCollectionReactor : Solvania.Renvevel.Runtime.DisposableWrapper
        {
            internal long flags;
            private DocumentCollection m_documentCollection;

            /// <summary>
            /// The engine keeps only function pointers, so every delegate handed to the adapter is
            /// held here for as long as this reactor lives.
            /// </summary>
            private readonly System.Collections.Generic.List<Delegate> m_callbacks = new System.Collections.Generic.List<Delegate>();

            private T Keep<T>(T callback) where T : Delegate
            {
                m_callbacks.Add(callback);
                return callback;
            }
            
            internal DocumentCollectionReactor()
                : base(new GcDocManagerReactorAdapter(), true)
            {
                // All native callbacks are wired here once, whatever the flags. The flags govern
                // only how long the reactor stays registered, not which events are forwarded.
                GcDocManagerReactorAdapter docManagerReactor = GetImpObj();
                docManagerReactor.documentCreateStartedCallback(Keep(new pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate(documentCreateStarted)));
                docManagerReactor.documentCreatedCallback(Keep(new pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate(documentCreated)));
                docManagerReactor.documentToBeDestroyedCallback(Keep(new pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate(documentToBeDestroyed)));
                docManagerReactor.documentDestroyedCallback(Keep(new pribemex.GcDocManagerReactorAdapter_DestroyedDelegate(documentDestroyed)));
                docManagerReactor.documentCreateCanceledCallback(Keep(new pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate(documentCreateCanceled)));
                docManagerReactor.documentBecameCurrentCallback(Keep(new pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate(documentBecameCurrent)));
                docManagerReactor.documentToBeActivatedCallback(Keep(new pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate(documentToBeActivated)));
                docManagerReactor.documentToBeDeactivatedCallback(Keep(new pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate(documentToBeDeactivated)));
                docManagerReactor.documentActivationModifiedCallback(Keep(new pribemex.GcDocManagerReactorAdapter_ActivationModifiedDelegate(documentActivationModified)));
                docManagerReactor.documentActivatedCallback(Keep(new pribemex.GcDocManagerReactorAdapter_StatusChangedDelegate(documentActivated)));
            }

            #region Callbacks
            /// <summary>
            /// Every callback dereferences m_documentCollection, so SetCloset must run before the
            /// reactor is registered. reactorAddRef does them in that order.
            /// </summary>
            internal void documentCreateStarted(IntPtr pDocCreating)
            {
                DocumentCollectionEventArgs dcea = new DocumentCollectionEventArgs(new Document(new GcApDocument(pDocCreating, false), false));
                m_documentCollection.FireDocumentCreateStarted(dcea);
            }

            internal void documentCreated(IntPtr pDocCreating)
            {
                DocumentCollectionEventArgs dcea = new DocumentCollectionEventArgs(new Document(new GcApDocument(pDocCreating, false), false));
                m_documentCollection.FireDocumentCreated(dcea);
            }

            internal void documentToBeDestroyed(IntPtr pDocToDestroy)
            {
                Document mgDocument = new Document(new GcApDocument(pDocToDestroy, false), false);
                DocumentCollectionEventArgs dcea = new DocumentCollectionEventArgs(mgDocument);
                m_documentCollection.FireDocumentToBeDestroyed(dcea);
                // The wrapper is cleaned up as soon as the handlers return. Handlers must not keep
                // the Document from the event arguments for later use.
                mgDocument.CleanUp();
            }

            internal void documentDestroyed(IntPtr fileName)
            {
                // Only the file name is converted from the native string; no Document is built for
                // this event.
                DocumentDestroyedEventArgs ddea = new DocumentDestroyedEventArgs(pribemex.ConvertGCHARToString(fileName));
                m_documentCollection.FireDocumentDestroyed(ddea);
            }

            internal void documentCreateCanceled(IntPtr pDocCreateCancelled) 
            {
                DocumentCollectionEventArgs dcea = new DocumentCollectionEventArgs(new Document(new GcApDocument(pDocCreateCancelled, false), false));
                m_documentCollection.FireDocumentCreationCanceled(dcea);
            }
            
            internal void documentLockModeWillChange(
                IntPtr pDoc, 
                GcAp.DocLockMode myCurrentMode,
                GcAp.DocLockMode myNewMode,
                GcAp.DocLockMode currentMode, 
                IntPtr pGlobalCmdName) 
            {
                Document mgDoc = new Document(new GcApDocument(pDoc, false), false);
                String cmdName = pribemex.ConvertGCHARToString(pGlobalCmdName);
                // The enum casts keep the numeric value, so GcAp.DocLockMode and DocumentLockMode
                // must number their members the same way.
                DocumentLockModeWillChangeEventArgs asdkArgs = new DocumentLockModeWillChangeEventArgs(
                                                                mgDoc, (DocumentLockMode)myCurrentMode, 
                                                                (DocumentLockMode)myNewMode, 
                                                                (DocumentLockMode)currentMode, cmdName);
                m_documentCollection.FireDocumentLockModeWillChange(asdkArgs);
            }
            
            internal void documentLockModeChangeVetoed(IntPtr pDoc, IntPtr pGlobalCmdName) 
            {
                Document mgDoc = new Document(new GcApDocument(pDoc, false), false);
                String cmdName = pribemex.ConvertGCHARToString(pGlobalCmdName);
                DocumentLockModeChangeVetoedEventArgs asdkArgs = new DocumentLockModeChangeVetoedEventArgs(mgDoc,  cmdName);
                m_documentCollection.FireDocumentLockModeChangeVetoed(asdkArgs);
            }

            internal void documentLockModeChanged(
                IntPtr pDoc, 
                GcAp.DocLockMode myPreviousMode,
                GcAp.DocLockMode myCurrentMode,
                GcAp.DocLockMode currentMode, 
                IntPtr pGlobalCmdName) 
            {
                Document mgDoc = new Document(new GcApDocument(pDoc, false), false);
                String cmdName = pribemex.ConvertGCHARToString(pGlobalCmdName);
                DocumentLockModeChangedEventArgs asdkArgs = new DocumentLockModeChangedEventArgs(
                                                                mgDoc, (DocumentLockMode)myPreviousMode,
                                                                (DocumentLockMode)myCurrentMode,
                                                                (DocumentLockMode)currentMode, 
                                                                cmdName);
                m_documentCollection.FireDocumentLockModeChanged(asdkArgs);
                // IsVetoed is checked only after every handler has run. One handler setting it is
                // enough for vetoEx to be called on the adapter.
                if(asdkArgs.IsVetoed)
                    GetImpObj().vetoEx();
            }
            
            internal void documentBecameCurrent(IntPtr pDoc) 
            {
                DocumentCollectionEventArgs dcea = new DocumentCollectionEventArgs(new Document(new GcApDocument(pDoc, false), false));
                m_documentCollection.FireDocumentBecameCurrent(dcea);
            }
            
            internal void documentToBeActivated(IntPtr pActivatingDoc) 
            {
                DocumentCollectionEventArgs dcea = new DocumentCollectionEventArgs(new Document(new GcApDocument(pActivatingDoc, false), false));
                m_documentCollection.FireDocumentToBeActivated(dcea);
            }

            internal void documentToBeDeactivated(IntPtr pDeActivatedDoc) 
            {
                DocumentCollectionEventArgs dcea = new DocumentCollectionEventArgs(new Document(new GcApDocument(pDeActivatedDoc, false), false));
                m_documentCollection.FireDocumentToBeDeactivated(dcea);
            }

            internal void documentActivationModified(bool bActivation) 
            {
                DocumentActivationChangedEventArgs dcea = new DocumentActivationChangedEventArgs(bActivation);
                m_documentCollection.FireDocumentActivationChanged(dcea);
            }
            
            internal void documentActivated(IntPtr pActivatedDoc) 
            {
                DocumentCollectionEventArgs dcea = new DocumentCollectionEventArgs(new Document(new GcApDocument(pActivatedDoc, false), false));
                m_documentCollection.FireDocumentActivated(dcea);
            }

#endregion

            internal void SetCloset(DocumentCollection collection) { m_documentCollection = collection; }
            
            protected override void DeleteUnmanagedObject()
            {
                // The back-reference is cleared first, even when m_imp is null, so a disposed
                // reactor no longer refers to the collection.
                m_documentCollection = null;
                if (m_imp == null)
                    return;

                // The native adapter is disposed only when this wrapper owns it and it has not
                // been disposed before.
                if (AutoDelete && !IsDisposed)
                {
                    GetImpObj()?.Dispose();
                }
            }

            internal GcDocManagerReactorAdapter GetImpObj()
            {
                return m_imp as GcDocManagerReactorAdapter;
            }

        }
        /// <summary>
		/// Provides the arguments for the Renvevel DocumentCollection
		/// events that do not required cancellation.
		/// </summary>
        public sealed class DocumentLockModeWillChangeEventArgs : System.EventArgs
        {

            private Document             m_document;
            private DocumentLockMode     m_myCurrentMode;
            private DocumentLockMode     m_myNewMode;
            private DocumentLockMode     m_currentMode;
            private string               m_globalCmdName;
            internal DocumentLockModeWillChangeEventArgs(Document document, 
                DocumentLockMode myCurrentMode, 
                DocumentLockMode myNewMode, 
                DocumentLockMode currentMode, 
                string globalCmdName)
            {
                m_document = document;
                m_myCurrentMode = myCurrentMode;
                m_myNewMode = myNewMode;
                m_currentMode = currentMode;
                m_globalCmdName = globalCmdName;
            }
            /// <summary>
            /// The document being locked
            /// </summary>
            public Document Document 
            {
                get{ return m_document;}
            }
            /// <summary>
            /// The target lock mode for the document 
            /// </summary>
            public DocumentLockMode CurrentMode
            {
                get{ return m_currentMode;}
            }
            /// <summary>
            /// The current mode of the document
            /// </summary>
            public DocumentLockMode MyCurrentMode
            {
                get{ return m_myCurrentMode;}
            }
            /// <summary>
            /// The mode we want the document to switch to
            /// </summary>
            public DocumentLockMode MyNewMode
            {
                get{ return m_myNewMode;}
            }
            /// <summary>
            /// The global command name of the modality switch
            /// </summary>
            public string GlobalCommandName
            {
                get { return m_globalCmdName;}
            }
        }

        public delegate void DocumentLockModeWillChangeEventHandler(object sender, DocumentLockModeWillChangeEventArgs e);
        
        /// <summary>
		/// Provides the arguments for the Renvevel DocumentCollection
		/// events that do not required cancellation.
		/// </summary>
        public sealed class DocumentLockModeChangeVetoedEventArgs : System.EventArgs
        {
            private Document m_document = null;
            private string   m_globalCmdName = null;

            internal DocumentLockModeChangeVetoedEventArgs(Document document, string globalCmdName)
            {
                m_document = document;
                m_globalCmdName = globalCmdName;
            }
            /// <summary>
            /// The document whose lock mode change has been vetoed
            /// </summary>
            public Document Document
            {
                get{ return m_document;}
            }

            /// <summary>
            /// The global command name of the vetoed modality switch
            /// </summary>
            public string GlobalCommandName
            {
                get { return m_globalCmdName;}
            }
        }

        public delegate void DocumentLockModeChangeVetoedEventHandler(object sender, DocumentLockModeChangeVetoedEventArgs e);

        /// <summary>
        /// Provides the arguments for the DocumentLockModeChanged callback event. A handler calls
        /// Veto to have the reactor veto the change once all handlers have run.
        /// </summary>
        public sealed class DocumentLockModeChangedEventArgs : System.EventArgs
        {
            private Document             m_document;
            private DocumentLockMode     m_myPreviousMode;
            private DocumentLockMode     m_myCurrentMode;
            private DocumentLockMode     m_currentMode;
            private string               m_globalCmdName;
            private bool                 m_veto;
            internal DocumentLockModeChangedEventArgs(Document document,
                DocumentLockMode myPreviousMode,
                DocumentLockMode myCurrentMode,
                DocumentLockMode currentMode,
                string globalCmdName)
            {
                m_document = document;
                m_myPreviousMode = myPreviousMode;
                m_myCurrentMode = myCurrentMode;
                m_currentMode = currentMode;
                m_globalCmdName = globalCmdName;
            }
            public Document Document { get { return m_document; } }
            public DocumentLockMode MyPreviousMode { get { return m_myPreviousMode; } }
            public DocumentLockMode MyCurrentMode { get { return m_myCurrentMode; } }
            public DocumentLockMode CurrentMode { get { return m_currentMode; } }
            public string GlobalCommandName { get { return m_globalCmdName; } }
            internal bool IsVetoed { get { return m_veto; } }
            public void Veto()
            {
                m_veto = true;
            }
        }

        public delegate void DocumentLockModeChangedEventHandler(object sender, DocumentLockModeChangedEventArgs e);
        #endregion
}
