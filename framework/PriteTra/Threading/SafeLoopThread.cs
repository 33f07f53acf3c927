using System;
using System.Threading;
using PriteTra.Common;

namespace PriteTra.Threading
{
	/// <summary>
	/// A background thread that calls Loop until it returns false or the thread is stopped, sleeping the timeout
	/// that Loop gives between calls (a negative timeout waits for WakeUp). An exception in Loop is traced and the
	/// loop goes on after a minute.
	/// </summary>
	public abstract class SafeLoopThread
	{
		private static readonly TimeSpan ErrorPause = TimeSpan.FromMinutes(1);
		private static readonly TimeSpan DefaultStopTimeout = TimeSpan.FromSeconds(30);
		private readonly object sync = new object();
		private readonly AutoResetEvent wakeUp = new AutoResetEvent(false);
		private Thread thread;
		private volatile bool stopping;

		protected SafeLoopThread(string threadName)
		{
			ThreadName = threadName;
		}

		public string ThreadName { get; private set; }

		public bool Started
		{
			get
			{
				var t = thread;
				return t != null && t.IsAlive;
			}
		}

		/// <summary>
		/// The pause that the last pass of Loop asked for (after an error, the error pause).
		/// </summary>
		public TimeSpan LastTimeout { get; private set; }

		/// <summary>
		/// Whether a stop was asked; a long Loop may check it.
		/// </summary>
		protected bool IsStopping
		{
			get { return stopping; }
		}

		/// <summary>
		/// One pass of the work; true to keep running, with the time to sleep before the next pass.
		/// </summary>
		protected abstract bool Loop(out TimeSpan timeout);

		protected virtual void OnStarting()
		{
		}

		protected virtual void OnStopping()
		{
		}

		/// <summary>
		/// After the thread ended; ok is false when it had to be aborted.
		/// </summary>
		protected virtual void OnStopped(bool ok)
		{
		}

		public void Start()
		{
			lock (sync)
			{
				if (Started)
					return;
				stopping = false;
				OnStarting();
				thread = new Thread(Run) { IsBackground = true, Name = ThreadName };
				thread.Start();
			}
		}

		public void WakeUp()
		{
			wakeUp.Set();
		}

		public bool TryStop()
		{
			return TryStop(DefaultStopTimeout);
		}

		/// <summary>
		/// Asks the thread to stop and waits for it; false when it did not end within the timeout (it is then
		/// aborted).
		/// </summary>
		public bool TryStop(TimeSpan timeout)
		{
			Thread t;
			lock (sync)
			{
				t = thread;
				if (t == null)
					return true;
				stopping = true;
				OnStopping();
				wakeUp.Set();
			}
			var ok = t == Thread.CurrentThread || t.Join(timeout);
			if (!ok)
			{
				try
				{
					t.Abort();
				}
				catch (PlatformNotSupportedException)
				{
				}
			}
			lock (sync)
			{
				if (thread == t)
					thread = null;
			}
			OnStopped(ok);
			return ok;
		}

		private void Run()
		{
			while (!stopping)
			{
				TimeSpan timeout;
				try
				{
					if (!Loop(out timeout))
						break;
				}
				catch (ThreadAbortException)
				{
					throw;
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine(ThreadName + ": " + ex, "SafeLoopThread", VCLib.Common.Logging.LogLevel.Error);
					timeout = ErrorPause;
				}
				LastTimeout = timeout;
				if (stopping)
					break;
				if (timeout < TimeSpan.Zero)
					wakeUp.WaitOne();
				else if (timeout > TimeSpan.Zero)
					wakeUp.WaitOne(timeout);
			}
		}
	}
}
