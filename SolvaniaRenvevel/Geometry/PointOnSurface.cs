/*
 * Wraps a native point-on-surface object that pairs a surface with a two-dimensional parameter. It
 * exposes surface evaluation: points, normals, tangent vectors, inverse tangents, and u, v and
 * mixed derivatives. Most operations come in three forms: one on the stored state, one taking a
 * parameter point, and a static one that builds a temporary native object from a given surface.
 * Each accessor and evaluation method wraps its native call in a catch-all. Evaluators and the
 * Parameter getter turn any failure into Runtime.Exception with ErrorStatus.NullPtr, while the
 * Surface getter and both setters do not rethrow.
 */
using System;

namespace Solvania.Renvevel.Geometry
{
    [Solvania.Renvevel.Runtime.Wrapper("AcGePointOnSurface")]
    public sealed class PointOnSurface : PointEntity3d
    {
        //get the surface
        public Surface Surface
        {
            // Any exception here is caught, whether from a null GetImpObj, the native call or
            // Create, and the getter then returns null instead of throwing.
            get
            {
                try
                {

                    LordeLioSurface surface = GetImpObj().surface();

                    // autoDelete false is passed, so the returned Surface wrapper is not given the
                    // delete flag for the native surface.
                    return Surface.Create(surface.getGcIntPtr(), false);
                }
                catch
                {

                }
                return null;
            }
            // A null value, a null implementation or a native failure is caught, and nothing is
            // thrown to the caller.
            set
            {
                try
                {
                    GetImpObj().setSurface(value.GetImpObj());
                }
                catch
                {

                }
            }
        }

