/*
 * Builds HTML views of the data reachable from one division card: a time-ordered journal of
 * examinations, memos and summary epicrises, and a table of diagnostic referrals with their
 * results or cancellations. The constructor stores the card and a post, registers a long list of
 * attribute paths on the card and fetches it, so the generators can walk from the card through its
 * movement and emergency event without separate loads. GetExaminationHtml merges the card's
 * epicrises, the memos from GetMemos and the examinations from GetExaminations into one list
 * ordered by date and time, then renders it or hands it to an external report template.
 * GetDiagnostickResultHtml renders the route and result pairs built by ViewAllResults and uses
 * GetResultInformation for each result body. Both generators read the shared _Divisioncard and
 * _currentPost fields, which are set only in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using AKUZ.Entities;
using VCLib.WinForms;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    public partial class EventHtmlReportGenerator
    {
        #region Constructors

        /// <summary>
        /// Takes the card whose data is rendered and the post used as a filter, then immediately
        /// registers the attribute paths and calls Fetch on the card. Every other method reads data
        /// through the card and assumes this load has already run, so constructing the object is
        /// the point where the whole graph is requested.
        /// </summary>
        public EventHtmlReportGenerator(MOVEMENTS_DIVISION_CARD DivisionCard, POST CurrentPost)
        {
            // The card is dereferenced inside FetchNeedAtributes when the paths are attached, so a
            // null card fails during construction rather than later in a generator.
            _Divisioncard = DivisionCard;
            // The post is only ever compared with BaseObject.Equals: against memo recipient posts
            // in GetMemos and against examination authors in GetExaminations when only the current
            // post's examinations are asked for.
            _currentPost = CurrentPost;
            // The false argument is passed unchanged to the card's Fetch call at the end of
            // FetchNeedAtributes; the constructor is the only caller shown.
            FetchNeedAtributes(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Lists every attribute path the rendering methods read, attaches the list to the card's
        /// FetchAttributes and then calls Fetch with the given flag. The groups below mirror the
        /// blocks of the generated pages, so when a generator starts reading another attribute, the
        /// matching path belongs next to the ones for the same entity. The paths run from the card
        /// through named steps; a StepAs step names an entity type, and the attributes after it
        /// belong to that type.
        /// </summary>
        private void FetchNeedAtributes(bool fetch)
        {
            // All paths are gathered into this one collection first and attached to the card in a
            // single Add just before the fetch, so the order of the Add calls below does not
            // affect what is loaded.
            PathsCollection p = new PathsCollection();

            // Card-level data: planned and real in/out dates, movement type, chamber and, through
            // the movement, the medical card number and each movement result with its dates and
            // division.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.siaPlannedOutDate));
            p.Add(new Path(MEDICAL_EPISODE.siaDateIn));
            p.Add(new Path(MEDICAL_EPISODE.siaDateOut));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateOut));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.siaRealDateIn));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sichMovementTypeIn));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.siaMedCardNumber));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.siaChamber));
            p.Add(new Path(MEDICAL_EPISODE.siaMkb));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatOut));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.siaDatIn));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sicMovementResults, MOVEMENT_RESULT.sipDivision));

            // Episode diagnosis text, plus every associated or complication disease with its code,
            // detection date, text and type.
            p.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            p.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb));
            p.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDetectionDate));
            p.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos));
            p.Add(new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.sichType));

            // Allergy information on the emergency event reached through the movement; the
            // movement-then-emergency-event prefix starts most of the remaining paths, matching
            // the _Divisioncard.Movement.EmergencyEvent chain the generators use.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.siaAllergiInfo));

            // Oncology registry reference on the patient; the registry's own cards and end date
            // are requested further down.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry));

            // Division epicrises attached to the emergency event: division, creation date, text,
            // type, record time and the display name of the author post.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicDivisionEpicriss, HOSPITAL_SUMMARY_EPICRIS.sipDivision));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicDivisionEpicriss, HOSPITAL_SUMMARY_EPICRIS.siaCreateDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicDivisionEpicriss, HOSPITAL_SUMMARY_EPICRIS.siaEpicrisText));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicDivisionEpicriss, HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicDivisionEpicriss, MEDICAL_RECORD.siaRecordTime));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.sicDivisionEpicriss, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

            // Patient age, full name and birthday; both generators print the name and the age in
            // their header line.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaAge));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));

            // The calculated case-history number that both header lines print through
            // GetAttributeAsString.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.siaCalcNumberIB));

            // Hospital destinations with their signa, posting date and linked examination;
            // GetExaminationHtml uses exactly these three attributes to decide under which
            // examination each destination line appears.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.siaSigna));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, AMBULANCE_CARD_RECORD.siaPostingDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sipMedicalExamination));
            // From here the StepAs step narrows the ambulance records to MEDICAL_EXAMINATION, so
            // the attributes that follow are the examination fields that GetExaminations filters
            // and GetExaminationHtml renders, starting with the date that forms part of the sort
            // key.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExamination));
            // Council goal and council posts, used for the signature lines of council
            // examinations, and the examination-type reference with its name, index and
            // need-header flag, which choose the block heading and the signature layout.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sipCouncilGoal, COUNCIL_GOAL.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sicCouncilPosts, COUNCIL_POST.sipPost, BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sipMedicalExaminationTypes, MEDICAL_EXAMINATION_TYPES.siaTypeName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sipMedicalExaminationTypes, MEDICAL_EXAMINATION_TYPES.siaTypeIndex));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sipMedicalExaminationTypes, MEDICAL_EXAMINATION_TYPES.siaNeedHeaderType));
            // Hospital destinations linked to the examination; a non-empty collection removes the
            // delete link from the examination block.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sicHospitalDestination));
            // This path steps through MEDICAL_EXAMINATION_MAIN instead, to load its results
            // collection; the delete link is offered only when that collection is empty.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess));
            // Temperature, the enumerated examination type, type contents and the examination
            // time; the time combined with the date becomes the examination's position in the
            // journal.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaTemperature));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sichMedicalExaminationType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sichExaminationTypesContent));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationTime));
            // Author post with display name, worker, speciality and division, then the post stored
            // on that division with its own worker and speciality. GetExaminationHtml prints the
            // speciality name in the block heading and compares the division's post with the
            // author to pick signature labels.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, POST.sipWorker));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost, POST.sipWorker));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost, RESOURCE.sipSpeciality));
            // Free-text fields and vital signs of the examination: complaint, status, anamnesis,
            // allergies, saturation, diagnosis justification, code and text of the diagnosis,
            // local status, blood pressure, breathing and heart rates. Each is printed only when
            // it holds a value.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaComplaint));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sichStatus));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaObjectiveStatus));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaPatientAnamnesis));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaObjectiveStatus));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaDrugAllergy));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaSaturation));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaFoodAllergy));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaDiagnosisJustification));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaMkb));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sichStatus));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaDiagnosis));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaStatusLocale));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaArterialHighPressure));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaArterialLowPressure));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaBreathFrequence));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaHeartRetractionFrequence));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sicHospitalDestination));

            // Associated diseases with type, code and text, and transferred diseases through their
            // diagnosis history; the type value splits the associated diseases into the
            // complication group and the accompanying group.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaDiagnosis));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaMkb));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaDiagnosis));

            // Relationships from an examination to other records: the relationship type, which
            // must be 1 for a consultation line, the research name of diagnostics routes, the
            // operation route's own relationships, name and planned date, and the consultation
            // speciality.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), MEDICAL_RECORD.sicRelationships));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.siaSummaryOperationName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_OPERATION"), ROUTE_TO_OPERATION.siaOperationPlannedDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));

            // Step.All requests every attribute of each memo record; the following paths, narrowed
            // to EVENT_BASE, add the author, the recipients whose posts GetMemos compares with the
            // current post, and the names and contents of attached and audio files.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sicEventMemoRecords, Step.All));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sipAuthor, BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sipAuthor, POST.sipWorker));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sipAuthor, RESOURCE.sipSpeciality));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sicMemoRecordRecipients, MEMO_RECORD_RECIPIENT.sipPost, POST.sipWorker));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sicMemoRecordRecipients, MEMO_RECORD_RECIPIENT.sipPost, RESOURCE.sipSpeciality));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sicMemoRecordRecipients, MEMO_RECORD_RECIPIENT.siaAlsoView));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sicMemoLinkFiles, VCLib.Entities.FILE.siaContent));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.sicMemoLinkFiles, VCLib.Entities.FILE.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.silMemoAudioContent, VCLib.Entities.FILE.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.sicEventMemoRecords, EVENT_MEMO_RECORD.silMemoAudioContent, VCLib.Entities.FILE.siaContent));

            // Card epicrises and their summary epicrisis: record time, creation date and author
            // name. GetExaminationHtml builds the epicrisis sort key from the date and the record
            // time.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss, CARD_EPICRISIS.sipHospitalSummaryEpicris, MEDICAL_RECORD.siaRecordTime));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss, CARD_EPICRISIS.sipHospitalSummaryEpicris, HOSPITAL_SUMMARY_EPICRIS.siaCreateDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sicCardEpicrisiss, CARD_EPICRISIS.sipHospitalSummaryEpicris, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

            // Oncology registry cards on the patient: close reasons, stage, current code, number
            // and disease stage, plus the registry's end date.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sichCloseReasons));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sichOnkPatientStage));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.siaCurrentMKB));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.siaNumber));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.siaDateEnd));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.sichDiseaseStage));

            // The same oncology card attributes reached through the event's links to oncology
            // cards rather than through the patient.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.sichDiseaseStage));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.siaCurrentMKB));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.sichDiseaseStage));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks, new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"), ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.siaNumber));


            // Patient name parts, sex code and insurance number, then birthday, event close date
            // and event date.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, VCLib.Entities.ENUMS.siaCode));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));

            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaCloseDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate));

            // Without a StepAs step these apply to every ambulance record whatever its type: its
            // post and its relationships with the linked record's post.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sipPost));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sipPost));

            // Fields of ROUTE_TO_DIAGNOSTICS records. ViewAllResults sorts by the route date, and
            // GetDiagnostickResultHtml combines it with the record time and prints the referral
            // comment.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.siaPostingDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaMkb));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sichRecType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sichAidType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaDiagnosis));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sichPriority));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRouteDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.siaRecordTime));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.siaRecordTime));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sipPerformerLpu));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipEntryAmbulance));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaTicketDateTime));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.siaTemplateContext));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.siaRefferalComment));

            // The research service of a diagnostics route; GetDiagnostickResultHtml prints its
            // display name as the row heading.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaCode));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaShortName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaShortName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink));

            // Name and full name of the routing division; the result table prints the short name
            // for diagnostics routes.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaFullName));


            // Back link from a route to its event's ambulance card, the payment type of its
            // samples, the division of its exchange point and, through X_RAY_ADD_INFO, additional
            // X-ray parameters.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard));

            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPaymentType));

            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.sipDivision));

            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss));

            // A CANCEL_DIAGNOSTICS record linked from a route: cancel date, free-text reason,
            // coded waive reason and author name, all printed in the cancellation variant of a
            // result row.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), CANCEL_DIAGNOSTICS.siaDateCancel));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), CANCEL_DIAGNOSTICS.siaCancelReason));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), CANCEL_DIAGNOSTICS.sichWaivesReason));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_DIAGNOSTICS"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));


            // A DIAGNOSTICS_RESULTS record linked from a route: decision, posting date,
            // description, research, files, parameter values with names and units, and the
            // analysis tree. These are the attributes GetResultInformation reads.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaDecision));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaResultDescription));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaShortName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaContent));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaFolder));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaFileDescription));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaCreateDateTime));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, VCLib.Entities.ENUMS.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString));

            // A CANCEL_ROUTE record linked from a diagnostics route, with the same four fields as
            // the diagnostics cancellation.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.siaDateCancel));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.siaCancelReason));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.sichWaivesReason));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

            // Fields of ROUTE_TO_DOCTOR_INSPECTION records, the counterpart of the diagnostics
            // route in the result table: types, route date, request source, referral comment and
            // the speciality name.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sichRecType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_RECORD.sichAidType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaRouteDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sichRouteType));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaTicketDateTime));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.sipEntryAmbulance));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sichRequestSource));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaRefferalComment));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, BaseObject.SSDisplayName));

            // Routing division of a consultation route; the table prints a dash when this
            // reference is null.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.sipRoutingDivision, DIVISION.siaFullName));

            // Cancellations of consultation routes; the table uses the first one found for the
            // cancel date, author and reasons.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.siaDateCancel));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.siaCancelReason));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), CANCEL_ROUTE.sichWaivesReason));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.CANCEL_ROUTE"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));

            // DIAGNOSTICS_RESULTS records that sit directly among the ambulance records. Besides
            // the linked-result fields this adds the execute time and the parameter's number of
            // decimal parts, which GetResultInformation uses to format decimal values.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaDecision));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), AMBULANCE_CARD_RECORD.siaPostingDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaExecuteTime));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.siaResultDescription));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaShortName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipResearch, BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.siaParamValue));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaParts));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, VCLib.Entities.ENUMS.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicParameters, DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.sipUnitMeasure, VCLib.Entities.ENUMS.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaContent));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaFolder));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaFileDescription));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sicDiagnosticsResultsFiles, VCLib.Entities.FILE.siaCreateDateTime));

            // The hospital destination list with its event's ambulance card, the destinations'
            // signa and each execute element with text, declared time and status row with status,
            // date, extra information, post and worker name.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sipEventBase, EVENT_BASE.sipAmbulanceCard));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.siaSigna));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.siaElementText));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sichStatus));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.siaPostingDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.siaAdditionalInfo));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sipPost, BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.silDestExecuteElementStatus, DEST_EXECUTE_ELEMENT_STATUS.sipPost, POST.sipWorker, WORKER.siaFIO));

            // The execute element's own destination: signa, record date, post, division of the
            // movement of the linked examination, and the drug components with their names,
            // procedure and medication forms. The medication rows of the result table print the
            // record date, division, post and signa.
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.siaSigna));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, MEDICAL_RECORD.siaRecordDate));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sipMedicalExamination, AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipDivision, DIVISION.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipCMnn, PHARM.Entities.C_MNN.siaNameRus));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipCTrn, PHARM.Entities.C_TRN.siaNameRus));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipProcedure, MEDICAL_SERVICE.siaName));
            p.Add(new Path(MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.sicDestinationExecuteElements, DESTINATION_EXECUTE_ELEMENT.sipHospitalDestination, HOSPITAL_DESTINATION.sicHospitalDestinationLekComponents, HOSPITAL_DESTINATION_LEK_COMPONENT.sipMedicationForms, PHARM.Entities.MEDICATION_FORMS.siaName));
            // The paths must be in FetchAttributes before Fetch runs, which is why attaching the
            // collection comes first.
            _Divisioncard.FetchAttributes.Add(p);
            _Divisioncard.Fetch(fetch);
        }

        /// <summary>
        /// Returns the memos of the emergency event that list _currentPost among their recipients,
        /// in the order produced by sorting on creation time. A memo is added once per matching
        /// recipient row, so a memo with two recipient rows for the same post appears twice. With
        /// no memos the result is an empty list.
        /// </summary>
        private List<EVENT_MEMO_RECORD> GetMemos()
        {
            List<AKUZ.Entities.EVENT_MEMO_RECORD> memolist = new List<AKUZ.Entities.EVENT_MEMO_RECORD>();
            // With zero memos the sort and both loops are skipped and the empty list is returned.
            if (_Divisioncard.Movement.EmergencyEvent.EventMemoRecords.Count > 0)
            {
                // The sort runs before the loop because memos are appended in enumeration order,
                // so memolist inherits the creation-time order.
                _Divisioncard.Movement.EmergencyEvent.EventMemoRecords.Sort(new LexemList { new Path(EVENT_MEMO_RECORD.siaCreateDateTime) });
                foreach (EVENT_MEMO_RECORD memo in _Divisioncard.Movement.EmergencyEvent.EventMemoRecords)
                {
                    foreach (MEMO_RECORD_RECIPIENT recipient in memo.MemoRecordRecipients)
                    {
                        // There is no break after a match, which produces the per-row duplicates
                        // noted above.
                        if (BaseObject.Equals(recipient.Post, _currentPost))
                        {
                            memolist.Add(memo);
                        }
                    }
                }
            }
            return memolist;
        }

        /// <summary>
        /// Returns the MEDICAL_EXAMINATION records among the event's ambulance records, including
        /// any record that casts to that type. With onlyMyExamination set, a record is kept only if
        /// its post equals _currentPost. Records of other types, such as routes or results, are
        /// dropped by the cast in both modes.
        /// </summary>
        private List<MEDICAL_EXAMINATION> GetExaminations(bool onlyMyExamination)
        {
            List<MEDICAL_EXAMINATION> resultsList = new List<MEDICAL_EXAMINATION>();

            foreach (AMBULANCE_CARD_RECORD exam in _Divisioncard.Movement.EmergencyEvent.AmbulanceRecords)
            {
                // In filtered mode the post comparison comes first, so a non-examination record by
                // the current post passes it but is still dropped by the cast.
                if (onlyMyExamination)
                {
                    if (BaseObject.Equals(exam.Post, _currentPost))
                    {
                        MEDICAL_EXAMINATION look = exam as MEDICAL_EXAMINATION;
                        if (look != null)
                            resultsList.Add(look);
                    }
                }
                else
                {
                    MEDICAL_EXAMINATION look = exam as MEDICAL_EXAMINATION;
                    if (look != null)
                        resultsList.Add(look);
                }
            }
            // ArrayList.Adapter wraps resultsList so the comparer-based sort reorders the list
            // itself. GetExaminationHtml later regroups the examinations by date and time, so this
            // order only decides the placement of examinations that share the same key.
            System.Collections.ArrayList.Adapter(resultsList).Sort(new PriteTra.Common.BaseObjectComparer(MEDICAL_EXAMINATION.siaExaminationTime, false));
            return resultsList;
        }

        /// <summary>
        /// Runs the named report template over obj and returns the first output decoded as text
        /// with that output's own encoding. A null obj yields null without running the template.
        /// The cast and the [0] index require the report call to return a List of ReportResult with
        /// at least one item; an empty list throws.
        /// </summary>
        private string GetReportText(object obj, string templateName)
        {
            if (obj != null)
            {
                VCLib.Common.Collections.ReportResult st = ((List<VCLib.Common.Collections.ReportResult>)Utils.GenerateReport(obj, templateName, false, false))[0];
                return st.Encoding.GetString(st.Content);
            }
            return null;
        }

        /// <summary>
        /// Pairs every ROUTE_TO_DIAGNOSTICS record of the event with its outcome: the linked
        /// result, else the linked cancellation, else null while the research is still pending.
        /// Other ambulance record types are skipped, so each entry built here carries a diagnostics
        /// route. The list is ordered by route date for the table in GetDiagnostickResultHtml.
        /// </summary>
        private List<RouteObject> ViewAllResults()
        {
            List<RouteObject> results = new List<RouteObject>();

            foreach (AMBULANCE_CARD_RECORD record in _Divisioncard.Movement.EmergencyEvent.AmbulanceRecords)
            {
                ROUTE_TO_DIAGNOSTICS route = record as ROUTE_TO_DIAGNOSTICS;
                if (route != null)
                {
                    // Both lists come from the route's own relationships; only the first element
                    // of each list is used below.
                    List<MEDICAL_RECORD_RELATIONSHIP> relationshipsResults = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<DIAGNOSTICS_RESULTS>(route.Relationships);
                    List<MEDICAL_RECORD_RELATIONSHIP> relationshipsCancels = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_DIAGNOSTICS>(route.Relationships);

                    // Precedence: a result wins over a cancellation when both exist, and a route
                    // with neither gets a null Result, which the table prints as still in
                    // progress.
                    if (relationshipsResults.Count == 0 && relationshipsCancels.Count == 0)
                    {
                        results.Add(new RouteObject { Route = route, Result = null });
                    }
                    else if (relationshipsResults.Count > 0)
                    {
                        results.Add(new RouteObject { Route = route, Result = relationshipsResults[0].MedicalRecordLink });
                    }
                    else
                    {
                        results.Add(new RouteObject { Route = route, Result = relationshipsCancels[0].MedicalRecordLink });
                    }
                }
            }

            // Sorts by route date, earliest first: routes on days D+2 and D come out as D, then
            // D+2. Each route needs a route date, because Value is read for every comparison.
            // List.Sort is not stable, so routes with equal dates can appear in either order.
            results.Sort(delegate(RouteObject x, RouteObject y) { return ((ROUTE_TO_DIAGNOSTICS)x.Route).RouteDate.Value.CompareTo(((ROUTE_TO_DIAGNOSTICS)y.Route).RouteDate.Value); });
            return results;
        }

        /// <summary>
        /// Builds the HTML body of one result: a parameter table, or else an analysis table, then
        /// the decision and description text. PDF files of the result are converted separately and
        /// returned through resultPdf, keyed by a running number and the file's creation date; the
        /// returned string does not contain them.
        /// </summary>
        private string GetResultInformation(DIAGNOSTICS_RESULTS result, out Dictionary<string, string> resultPdf)
        {
            // resultPdf is assigned first so the caller always receives a dictionary, which stays
            // empty when the result has no files or no conversion succeeds.
            resultPdf = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<b>Результаты исследования:</b>");
            sb.AppendLine("<br>");
            // Set when either table is written, so that a line break is added only when a table
            // precedes the decision text.
            bool parametersOrResearchesWasPrinted = false;

            // Parameter values take priority: the analysis tree is rendered only when the result
            // has no parameters at all.
            if (result.Parameters.Count > 0)
            {
                sb.AppendLine("<table width=\"100%\" class=\"secondColumnText\">");
                // Rows are ordered by the research parameter's name, reached through the same path
                // the fetch list requests.
                result.Parameters.Sort(new LexemList { new Path(DIAGNOSTIC_PARAMS.sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName) });
                foreach (DIAGNOSTIC_PARAMS dp in result.Parameters)
                {
                    sb.Append("<tr>");
                    sb.AppendLine("<td width=\"50%\">" + dp.Parameter.ResearchParam.Name.Value + "</td>");
                    // Text value first, else the decimal value with as many decimals as the
                    // parameter's Parts. For example, Parts 2 gives the format F2, and 3.14159
                    // prints as 3.14 using the current culture's decimal separator. When both are
                    // empty the row has no value cell at all, only the name and unit cells.
                    if (!dp.ParamValue.IsEmpty)
                    {
                        sb.AppendLine("<td width=\"25%\">" + dp.ParamValue.Value + "</td>");
                    }
                    else if (!dp.DecimalValue.IsNull)
                    {
                        string format = "F" + dp.Parameter.ResearchParam.Parts.Value.ToString();
                        sb.AppendLine("<td width=\"25%\" >" + dp.DecimalValue.Value.ToString(format) + "</td>");
                    }
                    // Without a unit the third cell is padded with a non-breaking space so the row
                    // keeps its column layout.
                    if (dp.Parameter.ResearchParam.UnitMeasure == null)
                    {
                        sb.AppendLine("<td width=\"25%\">&nbsp;</td>");
                    }
                    else
                    {
                        sb.AppendLine("<td width=\"25%\" align=\"left\"><i>" + dp.Parameter.ResearchParam.UnitMeasure.Name.Value + "</i></td>");
                    }
                    sb.AppendLine("</tr>");
                }
                sb.AppendLine("</table>");
                parametersOrResearchesWasPrinted = true;
            }
            else if (result.AnalysisDiagnosticResultLink != null && result.AnalysisDiagnosticResultLink.Analysis != null)
            {
                sb.AppendLine("<table width=\"100%\" class=\"secondColumnText\">");
                result.AnalysisDiagnosticResultLink.Analysis.RootChildren.Sort(new LexemList { new Path(ANALYSIS.siaName) });
                foreach (ANALYSIS dp in result.AnalysisDiagnosticResultLink.Analysis.RootChildren)
                {
                    // Children with an empty result string are skipped, so an analysis whose
                    // children all lack results still writes an empty table and still sets the
                    // flag.
                    string resultString = dp.GetAttributeAsString(ANALYSIS.siaResultString);
                    if (!String.IsNullOrEmpty(resultString))
                    {
                        sb.Append("<tr>");
                        sb.AppendLine("<td width=\"50%\">" + dp.Name.Value + "</td>");
                        sb.AppendLine("<td width=\"25%\">" + resultString + "</td>");
                        sb.AppendLine("<td width=\"25%\">" + dp.Measurement.Value + "</td>");
                        sb.AppendLine("</tr>");
                    }
                }
                sb.AppendLine("</table>");
                parametersOrResearchesWasPrinted = true;
            }

            // A decision alone prints as is, a description alone prints as is, and both print as
            // decision, a dot, then description with no space: decision X and description Y give
            // "X.Y". Each is indented by six non-breaking spaces.
            if (!result.ResultDescription.IsEmpty || !result.Decision.IsEmpty)
            {
                if (parametersOrResearchesWasPrinted) sb.AppendLine("<br>");
                if (!result.Decision.IsEmpty)
                {
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + result.Decision.Value);
                    if (!result.ResultDescription.IsEmpty)
                        sb.AppendLine("." + result.ResultDescription.Value);
                }
                else
                {
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + result.ResultDescription.Value);
                }
            }

            // Files are converted in creation-time order, so the running number in the keys
            // follows that order.
            if (result.DiagnosticsResultsFiles.Count > 0)
            {
                int i = 1;
                result.DiagnosticsResultsFiles.Sort(new PathsList { new Path(VCLib.Entities.FILE.siaCreateDateTime) });
                foreach (DIAGNOSTICS_RESULTS_FILE file in result.DiagnosticsResultsFiles)
                {
                    // EndsWith here is case-sensitive: scan.pdf matches, scan.PDF does not, and
                    // any name merely ending in the letters pdf also matches.
                    if (file.Name.Value.EndsWith("pdf"))
                    {
                        // The process is created by name with the file as its input; its output is
                        // looked up by the same process object, and a null entry means nothing is
                        // recorded for that file.
                        VCLib.Common.Process pdfToHtmlProcess = new VCLib.Common.Process("PdfToHtmlProcess", file);
                        VCLib.Common.ProcessOutput result2 = pdfToHtmlProcess.Run();
                        if (result2[pdfToHtmlProcess] != null)
                        {
                            // The counter advances only after a successful conversion, so keys run
                            // PDF1, PDF2 and so on without gaps, each followed by the file's
                            // creation date in day.month.year form. Because the counter is part of
                            // every key, two files from the same day cannot collide in Add.
                            resultPdf.Add("PDF" + i.ToString() + "-" + file.CreateDateTime.Value.ToString("dd.MM.yyyy"), (string)result2[pdfToHtmlProcess]);
                            i++;
                        }
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Produces the journal page. Epicrises, the current post's memos and the examinations are
        /// placed on one timeline and flattened. The list is then either passed to the external
        /// template or rendered as one HTML block per object. onlyMyExamination limits examinations
        /// to the current post, and readOnlyMode drops the edit and delete links and shows
        /// operation referrals as plain text instead of a link.
        /// </summary>
        public string GetExaminationHtml(bool onlyMyExamination, bool readOnlyMode, bool needFetch)
        {
            // The sorted dictionary keeps keys in ascending order; each bucket holds every object
            // that falls on exactly the same DateTime. Within a bucket, insertion order is
            // epicrises, then memos, then examinations, because the three loops run in that order.
            SortedDictionary<DateTime, List<BaseObject>> aTimeObjectList = new SortedDictionary<DateTime, List<BaseObject>>();
            List<BaseObject> resultObjectsWithOutTime = new List<BaseObject>();
            // Each card epicrisis must reference a summary epicrisis with both a creation date and
            // a record time, because both Values are read without a null check.
            foreach (CARD_EPICRISIS epic in _Divisioncard.CardEpicrisiss)
            {
                HOSPITAL_SUMMARY_EPICRIS hospSummEpi = epic.HospitalSummaryEpicris;
                // The key is the creation day plus the record time's hour and minute. For creation
                // day D and record time 08:45:50 the key is D 08:45:00, so seconds and any time
                // part of the creation date itself are discarded.
                DateTime hospSummEpiTime = hospSummEpi.CreateDate.Value.Date.AddHours(hospSummEpi.RecordTime.Value.Hour)
                                                            .AddMinutes(hospSummEpi.RecordTime.Value.Minute);
                List<BaseObject> memosOnTime;
                // An existing bucket for the same minute is extended rather than replaced, because
                // Add on an existing key would throw.
                if (aTimeObjectList.TryGetValue(hospSummEpiTime, out memosOnTime))
                {
                    memosOnTime.Add(hospSummEpi);
                }
                else
                {
                    aTimeObjectList.Add(hospSummEpiTime, new List<BaseObject>() { hospSummEpi });
                }
            }
            // Memos are keyed by their full creation timestamp, seconds included, so a memo at D
            // 08:45:30 sorts after an examination or epicrisis keyed D 08:45:00.
            foreach (EVENT_MEMO_RECORD memo in GetMemos())
            {
                List<BaseObject> memosOnTime;
                if (aTimeObjectList.TryGetValue(memo.CreateDateTime.Value, out memosOnTime))
                {
                    memosOnTime.Add(memo);
                }
                else
                {
                    aTimeObjectList.Add(memo.CreateDateTime.Value, new List<BaseObject>() { memo });
                }
            }
            // Both branches bucket examinations with the same steps; the flag only reaches
            // GetExaminations, which applies the post filter.
            if (onlyMyExamination)
            {
                foreach (MEDICAL_EXAMINATION examination in GetExaminations(onlyMyExamination))
                {
                    List<BaseObject> examinationsOnTime;
                    // With a time, the key is the examination day plus hour and minute, for
                    // example day D and time 14:37 giving D 14:37. Without a time, the
                    // ExaminationDate value is used as it is, including any time part it carries.
                    if (!examination.ExaminationTime.IsNull)
                    {
                        DateTime dateTime = examination.ExaminationDate.Value.Date.AddHours(examination.ExaminationTime.Value.Hour).AddMinutes(examination.ExaminationTime.Value.Minute);
                        if (aTimeObjectList.TryGetValue(dateTime, out examinationsOnTime))
                            examinationsOnTime.Add(examination);
                        else
                            aTimeObjectList.Add(examination.ExaminationDate.Value.Date.AddHours(examination.ExaminationTime.Value.Hour).AddMinutes(examination.ExaminationTime.Value.Minute),
                                                new List<BaseObject>() { examination });
                    }
                    else
                    {
                        if (aTimeObjectList.TryGetValue(examination.ExaminationDate.Value, out examinationsOnTime))
                            examinationsOnTime.Add(examination);
                        else
                            aTimeObjectList.Add(examination.ExaminationDate.Value, new List<BaseObject>() { examination });

                    }
                }
            }
            else
            {
                foreach (MEDICAL_EXAMINATION examination in GetExaminations(onlyMyExamination))
                {
                    List<BaseObject> examinationsOnTime;
                    if (!examination.ExaminationTime.IsNull)
                    {
                        DateTime dateTime = examination.ExaminationDate.Value.Date.AddHours(examination.ExaminationTime.Value.Hour).AddMinutes(examination.ExaminationTime.Value.Minute);
                        if (aTimeObjectList.TryGetValue(dateTime, out examinationsOnTime))
                            examinationsOnTime.Add(examination);
                        else
                            aTimeObjectList.Add(examination.ExaminationDate.Value.Date.AddHours(examination.ExaminationTime.Value.Hour).AddMinutes(examination.ExaminationTime.Value.Minute),
                                                new List<BaseObject>() { examination });
                    }
                    else
                    {
                        if (aTimeObjectList.TryGetValue(examination.ExaminationDate.Value, out examinationsOnTime))
                            examinationsOnTime.Add(examination);
                        else
                            aTimeObjectList.Add(examination.ExaminationDate.Value, new List<BaseObject>() { examination });

                    }
                }
            }
            // Flattening walks the buckets in ascending key order and keeps each bucket's
            // insertion order, which gives the final sequence of the page.
            foreach (KeyValuePair<DateTime, List<BaseObject>> a in aTimeObjectList)
            {
                foreach (BaseObject o in a.Value)
                {
                    resultObjectsWithOutTime.Add(o);
                }
            }
            aTimeObjectList.Clear();
            aTimeObjectList = null;
            // When the module-level switch is on, the whole page comes from the
            // HospitalEventExtract template applied to the flattened list, so readOnlyMode and the
            // HTML below play no part.
            if (HospitalARMSClientModule.UsingExternalTemplateForInspectionCreation)
            {
                return GetReportText(resultObjectsWithOutTime, "HospitalEventExtract");
            }
            // The style block defines the print behaviour the blocks rely on: when printing,
            // nonprintstyle and ultranonprint elements are hidden and printstyle elements are
            // shown. Examination and epicrisis blocks start as nonprintstyle, so a block is
            // printed only after its checkbox switches it to printstyle.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<title></title>");
            sb.AppendLine("<style type=\"text/css\">");
            sb.AppendLine("table { width: 100%; border-collapse: collapse; border: 1px solid #000000;}");
            sb.AppendLine("td, tr { border: 0; }");
            sb.AppendLine("A { color: #003E92; }");
            sb.AppendLine("p { margin-top:0; margin-bottom:0; }");
            sb.AppendLine("A:visited { color: #001A68;}");
            sb.AppendLine("A:active { color: #005FB8; }");
            sb.AppendLine(".style6left {text-align:left;}");
            sb.AppendLine(".firstColumnHeader{font-size:12pt;font-weight:bold;}");
            sb.AppendLine(".firstColumnHeaderText{font-size:12pt;}");
            sb.AppendLine(".secondColumnHeader{font-size:13pt;font-weight:bold;}");
            sb.AppendLine(".secondColumnText{font-size:12pt;}");
            sb.AppendLine("@media print {");
            sb.AppendLine(".nonprintstyle {display: none;}");
            sb.AppendLine(".nonprintstyle999 {display: none;}");
            sb.AppendLine(".nonprintstyle10 {display: none;}");
            sb.AppendLine(".printstyle {display: block;}");
            sb.AppendLine(".ultranonprint {display: none;}}");
            sb.AppendLine("</style>");
            // changeLocStyle swaps the element's class between printstyle and nonprintstyle and
            // leaves any other class alone; deleteElement removes the element with the given id
            // from the page and does nothing when it is absent.
            sb.AppendLine("<script type=\"text/javascript\">function changeLocStyle(elementID) {var h=document.getElementById(elementID);if (h.className==\"printstyle\"){h.className=\"nonprintstyle\";}else if (h.className==\"nonprintstyle\"){h.className=\"printstyle\";}}</script>");
            sb.AppendLine("<script type=\"text/javascript\">function deleteElement(elementID) {var h=document.getElementById(elementID);if (h != null){h.outerHTML = '';}}</script>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body >");
            // The header reads the patient through the event's ambulance card, so the emergency
            // event, its card and the patient must all be present.
            sb.AppendLine("<strong>Пациент: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO + ", <strong>Возраст: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ", <strong>Номер истории болезни: </strong>" + _Divisioncard.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB) + ".<br><br>");

            // Each flattened object is tested against the three renderable types in turn, and only
            // matching blocks are written, so objects of any other type add nothing to the page.
            foreach (BaseObject obj in resultObjectsWithOutTime)
            {
                MEDICAL_EXAMINATION examination = obj as MEDICAL_EXAMINATION;
                if (examination != null)
                {
                    // The div id is the literal 241 followed by the record id, and the checkbox
                    // below gets the same string. getElementById returns the first element with
                    // that id in document order, which is this div, so clicking the checkbox
                    // toggles the div's print class.
                    sb.AppendLine(string.Format("<div class=\"nonprintstyle\" id=\"241{0}\">", examination.MedicalRecordID.Value));
                    sb.AppendLine("<table border=\"1\">");
                    sb.AppendLine("<tr id=\"header\">");
                    sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
                    sb.AppendLine("<span class=\"ultranonprint\"><input type=\"checkbox\" onclick=\"changeLocStyle('241" + examination.MedicalRecordID.Value.ToString() + "');\" id=\"241" + examination.MedicalRecordID.Value.ToString() + "\" name=\"printDiv\" />Печатать</span><br>");
                    // Edit and delete links appear only outside read-only mode; both are hidden in
                    // print through the ultranonprint class.
                    if (!readOnlyMode)
                    {
                        // The edit and delete links both use the bare record id as their href.
                        sb.AppendLine("<a class=\"ultranonprint\" href=\"" + examination.MedicalRecordID.Value.ToString() + "\">Редактировать</a><br>");
                        // Deletion is offered only when the examination has no relationships and
                        // no hospital destinations, and it casts to MEDICAL_EXAMINATION_MAIN with
                        // an empty results collection; an examination that does not cast to that
                        // type never gets the link.
                        if ((examination.Relationships.Count == 0) && (examination.HospitalDestination.Count == 0))
                        {
                            MEDICAL_EXAMINATION_MAIN main = examination as MEDICAL_EXAMINATION_MAIN;
                            if (main != null && main.MedicalExaminationRes.Count == 0)
                            {
                                sb.AppendLine("<a class=\"ultranonprint\" href=\"" + examination.MedicalRecordID.Value.ToString() + "\">Удалить</a><br>");
                            }
                        }
                    }
                    sb.AppendLine("</td>");
                    sb.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
                    // Heading precedence: the type reference's name, else the enumerated type's
                    // text, else a fixed notice that the type is missing; either name is
                    // upper-cased.
                    if (examination.MedicalExaminationTypes != null)
                        sb.AppendLine("<strong>" + examination.MedicalExaminationTypes.TypeName.Value.ToUpper() + "</strong><br>");
                    else if (!examination.MedicalExaminationType.IsNull)
                        sb.AppendLine("<strong>" + examination.MedicalExaminationType.ToString().ToUpper() + "</strong><br>");
                    else
                        sb.AppendLine("<strong>НЕ УКАЗАН ТИП ОСМОТРА</strong><br>");
                    // The author post must have a speciality, because its name is read without a
                    // null check.
                    sb.AppendLine(examination.Post.Speciality.Name.Value + "<br>");
                    // The date is printed as day.month.year, with hours and minutes appended only
                    // when the examination has a time.
                    string dateExam = "";
                    if (examination.ExaminationTime.IsNull) dateExam = examination.ExaminationDate.Value.Date.ToString("dd.MM.yyyy") + "<br>";
                    else dateExam = examination.ExaminationDate.Value.Date.ToString("dd.MM.yyyy") + " " + examination.ExaminationTime.Value.ToString("HH:mm") + "<br>";
                    sb.AppendLine(dateExam);
                    sb.AppendLine("</td>");
                    sb.AppendLine("<td class=\"ultranonprint\" style=\"width: 20%; padding-right: 5; padding-top: 5;\">");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("<tr id=\"examination\">");
                    sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                    // A stored full examination text takes priority and is passed through
                    // SetValueInWebHosp; otherwise the structured fields are printed one per line,
                    // each HTML-encoded and skipped when empty.
                    if (examination.Examination.IsEmpty)
                    {
                        if (!examination.Complaint.IsEmpty)
                        {
                            sb.AppendLine("<strong>Жалобы: </strong>" + System.Net.WebUtility.HtmlEncode(examination.Complaint.Value) + "<br>");
                        }
                        if (!examination.AnamnesisMorbi.IsEmpty)
                        {
                            sb.AppendLine("<strong>Анамнез: </strong>" + System.Net.WebUtility.HtmlEncode(examination.AnamnesisMorbi.Value) + "<br>");
                        }
                        if (!examination.PatientAnamnesis.IsEmpty)
                        {
                            sb.AppendLine("<strong>Анамнез жизни: </strong>" + System.Net.WebUtility.HtmlEncode(examination.PatientAnamnesis.Value) + "<br>");
                        }
                        if (!examination.ObjectiveStatus.IsEmpty)
                        {
                            sb.AppendLine("<strong>Объективно: </strong>" + System.Net.WebUtility.HtmlEncode(examination.ObjectiveStatus.Value) + "<br>");
                        }
                        if (!examination.StatusLocale.IsEmpty)
                        {
                            sb.AppendLine("<strong>Локальный статус: </strong>" + System.Net.WebUtility.HtmlEncode(examination.StatusLocale.Value) + "<br>");
                        }
                        if (!examination.DrugAllergy.IsEmpty)
                        {
                            sb.AppendLine("<strong>Лекарственная аллергия: </strong>" + System.Net.WebUtility.HtmlEncode(examination.DrugAllergy.Value) + "<br>");
                        }
                        if (!examination.FoodAllergy.IsEmpty)
                        {
                            sb.AppendLine("<strong>Пищевая аллергия: </strong>" + System.Net.WebUtility.HtmlEncode(examination.FoodAllergy.Value) + "<br>");
                        }
                        if (!examination.DiagnosisJustification.IsEmpty)
                        {
                            sb.AppendLine("<strong>Обоснование клинического диагноза: </strong>" + System.Net.WebUtility.HtmlEncode(examination.DiagnosisJustification.Value) + "<br>");
                        }
                    }
                    else
                    {
                        sb.AppendLine(SetValueInWebHosp(examination.Examination.Value));
                    }
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("<tr id=\"status\">");
                    sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                    // Blood pressure is printed only when both values exist; for example 120 and
                    // 80 give "120/80 mmHg". Heart rate, breathing rate, saturation and
                    // temperature follow, each only when present.
                    if (!examination.ArterialHighPressure.IsNull && !examination.ArterialLowPressure.IsNull)
                        sb.AppendLine(string.Format("<strong>АД: </strong>{0}/{1} mmHg; ", examination.ArterialHighPressure.Value, examination.ArterialLowPressure.Value));
                    if (!examination.HeartRetractionFrequence.IsNull)
                        sb.Append(string.Format("<strong>ЧCC: </strong>{0} в мин; ", examination.HeartRetractionFrequence.Value));
                    if (!examination.BreathFrequence.IsNull)
                        sb.Append(string.Format("<strong>ЧДД: </strong>{0} в мин; ", examination.BreathFrequence.Value));
                    if (!examination.Saturation.IsNull)
                        sb.Append(string.Format("<strong>SpO&#8322;: </strong>{0}%; ", examination.Saturation.Value));
                    if (!examination.Temperature.IsNull)
                        sb.Append(string.Format("<strong>T: </strong>{0}°C; ", examination.Temperature.Value));
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("<tr id=\"diagnoses\">");
                    sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                    // The status line appears only when a status is set; the department diagnosis
                    // line is always written, with the code first and the HTML-encoded text after
                    // it when not empty.
                    if (!examination.Status.IsNull)
                        sb.Append("<strong>Состояние: </strong>" + examination.Status.ToString() + ";<br>");
                    sb.AppendLine("<strong>Диагноз отделения: </strong>" + examination.Mkb.Value + ". ");
                    if (!examination.Diagnosis.IsEmpty)
                    {
                        sb.Append(System.Net.WebUtility.HtmlEncode(examination.Diagnosis.Value));
                    }
                    sb.Append(";<br>");
                    // Associated diseases are scanned twice, so that type 1 entries are grouped
                    // first under one complication heading, written once before the first match.
                    bool firstComplDiagHead = true;
                    foreach (ASSOCIATED_DISEASE ad in examination.AssociatedDiseases)
                    {
                        if (ad.TypeDisease.Value == 1)
                        {
                            if (firstComplDiagHead)
                            {
                                sb.AppendLine("<b>Осложнение основного диагноза: </b><br>");
                                firstComplDiagHead = false;
                            }
                            sb.AppendLine(ad.Mkb.Value + ". ");
                            if (!ad.Diagnosis.IsEmpty)
                            {
                                sb.Append(ad.Diagnosis.Value);
                            }
                            sb.Append(";<br>");
                        }
                    }
                    // Transferred diseases come between the two associated-disease groups, each as
                    // its history code followed by the text when present.
                    if (examination.TransferredDiseases.Count > 0)
                    {
                        sb.AppendLine("<b>Перенесенные заболевания: </b><br>");
                        foreach (TRANSFERRED_DISEASE td in examination.TransferredDiseases)
                        {
                            sb.AppendLine(td.DiagnosisHistory.Mkb.Value + ". ");
                            if (!td.DiagnosisHistory.Diagnosis.IsEmpty)
                            {
                                sb.Append(td.DiagnosisHistory.Diagnosis.Value);
                            }
                            sb.Append(";<br>");
                        }
                    }

                    // The second pass collects type 0 entries under the accompanying-diseases
                    // heading; associated diseases with any other type value are printed in
                    // neither group.
                    bool firstAccompDiagHead = true;
                    foreach (ASSOCIATED_DISEASE ad in examination.AssociatedDiseases)
                    {
                        if (ad.TypeDisease.Value == 0)
                        {
                            if (firstAccompDiagHead)
                            {
                                sb.AppendLine("<b>Сопутствующие заболевания: </b><br>");
                                firstAccompDiagHead = false;
                            }
                            sb.AppendLine(ad.Mkb.Value + ". ");
                            if (!ad.Diagnosis.IsEmpty)
                            {
                                sb.Append(ad.Diagnosis.Value);
                            }
                            sb.Append(";<br>");
                        }
                    }

                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("<tr id=\"inspection\">");
                    sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                    // Each relationship is tested against three linked record types; a diagnostics
                    // route or an operation is listed whatever the relationship type.
                    foreach (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP mrr in examination.Relationships)
                    {
                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS route = mrr.MedicalRecordLink as AKUZ.Entities.ROUTE_TO_DIAGNOSTICS;
                        if (route != null)
                        {
                            sb.Append("<strong>Назначено исследование: </strong>" + route.Research.Name.Value);
                            List<MEDICAL_RECORD_RELATIONSHIP> list = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_DIAGNOSTICS>(route.Relationships);
                            if (list.Count > 0)
                            {
                                sb.Append(" (Отменено)");
                                list.Clear();
                            }
                            sb.Append(";<br>");
                        }
                        AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION inspect = mrr.MedicalRecordLink as AKUZ.Entities.ROUTE_TO_DOCTOR_INSPECTION;
                        // A consultation is listed only when the relationship type is 1;
                        // consultation links with other relationship types are skipped.
                        if (inspect != null && mrr.RelationshipType.Value == 1)
                        {
                            sb.Append("<strong>Назначена консультация по специальности: </strong>" + inspect.Speciality.Name.Value);
                            List<MEDICAL_RECORD_RELATIONSHIP> list = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_ROUTE>(inspect.Relationships);
                            if (list.Count > 0)
                            {
                                sb.Append(" (Отменено)");
                                list.Clear();
                            }
                            sb.Append(";<br>");
                        }
                        AKUZ.Entities.ROUTE_TO_OPERATION op = mrr.MedicalRecordLink as AKUZ.Entities.ROUTE_TO_OPERATION;
                        if (op != null)
                        {
                            // Outside read-only mode the operation name is a link whose href text
                            // carries an open command, the operation's record id and the entity
                            // type name.
                            if (!readOnlyMode)
                            {
                                StringBuilder s = new StringBuilder();
                                s.Append("<strong>Назначено оперативное лечение: </strong><a href =\"command={open}&{id=");
                                s.Append(op.MedicalRecordID.Value);
                                s.Append("}{");
                                s.Append("AKUZ.ROUTE_TO_OPERATION");
                                s.Append("} border=\"0\">");
                                s.Append(op.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                                s.Append("</a> на " + op.OperationPlannedDate.Value.ToString("dd.MM.yyyy"));
                                sb.Append(s.ToString());
                                // A cancellation is checked first and suppresses the postponement
                                // check, so an operation that is both cancelled and postponed
                                // shows only as cancelled.
                                List<MEDICAL_RECORD_RELATIONSHIP> list = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(op.Relationships);
                                if (list.Count > 0)
                                {
                                    sb.Append(" (Отменено)");
                                    list.Clear();
                                }
                                else
                                {
                                    list = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.HOLD_OPERATION>(op.Relationships);
                                    if (list.Count > 0)
                                    {
                                        sb.Append(" (Отложено)");
                                        list.Clear();
                                    }
                                }
                                sb.Append(";<br>");
                            }
                            else
                            {
                                // Read-only mode prints the same name, planned date and status as
                                // plain text, without the link.
                                sb.Append("<strong>Назначено оперативное лечение: </strong>" + op.GetAttributeAsString(ROUTE_TO_OPERATION.siaSummaryOperationName));
                                sb.Append(" на " + op.OperationPlannedDate.Value.ToString("dd.MM.yyyy"));
                                List<MEDICAL_RECORD_RELATIONSHIP> list = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<CANCEL_OPERATION>(op.Relationships);
                                if (list.Count > 0)
                                {
                                    sb.Append(" (Отменено)");
                                    list.Clear();
                                }
                                else
                                {
                                    list = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.HOLD_OPERATION>(op.Relationships);
                                    if (list.Count > 0)
                                    {
                                        sb.Append(" (Отложено)");
                                        list.Clear();
                                    }
                                }
                                sb.Append(";<br>");
                            }
                        }
                    }
                    // A destination linked to an examination appears only under that examination,
                    // matched by record id. An unlinked destination appears under every
                    // examination made on the same calendar day as its posting date.
                    if (examination.AmbulanceEvent.HospitalDestinationList != null)
                    {
                        foreach (HOSPITAL_DESTINATION hospitalDestination in examination.AmbulanceEvent.HospitalDestinationList.HospitalDestinations)
                        {
                            if (hospitalDestination.MedicalExamination != null)
                            {
                                if (hospitalDestination.MedicalExamination.MedicalRecordID == examination.MedicalRecordID)
                                {
                                    sb.Append("<strong>Назначено: </strong>" + hospitalDestination.Signa.Value + ";<br>");
                                }
                            }
                            else if (hospitalDestination.PostingDate.Value.Date == examination.ExaminationDate.Value.Date)
                            {
                                sb.Append("<strong>Назначено: </strong>" + hospitalDestination.Signa.Value + ";<br>");
                            }
                        }
                    }
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("<tr id=\"doctorInfo\">");
                    sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                    {
                        // The post stored on the author's division, or null when the division has
                        // none; the author post must have a division for this read to succeed.
                        AKUZ.Entities.POST divisionPost = (AKUZ.Entities.POST)examination.Post.Division.GetAttribute(AKUZ.Entities.DIVISION.sipPost);
                        // Signature layout: types marked as needing a header put the doctor line
                        // first and then the division's post; otherwise the enumerated type value
                        // selects the layout below.
                        if (examination.MedicalExaminationTypes != null && examination.MedicalExaminationTypes.NeedHeaderType.Value == true)
                        {
                            sb.AppendLine("<strong>Врач: </strong>" + examination.Post.DisplayName + " _______________</br>");
                            if (divisionPost != null)
                                sb.AppendLine("<strong>Зав.отделением: </strong>" + divisionPost.DisplayName + " _______________</br>");
                        }
                        else if (!examination.MedicalExaminationType.IsNull)
                        {
                            // For enumerated types 11 and 5 the department-head line comes first,
                            // when a division post exists, followed by the doctor line.
                            if (examination.MedicalExaminationType.Value == 11 || examination.MedicalExaminationType.Value == 5)
                            {
                                if (divisionPost != null)
                                    sb.AppendLine("<strong>Зав.отделением: </strong>" + divisionPost.DisplayName + " _______________</br>");
                                sb.AppendLine("<strong>Врач: </strong>" + examination.Post.DisplayName + " _______________</br>");
                            }
                            else if (examination.MedicalExaminationType.Value == 9)
                            {
                                sb.AppendLine("<strong>Врач: </strong>" + examination.Post.DisplayName + " _______________</br>");
                                if (examination.CouncilPosts.Count > 0)
                                {
                                    foreach (BaseObject council in examination.CouncilPosts)
                                    {
                                        AKUZ.Entities.COUNCIL_POST post = (AKUZ.Entities.COUNCIL_POST)council;
                                        if (divisionPost != null && divisionPost.Equals(post.Post))
                                            sb.AppendLine("<strong>Зав.отделением: </strong>" + divisionPost.DisplayName + " _______________</br>");
                                        else
                                            sb.AppendLine("<strong>Врач: </strong>" + post.Post.DisplayName + " _______________</br>");
                                    }
                                }
                            }
                            else
                            {
                                if (divisionPost != null)
                                    if (divisionPost.Equals(examination.Post))
                                        sb.AppendLine("<strong>Зав.отделением: </strong>" + examination.Post.DisplayName + " _______________</br>");
                                    else
                                        sb.AppendLine("<strong>Врач: </strong>" + examination.Post.DisplayName + " _______________</br>");
                                else
                                    sb.AppendLine("<strong>Врач: </strong>" + examination.Post.DisplayName + " _______________</br>");
                            }
                        }
                        else
                        {
                            if (divisionPost != null)
                                if (divisionPost.Equals(examination.Post))
                                    sb.AppendLine("<strong>Зав.отделением: </strong>" + examination.Post.DisplayName + " _______________</br>");
                                else
                                    sb.AppendLine("<strong>Врач: </strong>" + examination.Post.DisplayName + " _______________</br>");
                            else
                                sb.AppendLine("<strong>Врач: </strong>" + examination.Post.DisplayName + " _______________</br>");
                        }
                    }
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("</table>");
                    sb.AppendLine("<br>");
                    sb.AppendLine("</div>");
                }

                // A memo block uses the ultranonprint class on its div, so it is shown on screen
                // but hidden in print, and it has no print checkbox.
                EVENT_MEMO_RECORD memo = obj as EVENT_MEMO_RECORD;
                if (memo != null)
                {
                    sb.AppendLine("<div class=\"ultranonprint\">");
                    sb.AppendLine("<table border=\"1\">");
                    sb.AppendLine("<tr id=\"header\">");
                    sb.AppendLine("<td style=\"text-align: center; padding-top: 5;\">");
                    sb.AppendLine("<strong>ЗАМЕТКА ВРАЧА</strong><br>");
                    sb.AppendLine(memo.CreateDateTime.Value.ToString("dd.MM.yyyy HH:mm") + "<br>");
                    sb.AppendLine("</td>");
                    sb.AppendLine("<td style=\"width: 20%; padding-right: 5; padding-top: 5;\">");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("<tr id=\"Note\">");
                    sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 3;\">");
                    if (!memo.MemoText.IsEmpty)
                    {
                        sb.AppendLine("<strong>Текст: </strong>" + System.Net.WebUtility.HtmlEncode(memo.MemoText.Value) + "<br>");
                    }
                    // The audio link's href is the memo's record id; photo links use each file id
                    // and are numbered from 1 within each memo.
                    if (memo.MemoAudioContent != null)
                    {
                        sb.AppendLine(string.Format("<strong>Аудио: </strong><a href=\"{0}\">Прослушать</a><br>", memo.EventMemoRecordID.Value));
                    }
                    int numPhoto = 1;
                    foreach (MEMO_LINK_FILE file in memo.MemoLinkFiles)
                    {
                        sb.AppendLine(string.Format("<strong>Документ: </strong><a href=\"{0}\">Фото {1}</a>&nbsp;", file.FileID.Value, numPhoto.ToString()));
                        numPhoto++;
                    }
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("<tr id=\"AuthorInfo\">");
                    sb.AppendLine("<td colspan=\"3\" style=\"padding-left: 5; padding-right: 5; padding-top: 3; padding-bottom: 5;\">");
                    sb.AppendLine("<strong>Автор заметки: </strong>" + memo.Author.DisplayName + ";");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("</table>");
                    sb.AppendLine("<br>");
                    sb.AppendLine("</div>");
                }
                // The epicrisis block mirrors the examination block: it uses the same 241-prefixed
                // id shared by the div and its checkbox, and it likewise starts as nonprintstyle.
                AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS HospSumEpicris = obj as AKUZ.Entities.HOSPITAL_SUMMARY_EPICRIS;
                if (HospSumEpicris != null)
                {
                    sb.AppendLine(string.Format("<div class=\"nonprintstyle\"  id=\"241{0}\">", HospSumEpicris.MedicalRecordID.Value));
                    sb.AppendLine("<table border=\"1\">");
                    sb.AppendLine("<tr id=\"header\">");
                    sb.AppendLine("<td colspan=\"2\" style=\"width: 20%; padding-top: 5; padding-left: 5;\">");
                    sb.AppendLine("<span class=\"ultranonprint\"><input type=\"checkbox\" onclick=\"changeLocStyle('241" + HospSumEpicris.MedicalRecordID.Value.ToString() + "');\" id=\"241" + HospSumEpicris.MedicalRecordID.Value.ToString() + "\" name=\"printDiv\" />Печатать</span><br>");
                    sb.AppendLine("</td>");
                    sb.AppendLine("<td colspan=\"6\" style=\"text-align: center; padding-top: 5;\">");
                    sb.AppendLine("&nbsp;");
                    sb.AppendLine("</td>");
                    sb.AppendLine("<td colspan=\"2\" style=\"width: 20%; padding-right: 5; padding-top: 5;\">");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("<tr id=\"epicris\">");
                    sb.AppendLine("<td colspan=\"10\" style=\"padding-left: 5; padding-right: 5;\">");
                    // The epicrisis text is appended as stored, and a null text becomes an empty
                    // string.
                    sb.AppendLine(HospSumEpicris.EpicrisText.Value ?? "");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("<tr id=\"epicris\">");
                    sb.AppendLine("<td colspan=\"3\" style=\"width: 30%; text-align: left; padding-left: 5; padding-right: 5; padding-top: 5;\">");
                    sb.AppendLine("<strong>Дата создания: </strong>" + HospSumEpicris.CreateDate.Value.ToString("dd.MM.yyyy"));
                    sb.AppendLine("</td>");
                    sb.AppendLine("<td colspan=\"1\" style=\"width: 1%;padding-right: 5; padding-top: 5;\">");
                    sb.AppendLine("</td>");
                    sb.AppendLine("<td colspan=\"6\" style=\"width: 69%; text-align: right; padding-left: 5; padding-right: 5; padding-top: 5;\">");
                    // The footer names the author post when set, otherwise the division's display
                    // name.
                    if (HospSumEpicris.Post != null)
                    {
                        sb.AppendLine("<strong>Врач: </strong>" + HospSumEpicris.Post.DisplayName);
                    }
                    else
                    {
                        sb.AppendLine("<strong>Отделение: </strong>" + HospSumEpicris.Division.DisplayName);
                    }
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                    sb.AppendLine("</table>");
                    sb.AppendLine("<br>");
                    sb.AppendLine("</div>");
                }
            }
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");
            return sb.ToString();
        }

        /// <summary>
        /// Produces the referral table: a patient header followed by one row per entry from
        /// ViewAllResults. The first column holds date, division, author and outcome; the second
        /// holds the research name and the result body, the cancellation reason or a pending note.
        /// Branches for consultation routes and medication elements render those types when a row
        /// holds one.
        /// </summary>
        public string GetDiagnostickResultHtml(bool needFetch)
        {
            // pdfList ends up holding the conversions of the most recent GetResultInformation
            // call, since each call assigns a new dictionary to its out parameter.
            List<RouteObject> routesAndResults = ViewAllResults();
            Dictionary<string, string> pdfList = new Dictionary<string, string>();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<title>Untitled Page</title>");
            sb.AppendLine("<style type=\"text/css\">");
            sb.AppendLine(".td {border-color:transparent; border-right-color:#000000;}");
            sb.AppendLine(".style6left {text-align:left;}");
            sb.AppendLine(".firstColumnHeader{font-size:12pt;font-weight:bold;}");
            sb.AppendLine(".firstColumnHeaderText{font-size:12pt;}");
            sb.AppendLine(".secondColumnHeader{font-size:13pt;font-weight:bold;}");
            sb.AppendLine(".secondColumnText{font-size:12pt;}");
            sb.AppendLine("@media print {");
            sb.AppendLine(".nonprintstyle {display: none;}");
            sb.AppendLine(".nonprintstyle999 {display: none;}");
            sb.AppendLine(".nonprintstyle10 {display: none;}");
            sb.AppendLine(".printstyle {display: block;}");
            sb.AppendLine(".ultranonprint {display: none;}}");
            sb.AppendLine("</style>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            sb.AppendLine("<div style=\"font-size:13pt;\">");
            // Header variants: with no medical card registration the case number is a dash; with a
            // registration but no card number it says the patient was not hospitalised; otherwise
            // it prints the calculated case number.
            if (_Divisioncard.Movement.EmergencyEvent != null)
            {
                if (_Divisioncard.Movement.EmergencyEvent.MedicalcardRegistration == null)
                {
                    sb.AppendLine("<strong>Пациент: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO + ", <strong>Возраст: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ", <strong>Номер истории болезни: </strong>---.<br>");
                }
                else
                {
                    if (_Divisioncard.Movement.EmergencyEvent.MedicalcardRegistration.MedCardNumber.IsNull)
                    {
                        sb.AppendLine("<strong>Пациент: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO + ", <strong>Возраст: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ", <strong>Номер истории болезни: </strong>Не госпитализирован.<br>");
                    }
                    else
                    {
                        sb.AppendLine("<strong>Пациент: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO + ", <strong>Возраст: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ", <strong>Номер истории болезни: </strong>" + _Divisioncard.Movement.EmergencyEvent.GetAttributeAsString(EMERGENCY_EVENT.siaCalcNumberIB) + ".<br>");
                    }
                }
            }
            else
            {
                sb.AppendLine("<strong>Пациент: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.cFIO + ", <strong>Возраст: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaAge) + ", <strong>Амбулаторная карта: </strong>" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Number.Value + ".<br>");
                sb.Append("Амбулаторная карта №" + _Divisioncard.Movement.EmergencyEvent.AmbulanceCard.Number.Value);
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</br>");
            sb.AppendLine("<table width=\"100%\" border=\"1px\" style=\"border:1px solid black; border-collapse:collapse;\">");
            // Each iteration opens the row, the first cell and its header div; each branch below
            // writes the date into that div and closes the markup itself.
            for (int i = 0; i < routesAndResults.Count; i++)
            {
                sb.AppendLine("<tr>");
                sb.AppendLine("<td width=\"20%\" valign=\"top\">");
                sb.AppendLine("<div class=\"firstColumnHeader\">");

                // The route and the result are cast to every type the table can render; at most
                // one route cast and one result cast succeed for a given entry.
                ROUTE_TO_DIAGNOSTICS route = routesAndResults[i].Route as ROUTE_TO_DIAGNOSTICS;
                ROUTE_TO_DOCTOR_INSPECTION inspect = routesAndResults[i].Route as ROUTE_TO_DOCTOR_INSPECTION;
                DIAGNOSTICS_RESULTS result = routesAndResults[i].Result as DIAGNOSTICS_RESULTS;
                MEDICAL_EXAMINATION medexam = routesAndResults[i].Result as MEDICAL_EXAMINATION;
                DESTINATION_EXECUTE_ELEMENT destElem = routesAndResults[i].Route as DESTINATION_EXECUTE_ELEMENT;
                if (route != null)
                {
                    // The record time is added to the route's fetch attributes and fetched right
                    // here, before it is read below.
                    route.FetchAttributes.Add(MEDICAL_RECORD.siaRecordTime);
                    route.Fetch(false);
                    CANCEL_DIAGNOSTICS dia = null;
                    // The route date is used as is unless there is a record time. For example,
                    // route date D and record time 09:15 give D 09:15, printed as day.month.year
                    // hours:minutes.
                    DateTime dateVrem = route.RouteDate.Value;
                    if (!route.RecordTime.IsNull)
                    {
                        dateVrem = route.RouteDate.Value.Date.AddHours(route.RecordTime.Value.Hour).AddMinutes(route.RecordTime.Value.Minute);
                    }
                    sb.AppendLine(dateVrem.ToString("dd.MM.yyyy HH:mm"));
                    List<MEDICAL_RECORD_RELATIONSHIP> list = new List<MEDICAL_RECORD_RELATIONSHIP>();
                    // The first cancellation linked to the route, if any, supplies the cancel date
                    // and reasons for this row.
                    list = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_DIAGNOSTICS>(route.Relationships);
                    if (list.Count > 0)
                    {
                        dia = list[0].MedicalRecordLink as CANCEL_DIAGNOSTICS;
                    }
                    sb.AppendLine("</div>");
                    sb.AppendLine("<div class=\"firstColumnHeaderText\">");
                    sb.AppendLine("Отделение: " + route.RoutingDivision.Name.Value);
                    sb.AppendLine("</br>");
                    sb.AppendLine("Назначил: " + route.Post.DisplayName);
                    sb.AppendLine("</br>");
                    // An executed result takes precedence over a cancellation; when neither
                    // exists, the first column shows only the division and the author.
                    if (result != null)
                    {
                        if (!result.ExecuteTime.IsNull)
                        {
                            sb.AppendLine("Выполнено: " + result.PostingDate.Value.ToString("dd.MM.yyyy") + " " + result.ExecuteTime.Value.ToString("HH:mm"));
                        }
                        else
                        {
                            sb.AppendLine("Выполнено: " + result.PostingDate.Value.ToString("dd.MM.yyyy"));
                        }
                        sb.AppendLine("</br>");
                        sb.AppendLine("Исполнитель: " + result.Post.DisplayName);
                        sb.AppendLine("</br>");
                    }
                    else
                        if (dia != null)
                        {
                            // The cancel date is printed as day.month and time, without the year.
                            sb.AppendLine("Отменено: " + dia.DateCancel.Value.ToString("dd.MM HH:mm"));
                            sb.AppendLine("</br>");
                            sb.AppendLine("Исполнитель: " + dia.Post.DisplayName);
                            sb.AppendLine("</br>");
                        }
                    sb.AppendLine("</div>");
                    sb.AppendLine("</td>");
                    // The second column's heading is the research display name, so every
                    // diagnostics route needs a research.
                    sb.AppendLine("<td width=\"80%\" valign=\"top\"><div class=\"secondColumnHeader\">");
                    sb.AppendLine(route.Research.DisplayName);
                    sb.AppendLine("</div>");
                    sb.AppendLine("<div class=\"secondColumnText\">");
                    // The body is the result block from GetResultInformation, else the coded and
                    // HTML-encoded cancellation reasons, else a note that the research is still
                    // being performed.
                    if (result != null)
                    {
                        sb.AppendLine(GetResultInformation(result, out pdfList));
                    }
                    else
                        if (dia != null)
                        {
                            sb.AppendLine("<b>Причина отмены</b>");
                            sb.AppendLine("<br>" + dia.GetAttributeAsString(CANCEL_DIAGNOSTICS.sichWaivesReason));
                            sb.AppendLine("<br>" + System.Net.WebUtility.HtmlEncode(dia.CancelReason.Value));
                        }
                        else
                        {
                            sb.AppendLine("<b>Выполняется</b>");
                        }
                    // A referral comment, when present, is appended HTML-encoded after whichever
                    // body was written.
                    if (!route.RefferalComment.IsEmpty)
                    {
                        sb.AppendLine("<b>Комментрарий</b>: " + System.Net.WebUtility.HtmlEncode(route.RefferalComment.Value));
                        sb.AppendLine("</br>");
                    }
                    sb.AppendLine("</div>");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                }
                else
                    if (inspect != null)
                    {
                        // The consultation branch follows the same steps as the diagnostics
                        // branch: it fetches the record time, builds the date the same way and
                        // takes the first CANCEL_ROUTE link as the cancellation.
                        inspect.FetchAttributes.Add(MEDICAL_RECORD.siaRecordTime);
                        inspect.Fetch(false);
                        CANCEL_ROUTE con = null;
                        DateTime dateVrem = inspect.RouteDate.Value;
                        if (!inspect.RecordTime.IsNull)
                        {
                            dateVrem = inspect.RouteDate.Value.Date.AddHours(inspect.RecordTime.Value.Hour).AddMinutes(inspect.RecordTime.Value.Minute);
                        }
                        sb.AppendLine(dateVrem.ToString("dd.MM.yyyy HH:mm"));
                        List<MEDICAL_RECORD_RELATIONSHIP> list = new List<MEDICAL_RECORD_RELATIONSHIP>();
                        list = DoctorInspectCardFormNew.GetTypedRelationshipLinkList<AKUZ.Entities.CANCEL_ROUTE>(inspect.Relationships);
                        if (list.Count > 0)
                        {
                            con = list[0].MedicalRecordLink as CANCEL_ROUTE;
                        }
                        sb.AppendLine("</div>");
                        sb.AppendLine("<div class=\"firstColumnHeaderText\">");
                        // A consultation without a routing division prints a dash instead of the
                        // division name.
                        if (inspect.RoutingDivision != null)
                        {
                            sb.AppendLine("Отделение: " + inspect.RoutingDivision.Name.Value);
                        }
                        else
                        {
                            sb.AppendLine("Отделение: ---");
                        }
                        sb.AppendLine("</br>");
                        sb.AppendLine("Назначил: " + inspect.Post.DisplayName);
                        sb.AppendLine("</br>");
                        // A linked examination counts as done, printing its posting date or a
                        // dash; otherwise a cancellation prints its date and author.
                        if (medexam != null)
                        {
                            if (!medexam.PostingDate.IsNull)
                            {
                                sb.AppendLine("Выполнено: " + medexam.PostingDate.Value.ToString("dd.MM.yyyy"));
                            }
                            else
                            {
                                sb.AppendLine("Выполнено: ---");
                            }
                            sb.AppendLine("</br>");
                            sb.AppendLine("Специалист: " + medexam.Post.DisplayName);
                            sb.AppendLine("</br>");
                        }
                        else
                            if (con != null)
                            {
                                sb.AppendLine("Отменено: " + con.DateCancel.Value.ToString("dd.MM HH:mm"));
                                sb.AppendLine("</br>");
                                sb.AppendLine("Специалист: " + con.Post.DisplayName);
                                sb.AppendLine("</br>");
                            }
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                        sb.AppendLine("<td width=\"80%\" valign=\"top\"><div class=\"secondColumnHeader\">");
                        sb.AppendLine("Данные консультации:" + inspect.Speciality.DisplayName);
                        sb.AppendLine("</div>");
                        sb.AppendLine("<div class=\"secondColumnText\">");
                        // The body only points to the patient card for a completed consultation
                        // and does not render the examination here.
                        if (medexam != null)
                        {
                            sb.AppendLine("Протокол консультации доступен в карте больного");
                        }
                        else
                            if (con != null)
                            {
                                sb.AppendLine("<b>Причина отмены</b>");
                                sb.AppendLine("<br>" + con.GetAttributeAsString(CANCEL_ROUTE.sichWaivesReason));
                                sb.AppendLine("<br>" + System.Net.WebUtility.HtmlEncode(con.CancelReason.Value));
                            }
                            else
                            {
                                sb.AppendLine("<b>Выполняется</b>");
                                sb.AppendLine("</br>");
                            }
                        if (!inspect.RefferalComment.IsEmpty)
                        {
                            sb.AppendLine("<b>Комментрарий</b>: " + System.Net.WebUtility.HtmlEncode(inspect.RefferalComment.Value));
                            sb.AppendLine("</br>");
                        }
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                        sb.AppendLine("</tr>");
                    }
                    else
                        if (destElem != null)
                        {
                            // The medication branch fetches the declared time, then prints the
                            // destination's record date, the division of the linked examination's
                            // movement or a dash, the author and the signa.
                            destElem.FetchAttributes.Add(DESTINATION_EXECUTE_ELEMENT.siaDeclareDateTime);
                            destElem.Fetch(false);
                            sb.AppendLine(destElem.HospitalDestination.RecordDate.Value.ToString("dd.MM.yyyy"));
                            sb.AppendLine("</div>");
                            sb.AppendLine("<div class=\"firstColumnHeaderText\">");
                            if (destElem.HospitalDestination.MedicalExamination != null && destElem.HospitalDestination.MedicalExamination.Movement != null)
                            {
                                sb.AppendLine("<b>Отделение</b>: " + destElem.HospitalDestination.MedicalExamination.Movement.Division.Name.Value);
                            }
                            else
                            {
                                sb.AppendLine("<b>Отделение</b>: ---");
                            }
                            sb.AppendLine("</br>");
                            sb.AppendLine("<b>Назначил</b>: " + destElem.HospitalDestination.Post.DisplayName);
                            sb.AppendLine("</div>");
                            sb.AppendLine("</td>");
                            sb.AppendLine("<td width=\"80%\" valign=\"top\">");
                            sb.AppendLine("<div class=\"secondColumnHeader\">");
                            sb.AppendLine("Лекарственное назначение");
                            sb.AppendLine("</br>");
                            sb.AppendLine("</div>");
                            sb.AppendLine("<div class=\"secondColumnText\">");
                            sb.AppendLine("<b>Signa</b>: " + destElem.HospitalDestination.Signa.Value);
                            sb.AppendLine("</br>");
                            // Status 0 prints as executed and 1 as cancelled, each with the post
                            // that acted; any other value prints neither label but still prints
                            // the status date. No status row prints as awaiting execution.
                            if (destElem.DestExecuteElementStatus != null)
                            {
                                if (destElem.DestExecuteElementStatus.Status.Value == 0)
                                {
                                    sb.AppendLine("<b>Статус</b>: Выполнено");
                                    sb.AppendLine("</br>");
                                    sb.AppendLine("<b>Выполнил</b>: " + destElem.DestExecuteElementStatus.Post.DisplayName);
                                    sb.AppendLine("</br>");
                                }
                                else
                                    if (destElem.DestExecuteElementStatus.Status.Value == 1)
                                    {
                                        sb.AppendLine("<b>Статус</b>: Отменено");
                                        sb.AppendLine("</br>");
                                        sb.AppendLine("<b>Отменил</b>: " + destElem.DestExecuteElementStatus.Post.DisplayName);
                                        sb.AppendLine("</br>");
                                    }
                                sb.AppendLine("<b>Дата</b>: " + destElem.DestExecuteElementStatus.PostingDate.Value.ToString("HH:mm dd.MM.yyyy"));
                                sb.AppendLine("</br>");
                            }
                            else
                            {
                                sb.AppendLine("<b>Статус</b>: Ожидает выполнения");
                                sb.AppendLine("</br>");
                            }
                            sb.AppendLine("</div>");
                            sb.AppendLine("</td>");
                            sb.AppendLine("</tr>");
                        }
                // An entry with a result but no route gets the result's posting date and author in
                // the first column and the result's display name and body in the second, built
                // with GetResultInformation like a routed result.
                if (routesAndResults[i].Route == null && result != null)
                {
                    if (route == null)
                    {
                        sb.AppendLine(result.PostingDate.Value.ToString("dd.MM HH:mm"));
                        sb.AppendLine("</div>");
                        sb.AppendLine("<div class=\"firstColumnHeaderText\">");
                        sb.AppendLine("Без направления <br>");
                        sb.AppendLine("Исполнитель: " + result.Post.DisplayName);
                        sb.AppendLine("</br>");
                        sb.AppendLine("</div>");
                        sb.AppendLine("</td>");
                    }
                    sb.AppendLine("<td width=\"80%\" valign=\"top\"><div class=\"secondColumnHeader\">");
                    sb.AppendLine(result.DisplayName);
                    sb.AppendLine("</div>");
                    sb.AppendLine("<div class=\"secondColumnText\">");
                    sb.AppendLine(GetResultInformation(result, out pdfList));
                    sb.AppendLine("</div>");
                    sb.AppendLine("</td>");
                    sb.AppendLine("</tr>");
                }
            }
            sb.AppendLine("</table>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");
            return sb.ToString();
        }

        #endregion

        #region Fields

        /// <summary>
        /// The card whose graph is fetched in the constructor and read by every generator; it is
        /// assigned only in the constructor.
        /// </summary>
        private MOVEMENTS_DIVISION_CARD _Divisioncard;
        /// <summary>
        /// The viewing post, compared with memo recipients and, in filtered mode, with examination
        /// authors; it takes no part in the result table.
        /// </summary>
        private POST _currentPost;
        #endregion
    }
}
