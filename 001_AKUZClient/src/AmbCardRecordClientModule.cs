/*
 * Maps outpatient-card record entities to the client forms that edit them. GetProcessKeys claims
 * COMMAND_OPEN_FORM for a set of entity types. When such a process arrives, Prepare reads the
 * entity's description name, picks a form, binds the entity and this module to it, and attaches a
 * nested COMMAND_OPEN_FORM process that carries the form. A CAMI_STUDY entity instead launches an
 * external viewer by URL. DefineCommands separately empties the command list for one entity type
 * in one context, and the static Key is what IsLoaded uses to look the module up.
 */
using System;
using System.Collections.Generic;
using PriteTra;
using VCLib.Client;
using VCLib.Common;
using PriteTra.Common;
using VCLib.Exceptions;
using PriteTra.Client.CommonEx;
using VCLib.Diagnostics.Exceptions;
using PriteTra.Client;
using PriteTra.Client.TreeProvider;
using PriteTra.UI.Common;
using PriteTra.UI.Forms;
using ComponentKey = VCLib.Common.ComponentKey;

namespace AKUZ.Client
{
    /// <summary>
    /// Клиентский модуль, открывающий формы записей амбулаторной карты.
    /// </summary>
    internal class AmbCardRecordClientModule : ClientModuleBase, ICommandsProvider
    {
        ///<summary>
        /// Идентификатор клиентского компонента.
        ///</summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "AmbCardRecordClientModule");

        /// <summary>
        /// Инициализирует клиентский модуль создавая команды в пользовательском интерфейсе
        /// </summary>
        /// <param name="commands">Коллекция команд в которую следует внести свои команды.</param>
        /// <param name="features">Таблица характеристик.</param>
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {

        }

