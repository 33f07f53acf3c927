/*
 * Builds the hospital drug request menu and opens the matching form when a record of one of three
 * entity types is opened. InitializeModule reads feature keys into static flags, then adds
 * list-opening commands under the "Стационар" menu and, when enabled, under "Справочники". Each
 * list command filters hospital drug requests by main LPU and status, and by division for some
 * lists. GetNotifyKeys and GetProcessKeys register OpenFormProcess for the three entities, which
 * is what routes those processes into Notify. Notify then attaches a client form chosen by the
 * object's runtime type.
 */
using System;
using System.Collections.Generic;
using VCLib.Client;
using VCLib.Common;
using PriteTra.Client.ClientModules;
using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Ecs.Client.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using DrugRequestStatus = AkuzLib.Globalization.ENUMS.DrugRequestStatus;

namespace AKUZ.Client
{
    internal class HospitalDrugRequestClientModule : ClientModuleBase
    {
        /// <summary>
        /// These flags are set only by InitializeModule and are only ever set to true here, so a
        /// later call with fewer features keeps earlier true values.
        /// </summary>
        public static bool ApprovalApplication = false;
        public static bool ControlApplication = false;
        public static bool EditDirectories = false;

        /// <summary>
        /// Passed to ClientModulesProcessor.IsModuleLoaded by IsLoaded so other modules can check
        /// whether this one is active.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "HospitalDrugRequestClientModule");
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // A Hashtable indexer returns null for a missing key, so presence alone turns a flag
            // on: any non-null value, even false, enables the feature.
            if (features["ApprovalApplication"] != null)
            {
                ApprovalApplication = true;
            }
            if (features["ControlApplication"] != null)
            {
                ControlApplication = true;
            }
            if (features["EditDirectories"] != null)
            {
                EditDirectories = true;
            }
            CommandCollection menu = commands.GetCollection("Стационар");

            #region Заявки на лекарственное обеспечение
            CommandCollection comcollRequest = (CommandCollection)menu.GetCollection("Заявки на лекарственное обеспечение");
            // The fp, criteria and cr variables are reused, but each command gets a freshly
            // constructed instance, so a list's parameters are never shared with a later list.
            StandardListFormParameters fp = new StandardListFormParameters();

