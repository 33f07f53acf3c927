/*
 * Builds the supervisor and administration side of the client: menu commands, the processes and
 * notifications it claims, and client-side handling of those processes. InitializeModule copies
 * feature switches from the features table into static flags. Those flags then decide which menu
 * items are added, which process keys GetProcessKeys and GetNotifyKeys return, and which object
 * commands DefineCommands offers, so InitializeModule has to run before the others read them.
 * Prepare dispatches on the process name to show dialogs and forms, or to collect user input into
 * process parameters; most branches keep the process on the client by clearing SendOnServer. The
 * street-change flow spans two calls: Prepare records the selected street keys on the head
 * process, and PostExecute reads them back to send a change notification.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Forms;
using AKUZ.Client.DataForms.DLO;
using AKUZ.Client.IndicatorPanel;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{

    /// <summary>
    /// Client module that contributes menu trees and per-object commands and intercepts named
    /// processes in Prepare, PostExecute and Notify; as ICommandsProvider it also shapes the
    /// command set of individual objects through DefineCommands.
    /// </summary>
    internal class SupervisorClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Hides the base member and asks the module processor whether the component registered
        /// under Key is loaded, so it reports on this specific module and not on whichever instance
        /// is asking.
        /// </summary>
        internal new static bool IsLoaded { get { return ClientModulesProcessor.IsModuleLoaded(Key); } }
        /// <summary>
        /// Component key of this module, used by IsLoaded; it is a public static field and is not
        /// read-only.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "SupervisorClientModule");
        /// <summary>
        /// Set to true by InitializeModule when the features table holds a non-null
        /// "HIMSSAvailable" entry; like the other flags below it is never set back to false here.
        /// </summary>
        public static bool HIMSSAvailable = false;

        /// <summary>
        /// Process name shared by GetProcessKeys, the Prepare dispatch and the "Объединить" command
        /// created in DefineCommands, so all three stay linked through this one constant.
        /// </summary>
        public const string UniteObjectsProcessName = "UniteObjectsProcess";
        /// <summary>
        /// List context in which DefineCommands offers the unite command for patients, cards,
        /// events, insurers, workers and workplaces.
        /// </summary>
        public const string UniteObjectsCtx = "UniteObjects";
        /// <summary>
        /// List context given to the mass street-change list in InitializeModule; DefineCommands
        /// recognises it and swaps the New and Delete commands for the change-street and
        /// change-city commands.
        /// </summary>
        public const string ModStrCtx = "modstr";
        /// <summary>
        /// Feature flags filled by InitializeModule; each starts false and becomes true only when
        /// its key is present in the features table, and every later method reads them to include
        /// or skip feature-specific commands and process keys.
        /// </summary>
        public static bool AddressAndPatientRegistration = false;
        public static bool WarrantyProgram = false;
        public static bool IEMK = false;
        public static bool EMDR = false;
        public static bool FrDatamart = false;
        /// <summary>
        /// Component info of the state passport module, resolved in Initialize; StatePassportList,
        /// AddLpuInfo and AddBranchInfo all call into that module through it, so Initialize must
        /// run before InitializeModule builds the LPU tree.
        /// </summary>
        private ComponentInfo _statePassportClientModule;

        /// <summary>
        /// Runs the base initialisation first, then looks up the state passport module through the
        /// provider so later tree building can call its fillStateTreeLink and StatePassportList.
        /// </summary>
        public override void Initialize(ComponentInfo info)
        {
            base.Initialize(info);
            _statePassportClientModule = info.Provider.GetComponentInfo(StatePassportClientModule.Key);
        }

        /// <summary>
        /// Reads feature switches, then builds the menus in a fixed order: reference books, the
        /// administrator service menu, mutual settlements, and finally clinical recommendations
        /// under the reference books again. A feature counts as on when the features table returns
        /// a non-null value for its key; an absent key leaves the static flag unchanged.
        /// </summary>
        public override void InitializeModule(PriteTra.Common.CommandCollection commands, Hashtable features)
        {
            if (features["HIMSSAvailable"] != null)
            {
                HIMSSAvailable = true;
            }
            if (features["AddressAndPatientRegistration"] != null)
            {
                AddressAndPatientRegistration = true;
            }
            if (features["WarrantyProgram"] != null)
            {
                WarrantyProgram = true;
            }
            if (features["IEMK"] != null)
            {
                IEMK = true;
            }
            if (features["EMDR"] != null)
            {
                EMDR = true;
            }
            if (features["FrDatamart"] != null)
            {
                FrDatamart = true;
            }

            // Sets a static switch on another module unconditionally whenever this module
            // initialises.
            TemplateFieldsClientModule.SupervisorClientModuleOn = true;
            commands.GetCollectionForMenu("МенюИмпорт");
            // Fills the "Паспорт МО" tree for every LPU returned by the server process, because no
            // single LPU is passed.
            FillLpuList(commands);

            //////////////////////////Справочники
            var collectionSprav = commands.GetCollection("Справочники");

            // Federal service lists sit in a nested collection under the reference books.
            var fsCollection = collectionSprav.GetCollection("Федеральный сервис");
            
            // The same parameters object pattern is used for every list below: caption, entity
            // name, selection mode and an optional context that later decides which commands
            // DefineCommands adds.
            var petl = new StandardListFormParameters { Caption = "Медицинские организации", Entity = "AKUZ.FER_MO", MultiSelect = true};
            fsCollection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(petl)));


            // All rehabilitation dictionaries open with Context "rehab"; DefineCommands gives the
            // target, task and technology dictionaries their standard commands only in that
            // context, so changing the context here would leave those lists without commands.
            Collection<Command> refCol = collectionSprav.GetCollection("Справочники реабилитации");
            var pet2 = new StandardListFormParameters { Caption = "Справочник целей реабилитации", Entity = "AKUZ.REHABILITATION_TARGET_DICTIONARY", Context = "rehab", MultiSelect = false };
            refCol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pet2)));

            pet2 = new StandardListFormParameters { Caption = "Справочник задач реабилитации", Entity = "AKUZ.REHABILITATION_TASK_DICTIONARY", Context = "rehab", MultiSelect = false };
            refCol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pet2)));

            pet2 = new StandardListFormParameters { Caption = "Справочник реабилитационных технологий", Entity = "AKUZ.REHABILITATION_TECHNOLOGY_DICTIONARY", Context = "rehab", MultiSelect = false };
            refCol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pet2)));

            pet2 = new StandardListFormParameters { Caption = "Справочник реабилитационного потенциала", Entity = "AKUZ.REHABILITATION_POTENTIAL_DICTIONARY", Context = "rehab", MultiSelect = false };
            refCol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pet2)));

            pet2 = new StandardListFormParameters { Caption = "Справочник реабилитационного прогноза", Entity = "AKUZ.REHABILITATION_PROGNOSIS_DICTIONARY", Context = "rehab", MultiSelect = false };
            refCol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pet2)));

            pet2 = new StandardListFormParameters { Caption = "Справочник оснований", Entity = "AKUZ.MKF_ELEMENT_REASON_DICTIONARY", Context = "rehab", MultiSelect = false };
            refCol.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(pet2)));

            // The variable is reused for a list added straight to the reference books collection
            // rather than to one of the nested groups.
            petl = new StandardListFormParameters { Caption = "Параметры температурного листа", Entity = "AKUZ.TEMPERATURE_LIST_PARAMETER", MultiSelect = false };
            collectionSprav.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(petl)));

            /////////////////////////Модуль Администратора/Сервис
            collectionSprav = commands.GetCollectionForMenu("Модуль Администратора/Сервис");

            // Street maintenance and registration-by-criteria commands exist only when the address
            // and registration feature is on; GetProcessKeys and DefineCommands check the same
            // flag.
            if (AddressAndPatientRegistration)
            {
                // The Context parameter "ChangePatientAddressStreet" sends Prepare into the dialog
                // branch that asks for the source and target streets, not into the list-selection
                // branches.
                Process patientProcess = new Process("ChangePatientAddressStreet");
                patientProcess.SetParameterValue("Context", "ChangePatientAddressStreet");
                ProcessCommand patientCommand = new ProcessCommand("Изменение улиц в адресах пациентов", patientProcess);
                collectionSprav.AddToMenu(patientCommand);

                // Street list for mass changes; its context ModStrCtx makes DefineCommands remove
                // New and Delete and add the change-street and change-city commands that reach
                // Prepare with the selected rows.
                StandardListFormParameters fd = new StandardListFormParameters();
                fd.Caption = "Массовое изменение улиц";
                fd.Entity = "AKUZ.STREET";
                fd.Context = ModStrCtx;
                fd.MultiSelect = true;
                // List state is not saved, so the preferred city filter below is applied afresh
                // each time the list opens.
                fd.SaveListState = false;
                // When the user has a configured city the list is pre-filtered to its streets;
                // without one the list opens unfiltered.
                if (LocalConfiguration.UserCity != null)
                    fd.PreferedFilterLexem = new Criterion(new Path(STREET.sipCity), new BaseObjectOperand(LocalConfiguration.UserCity));
                // The city link is fetched with the rows, which the city-consistency check in
                // Prepare also relies on.
                fd.FetchAttributes = new PathsCollection(new Path(STREET.sipCity));
                collectionSprav.AddToMenu(ProcessCommand.CreateOpenListCommand(fd));
                // Handled in Prepare through CreateRegsByFilter, which lets the user edit the
                // selection criteria before the process goes to the server.
                collectionSprav.AddToMenu(new ProcessCommand("Создать прикрепления по критерию", "CreateRegistrationsByFilter"));
            }
            if (FrDatamart)
            {
                // Prepare answers this process by opening the first-load form on the client.
                collectionSprav.AddToMenu(new ProcessCommand("Первичная загрузка в витрину данных", "DatamartFirstLoad"));
            }
            if (IEMK)
            {
                // Both batch-send commands use one process name; the second differs only in the
                // ResendDocuments parameter, and Prepare asks each for the same date range.
                const string processName = "HL7PIX_SendBatchDOCTOR_INSPECTION";
                collectionSprav.AddToMenu(new ProcessCommand("Пакетная отправка амбулаторных эпикризов в ИЭМК", processName));
                var insProcess = new Process(processName);
                insProcess.SetParameterValue("ResendDocuments", true);
                collectionSprav.AddToMenu(new ProcessCommand("Повторная отправка амбулаторных эпикризов в ИЭМК", insProcess));
            }

            if (EMDR)
            {
                // ViewMetaData and ViewRegistryItem are answered in Prepare; the dictionary update
                // process has no case there.
                collectionSprav.AddToMenu(new ProcessCommand("Обновить справочники АЭМД", "DemandDocTypesDictProcess"));
                collectionSprav.AddToMenu(new ProcessCommand("Запрос метаданных из РЭМД по рег.номеру", "ViewMetaData"));
                collectionSprav.AddToMenu(new ProcessCommand("Запрос сведений о регистрации из РЭМД по рег.номеру", "ViewRegistryItem"));
            }
            // Mutual settlements collection; the warranty program list is added only with its
            // feature flag, while insurance companies and enterprises are always added.
            collectionSprav = commands.GetCollection("Взаиморасчеты");
            if (WarrantyProgram)
            {
                var fd = new StandardListFormParameters { Caption = "Программы страхования", Entity = "AKUZ.WARRANTY_PROGRAM", MultiSelect = false };
                Command rootInsurerWorkA = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(fd));
                collectionSprav.Add(rootInsurerWorkA);
            }
            var fd2 = new StandardListFormParameters { Caption = "Страховые организации", Entity = "AKUZ.INSURANCE_COMPANY", MultiSelect = true};
            collectionSprav.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(fd2)));

            var fd3 = new StandardListFormParameters { Caption = "Предприятия", Entity = "AKUZ.ENTERPRISE", MultiSelect = true };
            collectionSprav.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(fd3)));

            // Clinical recommendations open with Context "supervisor", the value that
            // DefineCommands and Notify both check before adding commands or choosing the
            // read-only form.
            Collection<Command> sprav = commands.GetCollection("Справочники");
            var fd4 = new StandardListFormParameters 
            { 
                Caption = "Клинические рекомендации", 
                Entity = "AKUZ.CLINICAL_RECOMMENDATION", 
                MultiSelect = false,
                Context = "supervisor"
            };
            sprav.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(fd4)));
        }

        /// <summary>
        /// Extends the base list with the processes this module wants to see in Prepare. Keys
        /// pairing OpenFormProcess.Name with an entity name claim the open-form process for that
        /// entity only; the flag-dependent keys at the end mirror the menu items added in
        /// InitializeModule.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var list = base.GetProcessKeys();
            list.Add(new ProcessKey("GenerateSemdEntities"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.AMBULANCE_EVENT"));
            list.Add(new ProcessKey("ChangePatientAddressStreet"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WEB_UPLOAD"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.INSURANCE_COMPANY"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ENTERPRISE"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.BUILD_FILE"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.DIRECTORY_OF_TEETH"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.DESTINATION_LINK_OMS_PROGRAM"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ADAPTER_SERVICE_LOG"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.GATE_SERVICE_LOG"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.CALL_INFO"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "VCLib.SECURITY_AUDIT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "VCLib.SECURITY_AUDIT_CHANGESET"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "VCLib.AUTHENTICATION_AUDIT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ASULON_LOG"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.FEDERAL_SERVICE_LOG"));
            list.Add(new ProcessKey(UniteObjectsProcessName));
            list.Add(new ProcessKey("StatePassportList"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.PAYMENT_TYPE"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.REJECTED_REQUESTS_WSERVICE"));
            list.Add(new ProcessKey("CheckRecipeBarCode"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.TEMPERATURE_LIST_PARAMETER"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.RABBIT_RECEIVE_OBJECT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.RABBIT_SEND_OBJECT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.IEMK_IHE_DOCUMENT_EVENT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.IHE_CLINICALDOCUMENT_EVENT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.MESSAGE_TO_DARS"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.MESSAGE_TO_DALLENIA"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.REHABILITATION_POTENTIAL_DICTIONARY"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.MKF_ELEMENT_REASON_DICTIONARY"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.REHABILITATION_PROGNOSIS_DICTIONARY"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.CLINICAL_RECOMMENDATION"));
            // Conditional keys follow the same flags as the menu, so a process is only claimed
            // when its feature is enabled.
            if (AddressAndPatientRegistration)
            {
                list.Add(new ProcessKey("CreateRegistrationsByFilter"));
            }
            if (IEMK)
            {
                list.Add(new ProcessKey("HL7PIX_SendBatchDOCTOR_INSPECTION"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.IEMK_IHE_PIX_EVENT"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.IHE_TRANSACTION_LOG"));
            }
            if (EMDR)
            {
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.EMDR_TEMPLATE"));
                list.Add(new ProcessKey("ViewMetaData"));
                list.Add(new ProcessKey("ViewRegistryItem"));
            }
            if (WarrantyProgram)
            {
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM"));
                // The copy process is keyed to the warranty program entity, matching the object
                // command added in DefineCommands.
                list.Add(new ProcessKey("CopyWarrantyProgram", "AKUZ.WARRANTY_PROGRAM"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM_GROUP"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM_ITEM"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM_FIELD"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM_ITEM_RATE"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM_GROUP_RATE"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM_RATIO"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM_GROUP_FIELD"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.WARRANTY_PROGRAM_GROUP_SORT"));
            }
            if (FrDatamart)
                list.Add(new ProcessKey("DatamartFirstLoad"));
            return list;
        }

        /// <summary>
        /// Extends the base list with the open-form processes for which Notify should be called;
        /// Notify acts only on the Before stage of these.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            var list = base.GetNotifyKeys();
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.AMBULANCE_EVENT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ADAPTER_SERVICE_LOG"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.GATE_SERVICE_LOG"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.CALL_INFO"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.ASULON_LOG"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.FEDERAL_SERVICE_LOG"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.RABBIT_RECEIVE_OBJECT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.RABBIT_SEND_OBJECT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.IEMK_IHE_DOCUMENT_EVENT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.IHE_CLINICALDOCUMENT_EVENT"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.MESSAGE_TO_DARS"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.MESSAGE_TO_DALLENIA"));
            list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.CLINICAL_RECOMMENDATION"));
            // Feature-specific log and template forms are claimed only when their feature is on,
            // consistent with GetProcessKeys.
            if (EMDR)
            {
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.EMDR_TEMPLATE"));
            }
            if (IEMK)
            {
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.IEMK_IHE_PIX_EVENT"));
                list.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, "AKUZ.IHE_TRANSACTION_LOG"));
            }
            return list;
        }

        /// <summary>
        /// Dispatches on the process name; cases that handle everything locally clear SendOnServer,
        /// while the street-change, registration and batch-send cases only fill parameters and
        /// leave it unchanged so the server step receives them.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string currentProcessName = process.Name;

            switch (currentProcessName)
            {
                case "ViewMetaData": // запрос метаданных в АЭМД
                    {
                        // Asks the user for one string; the resolved dictionary is keyed by the
                        // same caption, so the caption text must stay identical in the lookups
                        // below.
                        var uqendkr = new List<UserQueryOperand>
                        {
                            new UserQueryOperand(DataType.String, "Регистрационный номер документа")
                        };
                        var itemList = UserQueryOperand.ResolveUserQueryOperands(uqendkr);
                        // A null result, a missing entry or a null value is treated as cancel: the
                        // process is kept off the server and Prepare returns.
                        if (itemList == null || uqendkr.Count != itemList.Count ||
                            itemList["Регистрационный номер документа"].Evaluate(null, null) == null)
                        {
                            process.SendOnServer = false;
                            return;

                        }
                        string regnum = itemList["Регистрационный номер документа"].Evaluate(null, null).ToString();
                        // The form receives the module and the number; its dialog is shown only
                        // when the form's md member is not null.
                        EMDRMetadataForm emdrMetadataForm = new EMDRMetadataForm(this, regnum);
                        if (emdrMetadataForm.md != null)
                            emdrMetadataForm.ShowDialog();
                        process.SendOnServer = false;
                    }
                    break;
                case "ViewRegistryItem": // запрос сведений о регистрации в АЭМД
                    {
                        var uqendkr = new List<UserQueryOperand>
                        {
                            new UserQueryOperand(DataType.String, "Регистрационный номер документа")
                        };
                        // Same prompt and cancel rules as the metadata case above.
                        var itemList = UserQueryOperand.ResolveUserQueryOperands(uqendkr);
                        if (itemList == null || uqendkr.Count != itemList.Count ||
                            itemList["Регистрационный номер документа"].Evaluate(null, null) == null)
                        {
                            process.SendOnServer = false;
                            return;
                        }
                        string regnum = itemList["Регистрационный номер документа"].Evaluate(null, null).ToString();
                        // Builds and runs the registry query synchronously; the output is indexed
                        // by the query process itself to obtain its result.
                        Process getRegistryItemProcess = 
                            EMDRIntegrationProcess.CreateGetRegistryItemProcess(regnum);
                        object progresult = getRegistryItemProcess.Run()[getRegistryItemProcess];
                        // A RegistryItem means data was returned; any other result is shown
                        // through its ToString as the reply for that number.
                        var sd = progresult as AKUZ.Messaging.RegistryItem;
                        if (sd != null)  // ответ от сервера есть
                        {
                            StringBuilder err = new StringBuilder();
                            // Each warning becomes one line, for example code 12 with message M
                            // gives "Код  12:   M".
                            if (sd.WarningsList != null)
                            {
                                err.Append("\nСписок замечаний :\n");
                                foreach (var e in sd.WarningsList)
                                {
                                    err.Append("Код  " + e.Code + ":   " + e.Message + "\n");
                                }
                            }
                            // Version 0 and a missing storage date are left out of the text;
                            // otherwise each appears on its own tab-indented line, and the
                            // warnings block is appended last.
                            MessageBox.Show("Сведения о документе  " + sd.EmdrId
                                            + "\n" + (sd.DocumentVersion == 0 ? "" : "\tВерсия :" + sd.DocumentVersion.ToString()) +
                                            "\n\tДата регистрации : " + sd.RegistrationDate.ToShortDateString()
                                            + "\n" + (sd.StoreTillDate == null
                                                ? ""
                                                : "\tСрок хранения : " + sd.StoreTillDate.Value.ToShortDateString())
                                            + "\n" + err, "Запрос сведений о регистрации", MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                        else              // данных по данной регистрации не существует
                        {
                            MessageBox.Show(progresult.ToString(), "Рег.номер " + regnum, MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                        }
                        process.SendOnServer = false;
                    }
                    break;
                // Lets the user pick a file starting on the desktop; the process stays on the
                // client whatever the dialog result.
                case "GenerateSemdEntities":
                    using (var openFileDialog = new OpenFileDialog())
                    {
                        openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        openFileDialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                        // FilterIndex is 1-based, so 2 preselects the "All files" filter rather
                        // than XML.
                        openFileDialog.FilterIndex = 2;
                        openFileDialog.RestoreDirectory = true;

                        if (openFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            var filePath = openFileDialog.FileName;
                        }
                    }
                    process.SendOnServer = false;
                    break;

                case "DatamartFirstLoad":
                    // Opens the first-load form non-modally with this module as its schema
                    // component and keeps the process local.
                    OpenFormProcess.Create(new FrDatamartFirstLoadForm
                    {
                        SchemaComponent = this

                    }, false).Run();
                    process.SendOnServer = false;
                    break;

                // Chooses a form by the entity name of the object being opened. Modality comes
                // from the ForceModal parameter and defaults to false, and four dictionaries force
                // it on. Some entities open a related object instead of themselves, and an entity
                // with no case gets no form, though the process still stays local.
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    {
                        var context = process.GetParameter("Context") as string;
                        // process.Object must be a BaseObject; the entity name comes from its
                        // description.
                        var currentObject = (BaseObject) process.Object;
                        IForm openForm = null;
                        bool modal = (process.GetParameter("ForceModal") as bool?) ?? false;
                        switch (currentObject.Description.Name)
                        {
                            case "AKUZ.DESTINATION_LINK_OMS_PROGRAM":
                                openForm = new DestinationLinkOmsProgramForm();
                                break;
                            case "AKUZ.WEB_UPLOAD":
                                openForm = new WebUploadDataForm();
                                break;
                            case "AKUZ.REMOTE_ROLE":
                                openForm = new RemoteRoleForm();
                                break;
                            case "AKUZ.WARRANTY_PROGRAM":
                                openForm = new WarrantyProgramForm();
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_GROUP":
                                openForm = new WarrantyProgramGroupForm();
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_ITEM":
                                openForm = new WarrantyProgramItemForm();
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_ITEM_RATE":
                                openForm = new WarrantyProgramItemRateForm();
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_FIELD":
                                openForm = new WarrantyProgramFieldForm();
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_GROUP_RATE":
                                openForm = new WarrantyProgramGroupRateForm();
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_RATIO":
                                openForm = new WarrantyRatioForm();
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_GROUP_FIELD":
                                openForm = new WarrantyProgramGroupFieldForm();
                                break;
                            case "AKUZ.WARRANTY_PROGRAM_GROUP_SORT":
                                openForm = new WarrantyProgramGroupSortForm();
                                break;
                            case "AKUZ.INSURANCE_COMPANY":
                                openForm = new InsuranceCompanyForm();
                                break;
                            case "AKUZ.ENTERPRISE":
                                openForm = new EnterpriseForm();
                                break;
                            case "AKUZ.BUILD_FILE":
                                // Build files open only when the context is exactly "BF"; in any
                                // other context no form is created.
                                if (context == null || context != "BF") break;
                                openForm = new BuildFileForm();
                                break;
                            case "AKUZ.DIRECTORY_OF_TEETH":
                                openForm = new DirectoryOfTeethForm();
                                break;
                            case "VCLib.SECURITY_AUDIT":
                                openForm = new SecurityAuditForm();
                                break;
                            case "VCLib.SECURITY_AUDIT_CHANGESET":
                                // A changeset is not shown itself: its security audit link is
                                // fetched and the parent audit is opened non-modally in a separate
                                // process; openForm stays null.
                                SECURITY_AUDIT_CHANGESET changeSet = currentObject as SECURITY_AUDIT_CHANGESET;
                                if (changeSet == null) break;

                                changeSet.FetchAttributes.Add(SECURITY_AUDIT_CHANGESET.sipSecurityAudit);
                                changeSet.Fetch();
                                var secProcess =
                                    OpenFormProcess.Create(
                                        (SECURITY_AUDIT)
                                        BaseObject.GetInstance("VCLib.SECURITY_AUDIT", changeSet.SecurityAudit.SecurityAuditID.Value),
                                        false);
                                secProcess.Run();

                                break;
                            case "VCLib.AUTHENTICATION_AUDIT":
                                openForm = new AuthenticationAuditForm();
                                break;
                            case "AKUZ.PAYMENT_TYPE":
                                openForm = new PaymentTypeForm();
                                break;
                            case "AKUZ.REJECTED_REQUESTS_WSERVICE":
                                {
                                    // A rejected web-service request opens the record that caused
                                    // it. Its owner id and method name are fetched, and the method
                                    // name selects the entity type to load by that id.
                                    REJECTED_REQUESTS_WSERVICE rejected = currentObject as
                                        REJECTED_REQUESTS_WSERVICE;
                                    if (rejected == null)
                                        break;

                                    Process sProcess = null;
                                    rejected.FetchAttributes.Add(REJECTED_REQUESTS_WSERVICE.siaIDOwnerForm);
                                    rejected.FetchAttributes.Add(REJECTED_REQUESTS_WSERVICE.siaNameMetodService);
                                    rejected.Fetch();
                                    // Method names not listed here leave sProcess null and nothing
                                    // is opened; all listed cases open modally.
                                    switch (rejected.NameMetodService.Value)
                                    {
                                        case "ServiceDiabBurPatientAdd":
                                        case "ServiceDiabBurPatientDel":
                                        case "ServiceDiabBurPatientUpdate":
                                        case "ServiceTbBurPatientAdd":
                                        case "ServiceTbBurPatientUpdate":
                                            sProcess = OpenFormProcess.Create(
                                                (AMBULANCE_CARD)
                                                BaseObject.GetInstance(AMBULANCE_CARD._Entity, rejected.IDOwnerForm.Value), true);
                                            break;
                                        case "ServiceDiabBurRecipeTrash":
                                        case "ServiceDiabBurRecipeReleaseDetrash":
                                            sProcess = OpenFormProcess.Create(
                                                (RECIPE_GENERAL)
                                                BaseObject.GetInstance(RECIPE_GENERAL._Entity,
                                                    rejected.IDOwnerForm.Value), true);
                                            break;
                                        case "ServiceTbBurPatientAddMatou":
                                            sProcess = OpenFormProcess.Create(
                                                (MANTU_ACCEPT)
                                                BaseObject.GetInstance(MANTU_ACCEPT._Entity, rejected.IDOwnerForm.Value), true);
                                            break;
                                        case "ServiceTbBurPatientAddFluoro":
                                            sProcess = OpenFormProcess.Create(
                                                (PRG_DIAGNOSTICS)
                                                BaseObject.GetInstance(PRG_DIAGNOSTICS._Entity,
                                                    rejected.IDOwnerForm.Value), true, "PRGClientModule.OperatorContext");
                                            break;
                                        case "ServiceTbBurPatientAddBCG":
                                            sProcess = OpenFormProcess.Create(
                                                (BCG_ACCEPT)
                                                BaseObject.GetInstance(BCG_ACCEPT._Entity, rejected.IDOwnerForm.Value), true);
                                            break;
                                    }
                                    if (sProcess != null)
                                        sProcess.Run();
                                    break;
                                }
                            case "AKUZ.TEMPERATURE_LIST_PARAMETER":
                                openForm = new TemperatureListParameterForm();
                                // These forms are always modal, whatever ForceModal says.
                                modal = true;
                                break;
                            case "AKUZ.REHABILITATION_POTENTIAL_DICTIONARY":
                                openForm = new RehabilitationPotentialDictionaryForm();
                                modal = true;
                                break;
                            case "AKUZ.REHABILITATION_PROGNOSIS_DICTIONARY":
                                openForm = new RehabilitationPrognosisDictionaryForm();
                                modal = true;
                                break;
                            case "AKUZ.MKF_ELEMENT_REASON_DICTIONARY":
                                openForm = new MkfElementReasonDictionaryForm();
                                modal = true;
                                break;
                        }

                        // When a form was chosen it gets the object and this module, and its
                        // open-form process is attached as a child of the current process.
                        if (openForm != null)
                        {
                            openForm.Data = currentObject;
                            openForm.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(openForm, modal));
                        }
                        process.SendOnServer = false;
                        break;
                    }
                // One process name, three contexts. "ChangePatientAddressStreet" (from the menu)
                // asks for source and target streets in a dialog. "ChangeGroupStreet" and
                // "ChangeStreetCity" (from the street list) collect the selected streets, check
                // that they share a city, and ask for the new street or city.
                case "ChangePatientAddressStreet": // Массовый процесс для измения улиц в адресах
                    {
                        string context = process.GetParameter("Context") as string;
                        if (context == "ChangePatientAddressStreet")
                        {
                            using (var dialog = new ChangePatientAddressStreetForm())
                            {
                                if (dialog.ShowDialog() == DialogResult.OK)
                                {
                                    // OK stores the two street primary keys, source first and
                                    // target second, as the process parameter; cancel stops the
                                    // process.
                                    process.SetParameterValue("ProcessName", "ChangePatientAddressStreet");
                                    process.SetParameterValue("sp_ChangePatientAddressStreet", new object[] {
                                    dialog.StreetFrom.PrimaryKey, dialog.StreetTo.PrimaryKey});
                                }
                                else
                                {
                                    process.StopProcessing = true;
                                }
                            }
                            break;
                        }

                        // With several rows selected, each child of the group can reach this
                        // point. The first call stores the full key list on the head process, so
                        // later calls find it, clear ProcessName and do no further work.
                        IList<Guid> guidStreets = process.GetHeadProcess().GetParameterValue("Objects") as IList<Guid>;
                        if (guidStreets != null)
                        {
                            process.SetParameterValue("ProcessName", String.Empty);
                            break;
                        }

                        // ProcessName receives the list context, "ChangeGroupStreet" or
                        // "ChangeStreetCity".
                        process.SetParameterValue("ProcessName", context);
                        ////////////////// ЗАбираем ссылки и выбираем улицу
                        STREET currentStreet = null;
                        guidStreets = new List<Guid>();
                        // The same list instance is stored on this process and on the head
                        // process, so the keys appended below show up on both.
                        process.SetParameterValue("Objects", guidStreets);
                        process.GetHeadProcess().SetParameterValue("Objects", guidStreets);
                        // Inside a GROUP parent every sibling's object is collected; the first
                        // street found becomes the reference street for the name hint.
                        if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
                        {
                            foreach (Process child in process.ParentProcess)
                            {
                                STREET currentStreet2 = child.Object as STREET;
                                if (currentStreet2 != null)
                                {
                                    guidStreets.Add((Guid)currentStreet2.PrimaryKey);
                                    if (currentStreet == null)
                                        currentStreet = currentStreet2;
                                }
                            }
                        }
                        else
                        {
                            BaseObject currentStreet2 = process.Object as BaseObject;
                            if (currentStreet2 != null)
                            {
                                guidStreets.Add((Guid)currentStreet2.PrimaryKey);
                                // A single selected object is cast to STREET, so it must be a
                                // street.
                                currentStreet = (STREET)currentStreet2;
                            }

                        }
                        // An empty selection aborts with a "no objects selected" message.
                        if (guidStreets.Count == 0 || currentStreet == null)
                        {
                            process.Abort("Не выбраны объекты.");
                        }

                        // Copied into an array so the keys can serve as one constant operand of an
                        // In criterion.
                        Guid[] guidArray = new Guid[guidStreets.Count];
                        guidStreets.CopyTo(guidArray, 0);
                        ///// Выбираем улицы
                        Query q = new Query(STREET._Entity, new Criterion(new Path(STREET.siaStreetID), new ConstOperand(guidArray), CriterionOperator.In));
                        // The city link is requested with the result so each street's City can be
                        // compared below.
                        q.ReturnAttributes.Add(new Path(STREET.sipCity));

                        QueryResult streetsCol = q.Run();
                        CITY curCity = null;
                        // The first street sets the reference city, and it must have one; every
                        // later street must equal it. Example: streets in cities X, X, Y abort at
                        // the third with the "different cities" message.
                        foreach (STREET curStreet in streetsCol)
                        {
                            if (curCity == null)
                            {
                                if (curStreet.City == null)
                                    process.Abort("Не указан город улицы.");
                                curCity = curStreet.City;
                            }
                            else
                            {
                                if (!BaseObject.Equals(curCity, curStreet.City))
                                {
                                    process.Abort("Выбраны улицы разных городов.");
                                }
                            }
                        }

                        // Only the name is fetched; its first space-separated word becomes the
                        // search hint, so "Main Street" gives "Main", and an empty name stays
                        // empty.
                        currentStreet.FetchAttributes = new PathsCollection(STREET.siaName);
                        currentStreet.Fetch();
                        string curName = currentStreet.Name.Value.Trim();
                        if (curName.Length > 0)
                            curName = curName.Split(' ')[0];
                        // The city picker is pre-filtered by prefix: hint "Main" becomes the Like
                        // pattern "Main%".
                        if (context == "ChangeStreetCity") //Выбор города для смены
                        {
                            StandardListFormParameters listParams;
                            listParams = new StandardListFormParameters()
                            {
                                Entity = "AKUZ.CITY",
                                Context = context,
                                MultiSelect = false,
                                Caption = "Выберите город",
                                PreferedFilterLexem = new Criterion(new Path(CITY.siaName), new ConstOperand(curName + "%"), CriterionOperator.Like),
                                SaveListState = false
                            };

                            // Closing the modal list without a choice stops the process.
                            var city = (CITY)OpenListProcess.OpenListModal(listParams);
                            if (city == null)
                            {
                                process.StopProcessing = true;
                                return;
                            }

                            // The chosen city id goes to the server step. The street keys are
                            // stored as RefreshObjects data on the head process, where PostExecute
                            // reads them.
                            process.SetParameterValue("CityID", city.CityID.Value);
                            process.GetHeadProcess().SetDataValue("RefreshObjects", guidStreets);
                            return;
                        }
                        // The street picker is limited to the streets' common city and
                        // pre-filtered by substring, so "Main" becomes "%Main%".
                        if (context == "ChangeGroupStreet") // Выбор улицы для смены
                        {
                            StandardListFormParameters listParams;
                            listParams = new StandardListFormParameters()
                            {
                                Entity = "AKUZ.STREET",
                                Context = context,
                                MultiSelect = false,
                                Caption = "Выберите улицу",
                                HiddenFilterLexem = new Criterion(new Path(STREET.sipCity), new BaseObjectOperand(curCity)),
                                PreferedFilterLexem = new Criterion(new Path(STREET.siaName), new ConstOperand("%"+curName + "%"), CriterionOperator.Like),
                                SaveListState = false
                            };

                            var street = (STREET)OpenListProcess.OpenListModal(listParams);
                            // Cancel stops the process, and so does picking the same street when
                            // only one was selected, since that would replace a street with
                            // itself; with several selected, the reference street may be chosen as
                            // the target.
                            if ((street == null) || (guidStreets.Count == 1 && BaseObject.Equals(currentStreet, street)))
                            {
                                process.StopProcessing = true;
                                return;
                            }

                            process.SetParameterValue("StreetID", street.StreetID.Value);
                            process.GetHeadProcess().SetDataValue("RefreshObjects", guidStreets);
                            return;
                        }

                        // Any other context ends here with only ProcessName and the Objects list
                        // set.
                        break;
                    }
                // Merging records is delegated entirely to UniteObjects with the same process and
                // output.
                case UniteObjectsProcessName:
                    // Объединение записей детей,пациентов,амб.карт
                    UniteObjects.Process(process, processOutput);
                    break;

                // Deep-copies a warranty program on the client and saves the copy at once. The
                // fetch paths list every nested collection read by the loops below: groups with
                // their sorts, fields, items, item rates, program fields and group rates, plus the
                // program ratios.
                case "CopyWarrantyProgram":
                    {
                        process.SendOnServer = false;
                        var copyWarrantyProgram = (WARRANTY_PROGRAM)process.Object;
                        var createdWarrantyProgram = (WARRANTY_PROGRAM)BaseObject.GetInstance(WARRANTY_PROGRAM._Entity, true);
                        copyWarrantyProgram.FetchAttributes = new PathsCollection();
                        copyWarrantyProgram.FetchAttributes.Add(new Path(Step.All));
                        copyWarrantyProgram.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, Step.All));
                        copyWarrantyProgram.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramRatios, Step.All));
                        copyWarrantyProgram.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupSorts, Step.All));
                        copyWarrantyProgram.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupFields, Step.All));
                        copyWarrantyProgram.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, Step.All));
                        copyWarrantyProgram.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramGroupRates, Step.All));
                        copyWarrantyProgram.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems, WARRANTY_PROGRAM_ITEM.sicWarrantyProgramItemRates, Step.All));
                        copyWarrantyProgram.FetchAttributes.Add(new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sicWarrantyProgramFields, Step.All));
                        copyWarrantyProgram.Fetch(true, true);
                        foreach (WARRANTY_PROGRAM_GROUP wpg in copyWarrantyProgram.WarrantyProgramGroups)
                        {
                            // Each source group gets a new child group on the copy, and then each
                            // of its collections is copied field by field into new children of
                            // that group.
                            var newWpg = (WARRANTY_PROGRAM_GROUP)createdWarrantyProgram.WarrantyProgramGroups.AddNewChild();
                            newWpg.GroupLexem.Value = wpg.GroupLexem.Value;
                            newWpg.Name.Value = wpg.Name.Value;
                            newWpg.Entity = wpg.Entity;
                            newWpg.DatePath.Value = wpg.DatePath.Value;
                            newWpg.DateLexem.Value = wpg.DateLexem.Value;
                            newWpg.Criteria.Value = wpg.Criteria.Value;
                            newWpg.CriteriaExist.Value = wpg.CriteriaExist.Value;
                            newWpg.MOCriteria.Value = wpg.MOCriteria.Value;

                            foreach (WARRANTY_PROGRAM_GROUP_SORT wpgs in wpg.WarrantyProgramGroupSorts)
                            {
                                var newWpgs = (WARRANTY_PROGRAM_GROUP_SORT)newWpg.WarrantyProgramGroupSorts.AddNewChild();
                                newWpgs.SortOrder.Value = wpgs.SortOrder.Value;
                                newWpgs.SortPriority.Value = wpgs.SortPriority.Value;
                                newWpgs.ValueLexem.Value = wpgs.ValueLexem.Value;
                            }
                            foreach (WARRANTY_PROGRAM_GROUP_FIELD wpgf in wpg.WarrantyProgramGroupFields)
                            {
                                var newWpgf = (WARRANTY_PROGRAM_GROUP_FIELD)newWpg.WarrantyProgramGroupFields.AddNewChild();
                                newWpgf.ValueLexem.Value = wpgf.ValueLexem.Value;
                                newWpgf.CountType.Value = wpgf.CountType.Value;
                                newWpgf.LexemObject.Value = wpgf.LexemObject.Value;
                                newWpgf.Name.Value = wpgf.Name.Value;
                            }
                            foreach (WARRANTY_PROGRAM_ITEM wpi in wpg.WarrantyProgramItems)
                            {
                                var newWpi = (WARRANTY_PROGRAM_ITEM)newWpg.WarrantyProgramItems.AddNewChild();
                                newWpi.Name.Value = wpi.Name.Value;

                                // The service code is copied only when the source has one; the
                                // other item fields are copied as they are.
                                if (!wpi.ServiceCode.IsNull)
                                {
                                    newWpi.ServiceCode.Value = wpi.ServiceCode.Value;
                                }
                       
                                newWpi.Code.Value = wpi.Code.Value;
                                newWpi.Code2.Value = wpi.Code2.Value;
                                newWpi.FullName.Value = wpi.FullName.Value;
                                newWpi.Criteria.Value = wpi.Criteria.Value;
                                newWpi.Priority.Value = wpi.Priority.Value;
                                foreach (WARRANTY_PROGRAM_ITEM_RATE wpir in wpi.WarrantyProgramItemRates)
                                {
                                    var newWpir = (WARRANTY_PROGRAM_ITEM_RATE)newWpi.WarrantyProgramItemRates.AddNewChild();
                                    newWpir.EffectiveDate.Value = wpir.EffectiveDate.Value;
                                    newWpir.Rate.Value = wpir.Rate.Value;
                                    newWpir.Ratio.Value = wpir.Ratio.Value;
                                    // The extra rate is copied only when it has a value and is not
                                    // null.
                                    if (wpir.RateExtra.HasValue && !wpir.RateExtra.IsNull)
                                        newWpir.RateExtra.Value = wpir.RateExtra.Value;
                                }
                            }
                            foreach (WARRANTY_PROGRAM_FIELD wpf in wpg.WarrantyProgramFields)
                            {
                                var newWpf = (WARRANTY_PROGRAM_FIELD)newWpg.WarrantyProgramFields.AddNewChild();
                                newWpf.Name.Value = wpf.Name.Value;
                                newWpf.Lexem.Value = wpf.Lexem.Value;
                                newWpf.Condition.Value = wpf.Condition.Value;
                                newWpf.DataType.Value = wpf.DataType.Value;
                            }
                            foreach (WARRANTY_PROGRAM_GROUP_RATE wpr in wpg.WarrantyProgramGroupRates)
                            {
                                var newWpr = (WARRANTY_PROGRAM_GROUP_RATE)newWpg.WarrantyProgramGroupRates.AddNewChild();
                                newWpr.EffectiveDate.Value = wpr.EffectiveDate.Value;
                                newWpr.Ratio2.Value = wpr.Ratio2.Value;
                            }
                        }
                        foreach (WARRANTY_PROGRAM_RATIO wpr in copyWarrantyProgram.WarrantyProgramRatios)
                        {
                            var newWpr = (WARRANTY_PROGRAM_RATIO)createdWarrantyProgram.WarrantyProgramRatios.AddNewChild();
                            newWpr.BeginDate.Value = wpr.BeginDate.Value;
                            newWpr.Ratio.Value = wpr.Ratio.Value;
                        }
                        // The copy is named "Копия", the source name, "от" and the current local
                        // time in the culture's default format, so two copies of one program get
                        // different names.
                        createdWarrantyProgram.Name.Value = "Копия " + copyWarrantyProgram.Name.Value + " от " + DateTime.Now;
                        createdWarrantyProgram.PackName.Value = copyWarrantyProgram.PackName.Value;
                        createdWarrantyProgram.PackNamePrefix.Value = copyWarrantyProgram.PackNamePrefix.Value;
                        createdWarrantyProgram.CommVersion.Value = copyWarrantyProgram.CommVersion.Value;
                        createdWarrantyProgram.Save();
                        return;
                    }
                case "StatePassportList":
                    {
                        // Handled entirely by the state passport module, reached through the
                        // component info stored in Initialize.
                        process.SendOnServer = false;
                        _statePassportClientModule.Get<StatePassportClientModule>().StatePassportList(process);
                        return;
                    }
                case "CreateRegistrationsByFilter":
                    {
                        // On cancel CreateRegsByFilter keeps the process local; otherwise the
                        // registration and criteria parameters go to the server.
                        CreateRegsByFilter(process);
                        break;
                    }
                case "CheckRecipeBarCode":
                    {
                        CheckRecipeBarCode(process);
                        break;
                    }

                // Asks for a start and an end date for the batch send. The process is sent in both
                // cases, and the DateSpecified parameter tells the server step whether the
                // DateFrom and DateTo parameters were filled.
                case "HL7PIX_SendBatchDOCTOR_INSPECTION":
                    {
                        const string periodBegin = "Дата начала выборки амбулаторных эпикризов";
                        const string periodEnd = "Дата окончания выборки амбулаторных эпикризов";

                        var lexems = UserQueryOperand.ResolveUserQueryOperands(new List<UserQueryOperand>()
                        {
                            new UserQueryOperand(DataType.DateTime, periodBegin),
                            new UserQueryOperand(DataType.DateTime, periodEnd)
                        });

                        // A null result makes the null-conditional count compare as not equal to
                        // 2, so cancel and missing values both end up as DateSpecified false.
                        if (lexems?.Count != 2 || !IsValuesNotNull(lexems.Values))
                        {
                            process.SetParameterValue("DateSpecified", false);
                            break;
                        }

                        process.SetParameterValue("DateSpecified", true);
                        // Each value is unboxed from the constant operand's Obj, which
                        // IsValuesNotNull has already checked for null.
                        process.SetParameterValue("DateFrom", (DateTime) ((ConstOperand) lexems[periodBegin]).Obj);
                        process.SetParameterValue("DateTo", (DateTime) ((ConstOperand) lexems[periodEnd]).Obj);

                        break;
                    }

            }
        }

        /// <summary>
        /// Returns false as soon as an entry is null or carries a null Obj, and true for an empty
        /// collection; each entry is cast to ConstOperand, so every value must be a constant
        /// operand.
        /// </summary>
        private bool IsValuesNotNull(Dictionary<string, ILexem>.ValueCollection values)
        {
            foreach (var ilexem in values)
            {
                if (((ConstOperand) ilexem)?.Obj == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// After a street change the keys left in the head process's RefreshObjects data are
        /// wrapped in a kernel object of the street primary-key description. They are then
        /// published under "KERNEL_DELETE" through a changed-objects notification; the base
        /// implementation runs afterwards in every case.
        /// </summary>
        public override void PostExecute(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "ChangePatientAddressStreet")
            {
                // The data is present only when Prepare reached a successful city or street
                // choice; otherwise nothing is published.
                var refreshGuids = process.GetHeadProcess().GetDataValue("RefreshObjects") as IList<Guid>;
                if (refreshGuids != null)
                {
                    // The Guids are boxed into an object list because KernelObject.Add takes that
                    // list.
                    List<object> refreshAdd = new List<object>();
                    foreach (Guid item in refreshGuids)
                    {
                        refreshAdd.Add(item);
                    }

                    IValueAttributeDescription pkDescription = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(STREET._Entity).PrimaryKey;
                    var streetKO = new KernelObject(pkDescription);
                    streetKO.Add(refreshAdd);
                    KernelObject deleteObject = streetKO;

                    var koColl = new KernelObjects();
                    // The collection is keyed by the owner entity name of the primary-key
                    // description, the street entity.
                    koColl.Add(pkDescription.Owner.Name, deleteObject);

                    var kProcess = new KernelProcess();
                    kProcess.Add("KERNEL_DELETE", koColl);
                    NotifyObjectsChangedProcess.Create(kProcess).Run();

                }
            }
            base.PostExecute(process, processOutput);
        }

        /// <summary>
        /// Acts only on the Before stage of an open-form process, and keeps it local. The object
        /// type picks a form; a chosen form is opened by a new child open-form process that carries
        /// ForceModal when a value was set.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                switch (process.Name)
                {
                    case PriteTra.Processes.UI.OpenFormProcess.Name:
                        {
                            process.SendOnServer = false;
                            var currentBaseObject = (BaseObject) process.Object;
                            var context = process.GetParameter("Context") as string;
                            IForm form = null;
                            bool? forceModal = null;

                            // Log and template forms are used only in the "supervisor" context,
                            // and never for an ambulance event; each opens modally.
                            if (context == "supervisor" && !(currentBaseObject is AMBULANCE_EVENT))
                            {
                                if (currentBaseObject is ADAPTER_SERVICE_LOG)
                                {
                                    form = new AdapterServiceLogForm();
                                    forceModal = true;
                                }
                                else if (currentBaseObject is GATE_SERVICE_LOG)
                                {
                                    form = new GateServiceLogForm();
                                    forceModal = true;
                                }
                                else if (currentBaseObject is CALL_INFO)
                                {
                                    form = new CallInfoForm();
                                    forceModal = true;
                                }
                                else if (currentBaseObject is IEMK_IHE_PIX_EVENT)
                                {
                                    form = new IemkIhePixEventForm();
                                    forceModal = true;
                                }
                                else if (currentBaseObject is IHE_TRANSACTION_LOG)
                                {
                                    form = new IheTransactionLogForm();
                                    forceModal = true;
                                }
                                else if (currentBaseObject is ASULON_LOG)
                                {
                                    form = new AsulonLogForm();
                                    forceModal = true;
                                }
                                else if (currentBaseObject is EMDR_TEMPLATE)
                                {
                                    form = new EmdrTemplateForm();
                                    forceModal = true;
                                }
                                else if (currentBaseObject is FEDERAL_SERVICE_LOG)
                                {
                                    form = new FederalServiceLogForm();
                                    forceModal = true;
                                }
                                else if (currentBaseObject is CLINICAL_RECOMMENDATION)
                                {
                                    form = new ClinicalRecommendationForm();
                                    // Clinical recommendations open read-only but set no
                                    // ForceModal value, so the child process gets no such
                                    // parameter.
                                    form.ForceReadOnly = true;
                                }
                            }
                            // Messaging and document-event forms are chosen in any context and
                            // always open read-only and modal.
                            if (currentBaseObject is RABBIT_RECEIVE_OBJECT)
                            {
                                form = new RabbitReceiveObjectForm();
                                form.ForceReadOnly = true;
                                forceModal = true;
                            }
                            if (currentBaseObject is RABBIT_SEND_OBJECT)
                            {
                                form = new RabbitSendObjectForm();
                                form.ForceReadOnly = true;
                                forceModal = true;
                            }
                            if (currentBaseObject is IEMK_IHE_DOCUMENT_EVENT)
                            {
                                form = new IEMKIheDocumentEventForm();
                                form.ForceReadOnly = true;
                                forceModal = true;
                            }
                            if (currentBaseObject is IHE_CLINICALDOCUMENT_EVENT)
                            {
                                form = new IheClinicaldocumentEventForm();
                                form.ForceReadOnly = true;
                                forceModal = true;
                            }
                            if (currentBaseObject is MESSAGE_TO_DARS)
                            {
                                form = new MessageToDarsForm();
                                form.ForceReadOnly = true;
                                forceModal = true;
                            }
                            if (currentBaseObject is MESSAGE_TO_DALLENIA)
                            {
                                form = new MessageToDalleniaForm();
                                form.ForceReadOnly = true;
                                forceModal = true;
                            }

                            if (form != null)
                            {
                                form.Data = currentBaseObject;
                                form.SchemaComponent = this;
                                // The form itself is the object of the new open-form process,
                                // which is added as a child of the intercepted one.
                                var openProcess = new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form);
                                if (forceModal != null)
                                    openProcess.SetParameterValue("ForceModal", forceModal.Value);
                                process.Add(openProcess);
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Adjusts the commands of one object. Checks run in order: the two merge checks may add a
        /// command and continue, while every later match returns, so an object is handled by the
        /// first later rule it fits. The street rule, for example, runs before any type-based rule.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Patient merge for this patient type is offered only when both named modules are
            // loaded.
            if (bo is KVD_PATIENT && KvdLabModule.IsLoaded && KvdNotifyModule.IsLoaded)
            {
                collection.AddToAll(ProcessCommand.CreateForObject("Объединить", "KvdUnitePatient"),
                    null);
            }
            if (context == UniteObjectsCtx)
            {
                // In the merge context these six entity types get the merge command bound to
                // UniteObjectsProcessName.
                if ((bo is PATIENT) || (bo is AMBULANCE_CARD) || (bo is AMBULANCE_EVENT) || (bo is INSURER) ||
                    (bo is WORKER) || (bo is WORKPLACE))
                {
                    collection.AddToAll(ProcessCommand.CreateForObject("Объединить", UniteObjectsProcessName), null);
                }
            }

            // Streets are matched by entity name and only in the mass-change context, so other
            // street lists keep their normal commands.
            if (bo.DataName == "AKUZ.STREET" && context == ModStrCtx)
            {
                collection.RemoveByName("Новый");
                collection.RemoveByName("Удалить");
                // Both commands use the same process name with different contexts, which Prepare
                // uses to choose the city or street picker.
                if (AddressAndPatientRegistration)
                {
                    Process process = new Process("ChangePatientAddressStreet");
                    process.SetParameterValue("Context", "ChangeGroupStreet");
                    collection.AddToAll(ProcessCommand.CreateForObject("Сменить улицу", process));

                    process = new Process("ChangePatientAddressStreet");
                    process.SetParameterValue("Context", "ChangeStreetCity");
                    collection.AddToAll(ProcessCommand.CreateForObject("Сменить город", process));
                }
                return;
            }
            // These objects get a delete command with an icon from a named resource; the method
            // returns without adding anything else.
            if (bo is EVENT_SERVICE_RESULT || bo is VISIT)
            {
                collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName,
                        PriteTra.Processes.DeleteProcess.DELETE, ProcessCommandPurpose.Delete), "VCLib.Client",
                    @"VCLib.Client.DbControls.Icons.Remove.ico", true);
                return;
            }
            // Copy is offered only when the warranty program feature is on; otherwise the object
            // falls through to the later checks.
            if (bo is WARRANTY_PROGRAM && WarrantyProgram)
            {
                collection.AddToAll(ProcessCommand.CreateForObject("Копировать программу", "CopyWarrantyProgram"));
                return;
            }
            if (bo is LPU_SETTINGS && context == "registration" && AddressAndPatientRegistration)
            {
                collection.AddToMenu(
                    ProcessCommand.CreateForObject("Прикрепить всех пациентов по критериям участков данной МО", "RegistrationAllPatientByLpuStatesCriteriesProcess"));
                return;
            }
            // These log types, and insurers, get a default open-form command that passes this
            // module and the current context.
            if (bo is ADAPTER_SERVICE_LOG || bo is GATE_SERVICE_LOG || bo is CALL_INFO || bo is ASULON_LOG || bo is FEDERAL_SERVICE_LOG || bo is INSURER)
            {
                collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName,
                    OpenFormProcess.Create(this, false, context)), "VCLib.Client",
                    @"VCLib.Client.DbControls.Icons.Properties.ico");
                return;
            }
            // Audit records lose New and Delete; rejected requests below lose only New.
            if (bo is SECURITY_AUDIT || bo is SECURITY_AUDIT_CHANGESET)
            {
                collection.RemoveByName("Новый");
                collection.RemoveByName("Удалить");
                return;
            }
            if (bo is REJECTED_REQUESTS_WSERVICE)
            {
                collection.RemoveByName("Новый");
                return;
            }
            if (bo is BASE_USERS)
            {
                collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName,
                        PriteTra.Processes.DeleteProcess.DELETE, ProcessCommandPurpose.Delete), "VCLib.Client",
                    @"VCLib.Client.DbControls.Icons.Remove.ico", true);
                return;
            }
            // These three dictionaries get the standard command set in any context.
            if (bo is REHABILITATION_POTENTIAL_DICTIONARY || bo is MKF_ELEMENT_REASON_DICTIONARY || bo is REHABILITATION_PROGNOSIS_DICTIONARY)  
            {
                VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
                return;
            }
            // These dictionaries get standard commands only in the "rehab" context; elsewhere no
            // rule below matches, so nothing is added.
            if (bo is REHABILITATION_TARGET_DICTIONARY || bo is REHABILITATION_TASK_DICTIONARY ||
                bo is REHABILITATION_TECHNOLOGY_DICTIONARY)
            {
                if (context == "rehab") 
                {
                    VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
                    return;
                }
            }
            // In the supervisor context the standard set is extended with a refresh process that
            // shows a loading indicator, and the New command is removed.
            if (bo is CLINICAL_RECOMMENDATION && context == "supervisor")
            {
                VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);

                var p1 = new Process("GetClinicalRecomendations");
                p1.SetIndicationMode(true, false, true, "Загрузка:");
                collection.AddToAll(ProcessCommand.CreateForEntity("Обновить рекомендации", p1), "AKUZ.Client",
                    "AKUZ.Client.Resources.arrow_refresh.ico");

                collection.RemoveByName(BaseObject.NewObjectCommandName);

                return;
            }
        }

        /// <summary>
        /// Builds the LPU tree under "Паспорт МО", creating the root list only when it is missing.
        /// A server process then returns the LPU settings and a map of states keyed by branch id,
        /// and each LPU is added under the root. A null lpuMain passes null as the LpuMain
        /// parameter.
        /// </summary>
        internal void FillLpuList(PriteTra.Common.CommandCollection commands, LPU_MAIN lpuMain = null)
        {
            var lpu = commands.GetCollection("Паспорт МО");
            var lpuRoot = lpu.GetCommand("Лечебные учреждения") as RootCommand;

            if(lpuRoot == null)
            {
                var r = new StandardListFormParameters
                {
                    Caption = "Лечебные учреждения",
                    Entity = "AKUZ.LPU_MAIN",
                    MultiSelect = true
                };
                // The LPU list is pre-filtered to LPUs with no removal date, and because list
                // state is not saved this filter applies on every open.
                r.PreferedFilterLexem = new Criterion(new Path(LPU_MAIN.siaDateRemove), new ConstOperand(null));
                r.SaveListState = false;
                lpuRoot = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(r));
                lpu.Add(lpuRoot);
            }
            var lpuCm = lpuRoot.Commands;

            Process process = new Process("GetStatesAndLpuSettingsInfo");
            process.SetParameterValue("LpuMain", lpuMain?.GetTheSame());
            ProcessOutput output = process.Run();

            // Both outputs are cast directly, so the server process must return "BranchStates" and
            // "LpuSettings".
            Dictionary<Guid, List<StateStruct>> branchStates = (Dictionary<Guid, List<StateStruct>>)output["BranchStates"];
            foreach (LPU_SETTINGS ls in (QueryResult)output["LpuSettings"])
            {
                AddLpuInfo(lpuCm, ls.LpuMain, branchStates);
            }
        }

        /// <summary>
        /// Adds or reuses the node for one LPU by its name, then creates each child group (district
        /// passports, branches, districts, posts) only when it is missing, so repeated calls do not
        /// duplicate entries; two LPUs with the same name share one node.
        /// </summary>
        internal void AddLpuInfo(CommandCollection commands, LPU_MAIN lpuMain, Dictionary<Guid, List<StateStruct>> branchStates)
        {
            var command = commands.GetCommand(lpuMain.Name.Value) as RootCommand;
            if (command == null)
            {
                command = RootCommand.CreateForAction(ProcessCommand.CreateForEntity(lpuMain.Name.Value, PriteTra.Processes.UI.OpenFormProcess.Name, lpuMain.GetTheSame()));
                commands.Add(command);
            }
            var lpuChildren = command.Commands;

            if (lpuChildren.GetCommand("Паспорта участков") == null)
            {
                // узнаем какие паспорта участков существуют
                CommandCollection pChildren = lpuChildren.GetCollection("Паспорта участков");
                // A sorted map keyed by profile number removes duplicates across branches and
                // orders the groups: branches with profiles {2,1} and {1,3} give 1, 2, 3.
                var dict = new SortedDictionary<int, string>();
                foreach (BRANCH branch in lpuMain.Branchs)
                {
                    List<StateStruct> states;
                    // Branches with no state entry add no profiles.
                    if (!branchStates.TryGetValue(branch.LpuID.Value, out states)) continue;

                    foreach (StateStruct state in states)
                    {
                        if (!dict.ContainsKey(state.StateProfile))
                            dict.Add(state.StateProfile, STATE.GetStateProfileName(state.StateProfile));
                    }
                }
                foreach (KeyValuePair<int, string> kvp in dict)
                {
                    CommandCollection pChildren1 = pChildren.GetCollection(kvp.Value);
                    _statePassportClientModule.Get<StatePassportClientModule>().fillStateTreeLink(pChildren1, null, lpuMain, null, kvp.Key);
                }
            }

            // Only the date part is kept, so the removal checks below compare whole days.
            DateTime currentDate = LocalConfiguration.GetDateTime().Date;
            if (lpuChildren.GetCommand("Филиалы") == null)
            {
                var bnCollection = lpuChildren.GetCollection("Филиалы");
                // Sorting by branch code reorders lpuMain.Branchs itself, not a copy.
                lpuMain.Branchs.Sort(new PathsList(new Path(BRANCH.siaBranchCode)));
                foreach (BRANCH branch in lpuMain.Branchs)
                {
                    // A branch is listed if it has no removal date or one strictly after today; a
                    // branch removed today is left out.
                    if (branch.DateRemove.IsNull || branch.DateRemove.Value > currentDate)
                    {
                        List<StateStruct> states;
                        // A branch without states passes null, and AddBranchInfo then adds only
                        // its node.
                        branchStates.TryGetValue(branch.LpuID.Value, out states);
                        AddBranchInfo(bnCollection, branch, states);
                    }
                }
            }
            if (!lpuChildren.ContainsName("Участки"))
            {
                StandardListFormParameters sp = new StandardListFormParameters();
                sp.Caption = "Участки МО:" + lpuMain.Code.Value;
                // Districts of this LPU with an active division whose branch is not removed, using
                // the same "null or after today" rule as the branch list.
                sp.HiddenFilterLexem = new Criteria
                {
                    new Criterion(STATE.sipLpuMain, new BaseObjectOperand(lpuMain)),
                    new Criterion(new Path(STATE.sipDivision, DIVISION.siaIsActive), new ConstOperand(true)),
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(null)),
                        new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(currentDate), CriterionOperator.Greater)
                    }
                };
                sp.Entity = "AKUZ.STATE";
                sp.StyleType = "COLOR_TYPE";
                var state = OpenListProcess.Create(sp);
                // The LPU key is attached to the list process as data under the LPU entity name.
                state.SetDataValue(LPU_MAIN._Entity, lpuMain.PrimaryKey);
                lpuChildren.Add(RootCommand.CreateForAction(ProcessCommand.CreateForEntity("Участки", state)));
            }

            if (!lpuChildren.ContainsName("Должности"))
            {
                var post = new StandardListFormParameters();
                post.Caption = "Должности МО:" + lpuMain.Code.Value;
                post.HiddenFilterLexem = new Criteria
                {
                    new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpuMain)),
                    new Criterion(new Path(RESOURCE.sipDivision, DIVISION.siaIsActive), new ConstOperand(true)),
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(null)),
                        new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaDateRemove), new ConstOperand(currentDate), CriterionOperator.Greater)
                    }
                };
                // Posts are pre-filtered to those in effect on the current step date: begin on or
                // before it, and end unset or after it.
                post.PreferedFilterLexem = new Criteria
                {
                    new Criterion(RESOURCE.siaDateBegin, new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.LessOrEqual),
                    new Criteria(ConditionType.Or)
                    {
                        new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)),
                        new Criterion(RESOURCE.siaDateEnd, new ParamHolderParam(ParametersHolder.StepCurrentDate), CriterionOperator.Greater)
                    }
                };
                post.Entity = "AKUZ.POST";
                post.Context = "admin";
                var p1 = OpenListProcess.Create(post);
                p1.SetDataValue(LPU_MAIN._Entity, lpuMain.PrimaryKey);
                lpuChildren.Add(RootCommand.CreateForAction(ProcessCommand.CreateForEntity("Должности", p1)));
            }
        }

        /// <summary>
        /// Adds or reuses the branch node by name, then groups its states by profile. Each profile
        /// gets an "Все участки" link plus one node per state, and the state passport module fills
        /// the links under each.
        /// </summary>
        internal void AddBranchInfo(CommandCollection commands, BRANCH branch, List<StateStruct> states)
        {
            var command = commands.GetCommand(branch.Name.Value) as RootCommand;
            if (command == null)
            {
                command = RootCommand.CreateForAction(ProcessCommand.CreateForEntity(branch.Name.Value, PriteTra.Processes.UI.OpenFormProcess.Name, branch.GetTheSame()));
                commands.Add(command);
            }

            var chitem = command.Commands;

            if (states != null)
            {
                // Перегруппируем состояния по спец. проекциям
                SortedDictionary<int, List<StateStruct>> group = new SortedDictionary<int, List<StateStruct>>();
                foreach (StateStruct ss in states)
                {
                    List<StateStruct> e;
                    if (group.TryGetValue(ss.StateProfile, out e))
                    {
                        e.Add(ss);
                    }
                    else
                    {
                        e = new List<StateStruct>() { ss };
                        group[ss.StateProfile] = e;
                    }
                }

                foreach (KeyValuePair<int, List<StateStruct>> kvp in group)
                {
                    // Every list in a group shares one profile, so the first element's profile
                    // equals the key and names the collection.
                    CommandCollection profCollection = chitem.GetCollection(STATE.GetStateProfileName(kvp.Value[0].StateProfile));
                    CommandCollection col = profCollection.GetCollection("Все участки");
                    _statePassportClientModule.Get<StatePassportClientModule>().fillStateTreeLink(col, null, branch.LpuMain, branch, kvp.Key);

                    foreach (StateStruct ss in kvp.Value)
                    {
                        StateStruct state = ss;
                        string text;
                        // The label shows a start date when the state begins after today,
                        // otherwise an end date when ActualDate lies after today, otherwise just
                        // the number: state 5 starting in the future gives "Участок № 5 (с
                        // dd.MM.yyyy)".
                        if (state.BeginDate > LocalConfiguration.GetDateTime().Date)
                        {
                            text = string.Format("Участок № {0} (с {1:dd.MM.yyyy})", state.StateNumber, state.BeginDate);
                        }
                        else if (state.ActualDate.HasValue && state.ActualDate > LocalConfiguration.GetDateTime().Date)
                        {
                            text = string.Format("Участок № {0} (по {1:dd.MM.yyyy})", state.StateNumber, state.ActualDate);
                        }
                        else
                        {
                            text = string.Format("Участок № {0}", state.StateNumber);
                        }

                        // Nodes are reused by label, so two states with the same label in one
                        // profile share a node and both fill it.
                        RootCommand sCommand = profCollection.GetCommand(text) as RootCommand;
                        STATE uState = (STATE)BaseObject.GetInstance(STATE._Entity, state.StateID);

                        if (sCommand == null)
                        {
                            sCommand = RootCommand.CreateForAction(ProcessCommand.CreateForEntity(text, PriteTra.Processes.UI.OpenFormProcess.Name, uState));
                            profCollection.Add(sCommand);
                        }
                        CommandCollection bState = sCommand.Commands;
                        _statePassportClientModule.Get<StatePassportClientModule>().fillStateTreeLink(bState, state, branch.LpuMain, branch, kvp.Key);
                    }
                }

            }
        }

        /// <summary>
        /// Creates a registration whose filter starts from the default registration criteria and
        /// opens it modally in the "RegistrationByFilter" context. A closed form or an emptied
        /// filter keeps the process off the server.
        /// </summary>
        internal static void CreateRegsByFilter(Process process)
        {
            var reg = (REGISTRATION)BaseObject.GetInstance("AKUZ.REGISTRATION", true);
            Criteria crit = AdministrationClientModule.RegsCreateCriteria();
            reg.Filter.Value = crit.Xml;

            reg = (REGISTRATION)OpenFormProcess.Run(reg, true, "RegistrationByFilter", null, null);
            if (reg == null || reg.Filter.IsNull)
            {
                process.SendOnServer = false;
                return;
            }
            process.SetParameterValue("RegistrationProcessObject", reg);
            // The criteria are rebuilt from the filter XML saved on the form, so edits the user
            // made there replace the defaults.
            crit = new Criteria(); 
            crit.Add((Lexem)XmlHRSerializer.ReadString(reg.Filter.Value)); 
            process.SetParameterValue("Criteria", crit);
        }

        /// <summary>
        /// Shows the bar code check dialog modally, ignores its result and keeps the process on the
        /// client.
        /// </summary>
        private static void CheckRecipeBarCode(Process process)
        {
            new CheckRecipeBarCodeForm().ShowDialog();
            process.SendOnServer = false;
        }
    }

}
