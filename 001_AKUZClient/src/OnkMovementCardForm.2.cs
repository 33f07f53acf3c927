/*
 * Supplies the data-loading and refresh logic for a form bound to an ONK_MOVEMENT_CARD object.
 * GetRequiredAttributes starts from the base class's path set and adds a long list of attribute
 * paths. These paths start at the card and walk through its notification, extracts, protocols,
 * routes, registry card, registry, current examination and ambulance event links. RefreshData
 * applies the stored configuration once, guarded by the firstRefresh flag, and derives button
 * availability and icons from which linked records exist and whether they are new. After the base
 * refresh it gives each item of two list views an icon according to the record in its Tag.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.WinForms;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.WinForms.Controls;
using Microsoft.Office.Interop.Word;
using PriteTra.Common;
using FIAS.Entities;
using PriteTra.DataAccess;
using System.Drawing;
using Recipe.Common;
using PHARM.Entities;
using AKUZ.Client.AKUZService;

namespace AKUZ.Client
{
    /// <summary>
    /// Карта движения онкобольного
    /// </summary>
    public partial class OnkMovementCardForm : AKUZDataForm
    {
        /// <summary>
        /// Builds its result by extending what the base form requests, so that one returned
        /// collection carries both the inherited paths and the card-specific ones.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base call comes first so that paths the parent form needs stay in the set and
            // the card's paths are added on top of them.
            PathsCollection ret = base.GetRequiredAttributes(context);
            // rd is the collection obtained from ret for the form's DataPath, so every path added
            // below is written relative to the card itself and not to the form's root.
            PathsCollection rd = ret.GetCollection(DataPath);

            // Single-step paths name members of ONK_MOVEMENT_CARD directly; the longer paths after
            // them step through a linked record first.
            rd.Add(ONK_MOVEMENT_CARD.siaDistrustDiag);
            rd.Add(ONK_MOVEMENT_CARD.sichDiseaseStage);
            rd.Add(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols);
            // These paths go through silOnkFirstPatientDiagNotification into the linked
            // notification, reaching members declared on MEDICAL_RECORD, such as sipPost and
            // siaRecordDate, alongside the notification's own members.
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, MEDICAL_RECORD.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipLpuFrom));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipLpuTo));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipPatientTo));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipTumorDetectionCondition));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaFirstTreatDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, MEDICAL_RECORD.siaRecordDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaTumorNumber));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaTumor));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaNodus));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaDiagDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaMetastasis));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipTumorProcessStage));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipMetastasisLocalization));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipMorphologyType));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaLocalizationMKB));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.siaLocalizationDiag));
            rd.Add(new Path(ONK_MOVEMENT_CARD.silOnkFirstPatientDiagNotification, ONK_FIRST_PATIENT_DIAG_NOTIFICATION.sipDiagnosisConfirmMethod));
            // This path goes two levels deep: from each extract in sicOnkMedicalCardExtracts,
            // through its sicOnkTreatments, to the registry card each treatment points to.
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sicOnkTreatments, ONK_TREATMENT.sipOnkRegistryCard));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaDateOut));
            // Ending a path with BaseObject.SSDisplayName requests the display name of the
            // referenced object, not only the reference.
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sipLpuMain, BaseObject.SSDisplayName));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaDeathMKB));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaDeathDiag));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sipAutopsyInfo));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sipDiagnosisConfMethods));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaDiagDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaMetastasis));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sipMetastasisLocalization));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sipMorphologyType));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaNodus));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaTumor));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.sipTumorProcessState));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaMkbCodeOsn));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaDiagnosis));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMedicalCardExtracts, ONK_MEDICAL_CARD_EXTRACT.siaRecordDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkNeglectedProtocols, MEDICAL_RECORD.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkNeglectedProtocols, ONK_NEGLECTED_PROTOCOL.sipProtLpu, BaseObject.SSDisplayName));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkNeglectedProtocols, ONK_NEGLECTED_PROTOCOL.siaCancerNeglectDate));
            // Cytology routes are reached through ADD_PARAMS_BASE and ONK_CYTOLOGY_ROUTE_BASE
            // members. The route's sipRouteToDiagnostics leads on to ROUTE_RECORD,
            // AMBULANCE_CARD_RECORD and MEDICAL_RECORD members of the referenced record, down to
            // the type of each of its relationships.
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkCytologyRoutes, ADD_PARAMS_BASE.sipRouteToDiagnostics, ROUTE_RECORD.sichStatus));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkCytologyRoutes, ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, MEDICAL_RECORD.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkCytologyRoutes, ONK_CYTOLOGY_ROUTE_BASE.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkCytologyRoutes, ADD_PARAMS_BASE.sipRouteToDiagnostics, ROUTE_RECORD.sichStatus));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkCytologyRoutes, ADD_PARAMS_BASE.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkCytologyRoutes, ADD_PARAMS_BASE.sipRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            // The registry card's post and death data, and the post and record date of its
            // diagnoses and treatments, are requested twice. The first route is the card's own
            // sipOnkRegistryCard, and the second, below, goes through the registry's
            // silOnkRegistryCard.
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.siaDeathDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.siaDeathMKB));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.siaDeathDiag));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.siaRecordDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkTreatments, ONK_TREATMENT.sipPost));
            // Through the registry, the patient's sipAmbulanceCard is requested as well.
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.sipPatient, PATIENT.sipAmbulanceCard));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.silOnkRegistryCard, ONK_REGISTRY_CARD.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.silOnkRegistryCard, ONK_REGISTRY_CARD.siaDeathDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.silOnkRegistryCard, ONK_REGISTRY_CARD.siaDeathMKB));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.silOnkRegistryCard, ONK_REGISTRY_CARD.siaDeathDiag));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.silOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.silOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkDiagnosiss, ONK_DIAGNOSIS.siaRecordDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.silOnkRegistryCard, ONK_REGISTRY_CARD.sicOnkTreatments, ONK_TREATMENT.sipPost));
            // For anatomical examination protocols, the paths cover the protocol's own members,
            // its result's posts, conclusion and record date, and the same route status, event and
            // relationship-type paths as for cytology routes. sichExaminationState is requested
            // here, and RefreshData reads each protocol's ExaminationState to choose list icons.
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaMKBCode));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipRoutePost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, MEDICAL_RECORD.sipPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.sipPathologistPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.sipSpecialistPost));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.siaDiagnosis));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sipLpuMain));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionDIag));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.siaConclusionMKB));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ONK_ANATOMICAL_EXAMINATION_PROTOCOL.silOnkAnatomicalExaminationProtocolResult, MEDICAL_RECORD.siaRecordDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ADD_PARAMS_BASE.sipRouteToDiagnostics, ROUTE_RECORD.sichStatus));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ADD_PARAMS_BASE.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkAnatomicalExaminationProtocols, ADD_PARAMS_BASE.sipRouteToDiagnostics, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            // sipCurrentExamination gets two StepAs branches, one naming AKUZ.MEDICAL_EXAMINATION
            // and one naming AKUZ.DIAGNOSIS. Each branch is followed by members of its own type,
            // so attributes for either type are covered. The first path of each branch walks post,
            // division and branch to reach BRANCH.sipLpuMain.
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipCurrentExamination, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipCurrentExamination, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaMkb));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipCurrentExamination, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaDiagnosis));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipCurrentExamination, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaTNMS));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipCurrentExamination, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipCurrentExamination, new StepAs("AKUZ.DIAGNOSIS"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipCurrentExamination, new StepAs("AKUZ.DIAGNOSIS"), DIAGNOSIS.siaMkb));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sipCurrentExamination, new StepAs("AKUZ.DIAGNOSIS"), DIAGNOSIS.siaDiagnosis));
            // For each ambulance event link, the path casts the link with StepAs and follows it to
            // the ambulance event. It then takes every record of that event as
            // AKUZ.MEDICAL_EXAMINATION and requests its siaMkb, siaTNMS and siaExaminationDate.
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMovementCardAmbulanceEventLinks, new StepAs("AKUZ.AMBULANCE_EVENT_MOVEMENT_CARD_LINK"), AMBULANCE_EVENT_MOVEMENT_CARD_LINK.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaMkb));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMovementCardAmbulanceEventLinks, new StepAs("AKUZ.AMBULANCE_EVENT_MOVEMENT_CARD_LINK"), AMBULANCE_EVENT_MOVEMENT_CARD_LINK.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaTNMS));
            rd.Add(new Path(ONK_MOVEMENT_CARD.sicOnkMovementCardAmbulanceEventLinks, new StepAs("AKUZ.AMBULANCE_EVENT_MOVEMENT_CARD_LINK"), AMBULANCE_EVENT_MOVEMENT_CARD_LINK.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));

            // ret is returned, not rd; rd was taken from ret through GetCollection.
            return ret;
        }

        /// <summary>
        /// Recomputes control state on every refresh, then hands off to the base refresh, and
        /// finally updates list icons. OnkMovementCard is dereferenced without a null check, so a
        /// null card throws NullReferenceException here.
        /// </summary>
        public override void RefreshData()
        {
            // ApplyConfiguration runs only on the first refresh; clearing firstRefresh right after
            // it keeps later refreshes from applying state again.
            if (firstRefresh)
            {
                ApplyConfiguration(state);
                firstRefresh = false;
            }
            setReadOnly();
            // Deleting is allowed only for a linked record that is still new. A notification or
            // registry card that exists but is not IsNew keeps its delete button disabled, and so
            // does a missing one.
            DelButton.Enabled = (OnkMovementCard.OnkFirstPatientDiagNotification != null) && (OnkMovementCard.OnkFirstPatientDiagNotification.IsNew);
            RegCardDelButton.Enabled = (OnkMovementCard.OnkRegistryCard != null) && (OnkMovementCard.OnkRegistryCard.IsNew);
            // Printing needs only the record to exist, whether new or not; for example, a saved
            // notification enables print but not delete.
            PrintFirstPatExamButton.Enabled = (OnkMovementCard.OnkFirstPatientDiagNotification != null);
            PrintRegCardButton.Enabled = (OnkMovementCard.OnkRegistryCard != null);
            // The ok icon marks which of the two linked records exists. Assigning null removes the
            // icon once the link is cleared, so a check mark from an earlier refresh does not
            // stay.
            ONKPatientReportButton.Image = (OnkMovementCard.OnkFirstPatientDiagNotification != null) ? Properties.Resources.ok : null;
            ONKRegistryCardButton.Image = (OnkMovementCard.OnkRegistryCard != null) ? Properties.Resources.ok : null;
            // The base refresh runs after the buttons are set and before the list loops, so the
            // icon loops see the list items as they stand once the base refresh returns.
            base.RefreshData();
            // Each item's Tag is cast directly to ONK_ANATOMICAL_EXAMINATION_PROTOCOL. An item
            // tagged with any other type throws InvalidCastException, and a null Tag throws on the
            // ExaminationState access.
            foreach (ListViewItem item in OnkAnatomicalExaminationProtocolDbcListView.Items)
            {
                // Image index 0 marks protocols whose state equals the сделаноИсследование enum
                // value cast to int.
                if (((ONK_ANATOMICAL_EXAMINATION_PROTOCOL)item.Tag).ExaminationState.Value == (int)ExaminationState.сделаноИсследование)
                {
                    item.ImageIndex = 0;
                }
                else
                {
                    // In a ListView, -1 means no image, so this clears any mark left on the item
                    // by an earlier refresh.
                    item.ImageIndex = -1;
                }
            }
            // Follows the same pattern for cytology routes, with the Tag cast to
            // ONK_CYTOLOGY_ROUTE_BASE under the same cast rule as above.
            foreach (ListViewItem item in OnkCytologyRoutesDbcListView.Items)
            {
                // The mark depends only on whether the route has an OnkCytologyResult linked; a
                // route without one gets -1 and shows no icon.
                if (((ONK_CYTOLOGY_ROUTE_BASE)item.Tag).OnkCytologyResult != null)
                {
                    item.ImageIndex = 0;
                }
                else
                {
                    item.ImageIndex = -1;
                }
            }
        }
    }

}
