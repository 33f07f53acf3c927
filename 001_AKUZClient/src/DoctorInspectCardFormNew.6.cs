/*
 * Click handlers on the doctor's inspection card form that pass work to other forms and processes
 * and bring the results back into the examination. They cover a laboratory routing process
 * followed by opening a VC1 page, a first survey of a pregnant patient, picking or creating an
 * oncology movement card, and editing or adding palliative registry records. Most handlers work on
 * a clone of the examination or of the linked object and run a modal process on that clone. Only
 * when the process returns a non-null result do they merge the clone into Medical_Examination,
 * refresh the visits tab and mark the form dirty, so a cancelled form leaves the form's data
 * unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VCLib.Common;
using AKUZ.Entities;
using System.Diagnostics;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.Common.Charset;
using PriteTra.Expression;
using PriteTra.Common;
using EHR.Entities;
using VCLib.Entities;
using VCLib.SDProcessing.Common;
using FIAS.Entities;
using VCLib.Expressions;
using VCLib.Expressions.Criteria;
using PriteTra.Common.Fields;
using Process = VCLib.Common.Process;

namespace AKUZ.Client
{
    public partial class DoctorInspectCardFormNew : AKUZDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
    {
        /// <summary>
        /// Runs only when the LPU settings contain VC1ServerName; otherwise it shows an error and
        /// does nothing. The routing process is given a clone of the selected examination's
        /// ambulance event, so the original event is untouched unless the process returns an
        /// object. A returned object is merged into Medical_Examination.AmbulanceEvent.
        /// </summary>
        private void Laboratory_onclick(object sender, EventArgs e)
        {
            string vc1ServerName;

            if (LocalConfiguration.LpuSettings.GetSettingsParameter("VC1ServerName", out vc1ServerName))
            {

                var currentMedicalExanimation = GetCurrentSelectedMedicalExamination();

                //впишем в лабораторию данные об обращении в поликлинику
                Process processRouteToPhPLaboratory = OpenFormProcess.Create(currentMedicalExanimation.AmbulanceEvent.Clone(), true, "RouteToPhPLaboratory", this,
                    new Path((PriteTra.Expression.Step)AMBULANCE_CARD_RECORD.sipAmbulanceEvent));

                // The Post and Dater parameters come from the selected examination, not from
                // Medical_Examination, so they follow the row chosen in the visits list.
                processRouteToPhPLaboratory.SetParameterValue("Post", currentMedicalExanimation.Post);
                processRouteToPhPLaboratory.SetParameterValue("Dater", currentMedicalExanimation.ExaminationDate.Value);
                var res = processRouteToPhPLaboratory.Run();
                // Run returns results keyed by process; a null entry here means the routing form
                // produced nothing to merge, and only the merge is skipped.
                var obj = res[processRouteToPhPLaboratory];
                if (obj != null)
                {
                    Medical_Examination.AmbulanceEvent.MergeFrom((BaseObject)obj);
                    this.SetDirty();
                    RefreshVisitsTab(Medical_Examination);
                }
                openVC1("http://" + vc1ServerName + "/registry/index_visits.php");

            }
            else
            {
                MessageBox.Show("В параметрах установок ЛПУ не указан параметр VC1ServerName (адрес сервера VC1)", "Ошибка.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Proceeds only if the examination saves and IsVisited holds. It reuses the survey already
        /// linked to the examination or builds a new one, then opens it in the survey form.
        /// </summary>
        private void surveyOfPregnant_onclick(object sender, EventArgs e)
        {
            //save changes in current medical examination
            if (SaveExamination() && IsVisited())
            {
                MEDICAL_EXAMINATION currentMedicalExanimation = GetCurrentSelectedMedicalExamination();
                // All changes are made on this working copy, so cancelling the survey form leaves
                // the selected examination as it was.
                MEDICAL_EXAMINATION currentMedicalExanimationWorkingCopy = (MEDICAL_EXAMINATION)currentMedicalExanimation.Clone();
                // Relationships are added to the fetch attributes before Fetch, so the loop below
                // sees the linked records loaded from storage.
                currentMedicalExanimationWorkingCopy.FetchAttributes.Add(MEDICAL_RECORD.sicRelationships);
                currentMedicalExanimationWorkingCopy.Fetch(false);

                FIRST_SURVEY_OF_PREGNANT firstSurveyOfPregnant = null;
                // The first related record that is a FIRST_SURVEY_OF_PREGNANT wins; any later ones
                // are ignored.
                foreach (MEDICAL_RECORD_RELATIONSHIP relationship in currentMedicalExanimationWorkingCopy.Relationships)
                {
                    if (relationship.MedicalRecordLink is FIRST_SURVEY_OF_PREGNANT)
                    {
                        firstSurveyOfPregnant = (FIRST_SURVEY_OF_PREGNANT)relationship.MedicalRecordLink;
                        break;
                    }
                }
                if (firstSurveyOfPregnant == null)
                {
                    // No linked survey exists, so a new one is created in the working copy's
                    // apartment and is saved together with it.
                    firstSurveyOfPregnant = (FIRST_SURVEY_OF_PREGNANT)currentMedicalExanimationWorkingCopy.Apartment.GetInstance(FIRST_SURVEY_OF_PREGNANT._Entity, true);

                    // RecordDate is filled from the examination date only when it is still empty,
                    // while PostingDate is always overwritten. Without an examination date,
                    // PostingDate falls back to today's local date and RecordDate stays as
                    // created.
                    if (!currentMedicalExanimationWorkingCopy.ExaminationDate.IsNull)
                    {
                        if (firstSurveyOfPregnant.RecordDate.IsNull)
                        {
                            firstSurveyOfPregnant.RecordDate.Value = currentMedicalExanimationWorkingCopy.ExaminationDate.Value;
                        }
                        firstSurveyOfPregnant.PostingDate.Value = currentMedicalExanimationWorkingCopy.ExaminationDate.Value;
                    }
                    else
                    {
                        firstSurveyOfPregnant.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
                    }

                    firstSurveyOfPregnant.Post = currentMedicalExanimationWorkingCopy.Post;
                    // Adding the survey to the event's ambulance records places it in the same
                    // visit as the examination.
                    currentMedicalExanimationWorkingCopy.AmbulanceEvent.AmbulanceRecords.Add(firstSurveyOfPregnant);


                    // Two relationship rows are created, one on each side, both typed Parent, so
                    // the link can be navigated from the examination and from the survey.
                    MEDICAL_RECORD_RELATIONSHIP medicalExaminationToParentRelationship =
                        (MEDICAL_RECORD_RELATIONSHIP)currentMedicalExanimationWorkingCopy.Relationships.AddNewChild();
                    medicalExaminationToParentRelationship.MedicalRecordLink = firstSurveyOfPregnant;
                    medicalExaminationToParentRelationship.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Parent;

                    MEDICAL_RECORD_RELATIONSHIP parentToMedicalExaminationRelationship =
                        (MEDICAL_RECORD_RELATIONSHIP)firstSurveyOfPregnant.Relationships.AddNewChild();
                    parentToMedicalExaminationRelationship.MedicalRecordLink = currentMedicalExanimationWorkingCopy;
                    parentToMedicalExaminationRelationship.RelationshipType.Value = (int)MedicalRecordRelationshipTypes.Parent;
                }

                //run FirstSurveyOfPregnant process
                firstSurveyOfPregnant = (FIRST_SURVEY_OF_PREGNANT)OpenFormProcess.Run(firstSurveyOfPregnant,
                    true, null, this, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
                
                // The whole working copy is merged back, including a newly created survey and its
                // relationships, so a new survey reaches the form only after the survey form is
                // confirmed.
                if (firstSurveyOfPregnant != null)
                {
                    currentMedicalExanimation.MergeFrom(currentMedicalExanimationWorkingCopy);
                    RefreshVisitsTab(Medical_Examination);
                    SetDirty();
                }
            }
        }

        private void TreatmentLinkLabel_Click(object sender, EventArgs e)
        {
            TreatmentHelper();
        }

        /// <summary>
        /// Links an existing oncology movement card to the current visit. The examination is saved
        /// first, then the event's card links are loaded so that cards already linked can be
        /// filtered out of the picker.
        /// </summary>
        private void GetOnkMoveCard_onclick(object sender, EventArgs e)
        {
            if (SaveExamination())
            {
                // The fetch attributes are replaced, not extended, so fetch paths left by other
                // handlers are dropped before this Fetch.
                this.Medical_Examination.FetchAttributes = new PathsCollection();
                this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[]{ AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks,
                    new StepAs(ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK._Entity),
                    ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard }));
                this.Medical_Examination.Fetch(false);

                LexemList existingMovementCards = new LexemList();
                foreach (BaseObject obj in this.Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks)
                {
                    ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK link = obj as ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK;
                    if (link != null)
                    {
                        // OnkMovementCard is read here through the path fetched above; each linked
                        // card contributes its ID as a constant to the IN list used by the filter.
                        existingMovementCards.Add(new ConstOperand(link.OnkMovementCard.OnkMovementCardID.Value));
                    }
                }

                // The hidden list filter keeps only cards whose registry belongs to this patient.
                // It then drops any card that has a link whose card ID is IN the collected
                // list.
                Criteria nestedCriteria = new Criteria();
                nestedCriteria.Add(new Criterion(new Path(new PriteTra.Expression.ILexem[] { ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.sipPatient }),
                    new BaseObjectOperand(this.Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient)));
                nestedCriteria.Add(new CriterionChildExists()
				{
                    Not = true,
					Path = new Path((PriteTra.Expression.Step)ONK_MOVEMENT_CARD.sicOnkMovementCardAmbulanceEventLinks),
                    EntityName = ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK._Entity,
                    Condition = new Criterion(new Path(new PriteTra.Expression.ILexem[] { ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard, ONK_MOVEMENT_CARD.siaOnkMovementCardID }),
                        existingMovementCards, CriterionOperator.In)
				});

                // Single-select picker with a visible filter bar. It preloads disease stage,
                // current examination and card links for each listed card, in the "ONKO" context.
                StandardListFormParameters parameters = new StandardListFormParameters();
                parameters.Entity = ONK_MOVEMENT_CARD._Entity;
                parameters.MultiSelect = false;
                parameters.ShowFilterBar = true;
                parameters.HiddenFilterLexem = nestedCriteria;
                parameters.FetchAttributes = new PathsCollection();
                parameters.FetchAttributes.Add(ONK_MOVEMENT_CARD.sichDiseaseStage);
                parameters.FetchAttributes.Add(ONK_MOVEMENT_CARD.sipCurrentExamination);
                parameters.FetchAttributes.Add(ONK_MOVEMENT_CARD.sicOnkMovementCardAmbulanceEventLinks);
                parameters.Context = "ONKO";

                // The result is null when the user closes the picker without choosing, or when the
                // chosen object is not an ONK_MOVEMENT_CARD; in both cases nothing changes.
                ONK_MOVEMENT_CARD res = OpenListProcess.OpenListModal(parameters) as ONK_MOVEMENT_CARD;

                if (res != null)
                {
                    // The chosen card is added into the apartment of a clone of the last
                    // examination, so edits made in the card form stay in the clone until it is
                    // confirmed.
                    var m = (MEDICAL_EXAMINATION)Medical_Examination.GetLastMedicalExamination().Clone();

                    res = m.Apartment.Add<ONK_MOVEMENT_CARD>(res, PriteTra.Common.MergeOverwriteMode.KeepExisting);
                    res.CurrentExamination = (AMBULANCE_CARD_RECORD)m;
                    // For doctors, a disease stage of 0 is raised to 1 before the card form opens;
                    // other users see the stored value.
                    if (OncologyClientModule.IsDoctor && res.DiseaseStage.Value == 0)
                        res.DiseaseStage.Value = 1;
                    res = (ONK_MOVEMENT_CARD)OpenFormProcess.Run(res, true, DoctorInspectCardFormNew.DoctorFormContext, this);
                    if (res != null)
                    {
                        // After confirmation, the clone's ambulance event is merged first. The
                        // link row is then created in the form's own event apartment and points at
                        // the returned card.
                        this.Medical_Examination.AmbulanceEvent.MergeFrom(m.AmbulanceEvent);
                        ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK link = (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)this.Medical_Examination.AmbulanceEvent.Apartment.GetInstance(ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK._Entity, true);
                        link.OnkMovementCard = res;
                        this.Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(link);

                        RefreshVisitsTab(Medical_Examination);
                        SetDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new oncology movement card for the patient and links it to the current visit.
        /// Everything is built on a clone of the examination and merged back only if the card form
        /// returns a card.
        /// </summary>
        private void OnkMoveCard_onclick(object sender, EventArgs e)
        {
            if (SaveExamination())
            {
                var m = (MEDICAL_EXAMINATION)Medical_Examination.Clone();
                // A patient without an oncology registry gets a new one in the clone, because the
                // card must be added as a child of a registry.
                if (m.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry == null)
                    m.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry = (ONK_REGISTRY)m.AmbulanceEvent.AmbulanceCard.Patient.Apartment.GetInstance(ONK_REGISTRY._Entity, true);
                ONK_MOVEMENT_CARD res = (ONK_MOVEMENT_CARD)m.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry.OnkMovementCards.AddNewChild();

                // CreateOnkMovementCard receives the new child and the clone's ambulance event,
                // and its return value replaces res for the rest of the method.
                res = OncologyClientModule.CreateOnkMovementCard(res, m.AmbulanceEvent);

                // CurrentExamination is taken from the form's last examination, not from the
                // clone.
                res.CurrentExamination = (AMBULANCE_CARD_RECORD)Medical_Examination.GetLastMedicalExamination();
                res = (ONK_MOVEMENT_CARD)OpenFormProcess.Run(res, true, DoctorInspectCardFormNew.DoctorFormContext, this);
                if (res != null)
                {
                    // The link is created in the clone's event before the merge, so the merge
                    // below carries the new registry, card and link into Medical_Examination
                    // together.
                    ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK link = (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)m.AmbulanceEvent.Apartment.GetInstance(ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK._Entity, true);
                    link.OnkMovementCard = res;
                    m.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(link);
                    this.Medical_Examination.MergeFrom(m);
                    RefreshVisitsTab(Medical_Examination);
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Edits the palliative registry record of the examination's patient. The registry path is
        /// fetched first; without a registry, only a warning is shown.
        /// </summary>
        private void GetPalliativeRecord_onclick(object sender, EventArgs e)
        {
            this.Medical_Examination.FetchAttributes = new PathsCollection();
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[]{ AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.silPalliativeRegistry }));
            this.Medical_Examination.Fetch(false);
            if (this.Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.PalliativeRegistry != null)
            {
                PALLIATIVE_REGISTRY oldPr = this.Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.PalliativeRegistry;
                // The form edits a clone of the registry, and the clone is merged into the
                // original registry object only after confirmation, so cancelling discards all
                // edits.
                PALLIATIVE_REGISTRY pr = (PALLIATIVE_REGISTRY)oldPr.Clone();
                pr = (PALLIATIVE_REGISTRY)OpenFormProcess.Run(pr, true, DoctorInspectCardFormNew.DoctorFormContext, this);
                if (pr != null)
                {
                    oldPr.MergeFrom(pr);
                    SetDirty();
                    RefreshVisitsTab(Medical_Examination);
                }
            }
            else
            {
                MessageBox.Show("У данного пациента нет записи в регистре паллиативных больных!", "Запись не найдена", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds a palliative care record for the current visit, creating the patient's palliative
        /// registry first when permitted.
        /// </summary>
        private void PalliativeRecord_onclick(object sender, EventArgs e)
        {
            this.Medical_Examination.FetchAttributes = new PathsCollection();

            //регистры
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[]{ AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.silPalliativeRegistry }));
            //пациент
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaLastName }));
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaFirstName}));
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaFatherName}));
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaBirthday}));
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaDocIssueOrg}));
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaDocNumber}));
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaDocSeries}));
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipDocType}));
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipAddressLegal}));
            this.Medical_Examination.FetchAttributes.Add(new Path(new PriteTra.Expression.ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipAddressReal}));
            this.Medical_Examination.Fetch(false);

            // All following changes go to this clone and reach the form only through the final
            // merge.
            MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION)this.Medical_Examination.Clone();

            if (me.AmbulanceEvent.AmbulanceCard.Patient.PalliativeRegistry == null)
            {
                // Only users for whom IsRoom is set may create a missing registry, and only after
                // answering Yes. Answering No, or lacking that right, ends the handler with
                // nothing changed.
                if (PalliativeClientModule.IsRoom)
                {
                    if (MessageBox.Show("У данного пациента нет записи в регистре паллиативных больных! Добавить?", "Запись не найдена", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        PATIENT p = me.AmbulanceEvent.AmbulanceCard.Patient;

                        PALLIATIVE_REGISTRY plr = (PALLIATIVE_REGISTRY)p.Apartment.GetInstance(PALLIATIVE_REGISTRY._Entity, true);
                        plr.InitializeDataFromPatient(p);

                        //Исходные данные для создания первого текущего обращения
                        plr.MKB.Value = me.Mkb.Value;
                        plr.Diagnosis.Value = me.Diagnosis.Value;

                        me.AmbulanceEvent.AmbulanceCard.Patient.PalliativeRegistry = plr;
                    }
                    else return;
                }
                else
                {
                    MessageBox.Show("У данного пациента нет записи в регистре паллиативных больных!", "Запись не найдена", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The care record is added to the registry on the clone, whether that registry already
            // existed or was just created above, and takes the examination's MKB code and
            // diagnosis.
            PALLIATIVE_CARE_RECORD pcr = (PALLIATIVE_CARE_RECORD)me.AmbulanceEvent.AmbulanceCard.Patient.PalliativeRegistry.PalliativeCareRecords.AddNewChild();
            pcr.MKB.Value = me.Mkb.Value;
            pcr.Diagnosis.Value = me.Diagnosis.Value;

            // Height is cast to decimal for the care record, and weight is copied as is. Each is
            // copied only when the examination has a value, so empty measurements leave the
            // record's fields unset.
            if (!me.PatientHeight.IsNull)
                pcr.Height.Value = (decimal)me.PatientHeight.Value;

            if (!me.PatientWeight.IsNull)
                pcr.Weight.Value = me.PatientWeight.Value;

            // createPalliativeCareRecord decides whether the clone is kept. Only a true result
            // merges it into Medical_Examination, refreshes the visits tab and marks the form
            // dirty.
            if (createPalliativeCareRecord(pcr, me))
            {
                Medical_Examination.MergeFrom(me);
                RefreshVisitsTab(Medical_Examination);
                SetDirty();
            }
        }
    }
}
