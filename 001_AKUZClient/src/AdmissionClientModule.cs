/*
 * Adds a menu command that starts emergency-ticket input and a statistics list of emergency
 * events, then builds client-side forms for admission objects. InitializeModule tags the list with
 * the "admission" context. The find-card loop in Prepare passes the same context. Notify reads
 * that context after an open-form process to pick a form and to fill in defaults on new ambulance
 * cards and emergency events. Prepare and Notify keep the processes they handle on the client and
 * attach the chosen form as a nested OpenFormProcess child. A second context, taken from
 * RegistryClientModule, opens a route record form at most once per head process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using VCLib.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Common;
using PriteTra.Expression;
using VCLib.Expressions;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI.WinForms;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Этот класс отвечает за открытие формы ввода приемного отделения.
    /// </summary>
    internal class AdmissionClientModule: ClientModuleBase
    {
        /// <summary>
        /// Identifies this module for IsLoaded, which asks ClientModulesProcessor whether a module
        /// with this key is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "AdmissionClientModule");

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // The "InputEmergencyEvent" command added here is handled by the matching case in
            // Prepare, and GetProcessKeys registers that process name.
            CommandCollection menu = commands.GetCollectionForMenu("Ввод данных");
            menu.AddToMenu(new ProcessCommand("Ввод талонов приемного отделения", "InputEmergencyEvent"));

            CommandCollection statistics = commands.GetCollection("Статистика");
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Caption = "Приемное отделение";
            parameters.Entity = "AKUZ.EMERGENCY_EVENT";
            // First hidden filter: only events whose ambulance card belongs to the main LPU from
            // LocalConfiguration.
            Criterion criterion = new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                new BaseObjectOperand(LocalConfiguration.LpuMain));
            Criteria criteria = new Criteria();
            criteria.Add(criterion);
            // Second hidden filter: the event date must be greater than 1 January of the previous
            // year, so in year Y the list keeps events from Y-1 and Y. Both criteria go into one
            // Criteria collection.
            criteria.Add(new Criterion(EVENT_BASE.siaEventDate,
                new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Date.Year - 1, 1, 1)),
                CriterionOperator.Greater));
            parameters.HiddenFilterLexem = criteria;
            // The preferred filter starts at the first day of last month. AddMonths(-1) crosses
            // year boundaries, so in January it starts on 1 December of the previous year. It is
            // set as PreferedFilterLexem, not as part of the hidden criteria.
            DateTime prevMonth = LocalConfiguration.GetDateTime().AddMonths(-1);
            parameters.PreferedFilterLexem = new Criterion(new Path(EVENT_BASE.siaEventDate),
                new ConstOperand(new DateTime(prevMonth.Year, prevMonth.Month, 1)), CriterionOperator.Greater);
            // Notify compares against this context to choose forms for objects opened from this
            // list.
            parameters.Context = AdmissionContext;
            parameters.MultiSelect = true;

            statistics.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters)));
        }
        

        /// <summary>
        /// Adds OpenFormProcess with a null entity to the base notify keys. Notify then handles the
        /// After stage of open-form processes.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> res = base.GetNotifyKeys();

            res.Add(new ProcessKey(OpenFormProcess.Name, null));

            return res;
        }

        /// <summary>
        /// Registers the entry process and open-form processes for the listed entities, so Prepare
        /// handles them. Prepare picks a form for only two of these entities.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> res = base.GetProcessKeys();

            res.Add(new ProcessKey(OpenFormProcess.Name, AMBULANCE_CARD._Entity));
            res.Add(new ProcessKey("InputEmergencyEvent", null));
            res.Add(new ProcessKey(OpenFormProcess.Name, ADMISSION_DOCTOR_INSPECTION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AMBULANCE_EVENT._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, ROUTE_TO_DOCTOR_INSPECTION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, ROUTE_TO_DIAGNOSTICS._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, ADD_CLARIFY_QUESTIONS._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AMBULANCE_SURGICAL_OPERATION._Entity));

            return res;
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// The statistics list, the find-card form and the check in Notify all share this context
        /// string. Changing it here changes all three.
        /// </summary>
        const string AdmissionContext = "admission";

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "InputEmergencyEvent":
                    {
                        // The entry process runs only on the client.
                        process.SendOnServer = false;
                        AMBULANCE_CARD ambulanceCard;
                        // The find-card form opens again after each run that yields an
                        // AMBULANCE_CARD. The loop ends when the result stored under
                        // findCardProcess is null or of another type.
                        do
                        {
                            // Each pass creates a new process with a find form built for the
                            // EMERGENCY_EVENT entity in the admission context.
                            Process findCardProcess = OpenFormProcess.Create(new AdmissionFindCardForm("AKUZ.EMERGENCY_EVENT", AdmissionContext) { SchemaComponent = this }, true);
                            ambulanceCard = findCardProcess.Run()[findCardProcess] as AMBULANCE_CARD;
                        } while (ambulanceCard != null);
                    }
                    break;
                case OpenFormProcess.Name:
                    {
                        // Every open-form process that reaches Prepare stays on the client, even
                        // when neither case below picks a form.
                        process.SendOnServer = false;

                        IForm form = null;

                        process.GetParameter(OpenFormProcess.Context);
                        // process.Object must be a BaseObject, because the explicit cast throws
                        // otherwise. The entity name from its Description selects the form.
                        BaseObject bo = (BaseObject)process.Object;
                        switch (bo.Description.Name)
                        {
                            case ADMISSION_DOCTOR_INSPECTION._Entity:
                                // Only the doctor inspection case rewrites the context parameter
                                // to AdmissionContext before its form opens.
                                process.SetParameterValue(OpenFormProcess.Context, AdmissionContext);
                                form = new AdmissionDoctorInspectionForm();
                                break;
                            case ADD_CLARIFY_QUESTIONS._Entity:
                                form = new AddClarifyQuestionsForm();
                                break;
                        }
                        // For any other entity, no child process is added here. Forms for cards,
                        // emergency events, routes and surgical operations are chosen in Notify.
                        if (form != null)
                        {
                            // The chosen form gets the object and this module, then opens through
                            // a nested OpenFormProcess added to the current process.
                            form.Data = bo;
                            form.SchemaComponent = this;
                            process.Add(new Process(OpenFormProcess.Name, form));
                        }
                    }
                    break;
            }   
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Only the After stage is handled; other stages do nothing.
            if (stage == NotifyStage.After)
            {
                switch (process.Name)
                {
                    case OpenFormProcess.Name:
                        {
                            // The as-cast gives null for objects that are not a BaseObject, and
                            // then nothing happens.
                            BaseObject data = process.Object as BaseObject;
                            if (data != null)
                            {
                                // The context parameter selects the branch: AdmissionContext, or
                                // the route entry context of RegistryClientModule. Any other
                                // context opens no form here.
                                string context = process.GetParameter(OpenFormProcess.Context) as string;
                                IForm form = null;

                                if (context == AdmissionContext)
                                {
                                    if (process.Object is BaseObject)
                                    {
                                        // In the admission context every BaseObject keeps the
                                        // process on the client, even when its type matches none
                                        // of the branches below.
                                        process.SendOnServer = false;
                                        if (data is AMBULANCE_CARD)
                                        {
                                            // Defaults are filled only for new cards. An existing
                                            // card opens in AmbulanceCardForm as it is.
                                            if (data.IsNew)
                                            {
                                                AMBULANCE_CARD ambulanceCard = (AMBULANCE_CARD)data;

                                                // A number is generated only when none is set. It is
                                                // built from the LPU settings' name and display
                                                // formats, the current time and the code of the
                                                // card's LPU, so CardLpu must already be set on a
                                                // new card.
                                                if (ambulanceCard.Number.IsNull)
                                                {
                                                    ambulanceCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                                        LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), ambulanceCard.CardLpu.Code.Value);
                                                }

                                                // A new card without a patient gets a fresh PATIENT
                                                // instance from the card's Apartment. The card is
                                                // then added to that patient's AmbulanceCards, so
                                                // both sides refer to each other.
                                                if (ambulanceCard.Patient == null)
                                                {
                                                    ambulanceCard.Patient = (PATIENT)ambulanceCard.Apartment.GetInstance(PATIENT._Entity);
                                                    ambulanceCard.Patient.AmbulanceCards.Add(ambulanceCard);
                                                }
                                            }

                                            form = new AmbulanceCardForm();
                                        }
                                        else if (data is EMERGENCY_EVENT)
                                        {
                                            // The question is asked only for new events that have
                                            // no direction. Answering No leaves Direction null.
                                            if (data.IsNew && ((EMERGENCY_EVENT)data).Direction == null)
                                            {
                                                if (MessageBox.Show("Пациент был направлен из другого учреждения?", "Ввод случая обращения",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    // Answering Yes creates a DIRECTION in the event's
                                                    // Apartment, fills it with the main LPU and the
                                                    // event's purpose, and links it to the event.
                                                    DIRECTION direction = (DIRECTION)data.Apartment.GetInstance(DIRECTION._Entity);
                                                    
                                                    direction.Lpu = LocalConfiguration.LpuMain;
                                                    direction.Perpose = ((EMERGENCY_EVENT)data).EventPerpose;
                                                    ((EMERGENCY_EVENT)data).Direction = direction;
                                                }

                                                ((EMERGENCY_EVENT)data).CloseDate.Value = LocalConfiguration.GetDateTime().Date;
                                            }

                                            // The emergency event form is constructed with the
                                            // ADMISSION_DOCTOR_INSPECTION entity name.
                                            form = new EmergencyEventForm("AKUZ.ADMISSION_DOCTOR_INSPECTION");
                                        }
                                        else if (data is ROUTE_TO_DIAGNOSTICS)
                                        {
                                            // DisableSave is copied from the process parameter
                                            // through a nullable bool cast. That cast turns null
                                            // into null and throws for a value that is not a bool.
                                            form = new RouteToDiagnosticsForm();
                                            ((RouteToDiagnosticsForm)form).DisableSave = (bool?)process.GetParameterValue(RouteToDiagnosticsForm.DisableSaveParam);

                                            // CommonSelectorUsage is switched on by any non-empty
                                            // string in the parameter. Null or an empty string
                                            // leaves the form's own default.
                                            if (!String.IsNullOrEmpty((String)process.GetParameterValue(RouteToDiagnosticsForm.CommonSelectorUsageParam)))
                                            {
                                                ((RouteToDiagnosticsForm)form).CommonSelectorUsage = true;
                                            }
                                            
                                        }
                                        else if (data is ROUTE_TO_DOCTOR_INSPECTION)
                                        {
                                            form = new RouteToDoctorInspectionForm();
                                            // The doctor route form reads the same
                                            // CommonSelectorUsageParam key, which is defined on
                                            // RouteToDiagnosticsForm.
                                            if (!String.IsNullOrEmpty((String)process.GetParameterValue(RouteToDiagnosticsForm.CommonSelectorUsageParam)))
                                            {
                                                ((RouteToDoctorInspectionForm)form).CommonSelectorUsage = true;
                                            }
                                        }
                                        else if (data is AMBULANCE_SURGICAL_OPERATION)
                                        {
                                            // The parameter is read with an as-cast, so
                                            // AddServices is null when the value is not a List of
                                            // MEDICAL_SERVICE.
                                            List<MEDICAL_SERVICE> addServices = process.GetParameter(AmbulanceSurgicalOperationForm.AddServicesParam) as List<MEDICAL_SERVICE>;

                                            form = new AmbulanceSurgicalOperationForm();
                                            ((AmbulanceSurgicalOperationForm)form).AddServices = addServices;
                                        }
                                    }
                                }
                                else if (context == RegistryClientModule.RouteRemoteEntryContext)
                                {
                                    // In the route entry context, only the two route entity types
                                    // are handled.
                                    if (data is ROUTE_TO_DOCTOR_INSPECTION || data is ROUTE_TO_DIAGNOSTICS)
                                    {
                                        // The head process works as a flag. The first route object
                                        // opens RouteRecordForm and stores a non-null value under
                                        // RouteRecordDataName. Later route objects under the same
                                        // head process then get no form and no SendOnServer change
                                        // from this code.
                                        if (process.GetHeadProcess().GetDataValue(RouteRecordForm.RouteRecordDataName) == null)
                                        {
                                            process.SendOnServer = false;

                                            form = new RouteRecordForm();

                                            process.GetHeadProcess().SetDataValue(RouteRecordForm.RouteRecordDataName, RouteRecordForm.RouteRecordDataName);
                                        }
                                    }
                                }
                                

                                // All branches share this tail: the form gets the object and this
                                // module, then opens as a nested OpenFormProcess child.
                                if (form != null)
                                {
                                    form.Data = data;
                                    form.SchemaComponent = this;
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
