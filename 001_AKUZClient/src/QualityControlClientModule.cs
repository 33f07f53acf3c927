/*
 * Adds quality-control menu commands and handles their process names on the client. Two commands
 * reopen a patient event search form with their own context string until it stops returning an
 * ambulance card. That context string is then used when forms open: Prepare chooses a wizard or
 * checklist form for LIST_QUALITY objects. Notify opens the event form for EVENT_BASE objects in
 * either context.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using PriteTra.Common;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using VCLib.Common;
using VCLib.Client;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	class QualityControlClientModule  : VCLib.Client.ClientModuleBase
	{
		public static ComponentKey Key = new ComponentKey("AKUZ", "QualityControlClientModule");

		// Реализация метода структурной инициализации
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			CommandCollection x = commands.GetCollectionForMenu("Ввод данных").GetCollectionForMenu("Контроль качества ОМП");

			x.AddToMenu(new ProcessCommand("Оценка качества лечения по картам", "QualityControl"));
			x.AddToMenu(new ProcessCommand("Оценка качества лечения по специалистам", "QualityControlByWorkers"));
			x.AddToMenu(new ProcessCommand("Чек-листы по картам", "ChackList"));
			x.AddToMenu(new ProcessCommand("Новый чек-лист (XML)", "NewChackList"));
			}

		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> notifyKeys = base.GetNotifyKeys();
			notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EVENT_BASE._Entity));
			notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LIST_QUALITY_QUESTION._Entity));

			return notifyKeys;
		}

		public override List<ProcessKey> GetProcessKeys()
		{

			List<ProcessKey> processKeys = base.GetProcessKeys();
			processKeys.Add(new ProcessKey("QualityControl", null));
			processKeys.Add(new ProcessKey("QualityControlByWorkers", null));
			processKeys.Add(new ProcessKey("ChackList", null));
			processKeys.Add(new ProcessKey("NewChackList", null));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EVENT_BASE._Entity));
			processKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LIST_QUALITY._Entity));

			return processKeys;
		}

		public static bool IsLoaded()
		{
			return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(QualityControlClientModule.Key);
		}

		public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
		{
			string processName = process.Name;

			if (processName == "QualityControl")
			{
				process.SendOnServer = false;
				// Each pass opens the search form modally with context "QualityControl" and reads
				// its result keyed by the process itself. Any result that is not an AMBULANCE_CARD
				// ends the loop.
				while (true)
				{
					var ProcessData = PriteTra.Processes.UI.OpenFormProcess.Create(new FindAllEventPatientForm("Header") { SchemaComponent = this }, true, "QualityControl");
					AMBULANCE_CARD acn = ProcessData.Run()[ProcessData] as AMBULANCE_CARD;
					if (acn == null)
						break;
				}
				return;
			}

			else if (processName == "QualityControlByWorkers")
			{
				process.SendOnServer = false;
				// The workers form is disposed once its dialog closes.
				using (FindAllWorkersForm wizardResultInputForm = new FindAllWorkersForm())
					wizardResultInputForm.ShowDialog();
				return;
			}

			else if (processName == "ChackList")
			{
				process.SendOnServer = false;
				while (true)
				{
					// This is the same loop as QualityControl; only the "ChackList" context
					// differs, and it decides which form Prepare opens for LIST_QUALITY.
					var ProcessData = PriteTra.Processes.UI.OpenFormProcess.Create(new FindAllEventPatientForm("Header") { SchemaComponent = this }, true, "ChackList");
					AMBULANCE_CARD acn = ProcessData.Run()[ProcessData] as AMBULANCE_CARD;
					if (acn == null)
						break;
				}
				return;
			}
			else if (processName == "NewChackList")
			{
				process.SendOnServer = false;
				PriteTra.Processes.UI.OpenFormProcess.Run(new NewCheckListForm() { SchemaComponent = this }, true);
				return;
			}

			else if (processName == PriteTra.Processes.UI.OpenFormProcess.Name)
			{
				process.SendOnServer = false;
				PriteTra.UI.Common.IForm form = null;
				string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
				BaseObject bo = (BaseObject)process.Object;
				// Only LIST_QUALITY gets a form; any other entity or context leaves form null.
				if (bo.Description.Name == AKUZ.Entities.LIST_QUALITY._Entity)
				{
					if (context == "QualityControl")
						form = new WizardResultInputForm();
					if (context == "ChackList")
						form = new AKUZ.Client.CheckListForm();
				}

				// Unlike the pulmonology module, neither the context nor ForceModal is set on the
				// form or the process here.
				if (form != null)
				{
					form.Data = bo;
					form.SchemaComponent = this;
					process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
				}
			}
		}

		public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
		{
			if ((stage == NotifyStage.After) && (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name))
			{
				string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;

				if (process.Object is BaseObject)
				{
					process.SendOnServer = false;
					PriteTra.UI.Common.IForm form = null;
					BaseObject bo = process.Object as BaseObject;

					// The "is" test matches EVENT_BASE and its subclasses.
					if (bo is EVENT_BASE)
					{
						if ((context == "QualityControl")||(context == "ChackList"))
						{
							form = new AKUZ.Client.QualityControlEventForm();
						}
					}
					if (form != null)
					{
						form.Data = bo;
						form.SchemaComponent = this;
						// The nested process is built by OpenFormProcess.Create with true, not
						// with the Process constructor.
						process.Add(OpenFormProcess.Create(form, true));
					}
				}
			}
		}
	}
}
