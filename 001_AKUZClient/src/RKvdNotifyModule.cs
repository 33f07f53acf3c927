/*
 * Builds the "КВД" menu and the "КВД извещения" navigation tree, then opens the edit forms for the
 * lists it creates. InitializeModule adds the search and export commands and a set of list
 * commands; each list is tagged with one of the public context strings. GetProcessKeys and
 * GetNotifyKeys declare which processes reach Prepare and Notify. Prepare runs the notification
 * search loop, shows the export dialog and opens web-notice forms. Notify, at its After stage,
 * matches the object's entity type and the process context to pick a form. Several branches depend
 * on whether other modules such as KvdLabModule, KvdNotifyModule or SupervisorClientModule are
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Notification;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Client;
using PriteTra.Client.ClientModules;
using System.Collections;

namespace AKUZ.Client
{
    class RKvdNotifyModule : ClientModuleBase
    {
        #region КЛЮЧ

        /// <summary>
        /// Identity of this module, read by the IsLoaded property.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "RKvdNotifyModule");

        #endregion

        private const string KVDMenu = "КВД";
        private const string KVDTree = "КВД извещения";
        /// <summary>
        /// Process name for the notification search command; it is used in InitializeModule,
        /// GetProcessKeys and Prepare, and it is also passed to KvdNotifyForm as its context.
        /// </summary>
        private const string FindNotifyProceesName = "FindNotifyProceesName";

        /// <summary>
        /// Context strings that Notify compares with the process's context parameter. Each list's
        /// Context in InitializeModule must equal the constant Notify checks, or that list's
        /// records open no form.
        /// </summary>
        public const string KvdNotificationOpened = "KVD_NOTIFICATON_OPENED";
        public const string NotifyModulePatientCtx = "KVD_NOTIFY_MODULE_PATIENT_CTX";
        public const string KvdNotificationListCtx = "KVD_NOTIFICATION_LIST_CTX";
        public const string KvdLpuListCtx = "NOTIFY_MODULE_KVD_LPU_LIST_CTX";
        public const string KvdSocialGroupListCtx = "NOTIFY_MODULE_KVD_SOCIAL_GROUP_LIST_CTX";
        public const string KvdSocStatusListCtx = "NM_SS_CTX";
        public const string KvdChildInstitutionCtx = "NOTUFY_MODULE_KVD_CHILD_INSTITUTION_CTX";
        public const string KvdProfessionCtx = "NOTIFY_MODULE_KVD_PROFESSION";
        /// <summary>
        /// Process name of the "Экспорт для РСПК" command, handled in Prepare by showing
        /// ExportToRSPKForm.
        /// </summary>
        public const string KvdExportDbf = "ExportToRSPK";

        /// <summary>
        /// Проверка загрузки клиентского модуля в данной сессии
        /// </summary>
        public static bool IsLoaded
        {
            get
            {
                // A property here, unlike the static IsLoaded() methods of the other modules in
                // this document.
                return ClientModulesProcessor.IsModuleLoaded(RKvdNotifyModule.Key);
            }
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection commandsForMenu = commands.GetCollectionForMenu(KVDMenu);
            // The command is added only if no command with that caption is already in the menu, so
            // loading another module that adds it does not create a duplicate.
            if (commandsForMenu.GetCommand("Поиск извещения") == null)
            {
                // The search command is shown when KvdLabModule is absent, or when the
                // administration module is loaded regardless of KvdLabModule.
                if (!KvdLabModule.IsLoaded || AdministrationClientModule.IsLoaded())
                {
                    commandsForMenu.AddToMenu(new ProcessCommand("Поиск извещения", FindNotifyProceesName));
                }
            }
            commandsForMenu = commands.GetCollectionForMenu(KVDMenu);
            if (commandsForMenu.GetCommand("Экспорт для РСПК") == null)
            {
                commandsForMenu.AddToMenu(new ProcessCommand("Экспорт для РСПК",KvdExportDbf));
            }

            // Target collection for the patient, notification and institution lists, and parent of
            // the "Веб-извещения" subtree.
            CommandCollection tree = commands.GetCollection(KVDTree);

            StandardListFormParameters p = null;

            // Пациент
            p = new StandardListFormParameters();
            p.Caption = "Пациенты";
            p.Entity = KVD_PATIENT._Entity;
            p.Context = NotifyModulePatientCtx;
            p.MultiSelect = true;
            // The patient list is added only if the tree has no "Пациенты" command yet.
            if (tree.GetCommand("Пациенты") == null)
            {
                tree.AddToMenu(ProcessCommand.CreateOpenListCommand(p));
            }

            // Извещение
            StandardListFormParameters hiddenFilterParams = new StandardListFormParameters();
            hiddenFilterParams.Caption = "Извещения";
            hiddenFilterParams.Entity = KVD_NOTIFICATION._Entity;
            // Collects restrictions from several modules; it is applied only under the condition
            // checked further down.
            Criteria hiddenFilter = new Criteria();
            // Without KvdNotifyModule, notifications are limited to the user's city through the
            // notification address. With it, the existing "Извещения" command is removed, so the
            // one added below is the only entry of that name.
            if (!KvdNotifyModule.IsLoaded)
            {
                // If the user has no city configured, no city restriction is added.
                if (LocalConfiguration.UserCity != null)
                {
                    hiddenFilter.Add(new Criterion(new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipCity), new ConstOperand(LocalConfiguration.UserCity.CityID.Value)));
                }
            }
            else
            {
                tree.Remove(tree.GetCommand("Извещения"));
            }
            if (KvdLpuDividedClientModule.IsLoaded)
            {
                hiddenFilter.Add(KvdLpuDividedClientModule.NotifyLpuConstraint);
            }
            if (KvdPostDividedClientModule.IsLoaded)
            {
                hiddenFilter.Add(KvdPostDividedClientModule.NotifyPostConstraint);
            }
            // The filter is attached only if at least one criterion was collected, and never while
            // SupervisorClientModule is loaded, so that module's users see the list unfiltered.
            if (hiddenFilter.Count > 0 && !SupervisorClientModule.IsLoaded)
            {
                hiddenFilterParams.HiddenFilterLexem = hiddenFilter;
            }

            hiddenFilterParams.Context = KvdNotificationListCtx;
            hiddenFilterParams.MultiSelect = true;
            // Added without a duplicate check, unlike the patient and institution lists.
            tree.AddToMenu(ProcessCommand.CreateOpenListCommand(hiddenFilterParams));

            // Учреждение
            p = new StandardListFormParameters();
            p.Entity = KVD_LPU._Entity;
            p.Caption = "Учреждения";
            p.Context = KvdLpuListCtx;
            // Unlike the patient list, the institution list keeps its list state between openings.
            p.SaveListState = true;
            if (tree.GetCommand("Учреждения") == null)
            {
                tree.AddToMenu(ProcessCommand.CreateOpenListCommand(p));
            }

            // Веб-извещения
            CommandCollection webNoticeTree = tree.GetCollection("Веб-извещения");
            // Не обработанные
            hiddenFilterParams = new StandardListFormParameters();
            hiddenFilterParams.Entity = KVD_WEB_NOTICE._Entity;
            hiddenFilterParams.Caption = "Не обработанные";
            hiddenFilterParams.HiddenFilterLexem = new Criterion(KVD_WEB_NOTICE.sichStatus, new ConstOperand(1));
            hiddenFilterParams.Context = "KvdWebNotice";
            hiddenFilterParams.SaveListState = true;
            webNoticeTree.AddToMenu(ProcessCommand.CreateOpenListCommand(hiddenFilterParams));

            // Обработанные

            hiddenFilterParams = new StandardListFormParameters();
            hiddenFilterParams.Entity = KVD_WEB_NOTICE._Entity;
            hiddenFilterParams.Caption = "Обработанные";
            hiddenFilterParams.HiddenFilterLexem = new Criterion(KVD_WEB_NOTICE.sichStatus, new ConstOperand(1), true);
            hiddenFilterParams.Context = "KvdWebNotice";
            hiddenFilterParams.SaveListState = true;
            webNoticeTree.AddToMenu(ProcessCommand.CreateOpenListCommand(hiddenFilterParams));


        }

        /// <summary>
        /// Entities whose OpenFormProcess calls reach Notify. PATIENT_ADDRESS appears only here,
        /// and KVD_WEB_NOTICE only in GetProcessKeys.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> result = base.GetNotifyKeys();

            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_NOTIFICATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_PATIENT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_LPU._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_SOCIAL_GROUP._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_CHILD_INSTITUTION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_PROFESSION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SOCIAL_STATUS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, PATIENT_ADDRESS._Entity));

            return result;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            // Both command processes are keyed by name only, with a null entity.
            result.Add(new ProcessKey(FindNotifyProceesName, null));
            result.Add(new ProcessKey(KvdExportDbf, null));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_NOTIFICATION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_PATIENT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_LPU._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_SOCIAL_GROUP._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_CHILD_INSTITUTION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_PROFESSION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, SOCIAL_STATUS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, KVD_WEB_NOTICE._Entity));

            return result;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string processName = process.Name;
            // The search form is opened on the client and reopened each time it returns a
            // KVD_PATIENT. Any other result, including null, ends the loop and the process.
            if (processName == FindNotifyProceesName)
            {
                process.SendOnServer = false;
                bool canOpen = true;
                while (canOpen)
                {
                    canOpen = OpenFormProcess.Run(new KvdNotifyForm(FindNotifyProceesName) { SchemaComponent = this }, true) is KVD_PATIENT;
                }
                return;
            }
            else if (processName == KvdExportDbf)
            {
                process.SendOnServer = false;
                // The export form is shown as a blocking dialog and disposed once it closes;
                // nothing is added to the process.
                ExportToRSPKForm reportForm = new ExportToRSPKForm();
                reportForm.ShowDialog();
                reportForm.Dispose();
                return;
            }

            // Only OpenFormProcess continues past this point; other registered processes are left
            // to Notify or ignored.
            if (processName != PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                return;
            }

            process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context);
            // process.Object must be a BaseObject, because obj.DataName is read next without a
            // null check.
            BaseObject obj = (BaseObject)process.Object;

            IForm form = null;
            // Only web notices get a form in Prepare; every other entity falls through with form
            // null and is handled in Notify.
            if (obj.DataName == KVD_WEB_NOTICE._Entity)
            {
                form = new KvdWebNoticeForm();
            }
            if (form != null)
            {
                //передаем источник данных
                form.Data = obj;
                form.SchemaComponent = this;
                BaseDataForm bf = form as BaseDataForm;
                if (bf != null)
                {
                    // The same validation context that Notify sets on its forms.
                    bf.ValidationContext.Context = "KvdValidationContext";
                }
                Process p = new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form);
                // Adds the open-form process as a child and keeps the whole process on the client.
                process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                process.SendOnServer = false;
            }
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Acts only at the After stage; other stages leave the process unchanged.
            if (stage == NotifyStage.After)
            {
                string contextName = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                // Only whether this parameter is present matters; any non-null string makes
                // PatientAddressForm skip the street.
                string skipStreetField = process.GetParameterValue("skip_street") as string;
                BaseObject obj = process.Object as BaseObject;
                // A process without an object, or any process other than OpenFormProcess, is left
                // alone.
                if (obj == null || process.Name != PriteTra.Processes.UI.OpenFormProcess.Name)
                {
                    return;
                }

                // When KvdNotifyModule is loaded, this module opens no forms here.
                if (KvdNotifyModule.IsLoaded)
                {
                    return;
                }
                process.SendOnServer = false;
                IForm form = null;
                bool modal = false;
                // A patient opened from this module's patient list gets KvdNotifyForm without
                // KvdLabModule, or KvdPatientForm with it. A non-null "OnlyPatient" value sets
                // KvdPatientForm's flag.
                if (obj.DataName == KVD_PATIENT._Entity && contextName == NotifyModulePatientCtx)
                {
                    string onlyPatientField = process.GetParameterValue("OnlyPatient") as string;
                    if (!KvdLabModule.IsLoaded)
                    {
                        form = new KvdNotifyForm(NotifyModulePatientCtx);
                    }
                    else
                    {
                        form = new KvdPatientForm(NotifyModulePatientCtx, onlyPatientField != null);
                    }
                    modal = true;
                }
                else if (obj.DataName == KVD_NOTIFICATION._Entity)
                {
                    if (contextName == KvdNotificationListCtx)
                    {
                        // New notifications opened from the list get no form, because form stays
                        // null and nothing is added.
                        if (!obj.IsNew)
                        {
                            KVD_NOTIFICATION notification = (KVD_NOTIFICATION)obj;
                            // Fetches only the patient path so that KvdPatient is loaded. The form
                            // receives the patient as Data and the notification through its
                            // constructor. Because Data is now set, the block below leaves it
                            // unchanged.
                            notification.FetchAttributes = new PathsCollection(KVD_NOTIFICATION.sipKvdPatient);
                            notification.Fetch(false);
                            form = new KvdNotifyForm(KvdNotificationListCtx, notification);
                            form.Data = notification.KvdPatient;
                            form.SchemaComponent = this;
                            modal = true;
                        }
                    }
                    else if (contextName == KvdNotificationOpened)
                    {
                        form = new KvdNotificationForm();
                        modal = true;
                    }
                }
                else if (obj.DataName == KVD_LPU._Entity && contextName == KvdLpuListCtx)
                {
                    form = new KvdLpuForm();
                    modal = true;
                }
                else if (obj.DataName == KVD_CHILD_INSTITUTION._Entity && contextName == KvdChildInstitutionCtx)
                {
                    form = new KvdChildInstitutionForm();
                    modal = true;
                }
                else if (obj.DataName == SOCIAL_STATUS._Entity && contextName == KvdSocStatusListCtx)
                {
                    // Social statuses and professions both use the generic DictionaryBaseForm.
                    form = new DictionaryBaseForm();
                    modal = true;
                }
                else if (obj.DataName == KVD_SOCIAL_GROUP._Entity && contextName == KvdSocialGroupListCtx)
                {
                    form = new KvdSocialGroupForm();
                    modal = true;
                }
                else if (obj.DataName == KVD_PROFESSION._Entity && contextName == KvdProfessionCtx)
                {
                    form = new DictionaryBaseForm();
                    modal = true;
                }
                else if (obj.DataName == PATIENT_ADDRESS._Entity && contextName == "KvdNotifyAddressEditContext")
                {
                    // The address form is the only form here opened non-modally, since modal stays
                    // false.
                    form = new PatientAddressForm(skipStreetField != null);
                }
                if (form != null)
                {
                    // Only forms whose branch did not set Data get the process object, this module
                    // as schema component and the validation context.
                    if (form.Data == null)
                    {
                        form.Data = obj;
                        form.SchemaComponent = this;
                        BaseDataForm bf = form as BaseDataForm;
                        if (bf != null)
                        {
                            bf.ValidationContext.Context = "KvdValidationContext";
                        }
                    }
                    process.Add(OpenFormProcess.Create(form, modal));
                }
            }
        }
    }
}
