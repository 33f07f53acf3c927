/*
 * Registers a client module that handles OpenFormProcess requests for the FRBT entities without
 * sending them to the server. GetProcessKeys announces one OpenFormProcess key for each of
 * nineteen FRBT entity names. Prepare maps the same names to a form class, attaches the object and
 * this module to the form, and queues a child OpenFormProcess that shows it. The two lists must
 * stay in step, because an entity whose key is added but which has no case in the switch reaches
 * Prepare and gets no form.
 */
using System.Collections;
using System.Collections.Generic;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
    class FRBTClientModule : ClientModuleBase
    {
        /// <summary>
        /// Identity of this module. IsLoaded passes it to ClientModulesProcessor so other code can
        /// ask whether the module is active.
        /// </summary>
        public static ComponentKey Key = new ComponentKey("AKUZ", "FRBTClientModule");
        
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        /// <summary>
        /// No commands or menu entries are added here, so the module only reacts to processes.
        /// </summary>
        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {

        }

        /// <summary>
        /// Open-context value compared in Prepare. Only when an OpenFormProcess carries exactly
        /// this context does the patient document form receive the context in its constructor.
        /// </summary>
        public const string UpdateContext = "UpdateContext";

        public override List<ProcessKey> GetProcessKeys()
        {
            // Starts from the base keys and appends one (OpenFormProcess, entity) pair per FRBT
            // entity. Each pair needs a matching case in Prepare.
            List<ProcessKey> result = base.GetProcessKeys();

            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_ADDRESS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_CARD_POST_MORTEM_DETECTION._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_PATIENT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_PATIENT_ADDRESS._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_PATIENT_DOCUMENT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_PATIENT_RELATIVE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_REGISTRATION_RECORD._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_RECORD._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_ASSOCIATED_DISEASE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP_RECORD._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP_VISIT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP_VACCINE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP_DISABILITY._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP_XRAY._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP_HIV._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP_BACT._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP_PROBE._Entity));
            result.Add(new ProcessKey(PriteTra.Processes.UI.OpenFormProcess.Name, FRBT_TUB_DISP_HOSP._Entity));

            return result;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            // Processes with any other name pass through untouched, including their SendOnServer
            // flag.
            if ( process.Name == PriteTra.Processes.UI.OpenFormProcess.Name )
            {
                BaseObject obj = process.Object as BaseObject;
                IForm form = null;
                // The Context parameter is read with "as string", so a missing or non-string value
                // becomes null, which never equals UpdateContext.
                string openCtx = process.GetParameter(PriteTra.Processes.UI.OpenFormProcess.Context) as string;

                // Dispatch is on the entity name from the object's description. For example, an
                // object described as FRBT_TUB_DISP._Entity gets a FrbtTubDispForm.
                switch (obj.Description.Name)
                {
                    case FRBT_ADDRESS._Entity:
                        form = new FrbtAddressForm();
                        break;
                    case FRBT_CARD_POST_MORTEM_DETECTION._Entity:
                        form = new FrbtCardPostMortemDetectionForm();
                        break;
                    case FRBT_PATIENT._Entity:
                        form = new FrbtPatientForm();
                        break;
                    case FRBT_PATIENT_ADDRESS._Entity:
                        form = new FrbtPatientAddressForm();
                        break;
                    case FRBT_PATIENT_DOCUMENT._Entity:
                        // With context "UpdateContext" the form is built as
                        // FrbtPatientDocumentForm("UpdateContext"). With any other or missing
                        // context the parameterless constructor is used.
                        if (openCtx == UpdateContext)
                        {
                            form = new FrbtPatientDocumentForm(openCtx);
                        }
                        else
                        {
                            form = new FrbtPatientDocumentForm();
                        }
                        break;
                    case FRBT_PATIENT_RELATIVE._Entity:
                        form = new FrbtPatientRelativeForm();
                        break;
                    case FRBT_REGISTRATION_RECORD._Entity:
                        form = new FrbtRegistrationRecordForm();
                        break;
                    case FRBT_RECORD._Entity:
                        form = new FrbtRecordForm();
                        break;
                    case FRBT_ASSOCIATED_DISEASE._Entity:
                        form = new FrbtAssociatedDiseaseForm();
                        break;
                    case FRBT_TUB_DISP._Entity:
                        form = new FrbtTubDispForm();
                        break;
                    case FRBT_TUB_DISP_RECORD._Entity:
                        form = new FrbtTubDispRecordForm();
                        break;
                    case FRBT_TUB_DISP_VISIT._Entity:
                        form = new FrbtTubDispVisitForm();
                        break;
                    case FRBT_TUB_DISP_VACCINE._Entity:
                        form = new FrbtTubDispVaccineForm();
                        break;
                    case FRBT_TUB_DISP_DISABILITY._Entity:
                        form = new FrbtTubDispDisabilityForm();
                        break;
                    case FRBT_TUB_DISP_XRAY._Entity:
                        form = new FrbtTubDispXrayForm();
                        break;
                    case FRBT_TUB_DISP_HIV._Entity:
                        form = new FrbtTubDispHivForm();
                        break;
                    case FRBT_TUB_DISP_BACT._Entity:
                        form = new FrbtTubDispBactForm();
                        break;
                    case FRBT_TUB_DISP_PROBE._Entity:
                        form = new FrbtTubDispProbeForm();
                        break;
                    case FRBT_TUB_DISP_HOSP._Entity:
                        form = new FrbtTubDispHospForm();
                        break;
                }

                // An entity name with no case leaves form null, so no child process is queued.
                if (form != null)
                {
                    form.Data = obj;
                    form.SchemaComponent = this;
                    // The form is opened through a nested OpenFormProcess added to the current
                    // process rather than being shown here.
                    process.Add(new Process(PriteTra.Processes.UI.OpenFormProcess.Name, form));
                }

                // Cleared even when no form was built, so every OpenFormProcess reaching this
                // branch is handled on the client only.
                process.SendOnServer = false;
            }
            
        }
    }
}
