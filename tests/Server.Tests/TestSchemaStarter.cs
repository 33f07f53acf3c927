using System.Collections.Generic;
using System.Linq;
using OBSC.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Server;
using VCLib.Common;

namespace Server.Tests
{
	/// <summary>
	/// The tests' schema: an echo handler and an observer of the inserts of OBSTETRIC_PARAM. The server program
	/// runs it when started with Schemas=EHRServer;Server.Tests (on a memory data provider when no database is given).
	/// </summary>
	internal class TestSchemaStarter : SchemaStarter
	{
		public TestSchemaStarter(Starter starter)
			: base(starter)
		{
		}

		public override string Name
		{
			get { return "ServerTests"; }
		}

		public override void Start()
		{
			if (!DataProvider.IsSet)
				DataProvider.Current = new MemoryDataProvider();
			starter.AddComponent(EchoHandler.Key, typeof(EchoHandler));
			starter.AddComponent(SaveWatcher.Key, typeof(SaveWatcher));
		}
	}

	/// <summary>
	/// ServerTests.Echo: gives back its object and parameter "suffix", and the running components.
	/// </summary>
	internal class EchoHandler : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("ServerTests", "EchoHandler");

		public override List<ProcessKey> GetProcessKeys()
		{
			var keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("ServerTests.Echo"));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			base.Prepare(process, processOutput);
			processOutput[process] = "echo:" + process.Object + process.GetParameterValue("suffix");
			processOutput["components"] = CI.Provider.Components.Where(c => c.State == ExecutionState.Running)
				.Select(c => c.Key + "=" + c.ComponentType.FullName).ToArray();
		}
	}

	/// <summary>
	/// Records the stages of the inserts of OBSTETRIC_PARAM it is told of; ServerTests.Notified gives them.
	/// </summary>
	internal class SaveWatcher : BaseHandler
	{
		public static readonly ComponentKey Key = new ComponentKey("ServerTests", "SaveWatcher");
		public static readonly List<string> Stages = new List<string>();

		public override List<ProcessKey> GetNotifyKeys()
		{
			var keys = base.GetNotifyKeys();
			keys.Add(new ProcessKey("KERNEL_INSERT", OBSTETRIC_PARAM._Entity));
			return keys;
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			var keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("ServerTests.Notified"));
			return keys;
		}

		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			var param = (OBSTETRIC_PARAM)process.Object;
			lock (Stages)
				Stages.Add(stage + ":" + param.NameRu.Value);
		}

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			lock (Stages)
				processOutput[process] = Stages.ToArray();
		}
	}
}
