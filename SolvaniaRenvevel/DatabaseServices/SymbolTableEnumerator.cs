/*
 * Adapts a native symbol table iterator to IEnumerator of ObjectId and owns that iterator by
 * default. The constructor starts the iterator on the first record and marks the enumerator as
 * before-first. The first MoveNext only clears that mark, and later calls step the iterator.
 * Current reads the record id at the iterator's position. Ownership, disposal, equality and
 * hashing all rest on the native iterator and its pointer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcDbSymbolTableIterator")]
    public class SymbolTableEnumerator:DisposableWrapper, IEnumerator<ObjectId>
    {
        /// <summary>
        /// Needed because start already positions the iterator on the first record. For records A
        /// and B, the first MoveNext just clears this and returns true on A, the second steps to B,
        /// and the third steps past the end and returns false.
        /// </summary>
        internal bool m_bBeforeFirst;
        internal bool m_bSkipDeleted;
        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        public ObjectId Current
        {
            get
            {
                // With no iterator, Current yields ObjectId.Null; with an iterator, reading before
                // the first MoveNext or after the end throws InvalidOperationException.
                GcDbSymbolTableIterator it = GetImpObj();
                if (it == null)
                {
                    return ObjectId.Null;
                }
                if (m_bBeforeFirst || it.done())
                {
                    throw new InvalidOperationException();
                }
                GcDbObjectId objId = new GcDbObjectId();
                Interop.Check((int)it.getRecordId(objId));
                return new ObjectId(objId);
            }
        }
        
        internal SymbolTableEnumerator(GcDbSymbolTableIterator iter, bool skipDeleted)
        {
            m_imp = iter;
            // Set before the null check; with a null iterator the setter does nothing and
            // AutoDelete reads false.
            AutoDelete = true;
            if (iter != null)
            {
                m_bSkipDeleted = skipDeleted;
                // The same skip-erased flag is passed to start here and to every later step and
                // Reset, so skipping stays consistent across the whole walk.
                iter.start(true, m_bSkipDeleted);
                m_bBeforeFirst = true;
            }
        }

        public virtual bool MoveNext()
        {
            GcDbSymbolTableIterator it = GetImpObj();
            if (it == null)
            {
                return false;
            }
            if (m_bBeforeFirst)
            {
                m_bBeforeFirst = false;
            }
            else
            {
                it.step(true, m_bSkipDeleted);
            }

            return !it.done();
        }

        public virtual void Reset()
        {
            GcDbSymbolTableIterator it = GetImpObj();
            if (it != null)
            {
                m_bBeforeFirst = true;
                // Restarts the native iterator and restores the before-first mark, so the next
                // MoveNext returns the first record again without stepping.
                it.start(true, m_bSkipDeleted);
            }
        }

        public bool AutoDelete
        {
            // Reads and writes the native wrapper's ownership flag; with no iterator it reads
            // false and a write is ignored.
            get => GetImpObj()?.getIsCMemOwn() ?? false;
            internal set => GetImpObj()?.setIsCMemOwn(value);
        }

        public bool IsDisposed
        {
            get
            {
                GcDbSymbolTableIterator it = GetImpObj();
                // Counts as disposed when there is no iterator wrapper or its native pointer is
                // zero.
                if (it != null && it.getGcIntPtr() != IntPtr.Zero)
                {
                    return false;
                }
                return true;
            }
        }

        public IntPtr UnmanagedObject
        {
            get
            {
                GcDbSymbolTableIterator it = GetImpObj();
                if (it == null)
                {
                    return IntPtr.Zero;
                }
                
                return it.getGcIntPtr();
            }
        }

        protected override void DeleteUnmanagedObject()
        {
            if (m_imp == null)
            {
                return;
            }
            // The native iterator is released only when this enumerator owns it and it has not
            // already been released.
            if (AutoDelete && !IsDisposed)
            {
                GetImpObj()?.Dispose();
            }
        }

        internal override void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            // Replaces the wrapped iterator with one over the given pointer and applies the
            // ownership flag to it.
            m_imp = new GcDbSymbolTableIterator(unmanagedPointer, autoDelete);
            AutoDelete = autoDelete;
        }

        public override int GetHashCode()
        {
            GcDbSymbolTableIterator impObj = GetImpObj();
            // Hashes the native pointer, matching Equals, so two enumerators over the same native
            // iterator hash alike; one with no iterator hashes to 0.
            return impObj == null ? 0 : impObj.getGcIntPtr().GetHashCode();
        }

        public override bool Equals(object obj)
        {
            SymbolTableEnumerator that = obj as SymbolTableEnumerator;
            if (that is null)
            {
                return false;
            }

            if (ReferenceEquals(this, that))
            {
                return true;
            }
            
            GcDbSymbolTableIterator impThis = GetImpObj();
            GcDbSymbolTableIterator impThat = that.GetImpObj();
            
            // Two enumerators with the same wrapper, or both with none, are equal; when only one
            // has a wrapper they differ, and otherwise the native pointers decide.
            if (impThis == impThat)
            {
                return true;
            }

            if (impThis == null)
            {
                return false;
            }

            if (impThat == null)
            {
                return false;
            }

            return impThis.getGcIntPtr() == impThat.getGcIntPtr();
        }

        internal GcDbSymbolTableIterator GetImpObj()
        {
            return m_imp as GcDbSymbolTableIterator;
        }
    }
}
