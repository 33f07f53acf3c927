/*
 * Holds private static cache fields: a DateTime, a tick count, an object value and a lock object.
 */
using System;
namespace Storage
{
    public static class CacheState
    {
        private static object syncLock;

        private static DateTime cachedDateTime;

        private static long cachedTicks;

        private static object cachedValue;
    }
}
