/*
 * Adds a menu command for entering ambulance visit talons in the hospital and a "Статистика" list
 * of clinical ambulance events, then handles the open-form requests for those records. Prepare
 * runs the input command as a loop of card searches and picks forms only for inspections and
 * clarify questions. Notify runs after the open-form process and acts only on requests whose
 * "Context" parameter is the clinical context. For those requests it fills defaults on new cards
 * and events and then picks the form by the object's type. The clinical context string links these
 * steps: it is given to the list and to the card-search form, set on inspection requests, and
 * checked in Notify.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Client;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    class ClinicalAmbulanceClientModule : ClientModuleBase
    {
        /// <summary>
        /// The list, the card-search form, the inspection requests and the check in Notify all use
        /// this one string, so changing it in any one place changes the others too.
        /// </summary>
        const string ClinicalContext = "clinical";
        public static ComponentKey Key = new ComponentKey("AKUZ", "ClinicalAmbulanceClientModule");

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection collection = commands.GetCollectionForMenu("Ввод данных");
            collection.AddToMenu(new ProcessCommand("Ввод талонов амбулаторного приема в стационаре", "InputClinicalAmbulanceEvent"));

            collection = commands.GetCollection("Статистика");

            StandardListFormParameters lParams = new StandardListFormParameters();
            lParams.Caption = "Амбулаторный прием в стационаре";
            lParams.Entity = CLINICAL_AMBULANCE_EVENT._Entity;
            // The hidden filter follows the path event -> ambulance card -> card LPU and compares
            // the result with LocalConfiguration.LpuMain, so the list shows only events of cards
            // held by the main LPU.
            lParams.HiddenFilterLexem = new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain));
            lParams.Context = ClinicalContext;
            lParams.MultiSelect = true;
            
            Command command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(lParams));
            collection.Add(command);

        }

        /// <summary>
        /// This key is registered without an entity, so Notify is called for open-form processes of
        /// every entity; Notify itself narrows them down by context and object type.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM"));
            return keys;
        }


        /// <summary>
        /// Prepare picks a form only for the inspection and clarify-questions entities. The card,
        /// event, route and surgical operation forms are picked in Notify.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
            keys.Add(new ProcessKey("InputClinicalAmbulanceEvent"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", CLINICAL_AMBULANCE_INSPECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_TO_DOCTOR_INSPECTION._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ROUTE_TO_DIAGNOSTICS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ADD_CLARIFY_QUESTIONS._Entity));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_SURGICAL_OPERATION._Entity));
            return keys;
        }

        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(ClinicalAmbulanceClientModule.Key);
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "InputClinicalAmbulanceEvent":
                    // The process runs on the client and is not sent to the server.
                    process.SendOnServer = false;
                    AMBULANCE_CARD card;
                    // Each pass opens the card-search form and reads its result as an
                    // AMBULANCE_CARD. Any non-card result, including null, ends the loop, so the
                    // user can work through one card after another until the form returns nothing.
                    do
                    {
                        AdmissionFindCardForm form = new AdmissionFindCardForm(CLINICAL_AMBULANCE_EVENT._Entity, ClinicalContext);
                        form.SchemaComponent = this;

                        Process p = OpenFormProcess.Create(form, true);
                        card = p.Run()[p] as AMBULANCE_CARD;
                    }
                    while (card != null);
                    break;

                case OpenFormProcess.Name:
                    {
                        process.SendOnServer = false;
                        Object context = process.GetParameter("Context");
                        BaseObject object_ = (BaseObject)process.Object;
                        IForm formToOpen = null;
                        switch (object_.Description.Name)
                        {
                            case CLINICAL_AMBULANCE_INSPECTION._Entity:
                                // Requests for this entity are tagged with the clinical context
                                // before the admission inspection form is chosen.
                                process.SetParameterValue("Context", ClinicalContext);
                                formToOpen = new AdmissionDoctorInspectionForm();
                                break;
                            case ADD_CLARIFY_QUESTIONS._Entity:
                                formToOpen = new AddClarifyQuestionsForm();
                                break;
                        }
                        // An entity not listed above gets no form here; the only change made to
                        // its process is turning off server sending.
                        if (formToOpen != null)
                        {
                            formToOpen.Data = object_;
                            formToOpen.SchemaComponent = this;
                            // The chosen form is opened through a child open-form process that is
                            // added to the current one.
                            process.Add(new Process(OpenFormProcess.Name, formToOpen));
                        }
                    }
                    break;                
            }
        }

        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                // The context is read with "as string", so a missing or non-string value becomes
                // null and fails the comparison, and Notify does nothing for that process.
                if (process.Name == OpenFormProcess.Name && process.GetParameter("Context") as string == ClinicalContext)
                {
                    if (process.Object is BaseObject)
                    {
                        process.SendOnServer = false;
                        IForm formToOpen = null;
                        BaseObject object_ = process.Object as BaseObject;
                        if (object_ is AMBULANCE_CARD)
                        {
                            // Defaults are filled in only for new cards; an existing card opens
                            // unchanged.
                            if (object_.IsNew)
                            {
                                AMBULANCE_CARD card = (AMBULANCE_CARD)object_;
                                if (card.Number.IsNull)
                                {
                                    // The number is built from the LPU's name and display formats,
                                    // the current configured date and time, and the code of the
                                    // card's LPU. A number that is already set is never
                                    // overwritten.
                                    card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);
                                }
                                if (card.Patient == null)
                                {
                                    // A new PATIENT is created in the card's own apartment and
                                    // linked both ways: card to patient, and patient's
                                    // AmbulanceCards to card.
                                    card.Patient = (PATIENT)((BaseObject)card).Apartment.GetInstance(PATIENT._Entity, true);
                                    card.Patient.AmbulanceCards.Add(card);
                                }
                            }
                            formToOpen = new AmbulanceCardForm();

                        }
                        else if (object_ is CLINICAL_AMBULANCE_EVENT)
                        {
                            // A new event gets its close date set to today's date from
                            // LocalConfiguration, with the time part dropped.
                            if (object_.IsNew)
                                (object_ as CLINICAL_AMBULANCE_EVENT).CloseDate.Value = LocalConfiguration.GetDateTime().Date;
                            formToOpen = new EmergencyEventForm(CLINICAL_AMBULANCE_INSPECTION._Entity);
                        }
                        else if (object_ is ROUTE_TO_DIAGNOSTICS)
                        {
                            formToOpen = new RouteToDiagnosticsForm();
                            (formToOpen as RouteToDiagnosticsForm).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                            // Any non-empty string turns the flag on; its content is not examined.
                            if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                (formToOpen as RouteToDiagnosticsForm).CommonSelectorUsage = true;
                        }
                        else if (object_ is ROUTE_TO_DOCTOR_INSPECTION)
                        {
                            formToOpen = new RouteToDoctorInspectionForm();
                            if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                (formToOpen as RouteToDoctorInspectionForm).CommonSelectorUsage = true;
                        }
                        else if (object_ is AMBULANCE_SURGICAL_OPERATION)
                        {
                            // The services list comes from the "services" parameter. If that
                            // parameter is missing or is not a List<MEDICAL_SERVICE>, the "as"
                            // cast leaves it null.
                            List<MEDICAL_SERVICE> services = process.GetParameter("services") as List<MEDICAL_SERVICE>;
                            formToOpen = new AmbulanceSurgicalOperationForm();
                            (formToOpen as AmbulanceSurgicalOperationForm).AddServices = services;
                        }
                        // For objects of any other type no form is chosen, and only server sending
                        // is turned off.
                        if (formToOpen != null)
                        {
                            formToOpen.Data = object_;
                            formToOpen.SchemaComponent = this;
                            process.Add(new Process(OpenFormProcess.Name, formToOpen));
                        }
                    }
                }
            }
            
        }
    }
}
