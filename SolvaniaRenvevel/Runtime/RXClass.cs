using Solvania.Renvevel.DatabaseServices;
using System;
using System.Linq;

namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// Represents a class in the runtime class
    /// system.  Provides for runtime type information
    /// and dynamic object creation.
    /// </summary>
    [Wrapper("AcRxClass")]
    public class RXClass : RXObject
    {
        /// <summary>
        /// Runtime classes are always wrapped with autoDelete false, whatever the caller asks for.
        /// </summary>
        internal RXClass(GcRxClass rxClass) : base(rxClass, false)
        {
        }

        /// <summary>
        /// The autoDelete argument is ignored and false is used in its place.
        /// </summary>
        internal RXClass(IntPtr unmanagedPointer, bool autoDelete) : this(new GcRxClass(unmanagedPointer, false))
        { }

        protected override void DeleteUnmanagedObject()
        {
            // Runtime classes are never freed by the wrapper.
        }
        internal GcRxClass GetImpObj() => m_imp as GcRxClass;

        /// <summary>
        /// Returns the Application name for this class.
        /// </summary>
        public string AppName
        {
            get
            {
                var cls = GetImpObj();
                if (cls != null)
                    return cls.appName();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the version of this class.
        /// </summary>
        public Version ClassVersion
        {
            get
            {
                // If there is no native class, both parts stay zero and the result is version 0.0.
                int nClassVersion = 0;
                // Native fills the app version first, then the class version; Version is built as
                // (app, class).
                int nAppVersion = 0;

                var cls = GetImpObj();
                if (cls != null)
                    cls.getClassVersion(out nAppVersion, out nClassVersion);

                return new Version(nAppVersion, nClassVersion);
            }
        }

        /// <summary>
        /// Returns the Dxf name for this class.
        /// </summary>
        public string DxfName
        {
            get
            {
                var cls = GetImpObj();
                if (cls != null)
                    return cls.dxfName();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the parent of this class.
        /// </summary>
        public RXClass MyParent
        {
            get
            {
                var cls = GetImpObj();
                if (cls != null)
                    return new RXClass(cls.myParent());
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns the name of this class.
        /// </summary>
        public string Name
        {
            get
            {
                var cls = GetImpObj();
                if (cls != null)
                    return cls.name();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the proxy flags of this class.
        /// </summary>
        public int ProxyFlags
        {
            get
            {
                var cls = GetImpObj();
                if (cls != null)
                    return cls.proxyFlags();
                else
                    return 0;
            }
        }

        /// <summary>
        /// Returns a new object of this class.  Returns
        /// null on error.
        /// </summary>
        public RXObject Create()
        {
            var cls = GetImpObj();
            if (cls != null)
            {
                // Ownership moves to the managed wrapper: the native side is told it no longer
                // owns the memory, and the wrapper is made with autoDelete true.
                GcRxObject rxObj = cls.create();
                rxObj.setIsCMemOwn(false);
                return RXObject.Create(rxObj.getGcIntPtr(), true);
            }

            return null;
        }

        /// <summary>
        /// Adds a protocol extension object (protocolExtension) for
        /// the given protocol class (runtimeClass) to this class.
        /// Returns IntPtr.Zero on failure.
        /// </summary>
        public IntPtr AddX(RXClass runtimeClass, RXObject protocolExtension)
        {
            var cls = GetImpObj();
            // runtimeClass must not be null; only null native objects are checked, not null
            // arguments.
            var proClass = runtimeClass.GetImpObj();
            var proxObj = protocolExtension.GetImpObj();

            if (cls != null && proClass != null && proxObj != null)
            {
                var rxObj = cls.addX(proClass, proxObj);
                if (rxObj == null)
                    return IntPtr.Zero;
                return rxObj.getGcIntPtr();
            }
            else
                return IntPtr.Zero;
        }

        /// <summary>
        /// Removes the protocol extension object for the given protocol
        /// class (runtimeClass) from this class. Returns the object that has
        /// been removed, or IntPtr.Zero.
        /// </summary>
        public IntPtr DelX(RXClass runtimeClass)
        {
            var cls = GetImpObj();
            var proClass = runtimeClass.GetImpObj();

            if (cls != null && proClass != null)
            {
                var rxObj = cls.delX(proClass);
                if (rxObj == null)
                    return IntPtr.Zero;
                return rxObj.getGcIntPtr();
            }
            else
                return IntPtr.Zero;
        }

        /// <summary>
        /// Returns a pointer to the protocol extension object for this
        /// class for the specified protocol class, IntPtr.Zero on error.
        /// </summary>
        public IntPtr GetX(RXClass runtimeClass)
        {
            var cls = GetImpObj();
            var proClass = runtimeClass.GetImpObj();

            if (cls != null && proClass != null)
            {
                var rxObj = cls.getX(proClass);
                if (rxObj == null)
                    return IntPtr.Zero;
                return rxObj.getGcIntPtr();
            }
            else
                return IntPtr.Zero;
        }

        /// <summary>
        /// Returns true if and only if this class is derived from the
        /// specified class.
        /// </summary>
        public bool IsDerivedFrom(RXClass runtimeClass)
        {
            var cls = GetImpObj();
            var proClass = runtimeClass.GetImpObj();

            // Returns false when either native class is missing, not only when there is no
            // derivation.
            return (cls != null && proClass != null && cls.isDerivedFrom(proClass));
        }

        /// <summary>
        /// Returns a pointer to the protocol extension object for the
        /// specified protocol class, or IntPtr.Zero if none exists.
        /// </summary>
        public IntPtr QueryX(RXClass runtimeClass)
        {
            var cls = GetImpObj();
            var proClass = runtimeClass.GetImpObj();

            if (cls != null && proClass != null)
            {
                var rxObj = cls.queryX(proClass);
                if (rxObj == null)
                    return IntPtr.Zero;
                return rxObj.getGcIntPtr();
            }
            else
                return IntPtr.Zero;
        }
    }
}