            fp.Caption = "Новые";
            fp.Entity = HOSPITAL_DRUG_REQUEST._Entity;
            fp.Context = HOSPITAL_DRUG_REQUEST.DoctorContext;
            Criteria criteria = new Criteria();
            // Every doctor list is limited to requests of the configured main LPU, taken from
            // LocalConfiguration when the menu is built.
            criteria.Add(
                new Criterion(new Path(BASE_DRUG_REQUEST.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // In this first list, the division filter depends only on a current post being set,
            // unlike the next two lists, which also drop it when LocalAdminClientModule is loaded.
            if (LocalConfiguration.CurrentPost != null)
            {
                criteria.Add(new Criterion(new Path(HOSPITAL_DRUG_REQUEST.sipDivision),
                    new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
            }
            // The status is passed as an int cast of the enum, together with the entity and its
            // "Status" field, so the list shows only requests in Preparation.
            criteria.Add(new Criterion(new Path(BASE_DRUG_REQUEST.sichStatus), new ChoiceOperand((int)DrugRequestStatus.Preparation, HOSPITAL_DRUG_REQUEST._Entity, "Status")));
            fp.HiddenFilterLexem = criteria;

            Criteria cr = new Criteria();
            // The year is read once here, when the menu is built: if GetDateTime returns a date in
            // year Y, the preferred filter keeps only requests whose RequestDate falls in Y, and
            // it stays Y until the module is initialized again.
            cr.Add(new Criterion(new DatePart(VCLib.SDProcessing.DatePartEnum.Year, BASE_DRUG_REQUEST.siaRequestDate), new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.Equal));
            fp.PreferedFilterLexem = cr;
            
            fp.MultiSelect = false;
            comcollRequest.Add(RootCommand.CreateForAction(
                            ProcessCommand.CreateOpenListCommand(
                            fp)));

            fp = new StandardListFormParameters();

            fp.Caption = "Требуют доработок";
            fp.Entity = HOSPITAL_DRUG_REQUEST._Entity;
            fp.Context = HOSPITAL_DRUG_REQUEST.DoctorContext;
            criteria = new Criteria();
            criteria.Add(
                new Criterion(new Path(BASE_DRUG_REQUEST.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // When the local admin module is loaded, the division condition is skipped, so the
            // list covers every division of the main LPU.
            if (!LocalAdminClientModule.IsLoaded && LocalConfiguration.CurrentPost != null)
            {
                criteria.Add(new Criterion(new Path(HOSPITAL_DRUG_REQUEST.sipDivision),
                    new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
            }
            // Only requests in Rework status appear here.
            criteria.Add(new Criterion(new Path(BASE_DRUG_REQUEST.sichStatus), new ChoiceOperand((int)DrugRequestStatus.Rework, HOSPITAL_DRUG_REQUEST._Entity, "Status")));
            fp.HiddenFilterLexem = criteria;

            cr = new Criteria();
            cr.Add(new Criterion(new DatePart(VCLib.SDProcessing.DatePartEnum.Year, BASE_DRUG_REQUEST.siaRequestDate), new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.Equal));
            fp.PreferedFilterLexem = cr;

            fp.MultiSelect = false;
            comcollRequest.Add(RootCommand.CreateForAction(
                            ProcessCommand.CreateOpenListCommand(
                            fp)));

            fp = new StandardListFormParameters();

            fp.Caption = "Подтвержденные";
            fp.Entity = HOSPITAL_DRUG_REQUEST._Entity;
            fp.Context = HOSPITAL_DRUG_REQUEST.DoctorContext;
            criteria = new Criteria();
            criteria.Add(
                new Criterion(new Path(BASE_DRUG_REQUEST.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            if (!LocalAdminClientModule.IsLoaded && LocalConfiguration.CurrentPost != null)
            {
                criteria.Add(new Criterion(new Path(HOSPITAL_DRUG_REQUEST.sipDivision),
                    new BaseObjectOperand(LocalConfiguration.CurrentPost.Division)));
            }
            // Received status; the approval group below reuses the same status and caption, but
            // with InspectionContext and no division filter.
            criteria.Add(new Criterion(new Path(BASE_DRUG_REQUEST.sichStatus), new ChoiceOperand((int)DrugRequestStatus.Received, HOSPITAL_DRUG_REQUEST._Entity, "Status")));
            fp.HiddenFilterLexem = criteria;

            cr = new Criteria();
            cr.Add(new Criterion(new DatePart(VCLib.SDProcessing.DatePartEnum.Year, BASE_DRUG_REQUEST.siaRequestDate), new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.Equal));
            fp.PreferedFilterLexem = cr;

            fp.MultiSelect = false;
            comcollRequest.Add(RootCommand.CreateForAction(
                            ProcessCommand.CreateOpenListCommand(
                            fp)));
            #endregion

            #region Заявки на лекарственное обеспечение для согласования
            // The approval group exists only when the ApprovalApplication feature was present, and
            // its lists open in InspectionContext instead of DoctorContext.
            if (ApprovalApplication)
            {
                CommandCollection comcollReqForApproval = (CommandCollection)menu.GetCollection("Заявки на лекарственное обеспечение для согласования");

                fp = new StandardListFormParameters();

                fp.Caption = "На подтверждение";
                fp.Entity = HOSPITAL_DRUG_REQUEST._Entity;
                fp.Context = HOSPITAL_DRUG_REQUEST.InspectionContext;
                criteria = new Criteria();
                criteria.Add(
                    new Criterion(new Path(BASE_DRUG_REQUEST.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
                // Requests in Sent status are listed for confirmation across all divisions of the
                // main LPU, because no division criterion is added in this group.
                criteria.Add(new Criterion(new Path(BASE_DRUG_REQUEST.sichStatus), new ChoiceOperand((int)DrugRequestStatus.Sent, HOSPITAL_DRUG_REQUEST._Entity, "Status")));
                fp.HiddenFilterLexem = criteria;

                cr = new Criteria();
                cr.Add(new Criterion(new DatePart(VCLib.SDProcessing.DatePartEnum.Year, BASE_DRUG_REQUEST.siaRequestDate), new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.Equal));
                fp.PreferedFilterLexem = cr;

                fp.MultiSelect = false;
                comcollReqForApproval.Add(RootCommand.CreateForAction(
                                ProcessCommand.CreateOpenListCommand(
                                fp)));

                fp = new StandardListFormParameters();

                fp.Caption = "Подтвержденные";
                fp.Entity = HOSPITAL_DRUG_REQUEST._Entity;
                fp.Context = HOSPITAL_DRUG_REQUEST.InspectionContext;
                criteria = new Criteria();
                criteria.Add(
                    new Criterion(new Path(BASE_DRUG_REQUEST.sipLpuMain),
                    new BaseObjectOperand(LocalConfiguration.LpuMain)));
                criteria.Add(new Criterion(new Path(BASE_DRUG_REQUEST.sichStatus), new ChoiceOperand((int)DrugRequestStatus.Received, HOSPITAL_DRUG_REQUEST._Entity, "Status")));
                fp.HiddenFilterLexem = criteria;

                cr = new Criteria();
                cr.Add(new Criterion(new DatePart(VCLib.SDProcessing.DatePartEnum.Year, BASE_DRUG_REQUEST.siaRequestDate), new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.Equal));
                fp.PreferedFilterLexem = cr;

                fp.MultiSelect = false;
                comcollReqForApproval.Add(RootCommand.CreateForAction(
                                ProcessCommand.CreateOpenListCommand(
                                fp)));
            }
            #endregion

            #region Справочники
            // The catalog editor is added to the separate "Справочники" collection only when the
            // EditDirectories feature was present.
            if (EditDirectories)
            {
                CommandCollection comcoll = commands.GetCollection("Справочники");

                fp = new StandardListFormParameters();

                fp.Caption = "Заявочный список на медикаменты для стационара";
                fp.Entity = HOSPITAL_REQUEST_CATALOG._Entity;
                // This context must stay equal to the one Notify compares against; otherwise
                // opening a catalog record from this list would not get
                // HospitalRequestCatalogForm.
                fp.Context = LvnConstants.HospDictionaryContext;
                comcoll.Add(RootCommand.CreateForAction(
                            ProcessCommand.CreateOpenListCommand(
                            fp)));
            }
            #endregion
        }

        /// <summary>
        /// The three entity keys are appended to the base list, so OpenFormProcess for these
        /// entities reaches Notify.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();

            keys.Add(new ProcessKey(OpenFormProcess.Name, HOSPITAL_DRUG_REQUEST._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, HOSPITAL_DRUG_DEMAND._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, HOSPITAL_REQUEST_CATALOG._Entity));

            return keys;
        }
        /// <summary>
        /// Declares the same OpenFormProcess and entity pairs as GetNotifyKeys.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey(OpenFormProcess.Name, HOSPITAL_DRUG_REQUEST._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, HOSPITAL_DRUG_DEMAND._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, HOSPITAL_REQUEST_CATALOG._Entity));

            return keys;
        }
        /// <summary>
        /// Static, so callers can query this without an instance of the module.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Only the After stage of OpenFormProcess is handled, and only when the process carries a
        /// BaseObject; every other notification passes through unchanged.
        /// </summary>
        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After && process.Name == OpenFormProcess.Name)
            {
                // The as cast yields null when the parameter is missing or not a string, and a
                // null context never matches the catalog case.
                string context = process.GetParameter(OpenFormProcess.Context) as string;
                if (process.Object is BaseObject)
                {
                    // This is set before the type checks, so it also applies to BaseObjects for
                    // which no form is chosen below.
                    process.SendOnServer = false;

                    IForm form = null;

                    BaseObject obj = (BaseObject)process.Object;

                    // The checks run in order and the first match wins. A catalog record opened
                    // with any other context falls through, leaving form null.
                    if (obj is HOSPITAL_DRUG_REQUEST)
                    {
                        form = new HospitalDrugRequestForm();
                    }
                    else if (obj is HOSPITAL_DRUG_DEMAND)
                    {
                        form = new HospitalDrugDemandForm();
                    }
                    else if (obj is HOSPITAL_REQUEST_CATALOG && context == LvnConstants.HospDictionaryContext)
                    {
                        form = new HospitalRequestCatalogForm();
                    }
                    if (form != null)
                    {
                        // The chosen form receives the opened object and this module as its schema
                        // component, and a nested OpenFormProcess carrying the form is added to
                        // the current process.
                        form.Data = obj;
                        form.SchemaComponent = this;
                        process.Add(new VCLib.Common.Process(OpenFormProcess.Name, form));
                    }
                }
            }
        }
    }
}
