/*
 * Builds the list of examinations to show with a preferential recipe: the given examination plus,
 * when it is a main examination, those of its re-examinations made at the same post.
 * GetExaminations first registers attribute paths on the passed-in object, then runs a single
 * Fetch, then filters the loaded re-examination collection and sorts the result by examination
 * time. The same set of fields is registered twice: once for the examination itself and once,
 * prefixed by a StepAs cast to MEDICAL_EXAMINATION_MAIN, for every item of its re-examination
 * collection. Registration mutates the caller's object, so its FetchAttributes keep these paths
 * after the call returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.EasyContainer;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client 
{
	public partial class PreferentialRecipesForm : BaseForm
	{
        /// <summary>
        /// Returns a new list whose first element is the argument until the sort reorders it; a
        /// null argument fails on the first FetchAttributes access. Each call appends the full path
        /// set again to the same FetchAttributes list, so calling twice on one object registers
        /// every path twice.
        /// </summary>
        private List<MEDICAL_EXAMINATION> GetExaminations(MEDICAL_EXAMINATION examination)
        {
            // Date and time are loaded here for display and also because the final sort compares
            // examinations by siaExaminationTime.
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationTime));
            // Paths that start with a MEDICAL_RECORD member are applied to the examination object
            // and read the post's display name and, below, the post of that post's division.
            examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipPost));
            // Vital signs: blood pressure pair, heart and breath rates, saturation and
            // temperature, each a plain attribute of the examination.
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaArterialHighPressure));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaArterialLowPressure));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaHeartRetractionFrequence));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaBreathFrequence));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaSaturation));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaTemperature));
            // The type and status fields use the sich prefix, unlike the plain sia attributes
            // around them.
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sichMedicalExaminationType));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sichStatus));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaComplaint));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaPatientAnamnesis));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaObjectiveStatus));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaStatusLocale));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDrugAllergy));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaFoodAllergy));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosisJustification));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExamination));
            // Diagnosis codes come from two levels: the examination's own code and diagnosis, then
            // the record-level main code and diagnosis.
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
            examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.siaMkbOsn));
            examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.siaDiagOsn));
            // Multi-step paths walk collections: each transferred disease is followed through its
            // diagnosis history to read that history entry's code.
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaMkb));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease));
            examination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
            // The StepAs step narrows each relationship's linked record to the diagnostics-route
            // type before its research service name is read; the next path does the same for
            // doctor-inspection routes and their speciality name.
            examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            examination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));
            // Reaches through the ambulance event, cast to EVENT_BASE, into its hospital
            // destination list and reads a posting date and a signature-like field for each
            // destination.
            examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, AMBULANCE_CARD_RECORD.siaPostingDate));
            examination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.siaSigna));
            // Для основного осмотра подтягиваем еще записи из журнала динамического наблюдения, закрепленные за текущим постом
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationDate));
            // Each path from here repeats a top-level path behind the StepAs cast and the
            // re-examination collection, so every re-examination gets the same fields. These paths
            // load all re-examinations; the post filter is applied later in code, not in the
            // fetch.
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationTime));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            // This path stops at the post's division, whereas the top-level path continues to that
            // division's post.
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaArterialHighPressure));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaArterialLowPressure));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaHeartRetractionFrequence));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaBreathFrequence));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaSaturation));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaTemperature));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.sichMedicalExaminationType));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.sichStatus));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaComplaint));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaPatientAnamnesis));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaObjectiveStatus));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaStatusLocale));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaDrugAllergy));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaFoodAllergy));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaDiagnosisJustification));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExamination));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaMkb));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaDiagnosis));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_RECORD.siaMkbOsn));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_RECORD.siaDiagOsn));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.sicTransferredDiseases, TRANSFERRED_DISEASE.sipDiagnosisHistory, DIAGNOSIS_HISTORY.siaMkb));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.sichTypeDisease));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.sicAssociatedDiseases, ASSOCIATED_DISEASE.siaMkb));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"), ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.siaName));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), ROUTE_TO_DOCTOR_INSPECTION.sipSpeciality, SPECIALITY.siaName));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, AMBULANCE_CARD_RECORD.siaPostingDate));
            examination.FetchAttributes.Add(new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs("AKUZ.EVENT_BASE"), EVENT_BASE.silHospitalDestinationList, HOSPITAL_DESTINATION_LIST.sicHospitalDestinations, HOSPITAL_DESTINATION.siaSigna));
            // Called once after every path is registered, so the re-examination collection walked
            // below arrives with its fields in the same fetch request.
            examination.Fetch(false);

            List<MEDICAL_EXAMINATION> examinations = new List<MEDICAL_EXAMINATION>();

            // The examination itself is always included, whatever its type, so a plain examination
            // yields a one-element list that is never sorted.
            examinations.Add(examination);
            // The as-cast yields null for any examination that is not a MEDICAL_EXAMINATION_MAIN,
            // which skips both the re-examination loop and the sort.
            MEDICAL_EXAMINATION_MAIN mainExamination = examination as MEDICAL_EXAMINATION_MAIN;
            if (mainExamination != null)
            {
                // Iterates the collection that the siccMedicalExaminationRess paths requested;
                // each item is typed as MEDICAL_EXAMINATION_RE, so the foreach casts every element
                // to that type.
                foreach (MEDICAL_EXAMINATION_RE medicalExaminationRe in mainExamination.cMedicalExaminationRess)
                {
                    // Only re-examinations whose Post matches the main examination's Post are
                    // kept. Example: with the main examination at post P and re-examinations at
                    // posts P, Q and P, the list ends with three entries: the main one and the two
                    // at P.
                    if (BaseObject.Equals(medicalExaminationRe.Post, examination.Post)) //врач тоже должен быть тот же
                        examinations.Add(medicalExaminationRe);
                }
                // ArrayList.Adapter wraps the list without copying, so the sort reorders
                // examinations itself. The main examination is sorted along with its
                // re-examinations and need not stay at index 0; the direction depends on the false
                // argument passed to BaseObjectComparer.
                System.Collections.ArrayList.Adapter(examinations).Sort(new BaseObjectComparer(MEDICAL_EXAMINATION.siaExaminationTime, false));
            }

                // The returned list is independent of the collection on mainExamination, so
                // callers can reorder or trim it without touching the loaded object.
                return examinations;
        }
	}
}
