/*
 * Builds the fixed set of member paths that BrowserHtmlVisualizerHandler exposes for medical
 * examinations. Each PriteTra.Expression.Path is an ordered chain of steps: the first step is a
 * member of the starting object, and each later step is a member of whatever the previous step led
 * to. The first steps come from MEDICAL_EXAMINATION, AMBULANCE_CARD_RECORD and MEDICAL_RECORD, so
 * the starting object is expected to expose members of all three. Where a step reaches a related
 * record of varying kind, a StepAs step names a type, and the steps after it are members of that
 * named type. This part of the partial class adds only the one static property and keeps no state
 * between calls.
 */
using System.IO;
using PriteTra.Expression;

namespace AKUZ.Server
{
    partial class BrowserHtmlVisualizerHandler : PriteTra.Common.BaseHandler
    {
        /// <summary>
        /// Static, and rebuilt on every get: each read creates a new PathsCollection filled with
        /// new Path objects. Callers therefore get a collection of their own that they can change
        /// without affecting other callers, at the cost of rebuilding every path on each access.
        /// </summary>
        public static PathsCollection MedicalExaminationAmbulancePathsCollection
        {
            get
            {
                // Filled by the Add calls below and returned unchanged at the end of the getter.
                PathsCollection rOut = new PathsCollection();
                // Single-step paths like this one, through the heart-rate entry, read a member
                // directly from the starting object. Some come from MEDICAL_EXAMINATION and some
                // from AMBULANCE_CARD_RECORD or MEDICAL_RECORD, in no grouped order.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaMkb));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaDescr));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaHealing));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sichStatus));
                // A member of AMBULANCE_CARD_RECORD used at the root. The same member is reached
                // again through a diagnostics route further down, and the two paths stay separate
                // because they start from different objects.
                rOut.Add(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sipMovement));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaDiagnosis));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaComplaint));
                // Record time and record sign, two lines down, are MEDICAL_RECORD members read
                // from the same root as the examination fields around them.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.siaRecordTime));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaSaturation));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.silRecordSign));
                rOut.Add(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaExamination));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaDrugAllergy));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaFoodAllergy));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaTemperature));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaStatusLocale));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaNextVisitDate));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaAnamnesisMorbi));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaRecomendations));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaBreathFrequence));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaExaminationTime));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaExaminationDate));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaObjectiveStatus));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaPatientAnamnesis));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sicHospitalDestination));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaArterialLowPressure));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaArterialHighPressure));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaDiagnosisJustification));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sichMedicalExaminationType));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sichExaminationTypesContent));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.siaHeartRetractionFrequence));
                // The first two-step path: silBurnCard leads to a related object, and
                // BURN_CARD.siaBurnSquare is read from it. Adding another burn-card value means
                // another path that repeats the first step.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silBurnCard, Entities.BURN_CARD.siaBurnSquare));
                // All the paths from here through the parameter-value paths start with
                // silTemperatureListNew. The second step is always a TEMPERATURE_LIST_NEW member,
                // so each path names its own value on the same related object.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.siaWeight));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.siaUterusHeight));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.siaStomacCircle));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.siaDiaPressureRight));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.siaSysPressureRight));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.sichGenitalDischarge));
                // Goes one level deeper. sicTemperatureListParameterValues leads on to
                // TEMPERATURE_LIST_PARAMETER_VALUE objects, and their siaValue is read. The next
                // paths add the parameter's name and value type through
                // sipTemperatureListParameter.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, Entities.TEMPERATURE_LIST_PARAMETER_VALUE.siaValue));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, Entities.TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter, Entities.TEMPERATURE_LIST_PARAMETER.siaName));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, Entities.TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter, Entities.TEMPERATURE_LIST_PARAMETER.sichValueType));
                // A five-step chain whose last type, EHR_RUS_S0JLHGTLBJ, comes from EHR.Entities
                // rather than this namespace's Entities. Steps may cross into that set of entity
                // definitions as long as each one is a member of the object the previous step
                // reached.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.silTemperatureListNew, Entities.TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, Entities.TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter, Entities.TEMPERATURE_LIST_PARAMETER.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaPRINTNAME));
                // Card-note paths. Each starts with AMBULANCE_CARD_RECORD.sicCardNotes and then
                // reads a member of the note it leads to.
                rOut.Add(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sicCardNotes, Entities.CARD_NOTE.siaName));
                // The step after sicCardNotes is MEDICAL_RECORD.sipPost rather than a CARD_NOTE
                // member. The objects reached through the card notes are therefore expected to
                // expose that MEDICAL_RECORD member as well.
                rOut.Add(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sicCardNotes, Entities.MEDICAL_RECORD.sipPost));
                rOut.Add(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sicCardNotes, Entities.CARD_NOTE.siaSigned));
                rOut.Add(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sicCardNotes, Entities.CARD_NOTE.sipEmdrDocType, Entities.EMDR_DOC_TYPE.siaTemplate));
                // Five steps: card note, its file (silCardNoteFile), the file's signatures
                // collection, and the siaSigned flag of each signature. This is separate from
                // CARD_NOTE.siaSigned two lines up, which is read on the note itself.
                rOut.Add(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sicCardNotes, Entities.CARD_NOTE.silCardNoteFile, Entities.CARD_NOTE_FILE.sicCardNoteSignatures, Entities.CARD_NOTE_SIGNATURE.siaSigned));
                // Paths from the root's post. This one and the next use members declared on POST
                // and on RESOURCE, respectively, after the same sipPost step. Both type names
                // apply to the object that sipPost reaches.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.POST.sipWorker));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision));
                // SSDisplayName is a member of PriteTra.Common.BaseObject rather than an entity field,
                // so it can end any path whose last object derives from BaseObject.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
                // The root post's speciality. The next paths walk from the post to its division
                // and then to the division's own post, which can differ from the root post.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipSpeciality));
                // Post, then division, then the division's post, then that post's speciality. The
                // display name, worker name and post-type name of the same division post follow,
                // each as its own full path.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.sipPost, Entities.RESOURCE.sipSpeciality));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.sipPost, Entities.POST.sipWorker, Entities.WORKER.siaFIO));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sipPost, Entities.RESOURCE.sipDivision, Entities.DIVISION.sipPost, Entities.RESOURCE.sipPostType, Entities.POST_TYPE.siaName));
                // From the card record's ambulance event to its sipVmpEvent. Medical scales
                // follow, with the scale result read from each element of sicMedicalScales.
                rOut.Add(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, Entities.EVENT_BASE.sipVmpEvent));
                rOut.Add(new PriteTra.Expression.Path(Entities.AMBULANCE_CARD_RECORD.sicMedicalScales, Entities.MEDICAL_SCALE.siaScaleResult));
                // The three examination-type paths share the sipMedicalExaminationTypes step and
                // read the type name, header flag and type member of MEDICAL_EXAMINATION_TYPES.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sipMedicalExaminationTypes, Entities.MEDICAL_EXAMINATION_TYPES.siaTypeName));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sipMedicalExaminationTypes, Entities.MEDICAL_EXAMINATION_TYPES.siaNeedHeaderType));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sipMedicalExaminationTypes, Entities.MEDICAL_EXAMINATION_TYPES.sichMedicalExaminationType));
                // Associated diseases: for each element of sicAssociatedDiseases, the code,
                // diagnosis and disease type are read, one path per member.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sicAssociatedDiseases, Entities.ASSOCIATED_DISEASE.siaMkb));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sicAssociatedDiseases, Entities.ASSOCIATED_DISEASE.siaDiagnosis));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sicAssociatedDiseases, Entities.ASSOCIATED_DISEASE.sichTypeDisease));
                // Transferred diseases go one step further, through sipDiagnosisHistory, and read
                // the code and diagnosis from DIAGNOSIS_HISTORY rather than from the disease
                // object itself.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sicTransferredDiseases, Entities.TRANSFERRED_DISEASE.sipDiagnosisHistory, Entities.DIAGNOSIS_HISTORY.siaMkb));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_EXAMINATION.sicTransferredDiseases, Entities.TRANSFERRED_DISEASE.sipDiagnosisHistory, Entities.DIAGNOSIS_HISTORY.siaDiagnosis));
                // All remaining paths start from the root's relationships collection. This one
                // reads only the relationship type. The ones after it follow sipMedicalRecordLink
                // to the linked record.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
                // Two levels of relationships: root relationship, then the linked record, then
                // that record's own relationships and their type. The next path reads the
                // second-level links themselves.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
                // StepAs("AKUZ.ROUTE_TO_OPERATION") narrows the linked record to that type. The
                // following MEDICAL_RECORD.sicRelationships step must be a member the narrowed
                // type exposes.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), Entities.MEDICAL_RECORD.sicRelationships));
                // Operation-route values (summary name here, planned date next) are each read
                // through the same four leading steps, which every path repeats in full.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), Entities.ROUTE_TO_OPERATION.siaSummaryOperationName));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), Entities.ROUTE_TO_OPERATION.siaOperationPlannedDate));
                // Vaccination routes: the vaccination type, and then, through the sicRtvLinkVgs
                // collection and each element's vaccine library entry, the short name.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_VACCINATION"), Entities.ROUTE_TO_VACCINATION.sichVaccinationType));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_VACCINATION"), Entities.ROUTE_TO_VACCINATION.sicRtvLinkVgs, Entities.RTV_LINK_VG.sipVaccineLibrary, Entities.VACCINE_LIBRARY.siaShortName));
                // After narrowing to ROUTE_TO_DIAGNOSTICS, members of AMBULANCE_CARD_RECORD,
                // PRESCRIPTION_RECORD and ROUTE_RECORD are all read from the same narrowed object,
                // so that type is expected to carry members declared on each of them.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), Entities.AMBULANCE_CARD_RECORD.sipMovement));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), Entities.PRESCRIPTION_RECORD.siaRouteDate));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), Entities.AMBULANCE_CARD_RECORD.sipPatientBase));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), Entities.PRESCRIPTION_RECORD.siaTicketDateTime));
                // The research name through the route's direct sipResearch. The next path reaches
                // research names a second way, through each element of the sicDiagnosticResearchs
                // collection.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), Entities.ROUTE_TO_DIAGNOSTICS.sipResearch, Entities.MEDICAL_SERVICE.siaName));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), Entities.ROUTE_RECORD.sicDiagnosticResearchs, Entities.DIAGNOSTIC_RESEARCHS.sipResearch, Entities.MEDICAL_SERVICE.siaName));
                // Walks from the route's ambulance event to its ambulance card and then to the
                // card's patient, next to the direct sipPatientBase path a few lines up.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent, Entities.EVENT_BASE.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), Entities.ROUTE_RECORD.sicDiagnosticResearchs, Entities.DIAGNOSTIC_RESEARCHS.sipResearch, PriteTra.Common.BaseObject.SSDisplayName));
                // Doctor-inspection routes read movement, route date, route type and ticket time,
                // each as its own four-step-plus path through the same StepAs narrowing.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), Entities.AMBULANCE_CARD_RECORD.sipMovement));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), Entities.PRESCRIPTION_RECORD.siaRouteDate));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), Entities.ROUTE_TO_DOCTOR_INSPECTION.sichRouteType));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), Entities.PRESCRIPTION_RECORD.siaTicketDateTime));
                // The display name of the route's own post, separate from the root post's display
                // name near the top.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), Entities.MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
                // The performer organisation name, the speciality name and the EHR_RUS_CNCM76CLKE
                // name (from EHR.Entities) follow for the same doctor-inspection route.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), Entities.ROUTE_RECORD.sipPerformerLpu, Entities.LPU_MAIN.siaName));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), Entities.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, Entities.SPECIALITY.siaName));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), Entities.ROUTE_TO_DOCTOR_INSPECTION.sipEhrRusCncm76clke, EHR.Entities.EHR_RUS_CNCM76CLKE.siaNameEHR));
                // Repeated-prescription links: after narrowing, speciality and prescription type
                // are read.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.REPEATED_PRESCRIPTION_RECORD"), Entities.REPEATED_PRESCRIPTION_RECORD.sipSpeciality));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.REPEATED_PRESCRIPTION_RECORD"), Entities.REPEATED_PRESCRIPTION_RECORD.sichPrescriptionType));
                // Plain PRESCRIPTION_RECORD links. The paths after this one go through
                // sipEntryAmbulance and read both ENTRY_BASE and ENTRY_AMBULANCE members from the
                // object it reaches.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PRESCRIPTION_RECORD"), Entities.PRESCRIPTION_RECORD.siaTicketDateTime));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PRESCRIPTION_RECORD"), Entities.PRESCRIPTION_RECORD.sipEntryAmbulance, Entities.ENTRY_BASE.siaEntryDate));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PRESCRIPTION_RECORD"), Entities.PRESCRIPTION_RECORD.sipEntryAmbulance, Entities.ENTRY_AMBULANCE.siaTimeOrTurn));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PRESCRIPTION_RECORD"), Entities.PRESCRIPTION_RECORD.sipEntryAmbulance, PriteTra.Common.BaseObject.SSDisplayName));
                // From the entry's sipResource on to its display name. The next path narrows the
                // same resource with StepAs("AKUZ.ROOM") so that ROOM.siaCode can be the final
                // step.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PRESCRIPTION_RECORD"), Entities.PRESCRIPTION_RECORD.sipEntryAmbulance, Entities.ENTRY_BASE.sipResource, PriteTra.Common.BaseObject.SSDisplayName));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PRESCRIPTION_RECORD"), Entities.PRESCRIPTION_RECORD.sipEntryAmbulance, Entities.ENTRY_BASE.sipResource, new StepAs("AKUZ.ROOM"), Entities.ROOM.siaCode));
                // Physical-therapy referrals: after narrowing, the posting date (an
                // AMBULANCE_CARD_RECORD member), the cancel link (a ROUTE_RECORD member) and the
                // medical service's display name are read.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PHYSICAL_THERAPY_REFERRAL"), Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PHYSICAL_THERAPY_REFERRAL"), Entities.ROUTE_RECORD.silRouteRecordCancel));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.PHYSICAL_THERAPY_REFERRAL"), Entities.PHYSICAL_THERAPY_REFERRAL.sipMedicalService, PriteTra.Common.BaseObject.SSDisplayName));
                // Consilium links read the posting date and then the protocol number of CONSILIUM.
                // These are the last paths added.
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CONSILIUM"), Entities.AMBULANCE_CARD_RECORD.siaPostingDate));
                rOut.Add(new PriteTra.Expression.Path(Entities.MEDICAL_RECORD.sicRelationships, Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CONSILIUM"), Entities.CONSILIUM.siaProtocolNumber));
                // Returns the filled collection to the caller. Nothing is cached, so the next get
                // builds all the paths again.
                return rOut;
            }
        }
    }
}
