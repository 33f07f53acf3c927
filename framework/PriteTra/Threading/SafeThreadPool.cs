using System;
using System.Threading;
using PriteTra.Common;

namespace PriteTra.Threading
{
	/// <summary>
	/// A fixed number of slots that run items on pool threads: WaitAny waits for a free slot, its Run hands over an
	/// item. An exception of Run is traced.
	/// </summary>
	public abstract class SafeThreadPool<T>
	{
		private readonly Semaphore slots;
		private readonly int size;

		protected SafeThreadPool(int size)
		{
			this.size = size;
			slots = new Semaphore(size, size);
		}

		protected abstract void Run(T item);

		/// <summary>
		/// Waits for a free slot.
		/// </summary>
		public Slot WaitAny()
		{
			slots.WaitOne();
			return new Slot(this);
		}

		/// <summary>
		/// Waits for a free slot and runs the item in it.
		/// </summary>
		public void WaitAnyAndRun(T item)
		{
			WaitAny().Run(item);
		}

		/// <summary>
		/// Waits until every slot is free.
		/// </summary>
		public void WaitAll()
		{
			for (var i = 0; i < size; i++)
				slots.WaitOne();
			slots.Release(size);
		}

		private void RunInSlot(T item)
		{
			try
			{
				Run(item);
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine(GetType().Name + ": " + ex, "SafeThreadPool", VCLib.Common.Logging.LogLevel.Error);
			}
			finally
			{
				slots.Release();
			}
		}

		/// <summary>
		/// A free slot of the pool.
		/// </summary>
		public sealed class Slot
		{
			private readonly SafeThreadPool<T> pool;
			private bool used;

			internal Slot(SafeThreadPool<T> pool)
			{
				this.pool = pool;
			}

			public void Run(T item)
			{
				if (used)
					throw new InvalidOperationException("The slot was used.");
				used = true;
				ThreadPool.QueueUserWorkItem(state => pool.RunInSlot(item));
			}
		}
	}
}
