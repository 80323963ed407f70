/*
 * Wraps native runtime objects and builds the most specific managed wrapper for a native pointer.
 * Create asks the native adapter for the wrapper's class and assembly names and finds that type
 * among the loaded assemblies. It then invokes the type's (IntPtr, bool) constructor by
 * reflection. The IntPtr constructor here also goes through Create and takes over the resulting
 * proxy. Clone and the protocol-extension queries return null or IntPtr.Zero when a proxy is
 * missing. GetClass maps a managed type to its native class through its WrapperAttribute name.
 */
using System;
using System.Linq;

namespace Solvania.Renvevel.Runtime
{
    [Wrapper("AcRxObject")]
    public abstract class RXObject : DisposableWrapper, ICloneable
    {
        protected internal RXObject(IntPtr unmanagedPointer, bool autoDelete)
        {
            // Create builds a temporary wrapper of the runtime type for the same pointer. This
            // object copies its proxy and ownership flag, then detaches the temporary. A zero
            // pointer or an unresolved type makes Create return null, and the next line then
            // throws NullReferenceException.
            RXObject obj = RXObject.Create(unmanagedPointer, autoDelete);
            m_imp = obj.m_imp;
            AutoDelete = obj.AutoDelete;
            obj.Detach();
            obj = null;
        }

        internal RXObject(GcRxObject rxObject, bool autoDelete) 
            : base(rxObject, autoDelete)
        { }
              
        protected override void DeleteUnmanagedObject()
        {
            if (m_imp == null)
                return;

            // Only a wrapper that owns the object and is not yet disposed disposes the proxy; a
            // non-owning wrapper leaves the native object alone.
            if (AutoDelete && !IsDisposed)
                GetImpObj()?.Dispose();
        }

        public RXClass GetRXClass()
        {
            var obj = GetImpObj();
            if (obj != null)
                return new RXClass(obj.isA());

            return null;
        }

        /// <summary>
        /// Creates and returns a clone of this object.
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            var obj = GetImpObj();
            if (obj != null)
            {
                var newObj = obj.clone();
                // Ownership is taken off the clone's proxy, and the returned wrapper is created
                // with autoDelete true, so freeing the clone is left to that wrapper.
                newObj.setIsCMemOwn(false);
                return RXObject.Create(newObj.getGcIntPtr(), true);
            }

            return null;
        }
        /// <summary>
        /// Compares this object with another object.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Null, or an object that is not an RXObject, ranks this object as greater (1).
            // Otherwise the native comparison result is returned as an int.
            if (obj == null)
                return 1;

            RXObject other = obj as RXObject;
            if (other == null)
                return 1;

