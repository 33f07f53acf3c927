/*
 * Runs the paid-services part of the client. InitializeModule reads a feature table into public
 * static flags and adds menu and toolbar commands depending on which features are present.
 * GetProcessKeys and GetNotifyKeys declare the process names the module takes part in. Prepare
 * opens forms for the module's own commands and for COMMAND_OPEN_FORM on several entity types,
 * while Notify, after a COMMAND_OPEN_FORM process, picks a form for service, ambulance-event and
 * contract objects by the "Context" parameter. The static flags act as module-wide settings, and
 * those InitializeModule assigns keep their defaults until it runs.
 */
using System;
using System.Collections.Generic;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using System.Collections;
using PriteTra.Client.ClientModules;
using PriteTra.Processes.UI;
using VCLib.Entities;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Client.UserInterface;
using VCLib.Entities.Objects;

namespace AKUZ.Client
{
    /// <summary>
    /// Модуль платных услуг
    /// </summary>
    class PaidServicesClientModule:ClientModuleBase
    {
        /// <summary>
        /// Filled from LocalConfiguration.CurrentPost in InitializeModule; null before the module
        /// is initialized.
        /// </summary>
        public static AKUZ.Entities.POST Responsible_physician = null;
        /// <summary>
        /// Ключ модуля платных услуг
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "PaidServicesClientModule");

        /// <summary>
        /// Категория для цен основных услуг
        /// </summary>
        public static AKUZ.Entities.COST_CATEGORY CostCategory = null;

        /// <summary>
        /// Категория для цен в прайс листе
        /// </summary>
        public static AKUZ.Entities.COST_CATEGORY CostCategoryForPraisList = null;


        public static AKUZ.Entities.SOCIAL_STATUS sstatus = null;
        /// <summary>
        /// Настройка определяющая какие PAY_CATEGORY следует показывать сотруднику
        /// </summary>
        public static int PayCategory = 0; //0 - показать платные, 1 - показать бесплатные, 2 - показать всем
        /// <summary>
        /// Показать только выбранные услуги (в листах прямых назначений услуг)
        /// </summary>
        public static bool ViewOnlySelectedService = false;
        /// <summary>
        /// Показать только базовые услуги (в листах прямых назначений услуг)
        /// </summary>
        public static bool ViewOnlyBaseService = true;
        /// <summary>
        /// Показать только результаты услуг
        /// </summary>
        public static bool ViewOnlyServiceResult = true;
        public static bool IsPreliminaryContract = false;
        public static bool AutoCombineServices = false; //автоматическое обобщение услуг
        public static bool AutoServiceResult = true; //автоматическое создание результата услуги при создании назначения
        /// <summary>
        /// One string serves three roles: the name of the settings menu command, a process key in
        /// GetProcessKeys and a case label in Prepare. It is a constant so that it can be a switch
        /// label.
        /// </summary>
        public const string ChoiceCashMachine = "ChoiceCashMachine";
        /// <summary>
        /// Unlike the flags below it, this one is assigned from ContainsKey on every
        /// InitializeModule call, so it can also be turned back to false.
        /// </summary>
        public static bool UseCashMachine = false; //использовать кассу
        /// <summary>
        /// Set to true in InitializeModule when the "UseNewDoRegistryForm" feature has a non-null
        /// value; nothing here sets it back to false.
        /// </summary>
        public static bool UseNewDoRegistryForm = false;
        /// <summary>
        /// Set to true in InitializeModule when the "AutoCloseContract" feature has a non-null
        /// value.
        /// </summary>
        public static bool AutoCloseContract = false;
        
        //оплата по договору с организацией
        public static bool AllowCompanyPayType = false;
        //оплата по гарантийному письму
        public static bool AllowGuarrantyLetterPayType = false;
        //оплата с продлением лимита с тек. группой
        public static bool AllowLimitPayType = false;
        /// <summary>
        /// Set to true in InitializeModule when the "UseLoyalitySistem" feature has a non-null
        /// value.
        /// </summary>
        public static bool UseLoyalitySistem = false;
        /// <summary>
        /// Set to true in InitializeModule when the "EnableFisOplataFromDoctor" feature has a
        /// non-null value.
        /// </summary>
        public static bool EnableFisOplataFromDoctor = false;

