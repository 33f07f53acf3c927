/*
 * Builds the data form a doctor's workspace opens for a selected object, and attaches to it the
 * medical examination episode and the related helper object that the form works with. The selected
 * object's runtime type decides how the episode is found, mostly by loading relation paths with
 * Fetch and then following renewal links or examination links. If no episode is found, either a
 * new episode is built from an examination, or the user picks one from recent outcomes. Later
 * steps can swap the diary form for a pregnancy card form, and the last steps store the episode,
 * helper and arm data as form attributes.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using AKUZ.Entities;
using AKUZ.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Extensions.BaseObject;
using VCLib.Expressions;
using VCLib.Entities;
using PriteTra.Processes.UI;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    public partial class ArmExtension
    {
        /// <summary>
        /// Returns null only when the user closes the recent-outcomes picker without a result, so
        /// callers must handle a null form. currentMEData is an input that the type branches may
        /// overwrite. newEvent only suppresses the fallback that builds or picks an episode. The
        /// if/else-if chain stops at the first type that matches, so the order of the checks
        /// decides which branch handles an object that matches several types.
        /// </summary>
        public static ArmDataForm CreateDoctorDiaryForm(BaseObject bo, AMBULANCE_EVENT aevent, string context, ARMMainForm armMainForm, DateTime currentDate, POST currentPost, MEDICAL_EXAMINATION_DATA currentMEData = null, bool newEvent = false)
        {
            // Stays null unless a branch sets it, and the final step then falls back to the nurse
            // examination or the event.
            BaseObject helper = null;
            // The diary form is always created first, even though the recent-outcomes picker may
            // later return null or a pregnancy card form may replace it.
            ArmDataForm dataForm = CreateArmDataForm.DoctorDiaryForm(aevent, armMainForm.SchemaComponent, context);
            // The episode used is the instance held in the event's Apartment under the same
            // MedicalEpisodeID, not the passed object itself. The "as" cast yields null if that
            // lookup returns another type.
            if (bo is MEDICAL_EXAMINATION_DATA)
                currentMEData = aevent.Apartment["AKUZ.MEDICAL_EXAMINATION_DATA", (bo as MEDICAL_EXAMINATION_DATA).MedicalEpisodeID.Value] as MEDICAL_EXAMINATION_DATA;
            else if (bo is ENTRY_AMBULANCE)
            {
                // For renewal entries, one Fetch loads the relationship types and both link
                // shapes: a renewal examination through its main examination to the episode, and a
                // main examination straight to the episode.
                if (bo is ENTRY_TO_DOCTOR_INSPECTION_RE)
                {
                    (bo as ENTRY_AMBULANCE).FetchAttributes = new PathsCollection
                    {
                        new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType),
                        new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData),
                        new Path(ENTRY_AMBULANCE.sipAmbulanceRecord, MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData)
                    };
                    (bo as ENTRY_AMBULANCE).Fetch();
                    if ((bo as ENTRY_AMBULANCE).AmbulanceRecord != null)
                    {
                        MEDICAL_EXAMINATION meRe = null;
                        // The loop has no break, so when several Renewal relationships link to
                        // examinations, the last one in the collection wins.
                        foreach (MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationship in (bo as ENTRY_AMBULANCE).AmbulanceRecord.Relationships)
                        {
                            if (medicalRecordRelationship.RelationshipType.Value == (int)MedicalRecordRelationshipTypes.Renewal)
                            {
                                MEDICAL_EXAMINATION me = medicalRecordRelationship.MedicalRecordLink as MEDICAL_EXAMINATION;
                                if (me != null)
                                    meRe = me;
                            }
                        }
                        if (meRe != null)
                        {
                            // A main examination holds the episode directly. Any other examination
                            // is read as a renewal examination and reaches the episode through its
                            // main examination.
                            if (meRe is MEDICAL_EXAMINATION_MAIN)
                                currentMEData = (meRe as MEDICAL_EXAMINATION_MAIN).MedicalExaminationData;
                            else
                                currentMEData = (meRe as MEDICAL_EXAMINATION_RE).MedicalExaminationMain.MedicalExaminationData;
                        }
                    }
                }
                // Every ENTRY_AMBULANCE, renewal or not, gets as helper the Apartment's entry with
                // the same EntryBaseID.
                helper = aevent.Apartment["AKUZ.ENTRY_AMBULANCE", (bo as ENTRY_AMBULANCE).EntryBaseID.Value];
            }
            else if (bo is ROUTE_RECORD)
            {
                (bo as ROUTE_RECORD).FetchAttributes = new PathsCollection
                {
                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType),
                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData),
                    new Path(MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData)
                };
                (bo as ROUTE_RECORD).Fetch();
                // Unlike the renewal-entry loop, this one breaks at the first Renewal relationship
                // whose link is an examination, so the earliest such link in the collection
                // decides the episode.
                foreach (MEDICAL_RECORD_RELATIONSHIP medicalRecordRelationship in (bo as MEDICAL_RECORD).Relationships)
                {
                    if (medicalRecordRelationship.RelationshipType.Value == (int)MedicalRecordRelationshipTypes.Renewal)
                    {
                        MEDICAL_EXAMINATION me = medicalRecordRelationship.MedicalRecordLink as MEDICAL_EXAMINATION;
                        if (me != null)
                        {
                            MEDICAL_EXAMINATION_MAIN meMain = me as MEDICAL_EXAMINATION_MAIN;
                            if (meMain != null)
                            {
                                currentMEData = meMain.MedicalExaminationData;
                                break;
                            }
                            else
                            {
                                currentMEData = (me as MEDICAL_EXAMINATION_RE).MedicalExaminationMain.MedicalExaminationData;
                                break;
                            }
                        }
                    }
                }
                // The helper is looked up under the "AKUZ.ENTRY_AMBULANCE" type, keyed by the
                // route record's MedicalRecordID.
                helper = aevent.Apartment["AKUZ.ENTRY_AMBULANCE", (bo as MEDICAL_RECORD).MedicalRecordID.Value];
            }
            else if (bo is PREGNANT_DISPANSERISATION)
            {
                (bo as PREGNANT_DISPANSERISATION).FetchAttributes = new PathsCollection
                {
                    new Path(DISPANSERISATION_INIT.sicMedicalExaminationDatas, MEDICAL_EPISODE.siaDateIn),
                };
                (bo as PREGNANT_DISPANSERISATION).Fetch();
                MEDICAL_EXAMINATION_DATA lastMEData = null;
                // The episode with the latest DateIn is chosen, and on equal dates the first one
                // seen is kept. With no episodes, lastMEData stays null and the lookup below
                // is skipped.
                foreach (MEDICAL_EXAMINATION_DATA medicalExaminationData in (bo as DISPANSERISATION_INIT).MedicalExaminationDatas)
                {
                    if (lastMEData == null || lastMEData.DateIn.Value < medicalExaminationData.DateIn.Value) lastMEData = medicalExaminationData;
                }
                // The chosen episode is replaced by the Apartment's instance with the same
                // MedicalEpisodeID, so the form uses the event's copy. If that lookup is not a
                // MEDICAL_EXAMINATION_DATA, currentMEData becomes null and the fallback below can
                // run.
                if (lastMEData != null)
                    currentMEData = aevent.Apartment["AKUZ.MEDICAL_EXAMINATION_DATA", lastMEData.MedicalEpisodeID.Value] as MEDICAL_EXAMINATION_DATA;
            }
            else if (bo is DISPANSERISATION_INIT)
            {
                (bo as DISPANSERISATION_INIT).FetchAttributes = new PathsCollection
                {
                    new Path(DISPANSERISATION_INIT.sicMedicalExaminationDatas)
                };
                (bo as DISPANSERISATION_INIT).Fetch();
            }
            else if (bo is NURSE_MEDICAL_EXAMINATION)
            {
                (bo as NURSE_MEDICAL_EXAMINATION).FetchAttributes = new PathsCollection
                {
                    new Path(NURSE_MEDICAL_EXAMINATION.sipMedicalEpisode)
                };
                (bo as NURSE_MEDICAL_EXAMINATION).Fetch();
                // The helper is the Apartment's examination with the nurse examination's
                // MedicalRecordID, and the episode is cast straight from MedicalEpisode. Nurse
                // examinations are also excluded from the fallback below.
                helper = aevent.Apartment["AKUZ.MEDICAL_EXAMINATION", (bo as NURSE_MEDICAL_EXAMINATION).MedicalRecordID.Value];
                currentMEData = (MEDICAL_EXAMINATION_DATA)(bo as NURSE_MEDICAL_EXAMINATION).MedicalEpisode;
            }
            else if (bo is MEDICAL_EXAMINATION)
            {
                (bo as MEDICAL_EXAMINATION).FetchAttributes = new PathsCollection
                {
                    new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData),
                    new Path(new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData)
                };
                (bo as MEDICAL_EXAMINATION).Fetch();
                // The helper is keyed by MedicalRecordID. The two fetched paths cover both
                // examination shapes, matching the main/renewal choice that follows.
                helper = aevent.Apartment["AKUZ.MEDICAL_EXAMINATION", (bo as MEDICAL_EXAMINATION).MedicalRecordID.Value];
                if (bo as MEDICAL_EXAMINATION_MAIN != null)
                    currentMEData = (bo as MEDICAL_EXAMINATION_MAIN).MedicalExaminationData;
                else
                    currentMEData = (bo as MEDICAL_EXAMINATION_RE).MedicalExaminationMain.MedicalExaminationData;
            }
            else if (bo is DOCTOR_VISIT)
            {
                (bo as DOCTOR_VISIT).FetchAttributes = new PathsCollection
                {
                    new Path(DOCTOR_VISIT.sipMedicalExamination, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData),
                    new Path(DOCTOR_VISIT.sipMedicalExamination, new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"), MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain, MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData)
                };
                (bo as DOCTOR_VISIT).Fetch();
                // If the visit's examination is neither main nor renewal, currentMEData keeps the
                // value it came in with.
                helper = aevent.Apartment["AKUZ.DOCTOR_VISIT", (bo as VISIT).VisitID.Value];
                if ((bo as DOCTOR_VISIT).MedicalExamination as MEDICAL_EXAMINATION_MAIN != null)
                    currentMEData = ((bo as DOCTOR_VISIT).MedicalExamination as MEDICAL_EXAMINATION_MAIN).MedicalExaminationData;
                else
                    if ((bo as DOCTOR_VISIT).MedicalExamination as MEDICAL_EXAMINATION_RE != null)
                        currentMEData = ((bo as DOCTOR_VISIT).MedicalExamination as MEDICAL_EXAMINATION_RE).MedicalExaminationMain.MedicalExaminationData;
            }
            // This fallback runs only when no episode was found and passed in, the call is not for
            // a new event, and bo is not a nurse examination. Examinations get a newly built
            // episode, and every other type goes to the recent-outcomes picker.
            if (currentMEData == null && !newEvent && !(bo is NURSE_MEDICAL_EXAMINATION))
            {
                if (bo is MEDICAL_EXAMINATION)
                {
                    MEDICAL_EXAMINATION examination = bo as MEDICAL_EXAMINATION;
                    // A renewal examination is resolved to its main examination, so the new
                    // episode is always tied to a main one.
                    MEDICAL_EXAMINATION_MAIN lastMedicalExamination = examination as MEDICAL_EXAMINATION_MAIN ?? (examination as MEDICAL_EXAMINATION_RE).MedicalExaminationMain;
                    // The new episode is created in the main examination's Apartment.
                    currentMEData = lastMedicalExamination.Apartment.GetInstance("AKUZ.MEDICAL_EXAMINATION_DATA", true) as MEDICAL_EXAMINATION_DATA;
                    // Assigning a fresh collection drops any paths set earlier. The paths below
                    // load the fields the following steps read: the event's doctor visits with
                    // their purpose and outcome sickness mode, the examination's own date, time,
                    // code, diagnosis, description and post, and the same fields of its renewal
                    // examinations.
                    lastMedicalExamination.FetchAttributes = new PathsCollection();
                    lastMedicalExamination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipMedicalExamination));
                    lastMedicalExamination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits, DOCTOR_VISIT.sipVisitPurpose));
                    lastMedicalExamination.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicDoctorVisits,VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.sipSicknessMode));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationDate));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaExaminationTime));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaMkb));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDiagnosis));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaDescr));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationDate));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaExaminationTime));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaMkb));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaDiagnosis));
                    lastMedicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes, MEDICAL_EXAMINATION.siaDescr));

                    lastMedicalExamination.Fetch();
                    // The episode starts on the examination date, and exactly one POST_TREAT child
                    // is added with the examination's post and the same begin date.
                    currentMEData.AmbulanceEvent = lastMedicalExamination.AmbulanceEvent.GetTheSame();
                    currentMEData.MedicalExaminationMain = lastMedicalExamination.GetTheSame();
                    currentMEData.DateIn.Value = lastMedicalExamination.ExaminationDate.Value;
                    POST_TREAT postTreat = (POST_TREAT)currentMEData.PostTreats.AddNewChild();
                    postTreat.Post = lastMedicalExamination.Post.GetTheSame();
                    postTreat.BeginCareDate.Value = lastMedicalExamination.ExaminationDate.Value;
                    // The diagnosis code and text come from the examination returned by
                    // GetLastMedicalExaminationNew, not necessarily from the main examination
                    // itself.
                    currentMEData.LastMedicalExamination = lastMedicalExamination.GetLastMedicalExaminationNew();
                    currentMEData.Mkb.Value = currentMEData.LastMedicalExamination.Mkb.Value;
                    currentMEData.Diagnosis.Value = currentMEData.LastMedicalExamination.Diagnosis.Value;
                    currentMEData.VisitPurpose = lastMedicalExamination.DoctorVisit.VisitPurpose.GetTheSame();
                    // The code's name is looked up in AKUZ.MKB and becomes the episode's Descr. If
                    // no row matches, Descr is left unset, and if several match, the first is
                    // used.
                    Query q = new Query("AKUZ.MKB");
                    q.Condition = new Criterion(MKB.siaMCBCode, new ConstOperand(currentMEData.Mkb.Value));
                    q.ReturnAttributes.Add(new Path(MKB.siaName));
                    QueryResult qr = q.Run();
                    if (qr.Count != 0)
                        currentMEData.Descr.Value = (qr[0] as MKB).Name.Value;
                    // The clinical-diagnosis time, the sickness mode and the link into the
                    // outcome's episodes are set only when the visit has an outcome record.
                    if (lastMedicalExamination.DoctorVisit.OutcomeRecord != null)
                    {
                        currentMEData.SetDTClinicalDiagnosis.Value = currentMEData.LastMedicalExamination.GetDateTime();
                        currentMEData.SicknessMode = lastMedicalExamination.DoctorVisit.OutcomeRecord.SicknessMode.GetTheSame();
                        lastMedicalExamination.DoctorVisit.OutcomeRecord.MedicalEpisodes.AddChild(currentMEData);
                    }
                    // The episode is linked back to the main examination, added to the event's
                    // episodes and published on the main form as "CurrentMEData".
                    lastMedicalExamination.MedicalExaminationData = currentMEData;
                    lastMedicalExamination.AmbulanceEvent.MedicalExaminationDatas.Add(currentMEData);
                    armMainForm.SetArmAttribute("CurrentMEData", currentMEData);
                }
                else
                {
                    // With zero recent outcomes, no picker opens: currentMEData stays null and the
                    // diary form is still built.
                    List<BaseObject> recentOutcomesForm = RecentOutcomesQueryResult(aevent.AmbulanceCard, currentDate, currentPost);
                    if (recentOutcomesForm.Count >= 1)
                    {
                        RecentOutcomesForm recentOutcomesObstetrics = new RecentOutcomesForm(recentOutcomesForm) { DataObject = aevent.AmbulanceCard, CurrentDate = currentDate, CurrentPost = currentPost };
                        Process process = OpenFormProcess.Create(recentOutcomesObstetrics, true, context, armMainForm);
                        // A null result for the process itself is taken as no selection, and the
                        // whole method returns null.
                        if (process.Run()[process] != null)
                        {
                            if (recentOutcomesObstetrics.SelectedData as MEDICAL_EXAMINATION_DATA != null)
                            {
                                MEDICAL_EXAMINATION_DATA medicalExamination = recentOutcomesObstetrics.SelectedData as MEDICAL_EXAMINATION_DATA;
                                if (medicalExamination != null)
                                {
                                    // The object's fetch list is swapped only to load the
                                    // patient's FIO through event, card and patient, then
                                    // restored. This leaves the selected object's own fetch
                                    // configuration as it was.
                                    PathsCollection lastFilter = medicalExamination.FetchAttributes;
                                    medicalExamination.FetchAttributes = new PathsCollection
                                    {
                                        new Path(MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO)
                                    };
                                    medicalExamination.Fetch();
                                    medicalExamination.FetchAttributes = lastFilter;
                                    // The form, the event used by the later steps and the episode
                                    // all switch to the selected episode's event.
                                    dataForm.DataObject = medicalExamination.AmbulanceEvent;
                                    aevent = medicalExamination.AmbulanceEvent;
                                    currentMEData = medicalExamination;
                                }
                            }
                            else if (recentOutcomesObstetrics.SelectedData as NURSE_MEDICAL_EXAMINATION != null)
                            {
                                // A picked nurse examination changes the form's event and becomes
                                // the helper, but currentMEData stays null and bo is not changed.
                                NURSE_MEDICAL_EXAMINATION nurseMedicalExamination = recentOutcomesObstetrics.SelectedData as NURSE_MEDICAL_EXAMINATION;
                                if (nurseMedicalExamination != null)
                                {
                                    PathsCollection lastFilter = nurseMedicalExamination.FetchAttributes;
                                    nurseMedicalExamination.FetchAttributes = new PathsCollection
                                    {
                                        new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO)
                                    };
                                    nurseMedicalExamination.Fetch();
                                    nurseMedicalExamination.FetchAttributes = lastFilter;
                                    dataForm.DataObject = nurseMedicalExamination.AmbulanceEvent;
                                    aevent = nurseMedicalExamination.AmbulanceEvent;
                                    helper = nurseMedicalExamination;
                                }
                            }
                        }
                        else
                            return null;
                    }
                }
            }
            // In the two nurse workspaces, a non-nurse selection is replaced by the nurse
            // examination of the same event, posting date and doctor post, if one exists. Top = 1
            // keeps at most one match, and a match then drives the "CurrentNurseExamination" and
            // helper attributes below.
            if (bo is NURSE_MEDICAL_EXAMINATION == false)
            {
                if (context == "ObstetricsPolyclinicNurseWorkspace" || context == "NursePolyclinicWorkspace")
                {
                    Query nqMe = new Query("AKUZ.NURSE_MEDICAL_EXAMINATION");
                    Criteria criteria = new Criteria();
                    criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new BaseObjectOperand(aevent)));
                    criteria.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(currentDate)));
                    criteria.Add(new Criterion(NURSE_MEDICAL_EXAMINATION.sipDoctor, new BaseObjectOperand(currentPost)));
                    nqMe.Condition = criteria;
                    nqMe.Top = 1;
                    QueryResult qrMe = nqMe.Run();
                    if (qrMe.Count != 0)
                        bo = qrMe[0] as NURSE_MEDICAL_EXAMINATION;
                }
            }
            if (currentMEData != null)
            {
                if (context == "ObstetricsPolyclinicWorkspace" || context == "ObstetricsPolyclinicNurseWorkspace")
                {
                    // Only the current dispanserisation's attending post and end are loaded,
                    // because those are all the read-only check below needs.
                    currentMEData.FetchAttributes = new PathsCollection
                    {
                        new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.sipAttendingPost),
                        new Path(MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit, DISPANSERISATION_INIT.silDispanserisationEnd),
                    };
                    currentMEData.Fetch();
                    PREGNANT_DISPANSERISATION pregnantDispanserisation = currentMEData.CurrentDispanserisationInit as PREGNANT_DISPANSERISATION;
                    if (pregnantDispanserisation is PREGNANT_DISPANSERISATION)
                    {
                        // A pregnancy dispanserisation replaces the diary form with a pregnancy
                        // card form for aevent. Any DataObject set on the discarded diary form is
                        // lost.
                        dataForm = CreateArmDataForm.PregnancyCardForm(aevent, armMainForm.SchemaComponent, context, true);
                        dataForm.IsMDIForm = (context != "set_pregnant_recommendation");
                        dataForm.SetArmAttribute("PregnantDispanserisation", pregnantDispanserisation);
                        // The form is editable only when currentPost equals the attending post and
                        // the dispanserisation has no end. For example, the same post with an end
                        // gives false || true, so the form is read-only.
                        dataForm.ForceReadOnly = !BaseObject.Equals(currentPost, pregnantDispanserisation.AttendingPost) || pregnantDispanserisation.DispanserisationEnd != null;
                    }
                }
            }
            // Every entry of the selected arm's ArmData is copied into the final form's
            // attributes, including a pregnancy card form if one replaced the diary form.
            foreach (KeyValuePair<string, object> keyValuePair in GetSelectedArm().ArmData)
            {
                dataForm.DataFormAttribute.Add(keyValuePair.Key, keyValuePair.Value);
            }
            NURSE_MEDICAL_EXAMINATION nme = bo as NURSE_MEDICAL_EXAMINATION;
            if (nme != null) dataForm.SetArmAttribute("CurrentNurseExamination", nme);
            // The helper precedence is: a helper set above, else the nurse examination, else the
            // event. For a DISPANSERISATION_INIT selection outside nurse workspaces, no helper is
            // set, so the event is used. "CurrentMEData" is stored even when it is null.
            dataForm.SetArmAttribute("HelperObject", helper ?? (nme == null ? (BaseObject)aevent : nme));
            dataForm.SetArmAttribute("CurrentMEData", currentMEData);
            return dataForm;
        }
    }
}
