using System;

namespace Solvania.Renvevel.Runtime
{
    internal static class ObjectExtensions
    {
        /// <summary>
        /// Runs action with obj. Called as obj?.Let(...), nothing runs when obj is null.
        /// </summary>
        internal static void Let<T>(this T obj, Action<T> action)
        {
            action(obj);
        }
    }
}
