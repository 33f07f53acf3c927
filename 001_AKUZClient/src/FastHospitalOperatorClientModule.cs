/*
 * Adds a client-side quick-entry flow for a hospital stay case and picks forms for the hospital
 * entities involved. InitializeModule places one HospitalFindCardFast command in two menus.
 * Prepare runs that command as a repeating FastFirstStepForm opened with the "fasthospital"
 * context, and it also maps some entity names to forms. At the After stage, Notify handles the
 * keys from GetNotifyKeys. In the "fasthospital" context it completes new ambulance cards or reads
 * process data to choose and configure a form, and outside that context it may open the child
 * registration form.
 */
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Interop;
using PriteTra.Processes.Expressions;
using PriteTra.Processes.UI;
using PriteTra.UI.Controls;
using AKUZ.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Client;
using VCLib.Common.UI;
using VCLib.WinForms.Controls;
using EHR.Entities;
using PriteTra.Client.ClientModules;
using VCLib.CheckRules;

namespace AKUZ.Client
{
    internal class FastHospitalOperatorClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "FastHospitalOperatorClientModule");
        /// <summary>
        /// Notify builds its type-specific forms only for OpenFormProcess requests whose Context
        /// parameter equals this value, and Prepare passes it to FastFirstStepForm.
        /// </summary>
        public const string Context = "fasthospital";

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // The same HospitalFindCardFast command is added twice. One entry goes under Стационар
            // → Статистика в стационаре and one under Ввод данных → Статистика в стационаре, so
            // both menus start the same flow.
            CommandCollection Admission = commands.GetCollection("Стационар");
            CommandCollection StatisticsAdmission = Admission.GetCollectionForMenu("Статистика в стационаре");
            StatisticsAdmission.AddToMenu(new ProcessCommand("Ввод данных по случаю стац.лечения", "HospitalFindCardFast"));

            CommandCollection DataInput = commands.GetCollectionForMenu("Ввод данных");
            CommandCollection Statistics = DataInput.GetCollectionForMenu("Статистика в стационаре");
            Statistics.AddToMenu(new ProcessCommand("Ввод данных по случаю стац.лечения", "HospitalFindCardFast"));
        }

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Процессы, обрабатываемые модулем.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            // HospitalFindCardFast is registered with a null entity, so it is keyed by process
            // name alone. Several entities listed below, such as AMBULANCE_CARD,
            // SURGICAL_OPERATION and ROUTE_TO_DIAGNOSTICS, have no case in Prepare. Their forms
            // are chosen in Notify when the context is "fasthospital", and Prepare only clears
            // SendOnServer for them.
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey("HospitalFindCardFast", null));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBULANCE_CARD._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DIVISION_CHAMBER._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, RELATIONSHIP._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICALCARD_REGISTRATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBULANCE_EVENT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MOVEMENT_RESULT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ACCOMPANYING_DISEASES._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DAY_IN_REANIMATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DAY_IN_REANIM_SYNDROME_COLLECTION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SURGICAL_OPERATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SURGICAL_OPERATION_EXTENSION_LINK._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AFTERREFFECT_OPERATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PARTICIPATED_OPERATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ABORT_OPERATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ADD_HOSPITAL_SERVICE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SERVICE_WAIVERS_INFORMATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ONKO_SERVICE._Entity));
            // This entity is keyed by a literal name, and Prepare matches the same literal, so
            // both strings must stay identical.
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.TEMPERATURE_LIST_NEW"));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ANGIO_DIAGNOSTICS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MOVEMENT_RESULT_VMP_SERVICE_LINK._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, NEWBORN_DEVELOPMENT_HISTORY._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, APGAR_ASSESSMENT_OF_NEWBORN._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, LEK_PR._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, DELIVERY_AND_POSTPARTUM_PERIOD._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ROUTE_TO_DOCTOR_INSPECTION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ROUTE_TO_DIAGNOSTICS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ADD_CLARIFY_QUESTIONS._Entity));
                        
            return result;
        }

        /// <summary>
        /// Выполняет дополнительные действия с процессом, перед его отправкой на сервер.
        /// Добавление новых процессов и результатов должно выполняться с помощью методов Add, Prepend
        /// </summary>
        /// <param name="process">Обрабатываемый процесс</param>
        /// <param name="processOutput">Объект для хранения результатов процессов</param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "HospitalFindCardFast":
                    // The command is handled entirely on the client and never goes to the server.
                    process.SendOnServer = false;
                    Process processPatientSelector;
                    AMBULANCE_CARD card;
                    // Each pass opens a fresh FastFirstStepForm, runs it and reads the result
                    // stored under the process itself. While that result is an AMBULANCE_CARD the
                    // selector is shown again, so the user can enter one case after another. A
                    // null or non-card result ends the loop.
                    do
                    {
                        // SchemaComponent is set in the object initializer, so the form is tied to
                        // this module before the process runs. EMERGENCY_EVENT._Entity is passed
                        // between the two Context arguments.
                        processPatientSelector = OpenFormProcess.Create(new FastFirstStepForm(Context, EMERGENCY_EVENT._Entity, Context) { SchemaComponent = this }, true);
                        card = processPatientSelector.Run()[processPatientSelector] as AMBULANCE_CARD;
                    }
                    while (card != null);
                    break;
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    BaseObject obj = (process.Object as BaseObject);
                    IForm form = null;
                    string openCtx = process.GetParameter(OpenFormProcess.Context) as string;
                    // Only the entities with a case below get a form here. Other OpenFormProcess
                    // keys fall through with form null.
                    switch (obj.Description.Name)
                    {
                        case ADD_CLARIFY_QUESTIONS._Entity:
                            form = new AddClarifyQuestionsForm();
                            break;
                        case ACCOMPANYING_DISEASES._Entity:
                            form = new AccompanyDiseasesForm();
                            break;
                        case DELIVERY_AND_POSTPARTUM_PERIOD._Entity:
                            form = new DeliveryAndPostpartumPeriodForm();
                            break;
                        case NEWBORN_DEVELOPMENT_HISTORY._Entity:
                            form = new NewbornDevelopmentHistoryForm();
                            break;
                        case APGAR_ASSESSMENT_OF_NEWBORN._Entity:
                            form = new ApgarAssessmentOfNewbornForm();
                            break;
                        case AFTERREFFECT_OPERATION._Entity:
                            form = new AffterOperationEffectForm();
                            break;
                        case PARTICIPATED_OPERATION._Entity:
                            form = new ParticipatedOperationForm();
                            break;
                        case ABORT_OPERATION._Entity:
                            form = new AbortMovenmentForm();
                            break;
                        case DIVISION_CHAMBER._Entity:
                            form = new DivisionChamberForm();
                            break;
                        case SERVICE_WAIVERS_INFORMATION._Entity:
                            form = new ServiceWaiversInformationForm();
                            break;
                        case ONKO_SERVICE._Entity:
                            form = new OnkoServiceForm();
                            break;
                        case LEK_PR._Entity:
                            form = new LekPrForm();
                            break;
                        case "AKUZ.TEMPERATURE_LIST_NEW":
                            form = new TemperatureListForm();
                            break;
                        case MOVEMENT_RESULT_VMP_SERVICE_LINK._Entity:
                            form = new MovementResultVmpServiceLinkForm();
                            // Only a new link gets DateVmp preset to the current date from
                            // LocalConfiguration, and an existing record keeps its stored value.
                            if (obj.IsNew)
                                (obj as MOVEMENT_RESULT_VMP_SERVICE_LINK).DateVmp.Value = LocalConfiguration.GetDateTime();
                            break;
                        case MOVEMENT_RESULT._Entity:
                            // MOVEMENT_RESULT reuses
                            // HospitalOperatorClientModule.OpenMovementResultForm, which receives
                            // the open context to choose the form.
                            form = HospitalOperatorClientModule.OpenMovementResultForm(openCtx);
                            break;
                        case DAY_IN_REANIMATION._Entity:
                            form = new DayInReanimationForm();
                            break;
                    }

                    if (form != null)
                    {
                        // The object becomes the form's data and this module its schema component
                        // before the child process is queued.
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                    }
                    // Cleared for every OpenFormProcess in this branch, whether or not a form was
                    // built.
                    process.SendOnServer = false;
                    break;
            }
        }

        /// <summary>
        /// Процессы, которые требуется оповещать в интерфейсе
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            // Notify is called for these keys. EMERGENCY_EVENT appears only here and not in
            // GetProcessKeys, while others such as MEDICALCARD_REGISTRATION and
            // ADD_HOSPITAL_SERVICE appear in both lists.
            List<ProcessKey> result = base.GetNotifyKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICALCARD_REGISTRATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EMERGENCY_EVENT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBULANCE_CARD._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ROUTE_TO_DOCTOR_INSPECTION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ROUTE_TO_DIAGNOSTICS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ADD_HOSPITAL_SERVICE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SURGICAL_OPERATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ANGIO_DIAGNOSTICS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SURGICAL_OPERATION_EXTENSION_LINK._Entity));
            return result;
        }


        /// <summary>
        /// Выполняет дополнительные действия с результатом процесса.
        /// </summary>
        /// <param name="process">Обрабатываемый процесс</param>
        /// <param name="processOutput">Объект для хранения результатов процессов</param>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Only the After stage is handled, and other stages and process names do nothing.
            if (stage == NotifyStage.After)
            {
                switch (process.Name)
                {
                    case PriteTra.Processes.UI.OpenFormProcess.Name:
                        {
                            string openCtx = process.GetParameter(OpenFormProcess.Context) as string;
                            // Payloads that are not BaseObject are skipped without touching
                            // SendOnServer.
                            if (process.Object is BaseObject)
                            {
                                process.SendOnServer = false;
                                IForm form = null;
                                BaseObject obj = (process.Object as BaseObject);
                                // Type-specific forms are chosen only when the open context equals
                                // Context. In any other context only the CHILD_REGISTRATION branch
                                // below can produce a form.
                                if (openCtx == Context)
                                {
                                    if (obj is AMBULANCE_CARD)
                                    {
                                        // Only a new card is completed before display: it gets a
                                        // number if it has none and a patient if it has none. An
                                        // existing card opens as it is.
                                        if (obj.IsNew)
                                        {
                                            AMBULANCE_CARD ambulanceCard = obj as AMBULANCE_CARD;
                                            if (ambulanceCard.Number.IsNull)
                                            {
                                                // The number comes from GEN_NUMBERS using the LPU's
                                                // name format and display format, the current date
                                                // and the code of the card's LPU.
                                                ambulanceCard.Number.Value = GEN_NUMBERS.GenerateFormatNumber(
                                                    AMBULANCE_CARD._Entity,
                                                    LocalConfiguration.LpuSettings.CardNumberNameFormat.Value,
                                                    LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value,
                                                    LocalConfiguration.GetDateTime(), ambulanceCard.CardLpu.Code.Value);
                                            }
                                            if (ambulanceCard.Patient == null)
                                            {
                                                // The patient is obtained from the card's Apartment
                                                // and linked both ways. The card points to the
                                                // patient, and the patient's AmbulanceCards list
                                                // receives the card, so both sides agree.
                                                ambulanceCard.Patient = ambulanceCard.Apartment.GetInstance(PATIENT._Entity, true) as PATIENT;
                                                ambulanceCard.Patient.AmbulanceCards.Add(ambulanceCard);
                                            }
                                        }
                                        form = new AmbulanceCardForm();
                                    }
                                    else if (obj is ROUTE_TO_DIAGNOSTICS)
                                    {
                                        form = new RouteToDiagnosticsForm();
                                        (form as RouteToDiagnosticsForm).DisableSave = (bool?)process.GetParameterValue("DisableSave");
                                        // CommonSelectorUsage is switched on by any non-empty
                                        // string in the "CommonSelectorUsage" parameter, and the
                                        // string's content is not inspected.
                                        if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                        {
                                            (form as RouteToDiagnosticsForm).CommonSelectorUsage = true;
                                        }
                                    }
                                    else if (obj is ROUTE_TO_DOCTOR_INSPECTION)
                                    {
                                        form = new RouteToDoctorInspectionForm();
                                        if (!string.IsNullOrEmpty((string)process.GetParameterValue("CommonSelectorUsage")))
                                        {
                                            (form as RouteToDoctorInspectionForm).CommonSelectorUsage = true;
                                        }
                                    }
                                    else if (obj is MEDICALCARD_REGISTRATION)
                                    {
                                        form = new FastMedicalcardRegistrationForm();
                                    }
                                    else if (obj is ADD_HOSPITAL_SERVICE)
                                    {
                                        form = new AdditionalHospitalServicesForm();
                                    }
                                    else if (obj is SURGICAL_OPERATION)
                                    {
                                        // The current post, card and date are read from process
                                        // data. The form receives them only when all three are
                                        // present, and otherwise the parameterless constructor is
                                        // used.
                                        POST post = process.GetDataValue("CurrentPost") as POST;
                                        MOVEMENTS_DIVISION_CARD movDivCard = process.GetDataValue("CurrentCard") as MOVEMENTS_DIVISION_CARD;
                                        DateTime? date = (DateTime?)process.GetDataValue("CurrentDate");

                                        if (post != null && movDivCard != null && date != null)
                                        {
                                            // DoctorClientModule.HideOldDesignControls picks
                                            // between SurgicalOperationFormNew and
                                            // SurgicalOperationForm, each given the same
                                            // arguments.
                                            if (DoctorClientModule.HideOldDesignControls)
                                            {
                                                form = new SurgicalOperationFormNew(movDivCard, post, (DateTime)date); 
                                            }
                                            else
                                            {
                                                form = new SurgicalOperationForm(movDivCard, post, (DateTime)date); 
                                            }
                                        }
                                        else
                                        {
                                            if (DoctorClientModule.HideOldDesignControls)
                                            {
                                                form = new SurgicalOperationFormNew();
                                            }
                                            else
                                            {
                                                form = new SurgicalOperationForm();
                                                
                                            }
                                        }
                                    }
                                    else if (obj is SURGICAL_OPERATION_EXTENSION_LINK)
                                    {
                                        form = new SurgicalOperationExtensionLinkForm();
                                    }
                                    else if (obj is ANGIO_DIAGNOSTICS)
                                    {
                                        ANGIO_DIAGNOSTICS angioDiagnostic = obj as ANGIO_DIAGNOSTICS;
                                        // The research → research type → entity-name path is added
                                        // before Fetch so that the ResearchType.FullName check
                                        // below runs on loaded data.
                                        angioDiagnostic.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipResearchType, VCLib.Entities.ENTITIES.siaEntName));
                                        angioDiagnostic.Fetch();
                                        //Если диагностика с Research, AmbulanceCard -Сущестующая
                                        if ((angioDiagnostic as DIAGNOSTICS_RESULTS).Research != null && (angioDiagnostic as DIAGNOSTICS_RESULTS).Research.ResearchType != null && (angioDiagnostic as DIAGNOSTICS_RESULTS).Research.ResearchType.FullName == ANGIO_DIAGNOSTICS._Entity)
                                        {
                                            // The entry starts from the "entry" parameter and is
                                            // replaced by DiagnosticsClientModule.GetEntry for an
                                            // object that is not new.
                                            ENTRY_AMBULANCE entry = process.GetParameterValue("entry") as ENTRY_AMBULANCE;
                                            if (!angioDiagnostic.IsNew && !angioDiagnostic.IsNew)
                                            {
                                                entry = DiagnosticsClientModule.GetEntry(angioDiagnostic);
                                            }
                                            form = new DiagnosticsResultForm(entry);
                                        }
                                        else
                                        {
                                            // When the research type does not match, the X-ray
                                            // form is built from the "services" process data, read
                                            // as a list of RESEARCH.
                                            form = new XRayDiagnosticsForm(process.GetDataValue("services") as List<RESEARCH>);

                                        }

                                    }
                                }
                                else if (obj is CHILD_REGISTRATION && !(openCtx == "PatientInDivision" || openCtx == "EditAdmissionContext" || HospitalOperatorClientModule.IsLoaded()))
                                {
                                    form = new ChildRegistrationForm();
                                }

                                if (form != null)
                                {
                                    form.Data = obj;
                                    form.SchemaComponent = this;
                                    // Unlike in Prepare, the child is created with
                                    // OpenFormProcess.Create(form, true).
                                    process.Add(OpenFormProcess.Create(form, true));
                                }
                            }
                            break;
                        }
                }
            }
        }
    }
}
