using System;

namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// An attribute naming the unmanaged class that a
    /// managed class wraps.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum,
         AllowMultiple = false,
         Inherited = true)]
    public class WrapperAttribute : Attribute
    {
        private string m_WrappedClass;

        public string WrappedClass
        {
            get
            {
                return m_WrappedClass;
            }
        }

        public WrapperAttribute(string wrappedClass)
        {
            m_WrappedClass = wrappedClass;
        }
    }
}
