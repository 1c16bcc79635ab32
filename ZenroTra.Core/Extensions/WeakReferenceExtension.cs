/*
 * Gives a weak reference's target, or null when the target is no longer available.
 */
using System;

namespace ZenroTra.Core.Extensions
{
    public static class WeakReferenceExtension
    {
        public static T Resolve<T>(this WeakReference<T> reference) where T : class
        {
            T t;
            if (!reference.TryGetTarget(out t)) return null;
            return t;
        }
    }
}
