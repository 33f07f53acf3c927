/*
 * Extends PreferentialRecipesForm with a helper that fetches an emergency event's ambulance
 * records with a broad set of examination attributes and returns the examinations in sorted order.
 * GetExaminations first adds attribute paths to the event's FetchAttributes in two parallel
 * groups. One group reads records through a StepAs naming MEDICAL_EXAMINATION. The other goes
 * through MEDICAL_EXAMINATION_MAIN and its siccMedicalExaminationRess collection before reaching
 * the same attributes. Only after all paths are added does it call Fetch on the event, once, and
 * then it keeps the records of eevent.AmbulanceRecords that cast to MEDICAL_EXAMINATION and sorts
 * that list in place by siaExaminationTime.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using PriteTra.UI;
using VCLib.WinForms.Controls;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Plugin;

using FIAS = FIAS.Entities;
using BRTH = SELSARIA.Entities;
using EHR = EHR.Entities;
using OBSC = OBSC.Entities;
using PHARM = PHARM.Entities;
using STOR = STOR.Entities;
using VMP = VMP.Entities;

namespace AKUZ.Client {
    using AKUZ = AKUZ.Entities;

    public partial class PreferentialRecipesForm : BaseForm {
        /// <summary>
        /// Requires a non-null eevent: the first statement dereferences it, so null ends in a
        /// NullReferenceException before anything is fetched. The event is changed as a side
        /// effect, because every call adds the full set of paths to its FetchAttributes and then
        /// calls Fetch on it. The method never clears that collection. The result is a new list
        /// holding only the top-level ambulance records that are MEDICAL_EXAMINATION instances,
        /// sorted by siaExaminationTime. It is empty, not null, when there are none.
        /// </summary>
        List<AKUZ.MEDICAL_EXAMINATION> GetExaminations(AKUZ.EMERGENCY_EVENT eevent) {
            // First group of paths. Each starts at the event's sicAmbulanceRecords collection and
            // passes a StepAs naming MEDICAL_EXAMINATION, and the attributes after that step are
            // what get requested for such records. The second group below repeats these targets in
            // nearly the same order through MEDICAL_EXAMINATION_MAIN, so adding an attribute to
            // one group without the other leaves the two groups out of step.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaExaminationDate));
            // Date and time of the examination are requested as two separate attributes; the time
            // is the one the sort at the end of the method uses as its key.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaExaminationTime));
            // This path does not end on the examination: sipPost, declared on MEDICAL_RECORD, is
            // followed to the object it refers to, and BaseObject.SSDisplayName is read there, so
            // the post's display text comes with the same fetch.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_RECORD.sipPost,
                                            BaseObject.SSDisplayName));
            // Four hops past the StepAs: the record, its post, that post's RESOURCE.sipDivision,
            // then DIVISION.sipPost. The matching path in the MEDICAL_EXAMINATION_MAIN group stops
            // at sipDivision and does not request the division's sipPost.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_RECORD.sipPost,
                                            AKUZ.RESOURCE.sipDivision,
                                            AKUZ.DIVISION.sipPost));
            // This and the following five paths each name one attribute directly after the StepAs,
            // with no further hop, so nothing related to these values is requested beyond the
            // values themselves.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaArterialHighPressure));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaArterialLowPressure));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaHeartRetractionFrequence));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaBreathFrequence));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaSaturation));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaTemperature));
            // sichMedicalExaminationType here and sichStatus in the next path are requested as
            // attributes of the examination only; no path continues past them to read anything
            // from what they hold.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.sichMedicalExaminationType));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.sichStatus));
            // Starts a run of paths that goes on through siaExamination, again asking for one
            // examination attribute per path.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaComplaint));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaPatientAnamnesis));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaObjectiveStatus));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaStatusLocale));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaDrugAllergy));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaFoodAllergy));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaDiagnosisJustification));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaExamination));
            // siaMkb and siaDiagnosis are read straight from MEDICAL_EXAMINATION, while the next
            // two paths take siaMkbOsn and siaDiagOsn from attributes declared on MEDICAL_RECORD,
            // after the same StepAs.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaMkb));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.siaDiagnosis));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_RECORD.siaMkbOsn));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_RECORD.siaDiagOsn));
            // Goes through the sicTransferredDiseases collection and then each item's
            // sipDiagnosisHistory reference, so for every transferred disease only siaMkb of its
            // DIAGNOSIS_HISTORY is requested.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.sicTransferredDiseases,
                                            AKUZ.TRANSFERRED_DISEASE.sipDiagnosisHistory,
                                            AKUZ.DIAGNOSIS_HISTORY.siaMkb));
            // This path and the next both walk sicAssociatedDiseases; together they request
            // sichTypeDisease and siaMkb for each associated disease, as two separate paths
            // sharing the same prefix.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.sicAssociatedDiseases,
                                            AKUZ.ASSOCIATED_DISEASE.sichTypeDisease));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_EXAMINATION.sicAssociatedDiseases,
                                            AKUZ.ASSOCIATED_DISEASE.siaMkb));
            // Follows sicRelationships, then each relationship's sipMedicalRecordLink, and applies
            // a second StepAs naming ROUTE_TO_DIAGNOSTICS before reading siaName of the
            // MEDICAL_SERVICE reached through sipResearch.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_RECORD.sicRelationships,
                                            AKUZ.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                                            AKUZ.ROUTE_TO_DIAGNOSTICS.sipResearch,
                                            AKUZ.MEDICAL_SERVICE.siaName));
            // Same route as the previous path up to sipMedicalRecordLink. It differs at the second
            // StepAs, which names ROUTE_TO_DOCTOR_INSPECTION, and at the end, where the
            // SPECIALITY's siaName is read. Linked records of both named types therefore have a
            // name requested.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.MEDICAL_RECORD.sicRelationships,
                                            AKUZ.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                            new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                                            AKUZ.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
                                            AKUZ.SPECIALITY.siaName));
            // Leaves the examination through AMBULANCE_CARD_RECORD.sipAmbulanceEvent and applies a
            // StepAs naming EVENT_BASE. It then goes through silHospitalDestinationList and its
            // sicHospitalDestinations collection. The final step names
            // AMBULANCE_CARD_RECORD.siaPostingDate.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            new StepAs("AKUZ.EVENT_BASE"),
                                            AKUZ.EVENT_BASE.silHospitalDestinationList,
                                            AKUZ.HOSPITAL_DESTINATION_LIST.sicHospitalDestinations,
                                            AKUZ.AMBULANCE_CARD_RECORD.siaPostingDate));
            // Same route as the path above, ending instead on HOSPITAL_DESTINATION.siaSigna for
            // each item of sicHospitalDestinations.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION"),
                                            AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            new StepAs("AKUZ.EVENT_BASE"),
                                            AKUZ.EVENT_BASE.silHospitalDestinationList,
                                            AKUZ.HOSPITAL_DESTINATION_LIST.sicHospitalDestinations,
                                            AKUZ.HOSPITAL_DESTINATION.siaSigna));
            // Second group. The StepAs here names MEDICAL_EXAMINATION_MAIN, and every path then
            // steps into its siccMedicalExaminationRess collection before repeating the targets of
            // the first group, so those attributes are requested for the nested examinations as
            // well. The loop further down collects only top-level records, so these nested items
            // are never put in the returned list by this method.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaExaminationDate));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaExaminationTime));
            // As in the first group, the post is followed and BaseObject.SSDisplayName is read on
            // it, now for each examination in siccMedicalExaminationRess.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_RECORD.sipPost,
                                            BaseObject.SSDisplayName));
            // Ends at RESOURCE.sipDivision itself; the path with the same start in the first group
            // continues one step further to DIVISION.sipPost.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_RECORD.sipPost,
                                            AKUZ.RESOURCE.sipDivision));
            // This and the next five paths mirror the single-attribute paths of the first group,
            // one attribute per path after siccMedicalExaminationRess.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaArterialHighPressure));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaArterialLowPressure));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaHeartRetractionFrequence));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaBreathFrequence));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaSaturation));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaTemperature));
            // sichMedicalExaminationType and, in the next path, sichStatus are again read only as
            // attributes, here on each nested examination.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.sichMedicalExaminationType));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.sichStatus));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaComplaint));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaPatientAnamnesis));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaObjectiveStatus));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaStatusLocale));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaDrugAllergy));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaFoodAllergy));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaDiagnosisJustification));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaExamination));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaMkb));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.siaDiagnosis));
            // siaMkbOsn and siaDiagOsn again come from MEDICAL_RECORD attributes, here read on the
            // nested examinations.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_RECORD.siaMkbOsn));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_RECORD.siaDiagOsn));
            // A collection inside a collection: the transferred diseases of each examination in
            // siccMedicalExaminationRess, each followed to its DIAGNOSIS_HISTORY for siaMkb.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.sicTransferredDiseases,
                                            AKUZ.TRANSFERRED_DISEASE.sipDiagnosisHistory,
                                            AKUZ.DIAGNOSIS_HISTORY.siaMkb));
            // This and the next path request sichTypeDisease and siaMkb for the associated
            // diseases of every nested examination.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.sicAssociatedDiseases,
                                            AKUZ.ASSOCIATED_DISEASE.sichTypeDisease));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_EXAMINATION.sicAssociatedDiseases,
                                            AKUZ.ASSOCIATED_DISEASE.siaMkb));
            // Mirrors the two relationship paths of the first group; the second StepAs again
            // decides whether the linked record is read as ROUTE_TO_DIAGNOSTICS or, in the next
            // path, ROUTE_TO_DOCTOR_INSPECTION.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_RECORD.sicRelationships,
                                            AKUZ.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                            new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                                            AKUZ.ROUTE_TO_DIAGNOSTICS.sipResearch,
                                            AKUZ.MEDICAL_SERVICE.siaName));
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.MEDICAL_RECORD.sicRelationships,
                                            AKUZ.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink,
                                            new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"),
                                            AKUZ.ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality,
                                            AKUZ.SPECIALITY.siaName));
            // Mirrors the hospital destination paths of the first group, starting from each nested
            // examination's sipAmbulanceEvent.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            new StepAs("AKUZ.EVENT_BASE"),
                                            AKUZ.EVENT_BASE.silHospitalDestinationList,
                                            AKUZ.HOSPITAL_DESTINATION_LIST.sicHospitalDestinations,
                                            AKUZ.AMBULANCE_CARD_RECORD.siaPostingDate));
            // Last path added; it repeats the siaSigna path of the first group for the nested
            // examinations, and after it the set of requested attributes is complete.
            eevent.FetchAttributes.Add(new Path(
                                            AKUZ.AMBULANCE_EVENT.sicAmbulanceRecords,
                                            new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"),
                                            AKUZ.MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess,
                                            AKUZ.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                            new StepAs("AKUZ.EVENT_BASE"),
                                            AKUZ.EVENT_BASE.silHospitalDestinationList,
                                            AKUZ.HOSPITAL_DESTINATION_LIST.sicHospitalDestinations,
                                            AKUZ.HOSPITAL_DESTINATION.siaSigna));
            // Fetch is called a single time, only after every path above has been added to
            // FetchAttributes. It also runs before any record is read from
            // eevent.AmbulanceRecords.
            eevent.Fetch(false);

            // A new list is made on each call, so the returned list object is never the event's
            // own collection; it stays empty when no record qualifies.
            List<AKUZ.MEDICAL_EXAMINATION> examinations = new List<AKUZ.MEDICAL_EXAMINATION>();
            // Walks only the event's AmbulanceRecords; the examinations inside
            // siccMedicalExaminationRess are not visited by this loop.
            foreach (BaseObject oAmRecord in eevent.AmbulanceRecords) {
                // The as cast yields null instead of throwing for records of any other type, and
                // also for a null entry.
                AKUZ.MEDICAL_EXAMINATION exam = oAmRecord as AKUZ.MEDICAL_EXAMINATION;
                // Null from the cast means the record is skipped, so records of other types never
                // reach the sort.
                if (exam != null)
                    examinations.Add(exam);
            }

            // ArrayList.Adapter wraps the list without copying it, so sorting through the wrapper
            // reorders examinations itself. ArrayList.Sort is not stable, so examinations with
            // equal siaExaminationTime values are not guaranteed to keep the order in which
            // AmbulanceRecords listed them.
            ArrayList.Adapter(examinations).Sort(new BaseObjectComparer(AKUZ.MEDICAL_EXAMINATION.siaExaminationTime, false));
            // Returns the same list that was just sorted; with no matching records it is an empty
            // list.
            return examinations;
        }
    }
}
