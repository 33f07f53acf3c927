/*
 * Sets up the client side of the operating block. InitializeModule turns two feature entries into
 * static flags and, only when HospitalARMSClientModule is not loaded, adds an "Операционный блок"
 * menu entry and a referral list command under "Стационар". GetProcessKeys lists the processes
 * this module claims. Prepare then takes those processes, keeps them on the client and adds an
 * OpenFormProcess for a form chosen by process name, entity type and context string.
 * DefineCommands removes the "Новый" and "Удалить" commands for division day operation plans.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Client;
using PriteTra.Client.ClientModules;
using PriteTra.Client.Common;
using PriteTra.Client.Services.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.Renderer;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using AKUZ.Entities;
using System.Windows.Forms;
using VCLib.Common.Expressions;

using PriteTra;
namespace AKUZ.Client
{
    internal class OperationBlockClientModule : ClientModuleBase, ICommandsProvider
    {
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            // A flag is set only when its feature key maps to a non-null value, whatever that
            // value is. A missing key leaves the static field as it was, so nothing here turns a
            // flag back to false.
            if(features["AllowEditOperationPlan"]!=null)
            {
                AllowEditOperationPlan = true;
            }

            if (features["AllowCreateOperationPlan"] != null)
            {
                AllowCreateOperationPlan = true;
            }
            // Every command built below goes into the collection named "Стационар".
            CommandCollection  HospitalARMSCommandCollection = commands.GetCollection("Стационар");

            // When the hospital module is already loaded, this module adds no menu commands at
            // all.
            if (!HospitalARMSClientModule.IsLoaded())
            {

                #region Операционный блок для АРМ хирурга
                // The root command starts "RefferalPlanViewProcess", which Prepare handles by
                // opening HospitalisationPlanEditorAloneForm.
                var OperationsCommand = new RootCommand(new ProcessCommand("Операционный блок", "RefferalPlanViewProcess"));

                HospitalARMSCommandCollection.AddToMenu(OperationsCommand);

                // Fetches the sub-collection whose name matches the command just added, so the
                // list command is placed under that menu entry.
                CommandCollection OperationsCommandCollection = HospitalARMSCommandCollection.GetCollection("Операционный блок");

                StandardListFormParameters listParams = new StandardListFormParameters();
                listParams.Caption = "Направления(EVVEVIK)";
                listParams.Entity = "AKUZ.EVVEVIK_HOSPITALIZATION_REFERRAL";
                listParams.MultiSelect = false;
                listParams.Context = "FastHospitalisation";

                // The preset filter is built only when the current post and its division both
                // exist. It matches referrals whose sipDivisionTo division has that DivisionID;
                // without a division the list opens unfiltered.
                if(AKUZ.Entities.LocalConfiguration.CurrentPost != null && AKUZ.Entities.LocalConfiguration.CurrentPost.Division != null)
                {
                    listParams.PreferedFilterLexem = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EVVEVIK_HOSPITALIZATION_REFERRAL.sipDivisionTo,
                                                 DIVISION.siaDivisionID), new ConstOperand(AKUZ.Entities.LocalConfiguration.CurrentPost.Division.DivisionID.Value));
                }

                // The list does not keep its saved state between openings.
                listParams.SaveListState = false;
                listParams.MultiSelect = false;
                OperationsCommandCollection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
                #endregion

            }
        }



        public override List<ProcessKey> GetProcessKeys()
        {
            // Extends the base list. Each key pairs a process name with an entity name.
            // "RefferalPlanViewProcess" is registered with a null entity because it is not tied to
            // any entity.
            List<ProcessKey> res = base.GetProcessKeys();

            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIVISION_DAY_OPERATION_PLAN"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DAY_OPERATION_PLAN"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PLANNED_OPERATION"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRESCRIPTION_RECORD_LINK_INDICATOR"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OPERATION_PROTOCOL"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OPERATION_PROTOCOL_STAGE"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OPERATION_STAGE_EVENT"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.OPERATION_ANAESTHESIA_PLAN"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANAESTHESIA_PLAN_COMPONENT"));
            res.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANESTESIOLOG_PRE_EXAMINATION"));
            res.Add(new ProcessKey("RefferalPlanViewProcess", null));
            return res;
        }

        /// <summary>
        /// Проверить, загружен ли модуль.
        /// </summary>
        public static bool IsLoaded()
        {
            // Asks the module processor about this module's static Key.
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }


        /// <summary>
        /// Handles both process kinds registered in GetProcessKeys. Any other process name falls
        /// through without changes.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "RefferalPlanViewProcess")
            {

                POST currentPost = (POST)process.GetParameterValue("CurrentPost");

                // Keeps the process on the client so that only the form is opened and no server
                // call is made.
                process.SendOnServer = false;
                // The "CurrentPost" parameter takes precedence, and LocalConfiguration.CurrentPost
                // is used only when it is null.
                HospitalisationPlanEditorAloneForm form = new HospitalisationPlanEditorAloneForm(currentPost ?? LocalConfiguration.CurrentPost, null);
                form.SchemaComponent = this;
                process.Add(OpenFormProcess.Create(form, true));
            }
            else
                if (process.Name == "COMMAND_OPEN_FORM")
                {
                    BaseObject bo = (BaseObject)process.Object;
                    IForm form = null;
                    // The ForceModal parameter is read here, but forceModal is set to true just
                    // below, so every form opened by this branch is modal.
                    bool forceModal = (process.GetParameter("ForceModal") as bool?).GetValueOrDefault();
                    string context = process.GetParameter("Context") as string;

                    process.SendOnServer = false;
                    forceModal = true;

                    // The type checks run in order and the first match picks the form. An entity
                    // type that matches none of them leaves form null, so nothing is opened.
                    if (bo is AKUZ.Entities.DIVISION_DAY_OPERATION_PLAN)
                    {
                        POST currentPost = (POST)process.GetParameterValue("CurrentPost");
                        form = new DivisionDayOperationPlanForm(currentPost ?? LocalConfiguration.CurrentPost);
                    }
                    else
                        if (bo is AKUZ.Entities.ANAESTHESIA_PLAN_COMPONENT)
                        {

                            form = new AnaesthesiaPlanComponentForm();
                        }
                        else
                            if (bo is AKUZ.Entities.OPERATION_STAGE_EVENT)
                            {
                                form = new OperationStageEventForm();
                            }
                            else
                                if (bo is AKUZ.Entities.PLANNED_OPERATION)
                                {
                                    // Only the exact context "SurgeonSelect" opens the team form.
                                    // Any other context, including null, opens the planned
                                    // operation form.
                                    if(context != null && !String.IsNullOrEmpty(context) && context == "SurgeonSelect")
                                    {
                                        //Выбор состава бригады в плановой операции хирурга
                                        form = new SurgeonTeamForm();
                                    }
                                    else
                                    {
                                        //план операций с операционного блока
                                        POST currentPost = process.GetDataValue("CurrentPost") as POST;
                                        // These values come from process data, not from parameters
                                        // as in the other branches.
                                        MOVEMENTS_DIVISION_CARD currentCard = process.GetDataValue("CurrentCard") as MOVEMENTS_DIVISION_CARD;
                                        DateTime? currentDate = (DateTime?)process.GetDataValue("CurrentDate");
                                            
                                        // The constructor that takes card, post and date is used
                                        // only when all three are present. If any one is missing,
                                        // the form is built empty.
                                        if (currentPost != null && currentCard != null && currentDate != null)
                                            form = new OperationPlannedForm(currentCard, currentPost, currentDate.Value);
                                        else
                                            form = new OperationPlannedForm();
                                    }
                                    forceModal = true;
                                }
                                else
                                    if (bo is AKUZ.Entities.OPERATION_PROTOCOL)
                                    {
                                        // The exact context "CloseProtocol" opens the closing
                                        // form. Otherwise the protocol form gets the parameter
                                        // post, or the local one when the parameter is null.
                                        if (context != null && !String.IsNullOrEmpty(context) && context == "CloseProtocol")
                                        {
                                            //закрытие протокола операции
                                            form = new OperationCloseProtocolForm();
                                        }
                                        else
                                        {
                                            POST currentPost = (POST)process.GetParameterValue("CurrentPost");
                                            form = new OperationProtocolForm(currentPost ?? LocalConfiguration.CurrentPost);
                                        }
                                        forceModal = true;
                                    }
                                    else
                                        if (bo is AKUZ.Entities.OPERATION_PROTOCOL_STAGE)
                                        {
                                            // The exact context "NurseWorkSpace" opens the nurse's
                                            // stage execution form. Any other context opens the
                                            // general stage form.
                                            if (context != null && !String.IsNullOrEmpty(context) && context == "NurseWorkSpace")
                                            {
                                                //Этапы операции для рабочего места медсестры
                                                POST currentPost = (POST)process.GetParameterValue("CurrentPost");
                                                form = new NurseStageExecuteForm(currentPost ?? LocalConfiguration.CurrentPost);
                                            }
                                            else
                                            {
                                                form = new OperationProtocolStageForm();
                                            }
                                            forceModal = true;
                                        }
                                        else
                                            if (bo is AKUZ.Entities.DAY_OPERATION_PLAN)
                                            {
                                                //план операционной на день
                                                form = new OperationPlanForm();
                                            }
                                            else
                                                if (bo is AKUZ.Entities.OPERATION_ANAESTHESIA_PLAN)
                                                {
                                                    //план анестезии
                                                    form = new OperationAnaesthesiaPlanForm();
                                                }

                    // The chosen form is bound to the same object the process carries and is
                    // linked back to this module before it is queued.
                    if (form != null)
                    {
                        form.Data = bo;
                        form.SchemaComponent = this;
                        process.Add(OpenFormProcess.Create(form, forceModal));
                    }

                }


        }


        /// <summary>
        /// Called for every command request, but it changes the collection only for
        /// DIVISION_DAY_OPERATION_PLAN objects. For those, the create and delete commands are
        /// removed by name whatever the context or request type.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if(bo is AKUZ.Entities.DIVISION_DAY_OPERATION_PLAN)
            {
                collection.RemoveByName("Новый");
                collection.RemoveByName("Удалить");            
            }


        }

        /// <summary>
        /// These static flags are shared across the client. They start false and are set only by
        /// InitializeModule.
        /// </summary>
        public static bool AllowEditOperationPlan = false;
        public static bool AllowCreateOperationPlan = false;
        /// <summary>
        /// Уникальный код модуля.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "OperationBlockClientModule");
    }
}
