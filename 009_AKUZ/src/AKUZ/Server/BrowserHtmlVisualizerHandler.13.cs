/*
 * Four static properties each build and return a PathsCollection of Path objects, and each Path is
 * a chain of member identifiers taken from the entity classes. A chain either ends at its first
 * member or continues through further members, and some chains include a StepAs step that names a
 * type by a qualified string. Every getter builds a new collection on each access, so callers
 * never share an instance and may change what they receive without affecting other callers. The
 * properties read no handler state and call one another nowhere, so they can be used in any order.
 */
using System.Data.SqlClient;

using PriteTra.BLogic;
using PriteTra.BO;
using PriteTra.Common;
using PriteTra.Entity;
using PriteTra.Exception;
using PriteTra.Expression;
using CommonLogManagement = PriteTra.LogManagement;
using PriteTra.NetSrvr;
using PriteTra.Report;
using PriteTra.Smev;
using PriteTra.Smev2;
using PriteTra.Smev3;

using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Common;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Server
{
    partial class BrowserHtmlVisualizerHandler : BaseHandler
    {
        /// <summary>
        /// The getter adds 40 paths, all of them fixed. Most start at
        /// MEDICAL_RECORD.sicRelationships and MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
        /// and then branch by the type named in a StepAs step.
        /// </summary>
        public static PathsCollection NurseMedicalExaminationPathsCollection
        {
            get
            {
                // A new collection is created on every read, so adding a path here changes only
                // what later reads return, never a collection a caller already holds.
                PathsCollection AST = new PathsCollection();
                AST.Add( new Path( NURSE_MEDICAL_EXAMINATION.siaMkb ) );
                AST.Add( new Path( NURSE_MEDICAL_EXAMINATION.siaDescr ) );
                AST.Add( new Path( NURSE_MEDICAL_EXAMINATION.siaDiagnosis ) );
                // This path and the next start from MEDICAL_RECORD and AMBULANCE_CARD_RECORD
                // members, not from NURSE_MEDICAL_EXAMINATION, so one collection mixes members of
                // several entity classes.
                AST.Add( new Path( MEDICAL_RECORD.siaRecordTime ) );
                AST.Add( new Path( AMBULANCE_CARD_RECORD.siaPostingDate ) );
                AST.Add( new Path( NURSE_MEDICAL_EXAMINATION.siaDoctorMedicalExamination ) );
                // Unlike the bare single-member paths above, this one adds a second step,
                // BaseObject.SSDisplayName, on the member's target. The same two-step tail is used
                // on the doctor, and later on a linked record.
                AST.Add( new Path( MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName ) );
                AST.Add( new Path( NURSE_MEDICAL_EXAMINATION.sipDoctor, BaseObject.SSDisplayName ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType ) );
                // This chain makes two hops through relationships: relationships, then the linked
                // record, then that record's relationships, then their relationship type. For
                // example, record A links to B, and the path ends at the types of B's own
                // relationships.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink ) );
                // The StepAs step names "AKUZ.ROUTE_TO_OPERATION", and the steps after it in this
                // and the next two paths use ROUTE_TO_OPERATION members. The linked record
                // therefore acts as that type from here on.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_OPERATION" ), MEDICAL_RECORD.sicRelationships ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_OPERATION" ), ROUTE_TO_OPERATION.siaSummaryOperationName ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_OPERATION" ), ROUTE_TO_OPERATION.siaOperationPlannedDate ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_VACCINATION" ), ROUTE_TO_VACCINATION.sichVaccinationType ) );
                // This is one of the longest chains in this property, with six steps after the
                // type step: a route-to-vaccination collection, then the vaccine library
                // reference, then its short name.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_VACCINATION" ), ROUTE_TO_VACCINATION.sicRtvLinkVgs, RTV_LINK_VG.sipVaccineLibrary, VACCINE_LIBRARY.siaShortName ) );
                // The steps after the "AKUZ.ROUTE_TO_DIAGNOSTICS" step use members of several
                // classes: AMBULANCE_CARD_RECORD, PRESCRIPTION_RECORD, ROUTE_TO_DIAGNOSTICS and
                // ROUTE_RECORD. So the paths in this group do not all take their members from the
                // class named in the type step.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DIAGNOSTICS" ), AMBULANCE_CARD_RECORD.sipMovement ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DIAGNOSTICS" ), PRESCRIPTION_RECORD.siaRouteDate ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DIAGNOSTICS" ), AMBULANCE_CARD_RECORD.sipPatientBase ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DIAGNOSTICS" ), PRESCRIPTION_RECORD.siaTicketDateTime ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DIAGNOSTICS" ), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName ) );
                // This path and the one two lines below share their first six steps and differ
                // only in the last: MEDICAL_SERVICE.siaName here, and BaseObject.SSDisplayName
                // there.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DIAGNOSTICS" ), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, MEDICAL_SERVICE.siaName ) );
                // This chain goes from the linked record through its ambulance event and ambulance
                // card to the patient. It complements the direct
                // AMBULANCE_CARD_RECORD.sipPatientBase path above.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DIAGNOSTICS" ), AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DIAGNOSTICS" ), ROUTE_RECORD.sicDiagnosticResearchs, DIAGNOSTIC_RESEARCHS.sipResearch, BaseObject.SSDisplayName ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DOCTOR_INSPECTION" ), AMBULANCE_CARD_RECORD.sipMovement ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DOCTOR_INSPECTION" ), PRESCRIPTION_RECORD.siaRouteDate ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DOCTOR_INSPECTION" ), ROUTE_TO_DOCTOR_INSPECTION.sichRouteType ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DOCTOR_INSPECTION" ), PRESCRIPTION_RECORD.siaTicketDateTime ) );
                // After the type step, this path ends with the same tail as the earlier
                // MEDICAL_RECORD.sipPost path. It yields the post display name of the linked
                // record rather than of the starting record.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DOCTOR_INSPECTION" ), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DOCTOR_INSPECTION" ), ROUTE_RECORD.sipPerformerLpu, LPU_MAIN.siaName ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DOCTOR_INSPECTION" ), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.ROUTE_TO_DOCTOR_INSPECTION" ), ROUTE_TO_DOCTOR_INSPECTION.sipEhrRusCncm76clke, EHR.Entities.EHR_RUS_CNCM76CLKE.siaNameEHR ) );
                // Both REPEATED_PRESCRIPTION_RECORD paths end at a member with no further step, so
                // no display name is added for the speciality here.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.REPEATED_PRESCRIPTION_RECORD" ), REPEATED_PRESCRIPTION_RECORD.sipSpeciality ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.REPEATED_PRESCRIPTION_RECORD" ), REPEATED_PRESCRIPTION_RECORD.sichPrescriptionType ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.PRESCRIPTION_RECORD" ), PRESCRIPTION_RECORD.siaTicketDateTime ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.PRESCRIPTION_RECORD" ), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.siaEntryDate ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.PRESCRIPTION_RECORD" ), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_AMBULANCE.siaTimeOrTurn ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.PRESCRIPTION_RECORD" ), PRESCRIPTION_RECORD.sipEntryAmbulance, BaseObject.SSDisplayName ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.PRESCRIPTION_RECORD" ), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource, BaseObject.SSDisplayName ) );
                // This chain holds two type steps: the linked record is treated as
                // "AKUZ.PRESCRIPTION_RECORD", and later its entry's resource is treated as
                // "AKUZ.ROOM" before ROOM.siaCode is read.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.PRESCRIPTION_RECORD" ), PRESCRIPTION_RECORD.sipEntryAmbulance, ENTRY_BASE.sipResource, new StepAs( "AKUZ.ROOM" ), ROOM.siaCode ) );
                return AST;
            }
        }

        /// <summary>
        /// The getter adds 20 paths, none with a StepAs step, built from CONSILIUM members and
        /// their collections and references.
        /// </summary>
        public static PathsCollection ConsiliumPathsCollection
        {
            get
            {
                PathsCollection AST = new PathsCollection();
                // MEDICAL_RECORD.sipPost appears here on its own, with nothing after it.
                // CONSILIUM.sipHeader appears only with further steps, its display name, worker
                // FIO and post type name.
                AST.Add( new Path( MEDICAL_RECORD.sipPost ) );
                AST.Add( new Path( AMBULANCE_CARD_RECORD.sipMovement ) );
                AST.Add( new Path( AMBULANCE_CARD_RECORD.siaPostingDate ) );
                AST.Add( new Path( CONSILIUM.siaConsiliumTime ) );
                AST.Add( new Path( CONSILIUM.siaProtocolNumber ) );
                AST.Add( new Path( CONSILIUM.siaHeaderOpinion ) );
                AST.Add( new Path( CONSILIUM.sipHeader, BaseObject.SSDisplayName ) );
                AST.Add( new Path( CONSILIUM.sipHeader, POST.sipWorker, WORKER.siaFIO ) );
                AST.Add( new Path( CONSILIUM.sipHeader, RESOURCE.sipPostType, POST_TYPE.siaName ) );
                // The next four paths share one shape: a CONSILIUM member followed by the
                // siaNameEHR member of the matching EHR.Entities class.
                AST.Add( new Path( CONSILIUM.sipEhrRusC42001, EHR.Entities.EHR_RUS_C42001.siaNameEHR ) );
                AST.Add( new Path( CONSILIUM.sipEhrRus6hi4t2e908, EHR.Entities.EHR_RUS_6HI4T2E908.siaNameEHR ) );
                AST.Add( new Path( CONSILIUM.sipEhrRusT2IA7UQPSP, EHR.Entities.EHR_RUS_T2IA7UQPSP.siaNameEHR ) );
                AST.Add( new Path( CONSILIUM.sipEhrRusU311I1V534, EHR.Entities.EHR_RUS_U311I1V534.siaNameEHR ) );
                // The five paths starting at sicConsiliumLinkPosts read the same post details for
                // each linked post as the header paths do, plus two attributes of the link itself.
                AST.Add( new Path( CONSILIUM.sicConsiliumLinkPosts, CONSILIUM_LINK_POST.siaInvitedPost ) );
                AST.Add( new Path( CONSILIUM.sicConsiliumLinkPosts, CONSILIUM_LINK_POST.siaSeparateOpinion ) );
                AST.Add( new Path( CONSILIUM.sicConsiliumLinkPosts, CONSILIUM_LINK_POST.sipPost, BaseObject.SSDisplayName ) );
                AST.Add( new Path( CONSILIUM.sicConsiliumLinkPosts, CONSILIUM_LINK_POST.sipPost, POST.sipWorker, WORKER.siaFIO ) );
                AST.Add( new Path( CONSILIUM.sicConsiliumLinkPosts, CONSILIUM_LINK_POST.sipPost, RESOURCE.sipPostType, POST_TYPE.siaName ) );
                // Both silConsiliumDecisionMain paths go through CONSILIUM_DECISION. One goes on
                // to the linked services and their medical service name, and the other ends at the
                // decision's siaHtmlResult.
                AST.Add( new Path( CONSILIUM.silConsiliumDecisionMain, CONSILIUM_DECISION.sicConsiliumLinkServices, CONSILIUM_LINK_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaName ) );
                AST.Add( new Path( CONSILIUM.silConsiliumDecisionMain, CONSILIUM_DECISION.siaHtmlResult ) );
                return AST;
            }
        }

        /// <summary>
        /// The getter adds 21 paths, most of them a single member of HOSPITAL_SUMMARY_EPICRIS,
        /// MEDICAL_RECORD or AMBULANCE_CARD_RECORD.
        /// </summary>
        public static PathsCollection EpicrisisPathsCollection
        {
            get
            {
                PathsCollection AST = new PathsCollection();
                AST.Add( new Path( MEDICAL_RECORD.sipPost ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.siaLaments ) );
                AST.Add( new Path( AMBULANCE_CARD_RECORD.sipMovement ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.siaCreateDate ) );
                AST.Add( new Path( MEDICAL_RECORD.siaRecordTime ) );
                AST.Add( new Path( AMBULANCE_CARD_RECORD.siaPostingDate ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.siaEpicrisText ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.siaRecomendation ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.silIemkEpicrisis ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.siaAnamnesisLife ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.sichEpicrisisType ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.siaAnamnesisMorbi ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.siaObjectiveStatus ) );
                AST.Add( new Path( MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName ) );
                // This chain goes from the record's post through its division and ends at
                // DIVISION.sipPost, with nothing after it, not at a name.
                AST.Add( new Path( MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost ) );
                AST.Add( new Path( MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaName ) );
                // Both surgical-operation paths go through the same reference and read its end and
                // begin times.
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.sipSurgicalOperation, SURGICAL_OPERATION.siaEndTime ) );
                AST.Add( new Path( HOSPITAL_SUMMARY_EPICRIS.sipSurgicalOperation, SURGICAL_OPERATION.siaBeginTime ) );
                // These three paths each add one member after sicRelationships: the record, the
                // linked record and the relationship type. None of them goes further.
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink ) );
                AST.Add( new Path( MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType ) );
                return AST;
            }
        }

        /// <summary>
        /// The getter adds 11 paths. The last two start at AMBULANCE_CARD_RECORD.sipAmbulanceEvent
        /// and reach other records of the same event.
        /// </summary>
        public static PathsCollection MedicalExaminaitonMainPathsCollection
        {
            get
            {
                PathsCollection AST = new PathsCollection();
                AST.Add( new Path( MEDICAL_RECORD.sipPost ) );
                AST.Add( new Path( MEDICAL_EXAMINATION.siaExaminationDate ) );
                AST.Add( new Path( MEDICAL_EXAMINATION.siaExaminationTime ) );
                AST.Add( new Path( MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes ) );
                AST.Add( new Path( AMBULANCE_CARD_RECORD.sicMedicalScales, MEDICAL_SCALE.siaScaleResult ) );
                AST.Add( new Path( MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord ) );
                // Both paths read the same two MEDICAL_EXAMINATION members that are also added
                // directly above, here through
                // MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess.
                AST.Add( new Path( MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationTime ) );
                AST.Add( new Path( MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationDate ) );
                AST.Add( new Path( MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData, MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit ) );
                // The StepAs step comes right after the event's record collection, so only the
                // steps after it, here sipMedicalExaminationMain, use MEDICAL_EXAMINATION_RE
                // members.
                AST.Add( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs( "AKUZ.MEDICAL_EXAMINATION_RE" ), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain ) );
                // With seven steps, this is the longest chain in this property: the event's
                // medical examinations, their relationships, the linked records treated as
                // "AKUZ.REPEATED_PRESCRIPTION_RECORD", and finally the speciality, with no further
                // step.
                AST.Add( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminations, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs( "AKUZ.REPEATED_PRESCRIPTION_RECORD" ), REPEATED_PRESCRIPTION_RECORD.sipSpeciality ) );
                return AST;
            }
        }
    }
}
