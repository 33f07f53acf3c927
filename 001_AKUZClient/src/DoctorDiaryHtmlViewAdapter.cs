/*
 * Feeds a doctor's diary HTML view with clinical records and handles clicks on links inside it.
 * RefreshData queries the records of the current event or card movement, groups them by a computed
 * timestamp, and stores the groups latest-first in allObjects. It also resets the value1/value2
 * cursor that GetNextHtmlContent then advances, rendering records in batches through
 * CreateContent. Document_Click parses an about: link of the form type|command|key, or with a
 * fourth report-name part, and edits, deletes, signs, prints or opens the record. Update, Delete
 * and DoRefresh then patch the view or reload the owning form, and Dispose stops audio and removes
 * the last temporary audio file.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using VCLib.Common;
    using VCLib.Extensions.BaseObject;
    using VCLib.WinForms.Controls;
    using PriteTra.Client;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

    /// <summary>
    /// Adapter the HtmlView calls for content and click handling; it is disposable so the audio
    /// file written by PLAY_AUDIO can be removed. Set the context properties (Event or CurrentCard,
    /// CurrentPost, HtmlView and the rest) before calling RefreshData, because the query and the
    /// form processes read them.
    /// </summary>
    internal class DoctorDiaryHtmlViewAdapter : HtmlView.IHtmlViewAdapter, System.IDisposable
    {
        /// <summary>
        /// Path of the last audio file written by PLAY_AUDIO. Each play overwrites it, so Dispose
        /// deletes only the most recent file; it is null until the first play.
        /// </summary>
        private string audioFile;
        /// <summary>
        /// Caption for the message boxes in the examination delete path; the other prompts use
        /// their own fixed captions.
        /// </summary>
        public string Caption;
        /// <summary>
        /// Passed as the form context to most OpenFormProcess calls, and compared with two nurse
        /// workspace names to refuse SIGN.
        /// </summary>
        public string Context;
        private BaseForm baseForm;
        /// <summary>
        /// Record groups filled by RefreshData. Each element holds every record that shares one
        /// computed timestamp, and index 0 holds the latest timestamp. The array is zero-length
        /// when the query finds nothing and null before the first refresh.
        /// </summary>
        private List<BaseObject>[] allObjects;
        /// <summary>
        /// Index of the group GetNextHtmlContent reads next. -1 means nothing is left to render:
        /// there has been no refresh yet, the result was empty, or every group has been consumed.
        /// </summary>
        private int value1 = -1;
        /// <summary>
        /// Position inside the current group; it goes back to 0 whenever the cursor moves to a new
        /// group.
        /// </summary>
        private int value2;

        /// <summary>
        /// Event whose records are listed when CurrentCard is null. The delete path also tests it
        /// for EMERGENCY_EVENT and PREGNANCY_EVENT to choose which related data to fetch and
        /// repair.
        /// </summary>
        public AMBULANCE_EVENT Event { get; set; }

        /// <summary>
        /// Date handed only to the pregnant dispensarisation opener; the form processes get
        /// CurrentDateTime instead.
        /// </summary>
        public System.DateTime CurrentDate { get; set; }

        /// <summary>
        /// Passed as CurrentDate to the examination, route-to-operation and hospitalization
        /// referral forms.
        /// </summary>
        public System.DateTime CurrentDateTime { get; set; }

        /// <summary>
        /// Post of the working user. It filters records when OnlyPersonalData is set, is given to
        /// the HTML builders, selects the recipient in MARK_READ, and decides whether therapy
        /// referrals and burn cards open for editing.
        /// </summary>
        public POST CurrentPost { get; set; }

        /// <summary>
        /// Division passed to the examination form only when there is no CurrentCard; its
        /// DivisionID is read directly, so it must be set whenever CurrentCard is null and an
        /// examination may be edited.
        /// </summary>
        public DIVISION CurrentDivision { get; set; }

        /// <summary>
        /// When set, RefreshData filters by this card's movement instead of by Event. The
        /// examination and epicrisis forms then get the card cast to MEDICAL_EPISODE, and the
        /// route-to-operation and referral forms get the card itself.
        /// </summary>
        public MOVEMENTS_DIVISION_CARD CurrentCard { get; set; }

        /// <summary>
        /// When true, RefreshData adds a criterion that keeps only records whose post is
        /// CurrentPost.
        /// </summary>
        public bool OnlyPersonalData { get; set; }

        /// <summary>
        /// Owning form. Saves after editing run only when it is non-null, DoRefresh acts only when
        /// it is a BaseDataForm, and the delete path writes CurrentMEData only when it is a
        /// DataFormPattern.
        /// </summary>
        public BaseForm BaseForm
        {
            get
            {
                return this.baseForm;
            }
            set
            {
                this.baseForm = value;
            }
        }

        /// <summary>
        /// View that receives patched blocks from Update and Delete; RefreshData clears its
        /// stopAddContent flag when records are found.
        /// </summary>
        public HtmlView HtmlView { get; set; }

        /// <summary>
        /// Reloads the record list and resets the rendering cursor. It renders no HTML itself; the
        /// view pulls HTML afterwards through GetNextHtmlContent.
        /// </summary>
        public void RefreshData()
        {
            // Keyed by computed timestamp in ascending order, with records of equal timestamp
            // sharing one list.
            SortedDictionary<DateTime, List<BaseObject>> sd = new SortedDictionary<DateTime, List<BaseObject>>();
            // The query runs over the base ambulance card record type, so every returned row can
            // be cast to AMBULANCE_CARD_RECORD in the loop below.
            Query query = new Query("AKUZ.AMBULANCE_CARD_RECORD");
            Criteria criteria1 = new Criteria();
            // Filters either by the event or by the card's movement, never both, depending on
            // whether a card is set.
            if (this.CurrentCard == null)
                criteria1.Add((ILexem)new Criterion((ILexem)new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent), (ILexem)new BaseObjectOperand((BaseObject)this.Event, (string)null)));
            else
                criteria1.Add((ILexem)new Criterion((ILexem)new Path(AMBULANCE_CARD_RECORD.sipMovement), (ILexem)new BaseObjectOperand((BaseObject)this.CurrentCard.Movement, (string)null)));
            // The post filter is added to the same outer criteria as the event or movement filter.
            if (this.OnlyPersonalData)
                criteria1.Add((ILexem)new Criterion((ILexem)new Path(MEDICAL_RECORD.sipPost), (ILexem)new BaseObjectOperand((BaseObject)this.CurrentPost, (string)null)));

            // Or group: a record passes if its record type matches any of the six entity types
            // below.
            Criteria criteria2 = new Criteria(ConditionType.Or);

            criteria2.Add((ILexem)new Criterion((ILexem)new Path(MEDICAL_RECORD.sipRecordType), VCLib.Entities.VCLibDataObject.GetEntityOperand("AKUZ.CONSILIUM")));
            criteria2.Add((ILexem)new Criterion((ILexem)new Path(MEDICAL_RECORD.sipRecordType), VCLib.Entities.VCLibDataObject.GetEntityOperand("AKUZ.HOSPITAL_SUMMARY_EPICRIS")));
            criteria2.Add((ILexem)new Criterion((ILexem)new Path(MEDICAL_RECORD.sipRecordType), VCLib.Entities.VCLibDataObject.GetEntityOperand("AKUZ.DOCTOR_WARD_EXAMINATION")));
            criteria2.Add((ILexem)new Criterion((ILexem)new Path(MEDICAL_RECORD.sipRecordType), VCLib.Entities.VCLibDataObject.GetEntityOperand("AKUZ.MEDICAL_EXAMINATION_MAIN")));
            criteria2.Add((ILexem)new Criterion((ILexem)new Path(MEDICAL_RECORD.sipRecordType), VCLib.Entities.VCLibDataObject.GetEntityOperand("AKUZ.MEDICAL_EXAMINATION_RE")));
            criteria2.Add((ILexem)new Criterion((ILexem)new Path(MEDICAL_RECORD.sipRecordType), VCLib.Entities.VCLibDataObject.GetEntityOperand("AKUZ.NURSE_MEDICAL_EXAMINATION")));

            // The Or group is nested in criteria1 so that it combines with the event or movement
            // filter and the optional post filter above.
            criteria1.Add((ILexem)criteria2);
            query.Condition = (ILexem)criteria1;

            // The return attributes are exactly the fields the loop below reads to build the sort
            // key. The StepAs steps reach subtype fields of examinations, consilia and epicrises
            // through the base record query.
            query.ReturnAttributes = new PathsCollection();
            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.siaRecordTime));
            query.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            query.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CONSILIUM"), CONSILIUM.siaConsiliumTime }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationTime }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.MEDICAL_EXAMINATION"), MEDICAL_EXAMINATION.siaExaminationDate }));
            query.ReturnAttributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.HOSPITAL_SUMMARY_EPICRIS"), HOSPITAL_SUMMARY_EPICRIS.siaCreateDate }));
            // Computes one timestamp per record. The default is the posting date truncated to
            // midnight, which the subtype branches below replace or extend.
            foreach (AMBULANCE_CARD_RECORD bo in query.Run())
            {
                DateTime key = bo.PostingDate.Value.Date;
                MEDICAL_EXAMINATION me = bo as MEDICAL_EXAMINATION;
                if (me != null)
                {
                    // Examinations use the examination date plus the time of day from
                    // ExaminationTime, else from RecordTime, else the bare date. For a date at
                    // midnight and an examination time of 14:30, the key is that day at 14:30; the
                    // posting date is not used at all.
                    if (!me.ExaminationTime.IsNull)
                    {
                        key = me.ExaminationDate.Value + me.ExaminationTime.Value.TimeOfDay;
                    }
                    else if (!me.RecordTime.IsNull)
                    {
                        key = me.ExaminationDate.Value + me.RecordTime.Value.TimeOfDay;
                    }
                    else
                    {
                        key = me.ExaminationDate.Value;
                    }
                }
                else
                {
                    // Epicrises replace the default with CreateDate.
                    HOSPITAL_SUMMARY_EPICRIS hsEpi = bo as HOSPITAL_SUMMARY_EPICRIS;
                    if (hsEpi != null)
                    {
                        key = hsEpi.CreateDate.Value;
                        // The record time is added only when CreateDate is exactly midnight. A
                        // CreateDate at 09:15 stays 09:15, while one at 00:00 with a record time
                        // of 16:40 becomes 16:40 on that day.
                        if (key.TimeOfDay == new System.TimeSpan())
                        {
                            key += hsEpi.RecordTime.Value.TimeOfDay;
                        }
                    }
                    else
                    {
                        // Consilia add ConsiliumTime's time of day to the posting date. Any other
                        // record adds RecordTime's time of day when present; otherwise its key
                        // stays at midnight of the posting date.
                        CONSILIUM cons = bo as CONSILIUM;
                        if (cons != null)
                        {
                            key += cons.ConsiliumTime.Value.TimeOfDay;
                        }
                        else if (!bo.RecordTime.IsNull)
                        {
                            key += bo.RecordTime.Value.TimeOfDay;
                        }
                    }
                }


                // Groups on an exact timestamp match, so two records with the same date and time
                // land in one list in query order.
                List<BaseObject> baseObjectList;
                if (sd.TryGetValue(key, out baseObjectList))
                {
                    (baseObjectList as List<BaseObject>).Add((BaseObject)bo);
                }
                else
                {
                    // First record for this timestamp: starts a new group.
                    sd.Add(
                                key,
                                new List<BaseObject>() { bo }
                                );
                }
            }

            // Resets the cursor. value1 stays -1 when nothing was found, so GetNextHtmlContent
            // returns null.
            this.value1 = -1;
            this.value2 = 0;
            // With results, the cursor starts at the first group and the view is told it may ask
            // for content again.
            if (sd.Count != 0)
            {
                this.value1 = 0;
                this.HtmlView.stopAddContent = false;
            }

            // Copies the groups in reverse by writing the ascending dictionary from the last array
            // slot down. With keys 09:00, 10:00 and 11:00, count starts at 2: 09:00 goes to slot
            // 2, 10:00 to slot 1 and 11:00 to slot 0, giving latest-first order.
            int count = sd.Count - 1;

            // A zero-count dictionary gives a zero-length array, which the cursor at -1 never
            // indexes.
            allObjects = new List<BaseObject>[sd.Count];
            foreach (var item in sd)
            {
                allObjects[count] = item.Value;
                count--;
            }
        }

        /// <summary>
        /// Entry point for clicks in the view. The link text after about: is split on '|', and the
        /// number of parts selects the action. Three parts carry entity type, command and key; four
        /// add a report name for PRINT; one non-empty part is started as a shell target. Any other
        /// shape is ignored.
        /// </summary>
        public virtual void Document_Click(string outerHTML)
        {
            // Takes the first href value that starts with about:, up to the next quote. For
            // href="about:AKUZ.CONSILIUM|EDIT|<guid>" this yields AKUZ.CONSILIUM|EDIT|<guid>. With
            // no such href the result is empty, splits into one empty part, and the last branch
            // skips it.
            string link = Regex.Match(outerHTML, "(?<=(href=\"about:))(.*?)(?=\")").Value;

            string[] values = link.Split(new string[] { "|" }, StringSplitOptions.None);
            // Three-part links: values[0] names the entity type, values[1] the command and
            // values[2] the record key. Each case parses the key with new Guid, and this branch
            // has no exception handler, so a key that is not a GUID throws out of the click
            // handler.
            if (values.Length == 3)
            {
                string answerKey = values[0];
                string command = values[1];
                string key = values[2];
                switch (answerKey)
                {
                    // Memo records: delete, mark as read, play the attached audio, or open an
                    // attached photo.
                    case "AKUZ.EVENT_MEMO_RECORD":

                        if (command == "DELETE")
                        {
                            // Only Yes deletes; No and Cancel both leave the memo.
                            if (MessageBox.Show("Вы действительно хотите удалить данную заметку?", "Удаление заметки", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                            {
                                EVENT_MEMO_RECORD memo = EVENT_MEMO_RECORD.GetInstance(new System.Guid(key));

                                // Deletes the entity first, then Delete removes its block. The
                                // memo type has no prefix in GetPreKeyByBaseObject, so the block
                                // id is the bare primary key.
                                memo.Delete();

                                this.Delete(memo);
                            }
                        }
                        else if (command == "MARK_READ")
                        {
                            // Fetches the recipients with their AlsoView flag so the loop can find
                            // the current post's recipient.
                            EVENT_MEMO_RECORD memo = EVENT_MEMO_RECORD.GetInstance(new System.Guid(key));
                            memo.FetchAttributes = new PathsCollection();
                            memo.FetchAttributes.Add(new Path(new ILexem[] { EVENT_MEMO_RECORD.sicMemoRecordRecipients, MEMO_RECORD_RECIPIENT.siaAlsoView }));
                            memo.Fetch();
                            foreach (MEMO_RECORD_RECIPIENT recipient in memo.MemoRecordRecipients)
                            {
                                // Only the first recipient whose post equals CurrentPost is
                                // changed; the break leaves this foreach, and the switch case ends
                                // at its own break below.
                                if (recipient.Post.Equals(this.CurrentPost))
                                {
                                    // The flag is set on the memo's fetched recipient and on a
                                    // separately loaded instance looked up by ID. Only the
                                    // separately loaded instance is saved, with Merge.
                                    recipient.AlsoView.Value = true;

                                    MEMO_RECORD_RECIPIENT memoRecordRecipient = MEMO_RECORD_RECIPIENT.GetInstance(recipient.MemoRecordRecipientID.Value);
                                    memoRecordRecipient.AlsoView.Value = true;

                                    ArmExtension.ArmSave(memoRecordRecipient, ArmExtension.ArmSaveMode.Merge);

                                    // Asks the notification control for this post, addressed by
                                    // the post's resource ID, to refresh, then re-renders the memo
                                    // block.
                                    Updater.UpdateControl(new string[] { "notificationNoteControl/" + recipient.Post.ResourceID.Value });
                                    Update(memo);
                                    break;
                                }
                            }
                        }
                        else if (command == "PLAY_AUDIO")
                        {
                            // Fetches the attached audio file's name and bytes in one round.
                            EVENT_MEMO_RECORD memo = EVENT_MEMO_RECORD.GetInstance(new System.Guid(key));
                            memo.FetchAttributes = new PathsCollection();
                            memo.FetchAttributes.Add(new Path(new ILexem[] { EVENT_MEMO_RECORD.silMemoAudioContent, VCLib.Entities.FILE.siaName }));
                            memo.FetchAttributes.Add(new Path(new ILexem[] { EVENT_MEMO_RECORD.silMemoAudioContent, VCLib.Entities.FILE.siaContent }));

                            memo.Fetch();

                            // Writes the audio under its own file name in the module temp folder
                            // and keeps the path for Dispose. A later file with the same name
                            // overwrites the earlier one.
                            audioFile = System.IO.Path.Combine(HospitalARMSClientModule.TempFolderPath, memo.MemoAudioContent.Name.Value);

                            System.IO.File.WriteAllBytes(audioFile, (byte[])memo.MemoAudioContent.Content.Value);

                            // Closes any previous playback before opening and playing the new
                            // file.
                            Mci.Close();
                            Mci.Open();
                            Mci.Play(audioFile);
                        }
                        else if (command == "OPEN_PHOTO")
                        {
                            // The photo record carries the file name and content directly, so its
                            // fetch paths start at the file attributes.
                            MEMO_LINK_FILE memo = MEMO_LINK_FILE.GetInstance(new System.Guid(key));
                            memo.FetchAttributes = new PathsCollection();
                            memo.FetchAttributes.Add(new Path(new ILexem[] { VCLib.Entities.FILE.siaName }));
                            memo.FetchAttributes.Add(new Path(new ILexem[] { VCLib.Entities.FILE.siaContent }));
                            memo.Fetch();
                            string fileName = memo.Name.Value;
                            // A name without an extension gets .jpeg appended, so the opened file
                            // carries an image extension; the content bytes are passed unchanged.
                            if (System.IO.Path.GetExtension(memo.Name.Value) == "")
                                fileName += ".jpeg";

                            ClientFile.OpenFileSimple(fileName, (byte[])memo.Content.Value);
                        }
                        break;
                    // Examination commands: EDIT, DELETE and SIGN. Each loads the examination with
                    // a one-row query by MedicalRecordID.
                    case "AKUZ.MEDICAL_EXAMINATION":
                        //Запись осмотра врача

                        if (command == "EDIT")
                        {
                            // The result is indexed at 0 without a count check, so the key must
                            // belong to an existing examination.
                            Query query = new Query("AKUZ.MEDICAL_EXAMINATION");
                            query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.ConstOperand(new System.Guid(key)));
                            query.Top = 1;

                            MEDICAL_EXAMINATION medicalExamination = query.Run()[0] as MEDICAL_EXAMINATION;
                            // IsNewHospital is set before the form opens, on the instance the form
                            // receives.
                            medicalExamination.IsNewHospital.Value = true;
                            // With a card, the form gets the card's episode ID and the card's
                            // division. Without one, it is flagged as external and uses
                            // CurrentDivision. Both variants also pass CurrentPost and
                            // CurrentDateTime.
                            if (this.CurrentCard != null)
                            {
                                VCLib.Common.Process process = OpenFormProcess.Create(medicalExamination, true, this.Context, BaseForm);
                                process.SetParameterValue("MovementCard", ((MEDICAL_EPISODE)this.CurrentCard).MedicalEpisodeID.Value);
                                process.SetParameterValue("Division", this.CurrentCard.Division.DivisionID.Value);
                                process.SetParameterValue("CurrentPost", this.CurrentPost);
                                process.SetParameterValue("CurrentDate", this.CurrentDateTime);
                                // The process result, looked up by the process itself, is the
                                // examination the form returned, or null.
                                medicalExamination = process.Run()[process] as MEDICAL_EXAMINATION;
                            }
                            else
                            {
                                VCLib.Common.Process process = OpenFormProcess.Create(medicalExamination, true, this.Context, BaseForm);
                                process.SetParameterValue("externalExamination", true);
                                process.SetParameterValue("Division", this.CurrentDivision.DivisionID.Value);
                                process.SetParameterValue("CurrentPost", this.CurrentPost);
                                process.SetParameterValue("CurrentDate", this.CurrentDateTime);
                                medicalExamination = process.Run()[process] as MEDICAL_EXAMINATION;
                            }

                            // A null result ends the click without saving or refreshing.
                            if (medicalExamination == null)
                                return;

                            // Saves only when hosted in a form; Update then re-renders the block
                            // and DoRefresh reloads the owning form.
                            if (this.BaseForm != null)
                            {
                                ArmExtension.ArmSave(medicalExamination, ArmExtension.ArmSaveMode.Merge);
                            }
                            this.Update(medicalExamination);
                            this.DoRefresh();
                        }
                        else if (command == "DELETE")
                        {
                            // Loads the examination together with the path to the first
                            // rehabilitation phase's examination, which is all the check below
                            // needs.
                            Query query = new Query("AKUZ.MEDICAL_EXAMINATION");
                            query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.ConstOperand(new System.Guid(key)));
                            query.Top = 1;
                            query.ReturnAttributes = new PathsCollection();
                            query.ReturnAttributes.Add(new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                        EVENT_BASE.silEventRehabilitationCard,EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation,
                                                        PHASE_REHABILITATION.sipMedicalExamination}));
                            MEDICAL_EXAMINATION medicalExamination = (query.Run()[0] as MEDICAL_EXAMINATION);
                            // An examination that the event's rehabilitation card uses for its
                            // first phase cannot be deleted: the user is told and nothing changes.
                            // AmbulanceEvent is read directly, so the examination must belong to
                            // an event.
                            if (medicalExamination.AmbulanceEvent.EventRehabilitationCard!=null &&                                
                                medicalExamination.AmbulanceEvent.EventRehabilitationCard.FirstPhaseRehabilitation != null &&
                                medicalExamination.AmbulanceEvent.EventRehabilitationCard.FirstPhaseRehabilitation.
                                MedicalExamination.Equals(medicalExamination)
                                )
                            {
                                MessageBox.Show("На основании данного осмотра создана карта реабилитационных мероприятий. Удаление невозможно.", this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }

                            // OK starts the deletion cascade; every step below stays inside this
                            // confirmation.
                            if (MessageBox.Show("Вы действительно хотите удалить данный осмотр?", "Удаление осмотра", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                // Builds one fetch with every related object the cascade reads:
                                // the signature, relationships two levels deep, and data that
                                // depends on the event type.
                                medicalExamination.FetchAttributes = new PathsCollection();
                                medicalExamination.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.silRecordSign));
                                // The examination's relationships and, through each linked record,
                                // that record's own relationships and links, which the
                                // reverse-link cleanup below walks.
                                medicalExamination.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                                                                                               MEDICAL_RECORD.sicRelationships, MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink}));
                                // Emergency events: the temperature list and its back-link, the
                                // rehabilitation card, and the temperature lists of the event's
                                // medical card registration, from which a new temperature list is
                                // removed below.
                                if (this.Event is EMERGENCY_EVENT)
                                {
                                    medicalExamination.FetchAttributes.Add(new Path(new ILexem[] { MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.sipMedicalExamination }));
                                    medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                                                EVENT_BASE.silEventRehabilitationCard}));
                                    medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                               new StepAs("AKUZ.EMERGENCY_EVENT"),EMERGENCY_EVENT.sipMedicalcardRegistration ,MOVEMENT.sicTemperatureListNews}));
                                    // Re-examinations also need their main examination's time,
                                    // date and re-examination list, plus the event's other
                                    // re-examinations with their main links.
                                    if (medicalExamination is MEDICAL_EXAMINATION_RE)
                                    {
                                        medicalExamination.FetchAttributes.Add(new Path( new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION.siaExaminationTime}));
                                        medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION.siaExaminationDate}));
                                        medicalExamination.FetchAttributes.Add(new Path( new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes}));
                                        medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,MEDICAL_EXAMINATION.siaExaminationTime}));
                                        medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,MEDICAL_EXAMINATION.siaExaminationDate}));
                                        medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                                                     AMBULANCE_EVENT.sicAmbulanceRecords,
                                                                                                     new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"),
                                                                                                     MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain}));
                                    }

                                }
                                else
                                {
                                    // Other events: doctor visits with their examinations. For
                                    // re-examinations, the same main-examination data plus the
                                    // main's examination data and its last examination, which are
                                    // repaired after deletion.
                                    medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                                                AMBULANCE_EVENT.sicDoctorVisits,
                                                                                                DOCTOR_VISIT.sipMedicalExamination}));
                                    if (medicalExamination is MEDICAL_EXAMINATION_RE)
                                    {
                                        medicalExamination.FetchAttributes.Add(new Path( new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION.siaExaminationTime}));
                                        medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION.siaExaminationDate}));
                                        medicalExamination.FetchAttributes.Add(new Path( new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes}));
                                        medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,MEDICAL_EXAMINATION.siaExaminationTime}));
                                        medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION_MAIN.sicMedicalExaminationRes,MEDICAL_EXAMINATION.siaExaminationDate}));
                                        medicalExamination.FetchAttributes.Add(new Path( new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData,
                                                                                                     MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination}));
                                        medicalExamination.FetchAttributes.Add(new Path(new ILexem[]{MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain,
                                                                                                     AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                                                                                     AMBULANCE_EVENT.sicAmbulanceRecords,
                                                                                                     new StepAs("AKUZ.MEDICAL_EXAMINATION_RE"),
                                                                                                     MEDICAL_EXAMINATION_RE.sipMedicalExaminationMain}));
                                    }
                                    else if (medicalExamination is MEDICAL_EXAMINATION_MAIN && this.Event is PREGNANCY_EVENT)
                                    {
                                        medicalExamination.FetchAttributes.Add(new Path( new ILexem[]{MEDICAL_EXAMINATION_MAIN.silMedicalExaminationData ,
                                                                                        MEDICAL_EXAMINATION_DATA.sipCurrentDispanserisationInit,
                                                                                        DISPANSERISATION_INIT.sicMedicalExaminationDatas,
                                                                                        MEDICAL_EPISODE.siaDateIn }));
                                    }
                                }
                                // A single fetch loads every path gathered above.
                                medicalExamination.Fetch();

                                // A signed examination asks for a second confirmation; anything
                                // but Yes aborts.
                                if (medicalExamination.RecordSign != null)
                                {
                                    if (MessageBox.Show("Данный осмотр уже был подписан\rВы уверены, что хотите продолжить?",
                                                        "Предупреждение", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                                        return;
                                    // The signature link is cleared in memory before deletion
                                    // continues.
                                    medicalExamination.RecordSign = null;
                                }

                                // A linked temperature list gives three outcomes. Yes detaches the
                                // list from the examination. No keeps the list but clears its
                                // back-link to the examination. Cancel aborts the whole delete.
                                if (medicalExamination.TemperatureListNew != null)
                                {
                                    DialogResult result = MessageBox.Show("У данного осмотра есть ссылка на температурный лист, удалить его из системы?", this.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                    if (result == DialogResult.Yes)
                                    {
                                        // Only an unsaved list is removed from the collections:
                                        // from the emergency registration's list when the event is
                                        // an emergency, and always from the event's own list.
                                        if (medicalExamination.TemperatureListNew.IsNew)
                                        {
                                            EMERGENCY_EVENT em = medicalExamination.AmbulanceEvent as EMERGENCY_EVENT;
                                            if (em != null)
                                            {
                                                em.MedicalcardRegistration.TemperatureListNews.Remove(medicalExamination.TemperatureListNew);
                                            }
                                            medicalExamination.AmbulanceEvent.TemperatureListNews.Remove(medicalExamination.TemperatureListNew);
                                        }
                                        medicalExamination.TemperatureListNew = null;
                                    }
                                    else if (result == DialogResult.No)
                                    {
                                        // The No answer leaves the examination's reference to the
                                        // list in place and cuts only the list's link back to the
                                        // examination.
                                        medicalExamination.TemperatureListNew.MedicalExamination = null;
                                    }
                                    else
                                        return;

                                }
                                // When the event has a rehabilitation card, its three phases and
                                // their diagnosis entries are fetched with their examination
                                // links, so every reference to this examination can be found.
                                if (medicalExamination.AmbulanceEvent.EventRehabilitationCard != null)
                                {
                                    EVENT_REHABILITATION_CARD card = medicalExamination.AmbulanceEvent.EventRehabilitationCard;
                                    card.FetchAttributes = new PathsCollection();
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.sipMedicalExamination}));
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.silMkfDiagnosis,
                                                                            MKF_DIAGNOSIS.sicRehabilitationTasks,
                                                                            MKF_DIAGNOSIS_RECORD.sipMedicalExamination}));
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.silMkfDiagnosis,
                                                                            MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                                                            MKF_DIAGNOSIS_RECORD.sipMedicalExamination}));
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silFirstPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.silMkfDiagnosis,
                                                                            MKF_DIAGNOSIS.sicRehabilitationTargets,
                                                                            MKF_DIAGNOSIS_RECORD.sipMedicalExamination}));


                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.sipMedicalExamination}));
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.silMkfDiagnosis,
                                                                            MKF_DIAGNOSIS.sicRehabilitationTasks,
                                                                            MKF_DIAGNOSIS_RECORD.sipMedicalExamination}));
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.silMkfDiagnosis,
                                                                            MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                                                            MKF_DIAGNOSIS_RECORD.sipMedicalExamination}));
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.silMkfDiagnosis,
                                                                            MKF_DIAGNOSIS.sicRehabilitationTargets,
                                                                            MKF_DIAGNOSIS_RECORD.sipMedicalExamination}));

                                    
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silSecondPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.sipMedicalExamination}));
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silSecondPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.silMkfDiagnosis,
                                                                            MKF_DIAGNOSIS.sicRehabilitationTasks,
                                                                            MKF_DIAGNOSIS_RECORD.sipMedicalExamination}));
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silSecondPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.silMkfDiagnosis,
                                                                            MKF_DIAGNOSIS.sicMkfDiagnosisElements,
                                                                            MKF_DIAGNOSIS_RECORD.sipMedicalExamination}));
                                    card.FetchAttributes.Add(new Path(new ILexem[]{EVENT_REHABILITATION_CARD.silSecondPhaseRehabilitation,
                                                                            PHASE_REHABILITATION.silMkfDiagnosis,
                                                                            MKF_DIAGNOSIS.sicRehabilitationTargets,
                                                                            MKF_DIAGNOSIS_RECORD.sipMedicalExamination}));
                                    // One fetch for the first, third and second phase paths listed
                                    // above.
                                    card.Fetch();

                                    // A link from the second or third phase itself blocks the
                                    // delete with a message. Links from individual entries are
                                    // collected below and handled by asking the user.
                                    if (card.SecondPhaseRehabilitation!=null && card.SecondPhaseRehabilitation.MedicalExamination.Equals(medicalExamination))
                                    {
                                        MessageBox.Show("Данный осмотр связан со вторым этапом карты реабилитационных мероприятий." +
                                                        " Необходимо сначала удалить этап связанный с осмотром.", this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }

                                    if (card.ThirdPhaseRehabilitation != null && card.ThirdPhaseRehabilitation.MedicalExamination.Equals(medicalExamination))
                                    {
                                        MessageBox.Show("Данный осмотр связан с третьим этапом карты реабилитационных мероприятий." +
                                                        " Необходимо сначала удалить этап связанный с осмотром.", this.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        return;
                                    }

                                    // Collects tasks, targets and diagnosis elements of every
                                    // existing phase whose examination is this one; entries with
                                    // no examination are skipped.
                                    List<BaseObject> rehmedExams= new List<BaseObject>();
                                    if (card.FirstPhaseRehabilitation != null)
                                    { 
                                        // First phase: the phase link itself was already rejected
                                        // above, so only its entries are checked here.
                                        foreach (REHABILITATION_TASK task in card.FirstPhaseRehabilitation.MkfDiagnosis.RehabilitationTasks)
                                        {
                                            if (task.MedicalExamination != null && task.MedicalExamination.Equals(medicalExamination))
                                            {
                                                rehmedExams.Add(task);
                                            }
                                        }
                                        foreach (REHABILITATION_TARGET target in card.FirstPhaseRehabilitation.MkfDiagnosis.RehabilitationTargets)
                                        {
                                            if (target.MedicalExamination != null && target.MedicalExamination.Equals(medicalExamination))
                                            {
                                                rehmedExams.Add(target);
                                            }
                                        }
                                        foreach (MKF_DIAGNOSIS_ELEMENT el in card.FirstPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
                                        {
                                            if (el.MedicalExamination != null && el.MedicalExamination.Equals(medicalExamination))
                                            {
                                                rehmedExams.Add(el);
                                            }
                                        }
                                    }

                                    // Second phase entries, checked the same way.
                                    if (card.SecondPhaseRehabilitation != null)
                                    {
                                        foreach (REHABILITATION_TASK task in card.SecondPhaseRehabilitation.MkfDiagnosis.RehabilitationTasks)
                                        {
                                            if (task.MedicalExamination != null && task.MedicalExamination.Equals(medicalExamination))
                                            {
                                                rehmedExams.Add(task);
                                            }
                                        }
                                        foreach (REHABILITATION_TARGET target in card.SecondPhaseRehabilitation.MkfDiagnosis.RehabilitationTargets)
                                        {
                                            if (target.MedicalExamination != null && target.MedicalExamination.Equals(medicalExamination))
                                            {
                                                rehmedExams.Add(target);
                                            }
                                        }
                                        foreach (MKF_DIAGNOSIS_ELEMENT el in card.SecondPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
                                        {
                                            if (el.MedicalExamination != null && el.MedicalExamination.Equals(medicalExamination))
                                            {
                                                rehmedExams.Add(el);
                                            }
                                        }
                                    }

                                    // Third phase entries, checked the same way.
                                    if (card.ThirdPhaseRehabilitation != null)
                                    {
                                        foreach (REHABILITATION_TASK task in card.ThirdPhaseRehabilitation.MkfDiagnosis.RehabilitationTasks)
                                        {
                                            if (task.MedicalExamination != null && task.MedicalExamination.Equals(medicalExamination))
                                            {
                                                rehmedExams.Add(task);
                                            }
                                        }
                                        foreach (REHABILITATION_TARGET target in card.ThirdPhaseRehabilitation.MkfDiagnosis.RehabilitationTargets)
                                        {
                                            if (target.MedicalExamination != null && target.MedicalExamination.Equals(medicalExamination))
                                            {
                                                rehmedExams.Add(target);
                                            }
                                        }
                                        foreach (MKF_DIAGNOSIS_ELEMENT el in card.ThirdPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
                                        {
                                            if (el.MedicalExamination != null && el.MedicalExamination.Equals(medicalExamination))
                                            {
                                                rehmedExams.Add(el);
                                            }
                                        }
                                    }

                                    // With any collected entries the user chooses: Cancel aborts,
                                    // Yes removes each entry from its diagnosis collection, and No
                                    // keeps the entries but clears their examination link.
                                    if (rehmedExams.Count > 0)
                                    {
                                        DialogResult result = MessageBox.Show("Данный осмотр связан с записями в карте реабилитационных мероприятий, удалить их из системы?", this.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                        if (result == DialogResult.Cancel)
                                            return;

                                        foreach (BaseObject bo in rehmedExams)
                                        {
                                            if (result == DialogResult.Yes)
                                            {
                                                // Each entry is removed through its own diagnosis's
                                                // phase, so entries from different phases go back to
                                                // their own collections.
                                                REHABILITATION_TASK task = bo as REHABILITATION_TASK;
                                                if (task != null)
                                                {
                                                    task.MkfDiagnosis.PhaseRehabilitation.MkfDiagnosis.RehabilitationTasks.Remove(task);
                                                }
                                                REHABILITATION_TARGET target = bo as REHABILITATION_TARGET;
                                                if (target != null)
                                                {
                                                    target.MkfDiagnosis.PhaseRehabilitation.MkfDiagnosis.RehabilitationTargets.Remove(target);
                                                }
                                                MKF_DIAGNOSIS_ELEMENT el = bo as MKF_DIAGNOSIS_ELEMENT;
                                                if (el != null)
                                                {
                                                    el.MkfDiagnosis.PhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements.Remove(el);
                                                }
                                            }
                                            else if (result == DialogResult.No)
                                            {
                                                // The No answer keeps the entries but clears each
                                                // one's examination link.
                                                REHABILITATION_TASK task = bo as REHABILITATION_TASK;
                                                if (task != null)
                                                {
                                                    task.MedicalExamination = null;
                                                }
                                                REHABILITATION_TARGET target = bo as REHABILITATION_TARGET;
                                                if (target != null)
                                                {
                                                    target.MedicalExamination = null;
                                                }
                                                MKF_DIAGNOSIS_ELEMENT el = bo as MKF_DIAGNOSIS_ELEMENT;
                                                if (el != null)
                                                {
                                                    el.MedicalExamination = null;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Removes the reverse links. For each relationship, the linked
                                // record's relationships that point back to this record are
                                // gathered first and removed after the inner loop, so no
                                // collection is changed while it is enumerated.
                                foreach (MEDICAL_RECORD_RELATIONSHIP relaship in medicalExamination.Relationships)
                                {
                                    List<MEDICAL_RECORD_RELATIONSHIP> relaships=new List<MEDICAL_RECORD_RELATIONSHIP>();

                                    foreach (MEDICAL_RECORD_RELATIONSHIP relaship1 in relaship.MedicalRecordLink.Relationships)
                                    {
                                        if (relaship1.MedicalRecordLink.Equals(relaship.MedicalRecord))
                                        {
                                            relaships.Add(relaship1);
                                        }
                                    }

                                    foreach (MEDICAL_RECORD_RELATIONSHIP relaship2 in relaships)
                                    {
                                        relaship.MedicalRecordLink.Relationships.Remove(relaship2);
                                    }
                                }

                                // Then every one of the examination's own relationships is
                                // dropped.
                                medicalExamination.Relationships.RemoveAll();

                                // Re-examinations leave their main examination's list. The removal
                                // comes first, so the main's list no longer holds this one when a
                                // replacement last examination is chosen.
                                MEDICAL_EXAMINATION_RE medExRe = medicalExamination as MEDICAL_EXAMINATION_RE;
                                if (medExRe != null)
                                {
                                    medExRe.MedicalExaminationMain.MedicalExaminationRes.Remove(medicalExamination);
                                    // Outside emergency events, if the main's data named this
                                    // re-examination as its last examination, a new last one is
                                    // chosen and pushed into the form's CurrentMEData.
                                    if (!(this.Event is EMERGENCY_EVENT) && 
                                        medExRe.MedicalExaminationMain.MedicalExaminationData != null && 
                                        medExRe.MedicalExaminationMain.MedicalExaminationData.LastMedicalExamination != null &&
                                        medExRe.MedicalExaminationMain.MedicalExaminationData.LastMedicalExamination.Equals(medExRe))
                                    {
                                        medExRe.MedicalExaminationMain.MedicalExaminationData.LastMedicalExamination = medExRe.MedicalExaminationMain.GetLastMedicalExaminationNew();
                                        DataFormPattern form = this.BaseForm as DataFormPattern;
                                        if (form != null)
                                        {
                                            form.SetArmAttribute("CurrentMEData", medExRe.MedicalExaminationMain.MedicalExaminationData);
                                        }
                                       
                                    }
                                }
                                else
                                {
                                    // Main examinations outside emergency events that have
                                    // examination data: the data link is cleared, and the form's
                                    // CurrentMEData is set to a replacement or to null.
                                    MEDICAL_EXAMINATION_MAIN medExRe1 = medicalExamination as MEDICAL_EXAMINATION_MAIN;
                                    if (medExRe1!=null && !(this.Event is EMERGENCY_EVENT) && medExRe1.MedicalExaminationData!=null)
                                    {
                                        MEDICAL_EXAMINATION_DATA lastData = null;
                                        // In a pregnancy event whose dispensarisation init holds
                                        // more than one data record, this data is removed, the
                                        // rest are sorted by DateIn, and the first one is taken.
                                        // With two records, removal leaves one at index 0; with
                                        // one, the branch is skipped and lastData stays null.
                                        if (this.Event is PREGNANCY_EVENT && 
                                            medExRe1.MedicalExaminationData.CurrentDispanserisationInit!=null && 
                                            medExRe1.MedicalExaminationData.CurrentDispanserisationInit.MedicalExaminationDatas.Count>1)
                                        {
                                            medExRe1.MedicalExaminationData.CurrentDispanserisationInit.MedicalExaminationDatas.Remove(medExRe1.MedicalExaminationData);
                                            medExRe1.MedicalExaminationData.CurrentDispanserisationInit.MedicalExaminationDatas.Sort(new PathsList(MEDICAL_EPISODE.siaDateIn), new List<bool>() { true });
                                            lastData = medExRe1.MedicalExaminationData.CurrentDispanserisationInit.MedicalExaminationDatas[0] as MEDICAL_EXAMINATION_DATA;
                                        }
                                        // The examination's data link is cleared in both cases
                                        // before CurrentMEData is written.
                                        medExRe1.MedicalExaminationData = null;
                                        DataFormPattern form = this.BaseForm as DataFormPattern;
                                        if (form != null)
                                        {
                                            form.SetArmAttribute("CurrentMEData", lastData);
                                        }
                                    }
                                }


                                // Deletion and removal of the block run only after all the repairs
                                // above.
                                medicalExamination.Delete();
                                this.Delete(medicalExamination);

                                // When the removed re-examination was the main's last one, so the
                                // main's list is now empty, the main's block is re-rendered.
                                MEDICAL_EXAMINATION_RE med = medicalExamination as MEDICAL_EXAMINATION_RE;
                                if (med != null && med.MedicalExaminationMain != null && med.MedicalExaminationMain.MedicalExaminationRes.Count == 0)
                                {
                                    this.Update(med.MedicalExaminationMain);
                                }

                                // DoRefresh reloads the owning form.
                                this.DoRefresh();
                            }
                        }
                        else if (command == "SIGN")
                        {
                            // SIGN is refused in the two nurse workspace contexts before any data
                            // is loaded.
                            if (this.Context == "ObstetricsPolyclinicNurseWorkspace" || this.Context=="NursePolyclinicWorkspace")
                            {
                                MessageBox.Show("Подписать запись может только врач", "Ошибка подписания", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // Loads the examination with its users, signature and post display
                            // name; the display name becomes the signer info.
                            Query query = new Query("AKUZ.MEDICAL_EXAMINATION");
                            query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.ConstOperand(new System.Guid(key)));
                            query.Top = 1;
                            query.ReturnAttributes = new PathsCollection();
                            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipUsers));
                            query.ReturnAttributes.Add(new Path(MEDICAL_RECORD.silRecordSign));
                            query.ReturnAttributes.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
                            MEDICAL_EXAMINATION me = query.Run()[0] as MEDICAL_EXAMINATION;

                            // Creates a new signature object in the examination's apartment and
                            // fills it with the record, the current user, the post display name
                            // and the local configuration time. It is then attached to the
                            // examination and saved.
                            RECORD_SIGN rs = (RECORD_SIGN)me.Apartment.GetInstance("AKUZ.RECORD_SIGN", true);
                            rs.MedicalRecord = me;
                            rs.Users = LocalConfiguration.CurrentUser;
                            rs.UserInfo.Value = me.Post.DisplayName;
                            rs.SignDateTime.Value = LocalConfiguration.GetDateTime();
                            me.RecordSign = rs;
                            // Unlike the edit paths, this save runs whether or not BaseForm is
                            // set.
                            ArmExtension.ArmSave(me, ArmExtension.ArmSaveMode.Merge);
                            this.Update(me);
                            this.DoRefresh();

                        }


                        break;
                    // Epicrisis commands: EDIT passes the movement card only when one is present,
                    // and DELETE clears back-links first.
                    case "AKUZ.HOSPITAL_SUMMARY_EPICRIS":
                        if (command == "EDIT")
                        {
                            HOSPITAL_SUMMARY_EPICRIS hseInstance = HOSPITAL_SUMMARY_EPICRIS.GetInstance(new System.Guid(key));

                            var process = OpenFormProcess.Create(hseInstance, true, this.Context, BaseForm);
                            if (CurrentCard != null)
                                process.SetParameterValue("MovementCard", ((MEDICAL_EPISODE)CurrentCard).MedicalEpisodeID.Value);
                            hseInstance = process.Run()[process] as HOSPITAL_SUMMARY_EPICRIS;

                            if (hseInstance == null)
                                return;

                            // Saves and re-renders; this case does not call DoRefresh.
                            if (this.BaseForm != null)
                            {
                                ArmExtension.ArmSave(hseInstance, ArmExtension.ArmSaveMode.Merge);
                            }
                            Update(hseInstance);
                        }
                        else if (command == "DELETE")
                        {
                            // Only Yes deletes.
                            if (MessageBox.Show("Вы действительно хотите удалить данный эпикриз?", "Удаление эпикриза", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                            {
                                HOSPITAL_SUMMARY_EPICRIS hseInstance = HOSPITAL_SUMMARY_EPICRIS.GetInstance(new System.Guid(key));
                                // Fetches the route-to-operation and surgical operation with their
                                // epicrisis links, so both back-references can be cleared before
                                // the epicrisis is deleted.
                                hseInstance.FetchAttributes = new PathsCollection();
                                hseInstance.FetchAttributes.Add(new Path(new ILexem[] { HOSPITAL_SUMMARY_EPICRIS.sipRouteToOperation, ROUTE_TO_OPERATION.silHospitalSummaryEpicris }));
                                hseInstance.FetchAttributes.Add(new Path(new ILexem[] { HOSPITAL_SUMMARY_EPICRIS.sipSurgicalOperation, ROUTE_TO_OPERATION.silHospitalSummaryEpicris }));
                                hseInstance.Fetch();

                                if (hseInstance.RouteToOperation != null)
                                    hseInstance.RouteToOperation.HospitalSummaryEpicris = null;

                                if (hseInstance.SurgicalOperation != null)
                                    hseInstance.SurgicalOperation.HospitalSummaryEpicris = null;

                                // The entity is deleted after the links are cleared, then its
                                // block is removed.
                                hseInstance.Delete();
                                this.Delete(hseInstance);
                            }
                        }
                        break;
                    // Route-to-operation: the form gets its values through SetDataValue, and the
                    // card only when one is present.
                    case "AKUZ.ROUTE_TO_OPERATION":
                        if (command == "OPEN")
                        {
                            Query query = new Query("AKUZ.ROUTE_TO_OPERATION");
                            query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.ConstOperand(new System.Guid(key)));
                            query.Top = 1;
                            ROUTE_TO_OPERATION routeToOperation = query.Run()[0] as ROUTE_TO_OPERATION;
                            var process = OpenFormProcess.Create(routeToOperation, true, this.Context, this.BaseForm);
                            if (this.CurrentCard != null)
                            process.SetDataValue("CurrentCard", this.CurrentCard.GetTheSame<MOVEMENTS_DIVISION_CARD>());
                            process.SetDataValue("CurrentPost", this.CurrentPost);
                            process.SetDataValue("CurrentDate", this.CurrentDateTime);
                            // A null result ends the click; otherwise the record is saved when
                            // hosted in a form, then re-rendered.
                            routeToOperation = process.Run()[process] as ROUTE_TO_OPERATION;

                            if (routeToOperation == null)
                                return;

                            if (this.BaseForm != null)
                            {
                                ArmExtension.ArmSave(routeToOperation, ArmExtension.ArmSaveMode.Merge);
                            }
                            Update(routeToOperation);
                        }
                        break;
                    // Hospitalization referral opens in the fixed HospitalRefferalNew context
                    // rather than Context.
                    case "AKUZ.HOSPITALIZATION_REFERRAL":
                        if (command == "OPEN")
                        {
                            HOSPITALIZATION_REFERRAL hr = HOSPITALIZATION_REFERRAL.GetInstance(new System.Guid(key));

                            var process = OpenFormProcess.Create(hr, true, "HospitalRefferalNew", this.BaseForm);
                            if (this.CurrentCard != null)
                                process.SetDataValue("CurrentCard", hr.Apartment[CurrentCard]);
                            process.SetDataValue("CurrentPost", this.CurrentPost);
                            process.SetDataValue("CurrentDate", this.CurrentDateTime);
                            hr = process.Run()[process] as HOSPITALIZATION_REFERRAL;

                            if (hr == null)
                                return;

                            if (this.BaseForm != null)
                            {
                                ArmExtension.ArmSave(hr, ArmExtension.ArmSaveMode.Merge);
                            }
                            Update(hr);
                        }
                        break;
                    // Physical therapy referral: the post of its author decides how it opens.
                    case "AKUZ.PHYSICAL_THERAPY_REFERRAL":
                        if (command == "OPEN")
                        {
                            PHYSICAL_THERAPY_REFERRAL pt = PHYSICAL_THERAPY_REFERRAL.GetInstance(new System.Guid(key));
                            pt.FetchAttributes = new PathsCollection();
                            pt.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost));
                            pt.Fetch();
                            // The author's post may edit, and the result is saved and re-rendered.
                            // Other posts open the form through OpenFormProcess.Run, and the
                            // result is not handled.
                            if (pt.Post.Equals(CurrentPost))
                            {
                                var process = OpenFormProcess.Create(pt, true, this.Context, this.BaseForm, null, false);
                                pt = process.Run()[process] as PHYSICAL_THERAPY_REFERRAL;

                                if (pt == null)
                                    return;

                                if (this.BaseForm != null)
                                {
                                    ArmExtension.ArmSave(pt, ArmExtension.ArmSaveMode.Merge);
                                }
                                Update(pt);
                            }
                            else
                            {
                                OpenFormProcess.Run(pt, true, this.Context, this.BaseForm);
                            }
                        }
                        break;
                    // Consilium: EDIT saves and re-renders; DELETE asks, deletes and removes the
                    // block.
                    case "AKUZ.CONSILIUM":
                        if (command == "EDIT")
                        {
                            CONSILIUM hseInstance = CONSILIUM.GetInstance(new System.Guid(key));

                            var process = OpenFormProcess.Create(hseInstance, true, this.Context, this.BaseForm);
                            hseInstance = process.Run()[process] as CONSILIUM;

                            if (hseInstance == null)
                                return;

                            if (this.BaseForm != null)
                            {
                                ArmExtension.ArmSave(hseInstance, ArmExtension.ArmSaveMode.Merge);
                            }
                            Update(hseInstance);
                        }
                        else if (command == "DELETE")
                        {
                            if (MessageBox.Show("Вы действительно хотите удалить данный консилиум?", "Удаление консилиума", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
                            {
                                CONSILIUM hseInstance = CONSILIUM.GetInstance(new System.Guid(key));

                                hseInstance.Delete();
                                this.Delete(hseInstance);

                            }
                        }
                        break;
                    // Outcome of inspection: EDIT uses the fixed PolyclinicOutcomeOfInspection
                    // context.
                    case "AKUZ.OUTCOME_OF_INSPECTION":
                        if (command == "EDIT")
                        {
                            Query query = new Query("AKUZ.OUTCOME_OF_INSPECTION");
                            query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.ConstOperand(new System.Guid(key)));
                            query.Top = 1;
                            OUTCOME_OF_INSPECTION outcome = query.Run()[0] as OUTCOME_OF_INSPECTION;

                            var process = OpenFormProcess.Create(outcome, true, "PolyclinicOutcomeOfInspection", this.BaseForm, null, true);
                            outcome = process.Run()[process] as OUTCOME_OF_INSPECTION;

                            if (outcome == null)
                                return;

                            if (this.BaseForm != null)
                            {
                                ArmExtension.ArmSave(outcome, ArmExtension.ArmSaveMode.Merge);
                            }

                            Update(outcome);
                        }
                        else if (command == "DELETE")
                        {
                            // DELETE shows no confirmation here; it is handed to DeleteOutcome,
                            // and the form is refreshed only when that returns true.
                            Query query = new Query("AKUZ.OUTCOME_OF_INSPECTION");
                            query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.ConstOperand(new System.Guid(key)));
                            query.Top = 1;
                            OUTCOME_OF_INSPECTION outcome = query.Run()[0] as OUTCOME_OF_INSPECTION;

                            if (outcome.DeleteOutcome())
                            {
                                DoRefresh();
                            }
                        }

                        break;
                    // Card notes open in the doctorform context.
                    case "AKUZ.CARD_NOTE":
                        if (command == "EDIT")
                        {
                            Query query = new Query("AKUZ.CARD_NOTE");
                            query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.ConstOperand(new System.Guid(key)));
                            query.Top = 1;
                            CARD_NOTE prescr = query.Run()[0] as CARD_NOTE;

                            var process = OpenFormProcess.Create(prescr, true, "doctorform", this.BaseForm);
                            prescr = process.Run()[process] as CARD_NOTE;

                            if (prescr == null)
                                return;

                            if (this.BaseForm != null)
                            {
                                ArmExtension.ArmSave(prescr, ArmExtension.ArmSaveMode.Merge);
                            }

                            this.Update(prescr);
                        }
                        else if (command == "DELETE")
                        {
                            // Deletion asks with OK/Cancel, and only OK proceeds.
                            if (MessageBox.Show("Вы действительно хотите удалить данный документ?", "Удаление документы", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                Query query = new Query("AKUZ.CARD_NOTE");
                                query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.ConstOperand(new System.Guid(key)));
                                query.Top = 1;

                                CARD_NOTE prescr = query.Run()[0] as CARD_NOTE;

                                prescr.Delete();
                                this.Delete(prescr);
                            }
                        }
                        break;
                    // Rehabilitation card: the form process is created with no context and no
                    // parent form.
                    case "AKUZ.EVENT_REHABILITATION_CARD":
                        if (command == "EDIT")
                        {
                            EVENT_REHABILITATION_CARD hseInstance = EVENT_REHABILITATION_CARD.GetInstance(new System.Guid(key));
                            var process = OpenFormProcess.Create(hseInstance, true);
                            hseInstance = process.Run()[process] as EVENT_REHABILITATION_CARD;

                            if (hseInstance == null)
                                return;

                            if (this.BaseForm != null)
                            {
                                ArmExtension.ArmSave(hseInstance, ArmExtension.ArmSaveMode.Merge);
                            }

                            Update(hseInstance);
                        }
                        else if (command == "DELETE")
                        {
                            // Only OK deletes the card and removes its block.
                            if (MessageBox.Show("Вы действительно хотите удалить карту реабилитационных мероприятий?", "Удаление карты", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                EVENT_REHABILITATION_CARD rehabCard = EVENT_REHABILITATION_CARD.GetInstance(new System.Guid(key));

                                rehabCard.Delete();
                                this.Delete(rehabCard);
                            }
                        }
                        break;
                    // Anesthesiological care card: opened with a null context and the current
                    // form.
                    case "AKUZ.ANESTHESIOLOGICAL_CARE_CARD":
                        if (command == "EDIT")
                        {
                            ANESTHESIOLOGICAL_CARE_CARD anestCard = ANESTHESIOLOGICAL_CARE_CARD.GetInstance(new System.Guid(key));
                            var process = OpenFormProcess.Create(anestCard, true, null, this.BaseForm);
                            anestCard = process.Run()[process] as ANESTHESIOLOGICAL_CARE_CARD;

                            if (anestCard == null)
                                return;

                            if (this.BaseForm != null)
                            {
                                ArmExtension.ArmSave(anestCard, ArmExtension.ArmSaveMode.Merge);
                            }

                            Update(anestCard);
                        }
                        else if (command == "DELETE")
                        {
                            if (MessageBox.Show("Вы действительно хотите удалить карту проведения анестезиологического пособия?", "Удаление карты анестезиологического пособия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                ANESTHESIOLOGICAL_CARE_CARD anestCard = ANESTHESIOLOGICAL_CARE_CARD.GetInstance(new System.Guid(key));

                                anestCard.Delete();
                                this.Delete(anestCard);
                            }
                        }
                        break;
                    // Pregnant dispensarisation is opened through ArmExtension with CurrentDate
                    // rather than CurrentDateTime; nothing is saved or re-rendered here.
                    case "AKUZ.PREGNANT_DISPANSERISATION":
                        if (command == "OPEN")
                        {
                            Query query = new Query("AKUZ.PREGNANT_DISPANSERISATION");
                            query.Condition = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new PriteTra.Expression.ConstOperand(new System.Guid(key)));
                            query.Top = 1;
                            ArmExtension.OpenPregnantDispanserisation(query.Run()[0] as AKUZ.Entities.PREGNANT_DISPANSERISATION
                                                        , CurrentDate, this.CurrentPost, this.Context, string.Empty,
                                                        null, true);
                        }
                        break;
                    // Burn card: its examination's post is fetched to decide editability.
                    case "AKUZ.BURN_CARD":
                        if (command == "EDIT")
                        {
                            BURN_CARD burnCard = BURN_CARD.GetInstance(new System.Guid(key));

                            burnCard.FetchAttributes = new PathsCollection();
                            burnCard.FetchAttributes.Add(new Path(new ILexem[] { BURN_CARD.sipMedicalExamination, MEDICAL_RECORD.sipPost }));
                            burnCard.Fetch();

                            // Editable only when that post is CurrentPost. Otherwise the card
                            // opens in the DoctorAppointmentNurse context, and the result is not
                            // handled.
                            if (burnCard.MedicalExamination.Post.Equals(CurrentPost))
                            {
                                var process = OpenFormProcess.Create(burnCard, true, this.Context, this.BaseForm, null, false);
                                burnCard = process.Run()[process] as BURN_CARD;

                                if (burnCard == null)
                                    return;

                                if (this.BaseForm != null)
                                {
                                    ArmExtension.ArmSave(burnCard, ArmExtension.ArmSaveMode.Merge);
                                }
                                Update(burnCard);
                            }
                            else
                            {
                                OpenFormProcess.Run(burnCard, true, "DoctorAppointmentNurse", this.BaseForm);
                            }
                        }
                        break;
                    // REK referral: saving and re-rendering run only when the form returns a
                    // referral, written as a nested check rather than an early return.
                    case "AKUZ.REK_REFFERAL":
                        if (command == "OPEN")
                        {
                            REK_REFFERAL rr = REK_REFFERAL.GetInstance(new System.Guid(key));

                            var process = OpenFormProcess.Create(rr, true, Context, this.BaseForm);
                            rr = process.Run()[process] as REK_REFFERAL;

                            if (rr != null)
                            {
                                if (this.BaseForm != null)
                                {
                                    ArmExtension.ArmSave(rr, ArmExtension.ArmSaveMode.Merge);
                                }
                                this.Update(rr);
                            }
                        }
                        break;
                    // Unknown types and commands do nothing.
                    default:
                        break;
                }
            }
            else if (values.Length == 4)
            {
                string answerKey = values[0];
                string command = values[1];
                string key = values[2];
                string reportName = values[3];
                // Four-part links: only PRINT is handled, with values[3] as the report name and
                // values[0] passed again as the type to the printer.
                if (command == "PRINT")
                {
                    try
                    {
                        BaseObject bo;
                        // A 36-character key is read as a GUID in its hyphenated text form; any
                        // other key is parsed as a 32-bit integer. Failures while parsing, loading
                        // or printing are caught and passed to ExceptionHandler.
                        if (key.Length == 36)
                        {
                            bo = BaseObject.GetInstance(answerKey, new System.Guid(key));
                        }
                        else
                        {
                            bo = BaseObject.GetInstance(answerKey, System.Convert.ToInt32(key));
                        }
                        // Prints only when an instance was obtained.
                        if (bo != null)
                        {
                            ArmExtension.PrintReport(bo, reportName, true, true, answerKey, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionHandler.Catch(ex);
                    }
                }

            }
            else if (values.Length == 1 && values[0].Length != 0)
            {
                // A single non-empty part is handed to the shell and opened maximized.
                System.Diagnostics.Process.Start(new ProcessStartInfo(values[0]) { WindowStyle = ProcessWindowStyle.Maximized, UseShellExecute = true });
            }

        }

        /// <summary>
        /// Removes a record's block by replacing the content under prefix plus primary key with an
        /// empty string; null does nothing.
        /// </summary>
        public void Delete(BaseObject bo)
        {
            if (bo != null)
            {
                string preKey = GetPreKeyByBaseObject(bo);
                string key = bo.PrimaryKeyAsString;
                this.HtmlView.UpdateContent(preKey + key, String.Empty);
            }
        }

        /// <summary>
        /// Re-renders a record's block in place; null does nothing.
        /// </summary>
        public void Update(BaseObject bo)
        {
            if (bo != null)
            {
                // The prefix and the HTML come from the object returned by GetTheSame, while the
                // id suffix comes from the object's own primary key.
                string preKey = GetPreKeyByBaseObject(bo.GetTheSame<BaseObject>());
                string key = bo.PrimaryKeyAsString;
                string content = CreateContent(bo.GetTheSame<BaseObject>());
                this.HtmlView.UpdateContent(preKey + key, content);
            }
        }

        /// <summary>
        /// Maps a record to the prefix of its block id in the view. The tests run in order and the
        /// first match wins, so a type derived from one already listed must go above its base to
        /// get its own prefix.
        /// </summary>
        public static string GetPreKeyByBaseObject(BaseObject bo)
        {
            if (bo is MEDICAL_EXAMINATION)
                return "examination-";
            else if (bo is HOSPITAL_SUMMARY_EPICRIS)
                return "epicrisis-";
            else if (bo is CONSILIUM)
                return "consilium-";
            else if (bo is EMERGENCY_AMBULANCE)
                return "emergencyAmbulance-";
            else if (bo is SURGICAL_OPERATION)
                return "operation-";
            else if (bo is ONK_FIRST_PATIENT_DIAG_NOTIFICATION)
                return "notification-";
            else if (bo is ANESTHESIOLOGICAL_CARE_CARD)
                return "anesthesiaCard-";
            else if (bo is EVENT_REHABILITATION_CARD)
                return "rehabilitation-";
            else if (bo is MOVEMENT_RESULT)
                return "occasion-";
            else if (bo is IMPORTANT_OCCASIONS)
                return "occasion-";
            else if (bo is NURSE_MEDICAL_EXAMINATION)
                return "outcome-";
            return String.Empty;
        }

        /// <summary>
        /// Returns an empty string; content is delivered in batches by GetNextHtmlContent. The
        /// method is virtual for subclasses.
        /// </summary>
        public virtual string GetFullHtmlContent()
        {
            return String.Empty;
        }

        /// <summary>
        /// Renders the next count records from the cursor set by RefreshData, or returns null when
        /// there is nothing to render.
        /// </summary>
        public virtual string GetNextHtmlContent(int count = 1)
        {
            if (this.allObjects != null && this.value1 != -1)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Each step reads the record at value2 in group value1, then advances: to the next
                // item, at a group's end to the next group, or to -1 after the last group. For
                // groups [[A, B], [C]] and count 2, the first call returns A and B, the second
                // returns only C, and the third returns null.
                for (int i = 0; i < count; i++)
                {
                    // Once the cursor runs out mid-batch, the remaining iterations do nothing, so
                    // a batch can be shorter than count.
                    if (this.value1 != -1)
                    {
                        BaseObject bo = allObjects[this.value1][this.value2];
                        if (allObjects[this.value1].Count - 1 == this.value2)
                        {
                            this.value2 = 0;
                            if (allObjects.Length - 1 == this.value1)
                            {
                                this.value1 = -1;
                            }
                            else
                            {
                                this.value1++;
                            }
                        }
                        else
                        {
                            this.value2++;
                        }
                        // The record's HTML is appended after the cursor has advanced, so the
                        // cursor is correct even while the HTML is built.
                        sb.AppendLine(CreateContent(bo));
                    }
                }
                return sb.ToString();
            }
            return null;
        }

        /// <summary>
        /// Builds the HTML for one record: examinations, epicrises and consilia go to their
        /// BrowserHtmlVisualizerExtension builders with CurrentPost, and any other type yields an
        /// empty string.
        /// </summary>
        private string CreateContent(BaseObject bo)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            MEDICAL_EXAMINATION med = bo as MEDICAL_EXAMINATION;
            if (med != null)
            {
                MEDICAL_EXAMINATION medas;
                // The out value and the two false flags are passed as given; the out value is not
                // used.
                sb.AppendLine(BrowserHtmlVisualizerExtension.GetMedicalExaminationHtml(med, CurrentPost, out medas, false, false));
            }
            else
            {
                HOSPITAL_SUMMARY_EPICRIS hSum = bo as HOSPITAL_SUMMARY_EPICRIS;
                if (hSum != null)
                {
                    HOSPITAL_SUMMARY_EPICRIS sumepics;
                    sb.AppendLine(BrowserHtmlVisualizerExtension.GetEpicrisisHtml(hSum, CurrentPost, out sumepics, false, false));
                }
                else
                {
                    CONSILIUM cons = bo as CONSILIUM;
                    if (cons != null)
                    {
                        CONSILIUM conss;
                        sb.AppendLine(BrowserHtmlVisualizerExtension.GetConsiliumHtml(cons, CurrentPost, out conss, false, false));
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reloads the owning form only when it is a BaseDataForm; otherwise it does nothing.
        /// </summary>
        public void DoRefresh()
        {
            BaseDataForm form=this.BaseForm as BaseDataForm;
            if (form != null)
            {
                form.DoRefresh();
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Stops audio and deletes the last temporary audio file. When no audio was played,
        /// audioFile is null and File.Exists returns false, so nothing is deleted.
        /// </summary>
        public void Dispose()
        {
            Mci.Close();
            if (System.IO.File.Exists(this.audioFile))
                System.IO.File.Delete(this.audioFile);
        }

        #endregion
    }
}
