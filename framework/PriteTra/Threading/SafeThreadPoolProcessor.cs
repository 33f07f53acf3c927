using System;
using System.Collections.Generic;
using System.Threading;
using PriteTra.Common;
using VCLib.Common.Logging;

namespace PriteTra.Threading
{
	/// <summary>
	/// A named set of background threads that run the handler for the items put in its queue (Enqueue), each thread
	/// taking up to batchSize items at a time. The number of threads can change while it runs (Increment, Decrement).
	/// An exception of the handler is logged and the thread goes on; Stop lets the running items end and drops the
	/// rest of the queue.
	/// </summary>
	public class SafeThreadPoolProcessor<T>
	{
		private readonly string name;
		private readonly int batchSize;
		private readonly Action<T> handler;
		private readonly Queue<T> queue = new Queue<T>();
		private readonly List<Thread> threads = new List<Thread>();
		private int wanted;
		private int toStop;
		private int inWork;

		public SafeThreadPoolProcessor(string name, int threadCount, int batchSize, Action<T> handler)
		{
			this.name = name;
			this.batchSize = Math.Max(1, batchSize);
			this.handler = handler;
			wanted = Math.Max(1, threadCount);
		}

		public bool Started { get; private set; }

		/// <summary>
		/// The pause in milliseconds that each thread makes after an item (0, the default, or a value that is no
		/// finite positive number: none), to spread the work over time.
		/// </summary>
		public double Timeout { get; set; }

		/// <summary>
		/// The number of threads.
		/// </summary>
		public int Count
		{
			get { lock (queue) return wanted; }
		}

		/// <summary>
		/// The items not done yet: those waiting in the queue and those the threads are handling.
		/// </summary>
		public int GetQueueCount()
		{
			lock (queue)
				return queue.Count + inWork;
		}

		/// <summary>
		/// The items not done yet, plus the places that the caller holds for items it is about to enqueue.
		/// </summary>
		public int GetQueueCount(int reserved)
		{
			return GetQueueCount() + reserved;
		}

		public void Start()
		{
			lock (queue)
			{
				if (Started)
					return;
				Started = true;
				toStop = 0;
				for (int i = 0; i < wanted; i++)
					StartThread();
			}
		}

		public void Stop()
		{
			Thread[] running;
			lock (queue)
			{
				if (!Started)
					return;
				Started = false;
				queue.Clear();
				Monitor.PulseAll(queue);
				running = threads.ToArray();
				threads.Clear();
			}
			foreach (Thread t in running)
				if (t != Thread.CurrentThread)
					t.Join();
		}

		public void Increment()
		{
			lock (queue)
			{
				wanted++;
				if (Started)
					StartThread();
			}
		}

		public void Decrement()
		{
			lock (queue)
			{
				if (wanted <= 1)
					return;
				wanted--;
				if (Started)
				{
					toStop++;
					Monitor.PulseAll(queue);
				}
			}
		}

		public void Enqueue(T item)
		{
			lock (queue)
			{
				queue.Enqueue(item);
				Monitor.Pulse(queue);
			}
		}

		/// <summary>
		/// Called after the handler ran for an item (whether it failed or not).
		/// </summary>
		protected virtual void OnItemDone(T item)
		{
		}

		private void StartThread()
		{
			var thread = new Thread(Loop) { IsBackground = true, Name = name + "#" + (threads.Count + 1) };
			threads.Add(thread);
			thread.Start();
		}

		private void Loop()
		{
			var batch = new List<T>(batchSize);
			while (true)
			{
				batch.Clear();
				lock (queue)
				{
					while (Started && toStop == 0 && queue.Count == 0)
						Monitor.Wait(queue);
					if (!Started)
						return;
					if (toStop > 0)
					{
						toStop--;
						threads.Remove(Thread.CurrentThread);
						return;
					}
					while (batch.Count < batchSize && queue.Count > 0)
						batch.Add(queue.Dequeue());
					inWork += batch.Count;
				}
				foreach (T item in batch)
				{
					try
					{
						handler(item);
					}
					catch (Exception ex)
					{
						TraceWrapper.WriteLine(name + ": " + ex, "SafeThreadPoolProcessor", LogLevel.Error);
					}
					finally
					{
						lock (queue)
							inWork--;
						OnItemDone(item);
					}
					double pause = Timeout;
					if (pause > 0 && !double.IsInfinity(pause) && Started)
						Thread.Sleep(TimeSpan.FromMilliseconds(Math.Min(pause, int.MaxValue)));
				}
			}
		}
	}
}
