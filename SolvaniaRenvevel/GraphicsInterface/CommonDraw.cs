/*
 * An abstract draw context that exposes a deviation query, the isoline count, raw geometry, regen
 * state and sub-entity traits, each for a derived class to supply. The pointer constructor wraps
 * the pointer in a new GcGiCommonDraw and hands it to the base constructor, and GetImpObj recovers
 * that object from m_imp.
 */
using System;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Runtime;

namespace Solvania.Renvevel.GraphicsInterface
{
    [Wrapper("AcGiCommonDraw")]
    public abstract class CommonDraw : RXObject
    {
        public abstract double Deviation(DeviationType deviationType, Solvania.Renvevel.Geometry.Point3d pointOnCurve);

        public abstract bool IsDragging { get; }

        public abstract int NumberOfIsolines { get; }

        public abstract Geometry RawGeometry { get; }

        public abstract bool RegenAbort { get; }

        public abstract RegenType RegenType { get; }

        public abstract SubEntityTraits SubEntityTraits { get; }

        internal CommonDraw(IntPtr unmanagedPointer, bool autoDelete) :
            this(new GcGiCommonDraw(unmanagedPointer, autoDelete), autoDelete)
        { }


        internal CommonDraw(GcGiCommonDraw commonDraw, bool autoDelete) :
            base(commonDraw, autoDelete)
        { }

        internal GcGiCommonDraw GetImpObj()
        {
            // The as cast yields null if m_imp holds something other than a GcGiCommonDraw.
            return m_imp as GcGiCommonDraw;
        }
    }
}
