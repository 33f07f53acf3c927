/*
 * Sets up the treatment decision-support screens: menu commands for templates, factors and
 * parameters, and forms for the listed treatment entities. The settings command appears under the
 * administrator menu only when AdministrationClientModule is loaded. Prepare handles
 * COMMAND_OPEN_FORM by entity name. For TREATMENT_DISEASE it also looks at the form context, and
 * the Choice context builds its form from three process parameters. Notify handles objects whose
 * description roots at EVENT_BASE and that are opened in the MultiDestination context at the After
 * stage. GetQueryResultQuestions is a standalone static helper that loads the factors of one
 * template and sorts them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using System.Windows.Forms;
using PriteTra;
using PriteTra.Attributes;
using VCLib.Expressions;
using AKUZ.Entities;

using EHR.Entities;

using PHARM.Entities;
using FIAS.Entities;
using STOR.Common.VO;

namespace AKUZ.Client
{
    class TreatmentHelperClientModule : VCLib.Client.ClientModuleBase
    {
        static public VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "TreatmentHelperClientModule");

        #region Конструктор и инициализация модуля

        public override void InitializeModule(PriteTra.Common.CommandCollection commands, Hashtable features)
        {
            // The settings command depends on AdministrationClientModule; without it this module
            // adds nothing to the "Модуль Администратора/Администрирование" collection.
            if (AdministrationClientModule.IsLoaded())
            {
                // Настройка параметров СПР
                PriteTra.Common.CommandCollection parameters = commands.GetCollection("Модуль Администратора/Администрирование");
                PriteTra.Common.UI.StandardListFormParameters args = new PriteTra.Common.UI.StandardListFormParameters() { Caption = "Настройка параметров СПР", Entity = FILL_TREATMENT_DISEASES_PARAMETRS._Entity };
                PriteTra.Common.Command commandSettings = PriteTra.Common.RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(args));
                parameters.Add(commandSettings);
            }

            // The "Справочники/Система принятия решений" collection is cast to
            // Collection<Command>, and the three commands are appended to it in the order Шаблоны
            // лечения, Факторы, Параметры.
            Collection<PriteTra.Common.Command> coll = (Collection<PriteTra.Common.Command>)commands.GetCollection("Справочники").GetCollection("Система принятия решений");
            PriteTra.Common.UI.StandardListFormParameters args1;

            // args1 is reassigned to a new parameters object before each command, so each command
            // keeps its own caption, entity and context.
            args1 = new PriteTra.Common.UI.StandardListFormParameters();
            args1.Caption = "Шаблоны лечения";
            args1.Entity = TREATMENT_DISEASE_TEMPLATE._Entity;
            args1.MultiSelect = true;
            coll.Add(PriteTra.Common.RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(args1)));

            args1 = new PriteTra.Common.UI.StandardListFormParameters();
            args1.Caption = "Факторы";
            args1.Entity = MEDICAL_FACTORS._Entity;
            // The factors and parameters lists open with Dictionary.Context; the template list
            // above sets no context.
            args1.Context = Dictionary.Context;
            args1.MultiSelect = true;
            coll.Add(PriteTra.Common.RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(args1)));

            args1 = new PriteTra.Common.UI.StandardListFormParameters();
            args1.Caption = "Параметры";
            args1.Entity = PARAMETRS._Entity;
            args1.Context = Dictionary.Context;
            args1.MultiSelect = true;
            coll.Add(PriteTra.Common.RootCommand.CreateForAction(PriteTra.Common.ProcessCommand.CreateOpenListCommand(args1)));
        }

        #region Работа со ссылкой на модуль

        /// <summary>
        /// Проверяет, загружен ли модуль
        /// </summary>
        public static bool IsLoaded()
        {
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key);
        }

        #endregion

        #endregion

        #region Конфигурация модуля

        /// <summary>
        /// These are the context values compared in Prepare for TREATMENT_DISEASE: Questions opens
        /// QuestionsTreatmentDiseaseTemplateForm and Choice opens
        /// TreatmentDiseaseChoiceMedicamentForm.
        /// </summary>
        public const string QuestionsContext = "Questions";
        public const string ChoiceContext = "Choice";

        /// <summary>
        /// Выполняемые функции модуля
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            // Starts from the base list and appends one COMMAND_OPEN_FORM key for each treatment
            // entity this module handles.
            List<PriteTra.Common.ProcessKey> l = base.GetProcessKeys();
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", TREATMENT_DISEASE._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", QUESTIONS_TREATMENT_DISEASE_TEMPLATE._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", TREATMENT_DISEASE_LINK_MEDICAMENT._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", TREATMENT_DISEASE_TEMPLATE._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", TREATMENT_TEMPLATE_LINK_MEDICAMENT._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", TREATMENT_DISEASE_TEMPLATE_LINK_MKB._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", OBJECT_LINK_MEDICAL_FACTORS._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", RESTRICTIONS_OF_RECEPTION_METOD._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", RESTRICTIONS_OF_MEDICATIONS_FORM._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", RESTRICTIONS_OF_DOSES._Entity));

            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", TREATMENT_TEMPLATE_MEDICAMENT_GROUP._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", TREATMENT_DISEASE_TEMPLATE_FACTOR._Entity));
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", FILL_TREATMENT_DISEASES_PARAMETRS._Entity));

            // EVENT_BASE is registered here and in GetNotifyKeys; Prepare has no case for it, and
            // its form is built in Notify instead.
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EVENT_BASE._Entity));

            return l;
        }

        /// <summary>
        /// Сообщаемые модулем события
        /// </summary>
        public override List<PriteTra.Common.ProcessKey> GetNotifyKeys()
        {
            List<PriteTra.Common.ProcessKey> l = base.GetNotifyKeys();
            // Only EVENT_BASE is announced for notification, which matches the single entity
            // branch in Notify.
            l.Add(new PriteTra.Common.ProcessKey("COMMAND_OPEN_FORM", AKUZ.Entities.EVENT_BASE._Entity));

            return l;
        }

        /// <summary>
        /// Подготовка к обработке запросов
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // This is set before the name check, so every process passed to Prepare stays off the
            // server, whether or not a form is produced.
            process.SendOnServer = false;
            if (process.Name == "COMMAND_OPEN_FORM")
            {
                // obj comes from an as cast; if it is null, reading obj.Description throws.
                PriteTra.Common.BaseObject obj = process.Object as PriteTra.Common.BaseObject;
                // The context is read as a string; a missing or non-string value gives null, which
                // matches no case in the inner switch.
                string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                PriteTra.UI.Common.IForm frc = null;
                switch (obj.Description.Name)
                {
                    case TREATMENT_DISEASE._Entity:
                        // Any context other than Questions or Choice, including null, leaves frc
                        // null, so no form opens for TREATMENT_DISEASE.
                        switch (context)
                        {
                            case QuestionsContext:
                                frc = new QuestionsTreatmentDiseaseTemplateForm();
                                break;
                            case ChoiceContext:
                                // Dict maps each medicament combination to its groups, and each
                                // group to its list of TREATMENT_DISEASE_LINK_MEDICAMENT. Because
                                // of the as cast, a missing or differently typed parameter reaches
                                // the form constructor as null.
                                Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>>> dict = process.GetParameterValue("Dict") as Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_GROUP, List<TREATMENT_DISEASE_LINK_MEDICAMENT>>>;
                                // ColorDict gives a ColorType for each combination, and Factors is
                                // a list of template factors passed to the form as
                                // exceptedFactors. Both are likewise null when absent or of
                                // another type.
                                Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType> ColorDict = process.GetParameterValue("ColorDict") as Dictionary<TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION, TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION.ColorType>;
                                List<TREATMENT_DISEASE_TEMPLATE_FACTOR> exceptedFactors = process.GetParameterValue("Factors") as List<TREATMENT_DISEASE_TEMPLATE_FACTOR>;
                                frc = new TreatmentDiseaseChoiceMedicamentForm(dict, ColorDict, exceptedFactors);
                                break;
                        }
                        break;
                    case TREATMENT_DISEASE_LINK_MEDICAMENT._Entity:
                        frc = new TreatmentDiseaseLinkMedicamentForm();
                        break;
                    case TREATMENT_DISEASE_TEMPLATE._Entity:
                        frc = new TreatmentDiseaseTemplateForm();
                        break;
                    case TREATMENT_TEMPLATE_LINK_MEDICAMENT._Entity:
                        frc = new TreatmentTemplateLinkMedicamentForm();
                        break;
                    case TREATMENT_DISEASE_TEMPLATE_LINK_MKB._Entity:
                        frc = new TreatmentDiseaseTemplateLinkMkbForm();
                        break;
                    case OBJECT_LINK_MEDICAL_FACTORS._Entity:
                        frc = new ObjectLinkMedicalFactorsForm();
                        break;
                    case RESTRICTIONS_OF_RECEPTION_METOD._Entity:
                        frc = new RestrictionsOfReceptionMetodForm();
                        break;
                    case RESTRICTIONS_OF_MEDICATIONS_FORM._Entity:
                        frc = new RestrictionsOfMedicationsFormForm();
                        break;
                    case TREATMENT_TEMPLATE_MEDICAMENT_COMBINATION._Entity:
                        frc = new TreatmentTemplateMedicamentCombinationForm();
                        break;
                    case TREATMENT_TEMPLATE_MEDICAMENT_GROUP._Entity:
                        frc = new TreatmentTemplateMedicamentGroupForm();
                        break;
                    case RESTRICTIONS_OF_DOSES._Entity:
                        frc = new RestrictionsOfDosesForm();
                        break;
                    case TREATMENT_DISEASE_TEMPLATE_FACTOR._Entity:
                        frc = new TreatmentDiseaseTemplateFactorForm();
                        break;
                    case FILL_TREATMENT_DISEASES_PARAMETRS._Entity:
                        frc = new FillTreatmentDiseasesParametrsForm();
                        break;
                }

                // An entity name with no case leaves frc null, and then the process gets no nested
                // form.
                if (frc != null)
                {
                    // The form gets the object and this module as its schema component, then
                    // travels as a nested COMMAND_OPEN_FORM process added to the current one.
                    frc.Data = obj;
                    frc.SchemaComponent = this;
                    process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", frc));
                }
            }
        }

        /// <summary>
        /// Коммуникация с другими сотставляющими
        /// </summary>
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Only NotifyStage.After is handled; other stages do nothing here.
            if (stage == PriteTra.Common.NotifyStage.After)
            {
                if (process.Name == "COMMAND_OPEN_FORM")
                {
                    PriteTra.Common.BaseObject obj = process.Object as PriteTra.Common.BaseObject;
                    string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
                    PriteTra.UI.Common.IForm frc = null;
                    // Any COMMAND_OPEN_FORM seen at the After stage is kept off the server, even
                    // when no form is created below.
                    process.SendOnServer = false;
                    // The root description name is compared, so an object whose description roots
                    // at EVENT_BASE matches, not only EVENT_BASE itself.
                    if (obj.Description.RootDescription.Name == AKUZ.Entities.EVENT_BASE._Entity)
                    {
                        if (context == "MultiDestination")
                        {
                            // The Medical_Examination parameter is cast with as; a missing or
                            // differently typed value reaches MultiDestinationForm as null.
                            frc = new MultiDestinationForm(process.GetParameter("Medical_Examination") as MEDICAL_EXAMINATION);
                        }
                    }
                    if (frc != null)
                    {
                        frc.Data = obj;
                        frc.SchemaComponent = this;
                        process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", frc));
                    }
                }
            }
        }

        #endregion

        #region Методы
        /// <summary>
        /// Returns null for a null template. Otherwise it queries the
        /// TREATMENT_DISEASE_TEMPLATE_FACTOR rows whose sipTreatmentDiseaseTemplate is the given
        /// template.
        /// </summary>
        public static PriteTra.Common.QueryResult GetQueryResultQuestions(TREATMENT_DISEASE_TEMPLATE temlate)
        {
            PriteTra.Common.QueryResult resultQuestion = null;
            if (temlate != null)
            {

                PriteTra.Expression.Query qQuestions = new PriteTra.Expression.Query(TREATMENT_DISEASE_TEMPLATE_FACTOR._Entity);
                PriteTra.Expression.Criteria cQuestion = new PriteTra.Expression.Criteria();

                cQuestion.Add(new PriteTra.Expression.Criterion(TREATMENT_DISEASE_TEMPLATE_FACTOR.sipTreatmentDiseaseTemplate, new PriteTra.Expression.BaseObjectOperand(temlate)));
                qQuestions.Condition = cQuestion;
                // The return attributes are name, the sicMedicalFactorsParametrsLinkObjectLinks
                // collection, lexem and description; the name is also the sort key below.
                PriteTra.Expression.PathsCollection attrforBrothsQuestion = new PriteTra.Expression.PathsCollection(TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName);

                attrforBrothsQuestion.Add(TREATMENT_DISEASE_TEMPLATE_FACTOR.sicMedicalFactorsParametrsLinkObjectLinks);
                attrforBrothsQuestion.Add(TREATMENT_DISEASE_TEMPLATE_FACTOR.siaLexem);
                attrforBrothsQuestion.Add(TREATMENT_DISEASE_TEMPLATE_FACTOR.siaDescr);

                qQuestions.ReturnAttributes = attrforBrothsQuestion;
                resultQuestion = qQuestions.Run();
                // The result is sorted by siaName after Run, so callers get the factors in name
                // order whatever order the query returned.
                resultQuestion.Sort(new PriteTra.Expression.LexemList(TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName));
            }

            return resultQuestion;
        }
        #endregion
    }
}
