using Solvania.Renvevel.DatabaseServices;
using System.Collections.Generic;

namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// This class that provides runtime system objects
    /// i.e. objects used by the runtime system.
    /// </summary>
    public sealed class SystemObjects
    {
        private SystemObjects()
        {
            // prevent the creation of instances.
        }

        /// <summary>
        /// Returns the class dictionary
        /// </summary>
        public static Dictionary ClassDictionary
        {
            get
            {
                // A new non-owning Dictionary wrapper is made on each access, so this is never
                // cached.
                var obj = pribemex.gcrxSysRegistry().at(pribemex.GCRX_CLASS_DICTIONARY);
                if (obj != null)
                    return new Dictionary(obj.getGcIntPtr(), false);

                return null;
            }
        }

        /// <summary>
        /// Returns The service dictionary
        /// </summary>
        public static Dictionary ServiceDictionary
        {
            get
            {
                var obj = pribemex.gcrxSysRegistry().at(pribemex.GCRX_SERVICE_DICTIONARY);
                if (obj != null)
                    return new Dictionary(obj.getGcIntPtr(), false);

                return null;
            }
        }

        /// <summary>
        /// Returns the dynamic linker.
        /// </summary>
        public static DynamicLinker DynamicLinker
        {
            get
            {
                // The first linker wrapper found is cached for later calls; until one is found,
                // each call looks it up again.
                if (m_dynamicLinker != null)
                    return m_dynamicLinker;

                var obj = pribemex.gcrxSysRegistry().at(pribemex.GCRX_DYNAMIC_LINKER);
                // Checks the type so that a registry entry of another kind is never wrapped as a
                // linker.
                if (obj != null && obj.isKindOf(GcRxDynamicLinker.desc()))
                {
                    m_dynamicLinker = new DynamicLinker(obj.getGcIntPtr(), false);
                    return m_dynamicLinker;
                }
                return null;
            }
        }

        /// <summary>
        /// Internal, not private, so other code in this assembly can read or reset the cache.
        /// </summary>
        internal static DynamicLinker m_dynamicLinker = null;
    }
}
