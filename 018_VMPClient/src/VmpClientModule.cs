/*
 * Builds the high-tech care (VMP) part of the client: it turns the feature flags of one startup
 * into static switches, adds filtered list commands to the outpatient and inpatient command
 * folders, and opens custom forms for VMP_EVENT and VMP_PLAN objects. InitializeModule runs first;
 * it stores the flags that Notify, FillEvent and CreateMedicalCareConformationStage later read.
 * When an event form opens, Notify may call FillEvent. FillEvent loads the needed links with
 * Fetch, creates the next stage through one of the two static factories, and hands the new stage
 * to the abstract FillStagePostFields. Subclasses supply the organisation oid, the post profile
 * and the stage post fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using VCLib.Client;

using PriteTra.Expression;

using VMP.Entities;

using VCLib.Entities;
using VCLib.SDProcessing;
using VCLib.Common;

using PriteTra.Client.Processes.UI;
using VCLib.WinForms.Controls;
using EHR.Client;
using PriteTra.Common.UI;
using VCLib.Entities.Client;
using PriteTra.UI.Common;
using EHR.Entities;

using RootCommand = PriteTra.Common.RootCommand;
using ProcessCommand = PriteTra.Common.ProcessCommand;

namespace VMP.Client
{
    /// <summary>
    /// Abstract client module for the VMP workflow; a subclass supplies the organisation and
    /// profile data that the list filters and the new stages need, while this class holds the
    /// shared flags, command setup, form opening and stage creation.
    /// </summary>
    public abstract class VmpClientModule : ClientModuleBase
    {
        /// <summary>
        /// Identity of this module; IsLoaded passes it to the module processor to ask whether the
        /// module is loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("VMP", "VmpClientModule");
        /// <summary>
        /// Static switches, so they are shared by every instance; InitializeModule overwrites them
        /// from the features table, and list building, Notify, FillEvent and the stage factories
        /// branch on them.
        /// </summary>
        public static bool Polyclinic = false;
        public static bool MedicalCareConfirmation = false;
        public static bool ChoiceMedicalCareProviderMO = false;
        public static bool VmpExecution = false;


        /// <summary>
        /// Context placed on every list command built here; Notify opens the custom forms only for
        /// this context, "VMPAdmin" or ContextCreateFromMovResult.
        /// </summary>
        public const string Context = "VMP";
        /// <summary>
        /// This and ContextCreateHosp select a branch inside FillEvent; they are not compared with
        /// the process context in Notify.
        /// </summary>
        public const string ContextNeedConsultation = "VMP_NeedConsultation";
        public const string ContextCreateHosp = "VMP_CreateHosp";
        public const string ContextCreateFromMovResult = "CreateFromMovResult";
        /// <summary>
        /// When true, the profile criterion is left out of the specialist-consultation list, the
        /// MO-confirmation list and the waiting list of the provider block.
        /// </summary>
        public static bool NotUseProfileFilter = false;
        public static bool HeadOfPolyclinic = false;

        /// <summary>
        /// Its result, maId, is matched against the oid attribute of EHR_RUS_MDR308 links in the
        /// head-of-polyclinic, consultation and provider-choice filters.
        /// </summary>
        public abstract string GetOidMo();
        public abstract Criteria GetMoCriteria();
        public abstract EHR_RUS_MDR308 GetRegistrationMo(PATIENT_INFO pi, VCLibDataForm form);
        /// <summary>
        /// FillEvent calls this as its last step on a newly created stage of either kind, before it
        /// returns true.
        /// </summary>
        public abstract void FillStagePostFields(VMP_EVENT_STAGE ves);
        public abstract void AddDiagnosticResult(VMP_EVENT vmpEvent, VCLibDataForm form);
        public abstract void UpdatePatient(VMP_EVENT vmpEvent);
        public abstract DataObject GetWorkLoadMo(EHR.Entities.EHR_RUS_FMQD3F8D1M prof, EHR_RUS_OO4KHHDI90 vidProf);
        /// <summary>
        /// A null result makes the profile filter use an operand built from the entity itself
        /// rather than from a profile instance.
        /// </summary>
        public abstract EHR_RUS_FMQD3F8D1M GetPostProfile();

        /// <summary>
        /// Builds the VMP list commands once, from the flags. Each list gets its own
        /// StandardListFormParameters with a caption, the VMP_EVENT entity, the VMP context and a
        /// hidden filter, and is added to a folder through CreateOpenListCommand. Filters are
        /// composed in code, so changing a caption or a status only affects that one list.
        /// </summary>
        public override void InitializeModule(PriteTra.Common.CommandCollection commands, Hashtable features)
        {
            // Only the presence of a key counts; the value stored under it is ignored, and a
            // missing key resets the flag to false.
            VmpClientModule.Polyclinic = features.Contains("Polyclinic");
            VmpClientModule.MedicalCareConfirmation = features.Contains("MedicalCareConfirmation");
            VmpClientModule.ChoiceMedicalCareProviderMO = features.Contains("ChoiceMedicalCareProviderMO");
            VmpClientModule.VmpExecution = features.Contains("VmpExecution");
            VmpClientModule.NotUseProfileFilter = features.Contains("NotUseProfileFilter");
            VmpClientModule.HeadOfPolyclinic = features.Contains("HeadOfPolyclinic");

            // A single variable is reused; a new parameters object is assigned before each list is
            // configured, so no list inherits settings from the one before.
            PriteTra.Common.UI.StandardListFormParameters p;
            //создание папки ВМП
            PriteTra.Common.CommandCollection hop = null;
            // These folders stay null when their flags are off. Later code uses each folder only
            // under the same flags, and the "Лечение оказано" and "Отказ" lists check for null
            // before adding.
            PriteTra.Common.CommandCollection soprovd = null;
            PriteTra.Common.CommandCollection hosp = null;
            // hop and soprovd ask for the same folder path under "Амбулаторный прием"; the
            // head-of-polyclinic list goes only to hop.
            if (VmpClientModule.HeadOfPolyclinic)
            {
                hop = commands.GetCollection("Амбулаторный прием").GetCollection("Направления на ВМП лечение");
            }
            if (VmpClientModule.Polyclinic || VmpClientModule.MedicalCareConfirmation)
            {
                soprovd = commands.GetCollection("Амбулаторный прием").GetCollection("Направления на ВМП лечение");
            }
            if (VmpClientModule.ChoiceMedicalCareProviderMO || VmpClientModule.VmpExecution)
            {
                hosp = commands.GetCollection("Стационар").GetCollection("Направления на ВМП лечение");
            }


            // The profile operand is computed once and reused by every list that applies the
            // profile filter.
            BaseObjectOperand profile = null;
            EHR_RUS_FMQD3F8D1M post = this.GetPostProfile();
            if (post != null)
            {
                profile = new BaseObjectOperand((PriteTra.Common.BaseObject)post);
            }
            else
            {
                profile = new BaseObjectOperand(EHR_RUS_FMQD3F8D1M._Entity);
            }
            // Fetched once; every oid comparison below uses this same string as a constant
            // operand.
            string maId = GetOidMo();

            // A single instance is added to many lists. It keeps only events that have at least
            // one child in VmpEventStages whose BaseUsers equals the user current at startup,
            // which limits those lists to events the user worked on.
            CriterionChildExists criterionChildExists = new CriterionChildExists();
            criterionChildExists.Path = new Path(VMP_EVENT.sicVmpEventStages);
            criterionChildExists.EntityName = VMP_EVENT_STAGE.EntityId;
            Criteria stageCriteria = new Criteria();
            // The user is captured as an operand now, so the filter keeps that user even if
            // CurrentUser changes later.
            stageCriteria.Add(new Criterion(new Path(VMP_EVENT_STAGE.sipBaseUsers), new BaseObjectOperand(LocalConfiguration.CurrentUser)));
            criterionChildExists.Condition = stageCriteria;

            // Both variables are reassigned for each list, and each list gets its own criteria
            // object.
            Criteria silp3;
            Criteria silp4;

            // This list has no user-stage condition; it selects events by the EHR_RUS_MDR308 oid
            // of the polyclinic stage matching maId.
            if (HeadOfPolyclinic)
            { 
                //ожидающие госпитализацию
                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "Ожидающие госпитализацию";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                Criteria silp11 = new Criteria();
                // This criterion and the next both pass the extra true flag, with the HospZavOtd
                // and HospMedCategory event statuses; many lists below repeat the same pair.
                silp11.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp11.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp11.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, VMP_EVENT_STAGE.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid), new ConstOperand(maId)));
                p.HiddenFilterLexem = silp11;
                hop.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }

            // The four polyclinic lists are built only when MedicalCareConfirmation is off; with
            // both flags on, the confirmation block below supplies the lists instead.
            if (VmpClientModule.Polyclinic && !VmpClientModule.MedicalCareConfirmation)
            {
                //В работе
                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "В работе";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                Criteria silp1 = new Criteria();
                // Selects events whose polyclinic stage is in Prepare status, combined with the
                // current-user stage condition.
                silp1.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sichCurrentStatus), new ChoiceOperand((int)POLYCLINIC_VMP_STAGE.CurrentStatusEnum.Prepare, POLYCLINIC_VMP_STAGE.EntityId, POLYCLINIC_VMP_STAGE.siaCurrentStatusId)));
                silp1.Add(criterionChildExists);
                p.HiddenFilterLexem = silp1;
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));


                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "Подтверждена необходимость оказания помощи";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                silp3 = new Criteria();
                // Polyclinic stage in Confirm status, plus the true-flagged pair of event statuses
                // and the user-stage condition.
                silp3.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sichCurrentStatus), new ChoiceOperand((int)POLYCLINIC_VMP_STAGE.CurrentStatusEnum.Confirm, POLYCLINIC_VMP_STAGE.EntityId, POLYCLINIC_VMP_STAGE.siaCurrentStatusId)));
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp3.Add(criterionChildExists);
                p.HiddenFilterLexem = silp3;
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));


                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "Требуется дообследование";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                silp4 = new Criteria();
                // Same polyclinic Confirm condition as the list before, but also requires the
                // confirmation stage to be in NeedConsultation status.
                silp4.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sichCurrentStatus), new ChoiceOperand((int)POLYCLINIC_VMP_STAGE.CurrentStatusEnum.Confirm, POLYCLINIC_VMP_STAGE.EntityId, POLYCLINIC_VMP_STAGE.siaCurrentStatusId)));
                silp4.Add(new Criterion(new Path(VMP_EVENT.silMedicalCareConfirmationStage, MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus), new ChoiceOperand((int)MEDICAL_CARE_CONFIRMATION_STAGE.CurrentStatusEnum.NeedConsultation, MEDICAL_CARE_CONFIRMATION_STAGE.EntityId, MEDICAL_CARE_CONFIRMATION_STAGE.siaCurrentStatusId)));
                silp4.Add(criterionChildExists);
                p.HiddenFilterLexem = silp4;
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));


                //ожидающие госпитализацию
                p = new PriteTra.Common.UI.StandardListFormParameters();
                // Same caption as the head-of-polyclinic list, but filtered through the
                // confirmation stage and the current user rather than by organisation.
                p.Caption = "Ожидающие госпитализацию";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                silp3 = new Criteria();
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));

                // The confirmation-stage Confirm criterion is wrapped in its own Criteria z and
                // added as a nested group with one member.
                Criteria z = new Criteria();
                z.Add(new Criterion(new Path(VMP_EVENT.silMedicalCareConfirmationStage, MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus), new ChoiceOperand((int)MEDICAL_CARE_CONFIRMATION_STAGE.CurrentStatusEnum.Confirm, MEDICAL_CARE_CONFIRMATION_STAGE.EntityId, MEDICAL_CARE_CONFIRMATION_STAGE.siaCurrentStatusId)));
                silp3.Add(z);
                silp3.Add(criterionChildExists);
                p.HiddenFilterLexem = silp3;
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }

            // Five lists for the confirmation role, all added to the outpatient folder.
            if (VmpClientModule.MedicalCareConfirmation)
            {
                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "Требуется консультация специалиста";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                silp3 = new Criteria();
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                // The profile criterion compares the polyclinic stage's EHR_RUS_FMQD3F8D1M link
                // with the post profile, or with the entity-level operand when GetPostProfile
                // returned null.
                if (!NotUseProfileFilter)
                {
                    silp3.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, VMP.Entities.POLYCLINIC_VMP_STAGE.sipEhrRusFmqd3f8d1m), profile));
                }
                silp3.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, VMP.Entities.POLYCLINIC_VMP_STAGE.sichCurrentStatus), new ChoiceOperand((int)POLYCLINIC_VMP_STAGE.CurrentStatusEnum.Confirm, POLYCLINIC_VMP_STAGE.EntityId, POLYCLINIC_VMP_STAGE.siaCurrentStatusId)));
                // Compares the confirmation-stage link itself, not a status under it, with an
                // operand built from the entity's LogicalObjectId.
                silp3.Add(new Criterion(new Path(VMP_EVENT.silMedicalCareConfirmationStage), new BaseObjectOperand(VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE.LogicalObjectId)));
                // This list has no user-stage condition; the VMPCentr oid of the polyclinic stage
                // must equal maId.
                silp3.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sipVMPCentr, EHR.Entities.EHR_RUS_MDR308.siaoid), new ConstOperand(maId)));
                p.HiddenFilterLexem = silp3;
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));


                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "В работе";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                silp3 = new Criteria();
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));

                // silp32 is an Or group. Its first branch matches a provider-stage link compared
                // with the LogicalObjectId operand, together with a true-flagged Documents status
                // on the confirmation stage.
                Criteria silp32 = new Criteria(ConditionType.Or);
                Criteria left = new Criteria();
                left.Add(new Criterion(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage), new BaseObjectOperand(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.LogicalObjectId)));
                left.Add(new Criterion(new Path(VMP_EVENT.silMedicalCareConfirmationStage, MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus), new ChoiceOperand((int)MEDICAL_CARE_CONFIRMATION_STAGE.CurrentStatusEnum.Documents, MEDICAL_CARE_CONFIRMATION_STAGE.EntityId, MEDICAL_CARE_CONFIRMATION_STAGE.siaCurrentStatusId), true));
                silp32.Add(left);

                Criteria right = new Criteria();
                right.Add(new Criterion(new Path(VMP_EVENT.silMedicalCareConfirmationStage), new BaseObjectOperand(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.LogicalObjectId)));
                right.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sichCurrentStatus), new ChoiceOperand((int)POLYCLINIC_VMP_STAGE.CurrentStatusEnum.Prepare, POLYCLINIC_VMP_STAGE.EntityId, POLYCLINIC_VMP_STAGE.siaCurrentStatusId)));
                // silp32 is added before its second branch is filled in. The same object is
                // referenced, so right still ends up inside the Or group.
                silp3.Add(silp32);
                silp32.Add(right);
                silp3.Add(criterionChildExists);
                p.HiddenFilterLexem = silp3;
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));


                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "Отправленные на дообследование";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                silp4 = new Criteria();
                // Lists events whose confirmation stage is in NeedConsultation status, and only
                // those tied to the current user.
                silp4.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp4.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp4.Add(new Criterion(new Path(VMP_EVENT.silMedicalCareConfirmationStage, MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus), new ChoiceOperand((int)MEDICAL_CARE_CONFIRMATION_STAGE.CurrentStatusEnum.NeedConsultation, MEDICAL_CARE_CONFIRMATION_STAGE.EntityId, MEDICAL_CARE_CONFIRMATION_STAGE.siaCurrentStatusId)));
                silp4.Add(criterionChildExists);
                p.HiddenFilterLexem = silp4;
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));


                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "Лист ожидания";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                silp3 = new Criteria();
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                // The "Лист ожидания" list of this block requires the confirmation stage to be in
                // Confirm status.
                silp3.Add(new Criterion(new Path(VMP_EVENT.silMedicalCareConfirmationStage, MEDICAL_CARE_CONFIRMATION_STAGE.sichCurrentStatus), new ChoiceOperand((int)MEDICAL_CARE_CONFIRMATION_STAGE.CurrentStatusEnum.Confirm, MEDICAL_CARE_CONFIRMATION_STAGE.EntityId, MEDICAL_CARE_CONFIRMATION_STAGE.siaCurrentStatusId)));
                silp3.Add(criterionChildExists);
                p.HiddenFilterLexem = silp3;
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }

            // Provider-choice lists go to the inpatient folder, which was resolved whenever this
            // flag is set.
            if (VmpClientModule.ChoiceMedicalCareProviderMO)
            {
                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "Ожидание подтверждения выбора МО";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                silp3 = new Criteria();
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                silp3.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                // Provider stage in SendVmp status, and the chosen provider organisation's oid
                // must equal maId.
                silp3.Add(new Criterion(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sichCurrentStatus), new ChoiceOperand((int)CHOICE_MEDICAL_CARE_PROVIDER_STAGE.CurrentStatusEnum.SendVmp, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.EntityId, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.siaCurrentStatusId)));
                silp3.Add(new Criterion(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sipEhrRusMdr308Provider, EHR.Entities.EHR_RUS_MDR308.siaoid), new ConstOperand(maId)));
                if (!NotUseProfileFilter)
                {
                    silp3.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, VMP.Entities.POLYCLINIC_VMP_STAGE.sipEhrRusFmqd3f8d1m), profile));
                }
                p.HiddenFilterLexem = silp3;
                hosp.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));



                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "Лист ожидания";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                // The provider-side waiting list: provider stage in ConfirmByMO status, plus a
                // comparison of the execution-result link with that entity's LogicalObjectId
                // operand.
                Criteria ses = new Criteria();
                ses.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                ses.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
                ses.Add(new Criterion(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sichCurrentStatus), new ChoiceOperand((int)CHOICE_MEDICAL_CARE_PROVIDER_STAGE.CurrentStatusEnum.ConfirmByMO, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.EntityId, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.siaCurrentStatusId)));
                ses.Add(new Criterion(new Path(VMP_EVENT.silVmpExecutionResultStage), new BaseObjectOperand(VMP_EXECUTION_RESULT_STAGE.LogicalObjectId)));
                if (!NotUseProfileFilter)
                {
                    ses.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, VMP.Entities.POLYCLINIC_VMP_STAGE.sipEhrRusFmqd3f8d1m), profile));
                }
                // The Or group admits events whose provider oid equals maId, or whose provider
                // stage has ChangeMO set to true, so events marked for a change of MO also appear.
                Criteria or = new Criteria(ConditionType.Or);
                or.Add(new Criterion(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sipEhrRusMdr308Provider, EHR.Entities.EHR_RUS_MDR308.siaoid), new ConstOperand(maId)));
                or.Add(new Criterion(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.siaChangeMO), new ConstOperand(true)));
                ses.Add(or);

                p.HiddenFilterLexem = ses;
                hosp.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }
            // silp3 is reset before p is created, and the list is added to the inpatient folder.
            if (VmpClientModule.VmpExecution)
            {
                //ожидающие госпитализацию
                silp3 = new Criteria();
                p = new PriteTra.Common.UI.StandardListFormParameters();
                p.Caption = "Ожидающие госпитализацию";
                p.Entity = VMP_EVENT.EntityId;
                p.Context = VmpClientModule.Context;
                // Matches an execution-result stage in either Hosp or ShiftedDate status.
                Criteria silhosp0 = new Criteria(ConditionType.Or);
                silhosp0.Add(new Criterion(new Path(VMP_EVENT.silVmpExecutionResultStage, VMP_EXECUTION_RESULT_STAGE.sichCurrentStatus), new ChoiceOperand((int)VMP_EXECUTION_RESULT_STAGE.CurrentStatusEnum.Hosp, VMP_EXECUTION_RESULT_STAGE.EntityId, VMP_EXECUTION_RESULT_STAGE.siaCurrentStatusId)));
                silhosp0.Add(new Criterion(new Path(VMP_EVENT.silVmpExecutionResultStage, VMP_EXECUTION_RESULT_STAGE.sichCurrentStatus), new ChoiceOperand((int)VMP_EXECUTION_RESULT_STAGE.CurrentStatusEnum.ShiftedDate, VMP_EXECUTION_RESULT_STAGE.EntityId, VMP_EXECUTION_RESULT_STAGE.siaCurrentStatusId)));
                silp3.Add(silhosp0);
                silp3.Add(criterionChildExists);
                p.HiddenFilterLexem = silp3;
                hosp.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }

            // Covers the current calendar year: for year Y the event date must be at least 1
            // January Y and strictly before 1 January Y+1. The local clock is read twice, so a
            // call that spans midnight on New Year's Eve could take its two bounds from different
            // years.
            Criteria dateCriteria = new Criteria();
            dateCriteria.Add(new Criterion(new Path(VMP_EVENT.siaEventDate), new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year, 1, 1)), CriterionOperator.GreaterOrEqual));
            dateCriteria.Add(new Criterion(new Path(VMP_EVENT.siaEventDate), new ConstOperand(new DateTime(LocalConfiguration.GetDateTime().Year + 1, 1, 1)), CriterionOperator.Less));
            // Built even when no folder exists, but it is added only to the folders that are not
            // null.
            p = new PriteTra.Common.UI.StandardListFormParameters();
            p.Caption = "Лечение оказано";
            p.Entity = VMP_EVENT.EntityId;
            p.Context = VmpClientModule.Context;
            Criteria sil4 = new Criteria();
            sil4.Add(new Criterion(new Path(VMP_EVENT.silVmpExecutionResultStage, VMP_EXECUTION_RESULT_STAGE.sichCurrentStatus), new ChoiceOperand((int)VMP_EXECUTION_RESULT_STAGE.CurrentStatusEnum.Done, VMP_EXECUTION_RESULT_STAGE.EntityId, VMP_EXECUTION_RESULT_STAGE.siaCurrentStatusId)));
            sil4.Add(criterionChildExists);
            // The status and user filter is hidden, while the year range is set as the preferred
            // filter.
            p.HiddenFilterLexem = sil4;
            p.PreferedFilterLexem = dateCriteria;
            if (soprovd != null)
            {
                // The same parameters object backs both commands, so a later change to p would
                // affect both folders.
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }
            if (hosp != null)
            {
                hosp.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }

            //отказ 
            p = new PriteTra.Common.UI.StandardListFormParameters();
            // Events in Refusal status, with the current-user condition and the same year range as
            // the list before.
            p.Caption = "Отказ";
            p.Entity = VMP_EVENT.EntityId;
            p.Context = VmpClientModule.Context;
            sil4 = new Criteria();
            sil4.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.Refusal, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId)));
            sil4.Add(criterionChildExists);
            p.HiddenFilterLexem = sil4;
            p.PreferedFilterLexem = dateCriteria;
            if (soprovd != null)
            {
                soprovd.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }
            if (hosp != null)
            {
                hosp.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(p)));
            }
        }

        /// <summary>
        /// Static, so callers can check whether the module is loaded without holding an instance.
        /// </summary>
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Adds OpenFormProcess keys for VMP_EVENT and VMP_PLAN to the base list.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            List<PriteTra.Common.ProcessKey> result = base.GetProcessKeys();
            result.Add(new PriteTra.Common.ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VMP_EVENT.EntityId));
            result.Add(new PriteTra.Common.ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VMP_PLAN.EntityId));

            return result;
        }
        /// <summary>
        /// Registers the same two OpenFormProcess keys for notification; Notify then filters on the
        /// stage and the process name.
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetNotifyKeys()
        {
            List<PriteTra.Common.ProcessKey> result = base.GetNotifyKeys();
            result.Add(new PriteTra.Common.ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VMP_EVENT.EntityId));
            result.Add(new PriteTra.Common.ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, VMP_PLAN.EntityId));

            return result;
        }
        /// <summary>
        /// Runs after an open-form process. For a business object opened in one of the three
        /// accepted contexts, it builds the matching custom form and queues a child OpenFormProcess
        /// that shows it. When FillEvent fails, it returns early and no form is queued.
        /// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == PriteTra.Common.NotifyStage.After && process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                // Context comes from the process parameter; a missing or non-string value gives
                // null, which matches no accepted context.
                string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                PriteTra.Common.BaseObject bo = process.Object as PriteTra.Common.BaseObject;
                if (bo != null)
                {
                    // Set for every business object, even when no custom form is built.
                    process.SendOnServer = false;
                    PriteTra.UI.Common.IForm f = null;
                    if (context == VmpClientModule.Context
                            || context == "VMPAdmin"
                            || context == ContextCreateFromMovResult
                            )
                    {
                        // The form is chosen by entity name; any other entity leaves f null and
                        // nothing is queued.
                        switch (bo.Description.Name)
                        {
                            case VMP_EVENT.EntityId:
                                // The form receives the process's SaveObject value, or null if
                                // that value is not a BaseObject.
                                f = new VmpEventForm(process.GetParameterValue(PriteTra.Processes.UI.OpenFormProcess.SaveObject) as PriteTra.Common.BaseObject);


                                VMP.Entities.VMP_EVENT vmp = (VMP_EVENT)bo;
                                // The fetch list is rebuilt only when MedicalCareConfirmation or
                                // ChoiceMedicalCareProviderMO is on; with only VmpExecution set,
                                // no fetch happens here and neither stage-creation branch runs.
                                if (VmpClientModule.MedicalCareConfirmation||VmpClientModule.ChoiceMedicalCareProviderMO)
                                {
                                    vmp.FetchAttributes = new PathsCollection();
                                    if (VmpClientModule.MedicalCareConfirmation)
                                    {
                                        vmp.FetchAttributes.Add(new Path(VMP_EVENT.silMedicalCareConfirmationStage));
                                        vmp.FetchAttributes.Add(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sichCurrentStatus));
                                    }
                                    // Execution paths are added only inside the outer condition,
                                    // so VmpExecution has an effect here only together with one of
                                    // the two flags above.
                                    if (VmpClientModule.VmpExecution)
                                    {
                                        vmp.FetchAttributes.Add(new Path(VMP_EVENT.silVmpExecutionResultStage));
                                        vmp.FetchAttributes.Add(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sichCurrentStatus));
                                    }
                                    // Loads the requested paths so the stage links and statuses
                                    // tested next are available.
                                    vmp.Fetch(false);
                                    // Example: with confirmation on, no confirmation stage yet,
                                    // and a polyclinic stage in NeedConsultation status, a
                                    // confirmation stage is created before the form opens.
                                    if (VmpClientModule.MedicalCareConfirmation
                                        && vmp.MedicalCareConfirmationStage == null
                                        && vmp.PolyclinicVmpStage != null
                                        && (int)vmp.PolyclinicVmpStage.GetAttribute(POLYCLINIC_VMP_STAGE.sichCurrentStatus) == (int)POLYCLINIC_VMP_STAGE.CurrentStatusEnum.NeedConsultation)
                                    {
                                        // On success the form is marked dirty so the new stage
                                        // counts as an unsaved change. On failure Notify returns,
                                        // so the event form is not opened.
                                        if (FillEvent(vmp, VmpClientModule.ContextNeedConsultation, process))
                                        {
                                            f.SetDirty();
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else if (VmpClientModule.VmpExecution
                                        && vmp.VmpExecutionResultStage == null
                                        && vmp.ChoiceMedicalCareProviderStage != null
                                        && (int)vmp.ChoiceMedicalCareProviderStage.GetAttribute(CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sichCurrentStatus) == (int)CHOICE_MEDICAL_CARE_PROVIDER_STAGE.CurrentStatusEnum.ConfirmByMO)
                                    {
                                        // Execution branch: only when no execution stage exists
                                        // and the provider stage is in ConfirmByMO status. A
                                        // cancelled date dialog returns from Notify without
                                        // opening the form.
                                        if (FillEvent(vmp, VmpClientModule.ContextCreateHosp, process))
                                        {
                                            f.SetDirty();
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                }
                                // Both VMP entities are forced to open modally.
                                process.SetParameterValue(PriteTra.Processes.UI.OpenFormProcess.ForceModal, true);
                                break;
                            case VMP_PLAN.EntityId:
                                process.SetParameterValue(PriteTra.Processes.UI.OpenFormProcess.ForceModal, true);
                                f = new VmpPlanForm();
                                break;
                        }
                    }
                    if (f != null)
                    {
                        // Keeps any Data the form already holds and falls back to the opened
                        // object.
                        if (f.Data == null)
                        {
                            f.Data = bo;
                        }
                        // The module is passed as the schema component before the child process is
                        // queued.
                        f.SchemaComponent = this;
                        process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, f));
                    }
                }
            }
        }

        /// <summary>
        /// Creates the next workflow stage on vmp for the given context. It fetches the links that
        /// stage creation reads, builds the stage, optionally sets its conclusion from the
        /// "Examination" parameter, and finishes with FillStagePostFields. Returns true only when a
        /// stage was created; an unknown context, an existing stage or a cancelled date dialog
        /// gives false.
        /// </summary>
        public bool FillEvent(VMP.Entities.VMP_EVENT vmp, string context, Process proc)
        {
            // Optional note from the calling process; if it is null or not a string, conclusions
            // are left as created.
            string NoteTextPieces = proc.GetParameterValue("Examination") as string;
            switch (context)
            {
                case VmpClientModule.ContextNeedConsultation:
                    // Fetches exactly the polyclinic-stage fields that
                    // CreateMedicalCareConformationStage copies, plus the confirmation-stage link
                    // it checks.
                    vmp.FetchAttributes = new PathsCollection();
                    vmp.FetchAttributes.Add(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sipEhrRusV2LJ680EAR));
                    vmp.FetchAttributes.Add(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sipEhrRusFmqd3f8d1m));
                    vmp.FetchAttributes.Add(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.siaConclusion));
                    vmp.FetchAttributes.Add(new Path(VMP_EVENT.silMedicalCareConfirmationStage));
                    vmp.Fetch();
                    // Null when the polyclinic stage is missing or a confirmation stage already
                    // exists; that case breaks out of the switch and returns false.
                    VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE mccStage = VmpClientModule.CreateMedicalCareConformationStage(vmp);
                    if (mccStage != null)
                    {
                        // The note only fills an empty conclusion, so one already copied from the
                        // polyclinic stage is kept.
                        if (!string.IsNullOrEmpty(NoteTextPieces)&&mccStage.Conclusion.IsEmpty)
                        {
                            // The packed note is unpacked through the expression engine, and the
                            // HTML result is converted to plain text before it is stored.
                            string NoteResultPlainText = new UnPackString(
                                new ConstOperand(NoteTextPieces)).Evaluate(null, null) as string;
                            mccStage.Conclusion.Value = PriteTra.Expression.HTMLToPlainText.GetPlainText(NoteResultPlainText);
                        }
                        this.FillStagePostFields(mccStage);
                        return true;
                    }
                    break;
                case VmpClientModule.ContextCreateHosp:
                    // Fetches the CodeEHR that GetProfile parses, plus the polyclinic profile used
                    // as the fallback, before the execution stage is built.
                    vmp.FetchAttributes = new PathsCollection();
                    vmp.FetchAttributes.Add(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sipEhrRusOo4khhdi90, EHR.Entities.EHR_RUS_OO4KHHDI90.siaCodeEHR));
                    vmp.FetchAttributes.Add(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sipEhrRusFmqd3f8d1m));
                    vmp.FetchAttributes.Add(new Path(VMP_EVENT.silVmpExecutionResultStage));
                    vmp.Fetch();

                    // If the fetch shows an execution stage already exists, no dialog is shown and
                    // the method returns false.
                    if (vmp.VmpExecutionResultStage == null)
                    {
                        // Opens the date dialog and waits for it; the chosen date is read
                        // afterwards from the label's Tag.
                        SelectDateForm form = new SelectDateForm("Укажите дату госпитализации");
                        form.SchemaComponent = this;
                        PriteTra.Processes.UI.OpenFormProcess.Run(form, true);
                        // A Tag that is not a DateTime is treated as a cancel and returns false
                        // right away.
                        if (form.SelectDaylabel.Tag is DateTime)
                        {
                            DateTime hospDate = (DateTime)form.SelectDaylabel.Tag;
                            VMP.Entities.VMP_EXECUTION_RESULT_STAGE vmpex = VmpClientModule.CreateVmpExecutionResultStage(vmp, hospDate);
                            if (vmpex != null)
                            {
                                // Same rule as the confirmation branch: the note only fills an
                                // empty conclusion.
                                if (!string.IsNullOrEmpty(NoteTextPieces) && vmpex.Conclusion.IsEmpty)
                                {
                                    string NoteResultPlainText = new UnPackString(
                                        new ConstOperand(NoteTextPieces)).Evaluate(null, null) as string;
                                    vmpex.Conclusion.Value = PriteTra.Expression.HTMLToPlainText.GetPlainText(NoteResultPlainText);
                                }

                                this.FillStagePostFields(vmpex);
                                return true;

                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    break;
                default: break;
            }
            return false;
        }
        /// <summary>
        /// Looks up the EHR_RUS_FMQD3F8D1M record for a numeric code, loading only the IdEHR and
        /// display-name attributes. code goes through int.Parse, so null, non-numeric or
        /// out-of-range text throws instead of returning null.
        /// </summary>
        public static EHR.Entities.EHR_RUS_FMQD3F8D1M GetProfile(string code)
        {
            PathsCollection attributes = new PathsCollection();
            attributes.Add(EHR.Entities.EHR_RUS_FMQD3F8D1M.siaIdEHR);
            attributes.Add(EHR.Entities.EHR_RUS_FMQD3F8D1M.SSDisplayName);
            return EHR.Entities.GetEhrProcess.GetEhr(VMP.Entities.VMP_PLAN.EntityId, "EhrRusFmqd3f8d1m", int.Parse(code), attributes) as EHR.Entities.EHR_RUS_FMQD3F8D1M;
        }
        /// <summary>
        /// Creates the confirmation stage only when vmp has a polyclinic stage and no confirmation
        /// stage yet; otherwise it returns null and vmp is left unchanged.
        /// </summary>
        public static VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE CreateMedicalCareConformationStage(VMP.Entities.VMP_EVENT vmp)
        {
            VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE mccStage = null;
            if (vmp.PolyclinicVmpStage != null && vmp.MedicalCareConfirmationStage == null)
            {
                // The new stage is created in the same apartment as the event and linked in both
                // directions.
                mccStage = VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE.GetInstance(true, vmp.Apartment);
                vmp.MedicalCareConfirmationStage = mccStage;
                mccStage.VmpEvent = vmp;
                mccStage.BaseUsers = VMP.Entities.LocalConfiguration.CurrentUser;
                mccStage.CreateDateTime.Value = VMP.Entities.LocalConfiguration.GetDateTime();
                // The consideration date keeps only the date part of the local time, while the
                // creation and modification stamps keep the full time.
                mccStage.ConsiderationDocumentsDate.Value = VMP.Entities.LocalConfiguration.GetDateTime().Date;
                // The two EHR links are copied from the polyclinic stage, which FillEvent fetched
                // beforehand.
                mccStage.EhrRusV2LJ680EAR = vmp.PolyclinicVmpStage.EhrRusV2LJ680EAR;
                mccStage.EhrRusFmqd3f8d1m = vmp.PolyclinicVmpStage.EhrRusFmqd3f8d1m;

                mccStage.LastModifiedDate.Value = VMP.Entities.LocalConfiguration.GetDateTime();
                // The polyclinic conclusion is copied only when both Polyclinic and
                // MedicalCareConfirmation are on.
                if (VmpClientModule.Polyclinic && VmpClientModule.MedicalCareConfirmation)
                {
                    mccStage.Conclusion.Value = vmp.PolyclinicVmpStage.Conclusion.Value;
                }
                // Adds the first status record, with Status 1, stamped with the current time and
                // user and linked both ways to the stage.
                VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE_STATUS mccs = VMP.Entities.MEDICAL_CARE_CONFIRMATION_STAGE_STATUS.GetInstance(true, mccStage.Apartment);
                mccs.VmpEventStage = mccStage;
                mccStage.VmpStageStatuss.Add(mccs);
                mccs.Status.Value = 1;
                mccs.Date.Value = VMP.Entities.LocalConfiguration.GetDateTime();
                mccs.BaseUsers = VMP.Entities.LocalConfiguration.CurrentUser;
            }
            return mccStage;

        }
        /// <summary>
        /// Unlike the confirmation factory, this one does not check for an existing stage: it
        /// always creates a new execution stage and assigns it to vmp.
        /// </summary>
        public static VMP.Entities.VMP_EXECUTION_RESULT_STAGE CreateVmpExecutionResultStage(VMP.Entities.VMP_EVENT vmp, DateTime hospDate)
        {
            VMP.Entities.VMP_EXECUTION_RESULT_STAGE vmpES = VMP.Entities.VMP_EXECUTION_RESULT_STAGE.GetInstance(true, vmp.Apartment);

            vmpES.HospitalizationDate.Value = hospDate;
            vmp.VmpExecutionResultStage = vmpES;
            // With a provider stage, the profile is looked up from that stage's EHR_RUS_OO4KHHDI90
            // CodeEHR, so that link must be present with a numeric code. Without one, the
            // polyclinic stage's profile is used.
            if (vmp.ChoiceMedicalCareProviderStage != null)
            {
                vmpES.EhrRusOo4khhdi90 = vmp.ChoiceMedicalCareProviderStage.EhrRusOo4khhdi90;
                vmpES.EhrRusFmqd3f8d1m = GetProfile(vmp.ChoiceMedicalCareProviderStage.EhrRusOo4khhdi90.CodeEHR.Value);
            }
            else
            {
                vmpES.EhrRusFmqd3f8d1m = vmp.PolyclinicVmpStage.EhrRusFmqd3f8d1m;
            }
            vmpES.VmpEvent = vmp;
            vmpES.BaseUsers = VMP.Entities.LocalConfiguration.CurrentUser;
            vmpES.CreateDateTime.Value = VMP.Entities.LocalConfiguration.GetDateTime();
            vmpES.LastModifiedDate.Value = VMP.Entities.LocalConfiguration.GetDateTime();


            // The first status record copies the stage's hospitalization date, uses Status 1, and
            // is stamped with the current time and user.
            VMP.Entities.VMP_EXECUTION_RESULT_STAGE_STATUS vmpS = VMP.Entities.VMP_EXECUTION_RESULT_STAGE_STATUS.GetInstance(true, vmpES.Apartment);
            vmpS.VmpEventStage = vmpES;
            vmpES.VmpStageStatuss.Add(vmpS);
            vmpS.HospitalizationDate.Value = vmpES.HospitalizationDate.Value;
            vmpS.Status.Value = 1;
            vmpS.Date.Value = VMP.Entities.LocalConfiguration.GetDateTime();
            vmpS.BaseUsers = VMP.Entities.LocalConfiguration.CurrentUser;
            return vmpES;
        }

    }
}
