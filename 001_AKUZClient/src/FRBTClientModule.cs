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
    /// <summary>
    /// Client module for the tuberculosis registry entities. It adds no menu commands and only
    /// supplies data-entry forms for the entities registered in GetProcessKeys.
    /// </summary>
    class FRBTClientModule : ClientModuleBase
    {
        public static ComponentKey Key = new ComponentKey("AKUZ", "FRBTClientModule");
        
        public static bool IsLoaded()
        {
            return ClientModulesProcessor.IsModuleLoaded(Key);
        }

        public override void InitializeModule(CommandCollection commands, Hashtable features)
        {

        }

        /// <summary>
        /// Open context value. When it is passed, FrbtPatientDocumentForm gets the context through
        /// its constructor.
        /// </summary>
        public const string UpdateContext = "UpdateContext";

        public override List<ProcessKey> GetProcessKeys()
        {
            // Every entity listed here needs a matching case in Prepare. A listed entity without a
            // case opens nothing.
            List<ProcessKey> result = base.GetProcessKeys();

            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_ADDRESS.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_CARD_POST_MORTEM_DETECTION.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_PATIENT.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_PATIENT_ADDRESS.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_PATIENT_DOCUMENT.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_PATIENT_RELATIVE.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_REGISTRATION_RECORD.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_RECORD.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_ASSOCIATED_DISEASE.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP_RECORD.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP_VISIT.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP_VACCINE.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP_DISABILITY.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP_XRAY.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP_HIV.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP_BACT.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP_PROBE.FullEntityName));
            result.Add(new ProcessKey(Processes.COMMAND_OPEN_FORM, FRBT_TUB_DISP_HOSP.FullEntityName));

            return result;
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if ( process.Name == Processes.COMMAND_OPEN_FORM )
            {
                // Object must be a BaseObject. If the cast gives null, reading Description throws.
                BaseObject obj = process.Object as BaseObject;
                IForm form = null;
                string openCtx = process.GetParameter(ContainerKeys.Context) as string;

                switch (obj.Description.Name)
                {
                    case FRBT_ADDRESS.FullEntityName:
                        form = new FrbtAddressForm();
                        break;
                    case FRBT_CARD_POST_MORTEM_DETECTION.FullEntityName:
                        form = new FrbtCardPostMortemDetectionForm();
                        break;
                    case FRBT_PATIENT.FullEntityName:
                        form = new FrbtPatientForm();
                        break;
                    case FRBT_PATIENT_ADDRESS.FullEntityName:
                        form = new FrbtPatientAddressForm();
                        break;
                    case FRBT_PATIENT_DOCUMENT.FullEntityName:
                        // Only UpdateContext is passed on to the document form. Any other context
                        // uses the parameterless constructor.
                        if (openCtx == UpdateContext)
                        {
                            form = new FrbtPatientDocumentForm(openCtx);
                        }
                        else
                        {
                            form = new FrbtPatientDocumentForm();
                        }
                        break;
                    case FRBT_PATIENT_RELATIVE.FullEntityName:
                        form = new FrbtPatientRelativeForm();
                        break;
                    case FRBT_REGISTRATION_RECORD.FullEntityName:
                        form = new FrbtRegistrationRecordForm();
                        break;
                    case FRBT_RECORD.FullEntityName:
                        form = new FrbtRecordForm();
                        break;
                    case FRBT_ASSOCIATED_DISEASE.FullEntityName:
                        form = new FrbtAssociatedDiseaseForm();
                        break;
                    case FRBT_TUB_DISP.FullEntityName:
                        form = new FrbtTubDispForm();
                        break;
                    case FRBT_TUB_DISP_RECORD.FullEntityName:
                        form = new FrbtTubDispRecordForm();
                        break;
                    case FRBT_TUB_DISP_VISIT.FullEntityName:
                        form = new FrbtTubDispVisitForm();
                        break;
                    case FRBT_TUB_DISP_VACCINE.FullEntityName:
                        form = new FrbtTubDispVaccineForm();
                        break;
                    case FRBT_TUB_DISP_DISABILITY.FullEntityName:
                        form = new FrbtTubDispDisabilityForm();
                        break;
                    case FRBT_TUB_DISP_XRAY.FullEntityName:
                        form = new FrbtTubDispXrayForm();
                        break;
                    case FRBT_TUB_DISP_HIV.FullEntityName:
                        form = new FrbtTubDispHivForm();
                        break;
                    case FRBT_TUB_DISP_BACT.FullEntityName:
                        form = new FrbtTubDispBactForm();
                        break;
                    case FRBT_TUB_DISP_PROBE.FullEntityName:
                        form = new FrbtTubDispProbeForm();
                        break;
                    case FRBT_TUB_DISP_HOSP.FullEntityName:
                        form = new FrbtTubDispHospForm();
                        break;
                }

                if (form != null)
                {
                    form.Data = obj;
                    form.SchemaComponent = this;
                    // The chosen form opens as a nested open-form process that carries the form.
                    process.Add(new Process(Processes.COMMAND_OPEN_FORM, form));
                }

                // Open-form processes are handled only on the client, and this applies whether or
                // not a form was found.
                process.SendOnServer = false;
            }
            
        }
    }
}
