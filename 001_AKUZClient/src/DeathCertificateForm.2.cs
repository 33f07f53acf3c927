/*
 * Partial form logic for a medical death certificate record: closing checks, control refresh, the
 * list of attributes to load, pre-validation of generated card notes, and the address, culling and
 * card-note handlers. RefreshData locks or unlocks controls depending on whether the certificate
 * has a current print form record and on that record's evidence type. BeforeValidate delegates to
 * the static CustomBeforeValidate, which builds card notes from templates for each non-culled
 * print form and retries notes held in NotValidCreatedCardNotes. The item-activate handler and the
 * culling handler also update that dictionary. The address handlers edit a clone that is merged
 * back, and addressForDelete keeps the previous death place so the "same address" checkbox can
 * restore it.
 */
using PriteTra;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.RemotingTransport.Client;
using PriteTra.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EHR.Client.EDS;
using System.Data;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public partial class DeathCertificateForm : AKUZDataForm
    {
        /// <summary>
        /// Sets _IsDirty ahead of the base call in two cases. The first is when data is kept while
        /// the form is forced read-only. The second is when any print form record is still new.
        /// </summary>
        public override bool CanClose(bool discardData)
        {
            // This branch sets the flag without scanning print forms. When discardData is true,
            // the scan below runs even if the form is read-only.
            if (!discardData && ForceReadOnly)
            {
                _IsDirty = true;
            }
            else
            {
                // The scan stops at the first new print form. An empty collection leaves _IsDirty
                // unchanged.
                foreach (BaseObject item in Death.PrintDeathCertificateForms)
                    if (item.IsNew)
                    {
                        _IsDirty = true;
                        break;
                    }
            }

            return base.CanClose(discardData);
        }

        /// <summary>
        /// The first call fills the card notes once. Each call then syncs the address checkbox,
        /// enables or disables controls from the current print form, and finally runs the base
        /// refresh.
        /// </summary>
        public override void RefreshData()
        {
            if (_firstRefresh)
            {
                // Runs only on the first refresh of this form instance, because the flag is
                // cleared right after.
                FillPrintDeathCardNotes(this.DataObjectAtPath, this);
                _firstRefresh = false;
            }

            try
            {
                // realAndLegalCheckBox_CheckedChanged does nothing while internalUpdate is set, so
                // this programmatic Checked assignment cannot overwrite DeathPlace. The finally
                // block lowers the flag even if the comparison throws.
                internalUpdate = true;
                // The box is checked when the legal address and the death place are equal
                // according to BaseObject.Equals.
                realAndLegalCheckBox.Checked = BaseObject.Equals(Death.Address, Death.DeathPlace);
                DeathPlaceButton.Enabled = !realAndLegalCheckBox.Checked;
            }
            finally
            {
                internalUpdate = false;
            }



            // If a current print form exists, the form becomes read-only and address and document
            // editing are locked. Without one, the else branch unlocks them.
            AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM fPRINT_DEATH_CERTIFICATE_FORM = Death.GetAttribute(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipCurrentPrintDeathCertificate) as AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM;
            if (fPRINT_DEATH_CERTIFICATE_FORM != null)
            {
                int stateEvidenceType = (int)fPRINT_DEATH_CERTIFICATE_FORM.GetAttribute(AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sichEvidenceType);
                // PrintListView stays editable while the rest of the form turns read-only. Its
                // selection is what toolStripMenuItem1_Click acts on.
                PrintListView.ForceEditable = true;
                ForceReadOnly = true;
                AddressLegalEditLinkLabel.Enabled = false;
                DeathPlaceButton.Enabled = false;
                editDocumentButton.Enabled = false;
                realAndLegalCheckBox.Enabled = false;
                // Evidence type 1 or 2 keeps these enabled: preview, issue date, type, number,
                // print, duplicate and the death-cause list. Any other value disables the same
                // set.
                if (stateEvidenceType == 1 || stateEvidenceType == 2)
                {
                    PreviewBbutton.Enabled = true;
                    IssueDateTimePicker.Enabled = true;
                    TypeComboBox.Enabled = true;
                    NumberTextBox.Enabled = true;
                    PrintButton.Enabled = true;
                    DuplicateCheckBox.Enabled = true;
                    DeathCausesDbcListView.ForceEditable = true;
                    DeathCauseAutoDetectLinkLabel.Enabled = true;

                }
                else
                {
                    DeathCausesDbcListView.ForceEditable = false;
                    DeathCauseAutoDetectLinkLabel.Enabled = false;
                    PreviewBbutton.Enabled = false;
                    IssueDateTimePicker.Enabled = false;
                    TypeComboBox.Enabled = false;
                    NumberTextBox.Enabled = false;
                    PrintButton.Enabled = false;
                    DuplicateCheckBox.Enabled = false;
                }
            }
            else
            {
                // This branch does not touch DeathCausesDbcListView or
                // DeathCauseAutoDetectLinkLabel, so both keep the state left by an earlier
                // refresh. DeathPlaceButton follows the checkbox state set above.
                ForceReadOnly = false;
                AddressLegalEditLinkLabel.Enabled = true;
                DeathPlaceButton.Enabled = !realAndLegalCheckBox.Checked;
                realAndLegalCheckBox.Enabled = true;
                TypeComboBox.Enabled = true;
                NumberTextBox.Enabled = true;
                PrintButton.Enabled = true;
                PreviewBbutton.Enabled = true;
                IssueDateTimePicker.Enabled = true;
                DuplicateCheckBox.Enabled = true;
                editDocumentButton.Enabled = true;
            }
            // The module setting replaces the print button caption with a save label. Nothing here
            // restores the caption, so it stays for the life of the form.
            if (MedicalCertificateOfDeathClientModule.PrintQuestion)
            {
                PrintButton.Text = "Сохранить";
            }
            // Preview visibility is taken from the module setting on every refresh, independent of
            // the enabling above.
            PreviewBbutton.Visible = MedicalCertificateOfDeathClientModule.PreviewPrint;


            // The year box becomes read-only as soon as a full birthday is filled in, and editable
            // again when the birthday is null.
            YearAKUZNumBox.ForceReadOnly = !Death.Birthday.IsNull;
            // The link label is only ever enabled here, never disabled.
            if (MedicalCertificateOfDeathClientModule.MoRegistrationMoRequestTfoms)
            {
                CheckMoAttachmentLinkLabel.Enabled = true;
            }
            // Evaluated after ForceReadOnly has been set in this refresh, so the button reflects
            // the current lock state.
            PatientDocButton.Enabled = !ForceReadOnly;
            base.RefreshData();
        }

        /// <summary>
        /// Extends the base collection with paths the certificate needs loaded. For each print form
        /// these cover the culled flag, evidence type, the linked name, CDA flags and sections, and
        /// card-note EMDR ids. At certificate level they cover sex, post organisation chain,
        /// addresses and region code, death occurrences, recipient data and the ambulance card.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection returned = base.GetRequiredAttributes(context);

            // The culled flag and evidence type loaded here are read by RefreshData,
            // CustomBeforeValidate and the culling handler.
            returned.Add(new Path(
         AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
         AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.siaCulled
         ));

            returned.Add(new Path(
         AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
         AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sichEvidenceType
         ));

            returned.Add(new Path(
            AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
            AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sipEhrRus45DUSF0KQ4,
            EHR.Entities.EHR_RUS_45DUSF0KQ4.siaNameEHR
        ));

            returned.Add(new Path(
       AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
       AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
       AKUZ.Entities.CDA_DEATH_SERTIFICATE.siaIsPerinatal
       ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionAboutdeath,
                Step.All
                ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionAboutdeathShort,
                Step.All
                ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionDeadpatinfo,
                Step.All
                ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionDeadpatinfoPerinatal,
                Step.All
                ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionDeathDocinfo,
                Step.All
                ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionLabodeliShort,
                Step.All
                ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionMothinfoPerinDeath,
                Step.All
                ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.silCdaSectionOrginfo,
                Step.All
                ));

            // The EMDR id of the card note is requested through both CDA collections, the V5 one
            // and the older one.
            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathCertificateV5s,
                AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipCardNote,
                AKUZ.Entities.CARD_NOTE.siaEmdrBaseObjectID
                ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates,
                AKUZ.Entities.CDA_DEATH_SERTIFICATE.sipCardNote,
                AKUZ.Entities.CARD_NOTE.siaEmdrBaseObjectID
                ));

            // Sex is loaded down to the enum name, not only the reference.
            returned.Add(new Path(
               AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipSex,
               VCLib.Entities.ENUMS.siaName
               ));

            // Follows post, then division, then branch, then main organisation, so that chain is
            // available without further fetches.
            returned.Add(new Path(
               AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipPost,
               AKUZ.Entities.RESOURCE.sipDivision,
               AKUZ.Entities.DIVISION.sipBranch,
               AKUZ.Entities.BRANCH.sipLpuMain
               ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipAddress,
                AKUZ.Entities.PATIENT_ADDRESS.sipPoliticalDistrict
            ));

            returned.Add(new Path(
                    AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipDeathPlace,
                    AKUZ.Entities.PATIENT_ADDRESS.sipPoliticalDistrict
            ));

            // The region code of the death place city is loaded, along with the political district
            // of both addresses requested above.
            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipDeathPlace,
                AKUZ.Entities.PATIENT_ADDRESS.sipCity,
                AKUZ.Entities.CITY.sipRegion,
                AKUZ.Entities.REGION.siaCode
            ));

            returned.Add(new Path(
           AKUZ.Entities.DEATH_CERTIFICATE.sicDeathOccurences,
           Step.All));

            returned.Add(new Path(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaDeathDate));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipDeathPlace,
                AKUZ.Entities.PATIENT_ADDRESS.siaAddress
                ));

            // The recipient attributes are added as plain attribute constants rather than as Path
            // objects.
            returned.Add(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaRecipientsLastName);
            returned.Add(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaRecipientsFirstName);
            returned.Add(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaRecipientsFatherName);
            returned.Add(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaRecipientsDocumentData);
            returned.Add(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaRecipientsDocumentNumber);
            returned.Add(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaRecipientsDocumentSeria);
            returned.Add(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.siaRecipient);
            returned.Add(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipFamilyOtherTies);

            // The ambulance card is loaded with its patient and its organisation.
            // CustomBeforeValidate later goes through the same card to reach the patient's SNILS.
            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipPatient
                ));

            returned.Add(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard,
                AKUZ.Entities.AMBULANCE_CARD.sipCardLpu
                ));

            // GetCollection gets the sub-collection at the V5 CDA path. The full
            // required-attribute set of that entity, built with a fresh ValidationContext, is
            // added under it.
            returned.GetCollection(new Path(
                AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathCertificateV5s))
                .Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DEATH_CERTIFICATE_V5", new ValidationContext()));

            // Same nesting for the other CDA certificate entity, so both document kinds are loaded
            // with all their required attributes.
            returned.GetCollection(new Path(
               AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
               AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates))
               .Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DEATH_SERTIFICATE", new ValidationContext()));


            return returned;
        }
        /// <summary>
        /// The base check runs first. If it returns false, no card-note generation or fetching
        /// takes place.
        /// </summary>
        protected override bool BeforeValidate()
        {
            if (!base.BeforeValidate()) return false;
            return CustomBeforeValidate(Death, this, NotValidCreatedCardNotes, CardNotesListView);
        }

        /// <summary>
        /// Static and parameterised, so it uses no instance state of this form. The body runs only
        /// when the EMDR module is loaded and form.IsValid() passes; otherwise it returns true with
        /// no changes. It returns false only when newly generated notes fail CardNotesValidate.
        /// After that point it returns true whatever the retry loop finds.
        /// </summary>
        public static bool CustomBeforeValidate(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE bo,  AKUZDataForm form, Dictionary<Guid, AKUZ.Entities.CARD_NOTE> notValidCreatedCardNotes, DbcListView2 lv)
        {
            if (EMDRClientModule.IsLoaded && form.IsValid())
            {
                StringBuilder message = new StringBuilder();
                // A separate paths collection replaces bo.FetchAttributes before Fetch(false). It
                // adds the patient's SNILS, reached through the ambulance card, and the full CDA
                // attribute sets.
                PathsCollection paths = new PathsCollection();

                paths.Add(new Path(
               AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard,
               AKUZ.Entities.AMBULANCE_CARD.sipPatient,
               AKUZ.Entities.PATIENT.sipSNILS,
               AKUZ.Entities.SNILS.siaSnils
               ));

                paths.GetCollection(new Path(
                       AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                       AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathCertificateV5s))
                            .Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DEATH_CERTIFICATE_V5", new ValidationContext()));

                paths.GetCollection(new Path(
                   AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sicPrintDeathCertificateForms,
                   AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.sicCdaDeathSertificates))
                    .Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DEATH_SERTIFICATE", new ValidationContext()));


                bo.FetchAttributes = paths;

                bo.Fetch(false);

                // Runs after the fetch, so the patient reached through the ambulance card path is
                // already loaded.
                EMDRClientModule.GetPatientVmcl(bo,
                                    new Path(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipAmbulanceCard,
                                    AKUZ.Entities.AMBULANCE_CARD.sipPatient));

                foreach (AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM p in bo.PrintDeathCertificateForms)
                {

                    // Culled print forms get no templates and no generated notes.
                    if (p.Culled.Value) continue;

                    // Templates are looked up per print form, using the card-notes path of that
                    // form.
                    var templates = FindTemplatesForDeathCertificateCardNote(p,
                        form.Context,
                        new Path(AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.siccCardNotes));

                    // A print form with no matching template generates nothing and adds no
                    // message.
                    if (templates.Count > 0)
                    {
                        var cardNotes = GenerateCdaDeathCertificate(templates, p, form);

                        var check = CardNotesValidate(cardNotes, notValidCreatedCardNotes);
                        // A non-empty result means at least one generated note failed. Its text
                        // joins the combined message, and the error flags are copied below.
                        if (check.Length > 0)
                        {
                            message.Append(check);
                            // это нужно чтобы СЭМД показывал ошибки признака
                            foreach (var x in cardNotes)
                                ((AKUZ.Entities.CARD_NOTE)bo.Apartment[x]).WithError.Value = x.WithError.Value;
                        }

                    }

                }
                // The card-note list is refreshed after every print form has been processed,
                // whether or not any errors were found.
                lv.RefreshData();

                // All failures from every print form appear in one message box, and validation is
                // cancelled.
                if (message.Length > 0)
                {
                    MessageBox.Show(message.ToString());
                    return false;
                }

                // Collects dictionary notes that now pass ValidateBaseObject. They are removed
                // after the loop, because removing from a Dictionary while enumerating its Values
                // throws InvalidOperationException.
                List<AKUZ.Entities.CARD_NOTE> sents = new List<AKUZ.Entities.CARD_NOTE>();

                if (notValidCreatedCardNotes.Count > 0)
                {
                    foreach (var c in notValidCreatedCardNotes.Values)
                    {
                        StringBuilder sb = ValidateBaseObject(c);
                        if (sb.Length > 0)
                        {
                            message.Append(sb);
                        }
                        else
                        {
                            sents.Add(c);
                        }
                    }
                }
                // убрать из валидации направления которые ушли в sents
                foreach (var c in sents)
                {
                    // Keys are MedicalRecordID values, the same key used by the item-activate and
                    // culling handlers. Cleared notes also lose their WithError flag.
                    notValidCreatedCardNotes.Remove(c.MedicalRecordID.Value);
                    c.WithError.Value = false;
                }
            }
            return true;
        }

        /// <summary>
        /// When the edited death date equals today's date from LocalConfiguration, DeathTime
        /// becomes that date plus the current time of day. For example, today with a clock of 14:35
        /// gives today 14:35. Any other date leaves the time untouched. The mother's age label
        /// refreshes on every edit, even when the date is cleared.
        /// </summary>
        private void DeathDateTimeVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!Death.DeathDate.IsNull)
            {
                var picked = Death.DeathDate.Value;
                var now = AKUZ.Entities.LocalConfiguration.GetDateTime();
                if (picked == now.Date)
                {
                    Death.DeathTime.Value = Death.DeathDate.Date.Add(AKUZ.Entities.LocalConfiguration.GetDateTime().TimeOfDay);
                    DeathTimeBox.RefreshData();
                }
            }

            MomsAgeDbcLabel.RefreshData();
        }

        /// <summary>
        /// Opens a clone of the selected card note. A cancelled run (null) changes nothing. The
        /// returned note is merged into Death.Apartment with overwrite. If the note was waiting in
        /// NotValidCreatedCardNotes, its entry is replaced so the next CustomBeforeValidate retries
        /// the edited copy.
        /// </summary>
        private void CardNotesListView21_ItemActivate(object sender, EventArgs e)
        {

            var expertise = CardNotesListView.SelectedObject as AKUZ.Entities.CARD_NOTE;
            if (expertise == null) return;
            var newexpertise = OpenFormProcess.Run(expertise.Clone(), true, "AsyncSendingContext", this, null) as AKUZ.Entities.CARD_NOTE;
            if (newexpertise == null) return;

            Death.Apartment.Add(newexpertise, MergeOverwriteMode.Overwrite);
            SetDirty();
            CardNotesListView.RefreshData();

            if (NotValidCreatedCardNotes.ContainsKey(newexpertise.MedicalRecordID.Value))
            {
                NotValidCreatedCardNotes[newexpertise.MedicalRecordID.Value] = newexpertise;
            }
        }

        /// <summary>
        /// Print with false. The preview handler calls the same method with true.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            Print(false);
        }

        /// <summary>
        /// Toggles the culled state of the selected print record. Only a culled record needs the
        /// CancelReject setting to be un-culled. Only the current print form may be culled, or any
        /// record when no current one exists.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (PrintListView.SelectedObject != null)
            {
                AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM print = (AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM)this.PrintListView.SelectedObject;
                if (!MedicalCertificateOfDeathClientModule.CancelReject &&  print.Culled.Value == true )
                {
                    // Shown when un-culling is forbidden by the module setting. Nothing changes on
                    // the record.
                    MessageBox.Show("Отмена отбраковки запрещена. Обратитесь к администратору!",
                        "Отмена отбраковки",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The checks that follow, and the note cleanup, apply only to a record that is not
                // yet culled.
                if (!print.Culled.Value == true)
                {
                    AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM current_deathcertificate_forms =
                        Death.GetAttribute(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipCurrentPrintDeathCertificate) as
                            AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM;

                    if (current_deathcertificate_forms != null &&
                        !BaseObject.Equals(current_deathcertificate_forms,
                            print))
                    {
                        MessageBox.Show("Выбрана не последняя действующая запись печати!",
                            "Отмена отбраковки",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                if (!print.Culled.Value == true)
                {
                    // For each card note of the record, both CDA lists are emptied, the note
                    // leaves the retry dictionary, and it is marked deathRemoved.
                    foreach (AKUZ.Entities.CARD_NOTE note in (ChildList)print.GetAttribute(new Path(AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM.siccCardNotes)))
                    {
                        if (print.CdaDeathCertificateV5s.Count > 0)
                            print.CdaDeathCertificateV5s.RemoveAll();
                        if (print.CdaDeathSertificates.Count > 0)
                            print.CdaDeathSertificates.RemoveAll();
                        NotValidCreatedCardNotes.Remove(note.MedicalRecordID.Value);
                        note.deathRemoved = true;

                    }
                    // print is re-read from Death.Apartment, so the Culled flip below is applied
                    // to the Apartment's instance of the record. The card notes are then filled
                    // again.
                    print = (AKUZ.Entities.PRINT_DEATH_CERTIFICATE_FORM)Death.Apartment[print];
                    FillPrintDeathCardNotes(this.DataObjectAtPath, this);
                }
                // The flip happens only after both guards pass. Culling then un-culling the same
                // record takes two menu actions.
                print.Culled.Value = !print.Culled.Value;
                CardNotesListView.RefreshData();
                SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Edits the legal address on a clone of the certificate, creating an empty PATIENT_ADDRESS
        /// first if none exists. The clone is merged back only when the process returns a
        /// BaseObject, so a cancel discards every edit.
        /// </summary>
        private void AddressLegalEditLinkLabel_Click(object sender, EventArgs e)
        {
            try
            {
                AKUZ.Entities.DEATH_CERTIFICATE clone = (AKUZ.Entities.DEATH_CERTIFICATE)Death.Clone();
                if (clone.Address == null)
                      clone.Address = (AKUZ.Entities.PATIENT_ADDRESS)AKUZ.Entities.PATIENT_ADDRESS.GetInstance(AKUZ.Entities.PATIENT_ADDRESS._Entity, true);
                if (OpenFormProcess.Run(clone.Address, true, null, this, new Path(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipAddress)) is BaseObject)
                {
                    Death.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    AddressLegalTextBox.RefreshData();
                    DistrictBirthPlace.RefreshData();
                    // While the box is checked, the death place follows the new address. The old
                    // death place is kept in addressForDelete so that unchecking can restore it.
                    if (realAndLegalCheckBox.Checked)
                    {
                        DeathPlaceButton.Enabled = !realAndLegalCheckBox.Checked;
                        if (Death.DeathPlace != null)
                        {
                            addressForDelete = Death.DeathPlace;
                        }
                        Death.DeathPlace = Death.Address;
                        DeathPlaceTextBox.RefreshData();
                        DistrictDeathPlace.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Same clone, edit and merge pattern as the legal address handler, but only the death
        /// place and its district display are refreshed.
        /// </summary>
        private void DeathPlaceButton_Click(object sender, EventArgs e)
        {
            try
            {
                AKUZ.Entities.DEATH_CERTIFICATE clone = (AKUZ.Entities.DEATH_CERTIFICATE)Death.Clone();
                if (clone.DeathPlace == null)
                    clone.DeathPlace = (AKUZ.Entities.PATIENT_ADDRESS)AKUZ.Entities.PATIENT_ADDRESS.GetInstance(AKUZ.Entities.PATIENT_ADDRESS._Entity, true);
                if (OpenFormProcess.Run(clone.DeathPlace, true, null, this, new Path(AKUZ.Entities.MEDICAL_DEATH_CERTIFICATE.sipAddress)) is BaseObject)
                {
                    Death.MergeFrom(clone, MergeOverwriteMode.Overwrite);
                    SetDirty();
                    DeathPlaceTextBox.RefreshData();
                    DistrictDeathPlace.RefreshData();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Ignored while RefreshData is setting the box. Checking keeps the current death place and
        /// links it to the address. Unchecking restores the kept value, or sets null when none was
        /// kept. For example, with DeathPlace A and Address B, checking gives addressForDelete A
        /// and DeathPlace B. Unchecking then gives DeathPlace A and addressForDelete null.
        /// </summary>
        private void realAndLegalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!internalUpdate)
                {
                    DeathPlaceButton.Enabled = !realAndLegalCheckBox.Checked;
                    if (realAndLegalCheckBox.Checked)
                    {
                        if (Death.DeathPlace != null)
                        {
                            addressForDelete = Death.DeathPlace;
                        }
                        Death.DeathPlace = Death.Address;
                    }
                    else  if (addressForDelete != null) {
                        Death.DeathPlace = addressForDelete;
                        addressForDelete = null;
                    }
                    else
                    {
                        Death.DeathPlace = null;
                    }
                    DeathPlaceTextBox.RefreshData();
                    DistrictDeathPlace.RefreshData();
                    // Marks the form dirty on every user toggle, including one that sets the death
                    // place to null.
                    SetDirty();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Print with true, the preview counterpart of PrintButton_Click.
        /// </summary>
        private void PreviewButton_Click(object sender, EventArgs e)
        {
            Print(true); 
        }
    }
}