        /// <summary>
        /// Evaluated on every read against the current main LPU's LpuID, so it follows any change
        /// to LocalConfiguration. It is true only when that ID is one of the entries in
        /// crazyClinics.
        /// </summary>
        public static bool IsCrazyClinic { get { return crazyClinics.Contains(AKUZ.Entities.LocalConfiguration.LpuMain.LpuID.Value); } }
        /// <summary>
        /// Fixed set of IDs checked by IsCrazyClinic; Contains does a linear search, which is
        /// enough for six entries.
        /// </summary>
        private static List<Guid> crazyClinics = new List<Guid>() {
            new Guid("d4e2f41e-78d1-4d5c-8f1d-58c8bdf86989")
            ,new Guid("1687dbc3-f23c-41a5-959b-6a04dd277745")
            ,new Guid("5bdcc74b-6cb3-4453-a584-a8a4da686c71")
            ,new Guid("3fe98733-374c-4312-9295-b0c7d28fe548")
            ,new Guid("cf32a447-d52d-47f6-bf12-5f438b4281d3")
            ,new Guid("41cc1d21-c34c-4751-bbe5-2c52c4c1f481")
        };

        public static bool ExistsMenu = false;
        /// <summary>
        /// Prepare compares the "Context" parameter to this value and opens EventServiceResultForm
        /// only when they match.
        /// </summary>
        public const string Context = "paidmodule";

        /// <summary>
        /// Called once at module start-up with the command collections and the feature table. Each
        /// feature key either sets a static flag or adds a command whose name Prepare later
        /// handles.
        /// </summary>
        public override void InitializeModule( PriteTra.Common.CommandCollection commands, System.Collections.Hashtable features )
        {
            Responsible_physician = LocalConfiguration.CurrentPost;

            // Hashtable.ContainsKey is true even when the key maps to null, whereas the checks
            // below use features[key] != null. A feature listed with a null value therefore
            // enables this flag and the registry menu, but none of the Allow... or Use... flags.
            UseCashMachine = features.ContainsKey("UseCashMachine");

            // Adds the price-list command to the "Регистратура" menu; its process name
            // "OpenPraisList" is handled in Prepare.
            if(features.ContainsKey("ShowRegistryMenu"))
                commands.GetCollectionForMenu("Регистратура")
                    .AddToMenu(new ProcessCommand("Прайс лист медицинских услуг", "OpenPraisList"));

            if (features["EnableFisOplataFromDoctor"] != null)
                PaidServicesClientModule.EnableFisOplataFromDoctor = true;
            if (features["AllowCompanyPayType"] != null)
                PaidServicesClientModule.AllowCompanyPayType = true;
            if (features["AllowGuarrantyLetterPayType"] != null)
                PaidServicesClientModule.AllowGuarrantyLetterPayType = true;
            if (features["AllowLimitPayType"] != null)
                PaidServicesClientModule.AllowLimitPayType = true;
            if (features["UseNewDoRegistryForm"] != null)
                PaidServicesClientModule.UseNewDoRegistryForm = true;
            if (features["AutoCloseContract"] != null)
                PaidServicesClientModule.AutoCloseContract = true;
            if(features["UseLoyalitySistem"]!=null)
                PaidServicesClientModule.UseLoyalitySistem=true;

            // Depends on UseCashMachine having been assigned above, so the settings command only
            // appears when the feature is present.
            if (UseCashMachine)
            {
                var set = commands.GetCollectionForMenu("Настройки");
                set.AddToMenu(new ProcessCommand("Установить кассу", ChoiceCashMachine));
            }

            // The "Платные услуги" menu collection, shared by the three optional commands that
            // follow.
            CommandCollection buffer = commands.GetCollectionForMenu("Платные услуги");

            //регистратор для кассовых операций
            if (features.ContainsKey("ShowPayMaster"))
            {
                buffer.AddToMenu(new ProcessCommand("Кассовые операции", "OpenPayMasterPlace"));
            }

            //регистратор для прием оплат от элиты компаний и при занесении услуги по гарантийным письмам и продлению лимитов
            if (PaidServicesClientModule.AllowCompanyPayType ||
                PaidServicesClientModule.AllowGuarrantyLetterPayType ||
                PaidServicesClientModule.AllowLimitPayType)
            {
                // The condition reads the three Allow... flags assigned above, so this block must
                // stay after them. Any one of the three features is enough to add the reception
                // command.
                buffer.AddToMenu(new ProcessCommand("Стойка регистрации", "OpenReceptionPlace"));
            }

            if (features.ContainsKey("ShowInputResult"))
            {
                buffer.AddToMenu(new ProcessCommand("Ввод результатов платных назначений", "InputPayDiagnosticsResults"));
                // The same process name is offered both as a menu item and as an image-only button
                // on the "ТулбарДляДокторов" toolbar. The icon is taken from an embedded resource
                // of the AKUZ.Client assembly.
                commands.GetCollection("ТулбарДляДокторов").AddToToolBar(new ProcessCommand("Платный прием", "InputPayDiagnosticsResults"),"AKUZ.Client", "AKUZ.Client.Resources.ActualSizeHS.ico", PriteTra.Common.CommandDisplayStyle.Image);

            }
        }