        /// <summary>
        /// Возвращает процессы, обрабатываемые данным модулем.
        /// </summary>
        /// <returns>Обрабатываемые процессы.</returns>
        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base list so the keys the base class returns are kept. Each entry
            // below pairs the process name COMMAND_OPEN_FORM with an entity name: ten general
            // record types, then six sports types, sixteen in all.
            List<ProcessKey> processes = base.GetProcessKeys();

            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.AMBULANCE_CARD_RECORD._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DISPANSERISATION_MOVENMENT._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DISPANSERISATION_EVENTS._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.DISPANSERISATION_PRESENCE._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.PARENTS_DEASISEAS._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ALLERGIC_ANAMNESIS_LINK_ALLEREGEN._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CAMI_STUDY._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.CONCOMITANT_DISEASES._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.MENTAL_DISPANSERISATION_PRESENCE._Entity));
            
            /////////////////////////////////////////////
            /////      Спорт
            /////////////////////////////////////////////
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.SPORTS_CONTROL_CARD._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.SPORTS_CONTROL_CARD_COMPETITION._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.SPORT_OVERTRAINING._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.SPORT_TRAUMA._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.ROUTE_MAP_SPORT._Entity));
            processes.Add(new ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.SPORTS_FUNCTIONAL_RESEARCH._Entity));


            return processes;
        }

        /// <summary>
        /// Определяет загружен ли текущий клиентский модуль.
        /// </summary>
        /// <returns>
        ///     True - в случае, если текущий клиентский модуль загружен.
        ///     False - в случае, если текущий клиентский модуль не загружен.</returns>
        static public bool IsLoaded()
        {
            // Static so callers can ask without an instance; the answer comes from the client
            // module processor, looked up by the shared Key.
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(AmbCardRecordClientModule.Key);
        }

        /// <summary>
        /// Обработчик клиентского процесса, открывающий форму объекта.
        /// </summary>
        /// <param name="process">Процесс.</param>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Any other process name passes through untouched, and SendOnServer is then left as it
            // was.
            if (process.Name == "COMMAND_OPEN_FORM")
            {
                // The cast throws if the process object is not a BaseObject, and a null object
                // fails at the first Description access below.
                BaseObject entity = (BaseObject)process.Object;
                // Context is null when the parameter is absent or is not a string; only the two
                // sports branches at the end read it.
                string context = process.GetParameter("Context") as string;
                // The checks below are separate ifs, not else-ifs, so every one is evaluated and a
                // later match would overwrite form; an entity that matches none leaves form null.
                IForm form = null;
                if (entity.Description.Name == AKUZ.Entities.ALLERGIC_ANAMNESIS._Entity)
                    form = new AllergicAnamnesisForm();

                if (entity.Description.Name == AKUZ.Entities.ALLERGIC_ANAMNESIS_LINK_ALLEREGEN._Entity)
                    form = new AllergenLinktForm();

                if (entity.Description.Name == AKUZ.Entities.PARENTS_CHILD._Entity)
                    form = new PatientParentsFormUZ();

                if (entity.Description.Name == AKUZ.Entities.PARENTS_DEASISEAS._Entity)
                    form = new ParentsDeasiseasForm();

                if (entity.Description.Name == AKUZ.Entities.ANAMNESTIC_HISTORY_RESEARCH._Entity)
                    form = new AnamnesticChildHystoryForm();

                if (entity.Description.Name == AKUZ.Entities.ANTROPOMETRIC_HISTORY._Entity)
                    form = new AntropometricHistoryForm();

                if (entity.Description.Name == AkuzEntity.AT_HISTORY_RESEARCH)
                    form = new AtHistoryResearchForm();

                if (entity.Description.Name == AKUZ.Entities.BAD_HABIT._Entity)
                    form = new BadHabitForm();

                if (entity.Description.Name == AKUZ.Entities.ANAMNES_TALRAFEN._Entity)
                    form = new AnamnesTalrafenForm();

                if (entity.Description.Name == AKUZ.Entities.CUSTOM_RECORD_DATA._Entity)
                {
                    Entities.CUSTOM_RECORD_DATA data = (Entities.CUSTOM_RECORD_DATA)entity;
                    // Only a record that is not yet saved gets its DataType preset to Text before
                    // the form opens; an existing record keeps its stored type.
                    if (data.IsNew)
                        data.DataType.Value = (int)CustomDataType.Text;
                    form = new CustomRecordDataForm();
                }

                if (entity.Description.Name == AKUZ.Entities.DIAGNOSIS_HISTORY._Entity)
                    form = new DiagnosisHistoryForm();

                if(entity.Description.Name == AKUZ.Entities.FEEDING_HISTORY._Entity)
                    form = new FeedingHistoryForm();

                if(entity.Description.Name == AKUZ.Entities.GBU_HISTORY_RESEARCH._Entity)
                    form = new GbuHystoryResearchForm();

                if (entity.Description.Name == AKUZ.Entities.HOSPITALISATION_HISTORY._Entity)
                    form = new HospitalisationHistroryForm();

                if (entity.Description.Name == AKUZ.Entities.LFK_HISTORY_RESEARCH._Entity)
                    form = new LfkHystoryResearchForm();

                if (entity.Description.Name == AKUZ.Entities.MASSAGE_HISTORY._Entity)
                    form = new MassageHystoryResearchForm();

                if (entity.Description.Name == AKUZ.Entities.NURSING_CHILD_HISTORY._Entity)
                    form = new NursingChildHistoryForm();

                if (entity.Description.Name == AKUZ.Entities.OCCUPATIONAL_HAZARD._Entity)
                    form = new OccupationalHazardForm();

                if (entity.Description.Name == AKUZ.Entities.PRESCRIPTION_NARCOTIC._Entity)
                    form = new PrescriptionNarcoticForm();

                if (entity.Description.Name == AKUZ.Entities.RAXIT_HISTORY_RESEARCH._Entity)
                    form = new RaxitHistoryResearchForm();

                if (entity.Description.Name == AKUZ.Entities.RENGEN_HISTORY_RESEARCH._Entity)
                    form = new RengenHistoryResearchForm();

                if (entity.Description.Name == AKUZ.Entities.DISPANSERISATION_INIT._Entity)
                    form = new PatientDispanserisationForm();

                if (entity.Description.Name == AKUZ.Entities.DISPANSERISATION_MOVENMENT._Entity)
                    form = new DispanserisationMovenmentForm();

                if (entity.Description.Name == AKUZ.Entities.DISPANSERISATION_PRESENCE._Entity)
                    form = new DispanserisationPresenceForm();

                if (entity.Description.Name == AKUZ.Entities.DISPANSERISATION_EVENTS._Entity)
                    form = new DispanserisationEventsForm();

                if (entity.Description.Name == AKUZ.Entities.MENTAL_DISPANSERISATION_CONCOMITANT_DISEASES._Entity)
                    form = new MentalDispanserisationConcomitantDiseasesForm();

                if (entity.Description.Name == AKUZ.Entities.VACCINAL_PREVENTION._Entity)
                    form = new VacctinationPreventForm();

                if (entity.Description.Name == AKUZ.Entities.SANATORIUM_TREATMENT._Entity)
                    form = new SanatoriumTreatmentForm();

                if (entity.Description.Name == AKUZ.Entities.CAMI_STUDY._Entity)
                {
                    // No form is opened for a study; it is shown outside the application instead,
                    // so form is cleared and the binding step at the end is skipped.
                    form = null;
                    // The UID attribute is added to the fetch list before Fetch so that the value
                    // read for the URL below is loaded.
                    process.ObjectAs<Entities.CAMI_STUDY>().FetchAttributes.Add(new PriteTra.Expression.Path(Entities.CAMI_STUDY.siaStudyInstanceUID));
                    process.ObjectAs<Entities.CAMI_STUDY>().Fetch();
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    // The target is LocalConfiguration.DicomUrlFormat with the UID put into its
                    // {0} slot; for example, a format x?uid={0} with UID 1.2.3 gives x?uid=1.2.3.
                    System.Diagnostics.ProcessStartInfo i = new System.Diagnostics.ProcessStartInfo(
                        String.Format(AKUZ.Entities.LocalConfiguration.DicomUrlFormat, process.ObjectAs<Entities.CAMI_STUDY>().StudyInstanceUID.Value));
                    i.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                    // Shell execution lets the operating system open the formatted string with its
                    // default handler, rather than treating it as a path to an executable file.
                    i.UseShellExecute = true;
                    p.StartInfo = i;
                    p.Start();
                    // Dispose only frees this Process object's resources; the launched program
                    // keeps running.
                    p.Dispose();
                }

                if (entity.Description.Name == AKUZ.Entities.CONCOMITANT_DISEASES._Entity)
                    form = new ConcomitantDiseasesForm();

                if (entity.Description.Name == AKUZ.Entities.SPORTS_CONTROL_CARD._Entity)
                    form = new SportsControlCardForm();

                if (entity.Description.Name == AKUZ.Entities.SPORTS_CONTROL_CARD_COMPETITION._Entity)
                    form = new SportsControlCardCompetitionForm();

                if (entity.Description.Name == AKUZ.Entities.SPORT_OVERTRAINING._Entity)
                    form = new SportOvertrainingForm();

                if (entity.Description.Name == AKUZ.Entities.SPORT_TRAUMA._Entity)
                    form = new SportTraumaForm();

                if (entity.Description.Name == AKUZ.Entities.ROUTE_MAP_SPORT._Entity)
                {
                    // When the caller passes any Context value, even an empty string, no form is
                    // created here and nothing opens for this process.
                    if (context == null)
                        form = new RouteMapSportForm();
                }

                if (entity.Description.Name == AKUZ.Entities.SPORTS_FUNCTIONAL_RESEARCH._Entity)
                {
                    if (context == null)
                        form = new SportsFunctionalResearchForm();
                }
                // Binding happens only when a branch chose a form; the entity becomes the form's
                // data and this module its schema component before the nested open-form process is
                // attached.
                if (form != null)
                {
                    form.Data = entity;
                    form.SchemaComponent = this;
                    process.Add(new Process("COMMAND_OPEN_FORM", form));
                }
                // Set on every COMMAND_OPEN_FORM pass, whether or not a form was chosen, so the
                // process is marked not to be sent to the server.
                process.SendOnServer = false;
            }

        }

        #region [ ICommandProvider. Общие методы работы с командами. ]

        public void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, CommandsRequestType requestType)
        {

            // Acts only on OUTCOME_OF_INSPECTION objects; for any other object, or any other
            // context, the collection is left as received.
            if (bo is AKUZ.Entities.OUTCOME_OF_INSPECTION)
            {
                if (context == "PreInsertToLfd")
                {
                    // Clear removes every command already in the collection, whatever added it, so
                    // the object shows no commands in the PreInsertToLfd context.
                    collection.Clear();
                    return;
                }

            }

        }

        #endregion
    }
}
