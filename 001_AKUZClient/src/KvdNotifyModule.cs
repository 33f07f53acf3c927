/*
 * Registers the КВД menu commands and three list windows (patients, notifications, institutions)
 * in the client command tree, then turns process requests for КВД entities into the matching
 * forms. InitializeModule adds menu items only when they are absent and builds the notification
 * list's hidden filter from whichever companion modules are loaded. GetProcessKeys and
 * GetNotifyKeys declare the process names and entities the module claims. Prepare handles the
 * named processes and three entities. Notify, in its Before stage, picks a form for
 * COMMAND_OPEN_FORM by entity plus the "Context" string that the list windows carry. Patient
 * merging keeps the selected objects on the head process, so only the first call for a group does
 * the work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VCLib;
using VCLib.Common;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.Common.ClientPlugins.UI;
using PriteTra.Expression;
using VCLib.Client;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.UserArm;
using PriteTra.Client;
using PriteTra.Client.ClientModules;

namespace AKUZ.Client
{
    /// <summary>
    /// Модуль функций КВД.
    /// </summary>
    internal class KvdNotifyModule : ClientModuleBase
    {
        /// <summary>
        /// Menu under which the search and export commands are grouped; every lookup in
        /// InitializeModule goes through this name.
        /// </summary>
        private const string KVDMenu = "КВД";
        private const string KVDTree = "КВД извещения";
        /// <summary>
        /// Process names carried by the menu commands and registered in GetProcessKeys; Prepare
        /// compares process.Name with the same constants, so all three places must match.
        /// </summary>
        private const string NotifyModuleFindProcessName = "NotifyModuleFind";
        private const string FindNotifyProceesName = "FindNotifyProceesName";
        /// <summary>
        /// Identifies this module to ClientModulesProcessor; IsLoaded and other modules' checks use
        /// it.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "KvdNotifyModule");
        /// <summary>
        /// Context strings that Notify compares with the process "Context" parameter to choose a
        /// form; an entity opened under any other context gets no form from this module.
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
        /// Serves as both the menu command's process name and the Prepare branch that shows
        /// ExportToRSPKForm.
        /// </summary>
        public const string KvdExportDbf = "ExportToRSPK";

        /// <summary>
        /// Asks ClientModulesProcessor on each access; the result is not cached.
        /// </summary>
        public static bool IsLoaded { get { return ClientModulesProcessor.IsModuleLoaded(Key); } }

        /// <summary>
        /// Инициализация модуля.
        /// </summary>
        /// <param name="commands">Коллекция команд.</param>
        /// <param name="features">Доп. параметры с сервера.</param>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // подменю кнопок ...
            CommandCollection menuItems = commands.GetCollectionForMenu(KVDMenu);
            // Each menu command is added only if the menu has no command with the same caption
            // yet, so running initialization again does not duplicate it.
            if (menuItems.GetCommand("Поиск пациента") == null)
            {
                menuItems.AddToMenu(
                    new ProcessCommand("Поиск пациента",
                                       NotifyModuleFindProcessName));
            }
            menuItems = commands.GetCollectionForMenu(KVDMenu);
            if (menuItems.GetCommand("Поиск извещения") == null)
            {
                // The notification search is offered when the lab module is absent, or whenever
                // the administration module is loaded. Example: lab module loaded and
                // administration module absent → no command.
                if (!KvdLabModule.IsLoaded || AdministrationClientModule.IsLoaded())
                {
                    menuItems.AddToMenu(
                        new ProcessCommand("Поиск извещения",
                                           FindNotifyProceesName));
                }
            }
            menuItems = commands.GetCollectionForMenu(KVDMenu);
            if (menuItems.GetCommand("Экспорт для РСПК") == null)
            {
                menuItems.AddToMenu(
                    new ProcessCommand("Экспорт для РСПК",
                                       KvdExportDbf));
            }
            // Branch that receives the three list windows, in the order patients, notifications,
            // institutions.
            CommandCollection treeBranch = commands.GetCollection(KVDTree);

            //окно перечня пациентов извещений для КВД
            var listFormPrams = new StandardListFormParameters();
            listFormPrams.Caption = "Пациенты";
            listFormPrams.Entity = KVD_PATIENT._Entity;

            // With the lab module loaded, the patient list carries a hidden criterion comparing
            // sipUnitedKvdPatient with a null constant.
            if (KvdLabModule.IsLoaded)
            {
                listFormPrams.HiddenFilterLexem = new Criterion(
                    new Path(KVD_PATIENT.sipUnitedKvdPatient),
                    new ConstOperand((ConstOperand)null)
                );
            }

            // This context makes Notify open KvdPatientForm (lab module loaded) or KvdNotifyForm
            // for rows of this list.
            listFormPrams.Context = KvdNotifyModule.NotifyModulePatientCtx;
            listFormPrams.MultiSelect = true;
            treeBranch.AddToMenu(ProcessCommand.CreateOpenListCommand(listFormPrams));
            //окно перечня извещений КВД
            listFormPrams = new StandardListFormParameters();
            listFormPrams.Caption = "Извещения";
            listFormPrams.Entity = KVD_NOTIFICATION._Entity;

            // Collects up to three conditions: user city, LPU and post, each added only when its
            // case applies.
            Criteria hiddenFilter = new Criteria();

            // The city condition is used only without the lab module and only when a user city is
            // configured; it matches the notification address's city to CityID.Value.
            if (!KvdLabModule.IsLoaded 
                && LocalConfiguration.UserCity != null)
            {
                hiddenFilter.Add(
                    new Criterion(
                        new Path(KVD_NOTIFICATION.sipNotifyAddress, PATIENT_ADDRESS.sipCity),
                        new ConstOperand(LocalConfiguration.UserCity.CityID.Value)));
            }

            if (KvdLpuDividedClientModule.IsLoaded)
            {
                // LPU and post restrictions come from their modules' static properties and apply
                // only when those modules are loaded.
                hiddenFilter.Add(KvdLpuDividedClientModule.NotifyLpuConstraint);
            }

            if (KvdPostDividedClientModule.IsLoaded)
            {
                hiddenFilter.Add(KvdPostDividedClientModule.NotifyPostConstraint);
            }

            // The hidden filter is set only if at least one condition was added and the supervisor
            // module is not loaded. With the supervisor module loaded, the notification list has
            // no hidden filter at all.
            if (hiddenFilter.Count > 0
                && !SupervisorClientModule.IsLoaded)
            {
                listFormPrams.HiddenFilterLexem = hiddenFilter;
            }

            listFormPrams.Context = KvdNotifyModule.KvdNotificationListCtx;
            listFormPrams.MultiSelect = true;
            treeBranch.AddToMenu(ProcessCommand.CreateOpenListCommand(listFormPrams));
            //окно перечня учреждений КВД
            listFormPrams = new StandardListFormParameters();
            listFormPrams.Entity = KVD_LPU._Entity;
            listFormPrams.Caption = "Учреждения";
            listFormPrams.Context = KvdNotifyModule.KvdLpuListCtx;
            // Of the three lists, only the institutions list asks to save its list state.
            listFormPrams.SaveListState = true;
            treeBranch.AddToMenu(ProcessCommand.CreateOpenListCommand(listFormPrams));
        }

        /// <summary>
        /// Subscribes Notify to COMMAND_OPEN_FORM for eight entities. KVD_DOCTOR, KVD_WEB_NOTICE
        /// and KVD_PATIENT_MKB_CONTACT are not listed here; their forms come only from Prepare.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> result = base.GetNotifyKeys();
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_NOTIFICATION._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_PATIENT._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_LPU._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_SOCIAL_GROUP._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_CHILD_INSTITUTION._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_PROFESSION._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", SOCIAL_STATUS._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", PATIENT_ADDRESS._Entity));
            return result;
        }

        /// <summary>
        /// Возвращает набор ключей процессов, обрабатываемых данным плагином.
        /// </summary>
        /// <returns>Набор ключей процессов.</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            // Claims five named processes with no entity, plus COMMAND_OPEN_FORM for eleven
            // entities. Prepare builds a form for only three of those entities; for the other
            // eight it does nothing, and the form comes from Notify.
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey(NotifyModuleFindProcessName, null));
            result.Add(new ProcessKey(FindNotifyProceesName, null));
            result.Add(new ProcessKey("KVDAmbulanceCardSearchProcess", null));
            result.Add(new ProcessKey(KvdExportDbf, null));
            result.Add(new ProcessKey("KvdUnitePatient", null));

            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_DOCTOR._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_NOTIFICATION._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_PATIENT._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_LPU._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_SOCIAL_GROUP._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_CHILD_INSTITUTION._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_PROFESSION._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", SOCIAL_STATUS._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", PATIENT_ADDRESS._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_WEB_NOTICE._Entity));
            result.Add(new ProcessKey("COMMAND_OPEN_FORM", KVD_PATIENT_MKB_CONTACT._Entity));
            return result;
        }

        /// <summary>
        /// Dispatches on process.Name. Every named branch returns, so at most one branch runs. Each
        /// named branch marks the process client-only, except the ambulance search branch, which
        /// does so inside its helper.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {

            string processNames = process.Name;
            if (processNames == "KVDAmbulanceCardSearchProcess")
            {
                ProcessKVDAmbulanceSearch(this, process, processOutput);
                return;
            }
            if (processNames == KvdNotifyModule.FindNotifyProceesName)
            {
                process.SendOnServer = false;
                // Reopens the notification search form for as long as it returns a KVD_PATIENT.
                // Any other result, including null, ends the loop.
                while (OpenFormProcess.Run(
                            new KvdNotifyForm(KvdNotifyModule.FindNotifyProceesName) { SchemaComponent = this }, true) is KVD_PATIENT)
                {
                }
                return;
            }
            if (processNames == KvdNotifyModule.NotifyModuleFindProcessName)
            {
                process.SendOnServer = false;
                // Unlike the notification search, the patient search form is not run here; it is
                // added as a child process for the caller to execute.
                process.Add(OpenFormProcess.Create(
                                new KvdPatientForm(KvdNotifyModule.NotifyModuleFindProcessName) { SchemaComponent = this }, true));
                return;
            }
            if (processNames == KvdExportDbf)
            {
                process.SendOnServer = false;
                // The export dialog is modal, and using disposes the form once it closes.
                using (var frm = new ExportToRSPKForm())
                {
                    frm.ShowDialog();
                }
                return;
            }
            if (processNames == "KvdUnitePatient")
            {
                ProcessUnitePatients(process, processOutput);
                return;
            }
            if (processNames == "COMMAND_OPEN_FORM")
            {
                object objContext = process.GetParameter("Context");
                // Direct cast: a process object that is not a BaseObject throws
                // InvalidCastException before the entity switch.
                BaseObject bo = (BaseObject)process.Object;
                IForm form = null;
                bool forceModal = false;
                // Only three entities get a form here. Any other entity leaves form null, and
                // neither the process nor its SendOnServer flag is changed.
                switch (bo.DataName)
                {
                    case KVD_PATIENT_MKB_CONTACT._Entity:
                        {
                            form = new KvdPatientMkbContactForm();
                            forceModal = true;
                            break;
                        }
                    case KVD_DOCTOR._Entity:
                        {
                            form = new DictionaryBaseForm();
                            forceModal = true;
                            break;
                        }
                    case KVD_WEB_NOTICE._Entity:
                        {
                            form = new KvdWebNoticeForm();
                            break;
                        }
                }
                if (form != null)
                {
                    form.Data = (BaseObject)bo;
                    form.SchemaComponent = this;
                    var bdf = form as BaseDataForm;
                    if (bdf != null)
                    {
                        // Data forms get the "KvdValidationContext" validation context, the same
                        // one Notify assigns.
                        bdf.ValidationContext.Context = "KvdValidationContext";
                    }
                    // The form goes into a COMMAND_OPEN_FORM process that carries ForceModal,
                    // which is wrapped again before being added as a child. Example: KVD_DOCTOR
                    // gives DictionaryBaseForm with ForceModal true, while KVD_WEB_NOTICE gives
                    // ForceModal false.
                    var forceModalProcess = new Process("COMMAND_OPEN_FORM", form);
                    forceModalProcess.SetParameterValue("ForceModal", forceModal);

                    process.Add(new Process(forceModalProcess));
                    process.SendOnServer = false;
                }
            }
        }

        /// <summary>
        /// Acts only in the Before stage and only for COMMAND_OPEN_FORM with a BaseObject. The
        /// process is made client-only before the form choice, so this happens even when no branch
        /// matches.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                var context = process.GetParameter("Context") as string;
                // Only the presence of skip_street matters: any string value passes true to
                // PatientAddressForm, and a missing value passes false.
                string skipStreet = process.GetParameterValue("skip_street") as string;
                var bo = process.Object as BaseObject;
                if (bo != null && process.Name == "COMMAND_OPEN_FORM")
                {
                    process.SendOnServer = false;
                    IForm form = null;
                    bool forceModal = false;
                    if (bo.DataName == KVD_PATIENT._Entity && context == KvdNotifyModule.NotifyModulePatientCtx)
                    {
                        // Likewise, the presence of OnlyPatient becomes the boolean for
                        // KvdPatientForm; it is ignored when the lab module is absent.
                        var onlyPatients = process.GetParameterValue("OnlyPatient") as string;
                        if (KvdLabModule.IsLoaded)
                        {
                            form = new KvdPatientForm(KvdNotifyModule.NotifyModulePatientCtx, onlyPatients != null);
                        }
                        else
                        {
                            form = new KvdNotifyForm(KvdNotifyModule.NotifyModulePatientCtx);
                        }

                        forceModal = true;
                    }
                    else if (bo.DataName == KVD_NOTIFICATION._Entity)
                    {
                        if (context == KvdNotifyModule.KvdNotificationListCtx)
                        {
                            // A new notification opened from the notification list gets no form
                            // here.
                            if (!bo.IsNew)
                            {
                                var notification = (KVD_NOTIFICATION)bo;
                                // Fetches only the patient link. The notification goes to the
                                // form's constructor and its patient becomes the form's Data.
                                // Because Data is already set, the shared block below does not
                                // assign bo or the validation context for this form.
                                notification.FetchAttributes = new PathsCollection(KVD_NOTIFICATION.sipKvdPatient);
                                notification.Fetch(false);
                                form = new KvdNotifyForm(KvdNotifyModule.KvdNotificationListCtx, notification);
                                form.Data = notification.KvdPatient;
                                form.SchemaComponent = this;
                                forceModal = true;
                            }
                        }
                        else if (context == KvdNotifyModule.KvdNotificationOpened)
                        {
                            form = new KvdNotificationForm();
                            forceModal = true;
                        }
                    }
                    else if (bo.DataName == KVD_LPU._Entity
                        && context == KvdNotifyModule.KvdLpuListCtx)
                    {
                        form = new KvdLpuForm();
                        forceModal = true;
                    }
                    else if (bo.DataName == KVD_CHILD_INSTITUTION._Entity && context == KvdNotifyModule.KvdChildInstitutionCtx)
                    {
                        form = new KvdChildInstitutionForm();
                        forceModal = true;
                    }
                    else if (bo.DataName == SOCIAL_STATUS._Entity && context == KvdNotifyModule.KvdSocStatusListCtx)
                    {
                        form = new DictionaryBaseForm();
                        forceModal = true;
                    }
                    else if (bo.DataName == KVD_SOCIAL_GROUP._Entity && context == KvdNotifyModule.KvdSocialGroupListCtx)
                    {
                        form = new KvdSocialGroupForm();
                        forceModal = true;
                    }
                    else if (bo.DataName == KVD_PROFESSION._Entity && context == KvdNotifyModule.KvdProfessionCtx)
                    {
                        form = new DictionaryBaseForm();
                        forceModal = true;
                    }
                    else if (bo.DataName == PATIENT_ADDRESS._Entity
                        && context == "KvdNotifyAddressEditContext")
                    {
                        form = new PatientAddressForm(skipStreet != null);
                        forceModal = true;
                    }

                    if (form != null)
                    {
                        // Forms without Data get the process object, this module as schema
                        // component and the КВД validation context; a form filled above keeps its
                        // own settings.
                        if (form.Data == null)
                        {
                            form.Data = (BaseObject)bo;
                            form.SchemaComponent = this;
                            var bdf = form as BaseDataForm;
                            if (bdf != null)
                            {
                                bdf.ValidationContext.Context = "KvdValidationContext";
                            }
                        }

                        // Every branch that creates a form also sets forceModal to true, so each
                        // form opened here is modal.
                        process.Add(OpenFormProcess.Create(form, forceModal));
                    }
                }
            }
        }

        /// <summary>
        /// Обработка процесса объединения пациентов
        /// </summary>
        /// <param name="process">Сервиный процесс</param>
        /// <param name="processOutput">Вывод процессов</param>
        private void ProcessUnitePatients(Process process, ProcessOutput processOutput)
        {
            // Согласование алиасов
            IList<BaseObject> objects = process.GetHeadProcess().GetParameterValue("Objects") as IList<BaseObject>;
            if (objects != null)
            {
                // Операция уже запущена, однако снова пришла за ней.....
                return;
            }

            // Требуется выделить больше одного пациента
            if (process.ParentProcess == null || process.ParentProcess.Name != "GROUP")
                return;

            // Получение параметров пациентов
            objects = new List<BaseObject>();
            // The list is stored before it is filled; because the same reference is stored, the
            // head process sees the objects added below.
            process.GetHeadProcess().SetParameterValue("Objects", objects);
            // Every process in the parent group whose object is a BaseObject adds that object;
            // other entries are skipped.
            foreach (Process pr in process.ParentProcess)
            {
                BaseObject bo = pr.Object as BaseObject;
                if (bo != null)
                    objects.Add(bo);
            }

            // Проверка объектов
            if (objects.Count < 2)
                process.Abort("Не корректный вызов процесса объединения.");

            // Получить первичные ключи
            Guid[] patientIds = new Guid[objects.Count];
            for (int i = 0; i < objects.Count; ++i)
            {
                // Each primary key is unboxed as a Guid, so a key of any other type throws.
                patientIds[i] = (Guid)objects[i].PrimaryKey;
            }

            var listFormPrams = new StandardListFormParameters();
            listFormPrams.Entity = KVD_PATIENT._Entity;
            listFormPrams.Context = KvdNotifyModule.NotifyModulePatientCtx;
            listFormPrams.FetchAttributes = new PathsCollection(Step.All);
            // The chooser excludes the selected patients with NotIn. Example: after selecting
            // patients A and B, the list shows every patient except A and B, and the user picks
            // one of those.
            listFormPrams.HiddenFilterLexem = new Criterion(
                KVD_PATIENT.siaKvdPatientID, new ConstOperand(patientIds), CriterionOperator.NotIn);
            listFormPrams.MultiSelect = false;
            listFormPrams.SaveListState = false;

            // Single-selection modal list. Cancelling returns null, and then no mainObject or
            // patientIds are set.
            KVD_PATIENT mainPatient = OpenListProcess.OpenListModal(listFormPrams) as KVD_PATIENT;
            if (mainPatient == null)
                return;

            // The chosen patient and the ids of the selected patients are left on this process as
            // parameters.
            process.SetParameterValue("mainObject", mainPatient);
            process.SetParameterValue("patientIds", patientIds);
        }

        /// <summary>
        /// Обработка открытия поиска амбулаторных карт для КВД
        /// </summary>
        /// <param name="schemaComponent">Компонент схемы.</param>
        /// <param name="process">Процесс.</param>
        /// <param name="processOutput">Выходной объект.</param>
        internal static void ProcessKVDAmbulanceSearch(ISchemaComponent schemaComponent, Process process, ProcessOutput processOutput)
        {
            // Процесс открытия формы Поиска амбулаторных карт
            Process openFormProcess = OpenFormProcess.Create(
                    new FindAmbulanceCardForm2("registry")
                    {
                        SchemaComponent = schemaComponent
                    }, true
                );

            // Форма должна вернуть AMBULATORY_CARD
            BaseObject bo = (openFormProcess.Run()[openFormProcess] as BaseObject);
            if (bo != null)
            {
                processOutput[process] = bo;
            }
            // The process stays client-only whether or not a card was returned.
            process.SendOnServer = false;
        }
    }
}
