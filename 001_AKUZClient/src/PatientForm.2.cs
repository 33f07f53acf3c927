/*
 * Handles the patient form's duplicate-patient checks, creation of ambulance cards, registration
 * list actions and the patient photo. The two duplicate checks build a query on the patient entity
 * from the edited SNILS, the edited INN, or the birth date and names. On a match they either block
 * the change, record a skip reason on the parent ambulance card, or switch the form to the
 * existing patient's card. That card comes from GetExistOrNewAmbCard, which creates one for the
 * current LPU when none exists. Every exit that changes what the form shows clears _IsDirty first,
 * then calls DoRefresh and SendFormStateChanged in that order.
 */
using EHR.Entities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using VCLib.Entities;
using AKUZ.Entities;
using VCLib.Entities.Lookup;
using VCLib.Extensions.BaseObject;
using PriteTra.Client;

using Lexem = PriteTra.Expression.Lexem;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Timestamps;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Client;

namespace AKUZ.Client
{
    public partial class PatientForm: AKUZDataForm
	{
		private void InabilitiesListView_OnOpen(object sender, DbcListViewCancelEventArgs e)
		{
            // Hands the form a clone of the selected inability rather than the list's own
            // instance.
            INABILITY inability = InabilitiesListView.SelectedObject.Clone() as INABILITY;
			// Whatever object the open-form process returns is placed in e.DataObjects, so the
			// list view receives the result of the edit.
			inability = (INABILITY)OpenFormProcess.Run(inability, true, null, this, InabilitiesListView.DataPath);
			e.DataObjects.Add(inability);
		}