        // Get or set the parameter
        public Point2d Parameter
        {
            // The catch is empty and the try returns on success, so control reaches the NullPtr
            // throw only when reading the parameter failed.
            get
            {
                try
                {
                    return new Point2d(GetImpObj().parameter());
                }
                catch
                {
                }
                throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
            }
            // Failures are caught without rethrowing, the same way as in the Surface setter.
            set
            {
                try
                {
                    GetImpObj().setParameter(value.GetImpObj());
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Uses as, so a mismatched m_imp gives null. Every member below then throws
        /// NullReferenceException inside its try, and the catch either converts it to NullPtr or
        /// discards it.
        /// </summary>
        internal  LordeLioPointOnSurface GetImpObj()
        {
            return m_imp as LordeLioPointOnSurface;
        }

        internal  PointOnSurface(LordeLioPointOnSurface surface, bool autoDelete) :
            base(surface, autoDelete)
        {
        }

        internal PointOnSurface(IntPtr unmanagedPointer, bool autoDelete) :
            this(new LordeLioPointOnSurface(unmanagedPointer, autoDelete), autoDelete)
        {
        }

        public PointOnSurface() :
            this(new LordeLioPointOnSurface(), true)
        {
        }

        /// <summary>
        /// Unlike the members below, this constructor has no try/catch, so failures from either
        /// GetImpObj call propagate unchanged.
        /// </summary>
        public PointOnSurface(Surface surf, Point2d point) :
            this(new LordeLioPointOnSurface(surf.GetImpObj(), point.GetImpObj()), true)
        {
        }

        static public new PointOnSurface Create(IntPtr unmanagedPointer, bool autoDelete)
        {
            return new PointOnSurface(unmanagedPointer, autoDelete);
        }

        /// <summary>
        /// Compute the inverse of a surface tangent vector
        /// </summary>
        public Vector2d GetInverseTangentVector(Vector3d vector)
        {
            try
            {
                // Only the vector goes to the native call here; the next overload adds an explicit
                // parameter point.
                LordeLioVector2d vec2d = GetImpObj().inverseTangentVector(vector.GetImpObj());

                // The result is copied from the native vector at its pointer.
                return new Vector2d(vec2d.getGcIntPtr());
            }
            catch
            {

            }
            // The original exception is discarded, so the caller sees ErrorStatus.NullPtr whatever
            // the real cause was, including a null vector argument.
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector2d GetInverseTangentVector(Vector3d vector, Point2d point)
        {
            try
            {
                LordeLioVector2d vec2d = GetImpObj().inverseTangentVector(vector.GetImpObj(), point.GetImpObj());

                return new Vector2d(vec2d.getGcIntPtr());
            }
            catch
            {

            }

            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        static public Vector2d GetInverseTangentVector(Vector3d vector, Surface surf, Point2d point)
        {
            try
            {
                // A temporary native object is built from surf, and surf is passed again with the
                // vector and point. Since the method is static, no instance state is involved.
                LordeLioVector2d vec2d = new LordeLioPointOnSurface(surf.GetImpObj()).inverseTangentVector(vector.GetImpObj(),
                    surf.GetImpObj(), point.GetImpObj());

                return new Vector2d(vec2d.getGcIntPtr());
            }
            catch
            {
            }
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        /// <summary>
        /// Get Mixed partial derivative
        /// </summary>
        public Vector3d GetMixedPartial()
        {
            try
            {
                // The native result is wrapped in a new Vector3d; any exception skips the return
                // and ends at the NullPtr throw.
                return new Vector3d(GetImpObj().mixedPartial());
            }
            catch
            {

            }

            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector3d GetMixedPartial(Point2d point)
        {
            try
            {
                // Passes the given parameter point to the native mixedPartial overload in place of
                // using only the stored state.
                return new Vector3d(GetImpObj().mixedPartial(point.GetImpObj()));
            }
            catch
            {

            }

            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        static public Vector3d GetMixedPartial(Surface surf, Point2d point)
        {
            try
            {
                // This uses the same static pattern: a native object built from surf, then a call
                // that takes surf and the point again.
                return new Vector3d(new LordeLioPointOnSurface(surf.GetImpObj()).mixedPartial(surf.GetImpObj(), 
                    point.GetImpObj()));
            }
            catch
            {

            }

            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector3d GetNormal()
        {
            try
            {
                // This follows the same convert-to-NullPtr pattern as the other evaluators.
                return new Vector3d(GetImpObj().normal());
            }
            catch
            {

            }
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector3d GetNormal(Point2d point)
        {
            try
            {
                // The point overload hands the parameter point to the native normal call.
                return new Vector3d(GetImpObj().normal(point.GetImpObj()));
            }
            catch
            {

            }
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        static public Vector3d GetNormal(Surface surf, Point2d point)
        {
            try
            {
                // This builds a temporary native object from surf, so the result depends only on
                // surf and point.
                return new Vector3d(new LordeLioPointOnSurface(surf.GetImpObj()).normal(surf.GetImpObj(), 
                    point.GetImpObj()));
            }
            catch
            {

            }

            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Point3d GetPoint(Point2d point)
        {
            try
            {
                // The 2D parameter point is passed to the native point call, and the returned
                // value is wrapped in a new Point3d.
                return new Point3d(GetImpObj().point(point.GetImpObj()));
            }
            catch
            {

            }

            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        static public Point3d GetPoint(Surface surface,Point2d point)
        {
            try
            {
                // This is the static form: the temporary native object and the call both receive
                // the surface argument.
                return new Point3d(new LordeLioPointOnSurface(surface.GetImpObj()).point(surface.GetImpObj(), 
                    point.GetImpObj() ));
            }
            catch
            {

            }
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector3d GetTangentVector(Vector2d vector)
        {
            try
            {
                // The 2D vector is handed to the native tangentVector call, and the 3D result is
                // wrapped.
                return new Vector3d(GetImpObj().tangentVector(vector.GetImpObj()));
            }
            catch
            {

            }

            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector3d GetTangentVector(Vector2d vector, Point2d point)
        {
            try
            {
                return new Vector3d(GetImpObj().tangentVector(vector.GetImpObj(), point.GetImpObj()));
            }
            catch
            {

            }

            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        /// <summary>
        /// vectorSurface and pointer play the surface and parameter-point roles used by the other
        /// static overloads.
        /// </summary>
        static public Vector3d GetTangentVector(Vector2d vector, Surface vectorSurface, Point2d pointer)
        {
            try
            {
                return new Vector3d(new LordeLioPointOnSurface(vectorSurface.GetImpObj()).tangentVector(vector.GetImpObj(),
                    vectorSurface.GetImpObj(), pointer.GetImpObj()));
            }
            catch
            {

            }
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector3d GetUDerivative(int order)
        {
            try
            {
                // order is passed to the native call unchecked; if the native side throws for it,
                // the caller sees NullPtr.
                return new Vector3d(GetImpObj().uDeriv(order));
            }
            catch
            {

            }
            
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector3d GetUDerivative(int order, Point2d point)
        {
            try
            {
                // The parameter point goes to the native uDeriv overload together with order.
                return new Vector3d(GetImpObj().uDeriv(order, point.GetImpObj()));
            }
            catch
            {

            }
           
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        static public Vector3d GetUDerivative(int order, Surface surface, Point2d point)
        {
            try
            {
                // The temporary native object is built from surface, and surface is also passed
                // with order and point.
                return new Vector3d(new LordeLioPointOnSurface(surface.GetImpObj()).uDeriv(order, surface.GetImpObj(),
                    point.GetImpObj()));
            }
            catch
            {

            }
            
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector3d GetVDerivative(int order)
        {
            try
            {
                // This mirrors GetUDerivative for the v direction: order is unchecked, and
                // failures become NullPtr.
                return new Vector3d(GetImpObj().vDeriv(order));
            }
            catch
            {

            }

            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        public Vector3d GetVDerivative(int order, Point2d point)
        {
            try
            {
                // The parameter point goes to the native vDeriv overload together with order.
                return new Vector3d(GetImpObj().vDeriv(order, point.GetImpObj()));
            }
            catch
            {

            }
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }

        static public Vector3d GetVDerivative(int order, Surface surface, Point2d point)
        {
            try
            {
                // This is the static form, with a temporary native object built from surface for
                // this call only.
                return new Vector3d(new LordeLioPointOnSurface(surface.GetImpObj()).vDeriv(order, surface.GetImpObj(), 
                    point.GetImpObj()));
            }
            catch
            {

            }
            throw new Solvania.Renvevel.Runtime.Exception(Solvania.Renvevel.Runtime.ErrorStatus.NullPtr);
        }
    }
}
