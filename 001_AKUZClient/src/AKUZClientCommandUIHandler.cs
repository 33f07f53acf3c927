/*
 * Handles the client-side "COMMAND_OPEN_LIST" command by opening a list window locally, and passes
 * every other command to the base handler. For the entity "AKUZ.MKB" it opens an
 * MKBTreeListControl. For other entities it looks the entity up in TreeListControls and builds a
 * tree list from the registered type, unless the "Context" parameter is "PLAIN_LIST". Otherwise a
 * bare entity name becomes a child OpenListProcess, while supplied StandardListFormParameters open
 * a StandardListForm. Opened forms store their result data in processOutput under the process.
 */
#region Using

using System;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.UserInterface;
using static VCLib.Client.UserInterface.MainForm;
using VCLib.Common;

#endregion

using PriteTra.Client;
namespace AKUZ.Client
{
    class AKUZClientCommandUIHandler : ClientCommandUIHandler
    {
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (process.Name == "COMMAND_OPEN_LIST")
            {
                // process.Object may be an entity name or a parameters object, so at most one of
                // these two casts gives a non-null value.
                var entityProcess = process.Object as string;
                var parameters = process.Object as StandardListFormParameters;
                // && binds tighter than ||, so this matches either a parameters object whose
                // Entity is "AKUZ.MKB" or the bare name "AKUZ.MKB".
                if (parameters != null && parameters.Entity == "AKUZ.MKB" || entityProcess == "AKUZ.MKB")
                {
                    if (parameters == null)
                    {
                        parameters = new StandardListFormParameters();
                        parameters.Entity = entityProcess;
                    }
                    // A missing or non-bool "ForceModal" value counts as false.
                    var forceModalValue = process.GetParameterValue("ForceModal");
                    bool forceModal;
                    if (forceModalValue is bool)
                        forceModal = (bool)forceModalValue;
                    else
                        forceModal = false;
                    var owner =
                        process.GetDataValue("Owner") as IForm;
                    var treeListForm = new MKBTreeListControl(parameters.Entity, forceModal);
                    treeListForm.SchemaComponent = this;
                    treeListForm.ListParams = parameters;
                    var openUserFormResult = VCLib.Client.UserInterface.MainForm.Form.OpenUserForm(treeListForm, null, owner,
                        forceModal, null, null, null, null, null);
                    // If OpenUserForm returns null, null is stored as the output.
                    processOutput[process] = openUserFormResult != null ? openUserFormResult.Data : null;
                    // Marking the command as not sent keeps it from reaching the server once the
                    // form has been opened here.
                    process.SendOnServer = false;
                    return;
                }
                else
                    if ((process.GetParameterValue("Context") as string) != "PLAIN_LIST")
                    {
                        // The entity name is taken from the parameters so the registry lookup
                        // works for both kinds of Object.
                        if (entityProcess == null && parameters != null)
                        {
                            entityProcess = parameters.Entity;
                        }
                        if (entityProcess != null && TreeListControls != null && TreeListControls.Count > 0)
                        {
                            // TreeListControls is indexed by entity name; a null entry means no
                            // tree list is registered for that entity, and control falls through
                            // to the plain list handling below.
                            var treeListType = (Type)TreeListControls[entityProcess];
                            if (treeListType != null)
                            {
                                var forceModalValue = process.GetParameterValue("ForceModal");
                                bool forceModal = false;
                                if (forceModalValue is bool)
                                    forceModal = (bool)forceModalValue;
                                var owner = process.GetDataValue("Owner") as IForm;
                                // The registered type must have a constructor taking the entity
                                // name and the modal flag, in that order.
                                var treeList = (VCLibTreeListControl)Activator.CreateInstance(treeListType, entityProcess, forceModal);
                                if (parameters == null)
                                {
                                    parameters = new StandardListFormParameters();
                                    parameters.Entity = entityProcess;
                                }
                                // An empty caption is replaced by the entity's object description.
                                if (String.IsNullOrEmpty(parameters.Caption))
                                    parameters.Caption = BaseObject.GetObjectDescription(parameters.Entity).Description;
                                treeList.SchemaComponent = this;
                                treeList.ListParams = parameters;
                                var openUserFormResult = VCLib.Client.UserInterface.MainForm.Form.OpenUserForm(treeList, null, owner, forceModal, null, null, null, null, null);
                                processOutput[process] = openUserFormResult != null ? openUserFormResult.Data : null;
                                process.SendOnServer = false;
                                return;
                            }
                        }
                    }
                // Reached for the "PLAIN_LIST" context or when no tree list applies. With a bare
                // entity name, parameters is still null here, so a child OpenListProcess is queued
                // on the process instead of a form being opened.
                if (parameters == null)
                {
                    parameters = new StandardListFormParameters();
                    parameters.Entity = (string)process.Object;
                    if (String.IsNullOrEmpty(parameters.Caption))
                        parameters.Caption = BaseObject.GetObjectDescription(parameters.Entity).Description;
                    var listProcess = OpenListProcess.Create(parameters);
                    process.Add(listProcess);
                }
                else
                {
                    var listForm = new StandardListForm();
                    listForm.SchemaComponent = this;
                    if (String.IsNullOrEmpty(parameters.Caption))
                        parameters.Caption = BaseObject.GetObjectDescription(parameters.Entity).Description;
                    listForm.ListParams = parameters;
                    var owner = process.GetDataValue("Owner") as IForm;
                    var forceModalValue = process.GetParameterValue("ForceModal");
                    bool forceModal = false;
                    if (forceModalValue is bool)
                    {
                        forceModal = (bool)forceModalValue;
                        // In modal mode the list closes after a row is chosen: ForceModal true
                        // sets CloseOnSelect to true.
                        if (forceModal)
                            parameters.CloseOnSelect = true;
                    }
                    // Unlike the tree-list paths, this call also passes the process, its output
                    // and the "delegate" data value, which must be null or an MdiFormResult.
                    var openUserFormResult = VCLib.Client.UserInterface.MainForm.Form.OpenUserForm(listForm, null, owner, forceModal, null, null,
                        process, processOutput, (MdiFormResult)process.GetDataValue("delegate"));
                    processOutput[process] = openUserFormResult != null ? openUserFormResult.Data : null;
                }
                // This runs for both the queued-process branch and the form branch.
                process.SendOnServer = false;
            }
            else
                base.Prepare(process, processOutput);
        }
    }
}
