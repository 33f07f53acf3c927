/*
 * Creates or edits the outcome record for the examination shown in the form. It widens the fetch
 * attributes of Medical_Examination so that one Fetch loads the event, remote direction, card
 * notes, visit, repeat examinations and associated diseases, and then branches on the event type.
 * For an emergency event with a take-over hospitalisation, it builds or opens an admission doctor
 * inspection. For other events, it builds an outcome on a clone, gathers associated diseases,
 * opens the outcome in a form and merges the result back. When the event's remote direction has
 * type 1, confirming the outcome also finds or creates a card note, runs a transform process and
 * closes the direction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.Data;
using VCLib.Expressions;
using VCLib.Extensions;
using VCLib.Entities;
using VCLib.Reporting;
using VCLib.WinForms;
using VCLib.WinForms.Common;
using VCLib.WinForms.Controls;
using VCLib.SDProcessing;

using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.UI;
using VCLib.Extensions.BaseObject;
using VCLib.Entities.Apartment;
using AKUZ.Entities.Coupons;
using AKUZ.Client.Coupons;
using PriteTra.Common.Fields;


namespace AKUZ.Client
{
    public partial class DoctorInspectCardFormNew : IPayment
    {
        #region Методы

        /// <summary>
        /// Does nothing unless IsVisited returns true. In every branch, Medical_Examination or its
        /// visit is updated through MergeFrom only after the opened form returns a result, and
        /// SetDirty and RefreshData follow the merge.
        /// </summary>
        private void AddOutcome()
        {
            // Any exception, including the one thrown when no EMDR document type exists, goes to
            // ExceptionHandler.Catch, and the method then returns normally.
            try
            {
                if (IsVisited())
                {
                    // Replaces the fetch attributes so that the single Fetch below also loads what
                    // is read later: the take-over hospitalisation of an emergency event, the
                    // card's LPU, the remote direction's type and card note ids, the examination's
                    // date, time, post, Mkb and diagnosis, the card notes' EMDR doc type, and the
                    // same fields of the examinations under sicMedicalExaminationRes.
                    Medical_Examination.FetchAttributes = new PathsCollection()
     {
            new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new StepAs(EMERGENCY_EVENT._Entity),EMERGENCY_EVENT.silTakeOverHospitalisation}),
       new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu }),
       new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection,REMOTE_DIRECTION.sichDirectionType}),
       new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection,REMOTE_DIRECTION.siaRouteCardNoteId}),
       new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipRemoteDirection,REMOTE_DIRECTION.siaResultCardNoteID}),
       new Path(MEDICAL_EXAMINATION.siaExaminationDate),
       new Path(MEDICAL_EXAMINATION.siaExaminationTime),
       new Path(MEDICAL_RECORD.sipPost),
       new Path(MEDICAL_EXAMINATION.siaMkb),
       new Path(MEDICAL_EXAMINATION.siaDiagnosis),

       new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sicCardNotes,CARD_NOTE.sipEmdrDocType }),


       new Path(new ILexem[]{MEDICAL_EXAMINATION.sipDoctorVisit,VISIT.sipOutcomeRecord,OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess}),
       new Path(new ILexem[]{MEDICAL_EXAMINATION.sipDoctorVisit,VISIT.sipAmbulanceEvent}),
       new Path(new ILexem[]{MEDICAL_EXAMINATION.sipDoctorVisit,VISIT.siaVisitDate}),
       new Path(new ILexem[]{MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,MEDICAL_EXAMINATION.siaExaminationDate}),
       new Path(new ILexem[]{MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,MEDICAL_EXAMINATION.siaExaminationTime}),
       new Path(new ILexem[]{MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,MEDICAL_RECORD.sipPost}),
       new Path(new ILexem[]{MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,MEDICAL_EXAMINATION.siaMkb}),
       new Path(new ILexem[]{MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,MEDICAL_EXAMINATION.siaDiagnosis}),
      };
                    // Holds the fields of each associated disease, which TryAddDiagnosis and
                    // CreateFromAssociatedDisease use later. The same collection is attached under
                    // two paths below.
                    PathsCollection paths = new PathsCollection()
     {
       new Path(ASSOCIATED_DISEASE.sichTypeDisease),
       new Path(ASSOCIATED_DISEASE.siaMkb),
       new Path(ASSOCIATED_DISEASE.siaDiagnosis),
       new Path(ASSOCIATED_DISEASE.sipSicknessMode),
       new Path(ASSOCIATED_DISEASE.siaActiveFindDiagnosis),
       new Path(ASSOCIATED_DISEASE.sipTrauma),
       new Path(ASSOCIATED_DISEASE.sipCheckUpGroup),
       new Path(ASSOCIATED_DISEASE.sipCheckUpStatus),
       new Path(ASSOCIATED_DISEASE.siaActiveFindDiagnosis),
       new Path(ASSOCIATED_DISEASE.siaExternalCause),
       new Path(ASSOCIATED_DISEASE.sichTraumaT),
       new Path(new ILexem[]{ASSOCIATED_DISEASE.sipMedicalExamination,MEDICAL_EXAMINATION.siaExaminationDate}),
       new Path(new ILexem[]{ASSOCIATED_DISEASE.sipMedicalExamination,AMBULANCE_CARD_RECORD.sipAmbulanceEvent}),
       new Path(new ILexem[]{ASSOCIATED_DISEASE.sipMedicalExamination,MEDICAL_RECORD.sipPost}),
      };
                    // The StepAs step treats the visit as a DOCTOR_INSPECTION so the path can
                    // reach its examination's associated diseases. GetCollection returns the
                    // nested collection for that path, and the disease fields are added to it.
                    Medical_Examination.FetchAttributes.GetCollection(new Path(new ILexem[]{MEDICAL_EXAMINATION.sipDoctorVisit,new StepAs(DOCTOR_INSPECTION._Entity), DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases })).Add(paths);
                    // Repeats the attachment through sicDoctorInspectionRes, so the diseases of
                    // every repeat inspection's examination come in the same fetch.
                    Medical_Examination.FetchAttributes.GetCollection(new Path(new ILexem[]{MEDICAL_EXAMINATION.sipDoctorVisit,new StepAs(DOCTOR_INSPECTION._Entity),DOCTOR_INSPECTION.sicDoctorInspectionRes ,DOCTOR_VISIT.sipMedicalExamination, MEDICAL_EXAMINATION.sicAssociatedDiseases })).Add(paths);
                    // Loads the object with the attributes set above. Everything after this reads
                    // the fetched values.
                    Medical_Examination.Fetch(false);
                    // Enumeration values are read from this holder as types[name, index,
                    // apartment]. The indexer is called here with index 1 for Outcome,
                    // SicknessMode and EntryType.
                    EnumHolder types = UIHelper.GetComponent<EnumHolder>(this, 
                    BaseEnumHolder.Key);

                    // The as cast yields null for any event that is not an EMERGENCY_EVENT, and
                    // that sends control to the outcome branch below.
                    EMERGENCY_EVENT emergencyEvent = Medical_Examination.AmbulanceEvent as EMERGENCY_EVENT;
                    if (emergencyEvent != null)
                    {
                        // A take-over hospitalisation is required before the examination can count
                        // as a visit. Without one, the user only gets an information message.
                        if (emergencyEvent.TakeOverHospitalisation != null)
                        {
                            ADMISSION_DOCTOR_INSPECTION admissionDoctorInspection = null;
                            // When no visit exists yet, the user is asked to confirm. Cancel
                            // leaves everything unchanged.
                            if (Medical_Examination.DoctorVisit == null)
                            {
                                if (MessageBox.Show(this, "Засчитать данный осмотр за посещение?", "Засчитать за посещение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                {
                                    // The new visit is built on a clone. The clone reaches
                                    // Medical_Examination only if the form returns an object.
                                    MEDICAL_EXAMINATION newMedical_Examination =
                                        (MEDICAL_EXAMINATION)Medical_Examination.Clone();
                                    // Passing true to GetInstance creates the new inspection and
                                    // its outcome in the clone's apartment, beside the cloned
                                    // examination.
                                    admissionDoctorInspection = (ADMISSION_DOCTOR_INSPECTION)newMedical_Examination.Apartment.GetInstance(ADMISSION_DOCTOR_INSPECTION._Entity, true);
                                    admissionDoctorInspection.AmbulanceEvent = newMedical_Examination.AmbulanceEvent;
                                    admissionDoctorInspection.MedicalExamination = newMedical_Examination;
                                    admissionDoctorInspection.VisitLocation.Value = 1;
                                    // The outcome is created as OUTCOME_OF_CONSULTATION and stored
                                    // through the OUTCOME_OF_INSPECTION property. The later cast
                                    // back to OUTCOME_OF_CONSULTATION, used to set Outcome, relies
                                    // on this.
                                    admissionDoctorInspection.OutcomeRecord = (OUTCOME_OF_INSPECTION)(OUTCOME_OF_CONSULTATION)newMedical_Examination.Apartment.GetInstance(OUTCOME_OF_CONSULTATION._Entity, true);
                                    admissionDoctorInspection.OutcomeRecord.AmbulanceEvent = newMedical_Examination.AmbulanceEvent;
                                    admissionDoctorInspection.OutcomeRecord.AmbulanceCard = newMedical_Examination.AmbulanceEvent.AmbulanceCard;
                                    // Rslt always gets LocalConfiguration.V009ResultDefault. Ishod
                                    // gets its default only outside region 3.
                                    admissionDoctorInspection.Rslt = LocalConfiguration.V009ResultDefault;
                                    // для региона 3 исход по умолчанию не выставляется
                                    if (LocalConfiguration.LpuSettings.Region != 3)
                                    {
                                        admissionDoctorInspection.Ishod = LocalConfiguration.V012OutcomeDefault;
                                    }
                                    // With an examination date, the visit date and the outcome's
                                    // posting date both take it. Without one, only the posting
                                    // date is set, to the date part of
                                    // LocalConfiguration.GetDateTime, and VisitDate stays empty.
                                    if (!newMedical_Examination.ExaminationDate.IsNull)
                                    {
                                        admissionDoctorInspection.VisitDate.Value = newMedical_Examination.ExaminationDate.Value;
                                        admissionDoctorInspection.OutcomeRecord.PostingDate.Value = admissionDoctorInspection.VisitDate.Value;
                                    }
                                    else
                                    {
                                        admissionDoctorInspection.OutcomeRecord.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                                    }
                                    if (newMedical_Examination.Post != null)
                                    {
                                        // A chained assignment gives the outcome and the
                                        // inspection the same post.
                                        admissionDoctorInspection.OutcomeRecord.Post = 
                                            admissionDoctorInspection.Post = newMedical_Examination.Post;
                                    }

                                    // Mkb and diagnosis are copied only when set, so the outcome's
                                    // fields stay untouched when the examination has none.
                                    if (!newMedical_Examination.Mkb.IsNull)
                                    {
                                        admissionDoctorInspection.OutcomeRecord.MKBCode.Value = newMedical_Examination.Mkb.Value;
                                    }
                                    if (!newMedical_Examination.Diagnosis.IsNull)
                                    {
                                        admissionDoctorInspection.OutcomeRecord.Diagnosis.Value = newMedical_Examination.Diagnosis.Value;
                                    }
                                    ((OUTCOME_OF_CONSULTATION)admissionDoctorInspection.OutcomeRecord).Outcome = types["Outcome", 1, admissionDoctorInspection.OutcomeRecord.Apartment];
                                    if (LocalConfiguration.LpuSettings.Region == 2)
                                    {
                                        admissionDoctorInspection.OutcomeRecord.SicknessMode = types["SicknessMode", 1, admissionDoctorInspection.OutcomeRecord.Apartment];
                                    }
                                    // The inspection is added to both the event's DoctorVisits and
                                    // its DoctorInspections.
                                    newMedical_Examination.AmbulanceEvent.DoctorVisits.Add(admissionDoctorInspection);
                                    newMedical_Examination.AmbulanceEvent.DoctorInspections.Add(admissionDoctorInspection);
                                    // A result that is not a BaseObject, such as null, discards
                                    // the clone. A BaseObject result merges the clone into
                                    // Medical_Examination.
                                    if (OpenFormProcess.Run(admissionDoctorInspection, true, null, this, null) as BaseObject != null)
                                    {
                                        Medical_Examination.MergeFrom(newMedical_Examination);
                                        
                                        SetDirty();
                                        RefreshData();
                                    }
                                }
                            }
                            else
                            {
                                // This cast requires the existing visit to be an
                                // ADMISSION_DOCTOR_INSPECTION. Any other type throws, and the
                                // catch handler receives it.
                                admissionDoctorInspection = (ADMISSION_DOCTOR_INSPECTION)Medical_Examination.DoctorVisit;


                                // The existing visit is opened with a path from the examination to
                                // it. A returned object is then merged into the visit's outcome
                                // record, not into the visit.
                                var obj = OpenFormProcess.Run(admissionDoctorInspection, true, null, this, new Path(new ILexem[] { MEDICAL_EXAMINATION.sipDoctorVisit, new StepAs(ADMISSION_DOCTOR_INSPECTION._Entity) }));
                                if (obj is BaseObject)
                                {
                                    Medical_Examination.DoctorVisit.OutcomeRecord.MergeFrom((BaseObject)obj);
                                    SetDirty();
                                    RefreshData();
                                }
                            }
                        }
                        else
                        {
                            // Nothing is changed in this case. The message states that the refusal
                            // of hospitalisation is missing.
                            MessageBox.Show("Отсутствует отказ от госпитализации, невозможно засчитать данный осмотр за посещение!", "Засчитать осмотр за посещение", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // смотр уже записан, нужно создать исход осмотра
                        MEDICAL_EXAMINATION_MAIN operationRes = (MEDICAL_EXAMINATION_MAIN)Medical_Examination.Clone();
                        // From here on, all work happens on a clone cast to
                        // MEDICAL_EXAMINATION_MAIN. If its visit is null, the user gets a warning
                        // and the method returns.
                        DOCTOR_INSPECTION doctorInspection = (DOCTOR_INSPECTION)operationRes.DoctorVisit;
                        if (doctorInspection == null)
                        {
                            MessageBox.Show("Нет осмотра!", "Закрыть случай", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // A visit without an outcome gets a new one built here. A visit that
                        // already has an outcome has it reopened in the final branch.
                        if (doctorInspection.OutcomeRecord == null)
                        {

                        #region Тип событие
                            OUTCOME_OF_INSPECTION visit;
                            // Picks the outcome type from the event and inspection types, and the
                            // first matching test wins. For example, an EXAMINATION_BASE event is
                            // treated like a treatment event only when the LPU's DefaultEventType
                            // equals the description index of TREATMENT_EVENT.
                            if (doctorInspection.AmbulanceEvent is TREATMENT_EVENT ||
                                doctorInspection.AmbulanceEvent is EMERGENCY_CALL_EVENT ||
                                doctorInspection.AmbulanceEvent is PREGNANCY_EVENT ||
                                (doctorInspection.AmbulanceEvent is EXAMINATION_BASE && LocalConfiguration.LpuSettings.DefaultEventType.Value == BaseObject.GetObjectDescription(TREATMENT_EVENT._Entity).Index))
                            {
                                visit = (OUTCOM_OF_INSPECTION)operationRes.Apartment.GetInstance(OUTCOM_OF_INSPECTION._Entity, true);
                                
                            }
                            else
                            if (doctorInspection is AMBULANCE_DOCTOR_INSPECTION && doctorInspection.AmbulanceEvent is CONSCRIPT_CONSULTATION_EVENT
                                && ((AMBULANCE_DOCTOR_INSPECTION)doctorInspection).EntryType.EqualsTo(types["EntryType", 1, null]))
                            {
                                // The conscript and traumatology outcomes apply only to an
                                // AMBULANCE_DOCTOR_INSPECTION whose EntryType equals enumeration
                                // value 1. Otherwise the later tests run, and if none matches, a
                                // consultation outcome is created.
                                visit = (OUTCOME_OF_INSPECTION)operationRes.Apartment.GetInstance(OUTCOME_OF_CONSCRIPT_CONSULTATION._Entity, true);
                            }
                            else
                            if (doctorInspection is AMBULANCE_DOCTOR_INSPECTION && doctorInspection.AmbulanceEvent is TRAUMATOLOGY_CONSULTATION_EVENT
                                && ((AMBULANCE_DOCTOR_INSPECTION)doctorInspection).EntryType.EqualsTo(types["EntryType", 1, null]))
                            {
                                visit = (OUTCOME_OF_INSPECTION)operationRes.Apartment.GetInstance(OUTCOME_OF_TRAUMATOLOGY._Entity, true);
                            }
                            else
                            if (doctorInspection.AmbulanceEvent is MOTHERHOOD_EVENT)
                            {
                                visit = (OUTCOME_OF_MOTHERHOOD_EVENT)operationRes.Apartment.GetInstance(OUTCOME_OF_MOTHERHOOD_EVENT._Entity, true);
                            }
                            else if (doctorInspection.AmbulanceEvent is MENTAL_INSPECTION_EVENT)
                            {
                                visit = (OUTCOME_OF_MENTAL_INSPECTION)operationRes.Apartment.GetInstance(OUTCOME_OF_MENTAL_INSPECTION._Entity, true);
                            }
                            else
                            {
                                visit = (OUTCOME_OF_INSPECTION)operationRes.Apartment.GetInstance(OUTCOME_OF_CONSULTATION._Entity, true);
                            }
#endregion
                        // PostingDate starts as the clone's examination date. When the visit date
                        // is set, UpdatePostingDate may change it below.
                        visit.AmbulanceCard = operationRes.AmbulanceEvent.AmbulanceCard;
                        visit.PostingDate.Value = operationRes.ExaminationDate.Value;

                        // The outcome is added to the event's records, and it also gets a
                        // back-reference to the event.
                        operationRes.AmbulanceEvent.AmbulanceRecords.Add(visit);
                        visit.AmbulanceEvent = operationRes.AmbulanceEvent;

                            // Post, Mkb and diagnosis come from the examination returned by
                            // GetLastMedicalExaminationNew.
                            MEDICAL_EXAMINATION lastMedicalExamination = operationRes.GetLastMedicalExaminationNew();
                            visit.Post = lastMedicalExamination.Post;

                            if (lastMedicalExamination != null)
                            {

                                visit.MKBCode.Value = lastMedicalExamination.Mkb.Value;
                                visit.Diagnosis.Value = lastMedicalExamination.Diagnosis.Value;
                            }


                            if (!doctorInspection.VisitDate.IsNull)
                            {
                                OperatorClientModule.UpdatePostingDate(visit, doctorInspection);
                            }

                            // The new outcome is linked to the clone's inspection, so merging the
                            // inspection later carries it along.
                            doctorInspection.OutcomeRecord = visit;

                            #region Добавление сопутствующих заболеваний
                            // Diseases from the inspection's own examination and from each repeat
                            // inspection's examination, both loaded by the fetch above, are passed
                            // one by one to TryAddDiagnosis, which receives this dictionary.
                            Dictionary<string, ASSOCIATED_DISEASE> associatedDiseases = new Dictionary<string, ASSOCIATED_DISEASE>();

                            if (doctorInspection != null)
                            {
                                if (doctorInspection.MedicalExamination != null)
                                {
                                    foreach (ASSOCIATED_DISEASE item in (doctorInspection).MedicalExamination.AssociatedDiseases)
                                    {
                                        TryAddDiagnosis(associatedDiseases, item);
                                    }
                                }
                                foreach (DOCTOR_INSPECTION_RE item in doctorInspection.DoctorInspectionRes)
                                {
                                    if (item.MedicalExamination != null)
                                    {
                                        foreach (ASSOCIATED_DISEASE item2 in item.MedicalExamination.AssociatedDiseases)
                                        {
                                            TryAddDiagnosis(associatedDiseases, item2);
                                        }
                                    }
                                }
                            }

                            // Existing accompanying diseases are cleared first. Then
                            // CreateFromAssociatedDisease is called once for each collected entry,
                            // so the outcome's list is rebuilt from the dictionary.
                            visit.AccompanyingDiseasess.RemoveAll();
                            foreach (ASSOCIATED_DISEASE item in associatedDiseases.Values)
                            {
                                CreateFromAssociatedDisease(item, visit);
                            }



                            #endregion


                            // Create is used instead of Run so that parameters can be set before
                            // the form runs.
                            VCLib.Common.Process process = OpenFormProcess.Create(visit, true, null, this, null);
                            // дополнительные параметры
                            if (!Medical_Examination.ExaminationDate.IsNull)
                            {
                                // Both dates are set only when this examination has a date. They
                                // are formatted as two-digit day, two-digit month and four-digit
                                // year separated by dots, with LastDate taken from the last
                                // examination and FirstDate from this one.
                                process.SetParameterValue("LastDate", Medical_Examination.GetLastMedicalExaminationNew().ExaminationDate.Value.ToString("dd.MM.yyyy"));
                                process.SetParameterValue("FirstDate", Medical_Examination.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                            }

                            Hashtable outProcessParams = process.Run();
                            // A null DefaultResult means the form was not confirmed, and the clone
                            // is dropped without any merge.
                            if (outProcessParams[UIProcessParameters.DefaultResult] != null)
                            {
                                
                                // When the remote direction has type 1, the direction is closed.
                                // Otherwise only the inspection is merged into the visit.
                                if (operationRes.AmbulanceEvent.RemoteDirection != null && operationRes.AmbulanceEvent.RemoteDirection.DirectionType.Value == 1)
                                {
                                    // This flag becomes true only when a card note is found or
                                    // created. While it stays false, this branch merges and saves
                                    // nothing.
                                    bool clousing = false;
                                    // When the CDA module is not loaded, no card note is made and
                                    // the direction stays open.
                                    if (CDADocumentClientModule.IsLoaded())
                                    {
                                        // The description index of CDA_TELECONSULTATION selects
                                        // the EMDR document type and is also passed when creating
                                        // the card note.
                                        int cdaIndex = PriteTra
                                        .Description.
                                        ObjectDescriptionHelper.
                                        CurrentSet.
                                        GetObjectDescription(CDA_TELECONSULTATION._Entity).Index;

                                        EMDR_DOC_TYPE type = AKUZ.Common.EMDRIntegrationProcess.GetEmdrDocType(cdaIndex, false);
                                        CARD_NOTE link = null;

                                        // A missing document type throws. The catch handler
                                        // receives the exception, and nothing is merged.
                                        if (type == null)
                                        {
                                            throw new Exception("Для данного документа не создан тип документа!");
                                        }

                                        // The first existing card note whose EmdrDocType equals
                                        // the found type is reused.
                                        foreach (CARD_NOTE item in operationRes.CardNotes)
                                        {
                                            if (item.EmdrDocType.Equals(type))
                                            {
                                                link = item;
                                                break;
                                            }
                                        }


                                        // A new card note is created only when none was reused,
                                        // for the clone's DataIndex. The as cast turns any
                                        // non-CARD_NOTE result into null.
                                        CARD_NOTE cardNote = link == null ?
                                           EMDRClientModule.
                                                CallCreateCardNoteAsyncProcess(operationRes, cdaIndex, this, new List<int>() { operationRes.DataIndex }, null, type, false, true) as CARD_NOTE : link;

                                        if (cardNote != null)
                                        {
                                            // The direction's ResultCardNoteID takes the card
                                            // note's MedicalRecordID.
                                            operationRes.AmbulanceEvent.RemoteDirection.ResultCardNoteID.Value = cardNote.MedicalRecordID.Value;
                                            clousing = true;
                                        }
                                        // The transform process runs whether or not a card note
                                        // was obtained. It receives the object that GetTheSame
                                        // returns for the clone, with the post's worker FIO path.
                                        VCLib.Common.Process cdaProcess = new VCLib.Common.Process("CDATransforminingProcess", operationRes.GetTheSame<MEDICAL_EXAMINATION_MAIN>(new PathsCollection() { new Path(new ILexem[] { MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO }) }, null));
                                        // The first setting named telemed_email supplies
                                        // UserEmail. If no such setting exists, the parameter is
                                        // left unset.
                                        foreach (BaseObject item in LocalConfiguration.LpuSettings.SettingsParameter)
                                        {
                                            SETTINGS_PARAMETER param = (SETTINGS_PARAMETER)item;
                                            if (param.ParamName.Value == "telemed_email")
                                            {
                                                cdaProcess.SetParameterValue("UserEmail", param.ParamValue.Value);
                                                break;
                                            }
                                        }
                                        cdaProcess.Run();

                                    }
                                    if (clousing)
                                    {
                                        // Closing adds a history entry with State 2, the card's
                                        // LPU and the clone's post, and sets the close date to
                                        // today.
                                        var newHistEntry = (REMOTE_DIRECTION_HISTORY_ENTRY)operationRes.AmbulanceEvent.RemoteDirection.RemoteDirectionHistoryEntrys.AddNewChild();
                                        newHistEntry.State.Value = 2;
                                        newHistEntry.LpuMain = operationRes.AmbulanceEvent.AmbulanceCard.CardLpu;
                                        newHistEntry.Post = operationRes.Post;
                                        operationRes.AmbulanceEvent.RemoteDirection.CloseDate.Value = LocalConfiguration.GetDateTime().Date;
                                        if (paymentType != null)
                                        {
                                            doctorInspection.PaymentType = paymentType;
                                        }
                                        // Only this branch calls Save, and it does so right after
                                        // the merge, before RefreshData and SetDirty.
                                        Medical_Examination.MergeFrom(operationRes);
                                        Medical_Examination.Save();
                                        RefreshData();
                                        SetDirty();
                                    }
                                }
                                else
                                {
                                    // Here the clone's inspection, now carrying the new outcome,
                                    // is merged into the existing visit. A non-null paymentType is
                                    // also copied to the visit.
                                    Medical_Examination.DoctorVisit.MergeFrom(doctorInspection);

                                    if (paymentType != null)
                                    {
                                        Medical_Examination.DoctorVisit.PaymentType = paymentType;
                                    }

                                    RefreshData();
                                    SetDirty();
                                }
                            }
                        }
                        else
                        {

                            // An existing outcome gets its posting date updated from the visit
                            // date when that date is set, and is then opened with a path from the
                            // examination to it.
                            if (!doctorInspection.VisitDate.IsNull)
                            {
                                OperatorClientModule.UpdatePostingDate(doctorInspection.OutcomeRecord, doctorInspection);
                            }



                            VCLib.Common.Process process = OpenFormProcess.Create(doctorInspection.OutcomeRecord, true, null, this, new Path(new ILexem[] { MEDICAL_EXAMINATION.sipDoctorVisit, VISIT.sipOutcomeRecord }));

                            // дополнительные параметры
                            if (!Medical_Examination.ExaminationDate.IsNull)
                            {
                                process.SetParameterValue("LastDate", Medical_Examination.GetLastMedicalExaminationNew().ExaminationDate.Value.ToString("dd.MM.yyyy"));
                                process.SetParameterValue("FirstDate", Medical_Examination.ExaminationDate.Value.ToString("dd.MM.yyyy"));
                            }

                            Hashtable outProcessParams = process.Run();

                            if (outProcessParams[UIProcessParameters.DefaultResult] != null)
                            {
                                // Only a confirmed form merges the edited outcome into the visit's
                                // outcome record and applies a non-null paymentType.
                                Medical_Examination.DoctorVisit.OutcomeRecord.MergeFrom(doctorInspection.OutcomeRecord);

                            if (paymentType != null)
                            {
                                Medical_Examination.DoctorVisit.PaymentType = paymentType;
                            }

                                RefreshData();
                                SetDirty();

                            }
                        }

                    }
                }
            }
            catch (Exception x)
            {
                ExceptionHandler.Catch(x);
            }
        }
        #endregion Методы
    }
}
