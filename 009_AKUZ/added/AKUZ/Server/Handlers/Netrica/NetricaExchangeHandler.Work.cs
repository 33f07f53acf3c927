using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Common.Logging;

namespace AKUZ.Server.Handlers.Netrica
{
	/// <summary>
	/// The run of the exchange that NetricaStarterProcessHandler starts: for each clinic of LpuSettingsHolder, the closed
	/// outpatient visits, inpatient events and check-ups (by the start mode) are sent, and a count per clinic is kept.
	/// The process parameters "StartMode" (0 or none: all three, 1 outpatient, 2 inpatient, 3 check-ups) and "TestId"
	/// (the one event to send, whatever its clinic and state) are ours: no file names them.
	/// </summary>
	public partial class NetricaExchangeHandler
	{
		/// <summary>What one clinic's run did: records tried, records accepted, the last page handled.</summary>
		private class lpureport
		{
			public int trySendBaseObjects;
			public int successSendObjects;
			public int lapCounter;
		}

		/// <summary>The counts of this run by the clinic's N3 id (IdLPU).</summary>
		private readonly Dictionary<string, lpureport> report = new Dictionary<string, lpureport>();

		public NetricaExchangeHandler(ComponentInfo enumHolder, Process process)
		{
			_enumHolder = enumHolder;
			this.process = process;
			enumMapper = new EnumMapper();
			monitor = new StatusMonitor(process);
			tokenSource = new CancellationTokenSource();
			object value;
			if (process.TryGetParameterValue("TestId", out value) && value is Guid)
			{
				itstest = true;
				testId = (Guid)value;
			}
			if (process.TryGetParameterValue("StartMode", out value) && value is int)
				startMode = (int)value;
		}

		/// <summary>
		/// Sends the records of every clinic, one clinic after another; stops between clinics when Stop was called.
		/// Off while the switch of the exchange is off, unless a test event is given. The clinic's id at N3 (IdLPU) is
		/// its OID in the register of medical organisations (ours: no file gives it); a clinic without one is skipped.
		/// </summary>
		public void BeginWork(ComponentInfo lpuSettingsHolder)
		{
			if (!WorkSwitch.Enabled && !itstest)
				return;
			if (!Initialize_patientSenderService() || !Initialize_CaseSenderService())
				return;
			foreach (LPU_SETTINGS ls in lpuSettingsHolder.Get<LpuSettingsHolder>().GetValues())
			{
				if (tokenSource.IsCancellationRequested)
					break;
				var lpu = ls.LpuMain;
				if (lpu == null || lpu.EhrRusMdr308 == null || lpu.EhrRusMdr308.oid.IsNull || string.IsNullOrEmpty(lpu.EhrRusMdr308.oid.Value))
					continue;
				IdLPU = lpu.EhrRusMdr308.oid.Value;
				if (startMode == 0 || startMode == 1)
					AmulanceEventsSend(ls);
				if (startMode == 0 || startMode == 2)
					HospitalEventsSend(ls);
				if (startMode == 0 || startMode == 3)
					MedicalCheckupEventsSend(ls);
				lpureport lpuReport;
				if (report.TryGetValue(IdLPU, out lpuReport))
					TraceWrapper.WriteLine($"{lpu.DisplayName}: отправлено {lpuReport.successSendObjects} из {lpuReport.trySendBaseObjects}", "NetricaExchangeHandler", LogLevel.Info);
				if (itstest)
					break;
			}
		}

		/// <summary>Asks the run to stop after the clinic in hand and closes the service channels.</summary>
		public void Stop()
		{
			tokenSource.Cancel();
			foreach (var channel in new[] { patientSenderService as ICommunicationObject, caseDtoSenderService as ICommunicationObject })
				if (channel != null)
					channel.Abort();
			patientSenderService = null;
			caseDtoSenderService = null;
		}
	}
}
