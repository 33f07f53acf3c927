/*
 * Edits the main properties of one KEK_EVENT inside an AKUZDataForm. CustomInitControls binds most
 * controls to attribute paths of the event, and RefreshData enables or disables the link labels
 * and the number button depending on which linked objects exist. Child records (referral, quality
 * control sheet, inner expertise, journal record, expert result) are edited on a clone of the
 * event in a modal form opened with OpenFormProcess.Run. Only when that form returns an object is
 * the clone merged back with MergeFrom, followed by SetDirty and RefreshData. Signing fills a new
 * journal record's Grafa fields from the event, its patient, referral, commission and results,
 * after TestEvent has fetched and checked the required attributes. The main characteristic box
 * filters the sub characteristic box, and changing the sub characteristic clears the linked
 * results.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма основных свойств экспертизы
    /// </summary>
    public partial class KekEventMainForm : AKUZDataForm
    {
        /// <summary>
        /// Редактируемая экспертиза
        /// </summary>
        private AKUZ.Entities.KEK_EVENT KekEvent
        {
            get
            {
                // Reads the object bound at the form's data path on every access, so it always
                // reflects the current binding. The as-cast gives null for any other type, and the
                // handlers below use the result directly, so the form must be bound to a
                // KEK_EVENT.
                return DataObjectAtPath as AKUZ.Entities.KEK_EVENT;
            }
        }

        public KekEventMainForm()
        {
            // Only builds the designer layout; the data bindings are attached later in
            // CustomInitControls.
            InitializeComponent();
        }
        protected override void CustomInitControls()
        {
            // Each bound control gets its attribute path through SetDataPath before it is passed
            // to Connect.
            NumberLabel.SetDataPath(AKUZ.Entities.KEK_EVENT.siaNumber);
            Connect(NumberLabel);
            ExpertiseDateBox.SetDataPath(AKUZ.Entities.KEK_EVENT.siaExpertiseDate);
            Connect(ExpertiseDateBox);
            PatientRaldaViaLinkBox.SetDataPath(AKUZ.Entities.KEK_EVENT.sipPatient);
            Connect(PatientRaldaViaLinkBox);
            // The path goes through the linked referral to its display name, so the read-only box
            // shows a summary of the referral rather than an attribute of the event itself.
            RefferalSummaryTextBox.SetDataPath(AKUZ.Entities.KEK_EVENT.silKekRefferal, PriteTra.Common.BaseObject.SSDisplayName);
            Connect(RefferalSummaryTextBox);

            // This box is not bound to a path of the event. It picks entries of
            // AKUZ.KEK_EVCHRISTICS_MAIN_DIC in modal mode, shows their display name, and fetches
            // code, LpuCode and name for each entry. RefreshData sets its value from the stored
            // sub characteristic, and its own selection is only used to filter the sub
            // characteristic box.
            EventCharacteristicsLinkBox.Entity = "AKUZ.KEK_EVCHRISTICS_MAIN_DIC";           
            EventCharacteristicsLinkBox.DisplayLexem = new Path(PriteTra.Common.BaseObject.SSDisplayName);
            EventCharacteristicsLinkBox.ModalMode = true;
            EventCharacteristicsLinkBox.FetchAttributes = new PathsCollection();            
            EventCharacteristicsLinkBox.FetchAttributes.Add(AKUZ.Entities.KEK_EVCHRISTICS_MAIN_DIC.siaCode);
            EventCharacteristicsLinkBox.FetchAttributes.Add(AKUZ.Entities.KEK_EVCHRISTICS_MAIN_DIC.siaLpuCode);
            EventCharacteristicsLinkBox.FetchAttributes.Add(AKUZ.Entities.KEK_EVCHRISTICS_MAIN_DIC.siaName);   
  
            // Only the sub characteristic is stored on the event; the main characteristic is
            // derived from it.
            EventCharacteristicsSubLinkBox.SetDataPath(AKUZ.Entities.KEK_EVENT.sipKekEvchristicsSubDic);
            Connect(EventCharacteristicsSubLinkBox);
            ExaminationTypeItemsComboBox.SetDataPath(AKUZ.Entities.KEK_EVENT.sichExaminationTypeItems);
            Connect(ExaminationTypeItemsComboBox);
            EventTypeComboBox.SetDataPath(AKUZ.Entities.KEK_EVENT.sichEventType);
            Connect(EventTypeComboBox);
            ExaminationComissionRaldaViaLinkBox.SetDataPath(AKUZ.Entities.KEK_EVENT.sipExaminationComission);
            Connect(ExaminationComissionRaldaViaLinkBox);
            AmbulanceCardRaldaViaLinkBox.SetDataPath(AKUZ.Entities.KEK_EVENT.sipAmbulanceCard);
            Connect(AmbulanceCardRaldaViaLinkBox);
            UsedCodesTextBox.SetDataPath(new Path(AKUZ.Entities.KEK_EVENT.siaUsedResultCodes));
            Connect(UsedCodesTextBox);
            ResultInTextBox.SetDataPath(new Path(AKUZ.Entities.KEK_EVENT.siaResultInText));
            Connect(ResultInTextBox);
            InnerRefferalTextBox.SetDataPath(new Path(AKUZ.Entities.KEK_EVENT.siaInnerExpertiseResult));
            Connect(InnerRefferalTextBox);
            // Shows the display name of the linked quality control sheet, not a text attribute of
            // the event.
            QualitySummaryTextBox.SetDataPath(new Path(AKUZ.Entities.KEK_EVENT.silKekQualityControl, PriteTra.Common.BaseObject.SSDisplayName));
            Connect(QualitySummaryTextBox);

        }
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base list and appends the referral's display name and author, the
            // display names of the journal record and inner expertise, the close and creation
            // dates of every event on the ambulance card, and the FIO of the card's patient. The
            // same collection that the base returned is extended and returned.
            PathsCollection retValue = base.GetRequiredAttributes(context);
            retValue.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekRefferal, PriteTra.Common.BaseObject.SSDisplayName));
            retValue.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekRefferal, AKUZ.Entities.KEK_REFFERAL.sipRefferalAuthor));
            retValue.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekJournalRecord, PriteTra.Common.BaseObject.SSDisplayName));
            retValue.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekInnerExpertise, PriteTra.Common.BaseObject.SSDisplayName));
            retValue.Add(new Path(AKUZ.Entities.KEK_EVENT.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceEvents, AKUZ.Entities.EVENT_BASE.siaCloseDate));
            retValue.Add(new Path(AKUZ.Entities.KEK_EVENT.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sicAmbulanceEvents, AKUZ.Entities.EVENT_BASE.siaCreationDateTime));
            retValue.Add(new Path(AKUZ.Entities.KEK_EVENT.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.siacFIO)); 
            return retValue;
        }
        public override void RefreshData()
        {
            // The base refresh runs first so the bound controls show current values; the enabled
            // states below are then derived from the event.
            base.RefreshData();
            // The number button stays enabled only while Number is null, so a number that has
            // already been assigned is not replaced from this form.
            if (!KekEvent.Number.IsNull)
            {
                GenerateNumberbutton.Enabled = false;
            }
            else
            {
                GenerateNumberbutton.Enabled = true;
            }
            // Printing and deleting the referral both need an existing referral, so both links
            // follow the same test.
            if (KekEvent.KekRefferal != null)
            {
                PrintRefferalLabel.Enabled = true;
                DeleteRefferallinkLabel.Enabled = true;
            }
            else
            {
                PrintRefferalLabel.Enabled = false;
                DeleteRefferallinkLabel.Enabled = false;
            }
            if (KekEvent.KekQualityControl != null)
            {
                QualityRemovelinkLabel.Enabled = true;
            }
            else 
            { 
                QualityRemovelinkLabel.Enabled = false; 
            }
            // When the sub characteristic is null, the main box keeps whatever it showed. A main
            // characteristic that the user has just picked therefore survives this refresh.
            if (KekEvent.KekEvchristicsSubDic != null)
            {
                EventCharacteristicsLinkBox.SelectedObject = KekEvent.KekEvchristicsSubDic.KekEvchristicsMainDic;
                EventCharacteristicsLinkBox.Refresh();
            }
            // The first two branches both enable the link, so it is enabled exactly when
            // MseReferral is null, whether or not an inner expertise already exists.
            if (KekEvent.MseReferral ==null && KekEvent.KekInnerExpertise == null)
            {
                OtherLPURefferallinkLabel.Enabled = true;
            }
            else if (KekEvent.MseReferral == null && KekEvent.KekInnerExpertise !=null)
                OtherLPURefferallinkLabel.Enabled = true;
            else
                OtherLPURefferallinkLabel.Enabled = false;

            // The delete link is enabled when either an MSE referral or an inner expertise is
            // present.
            if (KekEvent.MseReferral != null || KekEvent.KekInnerExpertise!=null)
            {
                DeleteMSERefferallinkLabel.Enabled = true;
            }
            else 
                DeleteMSERefferallinkLabel.Enabled = false;
        }
        private void RefferallinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The edit happens on a clone. If the referral form returns null, the edited event
            // keeps its old state; a non-null result means the clone, now holding the referral, is
            // merged back.
            AKUZ.Entities.KEK_EVENT editedEvent = KekEvent.Clone() as AKUZ.Entities.KEK_EVENT;
            AKUZ.Entities.KEK_REFFERAL refferal = null;
            if (KekEvent.KekRefferal == null)
            {
                if (MessageBox.Show("Добавить направление на экспертизу КЭК?", "Администрирование работы КЭК") == DialogResult.OK)
                {
                    // The new referral is created in the clone's apartment and attached only to
                    // the clone, so the real event gains it only through MergeFrom.
                    refferal = editedEvent.Apartment.GetInstance("AKUZ.KEK_REFFERAL", true) as AKUZ.Entities.KEK_REFFERAL;
                    editedEvent.KekRefferal = refferal;
                }
                else { return; }
            }
            else
            {
                refferal = editedEvent.KekRefferal;
            }

            // The silKekRefferal path tells the child form where the referral sits relative to the
            // event.
            refferal = PriteTra.Processes.UI.OpenFormProcess.Run(refferal, true, null, this, new Path(AKUZ.Entities.KEK_EVENT.silKekRefferal)) as AKUZ.Entities.KEK_REFFERAL;
            if (refferal != null)
            {
                KekEvent.MergeFrom(editedEvent);
                SetDirty();
                RefreshData();
            }
            
        }
        private void DeleteRefferallinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Without a referral the click does nothing. After OK, the link is cleared, the form
            // is marked changed, and RefreshData disables the print and delete links again.
            if (KekEvent.KekRefferal != null)
            {
                if (MessageBox.Show("Удалить направление на экспертизу КЭК?", "Администрирование работы КЭК", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    KekEvent.KekRefferal =null;
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void GenerateNumberbutton_Click(object sender, EventArgs e)
        {
            // GenerateNumber is keyed by the entity name and by the year of
            // LocalConfiguration.GetDateTime() as text, and its result is stored as a string. Only
            // NumberLabel is refreshed afterwards.
            KekEvent.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber("AKUZ.KEK_EVENT", AKUZ.Entities.LocalConfiguration.GetDateTime().Year.ToString()).ToString();
            NumberLabel.RefreshData();
        }

        private void PatientRaldaViaLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Choosing a patient copies that patient's ambulance card into the event. The card box
            // is read-only in the designer, so this is how it gets filled. If the patient has no
            // card, the previous card stays in place.
            if (KekEvent.Patient != null)
            {
                AKUZ.Entities.AMBULANCE_CARD card = KekEvent.Patient.GetAttribute(AKUZ.Entities.PATIENT.sipAmbulanceCard) as AKUZ.Entities.AMBULANCE_CARD;
                if (card != null)
                {
                    KekEvent.AmbulanceCard = card;
                    SetDirty();
                    RefreshData();
                }
            }
        }
        /// <summary>
        /// Печать направления на кэк
        /// </summary>
        private void PrintRefferalLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reports are built from stored data, so the form must be valid and a modified event
            // must be saved first. DoSave and DoRefresh run only after the user agrees; declining,
            // or a failed save, stops printing.
            if (!this.IsValid()) return;
            if (KekEvent.IsModified())
            {
                if (System.Windows.Forms.MessageBox.Show(this, "Для продолжения необходимо сохранить текущие данные." +
                    "Продолжить?", "Подготовка печати", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!this.DoSave()) { return; }
                    this.DoRefresh();
                }
                else { return; }
            }

            // The report named KeKRefferral is built for the referral and may return several
            // results. Each result is opened in RegistryClientModule.ReportsPrintMode on the
            // printer it names.
            List<VCLib.Common.Collections.ReportResult> prints = Utils.GenerateReport(KekEvent.KekRefferal, "KeKRefferral");
            foreach (VCLib.Common.Collections.ReportResult printer in prints)
            {
                VCLib.Client.Utils.OpenFile(printer, RegistryClientModule.ReportsPrintMode, false, printer.Printer);
            }
        }
        private void PrintMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.IsValid()) return;
            if (KekEvent.IsModified())
            {
                if (System.Windows.Forms.MessageBox.Show(this, "Для продолжения необходимо сохранить текущие данные." +
                    "Продолжить?", "Подготовка печати", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!this.DoSave()) { return; }
                    this.DoRefresh();
                }
                else { return; }
            }

            List<VCLib.Common.Collections.ReportResult> prints = Utils.GenerateReport(KekEvent, "KeKExpertiseProtokol");
            foreach (VCLib.Common.Collections.ReportResult printer in prints)
            {
                VCLib.Client.Utils.OpenFile(printer, RegistryClientModule.ReportsPrintMode, false, printer.Printer);
            }
        }


        private void CreateStringToJurnalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.IsValid()) return;
            // TestEvent fetches every attribute read below and returns false when a required one
            // is missing. Signing then stops without a message.
            if (!TestEvent()) { return; }
            // A new journal record is filled and attached on a clone. If the journal form is
            // cancelled, the event keeps no record; an existing record is opened as it is, without
            // refilling its Grafa fields.
            AKUZ.Entities.KEK_EVENT editedEvent = KekEvent.Clone() as AKUZ.Entities.KEK_EVENT;
            AKUZ.Entities.KEK_JOURNAL_RECORD jouranlRecord = null;
            if (KekEvent.KekJournalRecord == null)
            {
                if (MessageBox.Show("Создать запись в журнале?", "Администрирование работы КЭК", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    jouranlRecord = editedEvent.Apartment.GetInstance("AKUZ.KEK_JOURNAL_RECORD", true) as AKUZ.Entities.KEK_JOURNAL_RECORD;
                    editedEvent.KekJournalRecord = jouranlRecord;

                    // Grafa1 copies the event number unchanged; TestEvent has already required it.
                    jouranlRecord.Grafa1.Value = KekEvent.Number.Value;
                    // Without a referral, Grafa3 gets a fixed placeholder text and Grafa9 stays
                    // unset. With a referral, Grafa3 is the author's name, a semicolon and the LPU
                    // reached through the author's division and branch. Grafa9 starts with the
                    // main MKB code and appends the accompanying code and the reason only when
                    // they are present. For example, codes A and B with an empty reason give
                    // "A;B".
                    if (KekEvent.KekRefferal == null)
                        jouranlRecord.Grafa3.Value = "Отсутствует";
                    else
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(KekEvent.KekRefferal.RefferalAuthor.DisplayName);
                        sb.Append(";");
                        sb.Append(KekEvent.KekRefferal.RefferalAuthor.Division.Branch.LpuMain.DisplayName);
                        jouranlRecord.Grafa3.Value = sb.ToString();
                        sb = new StringBuilder();
                        sb.Append(KekEvent.KekRefferal.RefferalMkb.Value);
                        if (!KekEvent.KekRefferal.AccompanyMkb.IsNull)
                        {
                            sb.Append(";");
                            sb.Append(KekEvent.KekRefferal.AccompanyMkb.Value);
                        }
                        if (!KekEvent.KekRefferal.EventReason.IsEmpty)
                        {
                            sb.Append(";");
                            sb.Append(KekEvent.KekRefferal.EventReason.Value);
                        }
                        jouranlRecord.Grafa9.Value = sb.ToString();
                    }

                    // Grafa5 always contains the separator: legal address and SNILS give
                    // "address;snils", and a patient with neither gives ";".
                    jouranlRecord.Grafa4.Value = KekEvent.Patient.cFIO;
                    StringBuilder sbw = new StringBuilder();
                    if (KekEvent.Patient.AddressLegal != null)
                    {
                        sbw.Append(KekEvent.Patient.AddressLegal.DisplayName);
                    }
                    sbw.Append(";");
                    if (KekEvent.Patient.SNILS !=null)
                    {
                        sbw.Append(KekEvent.Patient.SNILS.DisplayName);
                    }
                    jouranlRecord.Grafa5.Value = sbw.ToString();
                    // Grafa6 copies the birthday value, while Grafa7 is assigned the patient's Sex
                    // object itself rather than a value.
                    jouranlRecord.Grafa6.Value = KekEvent.Patient.Birthday.Value;
                    jouranlRecord.Grafa7 = KekEvent.Patient.Sex;
                    jouranlRecord.Grafa8.Value = KekEvent.Patient.SocialStatus.DisplayName;
                    StringBuilder sb2 = new StringBuilder();
                    sb2.Append(KekEvent.Patient.SocialStatus.DisplayName);
                    // Grafa8 already holds the social status. When the patient has a job, it is
                    // replaced by the combined "status;job" text.
                    if (KekEvent.Patient.PatientJobs.Count > 0)
                    {
                        sb2.Append(";");
                        // The job written after the separator is the patient's Job attribute. It
                        // is read only when PatientJobs is not empty.
                        AKUZ.Entities.PATIENT_JOB patientJob = KekEvent.Patient.GetAttribute(AKUZ.Entities.PATIENT.sipJob) as AKUZ.Entities.PATIENT_JOB;
                        sb2.Append(patientJob.DisplayName);
                        jouranlRecord.Grafa8.Value = sb2.ToString();
                    }
                    // Grafa10 is the short name of the sub characteristic, which TestEvent
                    // requires to be set.
                    jouranlRecord.Grafa10.Value = KekEvent.KekEvchristicsSubDic.ShortName.Value;
                    StringBuilder sb3 = new StringBuilder();
                    // Grafa11 joins the text of the two choice values as
                    // "eventType;examinationTypeItems".
                    sb3.Append(KekEvent.EventType.ToString());
                    sb3.Append(";");
                    sb3.Append(KekEvent.ExaminationTypeItems.ToString());
                    jouranlRecord.Grafa11.Value = sb3.ToString();


                    // Grafa2 and Grafa12 to Grafa17 are filled from the event's date, quality
                    // sheet, MSE referral and inner expertise.
                    GenerateExpertiseStrings(jouranlRecord);

                    StringBuilder sb7 = new StringBuilder();
                    // Every commission member's resource name is followed by a semicolon. Two
                    // members X and Y therefore give "X;Y;", and a commission with no posts gives
                    // an empty string.
                    foreach (AKUZ.Entities.COMISSION_LINK_POST post in KekEvent.ExaminationComission.ComissionLinkPosts)
                    {
                        sb7.Append(post.Resource.DisplayName);
                        sb7.Append(";");
                    }
                    jouranlRecord.Grafa18.Value = sb7.ToString();
                    // Grafa19 always gets the fixed "---".
                    jouranlRecord.Grafa19.Value = "---";

                }
                else { return; }
            }
            else
            {
                // An existing record is taken from the clone, so edits made in the journal form
                // reach the event only through MergeFrom.
                jouranlRecord = editedEvent.KekJournalRecord;
            }

            // On a non-null result the clone, which holds the new or edited record, is merged into
            // the event and the form is marked changed.
            jouranlRecord = PriteTra.Processes.UI.OpenFormProcess.Run(jouranlRecord, true, null, this, new Path(AKUZ.Entities.KEK_EVENT.silKekJournalRecord)) as AKUZ.Entities.KEK_JOURNAL_RECORD;
            if (jouranlRecord != null)
            {
                KekEvent.MergeFrom(editedEvent);
                SetDirty();
                RefreshData();
            }

        }
        private void GenerateExpertiseStrings(AKUZ.Entities.KEK_JOURNAL_RECORD kjournalRecord)
        {
            // Each builder collects the text for one journal column and stays empty unless a
            // branch below writes to it.
            StringBuilder sbExpertiseDate = new StringBuilder();
            StringBuilder sbDeviationStandarts = new StringBuilder();
            StringBuilder sbDefects = new StringBuilder();
            StringBuilder sbResultInText = new StringBuilder();
            StringBuilder sbEventResult = new StringBuilder();
            StringBuilder sbValidityPeriod = new StringBuilder();
            StringBuilder sbAdditionalInfo = new StringBuilder();
            // Grafa2 is the expertise date in the current culture's short date format.
            sbExpertiseDate.Append(KekEvent.ExpertiseDate.Value.ToShortDateString());
            // Without a quality sheet, Grafa12 and Grafa13 get fixed placeholder texts and Grafa14
            // starts empty. With a sheet, they take its deviation standards and defects, and
            // Grafa14 starts with its result text.
            if (KekEvent.KekQualityControl == null)
            {
                sbDeviationStandarts.Append("не использовались");
                sbDefects.Append("-");
            }
            else
            {
                sbDeviationStandarts.Append(KekEvent.KekQualityControl.DeviationStandarts.Value);
                sbDefects.Append(KekEvent.KekQualityControl.Defects.Value);
                sbResultInText.Append(KekEvent.KekQualityControl.ResultInText.Value);
            }
            // There are three cases. With neither an MSE referral nor an inner expertise, Grafa15
            // takes the event's own ResultInText, and Grafa16 and Grafa17 get "---". With an inner
            // expertise, the next branch runs. With only an MSE referral, no branch runs and
            // Grafa15 to Grafa17 stay empty strings.
            if (KekEvent.MseReferral == null && KekEvent.KekInnerExpertise == null)
            {
                sbEventResult.Append(KekEvent.ResultInText.Value);
                sbValidityPeriod.Append("---");
                sbAdditionalInfo.Append("---");
            }
            else if (KekEvent.KekInnerExpertise != null)
            {
                // This text is appended after any quality sheet text in the same builder, so
                // Grafa14 can hold both. It adds a fixed referral phrase, the LPU display name, "
                // от ", the short referral date, and a closing full stop.
                sbResultInText.Append("Направление в спец.МО : ");
                sbResultInText.Append(KekEvent.KekInnerExpertise.LpuMain.DisplayName);
                sbResultInText.Append(" от ");
                sbResultInText.Append(KekEvent.KekInnerExpertise.RefferalDate.Value.ToShortDateString());
                sbResultInText.Append(".");
                // An empty ExspertiseResult means there is no answer yet: Grafa15 gets a fixed
                // no-conclusion text, and Grafa16 and Grafa17 stay empty. Otherwise Grafa15 holds
                // the receiving date and the result, and the validity period and additional info
                // are added only when they are filled.
                if (KekEvent.KekInnerExpertise.ExspertiseResult.IsEmpty)
                {
                    sbEventResult.Append("Без заключения");
                }
                else
                {
                    sbEventResult.Append("Ответ от " + KekEvent.KekInnerExpertise.RecievingDate.Value.ToShortDateString());
                    sbEventResult.Append(": " + KekEvent.KekInnerExpertise.ExspertiseResult.Value.ToString());
                    if (!KekEvent.KekInnerExpertise.ValidityPeriod.IsEmpty)
                    {
                        sbValidityPeriod.Append("Срок действия:");
                        sbValidityPeriod.Append(KekEvent.KekInnerExpertise.ValidityPeriod.Value);
                    }
                    if (!KekEvent.KekInnerExpertise.AdditionalInfo.IsEmpty)
                    {
                        sbAdditionalInfo.Append(KekEvent.KekInnerExpertise.AdditionalInfo.Value);
                    }
                }
            }

            // All seven columns are written at the end, so each one gets either its branch text or
            // an empty string.
            kjournalRecord.Grafa2.Value = sbExpertiseDate.ToString();
            kjournalRecord.Grafa12.Value = sbDeviationStandarts.ToString();
            kjournalRecord.Grafa13.Value = sbDefects.ToString();
            kjournalRecord.Grafa14.Value = sbResultInText.ToString();
            kjournalRecord.Grafa15.Value = sbEventResult.ToString();
            kjournalRecord.Grafa16.Value = sbValidityPeriod.ToString();
            kjournalRecord.Grafa17.Value = sbAdditionalInfo.ToString();
            
        }
        private bool TestEvent()
        {
            // All checks below run, and each failure only clears the flag. The method returns true
            // only when no check failed and does not report which attribute is missing.
            bool r = true;
            PathsCollection pc = new PathsCollection();
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekRefferal, AKUZ.Entities.KEK_REFFERAL.sipRefferalAuthor, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekRefferal, AKUZ.Entities.KEK_REFFERAL.sipRefferalAuthor, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekRefferal, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.sipPatient, AKUZ.Entities.PATIENT.sipSNILS, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.sipPatient, AKUZ.Entities.PATIENT.sipAddressLegal, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.sipPatient, AKUZ.Entities.PATIENT.sipPolicyOMS, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.sipPatient, AKUZ.Entities.PATIENT.siaBirthday));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.sipPatient, AKUZ.Entities.PATIENT.sipSex, ENUMS.siaName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.sipPatient, AKUZ.Entities.PATIENT.sipSocialStatus, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekRefferal));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.sipMseReferral));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.sipExaminationComission, AKUZ.Entities.EXAMINATION_COMISSION.sicComissionLinkPosts, AKUZ.Entities.COMISSION_LINK_POST.sipResource, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.siaExpertiseDate));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.siaNumber));
            pc.Add(new Path(PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekQualityControl, AKUZ.Entities.KEK_QUALITY_CONTROL.siaDefects));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekQualityControl, AKUZ.Entities.KEK_QUALITY_CONTROL.siaDeviationStandarts));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekInnerExpertise, AKUZ.Entities.KEK_INNER_EXPERTISE.sipLpuMain, PriteTra.Common.BaseObject.SSDisplayName));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekInnerExpertise, AKUZ.Entities.KEK_INNER_EXPERTISE.siaRefferalDate));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekInnerExpertise, AKUZ.Entities.KEK_INNER_EXPERTISE.siaRecievingDate));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekInnerExpertise, AKUZ.Entities.KEK_INNER_EXPERTISE.siaExspertiseResult));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekInnerExpertise, AKUZ.Entities.KEK_INNER_EXPERTISE.siaValidityPeriod));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.silKekInnerExpertise, AKUZ.Entities.KEK_INNER_EXPERTISE.siaAdditionalInfo));
            pc.Add(new Path(AKUZ.Entities.KEK_EVENT.sipKekEvchristicsSubDic, AKUZ.Entities.KEK_EVCHRISTICS_SUB_DIC.siaShortName));
            // The event's FetchAttributes is replaced by this list before Fetch, so the values
            // read here and while filling the journal columns are loaded, including the paths
            // through the referral, patient, commission, quality sheet and inner expertise.
            KekEvent.FetchAttributes = pc;
            KekEvent.Fetch();
            if (KekEvent.Number.IsNull) { r = false; }
            if (String.IsNullOrEmpty(KekEvent.Patient.cFIO)) { r = false; }
            // A legal address or an OmsPolicy is enough; the check fails only when both are
            // missing.
            if (KekEvent.Patient.AddressLegal == null && KekEvent.Patient.OmsPolicy == null) { r = false; }
            if (KekEvent.Patient.Birthday.IsNull) { r = false; }
            if (KekEvent.Patient.Sex == null) { r = false; }
            if (KekEvent.Patient.SocialStatus == null) { r = false; }
            if (KekEvent.KekEvchristicsSubDic == null) { r = false; }
            // Both choice values are required, because both go into Grafa11.
            if (KekEvent.EventType.IsNull || KekEvent.ExaminationTypeItems.IsNull) { r = false; }
            if (KekEvent.ExaminationComission == null) { r = false; }
            return r;
        }

        private void QualityRemovelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Without a quality sheet the click does nothing. After OK, the link is cleared and
            // RefreshData disables this link again.
            if (KekEvent.KekQualityControl != null)
            {
                if (MessageBox.Show("Удалить лист оценки качества?", "Администрирование работы КЭК", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    KekEvent.KekQualityControl = null;
                    SetDirty();
                    RefreshData();
                }
            }            
        }

        private void QualityAddlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A patient and an expertise date are required; without them the click returns without
            // a message.
            if (KekEvent.Patient == null || KekEvent.ExpertiseDate.IsNull)
            {
                return;
            }            
            // Uses the same clone, edit and merge sequence as the referral: a new sheet is
            // attached only to the clone, and cancelling the form leaves the event unchanged.
            AKUZ.Entities.KEK_EVENT editedEvent = KekEvent.Clone() as AKUZ.Entities.KEK_EVENT;
            AKUZ.Entities.KEK_QUALITY_CONTROL qualityControl = null;
            if (editedEvent.KekQualityControl == null)
            {
                if (MessageBox.Show("Добавить лист оценки качества?", "Администрирование работы КЭК") == DialogResult.OK)
                {
                    qualityControl = editedEvent.Apartment.GetInstance("AKUZ.KEK_QUALITY_CONTROL", true) as AKUZ.Entities.KEK_QUALITY_CONTROL;
                    editedEvent.KekQualityControl = qualityControl;
                }
                else { return; }
            }
            else
            {
                qualityControl = editedEvent.KekQualityControl;
            }

            qualityControl = PriteTra.Processes.UI.OpenFormProcess.Run(qualityControl, true, null, this, new Path(AKUZ.Entities.KEK_EVENT.silKekQualityControl)) as AKUZ.Entities.KEK_QUALITY_CONTROL;
            if (qualityControl != null)
            {
                KekEvent.MergeFrom(editedEvent);
                SetDirty();
                RefreshData();
            }

        }

        private void OtherLPURefferallinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Besides a patient and an expertise date, this also requires a referral; otherwise
            // the click does nothing.
            if (KekEvent.Patient == null || KekEvent.ExpertiseDate.IsNull || KekEvent.KekRefferal == null)
            {
                return;
            }
            AKUZ.Entities.KEK_EVENT editedEvent = KekEvent.Clone() as AKUZ.Entities.KEK_EVENT;
            AKUZ.Entities.KEK_INNER_EXPERTISE innerExpertise = null;
            if (editedEvent.KekInnerExpertise == null)
            {
                if (MessageBox.Show("Добавить направление в спец. МО?", "Администрирование работы КЭК") == DialogResult.OK)
                {
                    innerExpertise = editedEvent.Apartment.GetInstance("AKUZ.KEK_INNER_EXPERTISE", true) as AKUZ.Entities.KEK_INNER_EXPERTISE;
                    editedEvent.KekInnerExpertise = innerExpertise;
                }
                else { return; }
            }
            else
            {
                innerExpertise = editedEvent.KekInnerExpertise;
            }

            // Only a non-null result from the inner expertise form merges the clone back into the
            // event.
            innerExpertise = PriteTra.Processes.UI.OpenFormProcess.Run(innerExpertise, true, null, this, new Path(AKUZ.Entities.KEK_EVENT.silKekInnerExpertise)) as AKUZ.Entities.KEK_INNER_EXPERTISE;
            if (innerExpertise != null)
            {
                KekEvent.MergeFrom(editedEvent);
                SetDirty();
                RefreshData();
            }
        }

        private void DeleteMSERefferallinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clears the inner expertise link after confirmation; when there is no inner
            // expertise, nothing happens.
            if (KekEvent.KekInnerExpertise!= null)
            {
                if (MessageBox.Show("Удалить направление в спец. МО?", "Администрирование работы КЭК", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    AKUZ.Entities.KEK_INNER_EXPERTISE innerExpertise = KekEvent.KekInnerExpertise;
                    KekEvent.KekInnerExpertise = null;                    
                    SetDirty();
                    RefreshData();
                }
            }
        }

        private void ResultAddlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A patient and a date are required silently, while a missing sub characteristic is
            // reported with a message before returning.
            if (KekEvent.Patient == null || KekEvent.ExpertiseDate.IsNull)
            {
                return;
            }
            if (KekEvent.KekEvchristicsSubDic == null)
            {
                MessageBox.Show("Не заполнены обязательные аттрибуты экспертизы (характеристики)");
                return;
            }
            AKUZ.Entities.KEK_EVENT editedEvent = KekEvent.Clone() as AKUZ.Entities.KEK_EVENT;
            // The whole cloned event is opened in the form named KEKResultCorrection, with
            // Step.CurrentObject as the path. A returned event is merged back; a null result
            // discards the clone.
            editedEvent = PriteTra.Processes.UI.OpenFormProcess.Run(editedEvent, true, "KEKResultCorrection", this, new Path(Step.CurrentObject)) as AKUZ.Entities.KEK_EVENT;
            if (editedEvent != null)
            {
                KekEvent.MergeFrom(editedEvent);
                SetDirty();
                RefreshData();
            }
        }

        private void ResultCorrectionlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void EventCharacteristicsLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A selected main characteristic restricts the sub characteristic box to entries whose
            // main characteristic is that object; clearing the main characteristic removes the
            // filter.
            if (EventCharacteristicsLinkBox.SelectedObject != null)
            {
                EventCharacteristicsSubLinkBox.PreferredFilter = new Criterion(new Path(AKUZ.Entities.KEK_EVCHRISTICS_SUB_DIC.sipKekEvchristicsMainDic), new BaseObjectOperand(EventCharacteristicsLinkBox.SelectedObject));
            }
            else EventCharacteristicsSubLinkBox.PreferredFilter = null;

            if (EventCharacteristicsLinkBox.SelectedObject != null)
            {
                // A stored sub characteristic that belongs to a different main characteristic is
                // cleared, so the pair cannot disagree. When the main box is cleared, the stored
                // sub characteristic is kept.
                if (KekEvent.KekEvchristicsSubDic == null || (KekEvent.KekEvchristicsSubDic.KekEvchristicsMainDic != EventCharacteristicsLinkBox.SelectedObject))
                {
                    KekEvent.KekEvchristicsSubDic = null;
                }
            }
            // Refreshes the sub box so it shows the cleared value and uses the new filter.
            EventCharacteristicsSubLinkBox.RefreshData();
        }

        private void EventCharacteristicsSubLinkBox_OnEdited(object sender, EventArgs e)
        {
            // Every change of the sub characteristic removes all KekExpertiseLinkResults, so
            // results linked under the previous characteristic do not remain. RefreshData then
            // shows the main characteristic of the new value.
            KekEvent.KekExpertiseLinkResults.RemoveAll();
            RefreshData();
        }
    }
}
