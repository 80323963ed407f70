/*
 * Connects a native jig entity's draw callbacks to managed drawing overrides. The constructor runs
 * after the base Jig constructor has created the implementation object, takes its native entity,
 * and registers the world and viewport draw handlers. The delegates are kept in fields so they
 * stay alive while native code holds only their function pointers. On each world-draw callback the
 * handler fetches or creates a graphics wrapper, calls the subclass's WorldDraw, and passes the
 * returned flag back to the entity.
 */
using System.Collections.Generic;

namespace Solvania.Renvevel.EditorInput
{
    abstract public class DrawJig: Jig
    {
        /// <summary>
        /// Wrappers keyed by the native pointer handed to the callback. No code here removes
        /// entries, so a pointer that comes back again gets the same wrapper object.
        /// </summary>
        private Dictionary<System.IntPtr, Solvania.Renvevel.GraphicsInterface.JigImpWorldDraw> m_JigImpWorldDrawMap = 
            new Dictionary<System.IntPtr, Solvania.Renvevel.GraphicsInterface.JigImpWorldDraw>();
        // The native entity keeps only function pointers, so the draw delegates are held here.
        pribemex.CJigMEntity_SubWorldDrawDelegate mWorldDrawCallback;
        pribemex.CJigMEntity_SubViewportDrawDelegate mViewportDrawCallback;

        protected internal DrawJig():base()
        {
            // The base constructor has already called CreateImpJig, which here returns a
            // GcMgDrawJig, so the cast matches. If the entity is null, no draw callbacks are
            // registered.
            CJigMEntity jigEnt = CJigMEntity.cast(((GcMgDrawJig)GetImpObj())?.entity());

            jigEnt?.RegisterSubWorldDrawCallback(mWorldDrawCallback = WorldDrawHandler);

            jigEnt?.RegisterSubViewportDrawCallback(mViewportDrawCallback = ViewportDrawHandler);
        }

        abstract protected internal bool WorldDraw(GraphicsInterface.WorldDraw draw);

        protected internal virtual void ViewportDraw(GraphicsInterface.ViewportDraw draw)
        {
        }

        private unsafe void WorldDrawHandler(System.IntPtr pWd)
        {
            CJigMEntity jigEnt = CJigMEntity.cast(((GcMgDrawJig)GetImpObj()).entity());
            bool contains = m_JigImpWorldDrawMap.ContainsKey(pWd);
            GraphicsInterface.JigImpWorldDraw jigImpWd = null;
            if (!contains)
            {
                jigImpWd = new GraphicsInterface.JigImpWorldDraw(jigEnt.GetWorldDraw(), false);
                m_JigImpWorldDrawMap.Add(pWd, jigImpWd);
            }
            else
                jigImpWd = m_JigImpWorldDrawMap[pWd];
            // The subclass's boolean return is forwarded unchanged to the native entity through
            // SetSubWorldDrawRet.
            bool ret = WorldDraw(jigImpWd);
            jigEnt.SetSubWorldDrawRet(ret);
        }
        private unsafe void ViewportDrawHandler(System.IntPtr pWd)
        {

        }
        internal override GcMgJig CreateImpJig()
        {
            return new GcMgDrawJig();
        }
    }
}
