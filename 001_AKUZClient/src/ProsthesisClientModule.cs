/*
 * Adds hearing and dental prosthesis data entry to the client. At start-up the module puts an
 * input command into the data-entry menu. Prepare runs a loop of card edit forms for that command
 * and picks forms for registry and hearing-diagnostics records. Notify, at the Before stage and
 * only in the "hearing" context, fills in new ambulance cards and picks forms for cards and
 * events. Entity names compared against Description.Name are held in the two private constants.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Common;
using VCLib.Client.UI;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;
using PriteTra.Client.UI.Controls;
using PriteTra.Client;

using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	class ProsthesisClientModule : ClientModuleBase
	{
        public static ComponentKey Key = new ComponentKey("AKUZ", "ProsthesisClientModule");

        private const string HearingDiagnosticsName = "AKUZ.HEARING_DIAGNOSTICS";

        private const string ProsthesisReestrName = "AKUZ.PROSTHESIS_REESTR";

        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            CommandCollection event_input = commands.GetCollectionForMenu("Ввод данных");
            // The command carries InputHearingDiagnostics, which GetProcessKeys registers so that
            // Prepare handles it.
            event_input.AddToMenu(new ProcessCommand("Ввод данных по слухо- и зубопротезированию", StandardEventName.InputHearingDiagnostics));
        }

        /// <summary>
        /// Card, event and hearing-diagnostics open-form processes reach Notify; GetProcessKeys
        /// also registers them, together with the registry entity, for Prepare.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> notifyKeys = base.GetNotifyKeys();
            notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, HearingDiagnosticsName));
            notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBULANCE_CARD._Entity));
            notifyKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBULANCE_EVENT._Entity));
            return notifyKeys;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> getKeys = base.GetProcessKeys();
            getKeys.Add(new ProcessKey(StandardEventName.InputHearingDiagnostics, null));
            getKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, HearingDiagnosticsName));
            getKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ProsthesisReestrName));
            getKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBULANCE_CARD._Entity));
            getKeys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBULANCE_EVENT._Entity));
            return getKeys;
        }

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            PriteTra.UI.Common.IForm form = null;
            BaseObject obj = process.Object as BaseObject;
            switch (process.Name)
            {
                case StandardEventName.InputHearingDiagnostics:
                    // The card edit form opens in the "hearing" context, which Notify requires
                    // before it acts. The form is shown again after each run, and the loop ends
                    // when a run yields anything other than an AMBULANCE_CARD.
                    process.SendOnServer = false;
                    Process subProcess;
                    AMBULANCE_CARD card;
                    do
                    {
                    	subProcess = OpenFormProcess.Create(new AmbulanceCardEditForm("hearing", "hearing"){SchemaComponent = this}, true);
                        card = subProcess.Run()[subProcess] as AMBULANCE_CARD;
                    }
                    while (card != null);
                    break;
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                	string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                	switch(obj.Description.Name)
                	{
                		case ProsthesisReestrName:
                			form = new ProsthesisReestrForm();
                			break;
                		case HearingDiagnosticsName:
                			// The research list comes from the process data under "services". A
                			// new record opens XRayDiagnosticsForm, while an existing one is
                			// opened through DiagnosticsClientModule with the entry, service,
                			// context and this module.
                			List<RESEARCH> researches = process.GetDataValue("services") as List<RESEARCH>;
			                if (obj.IsNew)
			                {
			                    form = new XRayDiagnosticsForm(researches);
			                }
			                else
			                {
			                    ENTRY_AMBULANCE entry = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
			                    EVENT_SERVICE service = process.GetParameter("service") as EVENT_SERVICE;
			                    form = DiagnosticsClientModule.OpenDiagnosticsResults((DIAGNOSTICS_RESULTS)obj, entry, researches, context, this, service);
			                }
                			break;
                	}

                    // Data and SchemaComponent are set again on whichever form was chosen. Unlike
                    // the input case, SendOnServer is cleared only when a form exists.
                    if (form != null)
                    {
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                        process.SendOnServer = false;
                    }

                    break;
            }
        }

        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                PriteTra.UI.Common.IForm form = null;
                BaseObject obj = (BaseObject)process.Object;
                string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                // Only open-form processes for a BaseObject in the "hearing" context are handled;
                // other contexts pass through unchanged.
                if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name && process.Object is BaseObject && context == "hearing")
                {
                    process.SendOnServer = false;
                    if (obj is AMBULANCE_CARD)
                    {
                        if (obj.IsNew)
                        {
                            AMBULANCE_CARD card = (AMBULANCE_CARD)obj;
                            // A new card with no number gets one generated from the LPU's name and
                            // display formats, the current date and time, and the card LPU code.
                            if (card.Number.IsNull)
                            {
                                card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                    LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                            }
                            // A new card with no patient gets a fresh PATIENT from the card's
                            // apartment. The card is also added to that patient's AmbulanceCards,
                            // so both sides are linked.
                            if (card.Patient == null)
                            {
                                card.Patient = (PATIENT)card.Apartment.GetInstance("AKUZ.PATIENT", true);
                                card.Patient.AmbulanceCards.Add(card);
                            }
                        }
                        form = new AmbulanceCardForm();
                    }
                    else if (obj is AMBULANCE_EVENT)
                    {
                        // Ambulance events in the "hearing" context open EventXRayDiagnosticsForm;
                        // other object types get no form.
                        form = new EventXRayDiagnosticsForm();
                    }
                    if (form != null)
                    {
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                        process.SendOnServer = false; 
                    }
                }
            }
        }
    }
}
