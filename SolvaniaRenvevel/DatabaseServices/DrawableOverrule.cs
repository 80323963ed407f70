/*
 * Connects a native drawable overrule to managed code. Each constructor registers four private
 * callbacks with the native implementation object. When the native side calls one of them, it
 * wraps the raw pointers into managed Drawable and draw-context objects and passes them to a
 * public virtual method. Subclasses override WorldDraw, ViewportDraw, SetAttributes or
 * ViewportDrawLogicalFlags, and the default bodies forward to the native base behaviour. The
 * filter setters choose which objects the native overrule applies to, converting managed strings
 * and id arrays into native containers first.
 */
using System;

using Solvania.Renvevel.GraphicsInterface;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.DatabaseServices
{
    [Wrapper("AcGiDrawableOverrule")]
    public abstract class DrawableOverrule : Overrule
    {
        /// <summary>
        /// Subclasses get a freshly created native overrule. The true flag makes this wrapper
        /// responsible for deleting it.
        /// </summary>
        protected internal DrawableOverrule() :
            this(new DaltaNiaDrawableOverrule(), true)
        {
        }

        /// <summary>
        /// The managed CustomFilterCallback is handed to the native object before custom filtering
        /// is switched on, so the callback is already in place when that mode takes effect.
        /// </summary>
        public override void SetCustomFilter()
        {
            ((DaltaNiaDrawableOverruleBase)GetImpObj()).setCustomFilterCallback(CustomFilterCallback);
            ((DaltaNiaDrawableOverruleBase)GetImpObj()).setCustomFilter();
        }

        public override void SetExtensionDictionaryEntryFilter(String entryName)
        {
            // The length passed is the UTF-16 code-unit count of entryName, so "MyEntry" gives 7.
            // A null entryName throws NullReferenceException here, before any native call.
            GcString entryStr = new GcString(entryName, (uint)entryName.Length);
            ((DaltaNiaDrawableOverruleBase)GetImpObj()).setExtensionDictionaryEntryFilter(entryStr);
        }

        public override void SetIdFilter(ObjectId[] ids)
        {
            // The native array is sized to ids.Length and filled in the order of the input. An
            // empty ids array produces an empty native id filter.
            GcDbObjectIdArray gcIds = new GcDbObjectIdArray(ids.Length);
            foreach (ObjectId id in ids) {
                gcIds.append(id.GetImpObj());
            }
            ((DaltaNiaDrawableOverruleBase)GetImpObj()).setIdFilter(gcIds);
            // The native array is released only after setIdFilter has returned.
            gcIds.Dispose();
        }

        public override void SetNoFilter()
        {
            ((DaltaNiaDrawableOverruleBase)GetImpObj()).setNoFilter();
        }

        public override void SetXDataFilter(String registeredApplicationName)
        {
            GcString regAppName = new GcString(registeredApplicationName, (uint)registeredApplicationName.Length);
            ((DaltaNiaDrawableOverruleBase)GetImpObj()).setXDataFilter(regAppName);
        }

        /// <summary>
        /// Default world draw delegates to the native base implementation with the unwrapped
        /// drawable and context. An override can call this to keep the standard geometry, and the
        /// native bool is returned unchanged.
        /// </summary>
        public virtual bool WorldDraw(Drawable drawable, WorldDraw wd)
        {
            return GetImpObj().baseWorldDraw(drawable.GetImpObj(), wd.GetImpObj());
        }

        /// <summary>
        /// Default returns the native base attribute flags as an int. SetAttributesCallback casts
        /// the result back to uint before it reaches native code.
        /// </summary>
        public virtual int SetAttributes(Drawable drawable, DrawableTraits traits)
        {
            return (int)GetImpObj().baseSetAttributes(drawable.GetImpObj(), traits.GetImpObj());
        }

        public virtual int ViewportDrawLogicalFlags(Drawable drawable, ViewportDraw vd)
        {
            return (int)GetImpObj().baseViewportDrawLogicalFlags(
                                        drawable.GetImpObj(), vd.GetImpObj());
        }

        public virtual void ViewportDraw(Drawable drawable, ViewportDraw vd)
        {
            GetImpObj().baseViewportDraw(drawable.GetImpObj(), vd.GetImpObj());
        }

        /// <summary>
        /// Invoked from native code with raw pointers. With non-null traits it dispatches to the
        /// virtual SetAttributes. With IntPtr.Zero traits no override runs: an object whose native
        /// class is GcDbEntity or derived reports kDrawableIsSimpleEntity, and anything else
        /// reports kNone.
        /// </summary>
        private uint SetAttributesCallback(IntPtr pSubject, IntPtr traits)
        {
            Drawable drawable = RXObject.Create(pSubject) as Drawable;
            if (traits != IntPtr.Zero) {
                // Both false arguments leave ownership of the native traits with the native
                // caller, so these wrappers do not delete them.
                ImpDrawableTraits pTraits = new ImpDrawableTraits(new GcGiDrawableTraits(traits, false), false);
                return (uint)SetAttributes(drawable, pTraits);
            } else {
                if (!drawable.GetImpObj().isKindOf(GcDbEntity.desc()))
                    return (uint)DrawableOverruleAttributes.kNone;
                else
                    return (uint)DrawableOverruleAttributes.kDrawableIsSimpleEntity;
            }
        }

        /// <summary>
        /// Wraps the native world-draw context without taking ownership and hands it to the virtual
        /// WorldDraw. Its bool result goes straight back to the native caller.
        /// </summary>
        private bool WorldDrawCallback(IntPtr pSubject, IntPtr wd)
        {
            Drawable drawable = RXObject.Create(pSubject) as Drawable;
            ImpWorldDraw pWd = new ImpWorldDraw(new GcGiWorldDraw(wd, false), false);
            return WorldDraw(drawable, pWd);
        }

        /// <summary>
        /// Same wrapping as WorldDrawCallback, for the viewport-draw context. There is no result to
        /// return.
        /// </summary>
        private void ViewportDrawCallback(IntPtr pSubject, IntPtr vd)
        {
            Drawable drawable = RXObject.Create(pSubject) as Drawable;
            ImpViewportDraw pVd = new ImpViewportDraw(new GcGiViewportDraw(vd, false), false);
            ViewportDraw(drawable, pVd);
        }

        /// <summary>
        /// The int from ViewportDrawLogicalFlags is cast to uint for the native side. A return of 0
        /// stays 0, and a negative value such as -1 arrives as 0xFFFFFFFF.
        /// </summary>
        private uint ViewportDrawLogicalFlagsCallback(IntPtr pSubject, IntPtr vd)
        {
            Drawable drawable = RXObject.Create(pSubject) as Drawable;
            ImpViewportDraw pVd = new ImpViewportDraw(new GcGiViewportDraw(vd, false), false);
            return (uint)ViewportDrawLogicalFlags(drawable, pVd);
        }

        /// <summary>
        /// Wraps an existing native overrule pointer. The same autoDelete flag goes to both the
        /// native wrapper and the managed base.
        /// </summary>
        internal DrawableOverrule(IntPtr unmanagedPointer, bool autoDelete) :
            this(new DaltaNiaDrawableOverrule(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        /// <summary>
        /// Both other constructors chain here, so every instance has its four callbacks registered.
        /// Each method group becomes a delegate bound to this instance.
        /// </summary>
        internal DrawableOverrule(DaltaNiaDrawableOverrule gcImp, bool autoDelete) :
            base(gcImp, autoDelete)
        {
            GetImpObj().setAttributesCallback(this.SetAttributesCallback);
            GetImpObj().worldDrawCallback(this.WorldDrawCallback);
            GetImpObj().viewportDrawCallback(this.ViewportDrawCallback);
            GetImpObj().viewportDrawLogicalFlagsCallback(this.ViewportDrawLogicalFlagsCallback);
        }

        /// <summary>
        /// Returns null if m_imp holds some other type, so every caller above would then fail with
        /// NullReferenceException.
        /// </summary>
        internal DaltaNiaDrawableOverrule GetImpObj()
        {
            return m_imp as DaltaNiaDrawableOverrule;
        }
    }


    /// <summary>
    /// What SetAttributesCallback reports when the native side passes no traits, in the engine's
    /// attribute bits: an entity or nothing.
    /// </summary>
    internal enum DrawableOverruleAttributes : uint
    {
        /// <summary>
        /// Values are copied from the native flag enum, so the uint casts in SetAttributesCallback
        /// hand the native bits through unchanged.
        /// </summary>
        kNone = (uint)GcGiDrawable.SetAttributesFlags.kDrawableNone,
        kDrawableIsSimpleEntity = (uint)GcGiDrawable.SetAttributesFlags.kDrawableIsAnEntity
    }
}
