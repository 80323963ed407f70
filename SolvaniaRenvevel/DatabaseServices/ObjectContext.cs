/*
 * Wraps engine-side object contexts and their collections as managed RXObject types. There is an
 * abstract context, an enumerator that turns the native iterator's start/next/done calls into
 * IEnumerator behaviour, and a manager that finds, registers and unregisters context collections
 * by name. Each class reaches its native object through the inherited m_imp field, cast by its own
 * GetImpObj. Collection names reach the native manager as a GcString built from the managed string
 * and its length. A failed registration or unregistration is raised as a runtime Exception
 * carrying the native error status.
 */
using System;
using Solvania.Renvevel.Colors;
using Solvania.Renvevel.Runtime;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.GraphicsInterface;
using System.Collections;
using System.Collections.Generic;

namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// A context that an object can be annotated in. Wraps the engine's object context.
    /// </summary>
    [Wrapper("AcDbObjectContext")]
    public abstract class ObjectContext : RXObject
    {
        /// <summary>
        /// Only code in this assembly can construct a context; the native object and ownership flag
        /// are handed straight to the base class.
        /// </summary>
        internal ObjectContext(GcDbObjectContext context, bool autoDelete)
            : base(context, autoDelete)
        {
        }

        /// <summary>
        /// Hides the base accessor; the as-cast yields null when m_imp is not a GcDbObjectContext.
        /// </summary>
        internal new GcDbObjectContext GetImpObj()
        {
            return m_imp as GcDbObjectContext;
        }
    }

    [Wrapper("AcDbObjectContextCollectionIterator")]
    public abstract class ObjectContextCollectionEnumerator : RXObject, IEnumerator
    {
        internal ObjectContextCollectionEnumerator(GcDbObjectContextCollectionIterator iterator, bool autoDelete)
            : base(iterator, autoDelete)
        {
            // The native iterator already sits on its first element, so the first MoveNext must
            // report that position without advancing.
            m_bBeforeFirst = true;
        }

        public Object Current
        {
            get
            {
                // Reading Current before the first MoveNext or after the iterator is done throws,
                // as IEnumerator requires.
                if (m_bBeforeFirst || GetImpObj().done())
                    throw new System.InvalidOperationException();
                GcDbObjectContext pContext = null;
                GetImpObj().getContext(out pContext);
                // The context's memory-own flag is cleared and the wrapper is created with
                // autoDelete false, so neither one is marked as owning the context.
                pContext.setIsCMemOwn(false);
                return RXObject.Create(pContext, false) as ObjectContext;
            }
        }

        /// <summary>
        /// With two contexts, the first call only clears the flag and returns true, the second
        /// calls next() and returns true, and the third calls next(), finds done() and returns
        /// false.
        /// </summary>
        public virtual bool MoveNext()
        {
            if (m_bBeforeFirst)
                m_bBeforeFirst = false;
            else
                GetImpObj().next();
            return !GetImpObj().done();
        }

        /// <summary>
        /// Restoring the flag with start() keeps the next MoveNext from skipping the first element.
        /// </summary>
        public virtual void Reset()
        {
            m_bBeforeFirst = true;
            GetImpObj().start();
        }

        internal GcDbObjectContextCollectionIterator GetImpObj()
        {
            return m_imp as GcDbObjectContextCollectionIterator;
        }

        private bool m_bBeforeFirst;
    }
        #region ImpObjectContextCollectionEnumerator class

    internal class ImpObjectContextCollectionEnumerator : ObjectContextCollectionEnumerator
    {
        public ImpObjectContextCollectionEnumerator(GcDbObjectContextCollectionIterator iterator)
            : base(iterator, true)
        {
        }
    }
    #endregion



    [Wrapper("AcDbObjectContextManager")]
    public class ObjectContextManager:RXObject
    {
        public ObjectContextManager()
            : this(new GcDbObjectContextManager(), true)
        {
        }
        /// <summary>
        /// Returns null when no collection is registered under the name; the wrapper is built with
        /// autoDelete false. A null name throws at the Length read.
        /// </summary>
        public ObjectContextCollection GetContextCollection(String collectionName)
        {
            GcString GcName = new GcString(collectionName, (uint)collectionName.Length);
            GcDbObjectContextCollection pGcOCC = GetImpObj().contextCollection(GcName);
            if (pGcOCC == null)
                return null;
            return new ImpObjectContextCollection(pGcOCC, false);
        }

        public void RegisterContextCollection(String collectionName, ObjectContextCollection collection)
        { 
            GcString GcName = new GcString(collectionName, (uint)collectionName.Length);
            // A null collection throws here, before the native call.
            Gcad.ErrorStatus es = GetImpObj().registerContextCollection(GcName, collection.GetImpObj());
            if (es != Gcad.ErrorStatus.eOk)
            {
                throw new Solvania.Renvevel.Runtime.Exception(es);
            }
        }

        public void UnregisterContextCollection(String collectionName)
        {
            GcString GcName = new GcString(collectionName, (uint)collectionName.Length);
            Gcad.ErrorStatus es = GetImpObj().unregisterContextCollection(GcName);
            if (es != Gcad.ErrorStatus.eOk)
            {
                throw new Solvania.Renvevel.Runtime.Exception(es);
            }
        }



        /// <summary>
        /// Builds the native manager around an existing pointer and passes the same ownership flag
        /// to both it and the base class.
        /// </summary>
        protected internal ObjectContextManager(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcDbObjectContextManager(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        internal ObjectContextManager(GcDbObjectContextManager gcImp, bool autoDelete)
            :base(gcImp, autoDelete) 
        {}

        internal GcDbObjectContextManager GetImpObj()
        {
            return m_imp as GcDbObjectContextManager;
        }
    }
}
