/*
 * Adds no commands; it only takes over form opening for RESOURCE objects. Prepare keeps every
 * process routed to it on the client. After a form-opening process with context "quota", Notify
 * attaches a ResourceQuotaForm bound to the resource as a nested process.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.Client;

using AKUZ.Entities;

namespace AKUZ.Client
{
	class QuotaSystemClientModule : ClientModuleBase
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "QuotaSystemClientModule");

		/// <summary>
		/// Asks the framework whether the module with Key is loaded.
		/// </summary>
		internal static bool IsLoaded
		{
			get
			{
				return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(QuotaSystemClientModule.Key);
			}
		}

		// Реализация метода структурной инициализации
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
		}

		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> notifyKeys = base.GetNotifyKeys();
			notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, RESOURCE._Entity));

			return notifyKeys;
		}

		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> processKeys = base.GetProcessKeys();
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, RESOURCE._Entity));

			return processKeys;
		}

		public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			// Applies to every process routed here, without checking its name.
			process.SendOnServer = false;
		}

		public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			if ((stage == NotifyStage.After) && (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name))
			{
				String formContext = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;

				if (formContext == "quota")
				{
					// The context alone selects this form, and the cast to RESOURCE throws if the
					// process object is any other type.
					ResourceQuotaForm form = new ResourceQuotaForm();
					((BaseForm)form).Data = (RESOURCE)process.Object;
					((BaseForm)form).SchemaComponent = this;

					process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));

					process.SendOnServer = false;
				}
			}
		}
	}
}
