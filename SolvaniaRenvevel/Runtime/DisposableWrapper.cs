using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// Base of the managed wrappers. m_imp holds the engine proxy the wrapper stands for;
    /// AutoDelete tells whether disposing the wrapper frees the native object.
    /// </summary>
    public abstract class DisposableWrapper : IDisposable
    {
        internal object m_imp;
        private bool m_autoDelete;

        private const BindingFlags AnyInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private static readonly ConcurrentDictionary<Type, Func<object, IntPtr>> s_pointerGetters = new ConcurrentDictionary<Type, Func<object, IntPtr>>();

        protected DisposableWrapper()
        {
        }

        protected internal DisposableWrapper(object imp, bool autoDelete)
        {
            m_imp = imp;
            m_autoDelete = autoDelete;
        }

        ~DisposableWrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// Setting it also sets the proxy's own ownership flag, so the proxy does not free (or
        /// keep) the native object against the wrapper's choice.
        /// </summary>
        public bool AutoDelete
        {
            get => m_autoDelete;
            internal set
            {
                m_autoDelete = value;
                m_imp?.GetType().GetMethod("setIsCMemOwn", new[] { typeof(bool) })?.Invoke(m_imp, new object[] { value });
            }
        }

        /// <summary>
        /// True when there is no native object behind the wrapper (UnmanagedObject is zero).
        /// </summary>
        public bool IsDisposed => UnmanagedObject == IntPtr.Zero;

        /// <summary>
        /// The native pointer held by the proxy, zero when there is none.
        /// </summary>
        public IntPtr UnmanagedObject
        {
            get
            {
                object imp = m_imp;
                return imp == null ? IntPtr.Zero : s_pointerGetters.GetOrAdd(imp.GetType(), PointerGetter)(imp);
            }
        }

        // Proxies give their pointer through getGcIntPtr(), or else through the SWIG getCPtr(proxy).
        private static Func<object, IntPtr> PointerGetter(Type proxyType)
        {
            MethodInfo getPtr = proxyType.GetMethod("getGcIntPtr", AnyInstance, null, Type.EmptyTypes, null);
            if (getPtr != null)
                return imp => (IntPtr)getPtr.Invoke(imp, null);
            MethodInfo getCPtr = proxyType.GetMethod("getCPtr", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new[] { proxyType }, null);
            if (getCPtr != null)
                return imp => ((HandleRef)getCPtr.Invoke(null, new[] { imp })).Handle;
            return imp => IntPtr.Zero;
        }

        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (m_imp == null)
                return;
            // Runs while m_imp is still set, so the override sees the object it has to free.
            DeleteUnmanagedObject();
            m_imp = null;
        }

        /// <summary>
        /// Frees the native object when the wrapper owns it.
        /// </summary>
        protected virtual void DeleteUnmanagedObject()
        {
            if (AutoDelete && !IsDisposed)
                (m_imp as IDisposable)?.Dispose();
        }

        /// <summary>
        /// Wraps another native object in a new proxy of the type held so far; the previous proxy
        /// is not freed here.
        /// </summary>
        internal virtual void Attach(IntPtr unmanagedPointer, bool autoDelete)
        {
            if (m_imp == null)
                throw new InvalidOperationException();
            m_imp = Activator.CreateInstance(m_imp.GetType(), AnyInstance, null, new object[] { unmanagedPointer, autoDelete }, null);
            m_autoDelete = autoDelete;
        }

        /// <summary>
        /// Lets go of the native object without freeing it.
        /// </summary>
        internal void Detach()
        {
            m_imp = null;
            m_autoDelete = false;
        }

        /// <summary>
        /// Builds a wrapper of the given type through its (IntPtr, bool) constructor; null for a
        /// zero pointer or a type without that constructor.
        /// </summary>
        public static DisposableWrapper Create(Type type, IntPtr unmanagedPointer, bool autoDelete)
        {
            if (unmanagedPointer == IntPtr.Zero)
                return null;
            ConstructorInfo ci = type.GetConstructor(AnyInstance, null, new[] { typeof(IntPtr), typeof(bool) }, null);
            return ci?.Invoke(new object[] { unmanagedPointer, autoDelete }) as DisposableWrapper;
        }

        /// <summary>
        /// Wrappers are equal when they stand for the same native object; a wrapper without one
        /// equals null.
        /// </summary>
        public static bool operator ==(DisposableWrapper a, DisposableWrapper b)
        {
            IntPtr pa = a is null ? IntPtr.Zero : a.UnmanagedObject;
            IntPtr pb = b is null ? IntPtr.Zero : b.UnmanagedObject;
            return pa == pb;
        }

        public static bool operator !=(DisposableWrapper a, DisposableWrapper b) => !(a == b);

        public override bool Equals(object obj) => obj is DisposableWrapper other && this == other;

        public override int GetHashCode() => UnmanagedObject.GetHashCode();
    }
}
