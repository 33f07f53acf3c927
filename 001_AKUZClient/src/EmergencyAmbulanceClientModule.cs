/*
 * Adds an emergency ambulance call log command under the "Регистратура" menu and opens forms for
 * the call entity and its related records. InitializeModule builds a multi-select list restricted
 * to the configured main LPU. GetProcessKeys registers OpenFormProcess for the call entity and six
 * related entities. Prepare builds modal dialogs for those six in the module context. Notify opens
 * EmergencyAmbulanceForm for the call entity in either context once the after stage is reached,
 * and Prepare has no case for that entity.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using AKUZ.Entities;
using PriteTra.Client.ClientModules;
using PriteTra.Expression;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using VCLib.Client;
using AKUZ.Common;
using PriteTra.Client.ClientModules.UI;
using PriteTra.UI.Common;
using AKUZ.Client.BaseForms;

namespace AKUZ.Client
{
    internal class EmergencyAmbulanceClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "EmergencyAmbulanceClientModule");
        /// <summary>
        /// Context selects forms in both Prepare and Notify; CallContext is accepted only by
        /// Notify, so only the call form opens there.
        /// </summary>
        public const string Context = "emergency_ambulance";
        public const string CallContext = "emergency_call";

        /// <summary>
        /// Asks the module processor whether a module with this Key is loaded.
        /// </summary>
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {
            CommandCollection regCC = commands.GetCollectionForMenu("Регистратура");
            StandardListFormParameters slfp = new StandardListFormParameters();

            slfp.Caption = "Журнал вызовов СМП";
            slfp.Entity = EMERGENCY_AMBULANCE._Entity;
            slfp.Context = Context;
            slfp.MultiSelect = true;
            slfp.StyleType = "COLOR_TYPE";
            // Hidden filter: only calls whose main LPU has the locally configured LpuID are
            // listed, and the user cannot remove it.
            slfp.HiddenFilterLexem = new Criterion(new Path(EMERGENCY_AMBULANCE.sipLpuMain), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value));
            regCC.AddToMenu(ProcessCommand.CreateOpenListCommand(slfp));
        }

        public override List<ProcessKey> GetProcessKeys()
        {
            List<ProcessKey> result = base.GetProcessKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EMERGENCY_AMBULANCE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, ADDRESS_TYPE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, MEDICAL_SUPPLIES_TYPE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, NOTICE_DATA._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, OPERATION_INFO._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, STAFF_DATA._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, TRANSFER_CALL_RESULT._Entity));
            return result;
        }

        /// <summary>
        /// Acts only on OpenFormProcess. It aborts when the process has no BaseObject, and builds a
        /// form only when the context equals Context and the entity is one of the six in the
        /// switch. In any other case the process passes through untouched, and SendOnServer keeps
        /// its value.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;
            BaseObject bo = process.Object as BaseObject;
            IForm form = null;
            if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name)
            {
                if (bo == null)
                {
                    process.Abort("Объект пустой.");
                    return;
                }
                if (context == Context)
                {
                    // Entities without a case here, EMERGENCY_AMBULANCE among them, leave form
                    // null.
                    switch (bo.Description.Name)
                    {
                        case ADDRESS_TYPE._Entity:
                            form = new AddressTypeForm();
                            break;
                        case MEDICAL_SUPPLIES_TYPE._Entity:
                            form = new MedicalSuppliesTypeForm();
                            break;
                        case NOTICE_DATA._Entity:
                            form = new NoticeDataForm();
                            break;
                        case OPERATION_INFO._Entity:
                            form = new OperationInfoForm();
                            break;
                        case STAFF_DATA._Entity:
                            form = new StaffDataForm();
                            break;
                        case TRANSFER_CALL_RESULT._Entity:
                            form = new TransferCallResultForm();
                            break;
                    }
                }
            }
            if (form != null)
            {
                form.Data = bo;
                form.SchemaComponent = this;
                // The form opens through a child OpenFormProcess; ForceModal makes it a dialog,
                // and the parent is kept on the client so the server does not handle it.
                VCLib.Common.Process proc = new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form);
                proc.SetParameterValue("ForceModal", true);
                process.Add(proc);
                process.SendOnServer = false;
            }
        }

        public override List<ProcessKey> GetNotifyKeys()
        {
            List<ProcessKey> result = base.GetNotifyKeys();
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, EMERGENCY_AMBULANCE._Entity));
            return result;
        }

        /// <summary>
        /// Acts only at the After stage and only for OpenFormProcess carrying a BaseObject. Any
        /// such process is kept off the server, even when no form is built.
        /// </summary>
        public override void Notify(NotifyStage stage, VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
            {
                if (process.Name == PriteTra.Processes.UI.OpenFormProcess.Name && process.Object is BaseObject)
                {
                    process.SendOnServer = false;
                    IForm form = null;
                    BaseObject bo = process.Object as BaseObject;
                    string context = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;

                    if (context == Context || context == CallContext)
                    {
                        // The type test also accepts subclasses of EMERGENCY_AMBULANCE.
                        if (bo is EMERGENCY_AMBULANCE)
                        {
                            form = new EmergencyAmbulanceForm();
                        }
                    }

                    if (form != null)
                    {
                        // Data and SchemaComponent are assigned only if the form has not already
                        // set Data itself.
                        if (form.Data == null)
                        {
                            form.Data = bo;
                            form.SchemaComponent = this;
                        }
                        VCLib.Common.Process openFormProcess = new VCLib.Common.Process(PriteTra.Processes.UI.OpenFormProcess.Name, form);
                        openFormProcess.SetParameterValue("ForceModal", true);
                        // Unlike Prepare, here the child process is also explicitly kept on the
                        // client.
                        openFormProcess.SendOnServer = false;
                        process.Add(openFormProcess);
                    }
                }
            }
        }
    }
}
