/*
 * Closes a patient's visit by producing its outcome record from the current examination data,
 * working on a clone that is fetched with every path the later steps read. A method walks several
 * gates before building anything: examination data present, matching doctor speciality, a doctor
 * visit, and a final diagnosis unless the visit purpose code is 7. An outcome that already exists
 * is reopened in its form; otherwise a typed outcome is created, filled from the clone, and
 * matched to a monitoring record to set its check-up fields. The clone is merged back into the
 * caller's data only when a form returns a result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;
using VCLib;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
	public partial class ArmExtension
    {
        /// <summary>
        /// Returns null on any abort, the existing outcome when one is already attached, the new
        /// outcome as found in meData's apartment after its form returns a result, or, when that
        /// form is cancelled, the first stored record with the new outcome's record ID. It shows
        /// message boxes and modal forms against owner, so it must run on the UI thread.
        /// </summary>
        public static OUTCOME_OF_INSPECTION CreateOutcome(MEDICAL_EXAMINATION_DATA meData, POST currentPost, DateTime currentDate, string context, Control owner, ISchemaComponent schemaComponent)
        {
            // With no examination data there is nothing to close, so the user is warned and
            // nothing is created.
            if (meData == null)
            {
                MessageBox.Show("Сначала необходимо провести осмотр", "Закрыть случай обращения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }

            // The steps below change the clone; they reach the caller's object through MergeFrom,
            // which runs only after a form returns a result.
            var meDataClone = meData.Clone() as MEDICAL_EXAMINATION_DATA;
            
            // The clone's own fetch set is kept so it can be put back once the one-off wide fetch
            // below is done.
            var fa = meDataClone.FetchAttributes;
            // Every later step reads through one of these paths: the main examination and its
            // event's visits and records, the episode's diagnosis fields, the last examination,
            // associated diseases, and the current monitoring record with its end and movements.
            var anotherFa = new PathsCollection
            {
                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,MEDICAL_RECORD.sipPost),
                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,MEDICAL_EXAMINATION.sipDoctorVisit),
                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,MEDICAL_EXAMINATION.siaExaminationDate),

                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,AMBULANCE_CARD_RECORD.sipAmbulanceCard),

                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,AMBULANCE_CARD_RECORD.sipAmbulanceEvent,AMBULANCE_EVENT.sicDoctorVisits,VISIT.siaVisitDate),
                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,AMBULANCE_CARD_RECORD.sipAmbulanceEvent,AMBULANCE_EVENT.sicDoctorVisits,VISIT.sipOutcomeRecord),
                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,AMBULANCE_CARD_RECORD.sipAmbulanceEvent,AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination),
                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,AMBULANCE_CARD_RECORD.sipAmbulanceEvent,AMBULANCE_EVENT.sicDoctorVisits, new StepAs("AKUZ.AMBULANCE_DOCTOR_INSPECTION"), AMBULANCE_DOCTOR_INSPECTION.sipEntryType),

                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,AMBULANCE_CARD_RECORD.sipAmbulanceEvent,AMBULANCE_EVENT.sicAmbulanceRecords),
                new Path(MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain,AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard),

                new Path(MEDICAL_EPISODE.siaDateOut),
                new Path(MEDICAL_EPISODE.siaSetDTClinicalDiagnosis),
                new Path(MEDICAL_EPISODE.siaMkb),
                new Path(MEDICAL_EPISODE.siaDiagnosis),
                new Path(MEDICAL_EPISODE.siaDescr),

                new Path(MEDICAL_EXAMINATION_DATA.sipSicknessMode),
                new Path(MEDICAL_EXAMINATION_DATA.siaExternalCause),
                new Path(MEDICAL_EXAMINATION_DATA.sipTrauma),
                new Path(MEDICAL_EXAMINATION_DATA.sipCheckUpGroup),
                new Path(MEDICAL_EXAMINATION_DATA.sipCheckUpStatus),
                new Path(MEDICAL_EXAMINATION_DATA.siaActiveFindDiagnos),
                new Path(MEDICAL_EXAMINATION_DATA.sichSicknessStage),
                new Path(MEDICAL_EXAMINATION_DATA.sichTraumaType),

                new Path(MEDICAL_EPISODE.sipPost,RESOURCE.sipSpeciality),
                new Path(MEDICAL_EPISODE.sipOutcomeRecord),
                new Path(MEDICAL_EPISODE.silOnkTreatmentCase),
                new Path(MEDICAL_EPISODE.silMovementResultLekPrepLink),
                new Path(MEDICAL_EXAMINATION_DATA.sipVisitPurpose,VISIT_PURPOSE.siaCode),
                new Path(MEDICAL_EPISODE.sipAmbulanceEvent,EVENT_BASE.sipRemoteDirection,REMOTE_DIRECTION.sichDirectionType),

                new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination,MEDICAL_EXAMINATION.siaExaminationDate),
                new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination,MEDICAL_EXAMINATION.siaMkb),
                new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination,MEDICAL_EXAMINATION.siaDiagnosis),
                new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination,MEDICAL_EXAMINATION.siaDescr),
                new Path(MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination,MEDICAL_EXAMINATION.sipDoctorVisit,DOCTOR_VISIT.sipVisitPurpose),

                new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaMkb),
                new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.siaDiagnos),
                new Path(MEDICAL_EPISODE.sicAssociatedAndComplicationDiseases, ASSOCIATED_AND_COMPLICATION_DISEASE.sichType),
                 new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.siaMkb),
                 new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, AMBULANCE_CARD_RECORD.siaPostingDate),
                 new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipCurrentCheckUpGroup),
                 new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate),
                new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.siaMkb),
                new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.siaDateEditing)
            };
            // The fetch set is swapped in just for the single Fetch call that follows.
            meDataClone.FetchAttributes = anotherFa;

            meDataClone.Fetch();

            meDataClone.FetchAttributes = fa;
            // An episode without an end date takes the current date, so the outcome always has a
            // closing date to work with.
            if (meDataClone.DateOut.IsNull)
                meDataClone.DateOut.Value = currentDate;

            // This is the same object as currentPost, so the fetch below also loads the default
            // event type path that the outcome type choice reads later through currentPost.
            var currentUserPost = currentPost;
            anotherFa = new PathsCollection
            {
                new Path(RESOURCE.sipDivision,DIVISION.sipBranch,BRANCH.sipLpuMain,LPU_MAIN.silLpuSettings,LPU_SETTINGS.sichDefaultEventType),
                new Path(RESOURCE.sipSpeciality)
            };
            currentUserPost.FetchAttributes = anotherFa;
            currentUserPost.Fetch();

            // Only specialities are compared, so a different doctor with the same speciality as
            // the episode's post passes this check.
            if (!BaseObject.Equals((meDataClone.GetAttribute(MEDICAL_EPISODE.sipPost) as POST).Speciality, currentUserPost.Speciality))
            {
                MessageBox.Show("Случай открыт другим врачом", "Закрыть случай обращения", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }

            // Without a doctor visit there is nothing to attach an outcome to, and the method
            // returns null with no message.
            var visit = meDataClone.MedicalExaminationMain.DoctorVisit;
            if (visit == null)
                return null;

            // When an outcome already exists it is reopened instead of creating a second one.
            var outcomeOfInspection = meDataClone.OutcomeRecord;
            if (outcomeOfInspection != null)
            {
                // The posting date is updated only for a visit that has a visit date.
                if (!visit.VisitDate.IsNull)
                    OperatorClientModule.UpdatePostingDate(visit.OutcomeRecord, visit as DOCTOR_INSPECTION);
                var form = OpenFormProcess.Create(visit.OutcomeRecord, true, "PolyclinicOutcomeOfInspection", owner);
                // Direction type value 1 adds the TeleconsultationOutcome parameter to the form;
                // other values or no remote direction leave it out.
                if (meDataClone.AmbulanceEvent.RemoteDirection != null && meDataClone.AmbulanceEvent.RemoteDirection.DirectionType.Value == 1)
                    form.SetParameterValue("TeleconsultationOutcome", "");
                form.SetParameterValue("MedicalExaminationData", meDataClone);
                // The existing outcome is returned whether or not the form gives a result; only
                // the merge depends on that result.
                if (form.Run()[form] != null)
                {
                    meData.MergeFrom(meDataClone, MergeOverwriteMode.Overwrite);
                }
                return outcomeOfInspection;
            }

            // The final diagnosis is required unless the visit purpose code is 7; the user can
            // decline, which aborts with null.
            if (meDataClone.SetDTClinicalDiagnosis.IsNull && meDataClone.VisitPurpose.Code.Value != 7)
            {
                if (MessageBox.Show("Необходимо установить окончательный диагноз. Установить его сейчас?", "Закрыть случай обращения", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.OK)
                {
                    return null;
                }
                // The diagnosis form is opened on the clone, using the caller-supplied context as
                // the form name.
                var formDiagnosis = OpenFormProcess.Create(meDataClone, true, context, owner);
                formDiagnosis.SetParameterValue("CurrentPost", currentPost);
                formDiagnosis.SetParameterValue("CurrentDate", currentDate);
                var diagnosisOutput = formDiagnosis.Run();
                // The diagnosis date is checked on the clone passed into the form, and the clone
                // is then replaced by the form's output, so everything below works on that
                // returned object.
                if (diagnosisOutput[formDiagnosis] != null && !meDataClone.SetDTClinicalDiagnosis.IsNull)
                {
                    meDataClone = diagnosisOutput[formDiagnosis] as MEDICAL_EXAMINATION_DATA;
                    // The new diagnosis is copied onto the last examination, with an empty
                    // description when none was entered, so it agrees with the episode.
                    meDataClone.LastMedicalExamination.Mkb.Value = meDataClone.Mkb.Value;
                    meDataClone.LastMedicalExamination.Diagnosis.Value = meDataClone.Diagnosis.Value;
                    meDataClone.LastMedicalExamination.Descr.Value = meDataClone.Descr.IsNull ? string.Empty : meDataClone.Descr.Value;
                    meDataClone.LastMedicalExamination.DoctorVisit.VisitPurpose = meDataClone.VisitPurpose;
                }
                else
                    return null;
            }

            // The replacement object from the form is checked again, so an output that still lacks
            // a diagnosis date stops the process.
            if (meDataClone.SetDTClinicalDiagnosis.IsNull && meDataClone.VisitPurpose.Code.Value != 7)
            {
                return null;
            }

            // The outcome is always null here, because the branch for an existing outcome returned
            // above.
            if (outcomeOfInspection == null)
            {
                // The enum holder is taken from the owner control's components and supplies the
                // EntryType and CheckUpStatus values used below.
                var EnumHolder = UIHelper.GetComponent<EnumHolder>(owner, BaseEnumHolder.Key);
                // Conditions are tested in order and the first match decides the outcome type. For
                // example, an examination-based event gets an OUTCOM_OF_INSPECTION only when the
                // organisation's default event type equals the treatment event's index; otherwise
                // it reaches the checks below and, if none match, a consultation outcome.
                if (visit.AmbulanceEvent is TREATMENT_EVENT || visit.AmbulanceEvent is PREGNANCY_EVENT ||
                    visit.AmbulanceEvent is EMERGENCY_CALL_EVENT || (visit.AmbulanceEvent is EXAMINATION_BASE && currentPost.Division.Branch.LpuMain.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription("AKUZ.TREATMENT_EVENT").Index))
                {
                    outcomeOfInspection = (OUTCOM_OF_INSPECTION)meDataClone.MedicalExaminationMain.Apartment.GetInstance("AKUZ.OUTCOM_OF_INSPECTION", true);
                }
                else if (visit is AMBULANCE_DOCTOR_INSPECTION && visit.AmbulanceEvent is CONSCRIPT_CONSULTATION_EVENT && ((AMBULANCE_DOCTOR_INSPECTION)visit).EntryType.EqualsTo(EnumHolder["EntryType", 1, null]))
                {
                    // Conscript and traumatology outcomes also require the visit to be an
                    // AMBULANCE_DOCTOR_INSPECTION whose entry type equals the EntryType enum value
                    // 1.
                    outcomeOfInspection = (OUTCOME_OF_CONSCRIPT_CONSULTATION)meDataClone.MedicalExaminationMain.Apartment.GetInstance("AKUZ.OUTCOME_OF_CONSCRIPT_CONSULTATION", true);
                }
                else if (visit is AMBULANCE_DOCTOR_INSPECTION && visit.AmbulanceEvent is TRAUMATOLOGY_CONSULTATION_EVENT && ((AMBULANCE_DOCTOR_INSPECTION)visit).EntryType.EqualsTo(EnumHolder["EntryType", 1, null]))
                {
                    outcomeOfInspection = (OUTCOME_OF_TRAUMATOLOGY)meDataClone.MedicalExaminationMain.Apartment.GetInstance("AKUZ.OUTCOME_OF_TRAUMATOLOGY", true);
                }
                else if (visit.AmbulanceEvent is MOTHERHOOD_EVENT)
                {
                    outcomeOfInspection = (OUTCOME_OF_MOTHERHOOD_EVENT)meDataClone.MedicalExaminationMain.Apartment.GetInstance("AKUZ.OUTCOME_OF_MOTHERHOOD_EVENT", true);
                }
                else if (visit.AmbulanceEvent is MENTAL_INSPECTION_EVENT)
                {
                    outcomeOfInspection = (OUTCOME_OF_MENTAL_INSPECTION)meDataClone.MedicalExaminationMain.Apartment.GetInstance("AKUZ.OUTCOME_OF_MENTAL_INSPECTION", true);
                }
                else
                {
                    outcomeOfInspection = (OUTCOME_OF_CONSULTATION)meDataClone.MedicalExaminationMain.Apartment.GetInstance("AKUZ.OUTCOME_OF_CONSULTATION", true);
                }

                // The new record is linked in both directions: to the visit, the event's record
                // list, the card, the event and the episode, with the current post and date as
                // posting and record date.
                visit.OutcomeRecord = outcomeOfInspection;
                meDataClone.MedicalExaminationMain.AmbulanceEvent.AmbulanceRecords.Add(outcomeOfInspection);
                outcomeOfInspection.AmbulanceCard = meDataClone.MedicalExaminationMain.AmbulanceEvent.AmbulanceCard;
                outcomeOfInspection.AmbulanceEvent = meDataClone.MedicalExaminationMain.AmbulanceEvent;
                outcomeOfInspection.Post = currentPost;
                outcomeOfInspection.PostingDate.Value = currentDate;
                outcomeOfInspection.RecordDate.Value = currentDate;
                meDataClone.OutcomeRecord = outcomeOfInspection;
                outcomeOfInspection.MedicalEpisodes.AddChild(meDataClone);
                // Linked treatment-case and drug-movement records, when present, are pointed at
                // the new outcome as well.
                if (meDataClone.OnkTreatmentCase != null)
                    meDataClone.OnkTreatmentCase.OutcomeOfInspection = outcomeOfInspection;
                if (meDataClone.MovementResultLekPrepLink != null)
                {
                    meDataClone.MovementResultLekPrepLink.OutcomeOfInspection = outcomeOfInspection;
                }

                // The diagnosis fields are copied from the clone; sickness stage and trauma type
                // are written only when set, so empty values leave the outcome's own values
                // untouched.
                outcomeOfInspection.MKBCode.Value = meDataClone.Mkb.Value;
                outcomeOfInspection.Diagnosis.Value = meDataClone.Diagnosis.Value;
                outcomeOfInspection.SicknessMode = meDataClone.SicknessMode;
                outcomeOfInspection.ExternalCause.Value = meDataClone.ExternalCause?.Value;
                outcomeOfInspection.Trauma = meDataClone.Trauma;
                outcomeOfInspection.CheckUpGroup = meDataClone.CheckUpGroup;
                outcomeOfInspection.CheckUpStatus = meDataClone.CheckUpStatus;
                outcomeOfInspection.ActiveFindDiagnosis.Value = meDataClone.ActiveFindDiagnos.Value;
                if (!meDataClone.SicknessStage.IsNull) outcomeOfInspection.SicknessStage.Value = meDataClone.SicknessStage.Value;
                if (!meDataClone.TraumaType.IsNull) outcomeOfInspection.TraumaT.Value = meDataClone.TraumaType.Value;
                // Each associated disease becomes a new accompanying-disease child. Type 2 maps to
                // TypeDisease 1 and type 1 maps to 0; any other type leaves TypeDisease unset
                // while the other fields are still copied.
                foreach (ASSOCIATED_AND_COMPLICATION_DISEASE item in meDataClone.AssociatedAndComplicationDiseases)
                {
                    ACCOMPANYING_DISEASES accompanyingDisease = (ACCOMPANYING_DISEASES)outcomeOfInspection.AccompanyingDiseasess.AddNewChild();
                    if (item.Type.Value == 2)
                    {
                        accompanyingDisease.TypeDisease.Value = 1;
                    }
                    else if (item.Type.Value == 1)
                    {
                        accompanyingDisease.TypeDisease.Value = 0;
                    }

                    accompanyingDisease.MKBCode.Value = item.Mkb.Value;
                    accompanyingDisease.Diagnosis.Value = item.Diagnos.Value;
                    accompanyingDisease.AmbulanceEvent = meDataClone.MedicalExaminationMain.AmbulanceEvent;
                    accompanyingDisease.Post = meDataClone.MedicalExaminationMain.Post;

                    // Card and posting date come from the outcome, so every child shares the
                    // outcome's card and date.
                    accompanyingDisease.AmbulanceCard = outcomeOfInspection.AmbulanceCard;
                    accompanyingDisease.PostingDate.Value = outcomeOfInspection.PostingDate.Value;
                }

                DISPANSERISATION_INIT init = null;
                // The outcome's code prefix drives both the reuse test below and the pattern of
                // the lookup query.
                string outcomePrefix = MkbPrefix(outcomeOfInspection.MKBCode.Value);
                // The existing monitoring record is reused only when it is not a pregnancy one and
                // its current code shares the first three characters with the outcome code. For
                // example, a code starting with "J45" matches a record whose code also starts with
                // "J45". A code that is null or shorter than three characters matches no
                // record.
                if (meDataClone.CurrentDispanserisationInit != null && !(meDataClone.CurrentDispanserisationInit is PREGNANT_DISPANSERISATION) && outcomePrefix != null && outcomePrefix.Equals(MkbPrefix(meDataClone.CurrentDispanserisationInit.GetAttributeAsString(DISPANSERISATION_INIT.siaCurrentMkb))))
                {
                    init = meDataClone.CurrentDispanserisationInit;
                }
                else if (outcomePrefix != null)
                {
                    Query query = new Query("AKUZ.DISPANSERISATION_INIT");
                    Criteria criteria = new Criteria();
                    Criteria endCriteria = new Criteria(ConditionType.Or);
                    endCriteria.Add(new Criterion(DISPANSERISATION_INIT.silDispanserisationEnd, new ConstOperand(null)));
                    endCriteria.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(outcomeOfInspection.PostingDate.Value.Date), CriterionOperator.GreaterOrEqual));
                    criteria.Add(endCriteria);
                    criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(meDataClone.LastMedicalExamination.ExaminationDate.Value), CriterionOperator.LessOrEqual));
                    criteria.Add(new Criterion(DISPANSERISATION_INIT.siaCurrentMkb, new ConstOperand(outcomePrefix + "%"), CriterionOperator.Like));
                    criteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(outcomeOfInspection.AmbulanceCard)));
                    criteria.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.PREGNANT_DISPANSERISATION").Index), true));
                    query.Condition = criteria;
                    query.Top = 1;
                    // The returned paths cover what the status calculation and next-visit search
                    // below read, so those steps work on this query result.
                    query.ReturnAttributes = new PathsCollection{
                        DISPANSERISATION_INIT.sipCurrentCheckUpGroup,
                        AMBULANCE_CARD_RECORD.siaPostingDate,
                        DISPANSERISATION_INIT.siaCurrentMkb,
                        new Path(DISPANSERISATION_INIT.sipLpuMain,BaseObject.SSDisplayName),
                        new Path(DISPANSERISATION_INIT.silDispanserisationEnd, AMBULANCE_CARD_RECORD.siaPostingDate),
                        new Path(DISPANSERISATION_INIT.sicDispanserisationMovenments, DISPANSERISATION_MOVENMENT.siaDateEditing),
                        new Path(DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaAppointmentDate),
                        new Path(DISPANSERISATION_INIT.sicDispanserisationPresences, DISPANSERISATION_PRESENCE.siaPresenceDate)
                    };
                    var queryRes = query.Run();
                    // A result is used only when exactly one record comes back; otherwise init
                    // stays null and the check-up fields keep the values copied from the clone.
                    if (queryRes.Count == 1)
                    {
                        init = queryRes[0] as DISPANSERISATION_INIT;
                    }
                }

                if (init != null)
                {
                    // A record ended before the main examination date only sets status 0; its
                    // group, start date and link are not copied.
                    if (init.DispanserisationEnd != null && init.DispanserisationEnd.PostingDate.Value < meDataClone.MedicalExaminationMain.ExaminationDate.Value)
                    {
                        outcomeOfInspection.CheckUpStatus = EnumHolder["CheckUpStatus", 0, outcomeOfInspection.Apartment];
                    }
                    else
                    {
                        // Status 21 is set for the episode's own current record, or for a found
                        // record posted between the main and the last examination dates; any other
                        // record gets status 1.
                        if (BaseObject.Equals(meDataClone.CurrentDispanserisationInit, init))
                        {
                            outcomeOfInspection.CheckUpStatus = EnumHolder["CheckUpStatus", 21, outcomeOfInspection.Apartment];
                        }
                        else
                        {
                            if (init.PostingDate.Value >= meDataClone.MedicalExaminationMain.ExaminationDate.Value && init.PostingDate.Value <= meDataClone.LastMedicalExamination.ExaminationDate.Value)
                            {
                                outcomeOfInspection.CheckUpStatus = EnumHolder["CheckUpStatus", 21, outcomeOfInspection.Apartment];
                            }
                            else
                            {
                                outcomeOfInspection.CheckUpStatus = EnumHolder["CheckUpStatus", 1, outcomeOfInspection.Apartment];
                            }
                        }
                        // The check-up group, the record's posting date and the record as returned
                        // by GetTheSame are copied onto the outcome.
                        outcomeOfInspection.CheckUpGroup = init.CurrentCheckUpGroup;
                        outcomeOfInspection.DN_DATE_1.Value = init.PostingDate.Value;
                        var initInContext = init.GetTheSame();
                        outcomeOfInspection.DiapanserizationInit = initInContext;
                        // Only OUTCOM_OF_INSPECTION outcomes carry a next visit date. After
                        // sorting by appointment date, the first appointment without a presence
                        // date becomes that date; if all have one, the date is left unset.
                        if (outcomeOfInspection is OUTCOM_OF_INSPECTION && init.DispanserisationPresences.Count > 0)
                        {
                            init.DispanserisationPresences.Sort(new PathsList(DISPANSERISATION_PRESENCE.siaAppointmentDate));
                            foreach (DISPANSERISATION_PRESENCE presence in init.DispanserisationPresences)
                            {
                                if (presence.PresenceDate.IsNull)
                                {
                                    (outcomeOfInspection as OUTCOM_OF_INSPECTION).NextVisitDate.Value = (presence.AppointmentDate.Value);
                                    break;
                                }
                            }
                        }
                    }
                }

                // This call receives the caller's original examination data rather than the clone.
                TryCreatePrescriptionOutcomes(meData, currentPost, owner);

                // The new outcome's form gets the clone as MedicalExaminationData, as in the
                // reopen branch.
                var formOutcome = OpenFormProcess.Create(outcomeOfInspection, true, "PolyclinicOutcomeOfInspection", owner);
                formOutcome.SetParameterValue("MedicalExaminationData", meDataClone);
                // On a result the outcome document is sent before the merge, and the return value
                // is the outcome's counterpart looked up in meData's apartment, not the clone-side
                // object.
                if (formOutcome.Run()[formOutcome] != null)
                {
                    SendOutcomeCDA(meDataClone.MedicalExaminationMain);
                    meData.MergeFrom(meDataClone, MergeOverwriteMode.Overwrite);
                    return meData.Apartment[outcomeOfInspection] as OUTCOME_OF_INSPECTION;
                }
                else
                {
                    // After a cancelled form the stored record is looked up by the new outcome's
                    // record ID, querying the outcome's class when it is OUTCOM_OF_INSPECTION or
                    // OUTCOME_OF_CONSULTATION and the OUTCOME_OF_INSPECTION class for every other
                    // type.
                    Query query = null;
                    if (outcomeOfInspection is OUTCOM_OF_INSPECTION)
                    {
                        query = new Query("AKUZ.OUTCOM_OF_INSPECTION");
                    }
                    else if (outcomeOfInspection is OUTCOME_OF_CONSULTATION)
                    {
                        query = new Query("AKUZ.OUTCOME_OF_CONSULTATION");
                    }
                    else
                    {
                        query = new Query("AKUZ.OUTCOME_OF_INSPECTION");
                    }
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(outcomeOfInspection.MedicalRecordID.Value)));
                    query.Top = 1;
                    query.Condition = criteria;
                    // The outcome's own fetch paths, plus its event, are requested for the stored
                    // record.
                    query.ReturnAttributes = outcomeOfInspection.FetchAttributes;
                    query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
                    if (query.Run().Count > 0)
                    {
                        return query.Run()[0] as OUTCOME_OF_INSPECTION;
                    }
                }
            }
            // This is reached when the outcome form gives no result and the lookup finds no stored
            // record.
            return null;
        }

        /// <summary>The first three characters of an ICD code; null for a code that is null or shorter.</summary>
        internal static string MkbPrefix(string code)
        {
            // The length check comes first, so a code such as "J4" yields null instead of making
            // Substring throw, while "J45.0" yields "J45".
            return code != null && code.Length >= 3 ? code.Substring(0, 3) : null;
        }
	}
}
