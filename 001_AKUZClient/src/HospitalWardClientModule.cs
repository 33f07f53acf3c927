/*
 * Adds the hospital admission part of the client. On start it reads feature switches into static
 * flags and adds list and action commands to the hospital menu. It then answers process requests
 * by building the forms to open. Prepare handles the module's own processes: the patient list,
 * creating a hospital case from a referral, and the admission search loop. It also picks a form
 * for an opened object by its entity type. Notify runs after a form-opening process and picks a
 * form by the caller's context string, using the feed table that InitializeModule fetched into an
 * instance field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Client.ClientModules;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using VCLib.Common;
using System.Windows.Forms;
using AKUZ.Entities;
using AKUZ;
using AKUZ.Common;
using PriteTra.Expression;

namespace  AKUZ.Client
{
    /// <summary>
    /// Client module whose process keys and notify keys tell the host which processes reach Prepare
    /// and Notify. GetReferences adds the ARM module's key to this module's references.
    /// </summary>
    class HospitalWardClientModule : VCLib.Client.ClientModuleBase
    {
        /// <summary>
        /// Context string given to forms opened from this module's lists. Notify also uses it as a
        /// case label, so forms opened with it get the ambulance card, medical card or registration
        /// handling there.
        /// </summary>
        public const string Context = "hospital";
        /// <summary>
        /// Static flags set in InitializeModule. Each is switched on when its feature key has a
        /// non-null entry, and nothing in this class switches it back off. Being public and static,
        /// they are read through the class name rather than an instance.
        /// </summary>
        public static bool ObstetricsServices = false;
        public static bool PrintBand = false;
        /// <summary>
        /// Context given to the three referral lists. Prepare opens HospitalizationReferalFormUZ
        /// for a referral opened with it, the same as for an empty context.
        /// </summary>
        public const string HospRefContext = "HospRefContext";
        public static bool AllowDeleteMedCardRegistration = false;
        /// <summary>
        /// Feed table fetched from the SetEatTable feature. It stays null when that feature is
        /// absent, and Notify then assigns null to new registrations that lack a table.
        /// </summary>
        AKUZ.Entities.TABLE_OF_FEED table;
        /// <summary>
        /// Identity that IsLoaded passes to the module processor to ask whether this module is
        /// loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "HospitalWardClientModule");
        VCLib.Common.ComponentInfo _enumHolder = null;
        /// <summary>
        /// Runs the base setup, then keeps the component info that the provider returns for the
        /// base enum holder key.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _enumHolder = info.Provider.GetComponentInfo(PriteTra.Entities.BaseEnumHolder.Key);
        }
        /// <summary>
        /// Features are looked up by key, and only a non-null value counts. A key that is absent,
        /// or present with a null value, leaves the matching flag as it was.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            if (features["ObstetricsServices"] != null)
                ObstetricsServices = true;
            if (features["PrintBand"] != null)
                PrintBand = true;
            if (features["SetEatTable"] != null)
            {
                AKUZ.Entities.EAT_TABLE_FEATURE feature = ((AKUZ.Entities.EAT_TABLE_FEATURE)features["SetEatTable"]);
                // The feature's feed table link is named in FetchAttributes before Fetch runs, so
                // TableOfFeed reads the loaded linked record.
                feature.FetchAttributes = new PriteTra.Expression.PathsCollection(AKUZ.Entities.EAT_TABLE_FEATURE.sipTableOfFeed);
                feature.Fetch();
                table = feature.TableOfFeed;
            }
            if (features["AllowDeleteMedCardRegistration"] != null)
                AllowDeleteMedCardRegistration = true;

            // All lists below go into the admission sub-collection of the hospital collection. The
            // referral lists go into a sibling sub-collection, and the toolbar button at the end
            // goes into a top-level collection.
            CommandCollection hospitalization, hospitalList;
            hospitalization = commands.GetCollection("Стационар");
            hospitalList = hospitalization.GetCollection("Приемный покой");
            // The patient list command starts the PatientList process, which Prepare turns into
            // AdmittedToHospitalForm. It is added on every call, with no caption check.
            hospitalList.Add(new ProcessCommand("Поступившие в приемное отделение", "PatientList"));
            // The open case list is added only when no command with this caption exists yet, so a
            // repeated call does not add a second entry.
            if (hospitalList.GetCommand("Открытые истории болезни") == null)
            {
                StandardListFormParameters openparam = new StandardListFormParameters();
                openparam.Caption = "Открытые истории болезни";
                openparam.Entity = "AKUZ.EMERGENCY_EVENT";
                openparam.Context = Context;
                openparam.StyleType = "COLOR_TYPE";
                Criteria crit = new Criteria();

                // Every case list starts with the same test: the event's ambulance card belongs to
                // LpuMain from LocalConfiguration, so only that facility's cases are listed.
                crit.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
                // An open case has a null close date and no refusal record; the refusal link is
                // compared with an empty TAKE_OVER_HOSPITALISATION operand.
                crit.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(null)));
                crit.Add(new Criterion(EMERGENCY_EVENT.silTakeOverHospitalisation, new BaseObjectOperand(
                    TAKE_OVER_HOSPITALISATION._Entity, null))); //отказ
                //если колонка MedCardNumber не null или не пустая - кьюзер перешол в дневной стационар или последющую госпитализацию
                //если колонка пустая или null - кьюзер перешол в дневной стационар в данный момент
                crit.Add(new Criterion(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber),
                    new ConstOperand(null), true));
                openparam.HiddenFilterLexem = crit;
                // Multi-select is on for the open and closed case lists and for the cancelled
                // referral list only. Every other list built here is single-select.
                openparam.MultiSelect = true;
                hospitalList.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(openparam)));
            }

            // Same caption guard as for the open list, so the closed list is added at most once.
            if (hospitalList.GetCommand("Закрытые истории болезни") == null)
            {
                StandardListFormParameters closeparam = new StandardListFormParameters();
                closeparam.Caption = "Закрытые истории болезни";
                closeparam.Entity = "AKUZ.EMERGENCY_EVENT";
                closeparam.Context = Context;
                closeparam.StyleType = "COLOR_TYPE";
                Criteria crit = new Criteria();

                crit.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
                // The trailing true turns the test around, so the close date must be non-null.
                // This is the one difference from the open list's date criterion, which omits the
                // flag.
                crit.Add(new Criterion(EVENT_BASE.siaCloseDate, new ConstOperand(null), true));//закрытые 
                crit.Add(new Criterion(EMERGENCY_EVENT.silTakeOverHospitalisation, new BaseObjectOperand(
                    TAKE_OVER_HOSPITALISATION._Entity, null))); //отказ
                closeparam.HiddenFilterLexem = crit;
                closeparam.MultiSelect = true;
                hospitalList.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(closeparam)));
            }
            // - начало поиска по номеру без ИБ
            StandardListFormParameters noNumberParameters = new StandardListFormParameters();
            // Cases without a number have a registration (a not-null test on the link) whose
            // MedCardNumber is still null. This list has no caption guard and is added on every
            // call.
            noNumberParameters.Caption = "Истории болезни без номера";
            noNumberParameters.Entity = "AKUZ.EMERGENCY_EVENT";
            noNumberParameters.Context = Context;
            noNumberParameters.StyleType = "COLOR_TYPE";
            {
                Criteria crit = new Criteria();
                // The braces only limit the scope of crit. The parameter object is completed after
                // the block.
                crit.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
                crit.Add(new Criterion(EMERGENCY_EVENT.sipMedicalcardRegistration, new BaseObjectOperand(
                    MEDICALCARD_REGISTRATION._Entity, null), true));
                //если колонка пустая или null - кьюзер перешол в дневной стационар в данный момент
                crit.Add(new Criterion(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber),
                    new ConstOperand(null)));//кроме тех у которых уже есть номер ИБ
                noNumberParameters.HiddenFilterLexem = crit;
            }
            noNumberParameters.MultiSelect = false;

            hospitalList.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(noNumberParameters)));
            //--конец
            if (LocalConfiguration.LpuSettings.Region == (int)RegionCode.Pavlodar)
            {
                // Only when the LPU settings region equals the Pavlodar code is a list of
                // emergency calls added. It is filtered by LocalConfiguration.Branch rather than
                // by LpuMain.
                StandardListFormParameters amb2stationarParameters = new StandardListFormParameters();
                amb2stationarParameters.Caption = "Вызовы из скорой помощи";
                amb2stationarParameters.Entity = "AKUZ.EMERGENCY_CALL";
                amb2stationarParameters.Context = Context;
                amb2stationarParameters.StyleType = "COLOR_TYPE";
                Criteria crit = new Criteria();
                crit.Add(new Criterion(new Path(EMERGENCY_CALL.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch)));
                amb2stationarParameters.HiddenFilterLexem = crit;
                amb2stationarParameters.MultiSelect = false;
                hospitalList.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(amb2stationarParameters)));
            }

            // Refusals match the usual LpuMain test plus a refusal record that is not null. This
            // is the opposite of the refusal test in the open and closed lists.
            StandardListFormParameters refuseToHospitalParameters = new StandardListFormParameters();
            refuseToHospitalParameters.Caption = "Отказы от госпитализации";
            refuseToHospitalParameters.Entity = "AKUZ.EMERGENCY_EVENT";
            refuseToHospitalParameters.Context = Context;
            refuseToHospitalParameters.StyleType = "COLOR_TYPE";
            {
                Criteria crit = new Criteria();
                crit.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
                crit.Add(new Criterion(EMERGENCY_EVENT.silTakeOverHospitalisation, new BaseObjectOperand(
                    TAKE_OVER_HOSPITALISATION._Entity, null), true)); //отказ
                refuseToHospitalParameters.HiddenFilterLexem = crit;
            }
            refuseToHospitalParameters.MultiSelect = false;
            hospitalList.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(refuseToHospitalParameters)));

            // The three referral lists are built only when both of these referral mode checks
            // return false. When either returns true, this method adds nothing to the referral
            // collection.
            if (!HOSPITALIZATION_REFERRAL.WorkWithEvvevik() && !HOSPITALIZATION_REFERRAL.WorkWithISZL())
            {
                // Unlike the case lists, these referral lists have no caption guard, so each call
                // that reaches here adds all three again.
                System.Collections.ObjectModel.Collection<Command> refferalCommand = hospitalization.GetCollection("Направление на госпитализацию");

                StandardListFormParameters ValidatedReffersParameters = new StandardListFormParameters();
                ValidatedReffersParameters.Caption = "Обработанные направления";
                ValidatedReffersParameters.Entity = "AKUZ.HOSPITALIZATION_REFERRAL";
                // The referral lists use HospRefContext, which Prepare maps to
                // HospitalizationReferalFormUZ.
                ValidatedReffersParameters.Context = HospRefContext;
                {
                    Criteria crit = new Criteria();
                    crit.Add(new Criterion(REFERRAL.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    // Processed referrals have a hospitalisation date and no cancellation record,
                    // both checked within LpuMain through REFERRAL.sipLpu.
                    crit.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(null), true));
                    crit.Add(new Criterion(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                        new BaseObjectOperand(CANCEL_HOSPITALIZATION_REFERRAL._Entity, null)));
                    ValidatedReffersParameters.HiddenFilterLexem = crit;
                }
                ValidatedReffersParameters.MultiSelect = false;
                refferalCommand.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(ValidatedReffersParameters)));

                StandardListFormParameters NonValidatedReffersParameters = new StandardListFormParameters();
                NonValidatedReffersParameters.Caption = "Не обработанные направления";
                NonValidatedReffersParameters.Entity = "AKUZ.HOSPITALIZATION_REFERRAL";
                NonValidatedReffersParameters.Context = HospRefContext;
                {
                    Criteria crit = new Criteria();
                    crit.Add(new Criterion(REFERRAL.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    // Unprocessed referrals have no hospitalisation date and no cancellation.
                    // Together with the processed list, this splits every uncancelled referral of
                    // LpuMain by whether its date is set.
                    crit.Add(new Criterion(HOSPITALIZATION_REFERRAL.siaHospitalisationDate, new ConstOperand(null)));
                    crit.Add(new Criterion(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                        new BaseObjectOperand(CANCEL_HOSPITALIZATION_REFERRAL._Entity, null)));
                    NonValidatedReffersParameters.HiddenFilterLexem = crit;
                }
                NonValidatedReffersParameters.MultiSelect = false;
                refferalCommand.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(NonValidatedReffersParameters)));

                StandardListFormParameters CancelReferralParameters = new StandardListFormParameters();
                CancelReferralParameters.Caption = "Отмененные направления";
                CancelReferralParameters.Entity = "AKUZ.HOSPITALIZATION_REFERRAL";
                CancelReferralParameters.Context = HospRefContext;
                {
                    // The cancelled list uses a single Criterion instead of a Criteria set, so
                    // unlike the two lists above it carries no LpuMain test.
                    CancelReferralParameters.HiddenFilterLexem = new Criterion(HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                        new BaseObjectOperand(CANCEL_HOSPITALIZATION_REFERRAL._Entity, null), true);
                    CancelReferralParameters.MultiSelect = true;
                }
                refferalCommand.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(CancelReferralParameters)));
            }


            // The admission toolbar button is added only when the ARM module is not loaded. It
            // starts HospitalFindCard, which Prepare runs as a loop of FirstStepForm.
            if (!HospitalARMSClientModule.IsLoaded())
            {
                // The icon is loaded by resource name from the AKUZ.Client assembly, and the
                // button shows the image only.
                commands.GetCollection("Приемный покой").AddToToolBar(new ProcessCommand("Госпитализация", "HospitalFindCard"), @"AKUZ.Client", @"AKUZ.Client.Resources.hosp.ico", CommandDisplayStyle.Image);
            }
        }

        /// <summary>
        /// Extends the base reference list with the ARM module's key and returns the same list
        /// object.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> res = base.GetReferences();
            res.Add(HospitalARMSClientModule.Key);
            return res;
        }

        /// <summary>
        /// Returns whether the module processor reports Key as loaded. Other modules can check this
        /// module the same way this class checks the ARM and operator modules.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Lists the processes this module prepares. PatientList and HospitalFindCard have no
        /// entity, and CreateHospitalisation is tied to the referral entity. The rest open forms
        /// for a set of entity types, but Prepare's form branch has cases for only some of them,
        /// and the others get no form there.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> res = base.GetProcessKeys();
            res.Add(new ProcessKey("CreateHospitalisation", HOSPITALIZATION_REFERRAL._Entity));
            res.Add(new ProcessKey("HospitalFindCard", null));
            res.Add(new ProcessKey("PatientList", null));
            res.Add(new ProcessKey(OpenFormProcess.Name, PREPARE_DATA_HOSPITALISATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, PREPARE_DATA_FLUOROGRAFY._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, DIAGNOSIS_HISTORY._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, INSPECTIONTOSIFFILIS._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, RELATIONSHIP._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, MEDICALCARD_REGISTRATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, TAKE_OVER_HOSPITALISATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, DIRECTION_BASE._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AMBULANCE_EVENT._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, MEDCARDBLANK_COPY._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, ACCOMPANY._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, DOCTOR_WARD_EXAMINATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, OBSTETRICS_SERVICES._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, HOSPITALIZATION_REFERRAL._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, OPERATIONS_PLAN._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, LIST_OF_DESTINATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, LIST_OF_DESTINATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, PROCEDURE_TREATMENT_RECORD._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AKUZ.Entities.HOSPITALISATION_ADD_TEMP._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AKUZ.Entities.MOVEMENT_RESULT_REHAB_LOAD._Entity));
            return res;
        }

        /// <summary>
        /// Branches on the process name. Each handled branch clears SendOnServer, then either adds
        /// a child form process or runs its own dialogs. A process with any other name is left
        /// untouched.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Context is read once. A missing or non-string parameter gives null, which the
            // referral and rehab cases treat like an empty context.
            string context = process.GetParameter("Context") as string;

            switch (process.Name)
            {
                // The admitted patients form is added as a child form process; the process itself
                // is not sent to the server.
                case "PatientList":
                    {
                        process.SendOnServer = false;
                        AdmittedToHospitalForm form = new AdmittedToHospitalForm();
                        
                        process.Add(new Process(OpenFormProcess.Name, form));
                        break;
                    }
                // Creates or reopens the hospital case for a referral. The steps are: refuse a
                // cancelled referral, offer to open an existing case, or build a new case with an
                // ambulance card for LpuMain and a direction filled from the referral. The new
                // case is then opened, linked back to the referral, and may pass its admission
                // date to the referral.
                case "CreateHospitalisation":
                    {
                        process.SendOnServer = false;
                        HOSPITALIZATION_REFERRAL referral = (HOSPITALIZATION_REFERRAL)process.Object;
                        // One fetch loads the case link, channel, cancellation and date. It also
                        // loads the path through the patient to all the patient's ambulance cards
                        // and their CardLpu, so the checks and the card search below read loaded
                        // data.
                        referral.FetchAttributes
                              = new PathsCollection(HOSPITALIZATION_REFERRAL.sipEmergencyEvent, HOSPITALIZATION_REFERRAL.sipChannelsHospitalisation, HOSPITALIZATION_REFERRAL.silCancelHospitalizationReferral,
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu),
                            HOSPITALIZATION_REFERRAL.siaHospitalisationDate);
                        referral.Fetch();

                        // A cancelled referral stops here with an error box, and the return leaves
                        // Prepare without adding a form.
                        if (referral.CancelHospitalizationReferral != null)
                        {
                            MessageBox.Show("Для отмененных направлений нельзя создать/открыть госпитализацию!", "Случай госпитализации", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // The raw attribute is tested for an EMERGENCY_EVENT, so a referral with a
                        // null case link goes on to create one. Answering No also ends the step
                        // with nothing opened.
                        if (referral.GetAttribute(HOSPITALIZATION_REFERRAL.sipEmergencyEvent) is EMERGENCY_EVENT)
                        {
                            if (MessageBox.Show("Случай уже создан, открыть?", "Случай госпитализации", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                OpenFormProcess.Run(((HOSPITALIZATION_REFERRAL)referral).EmergencyEvent, true, Context);
                            }
                            return;
                        }

                        // The new case is created in the referral's Apartment, the same one the
                        // referral was loaded in.
                        AKUZ.Entities.EMERGENCY_EVENT ev = (AKUZ.Entities.EMERGENCY_EVENT)referral.Apartment.GetInstance(
                            AKUZ.Entities.EMERGENCY_EVENT._Entity, true);
                        AKUZ.Entities.AMBULANCE_CARD card = null;

                        // The first of the patient's cards whose CardLpu equals LpuMain is used.
                        // With several such cards, the loop stops at the first match.
                        foreach (AKUZ.Entities.AMBULANCE_CARD card1 in ((HOSPITALIZATION_REFERRAL)referral).AmbulanceEvent.AmbulanceCard.Patient.AmbulanceCards)
                        {
                            if (BaseObject.Equals(card1.CardLpu, AKUZ.Entities.LocalConfiguration.LpuMain))
                            {
                                card = card1;
                                break;
                            }
                        }

                        // With no card for LpuMain, CreateAmbulanceCardProcess runs with the
                        // patient id and the LpuMain code, and its AmbulanceCard output becomes
                        // the card.
                        if (card == null)
                        { // Если карта не была создана, создаем

                            Process proc = new Process("CreateAmbulanceCardProcess");
                            proc.SetParameterValue("patient_id", ((HOSPITALIZATION_REFERRAL)referral).AmbulanceEvent.AmbulanceCard.Patient.PatientID.Value);
                            proc.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                            card = (AKUZ.Entities.AMBULANCE_CARD)proc.Run()["AmbulanceCard"];

                            ((HOSPITALIZATION_REFERRAL)referral).AmbulanceEvent.AmbulanceCard.Patient.AmbulanceCards.Add(card);
                            // After the new card is added to the patient's list, it is looked up
                            // again through the patient's Apartment indexer, so the case receives
                            // that apartment's instance.
                            card = (AKUZ.Entities.AMBULANCE_CARD)referral.AmbulanceEvent.AmbulanceCard.Patient.Apartment[card];
                        }

                        ev.AmbulanceCard = card;
                        // An admission division already set on the new case is kept. Otherwise
                        // ArmExtension.GetAdmissionDivision is called with two null arguments.
                        if (ev.AdmissionDivision == null)
                            ev.AdmissionDivision = ArmExtension.GetAdmissionDivision(null, null);

                        ev.AmbulanceEvent = referral.AmbulanceEvent;

                        // The direction is created through BaseObject.GetInstance, not through the
                        // referral's Apartment as the case was.
                        AKUZ.Entities.DIRECTION dir = (AKUZ.Entities.DIRECTION)BaseObject.GetInstance(AKUZ.Entities.DIRECTION._Entity, true);

                        // The purpose is copied from the case before
                        // FillFromHOSPITALIZATION_REFERRAL runs. The channel is set on both the
                        // direction and the case only when the referral has one, so a null channel
                        // leaves both untouched.
                        dir.Perpose = ev.EventPerpose;
                        if (referral.ChannelsHospitalisation != null)
                        {
                            dir.ChannelsHospitalisation = referral.ChannelsHospitalisation;
                            ev.ChannelsHospitalisation = referral.ChannelsHospitalisation;
                        }

                        // The fill step gets the case, the direction and the referral together.
                        // The direction is attached to the case afterwards, just before the form
                        // opens.
                        AKUZ.Entities.DIRECTION.FillFromHOSPITALIZATION_REFERRAL(ev, dir, referral);
                        ev.Direction = dir;
                        // The case form runs with this module's Context. If it returns null, or
                        // anything that is not an EMERGENCY_EVENT, the step ends without linking
                        // the referral.
                        ev = OpenFormProcess.Run(ev, true, Context) as AKUZ.Entities.EMERGENCY_EVENT;
                        if (ev == null)
                            return;

                        // Only the registration's movement date is requested, since it is the one
                        // value read from the case afterwards.
                        ev.FetchAttributes = new PathsCollection();
                        ev.FetchAttributes.Add(new Path(AKUZ.Entities.EMERGENCY_EVENT.sipMedicalcardRegistration, AKUZ.Entities.MOVEMENT.siaMovementDate));

                        ev.Fetch();
                        // the referral is linked to the case made from it, as the check above and the workspace's referral list read it
                        referral.EmergencyEvent = ev.GetTheSame(referral.Apartment);
                        referral.Save();

                        // The date is copied only when the case has a registration, the referral
                        // has no date yet, and the user answers Yes. Otherwise the first Save
                        // stands. For example, a referral with an empty date whose case was
                        // registered on a given movement date takes that date after Yes and is
                        // saved a second time.
                        if (ev.MedicalcardRegistration == null || !referral.HospitalisationDate.IsNull ||
                            MessageBox.Show("Установить дату госпитализации из созданого случая?", "Направление на госпитализацию",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            return;

                        referral.HospitalisationDate.Value = ev.MedicalcardRegistration.MovementDate.Value;
                        referral.Save();
                    break;
                    }
                // Runs the admission search. Each pass opens FirstStepForm for EMERGENCY_EVENT,
                // with this module as schema component and the division and post taken from
                // process parameters.
                case "HospitalFindCard":
                    {
                        process.SendOnServer = false;
                        AKUZ.Entities.AMBULANCE_CARD card;

                        do
                        {
                            // The Referral parameter is read on each pass. When it holds an
                            // EVVEVIK referral, the form is built with it; otherwise the
                            // constructor without a referral is used.
                            AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL hospitalisation_referral = process.GetParameterValue("Referral") as AKUZ.Entities.EVVEVIK_HOSPITALIZATION_REFERRAL;
                            Process p = null;
                            if (hospitalisation_referral != null)
                            {
                                p = OpenFormProcess.Create(new FirstStepForm(Context, EMERGENCY_EVENT._Entity, Context,hospitalisation_referral) { SchemaComponent = this, AdmissionDivision = (AKUZ.Entities.DIVISION)process.GetParameterValue("CurrentDivision"), CustomPost = (AKUZ.Entities.POST)process.GetParameterValue("POST") }, true);
                            }
                            else
                            {
                                p = OpenFormProcess.Create(new FirstStepForm(Context, EMERGENCY_EVENT._Entity, Context) { SchemaComponent = this, AdmissionDivision = (AKUZ.Entities.DIVISION)process.GetParameterValue("CurrentDivision"), CustomPost = (AKUZ.Entities.POST)process.GetParameterValue("POST") }, true);
                            }
                            // The loop repeats while the form's output under its own process
                            // returns an AMBULANCE_CARD, so a fresh search opens after each
                            // admitted patient. A null or non-card result ends the loop.
                            card = p.Run()[p] as AKUZ.Entities.AMBULANCE_CARD;
                        } while (card != null);
                        break;
                    }
                // Picks a form by the object's entity name. The form gets the object as Data and
                // this module as schema component, then opens as a child process. An entity
                // without a case here, or a case whose condition fails, adds no form.
                case OpenFormProcess.Name:
                    {
                        BaseObject obj = (BaseObject)process.Object;
                        IForm form = null;
                        switch (obj.Description.Name)
                        {
                            case AKUZ.Entities.HOSPITALISATION_ADD_TEMP._Entity:
                                form = new HospitalisationAddTempForm();
                                break;
                            case PROCEDURE_TREATMENT_RECORD._Entity:
                                // ExeCuteMode is a nullable parameter, and the form switches into
                                // that mode only when the parameter is present and true. Null and
                                // false behave alike.
                                bool? ExeCuteMode = (bool?)process.GetParameterValue("ExeCuteMode");
                                form = new ProcedureTreatmentRecordForm();

                                if (ExeCuteMode != null && (bool)ExeCuteMode)
                                {
                                    ((ProcedureTreatmentRecordForm)form).ExeCuteMode = true;
                                }

                                break;


                            case RELATIONSHIP._Entity:
                                form = new RelationShipForm();
                                break;

                            case DIAGNOSIS_HISTORY._Entity:
                                form = new DiagnosisHistoryForm();
                                break;

                            case PREPARE_DATA_FLUOROGRAFY._Entity:
                                form = new PrepareDataFluorografyForm();
                                break;

                            case MEDCARDBLANK_COPY._Entity:
                                form = new MedCardBlankCopyForm();
                                break;

                            case TAKE_OVER_HOSPITALISATION._Entity:
                                form = new TakeOverHospitalisationForm();
                                break;

                            case ACCOMPANY._Entity:
                                ACCOMPANY acccompany = (ACCOMPANY)obj;
                                StandardListFormParameters iStandardListFormParameters = process.GetParameter("ListFormParametersParamName") as StandardListFormParameters;
                                // Если объект создается из списка и в котором есть запись движения то привязываем аккомпанента к движению
                                if (iStandardListFormParameters != null && obj.IsNew == true)
                                {
                                    // The direct cast expects the list's CustomObject to be a
                                    // MOVEMENT or null, and that value becomes the accompany's
                                    // Movement.
                                    MOVEMENT accompanyMod = (MOVEMENT)iStandardListFormParameters.CustomObject;
                                    acccompany.Movement = accompanyMod;
                                }
                                form = new AccompanyForm();
                                break;
                            case OPERATIONS_PLAN._Entity:
                                form = new OperationsPlanForm();
                                break;
                            // The referral form depends on context. FastHospitalisation and
                            // RefferalFormMini get their own forms, six named contexts share
                            // HospitalizationRefferalNewForm, and an empty context or
                            // HospRefContext gets HospitalizationReferalFormUZ. Any other context
                            // opens nothing.
                            case HOSPITALIZATION_REFERRAL._Entity:  
                                    if(context == "FastHospitalisation")
                                    {
                                        form = new FastHospitalisationCreaterNextForm();
                                    }
                                    else if (context == "RefferalFormMini")
                                    {
                                        form = new RefferalPlanViewMiniForm();
                                    }
                                    else if (context == "HospitalRefferalNew" || context == "DivisionHeaderWorkSpace" || context == "HospitalRefferalNewIncoming" || context == "HospitalRefferalEditOld" ||
                                        context == "HospitalRefferalNewRehab" || context == "HospitalRefferalNewRehabFilter")
                                    {
                                        // isFast comes from process data rather than parameters,
                                        // and missing data counts as false.
                                        bool isFast = process.GetDataValue("isFast") != null ? (bool)process.GetDataValue("isFast") : false;
                                        form = new HospitalizationRefferalNewForm(isFast);
                                    }
                                else if (string.IsNullOrEmpty(context) || context == HospRefContext)
                                    {
                                        form = new HospitalizationReferalFormUZ();
                                        // Only a new referral has its phone filled in before the
                                        // form opens; an existing one is shown as stored.
                                        if (obj.IsNew)
                                        {
                                            ((HOSPITALIZATION_REFERRAL)obj).FillPhone();
                                        }

                                    }
                                    break;
                            // The rehab load form opens only with a null or empty context. Any
                            // context string means no form.
                            case MOVEMENT_RESULT_REHAB_LOAD._Entity:
                                if (string.IsNullOrEmpty(context))
                                {
                                    form = new MovementResultRehabLoadForm();
                                }
                                break;
                        }
                        if (form != null)
                        {
                            form.Data = obj;
                            form.SchemaComponent = this;
                            process.Add(new Process(OpenFormProcess.Name, form));
                        }
                        // SendOnServer is cleared even when no form was chosen.
                        process.SendOnServer = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Lists the form-opening processes that Notify is called for, keyed by entity type. Types
        /// missing here never reach Notify through this list.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> res = base.GetNotifyKeys();
            res.Add(new ProcessKey(OpenFormProcess.Name, MEDICALCARD_REGISTRATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, EMERGENCY_EVENT._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, AMBULANCE_CARD._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, DOCTOR_WARD_EXAMINATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, DIRECTION_BASE._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, PREPARE_DATA_HOSPITALISATION._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, INSPECTIONTOSIFFILIS._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, OBSTETRICS_SERVICES._Entity));
            res.Add(new ProcessKey(OpenFormProcess.Name, LIST_OF_DESTINATION._Entity));
            return res;
        }

        /// <summary>
        /// Acts only at NotifyStage.After for form-opening processes on BaseObject targets. A first
        /// switch on context picks a form, with some cases jumping to others through goto. A second
        /// switch on the entity name can then replace that choice, and the final form, if any, is
        /// added as an opened form process.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After && process.Name == OpenFormProcess.Name)
            {
                string context = process.GetParameter("Context") as string;
                if (process.Object is BaseObject)
                {
                    // SendOnServer is cleared for every BaseObject here, before it is known
                    // whether a form will be chosen.
                    process.SendOnServer = false;
                    IForm form = null;
                    BaseObject obj = (BaseObject)process.Object;
                    switch (context)
                    {
                        // In this module's own context, ambulance cards and cases get their forms
                        // here. Any other object jumps to the registry case.
                        case Context:
                            {
                                if (obj is AMBULANCE_CARD)
                                {
                                    form = new AmbulanceCardForm();
                                    AMBULANCE_CARD card = obj as AMBULANCE_CARD;
                                    // An existing card opens as it is. The number and patient
                                    // set-up below run only for a new card, and the break leaves
                                    // the whole context switch.
                                    if (!obj.IsNew)
                                        break;

                                    // A new card without a number gets one from GEN_NUMBERS. The
                                    // inputs are the LPU's card number name and display formats,
                                    // the configured current date and time, and the card's CardLpu
                                    // code.
                                    if (card.Number.IsNull)
                                        card.Number.Value = GEN_NUMBERS.GenerateFormatNumber(AMBULANCE_CARD._Entity, LocalConfiguration.LpuSettings.CardNumberNameFormat.Value, LocalConfiguration.LpuSettings.CardNumberDisplayFormat.Value, LocalConfiguration.GetDateTime(), card.CardLpu.Code.Value);

                                    // A new card without a patient gets a new PATIENT in the same
                                    // Apartment, and the card is added to that patient's card list
                                    // so both ends of the link agree.
                                    if (card.Patient == null)
                                    {
                                        card.Patient = (AKUZ.Entities.PATIENT)card.Apartment.GetInstance(AKUZ.Entities.PATIENT._Entity, true);
                                        card.Patient.AmbulanceCards.Add(card);
                                    }
                                    break;
                                }
                                else if (obj is AKUZ.Entities.EMERGENCY_EVENT)
                                {
                                    // The case form receives the Post and Division process
                                    // parameters.
                                    form = new MedicalCardForm((AKUZ.Entities.POST)process.GetParameterValue("Post"),
                                                               (AKUZ.Entities.DIVISION)process.GetParameterValue("Division"));
                                    break;
                                }
                                else goto case "registry";
                            }
                        // Handles registrations for the registry context and, through goto, for
                        // this module's context. Each time a registration opens here,
                        // MedCardNumber is overwritten with the case's NumberIB and FullMedCardNum
                        // is rebuilt.
                        case "registry":
                            {
                                // The first fetch loads the case number, the LexemToNumber setting
                                // along the case, card, LPU and settings path, and the
                                // registration's own number.
                                if (obj is AKUZ.Entities.MEDICALCARD_REGISTRATION)
                                {
                                    ((MEDICALCARD_REGISTRATION)obj).FetchAttributes = new PathsCollection();
                                    ((MEDICALCARD_REGISTRATION)obj).FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, AKUZ.Entities.EMERGENCY_EVENT.siaNumberIB));
                                    ((MEDICALCARD_REGISTRATION)obj).FetchAttributes.Add(new Path(MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.silLpuSettings, LPU_SETTINGS.siaLexemToNumber));
                                    ((MEDICALCARD_REGISTRATION)obj).FetchAttributes.Add(new Path(MOVEMENT.siaMedCardNumber));
                                    ((MEDICALCARD_REGISTRATION)obj).Fetch();

                                    ((MOVEMENT)obj).MedCardNumber.Value = ((MOVEMENT)obj).EmergencyEvent.NumberIB.Value;
                                    // Reading LexemToNumber needs the whole path fetched above. A
                                    // null setting selects the plain number branch below.
                                    string LexemToNumber = ((MOVEMENT)obj).EmergencyEvent.AmbulanceCard.CardLpu.LpuSettings.LexemToNumber.Value;
                                    if (LexemToNumber != null)
                                    {
                                        // The setting is parsed as an XML lexeme. FetchAttributes
                                        // is then replaced with the attributes the lexeme needs,
                                        // and it is evaluated against the registration. An
                                        // IntField result is written as its number, any other
                                        // result through ToString, and a null result leaves
                                        // FullMedCardNum unchanged.
                                        ILexem lexemNumber = LexemProcessor.ParseXml(LexemToNumber);
                                        ((MEDICALCARD_REGISTRATION)obj).FetchAttributes = new PathsCollection();
                                        ((MEDICALCARD_REGISTRATION)obj).FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexemNumber));
                                        ((MEDICALCARD_REGISTRATION)obj).Fetch();
                                        object num = lexemNumber.Evaluate((MEDICALCARD_REGISTRATION)obj);
                                        if (num != null)
                                        {
                                            PriteTra.Common.Fields.IntField field = num as PriteTra.Common.Fields.IntField;
                                            if (field != null)
                                                ((MOVEMENT)obj).FullMedCardNum.Value = field.Value.ToString();
                                            else
                                                ((MOVEMENT)obj).FullMedCardNum.Value = num.ToString();
                                        }
                                    }
                                    else
                                        ((MOVEMENT)obj).FullMedCardNum.Value = ((MOVEMENT)obj).MedCardNumber.Value.ToString();

                                    // Without a lexeme, FullMedCardNum is MedCardNumber as text;
                                    // for example, a NumberIB of 125 gives "125".
                                    form = new MedicalcardRegistrationForm();
                                    // Only new registrations without a feed table get the one from
                                    // the SetEatTable feature. When that feature was absent, the
                                    // value assigned is null.
                                    if (obj.IsNew && ((MOVEMENT)obj).TableOfFeed == null)
                                    {
                                        ((AKUZ.Entities.MOVEMENT)obj).TableOfFeed = table;
                                    }
                                    break;
                                }
                                else if (obj is DOCTOR_WARD_EXAMINATION)
                                {
                                    form = new DoctorWardExaminationForm2();
                                    break;
                                }
                                else if (context == Context)
                                    goto case null;
                                // Reached only in the registry context with an object that is
                                // neither a registration nor a ward examination, so no form is
                                // chosen.
                                break;
                            }
                        case "DayHospitalPolyclinicWorkspace":
                            {
                                // Accepts either a registration or a case. For a case, its
                                // registration is fetched through the link and used instead. Any
                                // other object, or a case with no registration, opens nothing.
                                AKUZ.Entities.MEDICALCARD_REGISTRATION mcr = obj as AKUZ.Entities.MEDICALCARD_REGISTRATION;
                                if (mcr == null && obj is AKUZ.Entities.EMERGENCY_EVENT)
                                {
                                    AKUZ.Entities.EMERGENCY_EVENT emergencyEvent = (AKUZ.Entities.EMERGENCY_EVENT)obj;
                                    emergencyEvent.FetchAttributes = new PathsCollection();
                                    emergencyEvent.FetchAttributes.Add(EMERGENCY_EVENT.sipMedicalcardRegistration);
                                    emergencyEvent.FetchAttributes.Add(new Path(EMERGENCY_EVENT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
                                    emergencyEvent.Fetch();
                                    mcr = emergencyEvent.MedicalcardRegistration;
                                }
                                if (mcr == null)
                                    break;

                                // The registration's number is fetched again here, because a
                                // registration passed in directly has not been loaded by the case
                                // fetch above.
                                mcr.FetchAttributes = new PathsCollection();
                                mcr.FetchAttributes.Add(MEDICALCARD_REGISTRATION.siaMedCardNumber);
                                mcr.Fetch();

                                // A new registration, or one with no MedCardNumber, opens the day
                                // hospital registration form. A numbered one opens
                                // MainHospitalForm with the CurrentDivision parameter.
                                if (mcr.MedCardNumber.IsNull || mcr.IsNew)
                                {
                                    form = new DayHospitalMedicalcardRegistrationForm();
                                }
                                else
                                {
                                    form = new MainHospitalForm() { CurrentDivision = process.GetParameterValue("CurrentDivision") as DIVISION };
                                }

                                if (form is DayHospitalMedicalcardRegistrationForm)
                                {
                                    // Post and CurrentDateTime are passed to the form only when
                                    // present; otherwise those form properties are left as they
                                    // are.
                                    if ((POST)process.GetParameterValue("Post") != null)
                                    {
                                        ((DayHospitalMedicalcardRegistrationForm)form).CurrentPost =
                                            (POST)process.GetParameterValue("Post");
                                    }
                                    DateTime? CurrentDateTime = (DateTime?)process.GetParameterValue("CurrentDateTime");
                                    if (CurrentDateTime.HasValue)
                                    {
                                        ((DayHospitalMedicalcardRegistrationForm)form).CurrentDateTime = (DateTime)CurrentDateTime;
                                    }
                                }

                                // When a case was opened, the form is given its registration as
                                // Data instead of the case.
                                if (obj is AKUZ.Entities.EMERGENCY_EVENT)
                                    obj = mcr;
                                break;
                            }
                        // In this context, ward examinations open the consultations form.
                        // Destination lists open the correction form with the MEDICAL_EXAMINATION
                        // parameter, which is null when that parameter is absent or of another
                        // type.
                        case "hospitalre":
                            {
                                if (obj is AKUZ.Entities.DOCTOR_WARD_EXAMINATION)
                                {
                                    form = new DoctorWardConsultationsForm();
                                    break;
                                }
                                else if (obj is AKUZ.Entities.LIST_OF_DESTINATION)
                                {
                                    AKUZ.Entities.MEDICAL_EXAMINATION inspection = process.GetParameterValue("MEDICAL_EXAMINATION") as AKUZ.Entities.MEDICAL_EXAMINATION;
                                    form = new HospitalListDestCorrectFormNew(this, inspection);
                                    break;
                                }
                                break;
                            }

                        // The number generation form opens only for registrations; other objects
                        // get nothing from this case.
                        case "GenNumberCard":
                            {
                                if (obj is MEDICALCARD_REGISTRATION)
                                {
                                    form = new MedCardNumberGenerationForm();
                                }
                                break;
                            }
                        // The ward inspection context opens the inspections form for cases only.
                        case "WardInspection":
                            {
                                if (obj is EMERGENCY_EVENT)
                                    form = new DoctorWardToDoctorInspectionsForm();
                                break;
                            }
                        // Reached directly by a null or PatientInDivision context, and by goto
                        // from this module's context. Only directions get a form here.
                        case "PatientInDivision":
                        case null:
                            {
                                if (obj is AKUZ.Entities.DIRECTION)
                                {
                                    DirectionToHospitalisationForm dirform = new DirectionToHospitalisationForm(process.GetParameterValue("CurrentDateTime") as DateTime?);
                                    System.Drawing.Size formsize;
                                    // The form size is pinned by setting minimum, maximum and size
                                    // to one value. Region code 2 keeps the designed height; any
                                    // other region loses 30, so a 600-high form becomes 570.
                                    if (AKUZ.Entities.LocalConfiguration.LpuSettings.Region == 2)
                                        formsize = new System.Drawing.Size(dirform.Size.Width, dirform.Size.Height);
                                    else
                                        formsize = new System.Drawing.Size(dirform.Size.Width, dirform.Size.Height - 30);
                                    dirform.MinimumSize = formsize;
                                    dirform.MaximumSize = formsize;
                                    dirform.Size = formsize;
                                    form = dirform;
                                }
                                break;
                            }
                        default:
                            break;
                    }

                    // Outside EditAdmissionContext, three entity types get their form from this
                    // switch whatever the context switch chose, replacing that choice.
                    if (context != "EditAdmissionContext")
                        switch (obj.Description.Name)
                        {
                            case INSPECTIONTOSIFFILIS._Entity:
                                {
                                    form = new InspectionToSiffilisForm();
                                }
                                break;
                            case PREPARE_DATA_HOSPITALISATION._Entity:
                                // The fast preparation form is used whenever
                                // HospitalOperatorClientModule is loaded, and the standard form
                                // otherwise.
                                if (HospitalOperatorClientModule.IsLoaded())
                                {
                                    form = new FastPrepareDataHospitalisationForm();
                                    break;
                                }
                                else
                                {
                                    form = new PrepareDataHospitalisationForm();
                                    break;
                                }

                            case OBSTETRICS_SERVICES._Entity:
                                form = new ObstetricsServicesForm();
                                break;

                            default:
                                break;
                        }
                    // Unlike Prepare, the form is wrapped by OpenFormProcess.Create with true
                    // before it is added to the process.
                    if (form != null)
                    {
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.Add(OpenFormProcess.Create(form, true));
                    }
                }
            }
        }
        /// <summary>
        /// For referrals, the commands named New and Delete are removed from the collection. Other
        /// objects leave it unchanged, and the context and request type are not used.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {

            if (bo is HOSPITALIZATION_REFERRAL)
            {
                collection.RemoveByName("Новый");
                collection.RemoveByName("Удалить");
            }
        }
    }

}
