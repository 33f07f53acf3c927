/*
 * Adds the fluorography screens to the client. At start-up it puts a filtered list of
 * PRG_DIAGNOSTICS records into the statistics menu and an input command into the data-entry menu.
 * GetProcessKeys names the processes that reach Prepare, which runs the input loop and picks forms
 * for pathology and repeat-diagnostics records. GetNotifyKeys names those that reach Notify, which
 * picks forms for diagnostics and direction records. Each chosen form gets the record as Data,
 * this module as SchemaComponent, a ForceModal flag on the parent process and a nested open-form
 * process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Client.UI;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using PriteTra.Client.UI.Controls;
using PriteTra.Client;

using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	class PRGClientModule : ClientModuleBase
	{
        /// <summary>
        /// Identity that IsLoaded passes to the module processor, so other code can check whether
        /// this module is active.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "PRGClientModule");

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Контекст, в котором будут открываться записи ПРГ-А операторами
        /// </summary>
        public const string OperatorContext = "PRGClientModule.OperatorContext";

        /// <summary>
        /// Контекст, в котором будут открываться записи ПРГ-А сотрудниками регистратуры.
        /// Это те же операторы, но с урезанным функционалом.
        /// Зарезервировано на перспективу.
        /// </summary>
        public const string RegistryContext = "PRGClientModule.RegistryContext";

        /// <summary>
        /// Инициализация клиентского модуля
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
		{
			CommandCollection statistics = commands.GetCollection("Статистика");
			// The list opens records in OperatorContext, which is one of the contexts where Notify
			// below chooses PrgDiagnosticsForm2.
			StandardListFormParameters p = new StandardListFormParameters();
			p.Caption = "Флюорографические осмотры";
			p.Entity = PRG_DIAGNOSTICS._Entity;
			p.MultiSelect = true;
			p.SaveListState = false;
			p.Context = OperatorContext;

			// Base restriction: the record's card must belong to the main LPU, and its posting
			// date must fall on or after 1 January of the previous year, so in year Y the cut-off
			// is 1 January of Y-1.
			Criteria hiddenCriteria = new Criteria();
			hiddenCriteria.Add(new Criterion(
					new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu }),
					new BaseObjectOperand(LocalConfiguration.LpuMain, null)
				));
			hiddenCriteria.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Date.Year - 1, 1, 1)), CriterionOperator.GreaterOrEqual));

			// Without the supervisor module the base restriction is hidden and the preferred
			// filter starts on the first day of the previous month. In mid-March that is 1
			// February; in January AddMonths(-1) gives December of the previous year, so the
			// filter starts on 1 December.
			if (!SupervisorClientModule.IsLoaded)
			{
				p.HiddenFilterLexem = hiddenCriteria;
				DateTime dateStart = LocalConfiguration.GetDateTime().AddMonths(-1);
				DateTime dt = new DateTime(dateStart.Year, dateStart.Month, 1);
				p.PreferedFilterLexem = new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(dt), CriterionOperator.GreaterOrEqual);
			}
			else
			{
				// With the supervisor module loaded nothing is hidden, and the base restriction is
				// offered as the preferred filter instead.
				p.PreferedFilterLexem = hiddenCriteria;
			}
			statistics.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));

            CommandCollection event_input = commands.GetCollectionForMenu("Ввод данных");
            event_input.AddToMenu(new ProcessCommand("Ввод ФЛГ-осмотров", StandardEventName.InputPRGEvent));
		}

        /// <summary>
        /// Open-form processes for PRG_DIAGNOSTICS and DIRECTION_BASE records are routed to Notify,
        /// so the module can attach its own form.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> notifyKeys = base.GetNotifyKeys();
            notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PRG_DIAGNOSTICS._Entity));
            notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIRECTION_BASE._Entity));
            return notifyKeys;
        }

        /// <summary>
        /// InputPRGEvent with no entity, and open-form processes for PRG_PATHOLOGY and
        /// PRG_DIAGNOSTICS_RE records, are routed to Prepare.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> getKeys = base.GetProcessKeys();
            getKeys.Add(new ProcessKey(StandardEventName.InputPRGEvent, null));
            getKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PRG_PATHOLOGY._Entity));
            getKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PRG_DIAGNOSTICS_RE._Entity));
            return getKeys;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case StandardEventName.InputPRGEvent:
                    // The input event stays on the client. The search form is shown again after
                    // each run, and the loop ends when a run yields anything other than an
                    // AMBULANCE_CARD, such as null.
                    process.SendOnServer = false;
                    Process sub_process = null;
                    AMBULANCE_CARD card = null;
                    do
                    {
                        sub_process = OpenFormProcess.Create(new PrgFindCardForm(OperatorContext) { SchemaComponent = this }, true);
                        card = sub_process.Run()[sub_process] as AMBULANCE_CARD;
                    }
                    while (card != null);
                    break;

                case PriteTra.Processes.UI.OpenFormProcess.Name:
                	string context = process.GetParameter(OpenFormProcess.Context) as string;
                	BaseObject obj = (BaseObject)process.Object;
                	PriteTra.UI.Common.IForm form = null;
                	// Only the two entity names registered in GetProcessKeys get a form. For any
                	// other entity, form stays null and only SendOnServer is cleared.
                	switch (obj.Description.Name)
                	{
                		case PRG_PATHOLOGY._Entity:
                			form = new PrgPathologyForm();
                			break;
                		
                		case PRG_DIAGNOSTICS_RE._Entity:
                			form = new PrgDiagnosticsReForm();
                			break;
                	}
                	
                	 if (form != null)
                     {
                         form.Data = obj;
                         form.SchemaComponent = this;
                         process.SetParameterValue("ForceModal", true);
                         process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                     }
                    process.SendOnServer = false;
                    break;
            }
        }

        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
           	// Acting only at the Before stage attaches the form before the open-form process
           	// itself runs.
           	if (stage == NotifyStage.Before)
            {
                if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name && process.Object is BaseObject)
                {
                    BaseObject obj = (BaseObject)process.Object;
                    PriteTra.UI.Common.IForm form = null;
                    // Every BaseObject open-form seen here is kept off the server, even when no
                    // form is chosen below.
                    process.SendOnServer = false;

                    string context = process.GetParameter(OpenFormProcess.Context) as string;

                    if (obj is PRG_DIAGNOSTICS)
                    {
                        // A diagnostics record gets this form only in the contexts "operator",
                        // OperatorContext or "diagnostics_history". A direction gets its form only
                        // in OperatorContext.
                        if (context == "operator" || context == OperatorContext || context == "diagnostics_history")
                        {
                            form = new PrgDiagnosticsForm2();
                        }
                    }
                    else if (context == OperatorContext && obj is DIRECTION_BASE)
                    {
                        form = new AmbulanceDirectionToHospitalisationForm();
                    }

                    if (form != null)
                    {
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.SetParameterValue("ForceModal", true);
                        // The nested process here is named "COMMAND_OPEN_FORM", whereas Prepare
                        // uses OpenFormProcess.Name.
                        process.Add(new Process("COMMAND_OPEN_FORM", form));
                    }
                }
            }
        }
    }
}
