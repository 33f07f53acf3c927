/*
 * Collects which recipe attributes and related-object paths are to be fetched for the recipe form.
 * The one override starts from the base class result and adds recipe fields and multi-step paths
 * to the sub-collection keyed by the form's data path. It then ties the drug-form picker's fetch
 * lists to the recipe's own drug sub-collections, choosing the picker's entity type by a settings
 * flag. A last step asks for the last card note only when the CDA document module is loaded.
 */
using PriteTra;
using PriteTra.Data;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Expression.Sql;
using VCLib.Common;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.Queries;
using PHARM.Entities;
using PriteTra.Operator;
using VCLib.SDProcessing;
using VMP.Entities;
using System.Security.Cryptography;
using VCLib.Entities;
using VMP.Client;
using System.Windows.Forms;
using VCLib.Crypto;
using VCLib.Entities.Sql.Definite;
using VCLib.WinForms.Controls;
using VCLib.Client;
using PHARM.Client;
using AKUZ.Client.Holders;
using AKUZ.Client.QueryEntityListForms;
using AKUZ.Client.QueryLinkedListForms;
using AKUZ.Client.QueryLinkedTreeListForms;
using AKUZ.Common.Printing;
using EHR.Client;
using EHR.Entities;
using AKUZ.Client.AssignEHRAreaForms;
using OBSC.Client;
using OBSC.Entities;
using VCLib.Client.CustomControls;
using AKUZ.Client.Forms;
using AKUZ.Client.QueryDocumentListForms;
using AKUZ.Client.DocumentForms;
using AKUZ.Client.QueryViewForms;
using VMP.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using System.IO;
using System.IO.Compression;
using TransferableObjects;
using Newtonsoft.Json.Converters;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
    {
    public partial class RecipeGeneralForm : AKUZDataForm, IRecipePrintHandler, IRequiredAttributes
        {
        /// <summary>
        /// Returns the base collection enlarged in place. It also changes
        /// DrugFormLinkBox.FetchAttributes as a side effect, so each call adds to the picker's
        /// lists as well as to the form's request.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
            // The base result is kept and extended rather than replaced, so attributes requested
            // by ancestor forms stay in the fetch.
            PathsCollection result = base.GetRequiredAttributes(context);

            // All recipe-level additions go into the nested collection for base.DataPath, not the
            // root, so the paths below are resolved relative to the form's data object.
            PathsCollection dataFetch = result.GetCollection(base.DataPath);
            // Plain attribute identifiers are added directly. The single-element Path wrappers
            // further down name attributes and links the same way but as explicit paths.
            dataFetch.Add(RECIPE.siaRegFin);
            dataFetch.Add(RECIPE.siaFedFin);
            dataFetch.Add(RECIPE.sichDiscount);
            dataFetch.Add(RECIPE_BASE.sichPeriod);
            dataFetch.Add(RECIPE.siaCustomDrug);
            dataFetch.Add(RECIPE_BASE.siaDeleted);
            dataFetch.Add(RECIPE_GENERAL.siaConsumed);
            dataFetch.Add(RECIPE_GENERAL.siaPrinted);
            dataFetch.Add(RECIPE.sichPalliativ);
            dataFetch.Add(RECIPE_BASE.siaIntakeEndDate);
            dataFetch.Add(RECIPE_BASE.sichStatus);
            dataFetch.Add(RECIPE_GENERAL.siaProtokolKek);
            dataFetch.Add(RECIPE_BASE.siaSerial);
            dataFetch.Add(RECIPE_BASE.siaNumber);
            dataFetch.Add(RECIPE_BASE.siaRecipeDate);
            dataFetch.Add(RECIPE.siaSigna);
            dataFetch.Add(RECIPE.siaTakingDuration);
            dataFetch.Add(RECIPE.siaTakingCountPerDay);
            dataFetch.Add(RECIPE.siaUnitsCountPerTaking);
            dataFetch.Add(RECIPE.siaDoseView);
            dataFetch.Add(RECIPE.siaUnitsCount);

            // One-step paths to the linked record and to dose fields. The weight and volume
            // display units are requested separately further down.
            dataFetch.Add(new Path(RECIPE_GENERAL.sipEhrRus9a9g09e8kl));
            dataFetch.Add(new Path(RECIPE.siaWeigth));
            dataFetch.Add(new Path(RECIPE.siaVolume));
            dataFetch.Add(new Path(RECIPE_BASE.siaMKBCode));

            // These paths start from the form's data object and go through the ambulance event,
            // its card and the card's patient, to load the patient's benefits, references with
            // their date ranges, identity fields and OMS policy.
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientBenefitss));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaDateBegin));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.siaDateEnd));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, PATIENT_REFERENCE.sipBenefits));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sicPatientReferences, BaseObject.SSDisplayName));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaSerial));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, POLICY.siaNumber));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, BaseObject.SSDisplayName));

            // Patient address display name, then benefit codes reached through the patient's SNILS
            // record and its documents.
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipAddressReal, BaseObject.SSDisplayName));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.sicFrDocuments, FR_DOCUMENT.sipBenefits, BENEFITS.siaBenefitCode));
            // Medication names and start and end dates from the patient's register records,
            // fetched through the link collection so every linked entry brings its period.
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipBskRegisterRecords, BSK_REGISTER_RECORDS.sicBskRegisterLinkMnns, BSK_REGISTER_LINK_MNN.sipCMnn));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipBskRegisterRecords, BSK_REGISTER_RECORDS.sicBskRegisterLinkMnns, BSK_REGISTER_LINK_MNN.siaDateStart));
            dataFetch.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipBskRegisterRecords, BSK_REGISTER_RECORDS.sicBskRegisterLinkMnns, BSK_REGISTER_LINK_MNN.siaEndDate));


            // Drug identity: catalogue display name, the international name in several forms, and
            // the trade name with its product type and further links.
            dataFetch.Add(new Path(RECIPE_GENERAL.sipRequestCatalog, BaseObject.SSDisplayName));
            dataFetch.Add(new Path(RECIPE_GENERAL.sipCMnn, C_MNN.siaOtherID));
            dataFetch.Add(new Path(RECIPE_GENERAL.sipCMnn, C_MNN.siaNameEng));
            dataFetch.Add(new Path(RECIPE_GENERAL.sipCMnn, C_MNN.siaNameRus));
            dataFetch.Add(new Path(RECIPE_GENERAL.sipCTrn, C_TRN.siaNameEng));
            dataFetch.Add(new Path(RECIPE_GENERAL.sipCTrn, C_TRN.sichProductType));
            dataFetch.Add(new Path(RECIPE_GENERAL.sipCTrn, C_TRN.sipCMnn));
            dataFetch.Add(new Path(RECIPE_GENERAL.sipCTrn, C_TRN.sipEhrRus575VSF88OG));
            dataFetch.Add(new Path(RECIPE_GENERAL.sipCTrn, C_TRN.sipEhrRusP08TSH954N));

            // Medication form name, then the author's post code and worker name.
            dataFetch.Add(new Path(RECIPE.sipMedicationForms, MEDICATION_FORMS.siaName));
            dataFetch.Add(new Path(MEDICAL_RECORD.sipPost, POST.siaCode));
            dataFetch.Add(new Path(MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
            // Walks post, division, branch and main organisation to load that organisation's
            // identifying codes.
            dataFetch.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            dataFetch.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaTFomsCode));
            dataFetch.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaOGRNCode));

            // Branch-level settings link and branch code, then the recipe benefit with its code
            // and the codes of its view and type enums.
            dataFetch.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings));
            dataFetch.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
            dataFetch.Add(new Path(RECIPE.sipBenefits, BENEFITS.siaBenefitCode));
            dataFetch.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitViews, ENUMS.siaCode));
            dataFetch.Add(new Path(RECIPE.sipBenefits, BENEFITS.sipBenefitType, ENUMS.siaCode));
            // Pharmacy name and the display names of the volume and weight dose views.
            dataFetch.Add(new Path(RECIPE.sipPharmacy, PHARMACY.siaName));
            dataFetch.Add(new Path(RECIPE.sipVolumeView, DOSE_VIEW.siaName));
            dataFetch.Add(new Path(RECIPE.sipWeightView, DOSE_VIEW.siaName));
            // Benefit type and view codes reached through the recipe's patient reference,
            // alongside those of the recipe's own benefit.
            dataFetch.Add(new Path(RECIPE_GENERAL.sipPatientReference, PATIENT_REFERENCE.sipBenefits, AKUZ.Entities.BENEFITS.sipBenefitType, ENUMS.siaCode));
            dataFetch.Add(new Path(RECIPE_GENERAL.sipPatientReference, PATIENT_REFERENCE.sipBenefits, AKUZ.Entities.BENEFITS.sipBenefitViews, ENUMS.siaCode));

            // Error text of the linked CDA recipe records.
            dataFetch.Add(new Path(RECIPE_BASE.silCdaRecipe, CDA_RECIPE.siaErrors));
            // Bit 16384 of the organisation preference mask picks the drug-form picker's entity
            // type. When it is set, the picker's paths are keyed by grouped bill-of-goods links.
            // When it is clear, they are keyed by request catalogue and drug request item links.
            if ((AKUZ.Entities.LocalConfiguration.LpuSettings.Preferences.Value & 16384) != 0)
                {
                // For each drug link, the sub-collection that result holds under the recipe's
                // matching path (data path plus trade name, international name or medication form)
                // is added under the picker's link of the same meaning. GetCollection on result
                // creates or returns that nested entry, so the picker fetches the same attributes
                // the form asks for on the recipe.
                DrugFormLinkBox.FetchAttributes.GetCollection(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCTrn).Add(result.GetCollection(base.DataPath.Add(true, new Path(RECIPE_GENERAL.sipCTrn))));
                DrugFormLinkBox.FetchAttributes.GetCollection(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipCMnn).Add(result.GetCollection(base.DataPath.Add(true, new Path(RECIPE_GENERAL.sipCMnn))));
                DrugFormLinkBox.FetchAttributes.GetCollection(PHARM.Entities.GROUPED_BILL_OF_GOODS.sipMedicationForms).Add(result.GetCollection(base.DataPath.Add(true, new Path(RECIPE.sipMedicationForms))));
                }
            else
                {
                // Same pairing as the other branch, but the trade and international names are
                // keyed by request catalogue links and the medication form by the drug request
                // item link.
                DrugFormLinkBox.FetchAttributes.GetCollection(AKUZ.Entities.REQUEST_CATALOG.sipCTrn).Add(result.GetCollection(base.DataPath.Add(true, new Path(RECIPE_GENERAL.sipCTrn))));
                DrugFormLinkBox.FetchAttributes.GetCollection(AKUZ.Entities.REQUEST_CATALOG.sipCMnn).Add(result.GetCollection(base.DataPath.Add(true, new Path(RECIPE_GENERAL.sipCMnn))));
                DrugFormLinkBox.FetchAttributes.GetCollection(AKUZ.Entities.BASE_DRUG_REQUEST_ITEM.sipMedicationForms).Add(result.GetCollection(base.DataPath.Add(true, new Path(RECIPE.sipMedicationForms))));
                }
            // The last card note is requested only when the CDA document module reports itself
            // loaded. Otherwise that path is left out of the fetch entirely.
            if (CDADocumentClientModule.IsLoaded())
                {
                dataFetch.Add(new Path(RECIPE_BASE.sipLastCardNote));
                }

            // The same collection received from the base call is returned, now holding all the
            // additions above.
            return result;
            }
        }
    }
