/*
 * Turns native return values into managed exceptions and forwards attach, detach and ownership
 * changes to DisposableWrapper. Any status other than OK becomes a Runtime.Exception carrying that
 * code. Prompt-status codes map to true, false or InvalidInput. A zero boolean or zero pointer
 * becomes InvalidOperationException or NullReferenceException. The wrapper helpers do nothing when
 * given null.
 */
using System;
using System.Security.Permissions;

namespace Solvania.Renvevel.Runtime
{
    public sealed class Interop
    {
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static void AttachUnmanagedObject(DisposableWrapper obj, IntPtr unmanagedPointer, bool autoDelete)
        {
            if (obj is not null)
                obj.Attach(unmanagedPointer, autoDelete);
        }

        public static void Check(int returnValue)
        {
            // For example, ErrorStatus.OK passes silently, while any other value is cast and
            // thrown, even one with no named ErrorStatus member.
            if (returnValue != (Int32)ErrorStatus.OK)
                throw new Exception((ErrorStatus)returnValue);
        }

        // The engine's status, as the proxies return it.
        internal static void Check(Gcad.ErrorStatus returnValue)
        {
            // The cast to int lets the public integer check do the comparison, which relies on
            // both enums sharing their numbering.
            Check((int)returnValue);
        }

        public static void CheckCPPErrName(int returnValue)
        {
            if (returnValue != (Int32)ErrorStatus.OK)
                throw new Exception((ErrorStatus)returnValue);
        }

        public static void CheckAds(int returnValue)
        {
            // Only OK counts as success; every other code is reported as InvalidInput, not as
            // the code received.
            if (returnValue != (int)Gcad.PromptStatus.OK)
               throw new Exception(ErrorStatus.InvalidInput);
        }

        /// <summary>
        /// Returns true for OK and None, false for Cancel, and throws InvalidInput for any other
        /// code.
        /// </summary>
        public static Boolean CheckAdsForCancel(int returnValue)
        {
            switch (returnValue)
            {
                case (int)Gcad.PromptStatus.OK: return true;
                case (int)Gcad.PromptStatus.Cancel: return false;
                case (int)Gcad.PromptStatus.None: return true;
                default:
                   throw new Exception(ErrorStatus.InvalidInput);
            }
        }
       
        public static void CheckBool(Boolean returnValue)
        {
            if (!returnValue)
                throw new System.InvalidOperationException();
        }

        /// <summary>
        /// Any nonzero value counts as true; only 0 throws, following the C convention for integer
        /// booleans.
        /// </summary>
        public static void CheckBoolean(int returnValue)
        {
            if (returnValue == 0)
                throw new System.InvalidOperationException();
        }

        public static void CheckNull(IntPtr returnValue)
        {
            if (IntPtr.Zero == returnValue)
                throw new System.NullReferenceException();
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static void DetachUnmanagedObject(DisposableWrapper obj)
        {
            if (obj is not null)
                obj.Detach();
        }

        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        public static void SetAutoDelete(DisposableWrapper obj, Boolean value)
        {
            if (obj is not null)
                obj.AutoDelete = value;
        }

        /// <summary>
        /// Throws every time, even for OK, unlike Check.
        /// </summary>
        public static void ThrowExceptionForErrorStatus(int errorStatus)
        {
            throw new Exception((ErrorStatus)errorStatus);
        }
               
        // Check for Boolean return values
        //
        internal static void Check(Boolean returnValue)
        {
            // The internal bool overload of Check delegates here, so a false native result throws
            // InvalidOperationException rather than a Runtime.Exception.
            CheckBool(returnValue);
        }

    }

}
