/*
 * Adds a hospital pass-desk menu command and answers the client processes this module claims by
 * opening the matching forms on the client. InitializeModule adds the menu entry that starts
 * "HospitalFindCard1". GetProcessKeys lists the process names and the form-opening keys that
 * Prepare switches on. Notify separately intercepts "COMMAND_OPEN_FORM" for movement records in a
 * "PalaceAndChamber" context. Each case that Prepare handles clears SendOnServer, so the process
 * is not passed on to the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Client.ClientModules;
using PriteTra.Processes.UI;
using PriteTra.UI.Actions;

using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.SimpleDataProcessing;

using AKUZ.Entities;

namespace AKUZ.Client
{
    class TableOfInquiriesClientModule : VCLib.Client.ClientModuleBase
    {
        /// <summary>
        /// Ключ модуля
        /// </summary>
        public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "TableOfInquiriesClientModule");

        /// <summary>
        /// Assigned as Context only to the forms opened for "HospitalFindCard1" and
        /// "MakeVerifyInquiryAnswerProcess"; the forms chosen under "COMMAND_OPEN_FORM" do not
        /// receive it.
        /// </summary>
        const string Context = "hospital";

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection items = commands.GetCollectionForMenu("Стационар");

            // The process name given here must match a key in GetProcessKeys and a case in
            // Prepare, or choosing the menu item reaches no handler.
            items.AddToMenu(new ProcessCommand("Стол пропусков", "HospitalFindCard1"));
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base list, so keys registered by ClientModuleBase are kept. The two
            // COMMAND_OPEN_FORM keys are limited to the entity names that the inner switch in
            // Prepare recognises.
            List<ProcessKey> keys = base.GetProcessKeys();
            keys.Add(new ProcessKey("HospitalFindCard1"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PERMISSION_HISTORY"));
            keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INQUIRY_INFO"));
            keys.Add(new ProcessKey("MakeInquiryAnswerProcess"));
            keys.Add(new ProcessKey("MakeVerifyInquiryAnswerProcess"));
            return keys;
        }

        public static bool IsLoaded()
        {
            // Static, so other code can test whether the module is loaded by its Key without
            // holding an instance.
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            IForm form = null;
            switch (process.Name)
            {
                case "HospitalFindCard1":
                    process.SendOnServer = false;
                    OpenFormProcess.Create(new TableOfInquiriesForm() { SchemaComponent = this, Context = Context }, true).Run();
                    break;
                case "MakeVerifyInquiryAnswerProcess":
                    {
                        process.SendOnServer = false;
                        // The parameter may be null, in which case the form opens without a
                        // DataObject.
                        EMERGENCY_EVENT emergencyEvent = (EMERGENCY_EVENT)process.GetParameterValue("emergency_event");
                        MakeSignInfoForm makeAppealForm = new MakeSignInfoForm();
                        makeAppealForm.SchemaComponent = this;
                        makeAppealForm.Context = TableOfInquiriesClientModule.Context;
                        if (emergencyEvent != null)
                            makeAppealForm.DataObject = emergencyEvent;
                        OpenFormProcess.Create(makeAppealForm, true).Run();
                        break;
                    }
                case "COMMAND_OPEN_FORM":
                    // The cast assumes process.Object is a BaseObject. For an entity name other
                    // than the two cases, form stays null and nothing is opened, but SendOnServer
                    // is still cleared.
                    BaseObject dataObject = (BaseObject)process.Object;
                    switch (dataObject.Description.Name)
                    {
                        case "AKUZ.PERMISSION_HISTORY":
                            form = new MakePermissionForm();
                            break;
                        case "AKUZ.INQUIRY_INFO":
                            form = new InquiryInfoForm();
                            break;
                    }
                    if (form != null)
                    {
                        form.Data = dataObject;
                        form.SchemaComponent = this;
                        form.InModalState = true;
                        // The built form is not opened directly. It is carried by a nested
                        // COMMAND_OPEN_FORM process added to this one, and it is marked modal
                        // first.
                        process.Add(new VCLib.Common.Process("COMMAND_OPEN_FORM", form));
                    }
                    process.SendOnServer = false;
                    break;
            }
        }

        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.Before)
            {
                // Context is read before the type check and is compared only for MOVEMENT objects.
                if (process.Name == "COMMAND_OPEN_FORM")
                {
                    string context = process.GetParameter("Context") as string;
                    if (process.Object is BaseObject)
                    {
                        process.SendOnServer = false;
                        IForm form = null;
                        BaseObject dataObject = (BaseObject)process.Object;
                        // Only a MOVEMENT with the "PalaceAndChamber" context gets a form. Any
                        // other BaseObject still has SendOnServer cleared, and nothing is added.
                        if (dataObject is MOVEMENT && context == "PalaceAndChamber")
                            form = new PalaceAndChamberForm();
                        if (form != null)
                        {
                            form.Data = dataObject;
                            form.SchemaComponent = this;
                            process.Add(OpenFormProcess.Create(form, true));
                        }
                    }
                }
            }
        }
    }
}