        /// <summary>
        /// Returns true when saving may continue and false when it must stop. Besides reporting, it
        /// can replace the parent's card or the form's DataObject.
        /// </summary>
        private bool CheckExistNewPatientInfo()
        {
            try
            {
                // Unidentified patients skip every duplicate check.
                if (Patient.UnidentifiedPatient)
                    return true;

                // Re-fetches the parent card with its skip-reason attribute so that a reason saved
                // earlier is seen. A reason that is present means duplicate control was already
                // waived for this card.
                if (this.Parent is AmbulanceCardForm)
                {
                    ((AmbulanceCardForm)this.Parent).Card.FetchAttributes.Add(AMBULANCE_CARD.silSkipDublicateControlReason.ToPath());
                    ((AmbulanceCardForm)this.Parent).Card.Fetch(false);

                    if (((AmbulanceCardForm)this.Parent).Card.SkipDublicateControlReason != null)
                        return true;
                }

                // The database search runs only for a new patient or after SNILS, INN or birthday
                // was edited. Other cases fall through to the relatives check below.
                if (this.Patient.IsNew || this.Patient.SNILS.Snils.WasEdited || this.Patient.Inn.WasEdited
                        || this.Patient.Birthday.WasEdited)
                {
                    // Set by both the SNILS branch and the INN branch. A hit on either identifier
                    // is a hard stop with no way to switch cards.
                    bool filterBySnils = false;

                    PriteTra.Expression.Query q = new Query("AKUZ.PATIENT");

                    PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
                    // The true flag turns this into an exclusion of the patient's own ID, so an
                    // existing record never matches itself.
                    criteria.Add(new Criterion(PATIENT.siaPatientID, new ConstOperand(this.Patient.PatientID.Value), true));
                    string s;
                    // Only an edited, non-blank SNILS that U.IsSnilsValid accepts is searched on.
                    // Otherwise the INN, then the names, are tried.
                    if (this.Patient.SNILS != null && this.Patient.SNILS.Snils.WasEdited
                        && !string.IsNullOrWhiteSpace(this.Patient.SNILS.Snils.Value) && U.IsSnilsValid(this.Patient.SNILS.Snils.Value, out s, false))
                    {
                        criteria.Add(new Criterion(new Path(new Lexem[] { PATIENT.sipSNILS, SNILS.siaSnils }), new ConstOperand(this.Patient.SNILS.Snils.Value)));
                        filterBySnils = true;
                    }
                    else if (this.Patient.Inn.WasEdited && !this.Patient.Inn.IsNull)
                    {
                        criteria.Add(new Criterion(new Path(PATIENT.siaInn), new ConstOperand(this.Patient.Inn.Value)));
                        filterBySnils = true;
                    }
                    else
                    {
                        if (!this.Patient.Birthday.IsNull)
                        {
                            // A null birth date adds no criterion. That leaves a count of 4, which
                            // the count check below treats as too weak to search.
                            criteria.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(this.Patient.Birthday.Value)));
                        }
                        // Empty name fields are compared as String.Empty rather than passed
                        // through unset. With a birth date, this branch yields 5 criteria; the
                        // SNILS or INN branch yields 2.
                        criteria.Add(new Criterion(new Path(PATIENT.siaLastName), new ConstOperand(this.Patient.LastName.IsEmpty ? String.Empty : this.Patient.LastName.Value)));
                        criteria.Add(new Criterion(new Path(PATIENT.siaFirstName), new ConstOperand(this.Patient.FirstName.IsEmpty ? String.Empty : this.Patient.FirstName.Value)));
                        criteria.Add(new Criterion(new Path(PATIENT.siaFatherName), new ConstOperand(this.Patient.FatherName.IsEmpty ? String.Empty : this.Patient.FatherName.Value)));
                    }
                    // The self-exclusion criterion is always present, so a count of 0 cannot occur
                    // here; a count of 4 means neither the insurance nor the tax branch was taken
                    // and the birth date was null, leaving only the self-exclusion plus names,
                    // which is not specific enough to search on.
                    if (criteria.Count == 0 || criteria.Count == 4)
                        return true;

                    q.Condition = criteria;
                    // Top limits how many rows the query fetches.
                    q.Top = 1;

                    PriteTra.Common.QueryResult result = q.Run();

                    if (result.Count > 0)
                    {
                        // The loop ends only through a return. A continue re-asks the user after
                        // they cancel the skip-reason form or the patient picker.
                        do
                        {
                            if (filterBySnils)
                            {
                                // An identifier match cannot be bypassed. The dirty flag is
                                // cleared before the refresh so the form stops reporting unsaved
                                // changes, and the save is refused.
                                MessageBox.Show(this, "В БД найдены две записи пациентов. Обратитесь к суперадмину для их объединения. Создание дубликата карт - запрещено",
                                    "Поиск дубликатов карт", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this._IsDirty = false;
                                DoRefresh();
                                SendFormStateChanged();
                                return false;
                            }
                            DialogResult dr = MessageBox.Show(this, "В базе пациентов найдена существующая карта пациента\r\nПерейти к существующей карте?",
                                "Поиск дубликатов карт", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                            // Answering No means keeping the new card. The user must then fill in
                            // a skip reason for it.
                            if (dr == DialogResult.No)
                            {
                                // Creates a new skip-reason object. The parent's card, taken
                                // through GetTheSame in the reason's Apartment, is attached to it.
                                SKIP_DUBLICATE_CONTROL_REASON skipReason = (SKIP_DUBLICATE_CONTROL_REASON)BaseObject.GetInstance("AKUZ.SKIP_DUBLICATE_CONTROL_REASON", true);
                                skipReason.AmbulanceCard = ((AmbulanceCardForm)this.Parent).Card.GetTheSame(skipReason.Apartment);
                                // A null result means the reason form was cancelled, so the
                                // duplicate prompt is shown again.
                                if (OpenFormProcess.Run(skipReason, true, null, this.Parent, null) == null)
                                    continue;

                                ((AmbulanceCardForm)this.Parent).Card.SkipDublicateControlReason = skipReason;
                                return true;
                            }
                            AMBULANCE_CARD card = null;
                            // A single hit goes straight to that patient's card. Otherwise the
                            // user picks from a list.
                            if (result.Count == 1)
                            {
                                card = GetExistOrNewAmbCard((PATIENT)result[0], CurrentLpuMain);
                            }
                            else
                            {
                                StandardListFormParameters slfp = new StandardListFormParameters();
                                slfp.Entity = "AKUZ.PATIENT";
                                slfp.Context = "search_card";
                                // The picker list is filtered by the same condition the query
                                // used.
                                slfp.PreferedFilterLexem = q.Condition;

                                // Fetches each patient's cards with their LPU, plus FIO, birthday
                                // and both addresses, so the user can tell the candidates apart.
                                slfp.FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                                slfp.FetchAttributes.Add(PATIENT.siacFIO.ToPath());
                                slfp.FetchAttributes.Add(PATIENT.siaBirthday.ToPath());
                                slfp.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                                slfp.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                                slfp.SaveListState = false;

                                PATIENT patient = OpenListProcess.OpenListModal(slfp) as PATIENT;
                                // Closing the picker without a choice returns to the duplicate
                                // prompt.
                                if (patient == null)
                                    continue;
                                
                                card = GetExistOrNewAmbCard(patient, CurrentLpuMain);
                            }

                            // No card could be obtained, so the save is refused.
                            if (card == null)
                                return false;

                            // Inside an ambulance card form, the parent's card is replaced by the
                            // existing one. Otherwise the form is rebound to that card's patient.
                            if (this.Parent is AmbulanceCardForm)
                            {
                                this._IsDirty = false;
                                ((AmbulanceCardForm)this.Parent).Card = card;
                                DoRefresh();
                                SendFormStateChanged();
                                return true;
                            }

                            this._IsDirty = false;
                            DataObject = card.Patient;
                            DoRefresh();
                            SendFormStateChanged();

                            return true;
                        }
                        while (true);
                    }
                }

                //Поиск пациента по родственнику
                if (this.Patient.IsNew || this.Patient.SNILS.Snils.WasEdited)
                {
                    // Fetches the SNILS of the patient's relatives. A relative with exactly the
                    // same SNILS string blocks the save.
                    if (this.Patient.SNILS != null)
                    {
                        this.Patient.FetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaSnils));
                        this.Patient.Fetch(false);
                        foreach (PATIENT_PARENTS parent in this.Patient.PatientParents)
                        {
                            if (parent.Snils != null && !string.IsNullOrEmpty(this.Patient.SNILS.Snils.Value) && parent.Snils.Value == this.Patient.SNILS.Snils.Value)
                            {
                                MessageBox.Show(this, "Найден одинаковый СНИЛС у родственников пациента. Создание дубликатов запрещено",
                                       "Поиск дубликатов СНИЛС", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this._IsDirty = false;
                                DoRefresh();
                                SendFormStateChanged();
                                return false;
                            }
                        }
                    }
                }

                // No duplicate was found and no conflict was chosen, so saving may continue.
                return true;
			}
			catch(Exception exception_)
			{
				// Any exception is reported and counts as a failed check, so the save does not go
				// ahead.
				ExceptionHandler.Catch(exception_);
				return false;
			}
        }

