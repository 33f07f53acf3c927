/*
 * Client-side module for the hospital referral workflow. InitializeModule adds menu commands that
 * open referral and free-bed lists. Their hidden filters are limited to the current post's
 * division or to the whole LPU, depending on a static flag set from the module features.
 * GetProcessKeys and GetNotifyKeys register the processes routed here. Prepare handles
 * "CreateEVVEVIKHospitalisation": it opens the linked emergency event, builds a new one for a
 * patient uniquely found by ID, or passes the referral to "HospitalFindCard". Notify runs after
 * open-form processes and attaches this module's forms, and DefineCommands removes "Новый" and
 * "Удалить" for referral objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib.ExceptionManagement;
using VCLib.Entities;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Client.UIBinders;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Client;
using VCLib.Client;
using VCLib.Common;
using PriteTra.Processes;
using System.Windows.Forms;
using VCLib.Entities.Catalogs;
using AKUZ.Entities;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.CatalogComponents;

namespace AKUZ.Client
{
	/// <summary>
	/// Содержит клиентскую часть бизнес-процесса работы с направлениями на госпитализацию.
	/// </summary>
    internal class HospitalReferralClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Context passed to all four referral lists. Notify opens HospitalizationReferralForm for
        /// referrals unless the context is "FastHospitalisation" or "RefferalFormMini", so this
        /// value still gets that form.
        /// </summary>
        public const string HospRefContext = "HospRefContext";  
        /// <summary>
        /// Set to true by InitializeModule when the "WorkWithOwnDivision" feature is present.
        /// Nothing shown sets it back to false. When true, every list filter matches the current
        /// post's division instead of the whole LPU given by LocalConfiguration.LpuMain.
        /// </summary>
        public static bool WorkWithOwnDivision = false;
        /// <summary>
        /// Like WorkWithOwnDivision, this flag only ever becomes true, and only when the
        /// "EditHospDate" feature key is present at initialization.
        /// </summary>
        public static bool EditHospDate = false;
        /// <summary>
        /// Identity used by IsLoaded to ask ClientModulesProcessor whether this module is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "HospitalReferralClientModule");

        /// <summary>
        /// Menu items are added only when HOSPITALIZATION_REFERRAL reports EVVEVIK or ISZL work;
        /// otherwise only the feature flags are read and no command is registered.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // Only whether the feature key exists matters; its value is never read.
            if (features["WorkWithOwnDivision"] != null)
            {
                WorkWithOwnDivision = true;
            }

            if (features["EditHospDate"] != null)
            {
                EditHospDate = true;
            }

            CommandCollection adminCommands = commands.GetCollection("Модуль Администратора/Администрирование");

            StandardListFormParameters list_params = new StandardListFormParameters();
            // Every menu entry below is added only inside this branch. If neither check passes,
            // initialization ends after reading the feature flags and registers no command.
            if (HOSPITALIZATION_REFERRAL.WorkWithEvvevik() ||
                HOSPITALIZATION_REFERRAL.WorkWithISZL())
            {
                CommandCollection sgroup = commands.GetCollection("Стационар");

                list_params = new StandardListFormParameters();
                list_params.MultiSelect = false;

                CommandCollection hospRefCommands = sgroup.GetCollection("Направление на госпитализацию");

                list_params = new StandardListFormParameters();
                list_params.Caption = "Обработанные направления";
                list_params.Entity = EVVEVIK_HOSPITALIZATION_REFERRAL._Entity;
                // Each referral list carries HospRefContext as its context, which is the value
                // Notify later receives when a list item is opened.
                list_params.Context = HospRefContext;

                // Every referral list filter starts with the same scope criterion. It matches
                // either the referral's target division (WorkWithOwnDivision) or the LPU that owns
                // that division's branch.
                Criteria filter = new Criteria();
                if (WorkWithOwnDivision)
                {
                    filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));                    
                }
                else
                {
                    filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));                    
                }
                // This criterion compares the hospitalisation date with null using the extra true
                // argument. The "Не обработанные" list repeats it without that argument, so the
                // two lists split on the date.
                filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate), new ConstOperand(null), true));
                // This cancellation criterion appears unchanged in the processed, hospitalized and
                // unprocessed lists. The "Отбракованные" list adds the true argument to it, so it
                // shows the counterpart set.
                filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new BaseObjectOperand(CANCEL_HOSPITALIZATION_REFERRAL._Entity)));
                // With Not set, a referral stays in this list only when no EMERGENCY_EVENT matches
                // all four conditions below.
                CriterionExists existsCriterion = new CriterionExists();
                existsCriterion.Not = true;
                existsCriterion.EntityName = EMERGENCY_EVENT._Entity;
                Criteria condition = new Criteria();
                // The right-hand paths use OwnerQueryLevel = 1, so they read the referral row of
                // the outer list query. The event's direction must match that referral's date,
                // sending LPU and number. It must also match the LPU owning the target division.
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionDate), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate) { OwnerQueryLevel = 1 }));
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirectorLpu), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom) { OwnerQueryLevel = 1 }));
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionNumber), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber) { OwnerQueryLevel = 1 }));
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipLpu), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }));
                existsCriterion.Condition = condition;
                filter.Add(existsCriterion);

                // The filter is hidden, so the user cannot see or remove it in the list form.
                list_params.HiddenFilterLexem = filter;
                list_params.MultiSelect = false;
                // Each list becomes a root command in the "Стационар/Направление на
                // госпитализацию" group, in the order the lists are built.
                hospRefCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(list_params)));

                // Госпитализированные пациенты

                list_params = new StandardListFormParameters();
                list_params.Caption = "Госпитализированные пациенты";
                list_params.Entity = EVVEVIK_HOSPITALIZATION_REFERRAL._Entity;
                list_params.Context = HospRefContext;

                filter = new Criteria();
                if (WorkWithOwnDivision)
                {
                    filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
                }
                else
                {
                    filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                }
                filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new BaseObjectOperand(CANCEL_HOSPITALIZATION_REFERRAL._Entity)));

                // Same four matching conditions as the processed list, but Not is left unset. Only
                // referrals with a matching EMERGENCY_EVENT are shown here, without the
                // hospitalisation-date condition.
                existsCriterion = new CriterionExists();                
                existsCriterion.EntityName = EMERGENCY_EVENT._Entity;
                condition = new Criteria();
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionDate), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate) { OwnerQueryLevel = 1 }));
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirectorLpu), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom) { OwnerQueryLevel = 1 }));
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionNumber), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber) { OwnerQueryLevel = 1 }));
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipLpu), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }));
                existsCriterion.Condition = condition;
                filter.Add(existsCriterion);

                list_params.HiddenFilterLexem = filter;
                list_params.MultiSelect = false;
                hospRefCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(list_params)));

                // Не обработанные направления

                list_params = new StandardListFormParameters();
                list_params.Caption = "Не обработанные направления";
                list_params.Entity = EVVEVIK_HOSPITALIZATION_REFERRAL._Entity;
                list_params.Context = HospRefContext;
                // Only this list sets a style type, "COLOR_TYPE", for its rows.
                list_params.StyleType = "COLOR_TYPE";

                filter = new Criteria();
                if (WorkWithOwnDivision)
                {
                    filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
                }
                else
                {
                    filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                }
                // Without the extra argument this is the opposite date test to the processed list.
                // Together with the not-exists check, it keeps referrals that have neither a
                // hospitalisation date nor a matching event.
                filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate), new ConstOperand(null)));
                filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new BaseObjectOperand(CANCEL_HOSPITALIZATION_REFERRAL._Entity)));
                existsCriterion = new CriterionExists { Not = true };
                existsCriterion.EntityName = EMERGENCY_EVENT._Entity;
                condition = new Criteria();
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionDate), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralDate) { OwnerQueryLevel = 1 }));
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipDirectorLpu), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom) { OwnerQueryLevel = 1 }));
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.siaDirectionNumber), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.siaReferralNumber) { OwnerQueryLevel = 1 }));
                condition.Add(new Criterion(new Path(EVENT_BASE.sipDirection, DIRECTION_BASE.sipLpu), new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain) { OwnerQueryLevel = 1 }));
                existsCriterion.Condition = condition;
                filter.Add(existsCriterion);

                list_params.HiddenFilterLexem = filter;
                list_params.MultiSelect = false;
                hospRefCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(list_params)));

                // Отбракованные направления

                list_params = new StandardListFormParameters();
                list_params.Caption = "Отбракованные направления";
                list_params.Entity = EVVEVIK_HOSPITALIZATION_REFERRAL._Entity;
                list_params.Context = HospRefContext;

                filter = new Criteria();
                if (WorkWithOwnDivision)
                {
                    filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division) ));
                }
                else
                {
                    filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain) ));
                }
                // Only the scope and this flagged cancellation criterion apply here. There is no
                // date or event check.
                filter.Add(new Criterion(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral), new BaseObjectOperand(CANCEL_HOSPITALIZATION_REFERRAL._Entity), true));
                list_params.HiddenFilterLexem = filter;
                // This is the only referral list that allows selecting several rows at once.
                list_params.MultiSelect = true;
                hospRefCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(list_params)));

                StandardListFormParameters list_params_free_beds = new StandardListFormParameters();
                list_params_free_beds.Caption = "Информация о свободных койках";
                list_params_free_beds.Entity = FREE_BEDS_INFORMATION._Entity;
                // Notify opens FreeBedsInformationForm only in the "FreeBeds" context, and this
                // list is what supplies that context.
                list_params_free_beds.Context = "FreeBeds";

                filter = new Criteria();
                if (WorkWithOwnDivision)
                {
                    filter.Add(new Criterion(new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
                }
                else
                {
                    // For LPU-wide scope, the bed's division must have one of four division types,
                    // ORed together. Its branch must also belong to LocalConfiguration.LpuMain.
                    // The own-division branch applies neither the type nor the LPU check.
                    Criteria subFilter = new Criteria(ConditionType.Or);
                    subFilter.Add(new Criterion(new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12802)));
                    subFilter.Add(new Criterion(new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12808)));
                    subFilter.Add(new Criterion(new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12809)));
                    subFilter.Add(new Criterion(new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipDivisionType), new BaseObjectOperand("VCLib.ENUMS", 12810)));
                    filter.Add(subFilter);
                    filter.Add(new Criterion(new Path(FREE_BEDS_INFORMATION.sipDivisionLinkStructureBed, DIVISION_LINK_STRUCTURE_BED.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                }
                // MultiSelect is not set on the free-beds list, so it keeps the default of
                // StandardListFormParameters.
                list_params_free_beds.HiddenFilterLexem = filter;
                hospRefCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(list_params_free_beds)));                
            }
        }

        /// <summary>
        /// Adds routes to the base keys so that Prepare receives "CreateEVVEVIKHospitalisation" and
        /// open-form processes for referrals and free-bed records.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> list = base.GetProcessKeys();

            //Маршрутизация команд локльно (Prepare)
            list.Add(new ProcessKey("CreateEVVEVIKHospitalisation", EVVEVIK_HOSPITALIZATION_REFERRAL._Entity));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EVVEVIK_HOSPITALIZATION_REFERRAL._Entity));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FREE_BEDS_INFORMATION._Entity));

            return list;
        }    

        /// <summary>
        /// Индентифицирует загружен ли модуль.
        /// </summary>
        public static bool IsLoaded()
        {
            // Uses the static Key, so it can be called without an instance of the module.
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(HospitalReferralClientModule.Key);
        }

		/// <summary>
		/// Подготавливает процессы для последующей обработки.
		/// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            IForm f = null;
            // Read but not used by any case below.
            object context = process.GetParameter("Context");
            switch (process.Name)
            {
                // Entry point for creating or opening a hospitalisation from a referral. Every
                // path below handles it on the client.
                case "CreateEVVEVIKHospitalisation":                
                    process.SendOnServer = false;

                    EVVEVIK_HOSPITALIZATION_REFERRAL evvevik = (EVVEVIK_HOSPITALIZATION_REFERRAL)process.Object;
                    // Replaces any previous fetch list so a single Fetch loads the cancellation,
                    // the linked event, the patient identity, the hospitalisation date and the
                    // sending LPU's code.
                    evvevik.FetchAttributes = new PathsCollection();
                    evvevik.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent);
                    evvevik.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral);
                    evvevik.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaPatientID);
                    evvevik.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFirstName);
                    evvevik.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaFatherName);
                    evvevik.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaLastName);
                    evvevik.FetchAttributes.Add(EVVEVIK_HOSPITALIZATION_REFERRAL.siaHospitalisationDate);
                    evvevik.FetchAttributes.Add(new Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipLpuMainFrom, LPU_MAIN.siaCode));
                    evvevik.Fetch();

                    // A cancelled referral stops here with an error message, before any patient
                    // lookup or event creation.
                    if (!(evvevik.CancelHospitalizationReferral is null))
                    {
                        MessageBox.Show(
                            "Для отмененных направлений нельзя создать/открыть госпитализацию!",
                            "Случай госпитализации",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                        return;
                    }

                    // A referral that already has an event takes the "Случай уже создан, открыть?"
                    // branch instead of building a new one.
                    EMERGENCY_EVENT evt = evvevik.GetAttribute(EVVEVIK_HOSPITALIZATION_REFERRAL.sipEmergencyEvent) as EMERGENCY_EVENT;
                    if (evt is null)
                    {
                        PATIENT existingPatient = null;

                        // Without a patient ID there is nothing to look up, so control goes
                        // straight to the HospitalFindCard fallback.
                        if (!evvevik.PatientID.IsNull)
                        {
                            Query existingPatientQuery = new Query(PATIENT._Entity);
                            existingPatientQuery.ReturnAttributes = new PathsCollection();
                            existingPatientQuery.ReturnAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                            // The query matches on the exact patient ID and also returns each
                            // ambulance card's LPU, which the card search below compares.
                            existingPatientQuery.Condition = new Criterion(
                                new Path(PATIENT.siaPatientID),
                                new ConstOperand(evvevik.PatientID.Value)
                            );
                            QueryResult existingPatientResult = existingPatientQuery.Run();

                            // Only a unique match is used. Zero or several patients leave
                            // existingPatient null, and the referral goes to HospitalFindCard.
                            if (existingPatientResult.Count == 1)
                            {
                                existingPatient = (PATIENT)existingPatientResult[0];

                                AMBULANCE_CARD existingCard = null;

                                // Takes the first ambulance card whose LPU equals the current LPU.
                                // Cards from other LPUs are ignored.
                                foreach (AMBULANCE_CARD card in existingPatient.AmbulanceCards)
                                {
                                    if (
                                        BaseObject.Equals(
                                            card.CardLpu,
                                            LocalConfiguration.LpuMain
                                        )
                                    )
                                    {
                                        existingCard = card;
                                        break;
                                    }
                                }

                                if (existingCard is null)
                                {
                                    // If the patient has no card in this LPU, one is created by
                                    // the "CreateAmbulanceCardProcess" process, using the patient
                                    // ID and the current LPU code.
                                    Process createAmbCard = new Process("CreateAmbulanceCardProcess");
                                    createAmbCard.SetParameterValue("patient_id", existingPatient.PatientID.Value);
                                    createAmbCard.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                                    ProcessOutput createAmbCardOut = createAmbCard.Run();
                                    existingCard = (AMBULANCE_CARD)createAmbCardOut["AmbulanceCard"];
                                    // The new card is added to the patient's card collection. It
                                    // is then replaced by the object the patient's apartment
                                    // returns for it, and the event links to that object.
                                    existingPatient.AmbulanceCards.Add(existingCard);
                                    existingCard = (AMBULANCE_CARD)existingPatient.Apartment[existingCard];
                                }

                                // The event is created in the referral's apartment, while the
                                // direction below comes from BaseObject.GetInstance and is
                                // attached to the event afterwards.
                                EMERGENCY_EVENT newEvt = (EMERGENCY_EVENT)evvevik.Apartment.GetInstance(EMERGENCY_EVENT._Entity, true);
                                newEvt.AmbulanceCard = existingCard;
                                // The admission division comes from
                                // ArmExtension.GetAdmissionDivision with both arguments null.
                                newEvt.AdmissionDivision = ArmExtension.GetAdmissionDivision(null, null);
                                DIRECTION newDir = (DIRECTION)BaseObject.GetInstance(DIRECTION._Entity, true);
                                newDir.Perpose = newEvt.EventPerpose;
                                // The direction takes its purpose from the new event and its
                                // remaining fields from the referral. It is assigned to the event
                                // only after it has been filled.
                                DIRECTION.FillFromRDSHOSPITALIZATION_REFERRAL(newEvt, newDir, evvevik);
                                newEvt.Direction = newDir;
                                // The filled event is shown in the form with the "hospital"
                                // argument, and the result replaces newEvt.
                                newEvt = OpenFormProcess.Run(newEvt, true, "hospital") as EMERGENCY_EVENT;
                                // A null result leaves the switch without saving anything to the
                                // referral, so no hospitalisation date is set.
                                if (newEvt is null)
                                {
                                    break;
                                }
                                // Fetches the registration movement's date after the form has run,
                                // so the date check below uses current data.
                                newEvt.FetchAttributes = new PathsCollection();
                                newEvt.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMovementDate));
                                newEvt.Fetch();

                                // Offers to copy the date only when the event has a registration
                                // movement and the referral has no hospitalisation date yet, so an
                                // existing date is never overwritten.
                                if (!(newEvt.MedicalcardRegistration is null) && evvevik.HospitalisationDate.IsNull)
                                {
                                    if (MessageBox.Show(
                                        "Установить дату госпитализации из созданого случая?",
                                        "Направление на госпитализацию",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question
                                    ) == DialogResult.Yes)
                                    {
                                        // The referral is saved only when the user answers Yes.
                                        // Otherwise the referral object is not changed.
                                        evvevik.HospitalisationDate.Value = ((MOVEMENT)newEvt.MedicalcardRegistration).MovementDate.Value;
                                        evvevik.Save();
                                    }
                                }                                    
                                return;
                            }
                        }
                        // Reached when there is no patient ID or the lookup did not return exactly
                        // one patient. The referral itself is handed to "HospitalFindCard".
                        if (existingPatient is null)
                        {
                            Process findCard = new Process("HospitalFindCard");
                            findCard.SetParameterValue("Referral", evvevik);
                            findCard.Run();
                        }
                    }
                    else if (MessageBox.Show(
                        "Случай уже создан, открыть?",
                        "Случай госпитализации",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question
                    ) == DialogResult.Yes)
                    {
                        // Answering No leaves the switch through the break below without opening
                        // the event.
                        OpenFormProcess.Run(evt, true, "hospital");
                        return;
                    }

                    break;
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    // Marks open-form processes for the registered entities as client-only. Any
                    // form is attached later in Notify.
                    process.SendOnServer = false;
                    BaseObject newObject = process.Object as BaseObject;
                    if (!(f is null))
                    {
                        f.Data = newObject;
                        f.SchemaComponent = this;
                        process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, f));
                    }
                    break;
                // Processes not named here return immediately, so their SendOnServer value is left
                // as it was.
                default:
                    return;
            }

            //Перенаправление стандартных команд!!!
            process.SendOnServer = false;
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FREE_BEDS_INFORMATION._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EVVEVIK_HOSPITALIZATION_REFERRAL._Entity));
            return keys;
        }

        /// <summary>
        /// реализует интерфейс ICommandsProvider
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Applies to every referral object, whatever the context or request type. Referrals
            // therefore cannot be created or deleted through these standard commands.
            if (bo is EVVEVIK_HOSPITALIZATION_REFERRAL)
            {
                collection.RemoveByName("Новый");
                collection.RemoveByName("Удалить");
            }
        }

		/// <summary>
		/// Выполняет обработку результатов работы процессов.
		/// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Works only after the process has run. Earlier stages are ignored.
            if (stage != NotifyStage.After) return;

            IForm f = null;
            string context = process.GetParameter("Context") as string;


            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                if (process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    // "ForceModal" defaults to false when the parameter is absent. It is cast
                    // straight to bool when present.
                    bool forceModal = process.GetParameterValue("ForceModal") != null ? (bool)process.GetParameterValue("ForceModal") : false;
                    BaseObject newObject = (BaseObject)process.Object;
                    // Referrals get HospitalizationReferralForm in any context except
                    // "FastHospitalisation" and "RefferalFormMini". Those two leave f null, so no
                    // form is added.
                    if (newObject is EVVEVIK_HOSPITALIZATION_REFERRAL && context != "FastHospitalisation" && context != "RefferalFormMini")
                    {
                        f = new HospitalizationReferralForm();

                    }
                    else if (newObject is FREE_BEDS_INFORMATION)
                    {

                        // Free-bed records get a form only when opened from the "FreeBeds" list
                        // context, and that form is always modal.
                        if (context == "FreeBeds")
                        {
                            f = new FreeBedsInformationForm();
                            forceModal = true;
                        }
                    }

                    if (!(f is null))
                    {
                        f.Data = newObject;
                        f.SchemaComponent = this;
                        // The form is not opened directly. A new open-form process carrying it and
                        // the modality flag is added to the running process.
                        process.Add(OpenFormProcess.Create(f, forceModal));
                    }
                }
            }
        }
    }
}
