/*
 * A test registers TickHolder with a Starter, starts components, waits for the first tick of its
 * loop thread, then stops them and checks the thread's end. TickHolder adds TickThread to the
 * threads its base class returns and keeps it in a field so the test can inspect it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PriteTra;
using PriteTra.Server;
using PriteTra.Threading;
using VCLib.Common;
using Xunit;

namespace Server.Tests
{
	public class HolderThreadTests
	{
		[Fact]
		public void LoopThreadRunsAndStopsWithItsComponent()
		{
			var starter = new Starter();
			var key = new ComponentKey("ServerTests", "TickHolder");
			starter.AddComponent(key, typeof(TickHolder));
			starter.StartComponents();
			var info = starter.Provider.GetComponentInfo(key);
			var holder = info.Get<TickHolder>();
			Assert.Equal(ExecutionState.Running, info.State);
			// Up to 10 seconds is allowed for the first Loop call, which sets Ticked.
			Assert.True(holder.Ticked.WaitOne(TimeSpan.FromSeconds(10)));
			var thread = holder.Thread;
			Assert.True(thread.Started);

			starter.StopComponents();

			Assert.Equal(ExecutionState.Stopped, info.State);
			// After stopping, the thread must no longer be started and must have been given ok as
			// true in OnStopped.
			Assert.False(thread.Started);
			Assert.True(thread.StoppedOk);
		}

		internal class TickHolder : HolderBase
		{
			public readonly ManualResetEvent Ticked = new ManualResetEvent(false);
			public TickThread Thread;

			public override Dictionary<string, SafeLoopThread> GetThreads()
			{
				var threads = base.GetThreads();
				// The thread is stored before it is added, so the test reads the same instance the
				// holder returns.
				Thread = new TickThread(this);
				threads.Add(Thread.ThreadName, Thread);
				return threads;
			}
		}

		internal class TickThread : SafeLoopThread
		{
			private readonly TickHolder holder;
			public bool StoppedOk;

			public TickThread(TickHolder holder)
				: base("TickThread")
			{
				this.holder = holder;
			}

			/// <summary>
			/// Each call sets Ticked, asks for the next call after 50 ms and returns true to keep
			/// looping.
			/// </summary>
			protected override bool Loop(out TimeSpan timeout)
			{
				holder.Ticked.Set();
				timeout = TimeSpan.FromMilliseconds(50);
				return true;
			}

			protected override void OnStopped(bool ok)
			{
				StoppedOk = ok;
			}
		}
	}
}
