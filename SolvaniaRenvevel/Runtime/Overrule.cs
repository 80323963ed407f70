using Solvania.Renvevel.DatabaseServices;
using System;

namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// This class can be used to modify the behavior of a class.
    /// </summary>

    [Wrapper("AcRxOverrule")]
    public abstract class Overrule : RXObject
    {
        /// <summary>
        /// Builds the native wrapper from the raw pointer, then chains to the constructor that
        /// takes it.
        /// </summary>
        internal Overrule(IntPtr unmanagedPointer, bool autoDelete) 
            : this(new GcRxOverrule(unmanagedPointer, autoDelete), autoDelete)
        { }
        internal Overrule(GcRxOverrule gcImp, bool autoDelete) : base(gcImp, autoDelete)
        { }
        internal GcRxOverrule GetImpObj() => m_imp as GcRxOverrule;

        /// <summary>
        /// Returns or sets whether overruling is currently enabled.
        /// </summary>
        public static bool Overruling
        {
            // A global switch shared by all overrules, not a setting of one instance.
            get => GcRxOverrule.isOverruling();
            set => GcRxOverrule.setIsOverruling(value);
        }

        /// <summary>
        /// Returns true if there is at least one Overrule for the specified
        /// class that can possibly be applicable on the specified object.
        /// </summary>
        public static bool HasOverrule(RXObject overruledSubject, RXClass targetClass)
        {
            if (overruledSubject == null || targetClass == null)
                throw new ArgumentNullException();
            // Both arguments must be non-null; the check uses their native objects.
            return GcRxOverrule.hasOverrule(overruledSubject.GetImpObj(), targetClass.GetImpObj());
        }

        /// <summary>
        /// Returns true if this Overrule is applicable for the specified subject.
        /// </summary>
        public virtual bool IsApplicable(RXObject overruledSubject)
        {
            return true;
        }

        /// <summary>
        /// Add the specified Overrule to the list of overrules installed for the
        /// class.
        /// </summary>
        public static void AddOverrule(RXClass targetClass, Overrule overrule, bool bAtLast)
        {
            if (targetClass == null || overrule == null)
                throw new ArgumentNullException();

            // bAtLast is passed through to the native call unchanged.
            GcRxOverrule.addOverrule(targetClass.GetImpObj(), overrule.GetImpObj(), bAtLast);
        }

        public static void RemoveOverrule(RXClass targetClass, Overrule overrule)
        {
            if (targetClass == null || overrule == null)
                throw new ArgumentNullException();

            Gcad.ErrorStatus result = GcRxOverrule.removeOverrule(targetClass.GetImpObj(), overrule.GetImpObj());

            // Any nonzero native status is turned into an exception.
            if (result != 0)
                throw new Exception((ErrorStatus)result);
        }

        public abstract void SetCustomFilter();
        public abstract void SetExtensionDictionaryEntryFilter(String entryName);
        public abstract void SetIdFilter(ObjectId[] ids);
        public abstract void SetNoFilter();
        public abstract void SetXDataFilter(String registeredApplicationName);

        /// <summary>
        /// Called from native code with a raw object; the wrapper is made with autoDelete false so
        /// the native object is not freed here.
        /// </summary>
        internal bool CustomFilterCallback(IntPtr rxObjectPtr)
        {
            // Create can return null when no managed wrapper type is found, so IsApplicable may
            // receive null.
            RXObject rxObj = RXObject.Create(rxObjectPtr, false);

            return IsApplicable(rxObj);
        }
    }
}
