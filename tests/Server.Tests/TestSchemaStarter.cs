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
	/// runs it when started with Schemas=EHRServer;Server.Tests; with a database also 009's handlers of AkuzHandlerTests.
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
			else
			{
				// 009's handlers of AkuzHandlerTests, while its SchemaServerStarter (which registers them) is not in the build;
				// DeleteNotifyHandler observes every Delete (ProcessKey("Delete", null)), as the shipped starter registers it
				// RabbitSendObjectHolder publishes the RABBIT_SEND_OBJECT rows (RabbitSendObjectHolderTests gives it a broker)
				foreach (var name in new[] { "MedicalRecordHandler", "LaboratoryProcessHandler", "DeleteNotifyHandler", "RabbitSendObjectHolder", "CreateNorririaReestrProcessHandler", "MilkRecipeProcessHandler", "LpuSettingsHolder", "CreateAmbulanceCardHandler", "HospitalHandler", "CopyMedServiceHandler", "AppointmentsHolder", "PostSignRoleHolder", "Handlers.ExtraOperationsHandler", "TNMSValuesHolder", "PatientPreventionHandler", "KvdProcessHandler", "DataNotifyHandler", "SaveNotifyHandler" })
				{
					var type = System.Type.GetType("AKUZ.Server." + name + ", AKUZ.ServerComponents", true);
					if (!starter.Provider.Components.Any(c => c.ComponentType == type))
						starter.AddComponent(new ComponentKey("AKUZ", type.Name), type);
				}
				// the holders that SaveNotifyHandler looks up at its start, under their own keys; their work is not tested
				foreach (var name in new[] { "AKUZ.Server.MilkIntegrationHolder", "AKUZ.Server.ErWebServiceManager", "AKUZ.Server.IEMKExchangeDocuments", "AKUZ.Server.Holders.GarFiasUpdateHolder", "AKUZ.Server.WorkerHolidayHolder", "AKUZ.Server.Fer3SendHolder", "AKUZ.Server.RabbitMQPublishHolder", "EHR.Server.EHR_RUS_MDN366_Holder, EHRServer" })
				{
					var type = System.Type.GetType(name.Contains(",") ? name : name + ", AKUZ.ServerComponents", true);
					starter.AddComponent((ComponentKey)type.GetField("Key").GetValue(null), type, StartupType.Stopped);
				}
			}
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
