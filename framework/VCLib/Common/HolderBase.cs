using System;
using System.Collections.Generic;
using System.Threading;
using PriteTra.Common;
using PriteTra.Threading;

namespace VCLib.Common
{
	/// <summary>
	/// A component that holds data: on start OnLoad reads it (outside the lock), OnStart swaps it in, then the
	/// threads of GetThreads start; on stop the threads stop, then OnStop and OnUnload run.
	/// </summary>
	public abstract class HolderBase : BaseHandler
	{
		private readonly ReaderWriterLockSlim rwLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
		private Dictionary<string, SafeLoopThread> threads;

		public string Description { get; protected set; }

		/// <summary>
		/// How long a holder waits for a lock of its own (WaitLocker) before it goes on; 1 minute: value ours, the tree
		/// gives none.
		/// </summary>
		protected static readonly TimeSpan lockTimeout = TimeSpan.FromMinutes(1);

		public virtual Dictionary<string, SafeLoopThread> GetThreads()
		{
			return new Dictionary<string, SafeLoopThread>();
		}

		protected virtual void OnLoad(Dictionary<string, object> data)
		{
		}

		protected virtual void OnStart(Dictionary<string, object> data)
		{
		}

		protected virtual void OnAfterStart()
		{
		}

		protected virtual void OnUnload()
		{
		}

		/// <summary>
		/// The threads started with the component (empty when it is not running).
		/// </summary>
		public IDictionary<string, SafeLoopThread> Threads
		{
			get { return threads ?? new Dictionary<string, SafeLoopThread>(); }
		}

		internal override void StartComponent()
		{
			var data = new Dictionary<string, object>();
			OnLoad(data);
			AcquireWriterLock();
			try
			{
				OnStart(data);
				OnStart();
			}
			finally
			{
				ReleaseWriterLock();
			}
			threads = GetThreads() ?? new Dictionary<string, SafeLoopThread>();
			foreach (var thread in threads.Values)
				thread.Start();
			OnAfterStart();
		}

		internal override void StopComponent()
		{
			if (threads != null)
			{
				foreach (var thread in threads.Values)
					thread.TryStop();
				threads = null;
			}
			OnStop();
			OnUnload();
		}

		#region Locks

		public void AcquireReaderLock()
		{
			rwLock.EnterReadLock();
		}

		public void ReleaseReaderLock()
		{
			rwLock.ExitReadLock();
		}

		public void AcquireWriterLock()
		{
			rwLock.EnterWriteLock();
		}

		public void ReleaseWriterLock()
		{
			rwLock.ExitWriteLock();
		}

		public void EnterUpgradeableReadLock()
		{
			rwLock.EnterUpgradeableReadLock();
		}

		public void ExitUpgradeableReadLock()
		{
			rwLock.ExitUpgradeableReadLock();
		}

		/// <summary>
		/// From the upgradeable read lock to the write lock; the cookie goes back to DowngradeFromWriterLock.
		/// </summary>
		public LockCookie UpgradeToWriterLock()
		{
			rwLock.EnterWriteLock();
			return default(LockCookie);
		}

		public void DowngradeFromWriterLock()
		{
			rwLock.ExitWriteLock();
		}

		/// <summary>
		/// Back from the write lock to the upgradeable read lock taken before UpgradeToWriterLock.
		/// </summary>
		public void DowngradeFromWriterLock(ref LockCookie cookie)
		{
			rwLock.ExitWriteLock();
		}

		#endregion
	}
}
