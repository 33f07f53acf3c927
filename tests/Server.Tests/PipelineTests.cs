/*
 * Runs processes on a ServerHost inside the test process, with a MemoryDataProvider set as the
 * static DataProvider.Current. Each test that saves installs its own provider before starting a
 * host. Tests build a head Process, add sub-processes, run it, and then inspect the provider, the
 * watcher's stage list or the data set by the handlers. The two nested handlers are registered as
 * components by key and claim their process names through GetProcessKeys. Each test stops its host
 * in finally.
 */
using System.Collections.Generic;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Processes;
using PriteTra.Server;
using VCLib.Common;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// Processes run on a host in this process (no remoting), with the data in memory.
	/// </summary>
	public class PipelineTests
	{
		[Fact]
		public void SaveReachesRegisteredNotifyAndTheProviderOnce()
		{
			var provider = new MemoryDataProvider();
			// Set before the host starts; the assertions below read SaveCalls and Saved from this
			// provider.
			DataProvider.Current = provider;
			var host = new ServerHost();
			host.AddSchemaStarter(new TestSchemaStarter(host.Starter));
			host.Start(null, 0);
			try
			{
				var apartment = new Apartment();
				var first = OBSTETRIC_PARAM.GetInstance(true, apartment);
				first.NameRu.Value = "local1";
				var second = OBSTETRIC_PARAM.GetInstance(true, apartment);
				second.NameRu.Value = "local2";
				var head = new Process("ServerTests.Echo", "x");
				// Two SaveProcess children under one head. The single provider Save call checked
				// below shows that both are written together.
				head.Add(SaveProcess.Create(first));
				head.Add(SaveProcess.Create(second));

				head.Run();

				lock (SaveWatcher.Stages)
				{
					// Stage entries carry the object's NameRu, so each one tells which of the two
					// saves reached which notify stage.
					Assert.Contains("Before:local1", SaveWatcher.Stages);
					Assert.Contains("After:local2", SaveWatcher.Stages);
					Assert.Contains("AfterCommit:local2", SaveWatcher.Stages);
				}
				Assert.Equal(1, provider.SaveCalls);
				Assert.Contains(first, provider.Saved);
				Assert.Contains(second, provider.Saved);
				// After the save the object is no longer marked new.
				Assert.False(first.IsNew);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void AbortRollsBackAndNothingIsWritten()
		{
			var provider = new MemoryDataProvider();
			DataProvider.Current = provider;
			var host = new ServerHost();
			host.Starter.AddComponent(new ComponentKey("ServerTests", "Aborting"), typeof(AbortingHandler));
			host.Start(null, 0);
			try
			{
				var param = OBSTETRIC_PARAM.GetInstance(true, new Apartment());
				var head = new Process("ServerTests.Abort");
				head.Add(SaveProcess.Create(param));

				// AbortingHandler aborts in PostExecute, and the message passed to Abort comes
				// back as the exception's message.
				var ex = Assert.Throws<ProcessException>(() => head.Run());

				Assert.Equal("stop", ex.Message);
				// Nothing reached the provider and the object is still new, so the abort stopped
				// the save before any write.
				Assert.Equal(0, provider.SaveCalls);
				Assert.True(param.IsNew);
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void SubProcessRunsAfterTheOneItDependsOn()
		{
			var host = new ServerHost();
			host.Starter.AddComponent(new ComponentKey("ServerTests", "Order"), typeof(OrderHandler));
			host.Start(null, 0);
			try
			{
				var head = new Process("ServerTests.Order");
				var a = new Process("ServerTests.Order", "a");
				var b = new Process("ServerTests.Order", "b");
				head.Add(a);
				head.Add(b);
				// b is added second, but a depends on it, so b runs first.
				a.SetDependencyOn(b);

				var output = head.Run();

				// The list is read from head, so what the children set with SetDataValue is
				// visible there. The appended comma makes the expected text b,a,.
				Assert.Equal("b,a,", string.Join(",", (List<string>)head.GetDataValue("order")) + ",");
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void ServerTellsTheStateOfAComponentNamedByItsKey()
		{
			var host = new ServerHost();
			var key = new ComponentKey("ServerTests", "Order");
			host.Starter.AddComponent(key, typeof(OrderHandler));
			host.Start(null, 0);
			try
			{
				var info = new Process("GetServerHolderInfo");
				info.SetParameterValue("HolderName", key);
				var state = new Process("GetServerHolderState");
				// A key with no registered component.
				state.SetParameterValue("HolderName", new ComponentKey("ServerTests", "Missing"));

				var output = info.Run();

				// The registered component reports Running and gives its parameters as a sorted
				// string map; the unregistered key reports NotStarted.
				Assert.Equal(PriteTra.ExecutionState.Running, output["State"]);
				Assert.IsType<SortedList<string, string>>(output["Parameters"]);
				Assert.Equal(PriteTra.ExecutionState.NotStarted, state.Run()[state]);
			}
			finally
			{
				host.Stop();
			}
		}

		internal class AbortingHandler : BaseHandler
		{
			public override List<ProcessKey> GetProcessKeys()
			{
				// Extends the base list so the host sends ServerTests.Abort to this handler.
				var keys = base.GetProcessKeys();
				keys.Add(new ProcessKey("ServerTests.Abort"));
				return keys;
			}

			public override void PostExecute(Process process, ProcessOutput processOutput)
			{
				process.Abort("stop");
			}
		}

		internal class OrderHandler : BaseHandler
		{
			public override List<ProcessKey> GetProcessKeys()
			{
				var keys = base.GetProcessKeys();
				keys.Add(new ProcessKey("ServerTests.Order"));
				return keys;
			}

			public override void Execute(Process process, ProcessOutput processOutput)
			{
				// The head process has no Object and is skipped, so only the children record their
				// names.
				if (process.Object == null)
					return;
				// The list is created on the first call and stored back after each append.
				var order = (List<string>)process.GetDataValue("order") ?? new List<string>();
				order.Add((string)process.Object);
				process.SetDataValue("order", order);
			}
		}
	}
}
