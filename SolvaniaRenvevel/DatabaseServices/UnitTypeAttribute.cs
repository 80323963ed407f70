using System;
namespace Solvania.Renvevel.DatabaseServices
{
    /// <summary>
    /// Specifies the units for a given Property
    /// </summary>
    [AttributeUsage(
         AttributeTargets.Property
        | AttributeTargets.Field
        | AttributeTargets.Parameter
        | AttributeTargets.ReturnValue,
        AllowMultiple = false, Inherited = true)]
    public sealed class UnitTypeAttribute : System.Attribute
    {
        /// <summary>
        /// Set once in the constructor and exposed read only.
        /// </summary>
        private UnitType m_flags;

        #region Properties
        /// <summary>
        /// Returns the unit value for the variable
        /// </summary>
        public UnitType UnitType
        {
            get { return m_flags; }
        }

        #endregion

        /// <summary>
        /// Only one unit type is allowed per target, because AllowMultiple is false.
        /// </summary>
        public UnitTypeAttribute(UnitType flags)
        {
            m_flags = flags;
        }
    }
}
