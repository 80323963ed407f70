/*
 * Starts and stops the extension runtime, loads managed assemblies, and wraps native RX
 * dictionaries, their iterators and the dynamic linker behind .NET types. Dictionary forwards each
 * call to the native GcRxDictionary returned by GetImpObj. For enumeration, GetEnumerator hands
 * out a DictionaryIterator over a fresh native iterator, and Keys, Values and both CopyTo methods
 * read their entries through it. Most wrapped calls print an exception's message at the prompt
 * through pribemex.gcedPrompt and then rethrow it. LoadManagedDll also prints failures at the
 * prompt but swallows them.
 */
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.Colors;
using System;

namespace Solvania.Renvevel.Runtime
{
    public class NorvaRioModule
    {
        /// <summary>
        /// The extension loader is initialized before the two overrule classes register themselves
        /// through rxInit.
        /// </summary>
        public static void initApp()
        {
            ExtensionLoader.Initialize();
            DaltaNiaHighlightOverrule.rxInit();
            DaltaNiaDrawableOverrule.rxInit();
        }

        /// <summary>
        /// Removes both overrule classes by their descriptors, terminates the loader only after
        /// that, and clears the host application services last.
        /// </summary>
        public static void uninitApp()
        {
            pribemex.deleteGcRxClass(DaltaNiaHighlightOverrule.desc());
            pribemex.deleteGcRxClass(DaltaNiaDrawableOverrule.desc());
            ExtensionLoader.Terminate();
            DatabaseServices.HostApplicationServices.Current = null;
        }
    }

    public static class NetLoad
    {
        /// <summary>
        /// Prints any failure in full, stack trace included through ToString, and does not rethrow
        /// it, so the caller gets no sign that loading failed.
        /// </summary>
        public static void LoadManagedDll(String fileName)
        {
            try
            {
                ExtensionLoader.Load(fileName);
            }
            catch (System.Exception exc)
            {
                pribemex.gcedPrompt(exc.ToString());
            }
        }
    }

    /// <summary>
    /// Adapts a native dictionary iterator to IDictionaryEnumerator and owns that iterator, because
    /// the base constructor gets autoDelete true.
    /// </summary>
    [Wrapper("AcRxDictionaryIterator")]
    class DictionaryIterator : DisposableWrapper, System.Collections.IDictionaryEnumerator
    {
        internal GcRxDictionaryIterator GetImpObj()
        {
            return m_imp as GcRxDictionaryIterator;
        }

        internal DictionaryIterator(GcRxDictionaryIterator iter)
            : base(iter, true)
        {
            m_bBeforeFirst = true;
        }

        /// <summary>
        /// Frees the native iterator only if it is owned and not yet disposed; a missing
        /// implementation is skipped.
        /// </summary>
        protected override void DeleteUnmanagedObject()
        {
            if (m_imp == null)
                return;
            if (AutoDelete && !IsDisposed)
                GetImpObj()?.Dispose();
        }

