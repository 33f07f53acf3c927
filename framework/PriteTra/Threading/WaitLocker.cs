using System;
using System.Collections.Generic;
using System.Threading;

namespace PriteTra.Threading
{
	/// <summary>
	/// A write lock per key, the locks kept in a dictionary that the caller owns (a static field of a handler):
	/// EnterWriteLock finds the key's ReaderWriterLockSlim (adding one when the key has none) and waits for it up
	/// to the timeout; ExitWriteLock lets it go. The dictionary itself is guarded by locking it.
	/// </summary>
	public static class WaitLocker
	{
		/// <summary>
		/// Takes the write lock of the key; false when another thread held it for the whole timeout.
		/// </summary>
		public static bool EnterWriteLock<TKey>(IDictionary<TKey, ReaderWriterLockSlim> locks, TKey key, TimeSpan timeout)
		{
			if (locks == null)
				throw new ArgumentNullException("locks");
			ReaderWriterLockSlim keyLock;
			lock (locks)
			{
				if (!locks.TryGetValue(key, out keyLock))
				{
					keyLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
					locks.Add(key, keyLock);
				}
			}
			return keyLock.TryEnterWriteLock(timeout);
		}

		/// <summary>
		/// Lets the write lock of the key go (when this thread holds it).
		/// </summary>
		public static void ExitWriteLock<TKey>(IDictionary<TKey, ReaderWriterLockSlim> locks, TKey key)
		{
			if (locks == null)
				throw new ArgumentNullException("locks");
			ReaderWriterLockSlim keyLock;
			lock (locks)
			{
				if (!locks.TryGetValue(key, out keyLock))
					return;
			}
			if (keyLock.IsWriteLockHeld)
				keyLock.ExitWriteLock();
		}
	}
}
