using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace PriteTra.Threading
{
	/// <summary>
	/// A SafeThreadPoolProcessor that takes items in batches (EnqueueBatch): each batch comes with an object to
	/// dispose (the data context its objects were read in), disposed when the handler has run for its last item.
	/// </summary>
	public class BatchedDisposableThreadPoolProcessor<T> : SafeThreadPoolProcessor<BatchedDisposableThreadPoolProcessor<T>.Entry>
	{
		public BatchedDisposableThreadPoolProcessor(string name, int threadCount, int batchSize, Action<T> handler)
			: base(name, threadCount, batchSize, entry => handler(entry.Item))
		{
		}

		/// <summary>
		/// Queues the items of the list from startIndex on; context is disposed after the last of them ran (at once
		/// when there are none).
		/// </summary>
		public void EnqueueBatch(IList items, int startIndex, IDisposable context)
		{
			var entries = new List<Entry>();
			var batch = new Batch(context);
			for (int i = Math.Max(0, startIndex); i < items.Count; i++)
				entries.Add(new Entry((T)items[i], batch));
			batch.Remaining = entries.Count;
			if (entries.Count == 0)
			{
				batch.Dispose();
				return;
			}
			foreach (Entry entry in entries)
				Enqueue(entry);
		}

		protected override void OnItemDone(Entry item)
		{
			if (Interlocked.Decrement(ref item.Batch.Remaining) == 0)
				item.Batch.Dispose();
		}

		public class Entry
		{
			internal Entry(T item, Batch batch)
			{
				Item = item;
				Batch = batch;
			}

			public T Item { get; private set; }

			internal Batch Batch { get; private set; }
		}

		internal class Batch
		{
			private readonly IDisposable context;
			internal int Remaining;

			internal Batch(IDisposable context)
			{
				this.context = context;
			}

			internal void Dispose()
			{
				if (context != null)
					context.Dispose();
			}
		}
	}
}
