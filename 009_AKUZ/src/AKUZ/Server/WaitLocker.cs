/*
 * Gives each key its own reader-writer lock, created on first request and kept in a sorted list
 * guarded by a monitor. Callers take the write lock with a timeout and must release it through
 * ExitWriteLock.
 */
using System;
using System.Collections.Generic;

namespace AKUZ.Server
{
    public class WaitLocker<T>
    {
        public bool EnterWriteLock(T entityID, TimeSpan ts)
        {
            System.Threading.ReaderWriterLockSlim rwls;
            lock (EntityLock)
            {
                if (!EntityLock.TryGetValue(entityID, out rwls))
                {
                    rwls = new System.Threading.ReaderWriterLockSlim();
                    EntityLock.Add(entityID, rwls);
                }
            }

            // Waiting happens outside the list lock, so a slow wait on one key doesn't block
            // lookups for other keys.
            return rwls.TryEnterWriteLock(ts);
        }
        public void ExitWriteLock(T entityID)
        {
            System.Threading.ReaderWriterLockSlim rwls;
            lock (EntityLock)
            {
                rwls = EntityLock[entityID];
            }
            rwls.ExitWriteLock();
        }

        private System.Collections.Generic.SortedList<T, System.Threading.ReaderWriterLockSlim> EntityLock = new System.Collections.Generic.SortedList<T, System.Threading.ReaderWriterLockSlim>();
    }
}