        /// <summary>
        /// Same decision as CheckExistNewPatientInfo with the same return meaning. Both the
        /// database search and the relatives check run only when editReason shows that the field's
        /// value actually changed.
        /// </summary>
        private bool NewCheckExistNewPatientInfo(PATIENT_FIELD_EDIT_REASON editReason)
        {
            try
            {
                // Unidentified patients are exempt here too.
                if (Patient.UnidentifiedPatient)
                    return true;

                // A reason already stored on the parent card waives the check, as in the other
                // method.
                if (this.Parent is AmbulanceCardForm)
                {
                    ((AmbulanceCardForm)this.Parent).Card.FetchAttributes.Add(AMBULANCE_CARD.silSkipDublicateControlReason.ToPath());
                    ((AmbulanceCardForm)this.Parent).Card.Fetch(false);

                    if (((AmbulanceCardForm)this.Parent).Card.SkipDublicateControlReason != null)
                        return true;
                }

                // For example, old "A" and new "B" trigger the checks, and an empty old value with
                // a new "123" does too. Old "A" and new "A" skip straight to returning true.
                if ((editReason.OldValue.IsEmpty && !string.IsNullOrEmpty(editReason.NewValue.Value)) || editReason.OldValue.Value != editReason.NewValue.Value) 
                {
                    // Within a changed edit, the database search still requires a new patient or
                    // an edited SNILS, INN or birthday.
                    if (this.Patient.IsNew || this.Patient.SNILS.Snils.WasEdited || this.Patient.Inn.WasEdited
                            || this.Patient.Birthday.WasEdited)
                    {
                        bool filterBySnils = false;

                        PriteTra.Expression.Query q = new Query("AKUZ.PATIENT");

                        PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
                        // Excludes the patient's own ID, so the record cannot match itself.
                        criteria.Add(new Criterion(PATIENT.siaPatientID, new ConstOperand(this.Patient.PatientID.Value), true));
                        string s;
                        // A blank or whitespace SNILS falls through to the INN branch and then to
                        // the names branch.
                        if (this.Patient.SNILS != null && this.Patient.SNILS.Snils.WasEdited
                            && this.Patient.SNILS.Snils.Value.Trim().Length>0 && U.IsSnilsValid(this.Patient.SNILS.Snils.Value, out s, false))
                        {
                            criteria.Add(new Criterion(new Path(new Lexem[]{PATIENT.sipSNILS, SNILS.siaSnils}), new ConstOperand(this.Patient.SNILS.Snils.Value)));
                            filterBySnils = true;
                        }
                        else if (this.Patient.Inn.WasEdited && !this.Patient.Inn.IsNull)
                        {
                            criteria.Add(new Criterion(new Path(PATIENT.siaInn), new ConstOperand(this.Patient.Inn.Value)));
                            filterBySnils = true;
                        }
                        else
                        {
                            if (!this.Patient.Birthday.IsNull)
                            {
                                criteria.Add(new Criterion(new Path(PATIENT.siaBirthday), new ConstOperand(this.Patient.Birthday.Value)));
                            }
                            criteria.Add(new Criterion(new Path(PATIENT.siaLastName), new ConstOperand(this.Patient.LastName.IsEmpty ? String.Empty : this.Patient.LastName.Value)));
                            criteria.Add(new Criterion(new Path(PATIENT.siaFirstName), new ConstOperand(this.Patient.FirstName.IsEmpty ? String.Empty : this.Patient.FirstName.Value)));
                            criteria.Add(new Criterion(new Path(PATIENT.siaFatherName), new ConstOperand(this.Patient.FatherName.IsEmpty ? String.Empty : this.Patient.FatherName.Value)));
                        }
                        // A count of 2 or 5 searches. A count of 4 (names only) skips the search.
                        if (criteria.Count == 0 || criteria.Count == 4)
                            return true;

                        q.Condition = criteria;
                        q.Top = 1;

                        PriteTra.Common.QueryResult result = q.Run();

                        if (result.Count > 0)
                        {
                            // Loops until a return. A cancelled skip-reason form or an empty list
                            // choice leads back to the prompt.
                            do
                            {
                                // An SNILS or INN match is a hard stop: edits stop counting as
                                // unsaved and the save is refused.
                                if (filterBySnils)
                                {
                                    MessageBox.Show(this, "В БД найдены две записи пациентов. Обратитесь к суперадмину для их объединения. Создание дубликата карт - запрещено",
                                        "Поиск дубликатов карт", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this._IsDirty = false;
                                    DoRefresh();
                                    SendFormStateChanged();
                                    return false;
                                }
                                DialogResult dr = MessageBox.Show(this, "В базе пациентов найдена существующая карта пациента\r\nПерейти к существующей карте?",
                                    "Поиск дубликатов карт", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                                if (dr == DialogResult.No)
                                {
                                    SKIP_DUBLICATE_CONTROL_REASON skipReason = (SKIP_DUBLICATE_CONTROL_REASON)BaseObject.GetInstance("AKUZ.SKIP_DUBLICATE_CONTROL_REASON", true);
                                    skipReason.AmbulanceCard = ((AmbulanceCardForm)this.Parent).Card.GetTheSame(skipReason.Apartment);
                                    // A null result from the reason form means it was cancelled,
                                    // so the prompt is repeated.
                                    if (OpenFormProcess.Run(skipReason, true, null, this.Parent, null) == null)
                                        continue;

                                    ((AmbulanceCardForm)this.Parent).Card.SkipDublicateControlReason = skipReason;
                                    return true;
                                }
                                AMBULANCE_CARD card = null;
                                // One result is used directly. Several results go to a picker
                                // filtered by q.Condition.
                                if (result.Count == 1)
                                {
                                    card = GetExistOrNewAmbCard((PATIENT)result[0], CurrentLpuMain);
                                }
                                else
                                {
                                    StandardListFormParameters slfp = new StandardListFormParameters();
                                    slfp.Entity = "AKUZ.PATIENT";
                                    slfp.Context = "search_card";
                                    slfp.PreferedFilterLexem = q.Condition;

                                    slfp.FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
                                    slfp.FetchAttributes.Add(PATIENT.siacFIO.ToPath());
                                    slfp.FetchAttributes.Add(PATIENT.siaBirthday.ToPath());
                                    slfp.FetchAttributes.Add(new Path(PATIENT.sipAddressReal, PATIENT_ADDRESS.siaAddress));
                                    slfp.FetchAttributes.Add(new Path(PATIENT.sipAddressLegal, PATIENT_ADDRESS.siaAddress));
                                    slfp.SaveListState = false;

                                    PATIENT patient = OpenListProcess.OpenListModal(slfp) as PATIENT;
                                    if (patient == null)
                                        continue;
                                    
                                    card = GetExistOrNewAmbCard(patient, CurrentLpuMain);
                                }

                                // Without a card the save is refused.
                                if (card == null)
                                    return false;

                                // Either swaps the parent's card or rebinds DataObject to the
                                // existing patient, then refreshes.
                                if (this.Parent is AmbulanceCardForm)
                                {
                                    this._IsDirty = false;
                                    ((AmbulanceCardForm)this.Parent).Card = card;
                                    DoRefresh();
                                    SendFormStateChanged();
                                    return true;
                                }

                                this._IsDirty = false;
                                DataObject = card.Patient;
                                DoRefresh();
                                SendFormStateChanged();

                                return true;
                            }
                            while (true);
                        }
                    }

                    //Поиск пациента по родственнику
                    if (this.Patient.IsNew || this.Patient.SNILS.Snils.WasEdited)
                    {
                        // A relative sharing the patient's exact SNILS string blocks the save.
                        if (this.Patient.SNILS != null)
                        {
                            this.Patient.FetchAttributes.Add(new Path(PATIENT.sicPatientParents, PATIENT_PARENTS.siaSnils));
                            this.Patient.Fetch(false);
                            foreach (PATIENT_PARENTS parent in this.Patient.PatientParents)
                            {
                                if (parent.Snils != null && !string.IsNullOrEmpty(this.Patient.SNILS.Snils.Value) && parent.Snils.Value == this.Patient.SNILS.Snils.Value)
                                {
                                    MessageBox.Show(this, "Найден одинаковый СНИЛС у родственников пациента. Создание дубликатов запрещено",
                                           "Поиск дубликатов СНИЛС", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this._IsDirty = false;
                                    DoRefresh();
                                    SendFormStateChanged();
                                    return false;
                                }
                            }
                        }
                    }
                }
                // Reached when nothing conflicts, or when editReason shows no change.
                return true;

            }
            catch (Exception exception_)
            {
                ExceptionHandler.Catch(exception_);
                return false;
            }
        }

        /// <summary>
        /// Returns the patient's card for the given LPU, creating it when none exists. A match
        /// found in the loop is returned without running any process.
        /// </summary>
        private static AMBULANCE_CARD GetExistOrNewAmbCard(PATIENT patient, LPU_MAIN current)
        {
            AMBULANCE_CARD card = null;
            foreach (AMBULANCE_CARD existCard in patient.AmbulanceCards)
            {
                // The first card whose CardLpu equals current is returned.
                if (BaseObject.Equals(existCard.CardLpu, current))
                {
                    return existCard;
                }
            }
            // Runs the creation process with the patient ID and the LPU code, then reads its
            // "AmbulanceCard" output.
            Process createAmbCard = new Process("CreateAmbulanceCardProcess");
            createAmbCard.SetParameterValue("patient_id", patient.PatientID.Value);
            createAmbCard.SetParameterValue("lpu_code", current.Code.Value);
            card = (AMBULANCE_CARD)createAmbCard.Run()["AmbulanceCard"];
            // Adds the new card to the patient's collection so that later lookups on this patient
            // see it.
            patient.AmbulanceCards.Add(card);

            // Returns the card as resolved through the patient's Apartment indexer rather than the
            // process output object itself.
            card = (AMBULANCE_CARD)patient.Apartment[card];
            return card;
        }

        private void registrationButton_Click(object sender, EventArgs e)
        {
            try
            {
                // FormContext tells AddObject which kind of record to add.
                RegistrationsListView.FormContext = "registration";
                RegistrationsListView.AddObject();
            }
            catch (Exception exception_)
            {
                ExceptionHandler.Catch(exception_);
            }
            finally
            {
                // Reset in finally so that later adds, including ones after an exception, do not
                // inherit the "registration" context.
                RegistrationsListView.FormContext = null;
            }
        }

        private void unregistrationButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the registration button, but with the "unregistration" context.
                RegistrationsListView.FormContext = "unregistration";
                RegistrationsListView.AddObject();
            }
            catch (Exception exception_)
            {
                ExceptionHandler.Catch(exception_);
            }
            finally
            {
                // Cleared even when AddObject throws.
                RegistrationsListView.FormContext = null;
            }
        }

        private void RegistrationsListView_OnAddedOpenedOrDeleted(object sender, DbcListViewEventArgs e)
        {
            // After any add, open or delete, the registration panel is reloaded and the button
            // states are recomputed from it.
            registrationForm1.RefreshData();
            SetRegistrationButtons();
        }

        private void RegistrationsListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Starts unhandled. Only the refusing branches below set it to true.
            e.Handled = false;

            // With centralized attachments loaded, deleting is refused outright and the user is
            // pointed to cancelling the registration actions.
            if (CentralAttachmentClientModule.IsLoaded())
            {
                MessageBox.Show("Нельзя удалять записи при использовании централизованных прикреплений! Воспользуйтесь отменой регистрационных действий.", "Удаление записи о прикреплении",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                e.Handled = true;
                return;
            }

            // The supervisor and call-center modules bypass the ownership check, so their users
            // can delete any record.
            if (SupervisorClientModule.IsLoaded || CallCenterClientModule.IsLoaded())
            {
                return;
            }
            foreach (BaseObject registration in e.DataObjects)
            {
                // If any selected registration belongs to another LPU, the whole deletion is
                // refused at the first such record.
                if (!BaseObject.Equals(((REGISTRATION)registration).LpuMain, CurrentLpuMain))
                {
                    MessageBox.Show("Удаление записи невозможно, так как запись принадлежит другой МО.",
                        "Удаление записи о прикреплении");
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Rebuilds the picture box from Patient.Photo each time it is called.
        /// </summary>
        private void SetPhoto()
        {
            // Disposes the previous image so its GDI+ resources are released before it is
            // replaced.
            if (PhotoPictureBox.Image != null)
                PhotoPictureBox.Image.Dispose();
            PhotoPictureBox.Image = null;
            // A null photo shows the no-photo label instead of an image.
            if (Patient.Photo.IsNull)
            {
                PhotoPictureBox.Image = null;
                NofotoLabel.Visible = true;
            }
            else
            {
                NofotoLabel.Visible = false;
                // GDI+ needs the source stream kept open for the image's lifetime, so the decoded
                // image is copied into a new bitmap before the stream is closed.
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(Patient.Photo.Value))
                using (Image decoded = Image.FromStream(stream))
                {
                    // The bitmap copy outlives both the using blocks and the stream.
                    PhotoPictureBox.Image = new Bitmap(decoded);
                }
            }
        }
		
		
        /// <summary>
        /// Adds a photo only when none exists. To replace a photo, the user must delete the current
        /// one first.
        /// </summary>
        private void photoAddLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Patient.Photo.IsNull)
                {
                    using (FotoCaptureForm fcf = new FotoCaptureForm())
                    {
                        // A capture is accepted only on OK with a non-null picture. The photo is
                        // then shown and the form is marked dirty so it gets saved.
                        if (fcf.ShowDialog() == DialogResult.OK && fcf.Picture != null)
                        {
                            Patient.Photo.Value = fcf.Picture;
                            SetPhoto();
                            this.SetDirty();
                        }
                    }
                }
                else
                {
                    // An existing photo blocks capture, so it is never silently overwritten.
                    MessageBox.Show("Сначала удалите имеющееся изображение.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exception_)
            {
                // Capture or decoding errors are reported here and leave the form as it was.
                ExceptionHandler.Catch(exception_);
            }
        }
	}
}
