/*
 * Adds a paid-services menu entry that lists examination requests for worker import, and opens the
 * matching forms when the platform runs an open-form process for an EXAMINATION_REQUEST or
 * INDIVIDUAL_VALUATION. Both entities are registered as process keys and as notify keys. Prepare
 * does nothing, so forms are chosen in Notify at the After stage from the process's Context
 * parameter and queued as a nested open-form process. DefineCommands, from ICommandsProvider,
 * trims the commands shown for examination requests.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;

    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    using VCLib;
    using VCLib.Client;
    using VCLib.Common;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Модуль клиента, реализующий функциональность работы с комиссиями
    /// </summary>
    internal class ExamComissionClientRegistryModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Контекст
        /// </summary>
        public const string Context = "ExamComissionRegistryModule";



        /// <summary>
        /// Ключ доступа.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "ExamComissionClientRegistryModule");

        /// <summary>
        /// Инициализация модуля
        /// </summary>
        /// <param name="commands">Коллекция команд</param>
        /// <param name="features">Features</param>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // The list command built here carries the context "ImportWorkers", which Notify later
            // maps to MainImportWorkersForm when a request from this list is opened.
            CommandCollection collection = commands.GetCollectionForMenu("Платные услуги");
            StandardListFormParameters param = new StandardListFormParameters();
            param.Caption = "Импорт работников в базу МО";
            param.Entity = EXAMINATION_REQUEST._Entity;
            param.Context = "ImportWorkers";
            // The calculation-status filter and the main-organisation filter both reach the list.
            param.HiddenFilterLexem = new Criteria().Add(EXAMINATION_REQUEST.sichCalculationStatus == new ConstOperand(2)).Add(EXAMINATION_REQUEST.sipLpuMain == new BaseObjectOperand(LocalConfiguration.LpuMain));
            param.MultiSelect = false;

            // Команда на импорт работников
            collection.AddToMenu(ProcessCommand.CreateOpenListCommand(param));
        }


        /// <summary>
        /// Asks to be notified of open-form processes for both entities, and Notify reacts to these
        /// keys at the After stage. The base list is extended, not replaced.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetNotifyKeys()
        {
            System.Collections.Generic.List<ProcessKey> keys = base.GetNotifyKeys();
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EXAMINATION_REQUEST._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, INDIVIDUAL_VALUATION._Entity));

            return keys;
        }

        /// <summary>
        /// Ключи, привязка процессов к модулю.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
        {
            // Registers the same two open-form keys as GetNotifyKeys, so the module is bound to
            // these processes as well as notified of them.
            System.Collections.Generic.List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EXAMINATION_REQUEST._Entity));
            keys.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, INDIVIDUAL_VALUATION._Entity));

            return keys;
        }

        /// <summary>
        /// Reports whether the platform's module processor has loaded the module registered under
        /// Key.
        /// </summary>
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }


        /// <summary>
        /// Left empty, so no work is done before the process runs; form selection happens in
        /// Notify.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
        }

        /// <summary>
        /// Acts only at the After stage of an open-form process whose object is a BaseObject. Any
        /// other stage, process name or object passes through unchanged.
        /// </summary>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            switch (stage)
            {
                case NotifyStage.After:
                    switch (process.Name)
                    {
                        case PriteTra.Processes.UI.OpenFormProcess.Name:
                            string context = process.GetParameter("Context") as string;
                            // ForceModal defaults to false when the parameter is absent or is not
                            // a bool.
                            bool forceModal = process.GetParameter("ForceModal") as bool? ?? false;
                            if (process.Object is BaseObject)
                            {
                                process.SendOnServer = false;
                                IForm form = null;
                                BaseObject baseObject = (BaseObject)process.Object;
                                if (baseObject is EXAMINATION_REQUEST)
                                {
                                    
                                    // The three contexts are checked with separate ifs, and
                                    // because the strings differ, at most one matches. Each chosen
                                    // form is cast to AKUZDataForm to set FetchMode.Default, so
                                    // these form types must derive from it. An unmatched context
                                    // leaves form null.
                                    if (string.Equals("ImportWorkers", context))
                                    {
                                        form = new MainImportWorkersForm();
                                        ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                                    }

                                    if (string.Equals("RegistryImportWorker", context))
                                    {
                                        form = new ImportWorkerForm();
                                        ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                                    }

                                    if (string.Equals("RegistryImport", context))
                                    {
                                        form = new NewWorkerToPatientImportForm();
                                        ((AKUZDataForm)form).FetchMode = FetchMode.Default;
                                    }
                                    // Every examination request is opened modally whatever
                                    // ForceModal said, and this happens even when no form was
                                    // chosen.
                                    forceModal = true;
                                }
                                if (baseObject is INDIVIDUAL_VALUATION)
                                {
                                    // An individual valuation opens only when the context equals
                                    // Context, "ExamComissionRegistryModule". A null, empty or
                                    // different context opens nothing here.
                                    if (!string.IsNullOrEmpty(context) && string.Equals(context, Context))
                                    {
                                        form = new IndividualValuationForm();
                                    }
                                }
                                if (form != null)
                                {
                                    form.Data = baseObject;
                                    form.SchemaComponent = this;
                                    process.Add(OpenFormProcess.Create(form, forceModal));
                                }
                                // SendOnServer is cleared for every BaseObject, whether or not a
                                // form was queued.
                                process.SendOnServer = false;
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// For examination requests, "Новый" is always removed. On a FormData request, "Удалить" is
        /// also removed unless CalculationStatus is 0: a request with status 0 keeps it, while one
        /// with status 2, as the import list shows, loses it. Other objects keep all their
        /// commands.
        /// </summary>
        public void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, string context, CommandsRequestType requestType)
        {
            if (bo is EXAMINATION_REQUEST)
            {
                if (requestType == CommandsRequestType.FormData)
                {
                    if (((EXAMINATION_REQUEST)bo).CalculationStatus.Value != 0)
                        collection.RemoveByName("Удалить");
                }
                collection.RemoveByName("Новый");
            }
        }

    }
}
