using Solvania.Renvevel.DatabaseServices;
using System;

namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// Provides methods for marshaling objects across
    /// the managed / unmanaged boundary.
    /// </summary>
    public sealed class Marshaler
    {
        #region Methods

        /// <summary>
        /// Converts an unmanaged object of type FullSubentityPath to a managed object of type FullSubentityPath
        /// </summary>
        /// <param name="path">Pointer to an unmanaged FullSubentityPath</param>
        /// <returns>Returns a managed copy of the unmanaged object</returns>
        public static DatabaseServices.FullSubentityPath CopyToManagedFullSubentityPath(IntPtr path)
        {
            // The managed result is a copy, so it stays valid after the native path is freed.
            return DatabaseServices.FullSubentityPath.CopyFromUnmanagedObject(path);
        }

        /// <summary>
        /// Converts an unmanaged object pointed to by the IntPtr to a managed object
        /// of type TypedValue[].
        /// </summary>
        /// <param name="resbuf">Pointer to unmanaged resbuf</param>
        /// <returns>Returns a managed TypedValue[] which represents the unmanaged resbuf.</returns>
        public static DatabaseServices.TypedValue[] ResbufToTypedValues(IntPtr resbuf)
        {
            // A null pointer gives null, not an empty array.
            if (resbuf == IntPtr.Zero)
                return null;
            // The wrapper is created with false so that converting does not free the caller's
            // native buffer.
            return ResultBuffer.ResbufToTypedValues(new resbuf(resbuf, false));
        }

        /// <summary>
        /// Converts a managed object to a pointer to its unmanaged counterpart.
        /// It is the caller's responsibility to free the memory.
        /// </summary>
        /// <param name="obj">Managed object</param>
        /// <returns>Pointer to an unmanaged object that represents
        /// the managed object.
        /// A zero value is returned if no resbuf is created.</returns>
        public static IntPtr ObjectToResbuf(object obj)
        {
            return ObjectToGdsResbuf(obj);
        }

        /// <summary>
        /// Converts the managed object of type TypedValue[] 
        /// to its unmanaged counterpart.  The caller is responsible for freeing the memory.
        /// </summary>
        /// <param name="values">Managed object</param>
        /// <returns>Returns a pointer to an unmanaged object that represents the 
        /// managed object.</returns>
        public static IntPtr TypedValuesToResbuf(DatabaseServices.TypedValue[] values)
        {
            // A null buffer result is returned as IntPtr.Zero, so callers must check before
            // freeing.
            resbuf rb = ResultBuffer.TypedValuesToResbuf(values);

            if (rb == null)
                return IntPtr.Zero;
            else
                return rb.getGcIntPtr();
        }

        /// <summary>
        /// Converts an unmanged pointer rb to its managed object counterpart
        /// </summary>
        /// <param name="rb">Pointer to an unmanaged data object</param>
        /// <returns>Returns a managed object which represents the unmanaged data object</returns>
        public static object ResbufToObject(IntPtr rb)
        {
            // Unlike ResbufToTypedValues, a zero pointer here throws rather than returning null.
            if (rb == IntPtr.Zero)
                throw new ArgumentNullException();
            return ResultBuffer.ResbufToObject(new resbuf(rb, false));
        }

        /// <summary>
        /// Copies a managed FullSubentityPath to an allocated unmanaged
        /// memory area with a passed in address. Caller is responsible 
        /// for allocating the memory.
        /// </summary>
        /// <param name="path">Managed FullSubentityPath object to be copied</param>
        /// <param name="newPath">Pointer to unmanaged memory</param>
        public static void CopyToUnmanagedFullSubentityPath(DatabaseServices.FullSubentityPath path, IntPtr newPath)
        {
            // Writes into memory the caller has already allocated; path must not be null.
            path.CopyToUnmanagedObject(newPath);
        }

        /// <summary>
        /// Converts a managed object to a pointer to its unmanaged counterpart.
        /// </summary>
        /// <param name="o">Managed object</param>
        /// <param name="rb">Pointer to an unmanaged data object or IntPtr.Zero</param>
        public static void ObjectToResbuf(object o, out IntPtr rb)
        {
            IntPtr tmp = ObjectToGdsResbuf(o);
            rb = tmp;
        }

        internal static IntPtr ObjectToGdsResbuf(object o)
        {
            resbuf rb = ResultBuffer.ObjectToResbuf(o);
            if (rb == null)
                return IntPtr.Zero;
            else
                return rb.getGcIntPtr();
        }
        #endregion Methods
    }
}