        /// <summary>
        /// Extends the base list with COMMAND_OPEN_FORM for three entity names. Notify receives
        /// these and filters by the object's type itself.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> keys = base.GetNotifyKeys();

            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVENT_SERVICE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_EVENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONTRACT"));

            return keys;
        }

        /// <summary>
        /// Every command name added in InitializeModule has a matching entry here and a case in
        /// Prepare. EVENT_SERVICE and AMBULANCE_EVENT are listed as well, but Prepare opens no form
        /// for them; Notify does.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> keys = base.GetProcessKeys();

            keys.Add(new ProcessKey("OpenPraisList", null));
            keys.Add(new ProcessKey("OpenPayMasterPlace", null));
            keys.Add(new ProcessKey("OpenReceptionPlace", null));
            keys.Add(new ProcessKey("InputPayDiagnosticsResults", null));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVENT_SERVICE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVENT_SERVICE_RESULT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVENT_SERVICE_PERFORMER"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONTRACT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_EVENT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.GUARANTEE_PAY_LETTER"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PAYMENT_LIMIT"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CASH_MACHINE"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.KKM_SETTINGS"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.KKM_SUBAGENT"));

            keys.Add(new ProcessKey(ChoiceCashMachine, null));

            return keys;
        }

        /// <summary>
        /// Asks ClientModulesProcessor whether the module registered under Key is loaded, the same
        /// pattern used with MigratoryCenterClientModule.IsLoaded in Prepare.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Dispatches on the process name. Each handled case clears SendOnServer and attaches a
        /// child process or opens a modal list, so the work is done by forms on the client. Names
        /// not listed fall through unchanged.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string name = process.Name;
            switch (name)
            {
               case "OpenPraisList":
                    process.SendOnServer = false;
                    Process prise_proc = OpenFormProcess.Create(new PriceViewerForm() { SchemaComponent = this }, true);
                    process.Add(prise_proc);
                   break;
               case "InputPayDiagnosticsResults":
                   process.SendOnServer = false;
                   Process p = OpenFormProcess.Create(new PaidServiceSelectorForm() { SchemaComponent = this }, true);
                   process.Add(p);
                   break;
               case "OpenPayMasterPlace":
                   process.SendOnServer = false;
                   // The same PayMasterPatientForm serves both places: false here for the
                   // cash-operations place, true in the reception case below.
                   Process p2 = OpenFormProcess.Create(new PayMasterPatientForm(false) { SchemaComponent = this }, true);
                   process.Add(p2);
                   break;
               case "OpenReceptionPlace":
                   process.SendOnServer = false;
                   Process p3 = OpenFormProcess.Create(new PayMasterPatientForm(true) { SchemaComponent = this }, true);
                   process.Add(p3);
                   break;
                case ChoiceCashMachine:
                   process.SendOnServer = false;
                   // Builds a single-select list of CASH_MACHINE objects that fetches only the
                   // name. It uses a hidden filter: a machine appears only if it has a
                   // USER_CASH_MACHINE_LINK child whose base users include
                   // LocalConfiguration.CurrentUser.
                   StandardListFormParameters param = new StandardListFormParameters();
                   param.MultiSelect = false;
                   param.Entity = CASH_MACHINE._Entity;
                   param.AutoSelectNewObject = true;
                   param.Caption = "Выберите кассовый аппарат";
                   param.FetchAttributes = new PriteTra.Expression.PathsCollection(new PriteTra.Expression.Path(CASH_MACHINE.siaName));
                   PriteTra.Expression.Criteria crit = new PriteTra.Expression.Criteria();
                   PriteTra.Expression.CriterionChildExists crieq = new PriteTra.Expression.CriterionChildExists();
                   crieq.Path = new PriteTra.Expression.Path(CASH_MACHINE.sicUserCashMachineLinks);
                    crieq.EntityName=USER_CASH_MACHINE_LINK._Entity;
                    crieq.Condition = new PriteTra.Expression.Criterion(
                                                                new PriteTra.Expression.Path(USER_CASH_MACHINE_LINK.sipBaseUsers)
                                                                , new PriteTra.Expression.BaseObjectOperand(LocalConfiguration.CurrentUser));
                   crit.Add(crieq);
                   param.HiddenFilterLexem = crit;
                   // OpenListModal returns the chosen machine, or null when nothing is chosen.
                   // Only a chosen machine's primary key is stored under the GUI config key
                   // "AKUZ.Client.CashMachine"; on cancel the stored value is left as it was.
                   CASH_MACHINE kkm = OpenListProcess.OpenListModal(param) as CASH_MACHINE;
                   if (kkm != null)
                        MainForm.Form.SetGuiConfig("AKUZ.Client.CashMachine", kkm.PrimaryKey);
                   break;
               case "COMMAND_OPEN_FORM":
                   string context= process.GetParameter("Context") as string;
                   PriteTra.UI.Common.IForm myform = null;
                   PriteTra.Common.BaseObject baseobject = process.Object as PriteTra.Common.BaseObject;
                   process.SendOnServer = false;
                   // Selects a form by the object's entity name. For entity names without a case,
                   // myform stays null and no child process is added.
                   switch (baseobject.Description.Name)
	               {
                           case AKUZ.Entities.EVENT_SERVICE_RESULT._Entity:
                               // The result form opens only for the "paidmodule" context; with a
                               // null, empty or different context this case leaves myform null.
                               if (string.IsNullOrEmpty(context) || context != PaidServicesClientModule.Context)
                                   break;
                               myform = new EventServiceResultForm();
	                           break;
                           case CASH_MACHINE._Entity:
                               myform = new CashMachineForm();
                               break;
                           case EVENT_SERVICE_PERFORMER._Entity:
                               // When the migratory-centre module is loaded, a new performer with
                               // an empty Mkb gets a default code and diagnosis text before its
                               // form opens. Existing performers, and new ones that already have
                               // an Mkb, are left as they are.
                               if (MigratoryCenterClientModule.IsLoaded())
                               {
                                   EVENT_SERVICE_PERFORMER performer = (EVENT_SERVICE_PERFORMER)baseobject;
                                   if (performer.IsNew && (performer.Mkb.IsEmpty))
                                   {
                                       performer.Mkb.Value = "Z00.0";
                                       performer.Diagnosis.Value = "Общий медицинский осмотр";
                                   }
                               }
                               myform = new EventServicePerformerForm();
                               break;
                           // No form is opened here for either entity; Notify picks one by context
                           // after the process has run.
                           case EVENT_SERVICE._Entity:
	                       case AMBULANCE_EVENT._Entity:
                               break;
                           case GUARANTEE_PAY_LETTER._Entity:
                               // A new letter opened from a list whose parameters carry a
                               // PHYSICAL_CONTRACT as CustomObject is linked both ways. It is
                               // added to the contract's GuaranteePayLetters and gets
                               // PhysicalContract set. Existing letters are not relinked.
                               GUARANTEE_PAY_LETTER temp = (GUARANTEE_PAY_LETTER)baseobject;
                               StandardListFormParameters param4 = process.GetParameter("ListFormParametersParamName") as StandardListFormParameters;
                               if(param4 != null && temp.IsNew)
                               {
                                     PHYSICAL_CONTRACT contract = (PHYSICAL_CONTRACT)param4.CustomObject;
                                     contract.GuaranteePayLetters.Add(temp);
                                    temp.PhysicalContract = contract;
                               }
                               myform = new GuaranteePayLetterForm();
                               break;
                           case KKM_SETTINGS._Entity:
                               myform = new KkmSettingsForm();
                               break;
                           case KKM_SUBAGENT._Entity:
                               myform = new KkmSubagentForm();
                               break;
	               }
                   // The form receives the caller's context, the object and this module before
                   // being wrapped in a new COMMAND_OPEN_FORM process.
                   if (myform != null)
                   {
                       myform.Context = context;
                       myform.Data = baseobject;
                       myform.SchemaComponent = this;
                       process.Add(new Process("COMMAND_OPEN_FORM", myform));
                   }
                   break;
            }

            
        }

        /// <summary>
        /// Acts only at the After stage of COMMAND_OPEN_FORM, so it runs after Prepare has handled
        /// the process. It chooses a form by the object's runtime type and then by the "Context"
        /// string.
        /// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After &&
                process.Name == "COMMAND_OPEN_FORM")
            {
                process.SendOnServer = false;
                string context = process.GetParameter("Context") as string;
                PriteTra.UI.Common.IForm myform = null;
                PriteTra.Common.BaseObject baseobject = process.Object as PriteTra.Common.BaseObject;
                if (baseobject is EVENT_SERVICE)
                {
                    // "doctor", "researcher" and "paid_service_doctor" open EventServiceForm2,
                    // while "registry" and "guarrantyblef" open MedicalServiceSelectorForm. Any
                    // other context, including null, opens nothing.
                    switch (context)
                    {
                        case "doctor":
                        case "researcher":
                        case "paid_service_doctor"://вызов формы платных услуг в режиме врача до назначения услуги
                            myform = new EventServiceForm2();
                            break;
                        case "registry":
                        case "guarrantyblef":
                            myform = new MedicalServiceSelectorForm();
                            break;
                    }
                }
                else
                {
                    if (baseobject is AMBULANCE_EVENT)
                    {

                        switch (context)
                        {
                            case "paid_service": // кабинет регистратора скорой помощи
                            case "paid_service_doctor"://врача на приеме

                                // The post comes from the "Post" parameter; the as-cast yields
                                // null when it is missing or of another type.
                                myform = new AmbEventServicesForm(process.GetParameterValue("Post") as POST);
                                break;
                            case "paid_services": //список платных услуг для разных кабинетов врачей скорой помощи

                                // For "paid_services" a contract in the "selected_contract" data
                                // value takes precedence. Only when it is absent is the form built
                                // from the "selected_service" event service instead.
                                PHYSICAL_CONTRACT selectedContract = process.GetDataValue("selected_contract") as PHYSICAL_CONTRACT;
                                if (selectedContract != null)
                                {
                                    myform = new PaidServicesAmbulanceEventFormNew(selectedContract);
                                    break;
                                }
                                EVENT_SERVICE serv = (EVENT_SERVICE)process.GetDataValue("selected_service");
                                myform = new PaidServicesAmbulanceEventFormNew(serv);
                                break;
                            default:
                                break;
                        }
                       
                    }
                    else
                    {
                        if (baseobject is PHYSICAL_CONTRACT)
                        {
                            // "ChangeDiscount" opens the discount form and "print_contract_files"
                            // the print form. Every other context, including null, opens
                            // PhysicalContractForm.
                            if (context == "ChangeDiscount")
                            {
                                myform = new EventServicesDiscountForm();
                            }
                            else 
                                if (context == "print_contract_files")
                                {
                                    myform = new PrintContractFilesForm();
                                }
                                else
                                    myform = new PhysicalContractForm();
                        }
                    }
                }
                // Unlike in Prepare, the context is not copied to the form here, only the object
                // and this module.
                if (myform != null)
                {
                    myform.Data = baseobject;
                    myform.SchemaComponent = this;
                    process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", myform));
                }
            }

        }
        /// <summary>
        /// метод создания скана путевки
        /// </summary>
        /// <param name="dmd"></param>
        public void CreateDocument(GUARANTEE_PAY_FILE dmd)
        {
            // The choice form returns a file path as a string. A null or empty result leaves dmd
            // unchanged.
            VCLib.Client.DataForms.Administration.ChoiceInsertDocMetodForm choice = new VCLib.Client.DataForms.Administration.ChoiceInsertDocMetodForm();
            choice.SchemaComponent = this;
            string input_method = OpenFormProcess.Run(choice, true) as string;
            if (!string.IsNullOrEmpty(input_method)){
                // вставка файла вложения
                dmd.SetContent(System.IO.File.ReadAllBytes(input_method));
                // A file name containing "Scan" is handled as a scan: it gets a fixed base name with
                // the original extension, and the file is deleted after a one-second pause.
                if  (System.IO.Path.GetFileName(input_method).Contains("Scan")){
                    // Contains is case-sensitive, so "scan_1.png" takes the else branch and keeps
                    // its own name, while "Scan_1.png" gets the fixed base name plus ".png".
                    dmd.Name.Value = "Nordmed" + System.IO.Path.GetExtension(input_method);
                    System.Threading.Thread.Sleep(1000);
                    System.IO.File.Delete(input_method);
                }
                else
                    dmd.Name.Value = System.IO.Path.GetFileName(input_method);
            }
        }
    }
}
