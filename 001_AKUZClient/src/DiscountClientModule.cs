/*
 * Client module for discounts. It adds list commands for discount shares and loyalty-card lexems,
 * each filtered to the current main medical organization, and a menu command that opens the
 * discount main form. Prepare opens that main form, opens the ambulance-card discounts form for
 * OpenDiscountOperation, and opens modal forms for discount cards, shares and loyalty lexems.
 * Before a discount card is created, Notify links it to an ambulance card passed through the list
 * parameters. DefineCommands hides "Новый" for discount cards outside the "paidmodule" context.
 */
using System;
using System.Collections.Generic;

using VCLib.Client;
using VCLib.Common;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Client.ClientModules;

using AKUZ.Entities;

using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
    class DiscountClientModule : ClientModuleBase, ICommandsProvider
    {
        /// <summary>
        /// Shared by the key list and the Prepare case label, so both always use the same process
        /// name.
        /// </summary>
        internal const string OpenDiscountOperation = "OpenDiscountOperation";

        public static ComponentKey Key = new ComponentKey("AKUZ", "DiscountClientModule");

        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        // инициализация
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // The menu path includes the main organization's name, so these commands sit under
            // that organization's node.
            CommandCollection serviceCommands = commands.GetCollection("Паспорт МО/Медицинские организации/" + LocalConfiguration.LpuMain.Name.Value);
            StandardListFormParameters param = new StandardListFormParameters();
            param.Caption = "Скидки категориям граждан";
            param.Entity = "AKUZ.DISCOUNT_SHARE";
            param.MultiSelect = false;
            Criteria crit = new Criteria();
            // StepAs treats the row as a discount share before following the DISCOUNT organization
            // path. Only shares of the current main organization pass this hidden filter.
            crit.Add(new Criterion(
                        new Path(new StepAs("AKUZ.DISCOUNT_SHARE"), DISCOUNT.sipLpuMain),
                         new BaseObjectOperand(LocalConfiguration.LpuMain)));
            param.HiddenFilterLexem = crit;
            serviceCommands.AddToMenu(ProcessCommand.CreateOpenListCommand(param));

            param = new StandardListFormParameters();
            param.Caption = "Программа лояльности";
            param.Entity = "AKUZ.LOYALITY_CARD_LEXEM";
            param.MultiSelect = true;
            crit = new Criteria();
            // Same restriction for loyalty lexems: only those linked to the current main
            // organization are listed.
            crit.Add(new Criterion(
                     new Path(LOYALITY_CARD_LEXEM.sipLpuMain),
                         new BaseObjectOperand(LocalConfiguration.LpuMain)));
            param.HiddenFilterLexem = crit;
            serviceCommands.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(param)));

            // главная форма модуля скидок
            commands.GetCollectionForMenu("Платные услуги").AddToMenu(new ProcessCommand("Дисконтные карты", "OpenDiscountMainForm"));
        }

        // возвращает список выполняемых процессов для модуля
        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> processKeys = base.GetProcessKeys();
            processKeys.Add(new ProcessKey("OpenDiscountMainForm"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DISCOUNT_SHARE"));
            // Ambulance cards and diagnostic routes are registered, but Prepare's form switch has
            // no case for them, so no form is added.
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AMBULANCE_CARD"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DISCOUNT_CARD"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ROUTE_TO_DIAGNOSTICS"));
            processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LOYALITY_CARD_LEXEM"));
            processKeys.Add(new ProcessKey(OpenDiscountOperation));

            return processKeys;
        }
        #region IClientModule Members

        // подготовка процесса
        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                #region OpenDiscountMainForm
                case "OpenDiscountMainForm":
                    process.SendOnServer = false;
                    // The main form opens modally as a child process; it receives no data object.
                    Process op = OpenFormProcess.Create(new DiscountModuleMainForm() { SchemaComponent = this }, true);
                    process.Add(op);
                    break;
                #endregion

                #region OpenDiscountOperation
                case OpenDiscountOperation:
                    {
                        process.SendOnServer = false;
                        string context = process.GetParameter("Context") as string;

                        //Определение формы
                        IForm form = new DiscountsAmbulanceCardForm();
                        BaseObject DataObject = process.Object as BaseObject;
                        form.Data = DataObject;
                        form.SchemaComponent = this;
                        form.Context = context;
                        process.Add(OpenFormProcess.Create(form, true));
                        break;
                    }
                #endregion

                #region COMMAND_OPEN_FORM
                case "COMMAND_OPEN_FORM":
                    {
                        string context = process.GetParameter("Context") as string;

                        IForm form = null;
                        BaseObject theObject = process.Object as BaseObject;

                        // Defaults to false when the parameter is missing or is not a bool.
                        bool forceModal = (process.GetParameter("ForceModal") as bool?) ?? false;

                        switch (theObject.Description.Name)
                        {

                            case "AKUZ.DISCOUNT_CARD":
                                {
                                    form = new DiscountCardForm();
                                    // Each handled entity opens modally whatever ForceModal said.
                                    forceModal = true;
                                    break;
                                }
                            case "AKUZ.DISCOUNT_SHARE":
                                {
                                    form = new DiscountShareForm();
                                    forceModal = true;
                                    break; 
                                }
                            case "AKUZ.LOYALITY_CARD_LEXEM":
                                {
                                    form = new LoyalityCardLexemForm();
                                    forceModal = true;
                                    break;
                                }
                        }

                        // Entities not listed above get no form from this module.
                        if (form != null)
                        {
                            form.Data = theObject;
                            form.SchemaComponent = this;
                            form.Context = context;
                            process.Add(OpenFormProcess.Create(form, forceModal));
                        }

                        process.SendOnServer = false;
                        break;
                    }
                #endregion
            }
        }

        // процедуры, вызываемые после выполнения процесса
        public override void Notify(PriteTra.Common.NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Runs before creation, so the new card already carries its ambulance card when it is
            // saved.
            if (stage == NotifyStage.Before)
            {
                switch (process.Name)
                {
                    // если создается новая дисконтная карта
                    case "COMMAND_CREATE":
                        DISCOUNT_CARD card = (DISCOUNT_CARD)process.Object;
                        // получим параметр, который был установлен при вызове метода открытия списка
                        StandardListFormParameters param = process.GetParameter("ListFormParametersParamName") as StandardListFormParameters;
                        // и, если параметр заполнен, заполним дисконтную карту соответственными полями
                        if (param != null && param.CustomObject != null)
                        {
                            // If CustomObject is not an ambulance card, the cast yields null and
                            // the card's ambulance card is cleared.
                            AMBULANCE_CARD ambulanceCard = param.CustomObject as AMBULANCE_CARD;
                            card.AmbulanceCard = ambulanceCard;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        #region ICommandsProvider Members

        // контекстное меню 
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // New discount cards can be created from the command menu only in the "paidmodule"
            // context; everywhere else "Новый" is removed.
            if (bo is DISCOUNT_CARD && context != "paidmodule")
            {
                collection.RemoveByName("Новый");
            }
        }

        #endregion
    }
}