        /// <summary>
        /// The first call reads the iterator's starting position without calling next(), and later
        /// calls advance it first. With two entries, the first call returns true for entry one, the
        /// second advances and returns true, and the third advances to done and returns false. With
        /// no implementation, the ?? true makes every call return false.
        /// </summary>
        public bool MoveNext()
        {
            try
            {
                if (m_bBeforeFirst)
                {
                    m_bBeforeFirst = false;
                }
                else
                {
                    GetImpObj()?.next();
                }
                return !(GetImpObj()?.done() ?? true);
            }
            catch (System.Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        /// <summary>
        /// A native iterator cannot be rewound here; call GetEnumerator again to restart.
        /// </summary>
        public void Reset()
        {
            throw new System.InvalidOperationException();
        }

        public object Current
        {
            get
            {
                return Entry;
            }
        }

        /// <summary>
        /// Builds a new entry on each access, reading both Key and Value from the iterator's
        /// current position.
        /// </summary>
        public virtual System.Collections.DictionaryEntry Entry
        {
            get
            {
                return new System.Collections.DictionaryEntry(Key, Value);
            }
        }

        /// <summary>
        /// Returns null when no native iterator is attached.
        /// </summary>
        public String Key
        {
            get
            {
                {
                    try
                    {
                        var imp = GetImpObj();
                        if (imp != null)
                            return imp.key();
                    }
                    catch (Exception exc)
                    {
                        pribemex.gcedPrompt(exc.Message);
                        throw;
                    }
                }
                return null;
            }
        }

        object System.Collections.IDictionaryEnumerator.Key
        {
            get
            {
                return Key;
            }
        }

        public RXObject Value
        {
            get
            {
                {
                    try
                    {
                        if (GetImpObj() != null)
                        {
                            // The dictionary iterator is read through its GcRxIterator base to get
                            // the current object. The wrapper is created with autoDelete false, so
                            // disposing it does not free that object.
                            GcRxObject valueObj = ((GcRxIterator?)GetImpObj())!.getObject();
                            return RXObject.Create(valueObj.getGcIntPtr(), false);
                        }
                    }
                    catch (Exception exc)
                    {
                        pribemex.gcedPrompt(exc.Message);
                        throw;
                    }

                }
                return null;
            }
        }

        object System.Collections.IDictionaryEnumerator.Value
        {
            get
            {
                return Value;
            }
        }

        /// <summary>
        /// Stays true from construction until the first MoveNext, so that the first call skips
        /// next().
        /// </summary>
        private bool m_bBeforeFirst;
    }

    /// <summary>
    /// Wraps a native dictionary whose entries can be reached by string key or by unsigned id.
    /// Every int id is cast to uint, so -1 reaches the native code as 4294967295.
    /// </summary>
    [Wrapper("AcRxDictionary")]
    public class Dictionary : RXObject, System.Collections.IDictionary
    {
        internal GcRxDictionary GetImpObj()
        {
            return m_imp as GcRxDictionary;
        }

        internal Dictionary(GcRxDictionary obj, bool autoDelete)
            : base(obj, autoDelete)
        {
        }

        internal Dictionary(IntPtr unmanagedObjPtr, bool autoDelete)
            : this(new GcRxDictionary(unmanagedObjPtr, autoDelete), autoDelete)
        {

        }

        /// <summary>
        /// Returns a new non-owning wrapper on each call, so two calls with the same id give
        /// distinct managed objects.
        /// </summary>
        public virtual RXObject At(int id)
        {
            try
            {
                return RXObject.Create(GetImpObj().at((uint)id).getGcIntPtr(), false);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        public virtual RXObject At(string key)
        {
            try
            {
                return RXObject.Create(GetImpObj().at(key).getGcIntPtr(), false);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        /// <summary>
        /// Stores the value at the id first and then renames that id's key; if atPut throws, the
        /// key is left unchanged.
        /// </summary>
        public virtual void AtKeyAndIdPut(string newKey, int id, RXObject value)
        {
            try
            {
                GetImpObj().atPut((uint)id, value.GetImpObj());
                GetImpObj().resetKey((uint)id, newKey);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        public virtual RXObject AtPut(int id, RXObject value)
        {
            try
            {
                return RXObject.Create(GetImpObj().atPut((uint)id, value.GetImpObj()), false);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        public virtual RXObject AtPut(string key, RXObject value)
        {
            int retId;
            return AtPut(key, value, out retId);
        }

        /// <summary>
        /// The native uint id is cast to int, so in the default unchecked context an id above
        /// int.MaxValue comes back negative.
        /// </summary>
        public virtual RXObject AtPut(string key, RXObject value, out int retId)
        {
            try
            {
                uint retIdImp;
                GcRxObject retObjImp = GetImpObj().atPut(key, value.GetImpObj(), out retIdImp);
                retId = (int)retIdImp;
                return RXObject.Create(retObjImp, false);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        public virtual bool Contains(int id)
        {
            try
            {
                return GetImpObj().has((uint)id);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        public virtual bool Contains(string key)
        {
            try
            {
                return GetImpObj().has(key);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        /// <summary>
        /// The checks run in order: a null array gives ArgumentException, a negative index gives
        /// ArgumentOutOfRangeException, and a multi-dimensional or too short array gives
        /// ArgumentException. With Count 3 and index 2, Length must be at least 5. These exceptions
        /// are also printed at the prompt before they propagate.
        /// </summary>
        public void CopyTo(System.Collections.DictionaryEntry[] array, int index)
        {
            try
            {
                if (array == null)
                {
                    throw new ArgumentException();
                }

                if (index < 0)
                {
                    throw new ArgumentOutOfRangeException();
                }

                if ((array.Rank != 1) || ((index + Count) > array.Length))
                {
                    throw new ArgumentException();
                }

                // Entries are written in iterator order, one slot each, starting at index.
                System.Collections.IDictionaryEnumerator e = GetEnumerator();

                if (e.MoveNext())
                {
                    int idx = index;
                    do
                    {
                        array.SetValue(e.Entry, idx++);
                    }
                    while (e.MoveNext());
                }
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        /// <summary>
        /// Returns 0 when no native dictionary is attached.
        /// </summary>
        public virtual int IdAt(string key)
        {
            try
            {
                if (GetImpObj() != null)
                    return (int)GetImpObj().idAt(key);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
            return 0;
        }

        /// <summary>
        /// Returns String.Empty rather than null when no native dictionary is attached.
        /// </summary>
        public virtual string KeyAt(int id)
        {
            try
            {
                if (GetImpObj() != null)
                    return GetImpObj().keyAt((uint)id);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
            return String.Empty;
        }

        /// <summary>
        /// Unlike At, the removed object is wrapped with autoDelete true, so the returned wrapper
        /// takes over freeing it. Returns null when no native dictionary is attached.
        /// </summary>
        public virtual RXObject Remove(int id)
        {
            try
            {
                if (GetImpObj() != null)
                    return RXObject.Create(GetImpObj().remove((uint)id), true);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
            return null;
        }

        public virtual RXObject Remove(string key)
        {
            try
            {
                if (GetImpObj() != null)
                    return RXObject.Create(GetImpObj().remove(key), true);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
            return null;
        }

        public virtual void ResetKey(int id, string newKey)
        {
            try
            {
                if (GetImpObj() != null)
                    GetImpObj().resetKey((uint)id, newKey);
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        /// <summary>
        /// Takes two native calls: the old key is resolved to its id, and that id is then given the
        /// new key.
        /// </summary>
        public virtual void ResetKey(string oldKey, String newKey)
        {
            try
            {
                if (GetImpObj() != null)
                {
                    uint id = GetImpObj().idAt(oldKey);
                    GetImpObj().resetKey(id, newKey);
                }
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        /// <summary>
        /// Reports false when no native dictionary is attached.
        /// </summary>
        public Boolean DeletesObjects
        {
            get
            {
                return GetImpObj()?.deletesObjects() ?? false;
            }
        }

        /// <summary>
        /// Reports true when no native dictionary is attached.
        /// </summary>
        public Boolean IsSorted
        {
            get
            {
                return GetImpObj()?.isSorted() ?? true;
            }
        }

        /// <summary>
        /// Reports false when no native dictionary is attached.
        /// </summary>
        public Boolean IsCaseSensitive
        {
            get
            {
                return GetImpObj()?.isCaseSensitive() ?? false;
            }
        }

        /// <summary>
        /// The setter casts value to RXObject, so any other type throws InvalidCastException before
        /// the native call.
        /// </summary>
        public object this[string key]
        {
            get
            {
                return At(key);
            }

            set
            {
                AtPut(key, (RXObject)value);
            }
        }

        /// <summary>
        /// Backs the explicit ICollection.CopyTo and differs from the public CopyTo only in
        /// throwing ArgumentNullException for a null array. SetValue throws if the array's element
        /// type cannot hold a DictionaryEntry.
        /// </summary>
        private void ICollection_CopyTo(Array array, int index)
        {
            try
            {
                if (array == null)
                {
                    throw new ArgumentNullException();
                }

                if (index < 0)
                {
                    throw new ArgumentOutOfRangeException();
                }

                if ((array.Rank != 1) || ((index + Count) > array.Length))
                {
                    throw new ArgumentException();
                }

                System.Collections.IDictionaryEnumerator e = GetEnumerator();

                if (e.MoveNext())
                {
                    int idx = index;
                    do
                    {
                        array.SetValue(e.Entry, idx++);
                    }
                    while (e.MoveNext());
                }
            }
            catch (Exception exc)
            {
                pribemex.gcedPrompt(exc.Message);
                throw;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Returns 0 when no native dictionary is attached; otherwise the native entry count is
        /// cast to int.
        /// </summary>
        public int Count
        {
            get
            {
                var imp = GetImpObj();
                if (imp == null)
                {
                    return 0;
                }
                return (int)imp!.numEntries();
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// No synchronization is offered: IsSynchronized is false and there is no lock object.
        /// </summary>
        Object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return null;
            }
        }

        void System.Collections.ICollection.CopyTo(Array array, Int32 index)
        {
            ICollection_CopyTo(array, index);
        }

        /// <summary>
        /// Keys must be strings, and values must be RXObject when set; other types throw
        /// InvalidCastException.
        /// </summary>
        object System.Collections.IDictionary.this[object key]
        {
            get
            {
                return At((String)key);
            }
            set
            {
                AtPut((String)key, (RXObject)value);
            }
        }

        bool System.Collections.IDictionary.IsFixedSize
        {
            get
            {
                return false;
            }
        }

        bool System.Collections.IDictionary.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a snapshot by running a full enumeration, so changes made to the dictionary
        /// afterwards do not show up in the returned list.
        /// </summary>
        public System.Collections.ICollection Keys
        {
            get
            {
                System.Collections.ArrayList retValue = new System.Collections.ArrayList();
                System.Collections.IDictionaryEnumerator e = GetEnumerator();
                while (e.MoveNext())
                {
                    retValue.Add(e.Key);
                }
                return retValue;
            }
        }

        /// <summary>
        /// Builds a snapshot of new non-owning wrappers, one for each entry, through a full
        /// enumeration.
        /// </summary>
        public System.Collections.ICollection Values
        {
            get
            {
                System.Collections.ArrayList retValue = new System.Collections.ArrayList();
                System.Collections.IDictionaryEnumerator e = GetEnumerator();
                while (e.MoveNext())
                {
                    retValue.Add(e.Value);
                }
                return retValue;
            }
        }

        /// <summary>
        /// Routes to AtPut(string, RXObject), so this layer raises no ArgumentException for an
        /// existing key.
        /// </summary>
        void System.Collections.IDictionary.Add(object key, object value)
        {
            AtPut((String)key, (RXObject)value);
        }

        /// <summary>
        /// Clearing is not supported; remove entries one by one with Remove.
        /// </summary>
        void System.Collections.IDictionary.Clear()
        {
            throw new System.NotSupportedException();
        }

        bool System.Collections.IDictionary.Contains(object key)
        {
            return Contains((String)key);
        }

        /// <summary>
        /// Each call creates a new native iterator that the returned enumerator owns and frees when
        /// it is disposed.
        /// </summary>
        public virtual System.Collections.IDictionaryEnumerator GetEnumerator()
        {
            return new DictionaryIterator(GetImpObj().newIterator());
        }

        /// <summary>
        /// The wrapper for the removed object is discarded.
        /// </summary>
        void System.Collections.IDictionary.Remove(object key)
        {
            Remove((String)key);
        }
    }

    [Wrapper("AcRxDynamicLinker")]
    public sealed class DynamicLinker : RXObject
    {
        internal DynamicLinker(IntPtr unmanagedPointer, bool autoDelete)
            : base(new GcRxDynamicLinker(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Calls the static adapter and does not use the wrapped linker object. The GcString is
        /// sized from fileName.Length, so a null fileName throws NullReferenceException.
        /// </summary>
        public void LoadModule(string fileName, bool printIt, bool asCmd)
        {
            GcCxxAdapter.dynamicLinkerLoadModuleEx(new GcString(fileName, (uint)fileName.Length), printIt, asCmd);
        }
    }
}
