/*
 * Runs the Netrica exchange when a process named NetricaStarterSenderProcess is prepared.
 * Initialize fetches the settings and enum component infos, and Prepare later hands them to a
 * NetricaExchangeHandler, so Initialize must run first. While the exchange runs, the process is
 * listed with its start time in a static dictionary shared by all instances.
 */
using AKUZ.Common;
using AKUZ.Entities;
using System;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Entities;
using VCLib.Entities;
using VCLib.Tools;
using AKUZ.Server.Handlers.Netrica;
using OBSC.Entities;


namespace AKUZ.Server
{
	internal class NetricaStarterProcessHandler : BaseHandler
	{
		/// <summary>
		/// Keyed by process. Preparing the same process again overwrites its start time, and the
		/// entry is removed once BeginWork returns or throws.
		/// </summary>
		private static Dictionary<Process, DateTime> procs = new Dictionary<Process, DateTime>();
		private static object lock_obj = new object();

		private static void ParserRunProc(Process p)
		{
			lock (lock_obj)
				procs[p] = DateTime.Now;
		}

		private static void ParserStopProc(Process p)
		{
			lock (lock_obj)
				procs.Remove(p);
		}
		ComponentInfo _lpuSettingsHolder;
		ComponentInfo _enumHolder;

		public override void Initialize(VCLib.Common.ComponentInfo info)
		{
			base.Initialize(info);
			_lpuSettingsHolder = info.Provider.GetComponentInfo(LpuSettingsHolder.Key);
			_enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);

		}

		/// <summary>
		/// Adds this handler's one process key to whatever the base class registers, so Prepare
		/// receives processes of that name.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> list = base.GetProcessKeys();
			list.Add(new ProcessKey("NetricaStarterSenderProcess", null));
			return list;
		}
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			if (process.Name == "NetricaStarterSenderProcess")
			{
				ParserRunProc(process);

				var hendler = new NetricaExchangeHandler(_enumHolder, process);

				// Any exception from BeginWork stops the exchange here and is then passed on to
				// the caller of Prepare.
				try
				{
					hendler.BeginWork(_lpuSettingsHolder);
				}
				catch
				{
					hendler.Stop();
					throw;
				}
				finally
				{
					ParserStopProc(process);
				}
			}
		}
	}
}