            return (int)GetImpObj().comparedTo(other.GetImpObj());
        }

        /// <summary>
        /// Replaces the contents of this object by the contents of source.
        /// </summary>
        public virtual void CopyFrom(RXObject source)
        {
            var obj = GetImpObj();
            var srcObj = source.GetImpObj();
            // If either proxy is missing, nothing is copied and no error is raised; a failing
            // native copy throws through Interop.Check.
            if (obj != null && srcObj != null)
                Interop.Check((int)obj.copyFrom(srcObj));
        }

        internal static RXObject Create(IntPtr unmanagedPointer)
            => Create(unmanagedPointer, false);

        internal static RXObject Create(GcRxObject obj, bool autoDelete)
            => Create(obj.getGcIntPtr(), autoDelete);

        public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            if (unmanagedPointer == IntPtr.Zero)
                return null;

            // A non-owning temporary proxy is used only to ask the adapter for the wrapper type;
            // the found constructor receives the raw pointer.
            var objType = GcCxxAdapter.getObjectType(new GcRxObject(unmanagedPointer, false));
            if (objType == null)
                return null;

            String className = objType.className.kwszPtr();
            String assemblyName = objType.assemblyName.kwszPtr();
            System.Reflection.Assembly hostAssembly = null;
            foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                // The first loaded assembly whose simple name matches is used. If none matches,
                // hostAssembly stays null and Create returns null.
                if (asm.GetName().Name == assemblyName)
                {
                    hostAssembly = asm;
                    break;
                }
            }
            Type tObj = hostAssembly?.GetType(className);
            Type otype = tObj;
            if (otype == null)
                return null;

            System.Reflection.ConstructorInfo[] cis = otype.GetConstructors(System.Reflection.BindingFlags.Public |
                                                                            System.Reflection.BindingFlags.NonPublic |
                                                                            System.Reflection.BindingFlags.Instance);
            System.Reflection.ConstructorInfo ci = null;
            foreach (System.Reflection.ConstructorInfo c in cis)
            {
                System.Reflection.ParameterInfo[] parms = c.GetParameters();
                // Only a constructor taking exactly (IntPtr, bool), public or not, qualifies; a
                // type without one yields null.
                if (parms.Length == 2 &&
                    parms[0].ParameterType == typeof(IntPtr) && parms[1].ParameterType == typeof(bool))
                {
                    ci = c;
                    break;
                }
            }
            if (ci == null)
                return null;

            Object[] args = new Object[] { unmanagedPointer, autoDelete };
            return ci.Invoke(args) as RXObject;
        }

        /// <summary>
        /// Returns the RXClass that corresponds to a managed class using its WrapperAttribute.
        /// Returns null if the class does not have a WrapperAttribute.
        /// </summary>
        public static RXClass GetClass(Type type)
        {
            var attributes = type.GetCustomAttributes(typeof(WrapperAttribute), true);

            if (attributes == null || attributes.Length == 0)
                return null;

            // The attribute allows only one use, so the first entry is the only one. Its name is
            // looked up in the class dictionary, and the entry is wrapped only if it is a runtime
            // class.
            var wrapper = attributes[0] as WrapperAttribute;

            var obj = SystemObjects.ClassDictionary.At(wrapper.WrappedClass);
            if (obj != null && obj.GetImpObj() != null && obj.GetImpObj().isKindOf(GcRxClass.desc()))
                return new RXClass(new GcRxClass(obj.UnmanagedObject, false));

            return null;
        }

        /// <summary>
        /// Return a protocol extension object that inherits from specified 
        /// class if the object has been extended. 
        /// Returns IntPtr.Zero if not.
        /// </summary>
        public IntPtr QueryX(RXClass protocolClass)
        {
            var obj = GetImpObj();
            var proClass = protocolClass.GetImpObj();

            if (obj != null && proClass != null)
            {
                var rxObj = obj.queryX(proClass);
                if (rxObj == null)
                    return IntPtr.Zero;
                return rxObj.getGcIntPtr();
            }
            else
                return IntPtr.Zero;
        }

        /// <summary>
        /// Return a protocol extension object that belongs to the specified 
        /// class if the object has been extended. 
        /// Returns IntPtr.Zero if not.
        /// </summary>
        public IntPtr X(RXClass protocolClass)
        {
            var obj = GetImpObj();
            var proClass = protocolClass.GetImpObj();

            if (obj != null && proClass != null)
            {
                var rxObj = obj.x(proClass);
                if (rxObj == null)
                    return IntPtr.Zero;
                return rxObj.getGcIntPtr();
            }
            else
                return IntPtr.Zero;
        }

        internal GcRxObject GetImpObj() => m_imp as GcRxObject;
    }

    internal class ImpRXObject : RXObject
    {
        internal ImpRXObject(IntPtr unmanagedPointer, bool autoDelete)
            : this(new GcRxObject(unmanagedPointer, autoDelete), autoDelete)
        { }
        internal ImpRXObject(GcRxObject gcImp, bool autoDelete) : base(gcImp, autoDelete)
        { }
        /// <summary>
        /// Hides the base GetImpObj with the same cast, so the result is identical.
        /// </summary>
        internal GcRxObject GetImpObj() => m_imp as GcRxObject;
    }
}
