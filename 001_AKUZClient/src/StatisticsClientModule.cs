/*
 * Adds statistics list commands and register-version and entry-deletion handling to the client.
 * InitializeModule fills the "Статистика" command collection with commands that open entity lists,
 * and a "Диспансеризация" submenu with one command per examination type. Each list gets a hidden
 * filter that keeps rows tied to LocalConfiguration.LpuMain and dated no earlier than January 1 of
 * the previous year, plus a preferred filter, usually the current date or the current year.
 * GetProcessKeys and GetNotifyKeys register the two process names that Prepare and Notify handle.
 * DefineCommands offers the delete command that starts DeleteEntryProcess, and Notify asks for a
 * deletion reason before that process runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using VCLib.Common;
using VCLib.Client;

using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Contracts;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using AKUZ.Client;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.UserArm;

namespace AKUZ.Client
{
    /// <summary>
    /// Модуль статистической отчетности для АМС АКУЗ.
    /// </summary>
    internal class StatisticsClientModule : ClientModuleBase, ICommandsProvider
    {
        #region Векопия

        /// <summary>
        /// IsLoaded passes this key to ClientModulesProcessor to check whether the module is
        /// loaded.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "StatisticsClientModule");

        /// <summary>
        /// Called with the root command collection. Every list below shares the two year boundaries
        /// computed first, so each hidden filter reaches back one full calendar year before the
        /// current one.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // If the configured date falls in year Y, this becomes January 1 of Y-1 and serves as
            // the lower bound of all hidden date filters.
            DateTime firstDateLastYear = LocalConfiguration.GetDateTime().Date;
            firstDateLastYear = new DateTime(firstDateLastYear.Year - 1, 1, 1);
            // January 1 of year Y, used by the preferred filters that start the event and
            // examination lists at the current year.
            DateTime firstDateCurrentYear = LocalConfiguration.GetDateTime().Date;
            firstDateCurrentYear = new DateTime(firstDateCurrentYear.Year, 1, 1);

            // Добавление команд "Статистика"
            CommandCollection menuStat = commands.GetCollection("Статистика");            


            #region Общие для поликлиники

            // Добавление команды "Амбулаторные карты"
            StandardListFormParameters slfp = new StandardListFormParameters();
            slfp.Caption = "Амбулаторные карты";
            slfp.Entity = "AKUZ.AMBULANCE_CARD";
            // Shows only cards whose own LPU is the main LPU; MultiSelect lets several rows be
            // selected.
            slfp.HiddenFilterLexem = new Criterion(
                AMBULANCE_CARD.sipCardLpu,
                new BaseObjectOperand(LocalConfiguration.LpuMain));
            slfp.MultiSelect = true;
            menuStat.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp)));


            // Добавление команды "Записи к врачам к текущему моменту времени"
            slfp = new StandardListFormParameters();
            slfp.Caption = "Записи к врачам";
            slfp.Context = "EntriesToDoctorsStat";
            slfp.Entity = "AKUZ.ENTRY_AMBULANCE";
            // cr1 ANDs three conditions: an entry date on or after the previous-year boundary, a
            // resource whose division's branch belongs to the main LPU, and the type test built in
            // cr3.
            Criteria cr1 = new Criteria(ConditionType.And);
            cr1.Add(new Criterion(ENTRY_BASE.siaEntryDate, new ConstOperand(firstDateLastYear), CriterionOperator.GreaterOrEqual));
            cr1.Add(new Criterion(new Path(ENTRY_BASE.sipResource, 
                RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), 
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            // The tree built here is cr3 = inspection entry OR cr4, and cr4 = dispensarisation
            // entry OR cr5. Together they admit doctor-inspection entries, dispensarisation
            // entries, and medical-service entries that meet cr5.
            Criteria cr3 = new Criteria(ConditionType.Or);
            Criteria cr4 = new Criteria(ConditionType.Or);
            cr3.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_DOCTOR_INSPECTION").Index)));
            cr4.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ENTRY_DISPANSERISATION").Index)));
            // cr5 needs both the ENTRY_TO_MEDSERVICE type and a medical service of type
            // DENTIST_SERVICE, so other medical-service entries are excluded.
            Criteria cr5 = new Criteria(ConditionType.And);
            cr5.Add(new Criterion(new Path(BaseObject.SSObjectTypeID),
                new ConstOperand(BaseObject.GetObjectDescription("AKUZ.ENTRY_TO_MEDSERVICE").Index)));
            // StepAs views the entry as AKUZ.ENTRY_TO_MEDSERVICE, so the path can follow
            // sipMedicalService, which the base entry type does not declare.
            cr5.Add(new Criterion(new Path(new StepAs("AKUZ.ENTRY_TO_MEDSERVICE"),
                ENTRY_TO_MEDSERVICE.sipMedicalService, BaseObject.SSObjectTypeID),
                new ConstOperand(BaseObject.GetObjectDescription("AKUZ.DENTIST_SERVICE").Index)));
            // The nesting order must match the tree described above: cr5 goes into cr4, cr4 into
            // cr3, and cr3 into cr1.
            cr4.Add(cr5);
            cr3.Add(cr4);
            cr1.Add(cr3);
            slfp.HiddenFilterLexem = cr1;
            // Unlike the hidden filter, this one compares the entry date with the named parameter
            // CURRENT_DATE instead of a constant.
            slfp.PreferedFilterLexem =
                new Criterion(new Path(ENTRY_BASE.siaEntryDate), new ParamHolderParam(new StepString("CURRENT_DATE")));
            slfp.MultiSelect = true;
            RootCommand rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp));
            menuStat.Add(rc);


            // Добавление команды "Случаи обращения"
            slfp = new StandardListFormParameters();
            slfp.Caption = "Случаи обращения";
            slfp.Entity = "AKUZ.AMBULANCE_EVENT";
            // Both conditions use the Criteria's default condition type. The second reaches the
            // LPU through the event's ambulance card.
            Criteria cr = new Criteria();
            cr.Add(new Criterion(EVENT_BASE.siaEventDate, new ConstOperand(firstDateLastYear), CriterionOperator.GreaterOrEqual));
            cr.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            slfp.HiddenFilterLexem = cr;
            // The hidden filter allows events back to the previous year. This preferred filter
            // starts the list at January 1 of the current year.
            slfp.PreferedFilterLexem =
                new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(firstDateCurrentYear), CriterionOperator.GreaterOrEqual);            
            slfp.MultiSelect = true;
            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp));
            menuStat.Add(rc);


            // Добавление команды "Посещения врачей к текущему моменту времени"
            slfp = new StandardListFormParameters();
            slfp.Caption = "Посещения врачей";
            slfp.Entity = "AKUZ.DOCTOR_VISIT";
            cr = new Criteria();
            // Visits are tied to the LPU through the post's resource, division and branch, the
            // same chain the entry list uses.
            cr.Add(new Criterion(VISIT.siaVisitDate, new ConstOperand(firstDateLastYear), CriterionOperator.GreaterOrEqual));
            cr.Add(new Criterion(new Path(VISIT.sipPost,
                RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            slfp.HiddenFilterLexem = cr;
            slfp.PreferedFilterLexem =
                new Criterion(new Path(VISIT.siaVisitDate), new ParamHolderParam(new StepString("CURRENT_DATE")));
            slfp.MultiSelect = true;
            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp));
            menuStat.Add(rc);


            // Добавление команды "Результаты исследования к текущему моменту времени"
            slfp = new StandardListFormParameters();
            slfp.Caption = "Результаты исследования";
            slfp.Entity = "AKUZ.DIAGNOSTICS_RESULTS";
            cr = new Criteria();
            // Diagnostics results are dated by posting date and tied to the LPU through
            // MEDICAL_RECORD.sipPost.
            cr.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(firstDateLastYear), CriterionOperator.GreaterOrEqual));
            cr.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost,
                RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            slfp.HiddenFilterLexem = cr;
            slfp.PreferedFilterLexem =
                new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ParamHolderParam(new StepString("CURRENT_DATE")));
            slfp.MultiSelect = true;
            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp));
            menuStat.Add(rc);


            // Добавление команды "Иммунопрофилактика"
            slfp = new StandardListFormParameters();
            slfp.Caption = "Иммунопрофилактика";
            slfp.Entity = "AKUZ.VACCINATION_CARD_RECORD";
            cr = new Criteria();
            // Vaccination records reach the LPU through their ambulance card, as the event list
            // does.
            cr.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(firstDateLastYear), CriterionOperator.GreaterOrEqual));
            cr.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            slfp.HiddenFilterLexem = cr;
            slfp.MultiSelect = true;
            slfp.PreferedFilterLexem =
                new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ParamHolderParam(new StepString("CURRENT_DATE")));
            rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp));
            menuStat.Add(rc);


            // The milk lists appear only if at least one of the two milk modules is loaded. Each
            // list below then checks its own module.
            if (MilkRecipeClientModule.IsLoaded() || DirectionToMilkRecipeClientModule.IsLoaded())
            {
                // For a configured date in month M, this yields the first day of month M-1. In
                // January, AddMonths(-1) moves into December of the previous year, so the year
                // rolls back correctly.
                DateTime prevMonth = LocalConfiguration.GetDateTime().AddMonths(-1);
                DateTime dateTimeMonth = new DateTime(prevMonth.Year, prevMonth.Month, 1);
                if (MilkRecipeClientModule.IsLoaded())
                {
                    #region 9.25 Рецепты в молочную кухню из амбулаторной карты

                    slfp = new StandardListFormParameters();
                    slfp.Caption = "Рецепты в молочную кухню";
                    slfp.Entity = "AKUZ.MILK_RECIPE";
                    // Only the two milk lists set StyleType, to "COLOR_TYPE".
                    slfp.StyleType = "COLOR_TYPE";
                    Criteria milkRecipeFilter = new Criteria(ConditionType.And);
                    milkRecipeFilter.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(firstDateLastYear), CriterionOperator.GreaterOrEqual));
                    milkRecipeFilter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    slfp.HiddenFilterLexem = milkRecipeFilter;
                    // The preferred filter starts at the first day of the previous month, not at
                    // the current date.
                    slfp.PreferedFilterLexem = new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(dateTimeMonth), CriterionOperator.GreaterOrEqual);
                    slfp.MultiSelect = true;
                    rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp));
                    menuStat.Add(rc);

                    #endregion
                }
                if (DirectionToMilkRecipeClientModule.IsLoaded())
                {
                    #region 9.26 Направления на получение молочного питания из амбулаторной карты

                    slfp = new StandardListFormParameters();
                    slfp.Caption = "Направления на получение молочного питания";
                    slfp.Entity = "AKUZ.MILK_DIRECTION";
                    slfp.StyleType = "COLOR_TYPE";
                    Criteria milkDirectionFilter = new Criteria(ConditionType.And);
                    // Directions are dated by siaBeginDate, but they reach the LPU through the
                    // AMBULANCE_CARD_RECORD card path.
                    milkDirectionFilter.Add(new Criterion(MILK_DIRECTION.siaBeginDate, new ConstOperand(firstDateLastYear), CriterionOperator.GreaterOrEqual));
                    milkDirectionFilter.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                        AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    slfp.HiddenFilterLexem = milkDirectionFilter;
                    slfp.PreferedFilterLexem = new Criterion(new Path(MILK_DIRECTION.siaBeginDate), new ConstOperand(dateTimeMonth), CriterionOperator.GreaterOrEqual);
                    slfp.MultiSelect = true;
                    rc = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp));
                    menuStat.Add(rc);

                    #endregion
                }
            }
            #endregion


            #region Специфичное для разных вариантов поставки - Диспансеризация

            // This submenu sits inside the "Статистика" collection and receives one command per
            // examination type.
            CommandCollection menuDispensarisation = menuStat.GetCollection("Диспансеризация");

            // Типы обследований и диспансеризации
            commands.GetCollectionForMenu("МенюСправка").AddToMenu(new ProcessCommand("Версии регистров", "OpenRegisterVersionsForm"));

            // The `as` cast yields null when the attribute is not a choice attribute. In that case
            // the loop is skipped and the submenu gets no commands.
            IChoiceAttributeDescription choiceAttribute = BaseObject.GetAttributeDescription(
                BaseObject.GetObjectDescription("AKUZ.EXAMINATION_TYPE"), 
                new Path(EXAMINATION_TYPE.sichExaminationType), false) as IChoiceAttributeDescription;
            if (choiceAttribute != null)
            {
                // Добавление команд для каждого вида профосмотра
                IEnumerator<KeyValuePair<int, string>> pairs = choiceAttribute.Pairs;
                // Each choice pair becomes one command. The pair's value is the caption, and its
                // key is matched by the ChoiceOperand in the hidden filter.
                while (pairs.MoveNext())
                {
                    KeyValuePair<int, string> pair = pairs.Current;
                    slfp = new StandardListFormParameters();
                    slfp.Caption = pair.Value;
                    slfp.Entity = "AKUZ.EXAMINATION_BASE";
                    slfp.MultiSelect = true;
                    cr = new Criteria();
                    cr.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    // The list is restricted to examinations whose type's choice field equals this
                    // pair's key.
                    cr.Add(new Criterion(new Path(EXAMINATION_BASE.sipExaminationType,
                        EXAMINATION_TYPE.sichExaminationType), new ChoiceOperand(pair.Key, "AKUZ.EXAMINATION_TYPE", "ExaminationType")));
                    slfp.HiddenFilterLexem = cr;
                    // As with the event list, the examinations start at January 1 of the current
                    // year by default.
                    slfp.PreferedFilterLexem = 
                        new Criterion(new Path(EVENT_BASE.siaEventDate), new ConstOperand(firstDateCurrentYear), CriterionOperator.GreaterOrEqual);
                    slfp.MultiSelect = true;
                    menuDispensarisation.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(slfp)));
                }
            }

            #endregion
        }


        /// <summary>
        /// Adds DeleteEntryProcess for AKUZ.ENTRY_TO_DOCTOR_INSPECTION to the base keys. This is
        /// the process name that Notify checks.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            // Entries are appended to the list returned by the base class, so the base keys are
            // kept.
            List<ProcessKey> list = base.GetNotifyKeys();
            // Добавляем процесс DeleteEntryProcess для удаления записи из занятого времени врачей
            list.Add(new ProcessKey("DeleteEntryProcess", "AKUZ.ENTRY_TO_DOCTOR_INSPECTION"));

            return list;
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Registers OpenRegisterVersionsForm with a null second argument. The name matches the
            // help-menu command and the branch in Prepare.
            List<ProcessKey> list = base.GetProcessKeys();
            list.Add(new ProcessKey("OpenRegisterVersionsForm", null));
            return list;
        }

        public static bool IsLoaded()
        {
            // Returns whether ClientModulesProcessor reports the module under Key as loaded.
            return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(StatisticsClientModule.Key);
        }

        /// <summary>
        /// Only OpenRegisterVersionsForm produces a form. For any other process name, form stays
        /// null and nothing is changed.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            PriteTra.UI.Common.IForm form = null;
            // obj is null when the process object is not a BaseObject, and it is passed to the
            // form as is.
            BaseObject obj = process.Object as PriteTra.Common.BaseObject;

            if(process.Name == "OpenRegisterVersionsForm")
            {
                form = new AKUZ.UserArm.RegisterVersionsForm();
                // ForceModal is set on the process before the open-form step is added.
                process.SetParameterValue("ForceModal", true);
            }

            if (form != null)
            {
                form.Data = obj;
                form.SchemaComponent = this;
                // The form travels inside a child COMMAND_OPEN_FORM process. SendOnServer false
                // keeps the whole process on the client.
                process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
                process.SendOnServer = false; 
            }
        }
        #endregion
						
		#region Контекстные меню

        /// <summary>
        /// Добавляет команды в переданную коллекцию команд, используя переданные параметры.
        /// </summary>
        /// <param name="collection">Коллекция для добавления команд.</param>
        /// <param name="bo">Объект, в контексте которого происходит добавление команд.</param>
        /// <param name="context">Контекст, в котором был отображен объект.</param>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Команд для удаления записи к врачу
            if (bo is ENTRY_TO_DOCTOR_INSPECTION)
            {
                // For inner requests, the delete command is offered only for entries dated today
                // or earlier; a null date offers nothing. For any other request type, it is always
                // offered.
                if (requestType == CommandsRequestType.Inner)
                {
                    object date = bo.GetAttribute(ENTRY_TO_DOCTOR_INSPECTION.siaEntryDate);
                    if (date != null)
                    {
                        // Only the date parts are compared. An entry for later today qualifies;
                        // one for tomorrow does not.
                        if (((DateTime)date).Date <= LocalConfiguration.GetDateTime().Date)
                        {
                            collection.AddToAll(
                                ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "DeleteEntryProcess",
                                ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
                        }
                    }
                }
                else
                {
                    // This is the same delete command as the inner branch, added with no date
                    // check.
                    collection.AddToAll(
                        ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "DeleteEntryProcess",
                        ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
                }
            }
        }
		#endregion
		
		#region Обработка процессов

        /// <summary>
        /// Метод обрабатывает процессы клиента.
        /// </summary>
        /// <param name="stage">Стадия процесса.</param>
        /// <param name="process">Процесс.</param>
        /// <param name="processOutput">Процессный вывод.</param>
        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            // Only the Before stage is handled. Other stages fall through the switch without
            // effect.
            switch (stage)
            {
                case NotifyStage.Before:
                    if (process.Name == "DeleteEntryProcess")
                    {
                        // The head process parameter marks that a reason was already collected.
                        // The first DeleteEntryProcess under a head shows the dialog, and later
                        // ones under the same head skip it.
                        if (process.GetHeadProcess().GetParameterValue("DeleteEntryProcess") == null)
                        {
                            // Links of this type are refused with a warning, and processing stops
                            // without asking for a reason.
                            if (process.Object is SICK_CALL_ACCEPT_LINK)
                            {
                                MessageBox.Show("Удаление данной записи невозможно! Воспользуйтесь отменой вызова.", "Удаление",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                process.StopProcessing = true;
                            }
                            else
                            {
                                DeleteReasonForm fm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);
                                if (fm.ShowDialog() == DialogResult.OK)
                                {
                                    // The marker is set on the head process only after the user
                                    // confirms, so a cancelled dialog leaves it unset.
                                    process.GetHeadProcess().SetParameterValue("DeleteEntryProcess", "DeleteEntryProcess");
                                    // DeletePlace is set to the constant 7, next to the reason
                                    // text and reason type the user chose.
                                    process.SetParameterValue("DeletePlace", 7);
                                    process.SetParameterValue("DeleteReason", fm.ReasonTextBox.Text);
                                    process.SetParameterValue("TypeDeleteReason", fm.TypeDeleteReason);
                                }
                                else
                                {
                                    // Cancelling the dialog stops the deletion.
                                    process.StopProcessing = true;
                                }
                                // The form is disposed only after its reason text and type have
                                // been read.
                                fm.Dispose();
                            }
                        }
                    }
                    break;
            }
        }
							
		#endregion
    }
}
