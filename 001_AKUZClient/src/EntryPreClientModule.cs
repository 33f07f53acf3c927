/*
 * Client module for pre-registration entries (ENTRY_PRE): it adds schedule and entry-list commands
 * to the "Регистратура" menu, passes the schedule processes to RegistryClientModule, opens entries
 * in a modal EntryPreForm and asks for a deletion reason before an entry is removed.
 * InitializeModule reads the feature flags into static fields and builds the menu. GetProcessKeys
 * and GetNotifyKeys list the processes that Prepare and Notify switch on. Prepare acts before the
 * schedule commands run, and Notify acts after form opening and on deletion. DefineCommands
 * supplies the delete command whose process name, "DeleteEntryProcess", is the one Notify
 * intercepts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.List.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Client;
using VCLib.Common;
using VCLib.DefinitionExpression;

namespace AKUZ.Client
{
    /// <summary>
    /// Прием больных
    /// </summary>
    class EntryPreClientModule:ClientModuleBase,ICommandsProvider
    {
        /// <summary>
        /// InitializeModule only ever sets this to true when the feature key is present and never
        /// clears it. Because the field is static, the value is shared by every instance.
        /// </summary>
        public static bool WorkWithAllDivisions = false;
        public static bool PaidServiceQuota = false;
        public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
        {
            // Only the presence of the key matters; its value is never read.
            if (features["WorkWithAllDivisions"] != null)
                WorkWithAllDivisions = true;
            // Unlike WorkWithAllDivisions, this flag is reassigned on every initialization, so it
            // returns to false when the feature is absent.
            PaidServiceQuota = features["PaidServiceQuota"] != null;

            if (!RegistryClientModule.IsLoaded())
                RegistryClientModule.FillLpuList(false);

            CommandCollection reg_commands = commands.GetCollectionForMenu("Регистратура");
            reg_commands.AddToMenu(new ProcessCommand("Просмотр расписания", "OpenDoRegistryForm"));
            // The test entry for the new schedule interface appears only when the doctor module is
            // not loaded, the registry module is loaded and its AllowNewReferral switch is on.
            if (!DoctorClientModule.IsLoaded() && RegistryClientModule.IsLoaded() && RegistryClientModule.AllowNewReferral)
                reg_commands.AddToMenu(new ProcessCommand("Просмотр расписания(Тестирование нового интерфейса)", "OpenDoRegistryFormNew"));

            // These parameters describe the ENTRY_PRE list that the last menu command opens.
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Caption = "Предварительная запись";
            ((EntityContextProcessObject)parameters).Entity = ENTRY_PRE._Entity;

            // The filter requires the ENTRY_PRE object type together with an And group in which
            // both the creator user's branch and the resource's division branch equal the local
            // branch. For example, an entry created by a user of branch A for a resource in branch
            // B matches in neither branch.
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(PriteTra.Common.BaseObject.SSObjectTypeID, new ConstOperand(BaseObject.GetObjectDescription(ENTRY_PRE._Entity).Index)));
            Criteria criteria1 = new Criteria(ConditionType.And);
            criteria1.Add(new Criterion(new Path(ENTRY_BASE.sipCreatorUser, USERS.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch)));
            criteria1.Add(new Criterion(new Path(ENTRY_BASE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch)));
            criteria.Add(criteria1);
            parameters.HiddenFilterLexem = criteria;


            parameters.MultiSelect = true;

            reg_commands.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));

            
        }
        /// <summary>
        /// Notify switches on these process names: entry deletion and form opening for ENTRY_PRE.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetNotifyKeys()
        {
            System.Collections.Generic.List<ProcessKey> retValue = base.GetNotifyKeys();
            retValue.Add(new ProcessKey("DeleteEntryProcess", ENTRY_PRE._Entity));
            retValue.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ENTRY_PRE._Entity));
            return retValue;
        }
        /// <summary>
        /// These are the processes Prepare handles: both schedule commands and form opening for
        /// ENTRY_PRE.
        /// </summary>
        public override System.Collections.Generic.List<ProcessKey> GetProcessKeys()
        {
            System.Collections.Generic.List<ProcessKey> retValue = base.GetProcessKeys();
            retValue.Add(new ProcessKey("OpenDoRegistryForm"));
            retValue.Add(new ProcessKey("OpenDoRegistryFormNew"));
            retValue.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ENTRY_PRE._Entity));
            return retValue;
        }

        /// <summary>
        /// Declares the registry and doctor modules, whose IsLoaded checks and methods this module
        /// calls.
        /// </summary>
        public override IList<ComponentKey> GetReferences()
        {
            IList<ComponentKey> refs = base.GetReferences();
            refs.Add(RegistryClientModule.Key);
            refs.Add(DoctorClientModule.Key);
            return refs;
        }

        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "EntryPreClientModule");
        public static bool IsLoaded() => ClientModulesProcessor.IsModuleLoaded(Key);

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "OpenDoRegistryForm":
                    RegistryClientModule.DoRegistryForm(process, this);
                    break;
                // The new-interface command differs from the classic one only by the NewInterface
                // data value that is set before the same DoRegistryForm call.
                case "OpenDoRegistryFormNew":
                    process.SetDataValue("NewInterface", true);
                    RegistryClientModule.DoRegistryForm(process, this);
                    break;
                case PriteTra.Processes.UI.OpenFormProcess.Name:
                    {
                        IForm form = null;
                        BaseObject bo = (BaseObject)process.Object;
                        // An ENTRY_PRE open-form process is kept on the client here; Notify
                        // creates the actual form after the process runs.
                        if (bo.Description.Name == ENTRY_PRE._Entity)
                        {
                            process.SendOnServer = false;
                        }

                        if (form != null)
                        {
                            form.Data = bo;
                            form.SchemaComponent = this;
                            process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                            process.SendOnServer = false;
                        }
                    }
                    break;
            }
        }

        public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
        {
            switch (stage)
            {
                // Only the After stage is handled, so everything below runs once the process
                // itself has been processed.
                case NotifyStage.After:
                    switch (process.Name)
                    {
                        case PriteTra.Processes.UI.OpenFormProcess.Name:
                            string context = process.GetParameter("Context") as string;
                            if (process.Object is BaseObject)
                            {
                                IForm form = null;
                                BaseObject bo = (BaseObject)process.Object;
                                // When the context is "indicator_panel", no EntryPreForm is
                                // opened. In every other context an ENTRY_PRE object gets the
                                // form, and ForceModal makes it modal.
                                if (context != "indicator_panel" && bo is ENTRY_PRE)
                                {
                                    form = new EntryPreForm();
                                    process.SetParameterValue("ForceModal", true);
                                }
                                if (form != null)
                                {
                                    form.Data = bo;
                                    form.SchemaComponent = this;
                                    // The form is opened by a nested open-form process, and the
                                    // outer process is kept on the client.
                                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                                    process.SendOnServer = false;
                                }
                            }
                            break;
                        case "DeleteEntryProcess":
                            // Once a reason has been given, the head process holds a
                            // "DeleteEntryProcess" marker. Later deletions under the same head
                            // process then skip the dialog and do not set DeletePlace or
                            // DeleteReason on their own process.
                            if (process.GetHeadProcess().GetParameterValue("DeleteEntryProcess") == null)
                            {
                                // SICK_CALL_ACCEPT_LINK objects cannot be deleted this way; after
                                // the warning, processing stops.
                                if (process.Object is SICK_CALL_ACCEPT_LINK)
                                {
                                    MessageBox.Show("Удаление данной записи невозможно! Воспользуйтесь отменой вызова.", "Удаление", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    process.StopProcessing = true;
                                }
                                else
                                {
                                    DeleteReasonForm deleteReasonForm = new DeleteReasonForm(DeleteReasonForm.DeleteType.DeleteEntry);

                                    // Cancel stops the deletion. OK stores the marker and passes
                                    // delete place 1, the reason text and the reason type as
                                    // process parameters. The dialog is disposed on both paths.
                                    if (deleteReasonForm.ShowDialog() == DialogResult.OK)
                                    {
                                        process.GetHeadProcess().SetParameterValue("DeleteEntryProcess", process.Name);

                                        process.SetParameterValue("DeletePlace", 1);
                                        process.SetParameterValue("DeleteReason", deleteReasonForm.ReasonTextBox.Text);
                                        process.SetParameterValue("TypeDeleteReason", deleteReasonForm.TypeDeleteReason);
                                    }
                                    else
                                        process.StopProcessing = true;
                                    deleteReasonForm.Dispose();
                                }
                            }
                            break;
                    }
                    break;
            }
        }

        #region ICommandsProvider Members

        /// <summary>
        /// The delete command is added only for ENTRY_PRE and is bound to "DeleteEntryProcess", so
        /// every deletion through it goes past Notify's reason dialog.
        /// </summary>
        public void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            if(bo is ENTRY_PRE)
            {
                collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "DeleteEntryProcess", ProcessCommandPurpose.Other), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
            }
        }

        #endregion
    }
}
