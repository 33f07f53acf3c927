/*
 * Adds a menu command that opens the ambulance card search for air medical service events. After
 * open-form processes finish, it builds forms for the air medical service entities and for
 * ambulance cards. The search form passes AmbulanceCardKey as its context. Notify reads the
 * context to choose the form for an event and opens ambulance cards only when they come from that
 * search. Every chosen form opens modally as a nested OpenFormProcess child, and every handled
 * process stays on the client; all this work happens at the After stage of Notify.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.UI.WinForms;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Модуль оператора санавиации.
    /// </summary>
    class AirMedicalServiceOperatorClientModule : ClientModuleBase
    {
        /// <summary>
        /// Key checked by IsLoaded through ClientModulesProcessor.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "AirMedicalServiceOperatorClientModule");

        /// <summary>
        /// Context passed to the search form. Notify requires it for AMBULANCE_CARD and uses it to
        /// open events in AmbulanceEventForm.
        /// </summary>
        const string AmbulanceCardKey = "air_medical_service";

        /// <summary>
        /// Context for which an air medical service event opens in EventDORDERELForm.
        /// </summary>
        const string EventFormKey = "air_medical_service_event_form";

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection tools = commands.GetCollectionForMenu("Ввод данных");

            // This process name is listed in GetNotifyKeys but not in GetProcessKeys, and it is
            // handled in Notify.
            tools.AddToMenu(new ProcessCommand("Ввод обращений в санавиацию", "FindAmbulanceCardForAirMedicalService"));
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> res = base.GetNotifyKeys();

            // Notify keys cover the same open-form entities as GetProcessKeys, plus the search
            // command. Notify acts on all of them at the After stage.
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_CALL._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_ONSITE_VISIT._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_CONSULTATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_EVENT._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AMBULANCE_CARD._Entity));
            res.Add(new ProcessKey("FindAmbulanceCardForAirMedicalService", null));

            return res;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> res = base.GetProcessKeys();

            // The same open-form entities are registered as process keys, while the choice of form
            // happens in Notify.
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_CALL._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_ONSITE_VISIT._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_CONSULTATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_EVENT._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AMBULANCE_CARD._Entity));

            return res;
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                switch (process.Name)
                {
                    case "FindAmbulanceCardForAirMedicalService":
                        {
                            // The search command runs only on the client.
                            process.SendOnServer = false;

                            // The search form is built for AIR_MEDICAL_SERVICE_EVENT in the
                            // AmbulanceCardKey context and runs once per command. This differs
                            // from the repeating loop in the admission module.
                            Process findCardProcess = OpenFormProcess.Create(new AdmissionFindCardForm(AIR_MEDICAL_SERVICE_EVENT._Entity, AmbulanceCardKey) { SchemaComponent = this }, true);
                            findCardProcess.Run();
                        }
                        break;
                    case OpenFormProcess.Name:
                        {
                            // The as-cast turns a non-string context into null. With null or any
                            // unexpected context, events and ambulance cards open no form.
                            string context = process.GetParameter(OpenFormProcess.Context) as String;
                            if (process.Object is BaseObject)
                            {
                                // Every BaseObject here stays on the client, even when no form is
                                // chosen.
                                process.SendOnServer = false;

                                IForm form = null;

                                BaseObject bo = (BaseObject)process.Object;
                                switch (bo.Description.Name)
                                {
                                    case AIR_MEDICAL_SERVICE_CALL._Entity:
                                        {
                                            form = new AirMedicalServiceCallForm();
                                        }
                                        break;
                                    case AIR_MEDICAL_SERVICE_EVENT._Entity:
                                        {
                                            // The event form depends on context. The search
                                            // context opens AmbulanceEventForm, EventFormKey opens
                                            // EventDORDERELForm constructed with true, and any
                                            // other context opens nothing.
                                            if (context == AmbulanceCardKey)
                                            {
                                                form = new AmbulanceEventForm();
                                            }
                                            else if (context == EventFormKey)
                                            {
                                                form = new EventDORDERELForm(true);
                                            }
                                        }
                                        break;
                                    case AIR_MEDICAL_SERVICE_CONSULTATION._Entity:
                                        {
                                            form = new AirMedicalServiceConsultationForm();
                                        }
                                        break;
                                    case AIR_MEDICAL_SERVICE_ONSITE_VISIT._Entity:
                                        {
                                            form = new AirMedicalServiceOnsiteVisitForm();
                                        }
                                        break;
                                    case AIR_MEDICAL_SERVICE_EMERGENCY_VEHICLE._Entity:
                                        {
                                            form = new AirMedicalServiceEmergencyVehicleForm();
                                        }
                                        break;
                                    case AMBULANCE_CARD._Entity:
                                        {
                                            // Cards are handled only in the search context. In
                                            // other contexts this module gives them no form.
                                            if (context == AmbulanceCardKey)
                                            {
                                                AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)bo;
                                                // As in the admission module, a new card without a
                                                // number gets a generated one, which needs CardLpu.
                                                // A new card without a patient gets a fresh PATIENT
                                                // from its Apartment, linked back through
                                                // AmbulanceCards.
                                                if (ambulanceCard.IsNew)
                                                {
                                                    if (ambulanceCard.Number.IsNull)
                                                    {
                                                        ambulanceCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                                            LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), ambulanceCard.CardLpu.Code.Value);
                                                    }

                                                    if (ambulanceCard.Patient == null)
                                                    {
                                                        ambulanceCard.Patient = (PATIENT)ambulanceCard.Apartment.GetInstance(PATIENT._Entity);
                                                        ambulanceCard.Patient.AmbulanceCards.Add(ambulanceCard);
                                                    }
                                                }

                                                form = new AmbulanceCardForm();
                                            }
                                        }
                                        break;
                                }

                                if (form != null)
                                {
                                    form.Data = bo;
                                    form.SchemaComponent = this;
                                    // ForceModal is set on the finished process before the nested
                                    // OpenFormProcess is added, so every form from this module is
                                    // requested as modal.
                                    process.SetParameterValue(OpenFormProcess.ForceModal, true);
                                    process.Add(new Process(OpenFormProcess.Name, form));
                                }
                            }
                        }
                        break;
                }
            }
        }

    }
}
