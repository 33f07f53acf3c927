/*
 * Adds two clinical examination list commands filtered to the current post's branch, opens
 * ClinicExaminationItemForm for examination items, and removes the "Новый" and "Удалить" commands
 * in both list contexts. Each list sets its own context, and DefineCommands checks both. Prepare
 * handles open-form processes on the client and passes every other process to the base class.
 * CanLoad declines loading when the user has no current post, and InitializeModule reads that post
 * for the branch filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using VCLib.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Common;
using PriteTra.Expression;
using VCLib.Expressions;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Этот класс отвечает за открытие форм диспансеризации взрослого населения.
    /// </summary>
    internal class AdultClinicalExaminationClientModule : ClientModuleBase, ICommandsProvider, ILoadableClientModule
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "AdultClinicalExaminationClientModule");

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            var commandsCollection = commands.GetCollection("Диспансеризация");

            // запись на прохождение диспансеризации
            var parameters = new StandardListFormParameters
            {
                Caption = "Запись на прохождение диспансеризации",
                Entity = CLINIC_EXAMINATION_ITEM._Entity
            };

            var criteria = new Criteria();
            // The branch comes from LocalConfiguration.CurrentPost.Division.Branch. CanLoad
            // returns false when the post itself is null.
            criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division.Branch)));
            // The entry list keeps only items with Expected status, cast to Int32 for the constant
            // operand.
            criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sichStatus), new ConstOperand((Int32)StatusEnum.Expected)));
            criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.silClinicExaminationEntry), new BaseObjectOperand(CLINIC_EXAMINATION_ENTRY._Entity), true));
            // Both lists restrict items to the EXAMINATION_BASE entity through silExaminationBase.
            criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.silExaminationBase), new BaseObjectOperand(EXAMINATION_BASE._Entity)));
            parameters.HiddenFilterLexem = criteria;
            parameters.Context = EntryContext; 
            parameters.MultiSelect = false;

            commandsCollection.AddToMenu((ProcessCommand.CreateOpenListCommand(parameters)));

            // подлежащие диспансеризации
            parameters = new StandardListFormParameters
            {
                Caption = "Подлежащие диспансеризации",
                Entity = CLINIC_EXAMINATION_ITEM._Entity
            };

            // The second list reuses the variables but leaves out the status and entry criteria.
            // It shows the branch's items under the examination base regardless of status.
            criteria = new Criteria();
            criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.sipBranch), new BaseObjectOperand(LocalConfiguration.CurrentPost.Division.Branch)));
            criteria.Add(new Criterion(new Path(CLINIC_EXAMINATION_ITEM.silExaminationBase), new BaseObjectOperand(EXAMINATION_BASE._Entity)));
            parameters.HiddenFilterLexem = criteria;
            parameters.Context = ItemContext;
            parameters.MultiSelect = false;

            commandsCollection.AddToMenu((ProcessCommand.CreateOpenListCommand(parameters)));

        }

        public override List<ProcessKey> GetProcessKeys()
        {
            var res = base.GetProcessKeys();

            // Through this key, only CLINIC_EXAMINATION_ITEM open-form processes reach Prepare.
            res.Add(new ProcessKey(OpenFormProcess.Name, CLINIC_EXAMINATION_ITEM._Entity));

            return res;
        }


        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// Context of the entry list. DefineCommands compares against it and against ItemContext.
        /// </summary>
        public const string EntryContext = "EntryContext";

        public const string ItemContext = "ItemContext";

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == OpenFormProcess.Name)
            {
                string context = (string)process.GetParameter(OpenFormProcess.Context);
                BaseObject bo = (BaseObject)process.Object;
                IForm form = null;
                // The cast requires a BaseObject. Only CLINIC_EXAMINATION_ITEM selects a form.
                switch (bo.Description.Name)
                {
                    case CLINIC_EXAMINATION_ITEM._Entity:
                        form = new ClinicExaminationItemForm();
                        break;
                }
                if (form != null)
                {
                    form.Data = bo;
                    form.SchemaComponent = this;
                    process.Add(new Process(OpenFormProcess.Name, form));
                }

                // Set for every open-form process, even when no form was chosen.
                process.SendOnServer = false;
            }
            else
            {
                // Processes other than OpenFormProcess go to the base implementation.
                base.Prepare(process, processOutput);
            }
        }


        #region ICommandsProvider Members

        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // Applies only to items shown in one of this module's two list contexts, so in other
            // contexts the create and delete commands stay.
            if (bo.DataName == CLINIC_EXAMINATION_ITEM._Entity)
            {
                if (context == EntryContext || context == ItemContext)
                {
                    collection.RemoveByName("Новый");
                    collection.RemoveByName("Удалить");
                }
            }
        }

        #endregion

        #region ILoadableClientModule Members


        public bool CanLoad()
        {
            // Without a current post, the module writes a trace message and declines to load.
            if (LocalConfiguration.CurrentPost == null)
            {
                TraceWrapper.WriteLine("Не удалось загрузить модуль диспансеризации взрослого населения, у данного пользователя не проставлена должность.");
                return false;
            }

            return true;
        }

        #endregion

    }
}
