/*
 * Adds a registry menu entry listing organisation examinations and opens the editing forms for
 * seven examination-related entities. GetProcessKeys binds the open-form process for each of these
 * entities to the module. Prepare runs before the process, picks a form by the object's entity
 * name and the Context parameter, then queues that form as a nested open-form process. No notify
 * keys are added, so every form choice happens in Prepare.
 */
namespace AKUZ.Client
{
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
    /// <summary>
    /// Модуль клиента для работы с медосмотрами организаций
    /// </summary>
    internal class ExaminationClientModule : ClientModuleBase
    {
        /// <summary>
        /// Ключ доступа.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "ExaminationClientModule");

        /// <summary>
        /// Инициализация модуля
        /// </summary>
        /// <param name="commands">Коллекция команд</param>
        /// <param name="features">Features</param>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // The list sets no context and no hidden filter, and allows only a single selection.
            CommandCollection collection = commands.GetCollectionForMenu("Регистратура");
            StandardListFormParameters param = new StandardListFormParameters();
            param.Caption = "Медосмотры для организаций";
            param.Entity = AKUZ.Entities.EXAMINATION_ORG._Entity;
            param.MultiSelect = false;

            collection.AddToMenu(ProcessCommand.CreateOpenListCommand(param));
            return;
        }


        /// <summary>
        /// Ключи, привязка процессов к модулю.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
        {
            // Each key pairs the open-form process with one entity, and Prepare's switch covers
            // the same seven entities.
            System.Collections.Generic.List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(OpenFormProcess.Name, AKUZ.Entities.EXAMINATION_ORG._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, AKUZ.Entities.EXAMINATION_FACTOR._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, AKUZ.Entities.EXAMINATION_WORK._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, AKUZ.Entities.EXAMINATION_PATIENT._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, AKUZ.Entities.EXAMINATION_WORK_OUTCOME_OEP._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, AKUZ.Entities.ACCOMPANYING_DISEASES._Entity));
            keys.Add(new ProcessKey(OpenFormProcess.Name, AKUZ.Entities.ASSOCIATED_DISEASE._Entity));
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

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    {
                        // The object is cast directly, so the open-form process must carry a
                        // BaseObject. The entity name from its Description selects the form.
                        BaseObject bo = (BaseObject)process.Object;
                        IForm form = null;
                        string context = process.GetParameter("Context") as string;
                        // ForceModal defaults to false when the parameter is absent or is not a
                        // bool.
                        bool forceModal = process.GetParameter("ForceModal") as bool? ?? false;

                        switch (bo.Description.Name)
                        {
                            case AKUZ.Entities.EXAMINATION_ORG._Entity:
                                form = new ExaminationOrgForm();
                                break;
                            case AKUZ.Entities.EXAMINATION_PATIENT._Entity:
                                // Only the exact, case-sensitive context "searchPatientContext"
                                // opens the search form. Any other context, including null, opens
                                // the ordinary patient form.
                                if (string.Equals(context, "searchPatientContext", System.StringComparison.InvariantCulture))
                                {
                                    form = new ExaminationPatientSearchForm();
                                }
                                else
                                {
                                    form = new ExaminationPatientForm();
                                }
                                break;
                            case AKUZ.Entities.EXAMINATION_FACTOR._Entity:
                                // Factors and works share ExaminationWorkForm and always open
                                // modally, overriding the ForceModal parameter.
                                form = new ExaminationWorkForm();
                                forceModal = true;
                                break;
                            case AKUZ.Entities.EXAMINATION_WORK._Entity:
                                form = new ExaminationWorkForm();
                                forceModal = true;
                                break;
                            case AKUZ.Entities.ACCOMPANYING_DISEASES._Entity:
                                form = new AccompanyDiseasesForm();
                                break;
                            case AKUZ.Entities.ASSOCIATED_DISEASE._Entity:
                                form = new AssociatedDiseaseForm();
                                break;
                            case AKUZ.Entities.EXAMINATION_WORK_OUTCOME_OEP._Entity:
                                form = new ExaminationWorkOutcomeOepForm();
                                break;
                            // An entity outside these cases leaves form null, so no form process
                            // is added.
                            default:
                                break;
                        }
                        if (form != null)
                        {
                            form.Data = bo;
                            form.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(form, forceModal));
                        }
                        // SendOnServer is cleared for every open-form process that reaches this
                        // module, even when no form was chosen.
                        process.SendOnServer = false;
                        break;
                    }
                default:
                    break;
            }
        }

    }
}
