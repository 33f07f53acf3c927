/*
 * Extends the polyclinic diagnosis form with two hooks: one widens the set of attribute paths the
 * form requires, the other decides whether the form may close. GetRequiredAttributes takes the
 * inherited collection and appends paths grouped by episode, primary examination, trauma and
 * dispensary observation, plus patient identity and oncology registry data reached through the
 * ambulance event and card. CanClose first copies the Mkb, Diagnosis and Descr values from the
 * examination data onto the last medical examination, if there is one. Then, unless data is being
 * discarded, it refuses to close while Mkb or Diagnosis is empty.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using VCLib.Entities;
using VCLib.Client;
using VMP.Entities;
using VMP.Client;
using FIAS.Client;
using PriteTra.Common.Fields;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class CardLinkDiagnosisPolyclinicForm : AKUZDataForm
    {
        /// <summary>
        /// Each Path is a chain of attribute steps ending in a leaf attribute; paths here start
        /// either at MEDICAL_EPISODE or at MEDICAL_EXAMINATION_DATA attributes.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starting from the base result keeps every path the parent form requires; this
            // override only appends.
            PathsCollection pc = base.GetRequiredAttributes(context);
            //обращение
            pc.Add(new Path(MEDICAL_EPISODE.sipPost, RESOURCE.sipSpeciality));
            // Post treats is a collection step, so the begin date, end date and post display name
            // are requested for each of its items.
            pc.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaBeginCareDate));
            pc.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.siaEndCareDate));
            pc.Add(new Path(MEDICAL_EPISODE.sicPostTreats, POST_TREAT.sipPost, BaseObject.SSDisplayName));
            pc.Add(new Path(MEDICAL_EPISODE.siaMkb));
            pc.Add(new Path(MEDICAL_EPISODE.siaDiagnosis));
            pc.Add(new Path(MEDICAL_EPISODE.siaDescr));
            //первичный осмотр
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            // Both the date and, further down, the time of the main examination are requested,
            // along with the date of the last examination.
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION.siaExaminationDate));//дата приема
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.siaMkb));
            // The posting date is an AMBULANCE_CARD_RECORD attribute reached through the current
            // dispensary init, the same way the later dispensary-end path reaches it.
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, AMBULANCE_CARD_RECORD.siaPostingDate));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipCurrentCheckUpGroup));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipCheckUpStatusBegin, ENUMS.siaCode));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd, DISPANSERISATION_END.sipCheckUpStatusEnd, ENUMS.siaCode));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipDispMkbGroup, DISP_MKB_GROUP.siaName));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipDispMkbGroup, DISP_MKB_GROUP.siaMkbCodesList));
            // StepAs narrows the outcome record to the named type so that the following
            // OUTCOME_OF_CONSULTATION step can be addressed, ending at the outcome enum's name.
            pc.Add(new Path(MEDICAL_EPISODE.sipOutcomeRecord, new StepAs("AKUZ.OUTCOME_OF_CONSULTATION"), OUTCOME_OF_CONSULTATION.sipOutcome, ENUMS.siaName));
            pc.Add(new Path(MEDICAL_EPISODE.siaTNMS));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipVisitPurpose, VISIT_PURPOSE.siaCode));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION.siaExaminationTime));
            // siccMedicalExaminationRess is a collection under the main examination; the date and
            // time are requested for each of its entries.
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationDate));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.siccMedicalExaminationRess, MEDICAL_EXAMINATION.siaExaminationTime));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            pc.Add(new Path(MEDICAL_EPISODE.silMovementResultLekPrepLink));
            pc.Add(new Path(MEDICAL_EPISODE.silOnkTreatmentCase));
            //для травмы
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.siaExternalCause));
            // Trauma data is three separate attributes of the examination data: external cause,
            // trauma type and trauma.
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sichTraumaType));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipTrauma));
            //диспансеризации
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCheckUpGroup));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.sipCheckUpStatus));
            pc.Add(new Path(MEDICAL_EXAMINATION_DATA.siaCheckUpDateIn));
            // From here the paths walk from the episode through its ambulance event to the card
            // and every dispensary init on it, not only the current one held on the examination
            // data.
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipLpuMain));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.siaMkb));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipCheckUpGroup));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipDispMkbGroup, DISP_MKB_GROUP.siaName));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipDispMkbGroup, DISP_MKB_GROUP.siaMkbCodesList));
            // For each dispensary init the path goes through its post and resource to the
            // speciality ID.
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, MEDICAL_RECORD.sipPost, RESOURCE.sipSpeciality, SPECIALITY.siaSpecialityID));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipCurrentCheckUpGroup));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, AMBULANCE_CARD_RECORD.siaPostingDate));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sipCheckUpStatusBegin));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.silDispanserisationEnd));
            // Dispensary movements nest one collection deeper, so Mkb and edit date are requested
            // per movement of each init.
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.siaMkb));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.siaDateEditing));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicDispanserisationInits, DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipPatientHivContingent));
            // Each doctor visit of the ambulance event contributes its examination and outcome
            // record.
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, VISIT.sipOutcomeRecord));
            // Patient identity fields: last, first and father name, birthday, the sex enum code
            // and the SNILS number.
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils));
            // Record date and MKB code of every inspection outcome on the card.
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicOutcomeOfInspections, MEDICAL_RECORD.siaRecordDate));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sicOutcomeOfInspections, OUTCOME_OF_INSPECTION.siaMKBCode));
            // Oncology movement cards are requested as a collection and also down to their
            // confirmed and distrust MKB attributes.
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.siaConfirmMKB));
            pc.Add(new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.silOnkRegistry, ONK_REGISTRY.sicOnkMovementCards, ONK_MOVEMENT_CARD.siaDistrustMKB));

            // The caller receives the base paths plus all of the ones added above.
            return pc;
        }

        /// <summary>
        /// The result starts as the base answer and can only be lowered to false here, never raised
        /// to true.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            bool result = base.CanClose(discardData);
            // Without a last examination the copy step is skipped and only the validation below
            // applies.
            if (MedicalExaminationData.LastMedicalExamination != null)
            {
                // The copy runs before the discard check, so it happens even when discardData is
                // true and even when validation later blocks closing.
                MedicalExaminationData.LastMedicalExamination.Mkb.Value = MedicalExaminationData.Mkb.Value;
                MedicalExaminationData.LastMedicalExamination.Diagnosis.Value = MedicalExaminationData.Diagnosis.Value;
                // Descr alone gets a null guard: a null value becomes an empty string, while Mkb
                // and Diagnosis are copied as they are.
                MedicalExaminationData.LastMedicalExamination.Descr.Value = MedicalExaminationData.Descr.IsNull ? string.Empty : MedicalExaminationData.Descr.Value;
            }
            // When closing with discardData true, the empty-field check is skipped and the base
            // result stands.
            if (!discardData)
            {
                // Either empty field is enough; for example, a filled Mkb with an empty Diagnosis
                // still blocks closing.
                if (MedicalExaminationData.Mkb.IsEmpty || MedicalExaminationData.Diagnosis.IsEmpty)
                {
                    // The message box waits for OK, then result is forced to false whatever the
                    // base returned.
                    MessageBox.Show("Поля \"Код МКБ\" и \"Диагноз\" обязательны для заполнения", "Информация", MessageBoxButtons.OK);
                    result = false;
                }
            }
            // Only the base answer or the empty-field check sets this value; the copy above never
            // changes it.
            return result;
        }
    }
}
