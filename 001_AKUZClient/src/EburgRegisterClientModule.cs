/*
 * Client-side module for the register screens. It adds list commands for AMBMAIN and
 * HOSPITAL_BMAIN registers to the "Взаиморасчеты" menu, declares which process keys it handles,
 * and supplies context commands for register objects. In Prepare a process either gets an edit
 * form for its entity, opens a new main register with a flag set, is sent to the server for
 * recalculation, or has the selected HOSPITAL_BREE records collected for a follow-up process.
 * After recalculation, PostExecute opens the returned error text as a CSV file, and RedrawBo tells
 * open views that the object changed. The two HOSPITAL_BREE helpers share a list stored under
 * "Objects" on the head process, so a multi-record selection acts once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PriteTra;
using PriteTra.Client;
using System.Collections.ObjectModel;
using PriteTra.Common;
using PriteTra.Common.Fields;
using Step = PriteTra.Expression.Step;
using Criterion = PriteTra.Expression.Criterion;
using BaseObjectOperand = PriteTra.Expression.BaseObjectOperand;
using PriteTra.Processes;
using VCLib.Common;
using PriteTra.Processes.Queries;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.DataAccessLayer.Common;
using VCLib.Extensions.BaseObject;
using VCLib.Entities.SearchEntities;
using PriteTra.Config.SchemaLocator;
using PriteTra.Common.UI;
using PriteTra.Client.Schema;
using DescriptionFacade = PriteTra.Description.ObjectDescriptionHelper;
using PriteTra.Expression;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra.UI.Line;
using PriteTra.Utils;
using AKUZ.Common;
using PriteTra.Description;

namespace AKUZ.Client
{
    /// <summary>
    /// Through DefineCommands the module also acts as an ICommandsProvider, adding per-object
    /// commands alongside its process handling.
    /// </summary>
    class EburgRegisterClientModule : VCLib.Client.ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Asks the platform's module processor whether the module identified by Key is loaded.
        /// </summary>
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Component identity of this module (AKUZ, EburgRegisterClientModule); IsLoaded looks the
        /// module up by this value.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "EburgRegisterClientModule");
        /// <summary>
        /// Ключ процесса создания итогового реестра
        /// </summary>
        public const string HospitalFinalRegistryForm = "HospitalFinalRegistryFormProcess";
        /// <summary>
        /// Ключ процесса создания итогового реестра
        /// </summary>
        public const string FinalRegistryForm = "FinalRegistryFormProcess";
        /// <summary>
        /// Ключ процесса перерасчёта с перераскассировкой
        /// </summary>
        public const string CalcReeWithRecass = "CreateAmbMainProcessRecalc";
        /// <summary>
        /// Ключ процесса перерасчёта без перераскассировкой
        /// </summary>
        public const string CalcReeWithNoRecass = "CreateAmbMainProcess";
        /// <summary>
        /// Ключ процесса перерасчёта записей реестра стационара
        /// </summary>
        public const string CalcBReeForRecalc = "CreateBMainProcess";
        /// <summary>
        /// Ключ процесса смены номера счета в реестре стационара
        /// </summary>
        public const string ChangeHospitalReeAcc = "ChangeHospitalReeAcc";
        /// <summary>
        /// Ключ процесса смены номера счета в реестре стационара
        /// </summary>
        public const string ChangebReeAcc = "ChangebReeAcc";
        /// <summary>
        /// Ключ процесса Перерасчёта стоимости случаев (записей реестра) стоимационара (BRee) 
        /// </summary>
        public const string CalculateCostBRee = "CalculateCostBRee";
        /// <summary>
        /// Ключ процесса Перерасчёта стоимости случаев (записей реестра) стоимационара (BRee) 
        /// </summary>
        public const string CalculateCostBReeProcess = "CalculateCostBReeProcess";

        /// <summary>
        /// Инициализация модуля
        /// </summary>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            //Команды
            var reestr = (Collection<Command>)commands.GetCollection("Взаиморасчеты");

            //Реестры
            StandardListFormParameters AmbMainParams = new StandardListFormParameters();
            AmbMainParams.Caption = "Счета-реестры";
            AmbMainParams.Entity = "AKUZ.AMBMAIN";
            // Hidden filter: the list shows only AMBMAIN rows whose sipLpuMain link equals
            // LocalConfiguration.LpuMain.
            AmbMainParams.HiddenFilterLexem = new Criterion(
                AMBMAIN.sipLpuMain,
                new BaseObjectOperand(LocalConfiguration.LpuMain));
            // Only one register can be selected at a time in this list.
            AmbMainParams.MultiSelect = false;
            // The command opens the configured list and is appended after the commands already in
            // the Взаиморасчеты collection.
            Command AmbMainCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(AmbMainParams));
            reestr.Add(AmbMainCommand);

            StandardListFormParameters HospitalBMainParams = new StandardListFormParameters();
            HospitalBMainParams.Caption = "Счета-реестры cтационара";
            HospitalBMainParams.Entity = "AKUZ.HOSPITAL_BMAIN";
            // Same LpuMain restriction as the AMBMAIN list, applied to HOSPITAL_BMAIN rows.
            HospitalBMainParams.HiddenFilterLexem = new Criterion(
                HOSPITAL_BMAIN.sipLpuMain,
                new BaseObjectOperand(LocalConfiguration.LpuMain));
            HospitalBMainParams.MultiSelect = false;
            Command HospitalBMainCommand = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(HospitalBMainParams));
            reestr.Add(HospitalBMainCommand);
        }

        /// <summary>
        /// Добавление ключей процессов на обработку
        /// </summary>
        /// <returns></returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base class keys and adds edit-form keys for each register entity,
            // plus the custom process names that Prepare and PostExecute branch on. Every entity
            // registered here for OpenFormProcess has a matching case in Prepare. ChangebReeAcc
            // and CalculateCostBReeProcess are not listed; this module creates and runs them
            // itself from the two HOSPITAL_BREE helpers.
            var result = base.GetProcessKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBMAIN._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBSER._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, AMBREE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ECONOMIC_PERIOD._Entity));
            result.Add(new ProcessKey(FinalRegistryForm));
            result.Add(new ProcessKey(HospitalFinalRegistryForm));
            result.Add(new ProcessKey(CalcReeWithRecass));
            result.Add(new ProcessKey(CalcReeWithNoRecass));
            result.Add(new ProcessKey(CalcBReeForRecalc));
            result.Add(new ProcessKey(ChangeHospitalReeAcc));
            result.Add(new ProcessKey(CalculateCostBRee));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, HOSPITAL_BMAIN._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, HOSPITAL_BREE._Entity));
            return result;
        }

        /// <summary>
        /// Предподготовка процесса
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            process.GetParameter("Context");
            BaseObject obj = (BaseObject)process.Object;
            IForm form = null;
            // Every process handled here stays on the client by default; only the recalculation
            // branch below switches sending back on.
            process.SendOnServer = false;

            // Dispatch by process name. Branches that open a form only set form, which is attached
            // after the switch; the other branches do their work directly.
            switch (process.Name)
            {
                // Both helpers guard themselves through the head process's Objects parameter, so
                // when several records are selected only the first call does the work.
                case CalculateCostBRee:
                    ProcessCalculateCostBRee(process, processOutput);
                    break;
                case ChangeHospitalReeAcc:
                    ProcessChangeBReeAccNo(process, processOutput);
                    break;
                case CalcReeWithNoRecass:
                case CalcBReeForRecalc:
                case CalcReeWithRecass:
                    // Recalculation runs on the server: SendOnServer is turned back on and the
                    // Recalc flag goes with it. PostExecute later handles the output for these
                    // same keys.
                    process.SendOnServer = true;
                    process.SetParameterValue("Recalc", true); // при перерасчёте учитываем анализ и наличие уже созданных мед. услуг
                    break;
                case FinalRegistryForm:
                    {
                        // A fresh AMBMAIN is marked IsTaked and opened through a separate
                        // OpenFormProcess run. Because form stays null here, this branch adds no
                        // form of its own after the switch.
                        var localAmbMain = (AMBMAIN)BaseObject.GetInstance(AMBMAIN._Entity, true);
                        localAmbMain.IsTaked.Value = true;
                        obj = localAmbMain;
                        OpenFormProcess.Create(obj, false).Run();
                        break;
                    }
                case HospitalFinalRegistryForm:
                    {
                        // Same pattern for hospital registers, with IsReported set instead of
                        // IsTaked.
                        var local = (HOSPITAL_BMAIN)BaseObject.GetInstance(HOSPITAL_BMAIN._Entity, true);
                        local.IsReported.Value = true;
                        obj = local;
                        OpenFormProcess.Create(obj, false).Run();
                        break;
                    }
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    {
                        // Chooses the edit form by entity name; an unknown entity leaves form
                        // null, and nothing is opened.
                        switch (obj.Description.Name)
                        {
                            case AKUZ.Entities.AMBMAIN._Entity:
                                // A new main register is tied to the local LpuMain before the form
                                // shows it, matching the filter the menu lists use.
                                if (obj.IsNew)
                                {
                                    ((AMBMAIN)obj).LpuMain = LocalConfiguration.LpuMain;
                                }
                                form = new AmbMainForm();
                                break;
                            case HOSPITAL_BMAIN._Entity:
                                if (obj.IsNew)
                                {
                                    ((HOSPITAL_BMAIN)obj).LpuMain = LocalConfiguration.LpuMain;
                                }
                                form = new HospitalBMainForm();
                                break;
                            case HOSPITAL_BREE._Entity:
                                form = new HospitalBReeForm();
                                break;
                            case AKUZ.Entities.AMBSER._Entity:
                                form = new AmbSerForm();
                                break;
                            case AKUZ.Entities.AMBREE._Entity:
                                form = new AmbReeForm();
                                break;
                            case AKUZ.Entities.ECONOMIC_PERIOD._Entity:
                                form = new EconomicPeriodForm();
                                process.SetParameterValue(PriteTra.Processes.UI.OpenFormProcess.ForceModal, true); //форма всегда должна открываться в модальном режиме
                                break;
                            default:
                                break;
                        }
                        break;
                    }
            }
            // The chosen form receives the object and this module as its schema component, and is
            // opened by a nested OpenFormProcess added to the current process.
            if (form != null)
            {
                form.Data = obj;
                form.SchemaComponent = this;
                process.Add(new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
            }
        }

        /// <summary>
        /// Пост-процесс
        /// </summary>
        public override void PostExecute(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // For the recalculation keys, process.Object is the record that was recalculated.
            BaseObject createdBo = (BaseObject)process.Object;

            switch (process.Name)
            {
                case CalcReeWithRecass:
                case CalcReeWithNoRecass:
                case CalcBReeForRecalc:
                    // Main register objects (HOSPITAL_BMAIN, AMBMAIN) are skipped entirely: no
                    // error file and no redraw.
                    if ((createdBo.Description.Name != HOSPITAL_BMAIN._Entity) && (createdBo.Description.Name != AMBMAIN._Entity))
                    {
                        // The output stored for this process is treated as error text. It is
                        // written only when present and when the object is an AMBREE, AMBSER or
                        // HOSPITAL_BREE whose id can name the file.
                        var resFile = processOutput[process];
                        var name = "";
                        switch (createdBo.Description.Name)
                        {
                            case AMBREE._Entity:
                                name = ((AKUZ.Entities.AMBREE)createdBo).AmbReeID.Value.ToString();
                                break;
                            case AMBSER._Entity:
                                name = ((AKUZ.Entities.AMBSER)createdBo).AmbserID.Value.ToString();
                                break;
                            case HOSPITAL_BREE._Entity:
                                name = ((AKUZ.Entities.HOSPITAL_BREE)createdBo).HospitalBreeID.Value.ToString();
                                break;
                        }
                        if (resFile != null && name != "")
                        {
                            // For example, an AMBREE with AmbReeID 42 gives "Ошибки - 42.csv". The
                            // text is encoded with Encoding.Default before the client opens it.
                            var filename = "Ошибки - " + name + ".csv";
                            ClientFile.OpenFileSimple(filename, Encoding.Default.GetBytes((string)resFile));
                        }
                        // The redraw happens even when no file was written, including for other
                        // entity types that left name empty.
                        RedrawBo(createdBo);
                    }
                    break;
                case ChangeHospitalReeAcc:
                case CalculateCostBRee:
                    // Only a refresh follows here; the process output is not read.
                    RedrawBo(createdBo);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Обновление объекта на форме
        /// </summary>
        private void RedrawBo(BaseObject bo)
        {
            var typeName = bo.Description;
            // The primary-key attribute description is looked up in the current description set by
            // the object's entity name.
            IValueAttributeDescription idDesc = DescriptionFacade.CurrentSet.GetObjectDescription(typeName.Name).PrimaryKey;
            // The notice carries just the object's primary key, not its other values.
            var newObject = new KernelObject(idDesc)
            {
                bo.PrimaryKey
            };

            // Keyed by the owner name of the key attribute, which identifies the entity whose
            // object changed.
            var kernelObjects = new KernelObjects
            {
                { idDesc.Owner.Name, newObject }
            };

            var kernelProcess = new KernelProcess
            {
                {
                    BaseObjectProcess.KERNEL_UPDATE, kernelObjects
                }
            };

            // Sent as a KERNEL_UPDATE through NotifyObjectsChangedProcess so that listeners can
            // reload the object.
            NotifyObjectsChangedProcess.Create(kernelProcess).Run();
        }

        internal static void ProcessCalculateCostBRee(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            // Objects on the head process serves as a once-per-run marker. The first call for a
            // selection stores a new list there, and every later call under the same head finds it
            // and returns.
            var objects = process.GetHeadProcess().GetParameterValue("Objects") as IList<Guid>;
            if (objects != null)
                return;

            objects = new List<Guid>();
            process.GetHeadProcess().SetParameterValue("Objects", objects);
            bool isSelected = false;
            HOSPITAL_BMAIN bMain = null;
            List<VCLib.Common.Process> processes = new List<VCLib.Common.Process>();
            // With no parent, the process itself is the only candidate; otherwise every child of
            // the parent process is scanned.
            if (process.ParentProcess == null)
                processes.Add(process);
            else
                foreach (var p in process.ParentProcess)
                    processes.Add(p);
            foreach (var p in processes)
            {
                var obj = p.Object as BaseObject;
                // Only HOSPITAL_BREE objects count; any other objects among the processes are
                // ignored.
                if (obj is HOSPITAL_BREE)
                {
                    var bree = (HOSPITAL_BREE)obj;
                    // The main register is fetched from the first record only, and that one
                    // register is sent for the whole batch.
                    if (bMain == null)
                    {
                        bree.FetchAttributes.Add(HOSPITAL_BREE.sipbMain);
                        bree.Fetch();
                        bMain = bree.bMain;
                    }
                    // Each record's primary key is collected as a Guid; for example, three
                    // selected HOSPITAL_BREE rows give a three-element Objects array.
                    objects.Add((Guid)obj.PrimaryKey);
                    isSelected = true;
                }
            }

            if (isSelected)
            {
                // A single CalculateCostBReeProcess run covers all collected records, with the
                // main register as its object. A non-empty "error" output is passed to
                // ExceptionHandler.Catch wrapped in an exception.
                var processCalc = new VCLib.Common.Process(CalculateCostBReeProcess, bMain);
                processCalc.SetParameterValue("Objects", objects.ToArray());
                var msg = (string)processCalc.Run()["error"];
                if (msg != null && msg != string.Empty)
                    ExceptionHandler.Catch(new Exception(msg));
            }
        }
        internal static void ProcessChangeBReeAccNo(
            VCLib.Common.Process process,
            ProcessOutput processOutput)
        {
            // Same once-per-run guard as ProcessCalculateCostBRee, here holding the records
            // themselves rather than their keys.
            var objects = process.GetHeadProcess().GetParameterValue("Objects") as IList<BaseObject>;
            if (objects != null)
                return;

            objects = new List<BaseObject>();
            process.GetHeadProcess().SetParameterValue("Objects", objects);
            // The dialog is created up front and disposed at the end, whether or not a record was
            // selected or the user confirmed.
            var formAccNo = new BReeChangeAccNo();
            formAccNo.chkOnlyAcc.Visible = true;
            var changeForAccString = new StringBuilder();
            var accNoString = new StringBuilder();
            var isSelected = false;
            List<VCLib.Common.Process> processes = new List<VCLib.Common.Process>();
            if (process.ParentProcess == null)
                processes.Add(process);
            else
                foreach (var p in process.ParentProcess)
                    processes.Add(p);
            foreach (var p in processes)
            {
                var obj = p.Object as BaseObject;
                if (obj is HOSPITAL_BREE)
                {
                    var bree = (HOSPITAL_BREE)obj;
                    // Replaces the fetch list so that CONT, ReeNumber and bMain are loaded before
                    // they are read below.
                    bree.FetchAttributes = new PathsCollection
                    {
                        HOSPITAL_BREE.siaCONT,
                        HOSPITAL_BREE.siaReeNumber,
                        HOSPITAL_BREE.sipbMain
                    };
                    bree.Fetch();

                    // Builds comma-separated lists for the dialog, writing '' for null values; for
                    // example, CONT values 5, null and 7 give "5,'',7".
                    if (changeForAccString.Length > 0)
                        changeForAccString.Append(',');
                    if (accNoString.Length > 0)
                        accNoString.Append(',');

                    changeForAccString.Append(bree.CONT.IsNull ? "''" : bree.CONT.Value.ToString());
                    accNoString.Append(bree.ReeNumber.IsNull ? "''" : bree.ReeNumber.Value.ToString());
                    // This is set for each record, so the dialog keeps the main register id of the
                    // last selected record.
                    formAccNo.MainRegisterPrimaryKey = bree.bMain.HospitalBmainID.Value;
                    objects.Add(bree.GetTheSame<HOSPITAL_BREE>());
                    isSelected = true;
                }
            }
            if (isSelected)
            {
                formAccNo.txtAccNo.Text = accNoString.ToString();
                formAccNo.txtCONT.Text = changeForAccString.ToString();

                // ChangebReeAcc runs only on OK. Accs carries the new account number, TYPECONT and
                // CONT in that order, and Objects carries the collected records.
                if (formAccNo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var processCalcChange =
                        new VCLib.Common.Process(ChangebReeAcc);
                    processCalcChange.SetParameterValue(
                        "Accs", new[] { formAccNo.NewAccNo, formAccNo.NewTYPECONT, formAccNo.NewCONT });
                    processCalcChange.SetParameterValue("Objects", objects.ToArray());
                    processCalcChange.Run();
                }
            }
            formAccNo.Dispose();

        }

        #region ICommandsContoller Members

        /// <summary>
        /// Adds context commands by object type; a null bo or any other type matches no case and
        /// adds nothing.
        /// </summary>
        public void DefineCommands(
            CommandCollection collection,
            BaseObject bo,
            string context,
            CommandsRequestType requestType)
        {
            switch (bo)
            {
                case AMBMAIN _:
                    collection.AddToMenu(new ProcessCommand("Создание отчётного реестра", FinalRegistryForm));
                    return;
                case AMBREE _:
                case AMBSER _:
                    // AMBREE and AMBSER get two commands backed by two different process keys.
                    collection.AddToMenu(ProcessCommand.CreateForObject("Пересчёт записей реестра с перераскассировкой", CalcReeWithRecass));
                    collection.AddToMenu(ProcessCommand.CreateForObject("Пересчёт записей реестра без смены номера счета", CalcReeWithNoRecass));
                    return;
                case HOSPITAL_BMAIN _:
                    collection.AddToMenu(new ProcessCommand("Создание отчётного реестра", HospitalFinalRegistryForm));
                    return;
                case HOSPITAL_BREE _:
                    {
                        // HOSPITAL_BREE instead gets two prebuilt CalcBReeForRecalc processes,
                        // told apart only by their Recass parameter.
                        var processCalcRecass = new VCLib.Common.Process(CalcBReeForRecalc, bo);
                        processCalcRecass.SetParameterValue("Recass", true); //при пересчёте со сменой кассы
                        collection.AddToMenu(ProcessCommand.CreateForObject("Пересчёт записей реестра с перераскассировкой", processCalcRecass));
                        var processCalc = new VCLib.Common.Process(CalcBReeForRecalc, bo);
                        processCalc.SetParameterValue("Recass", false); //при пересчёте без смены кассы
                        collection.AddToMenu(ProcessCommand.CreateForObject("Пересчёт записей реестра без смены номера счета", processCalc));
                        // These two commands go to every command place through AddToAll, while the
                        // others are added only to the menu.
                        collection.AddToAll(ProcessCommand.CreateForObject("Сменить номер счета", ChangeHospitalReeAcc));
                        collection.AddToAll(ProcessCommand.CreateForObject("Перерассчитать стоимость по тарифам", CalculateCostBRee));
                        break;
                    }
            }
        }
        #endregion
    }
}
