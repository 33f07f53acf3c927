/*
 * Drives the medical certificate form's refresh cycle and several of its event handlers.
 * RefreshData is the hub: it recomputes which controls are editable from the certificate's state
 * (signature, on-care mode, causes, mode-violation data). It fills the card number, syncs the
 * checkboxes without firing their handlers, then calls base.RefreshData and clears firstRefresh.
 * The check-box, prolongation and purpose handlers change the certificate and refresh only the
 * controls they affect. The print handler saves, prints, asks for the outcome and records a
 * forms-corruption entry before saving again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Apartments;
using PriteTra.Entities;
using PriteTra.Entities.Common;
using PriteTra.Entities.TestTableData;
using PriteTra.Expression;
using PriteTra.Expression.Functions;

using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Common.Messaging;
using AKUZ.Entities;
using AKUZ.Client.DataForms.Operator.OperatorUZ;

using DbrControl = PriteTra.UI.DbcLinkBox2;
using DbrListView = PriteTra.UI.DbcListView;
using DbrTextBox = PriteTra.UI.DbcTextBox;

using VCLib.SDProcessing;
using VCLib.Common;

namespace AKUZ.Client
{
    public partial class MedicalCertificateForm : AKUZDataForm
    {
        public override void RefreshData()
        {
            // Passes false so the two date boxes are not refreshed here, unlike the purpose
            // handler, which passes true after the cause changes.
            setAdditionalControlsAccess(false);
            handleOnCareChange();
            // Sets ForceReadOnly, which the later steps here (remove-MSE button, workplace fields,
            // mode-violation controls) read, so it must run before them.
            setForceReadOnly();

            refreshMkbInfo(MkbLinkBox, MedicalCertificate.FssMkbCode.Value);

            // Certificates that point to a main certificate get a read-only certificate list.
            MedCertListView.ForceReadOnly = MedicalCertificate.MainMedicalCertificate != null;

            // Only on the first refresh of a new certificate opened in the "MovementResult"
            // context is the post cleared.
            if ( firstRefresh && MedicalCertificate.IsNew && Context == "MovementResult" )
            {
                MedicalCertificate.Post = null;
            }
            // && binds tighter than ||, so this reads (first refresh of a new certificate) or
            // (card number still null); a missing card number is therefore refilled on every
            // refresh.
            if ( firstRefresh && MedicalCertificate.IsNew || MedicalCertificate.MedCardNumber.IsNull )
            {
                // An emergency event with a card registration supplies the computed number
                // attribute; any other event falls back to its ambulance card's number.
                EMERGENCY_EVENT emergencyEvent = MedicalCertificate.AmbulanceEvent as EMERGENCY_EVENT;
                if ( emergencyEvent != null && emergencyEvent.MedicalcardRegistration != null )
                {
                    MedicalCertificate.MedCardNumber.Value = emergencyEvent.GetAttributeAsString( EMERGENCY_EVENT.siaCalcNumberIB );
                }
                else
                {
                    MedicalCertificate.MedCardNumber.Value = MedicalCertificate.AmbulanceEvent.AmbulanceCard.Number.Value;
                }
            }
            // The handler is detached while Checked is synced from the data, because
            // checkBox1_CheckedChanged would otherwise create or delete the close record.
            checkBox1.CheckedChanged -= new EventHandler( checkBox1_CheckedChanged );
            checkBox1.Checked = MedicalCertificate.MedicalCertificateClose != null;
            checkBox1.CheckedChanged += new EventHandler( checkBox1_CheckedChanged );

            // Same detach-and-reattach pattern, so syncing the box from ModeViolationDate does not
            // run its change handler.
            ViolationCheckBox.CheckedChanged -= new EventHandler( ViolationCheckBox_CheckedChanged );
            ViolationCheckBox.Checked = !MedicalCertificate.ModeViolationDate.IsNull;
            ViolationCheckBox.CheckedChanged += new EventHandler( ViolationCheckBox_CheckedChanged );

            RemoveMSEButton.Enabled = MedicalCertificate.MedicalCertificateMseInfo != null && !ForceReadOnly;
            // The early-pregnancy combo stays read-only unless the cause equals entry 5 of the
            // MedicalCertificatesCauses enum; a null cause also keeps it locked.
            EnumHolder eh = UIHelper.GetComponent<EnumHolder>( this, EnumHolder.Key );
            IsEarlyPregnantRegistrationDbcComboBoxTbl.ForceReadOnly = MedicalCertificate.MedicalCertificatesCauses == null || !MedicalCertificate.MedicalCertificatesCauses.EqualsTo(
                eh[ "MedicalCertificatesCauses", 5, null ]
                );
            // An unemployed patient has no workplace or main certificate number, so these fields
            // follow the unemployed box as well as ForceReadOnly.
            WorkplaceTextBox.Enabled = !UneplyedCheckBox.Checked && !ForceReadOnly;
            MainWorkplaceCheckBox.ForceReadOnly = UneplyedCheckBox.Checked;
            MainMedcertNumberTextBox.Enabled = !UneplyedCheckBox.Checked && !ForceReadOnly;
            // Editable only when IsDuplicate is set and true; a null flag counts as not a
            // duplicate.
            inReplaceForDcTextBox.ForceReadOnly = MedicalCertificate.IsDuplicate.IsNull || !MedicalCertificate.IsDuplicate.Value;
            PreviousMedcertNumberTextBox.ForceReadOnly = MedicalCertificate.PreviousMedicalCertificateClose != null;

            // Whether the opening date can be edited is decided by the FSS integration module, not
            // by the certificate.
            OpenDateBox.ForceReadOnly = !MedCertFssIntegrationClientModule.EditableOpeningDate;

            // Runs after ViolationCheckBox is synced and ForceReadOnly is set, since both feed its
            // decisions.
            refreshModeViolationControls( false );

            base.RefreshData();

            // Cleared after the base refresh, so the first-refresh branches above run only on the
            // first call.
            firstRefresh = false;
        }

        /// <summary>
        /// additionalCausesIsUsed is true when there is no additional cause code and the cause is
        /// neither enum entry 3 nor 5. Example: cause entry 3 gives false, so both date boxes
        /// become editable; with no additional code and some other cause, Date2 is locked and Date1
        /// opens only when CausesCodeIzm is set.
        /// </summary>
        private void setAdditionalControlsAccess( bool needRefreshData )
        {
            EnumHolder eh = UIHelper.GetComponent<EnumHolder>( this, EnumHolder.Key );
            bool additionalCausesIsUsed = ( MedicalCertificate.AdditionalCausesCode.IsNull &&
                !( PriteTra.Common.BaseObject.Equals( MedicalCertificate.MedicalCertificatesCauses, eh[ "MedicalCertificatesCauses", 3, null ] ) ||
                PriteTra.Common.BaseObject.Equals( MedicalCertificate.MedicalCertificatesCauses, eh[ "MedicalCertificatesCauses", 5, null ] ) ) );
            Date1DateBox.ForceReadOnly = additionalCausesIsUsed && MedicalCertificate.CausesCodeIzm == null;
            Date2DateBox.ForceReadOnly = additionalCausesIsUsed;

            // The voucher button is enabled for cause entry 3, or for additional cause codes 17,
            // 18 or 19.
            if ( PriteTra.Common.BaseObject.Equals( MedicalCertificate.MedicalCertificatesCauses, eh[ "MedicalCertificatesCauses", 3, null ] )
                || ( !MedicalCertificate.AdditionalCausesCode.IsNull && (
                MedicalCertificate.AdditionalCausesCode.Value == 17 ||
                MedicalCertificate.AdditionalCausesCode.Value == 18 ||
                MedicalCertificate.AdditionalCausesCode.Value == 19
                ) ) )
            {
                VoucherButton.Enabled = true;
            }
            else
            {
                VoucherButton.Enabled = false;
            }
            // The colour is applied whether or not the button is enabled, so stored voucher data
            // stays visible.
            setVoucherButtonColor();
            if ( needRefreshData )
            {
                Date1DateBox.RefreshData();
                Date2DateBox.RefreshData();
            }
        }

        /// <summary>
        /// Highlights the voucher button when either the voucher number or the OGRN is non-empty;
        /// otherwise it reverts to the default colour.
        /// </summary>
        private void setVoucherButtonColor()
        {
            if ( !MedicalCertificate.VoucherNo.IsEmpty || !MedicalCertificate.VoucherOgrn.IsEmpty )
            {
                VoucherButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                VoucherButton.ResetBackColor();
            }
        }

        /// <summary>
        /// A signature on the certificate makes the whole form read-only. The FSS check buttons
        /// also need the integration module loaded, and the FSS electronic-certificate status
        /// further locks the number field.
        /// </summary>
        private void setForceReadOnly()
        {
            MEDICAL_CERTIFICATE_SIGNATURE signature = MedCertInfo.GetSignature( MedicalCertificate );
            ForceReadOnly = signature != null;
            OnCarelinkLabel.Enabled = !ForceReadOnly;
            GetWorkplaceButton.Enabled = !ForceReadOnly;
            WorkPlaceSearchTextBox.Enabled = !ForceReadOnly;
            checkBox1.Enabled = !ForceReadOnly;
            ViolationCheckBox.Enabled = !ForceReadOnly;
            SignModeViolationButton.Enabled = !ForceReadOnly;

            FssCheckButton.Enabled = !ForceReadOnly && MedCertFssIntegrationClientModule.IsLoaded;
            fssCheckButton2.Enabled = !ForceReadOnly && MedCertFssIntegrationClientModule.IsLoaded;

            {
                // The status is used only when it is boxed as an int; anything else, such as null,
                // is handled like status 0.
                object elnStatusFss = MedicalCertificate.GetAttribute( MEDICAL_CERTIFICATE.sichFssLnStatus );
                if ( elnStatusFss is int )
                {
                    int i = (int) elnStatusFss;
                    // Any non-zero status locks the certificate number and disables the
                    // request-list button.
                    if ( i != 0 )
                    {
                        CertificateNumberTextBox.ForceReadOnly = true;
                        RequestELNListButton.Enabled = false;
                        // Status 90 gets the negative icon and a different tooltip; every other
                        // non-zero status gets the positive icon.
                        if ( i == 90 )
                        {
                            ElnStatusLabel.Image = Properties.Resources.NegativeAckMessage.ToBitmap();
                            SignToolTip.SetToolTip( ElnStatusLabel, "ЭЛН, действия прекращены" );
                        }
                        else
                        {
                            ElnStatusLabel.Image = Properties.Resources.PositiveAckMessage.ToBitmap();
                            SignToolTip.SetToolTip( ElnStatusLabel, "ЭЛН" );
                        }
                    }
                    else
                    {
                        CertificateNumberTextBox.ForceReadOnly = false;
                        RequestELNListButton.Enabled = true;
                        ElnStatusLabel.Image = null;
                        SignToolTip.SetToolTip( ElnStatusLabel, string.Empty );
                    }
                }
                else
                {
                    // Same reset as status 0: number editable, request button enabled, icon and
                    // tooltip cleared.
                    CertificateNumberTextBox.ForceReadOnly = false;
                    RequestELNListButton.Enabled = true;
                    ElnStatusLabel.Image = null;
                    SignToolTip.SetToolTip( ElnStatusLabel, string.Empty );
                }
            }

            // Sign and unsign are mutually exclusive: sign only while unsigned, unsign only while
            // signed. The state change is then announced to context-command listeners.
            signCommand.Enabled = !ForceReadOnly;
            unSignCommand.Enabled = ForceReadOnly;
            SendContextCmdStateChanged();
        }

        /// <summary>
        /// b is true when the violation box is unchecked or the form is read-only. The date and
        /// type fields lock on b or on an existing violation signature. The sign button ignores
        /// isSigned because, once signed, it removes or shows the signature. Example: box checked,
        /// form editable, unsigned → fields editable, button enabled if the FSS module is loaded.
        /// </summary>
        void refreshModeViolationControls( bool needRefreshData )
        {
            bool isSigned = MedCertViolationInfo.GetSignature( MedicalCertificate ) != null;
            bool b = !ViolationCheckBox.Checked || ForceReadOnly;
            ModeViolationDateBox.ForceReadOnly = b || isSigned;
            ModeViolationTypeComboBoxTbl.ForceReadOnly = b || isSigned;
            SignModeViolationButton.Enabled = !b && MedCertFssIntegrationClientModule.IsLoaded;
            if ( isSigned )
            {
                SignToolTip.SetToolTip( SignModeViolationButton, "Удалить или отобразить подпись информации о нарушении режима (Врач)" );
                SignModeViolationButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
                SignModeViolationButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                SignToolTip.SetToolTip( SignModeViolationButton, "Подписать информацию о нарушении режима (Врач)" );
                SignModeViolationButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
                SignModeViolationButton.ResetBackColor();
            }

            if ( needRefreshData )
            {
                ModeViolationDateBox.RefreshData();
                ModeViolationTypeComboBoxTbl.RefreshData();
            }
        }

        /// <summary>
        /// OnCare false means the certificate is for the patient; otherwise it is for a carer. Data
        /// paths are first reset to the certificate's own attributes, so a path left over from an
        /// earlier call does not persist.
        /// </summary>
        private void handleOnCareChange()
        {
            bool isPatient = MedicalCertificate.OnCare.Value == false;

            LastNameTextBox.SetDataPath( MEDICAL_CERTIFICATE.siaLastName );
            FirstNameTextBox.SetDataPath( MEDICAL_CERTIFICATE.siaFirstName );
            FatherNameTextBox.SetDataPath( MEDICAL_CERTIFICATE.siaFatherName );
            BirthdayDateBox.SetDataPath( MEDICAL_CERTIFICATE.siaBirthday );
            SexComboBox.SetDataPath( MEDICAL_CERTIFICATE.sipSex );

            if ( isPatient )
            {
                OnCarelinkLabel.Text = "Информация о болеющем";
                CarryOneTabPage.Text = "Пациент";
                // If the certificate has no last name, the personal fields show the patient's
                // record reached through ambulance event → card → patient; these fields are locked
                // below in patient mode.
                if ( MedicalCertificate.LastName.IsEmpty )
                {
                    LastNameTextBox.SetDataPath( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.siaLastName ) );
                    FirstNameTextBox.SetDataPath( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.siaFirstName ) );
                    FatherNameTextBox.SetDataPath( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.siaFatherName ) );
                    BirthdayDateBox.SetDataPath( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.siaBirthday ) );
                    SexComboBox.SetDataPath( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.sipSex ) );
                }
                SNILSTextBox.SetDataPath( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnils ) );
            }
            else
            {
                OnCarelinkLabel.Text = "Информация об ухаживающем";
                CarryOneTabPage.Text = "Ухаживающий";
                // In carer mode SNILS comes from the certificate's own OnCareSnils attribute
                // instead of the patient record.
                SNILSTextBox.SetDataPath( new Path( MEDICAL_CERTIFICATE.siaOnCareSnils ) );
                // A carer certificate with no service-data rows gets one seeded from the patient's
                // data, cause and diagnosis; existing rows are left untouched.
                if ( MedicalCertificate.MedicalCertificateServdatas.Count == 0 )
                {
                    MEDICAL_CERTIFICATE_SERVDATA msd = (MEDICAL_CERTIFICATE_SERVDATA) MedicalCertificate.MedicalCertificateServdatas.AddNewChild();
                    // ?. keeps a missing name as null instead of throwing; present names are
                    // stored upper-cased.
                    msd.LastName.Value = MedicalCertificate.GetAttributeAsString( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.siaLastName ) )?.ToUpper();
                    msd.FirstName.Value = MedicalCertificate.GetAttributeAsString( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.siaFirstName ) )?.ToUpper();
                    msd.FatherName.Value = MedicalCertificate.GetAttributeAsString( new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent,EVENT_BASE.sipAmbulanceCard,AMBULANCE_CARD.sipPatient,PATIENT.siaFatherName ) )?.ToUpper();
                    msd.SetAttribute( MEDICAL_CERTIFICATE_SERVDATA.siaBirthday, MedicalCertificate.GetAttribute( new Path(
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday ) ) );
                    msd.SetAttribute( MEDICAL_CERTIFICATE_SERVDATA.siaSnils, MedicalCertificate.GetAttributeAsString( new Path(
                        AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSNILS, SNILS.siaSnilsID ) ) );
                    msd.ServReason = MedicalCertificate.MedicalCertificatesCauses;
                    msd.Diagnos.Value = MedicalCertificate.MKBCode.Value;
                    // The FSS diagnosis is the MKB code mapped by PrivateMkbCodes when that map
                    // exists and returns a value; otherwise the plain MKB code is stored.
                    msd.FssDiagnosis.Value = MedCertFssIntegrationClientModule.PrivateMkbCodes?.GetMkbForFss( MedicalCertificate.MKBCode.Value ) ?? MedicalCertificate.MKBCode.Value;
                    fillServDatasPeriod( msd );
                }
            }

            // Service-data editing and the parent search are available only in carer mode.
            GetParentsInfoButton.Enabled = !isPatient;
            SearchParentTextBox.Enabled = !isPatient;
            addServDataLinkLabel.Enabled = !isPatient;
            copyServDataLinkLabel.Enabled = !isPatient;
            delServDataLinkLabel.Enabled = !isPatient;
            servDataDbcDataGridView.ForceReadOnly = isPatient;

            LastNameTextBox.ForceReadOnly = isPatient;
            FirstNameTextBox.ForceReadOnly = isPatient;
            FatherNameTextBox.ForceReadOnly = isPatient;
            BirthdayDateBox.ForceReadOnly = isPatient;
            SexComboBox.ForceReadOnly = isPatient;
            SNILSTextBox.ForceReadOnly = isPatient;
            // Each control is passed to Connect after its data path and read-only flag have been
            // set above.
            Connect( LastNameTextBox );
            Connect( FirstNameTextBox );
            Connect( FatherNameTextBox );
            Connect( BirthdayDateBox );
            Connect( SexComboBox );
            Connect( SNILSTextBox );
        }

        /// <summary>
        /// A null workplace is ignored; otherwise its name is copied as text, the form is marked
        /// dirty and only the workplace box is refreshed.
        /// </summary>
        private void setWorkPlace( WORKPLACE wp )
        {
            if ( wp != null )
            {
                MedicalCertificate.Workplace.Value = wp.Name.Value;
                SetDirty();
                WorkplaceTextBox.RefreshData();
            }
        }

        /// <summary>
        /// Colour and tooltip are reset on every call so an earlier highlight does not stick. An
        /// FSS code of ten zeros gets a highlight and a tooltip that appends a note, after the MKB
        /// name, that the code will not be sent to the FSS.
        /// </summary>
        private static void refreshMkbInfo( MKBCodeLinkBox mkbLinkBox, string fssCode )
        {
            mkbLinkBox.ResetBackColor();
            mkbLinkBox.TooltipLexem = MKB.siaName;
            if ( fssCode == "0000000000" )
            {
                mkbLinkBox.BackColor = Color.LemonChiffon;
                mkbLinkBox.TooltipLexem = new Format( new ConstOperand( "{0} (не будет передан в ФСС)" ), MKB.siaName );
            }

            mkbLinkBox.RefreshData();
        }

        /// <summary>
        /// Decides from the data, not from the box's new state: a missing close record is created,
        /// an existing one is removed together with its signature.
        /// </summary>
        private void checkBox1_CheckedChanged( object sender, EventArgs e )
        {
            if ( MedicalCertificate.MedicalCertificateClose == null )
            {
                // The close record is created in the certificate's apartment.
                MedicalCertificate.MedicalCertificateClose = MEDICAL_CERTIFICATE_CLOSE.GetInstance( true, MedicalCertificate.Apartment );
                if ( Context == "MovementResult" )
                {
                    MedicalCertificate.MedicalCertificateClose.Post = null;
                }

                // A post on the certificate overrides the clearing above, so in "MovementResult"
                // the close post stays null only when the certificate has no post.
                if ( MedicalCertificate.Post != null )
                {
                    MedicalCertificate.MedicalCertificateClose.Post = MedicalCertificate.Post;
                }
                // Finds the latest prolongation date, skipping null ones; DateTime.MinValue means
                // none was found and the dates are left unset.
                DateTime date = DateTime.MinValue;
                foreach (MEDICAL_CERTIFICATE_PROLONGATION mcp in MedicalCertificate.MedicalCertificateProlongations)
                {
                    if ( !mcp.ProlongationDate.IsNull && mcp.ProlongationDate.Value > date )
                    {
                        date = mcp.ProlongationDate.Value;
                    }
                }
                if ( date != DateTime.MinValue )
                {
                    // Example: prolongations ending on days 10 and 15 give DateClose day 15 and
                    // WorkDate day 16. DateClose drops the time part, while WorkDate is built from
                    // the full value.
                    MedicalCertificate.MedicalCertificateClose.DateClose.Value = date.Date;
                    MedicalCertificate.MedicalCertificateClose.WorkDate.Value = date.AddDays( 1 );
                }
            }
            else
            {
                // The close record's signature is removed from the certificate's signature list
                // first, then the close record itself is detached.
                MEDICAL_CERTIFICATE_SIGNATURE signature = MedCertCloseInfo.GetSignature( MedicalCertificate.MedicalCertificateClose );
                if ( signature != null )
                {
                    MedicalCertificate.MedicalCertificateSignatures.Remove( signature );
                }
                MedicalCertificate.MedicalCertificateClose = null;
            }
            SetDirty();
            CloseForm.RefreshData();
        }

        private void MedSertifProlongationListView_OnEdited( object sender, EventArgs e )
        {
            MedSertifProlongationListView.RefreshData();
            // The opening date is re-derived from the edited prolongations; a null result clears
            // OpenDate.
            DateTime? openDate = GetOpenDate( MedicalCertificate );
            if ( openDate != null )
            {
                MedicalCertificate.OpenDate.Value = openDate.Value;
            }
            else
            {
                MedicalCertificate.OpenDate.IsNull = true;
            }
            OpenDateBox.RefreshData();
        }

        private void PurposeLinkBox_OnEdited( object sender, EventArgs e )
        {
            EnumHolder eh = UIHelper.GetComponent<EnumHolder>( this, EnumHolder.Key );
            // Voucher data is cleared unless the cause is entry 3 or the additional cause code is
            // 17 or 19.
            if ( !PriteTra.Common.BaseObject.Equals( MedicalCertificate.MedicalCertificatesCauses, eh[ "MedicalCertificatesCauses", 3, null ] ) )
            {
                if ( MedicalCertificate.AdditionalCausesCode.IsNull || 
                    ( MedicalCertificate.AdditionalCausesCode.Value != 17 &&
                      MedicalCertificate.AdditionalCausesCode.Value != 19 ) )
                {
                    MedicalCertificate.VoucherNo.IsNull = true;
                    MedicalCertificate.VoucherOgrn.IsNull = true;
                }
            }
            // Passes true so the two date boxes are refreshed right away with their new read-only
            // state.
            setAdditionalControlsAccess( true );
            // When a forms-corruption record exists, Date1 is made editable regardless of what
            // setAdditionalControlsAccess decided.
            if ( MedicalCertificate.MedicalCertificateFormsCorruption != null )
            {
                Date1DateBox.ForceReadOnly = false;
                Date1DateBox.RefreshData();
            }
            IsEarlyPregnantRegistrationDbcComboBoxTbl.ForceReadOnly = MedicalCertificate.MedicalCertificatesCauses == null || !MedicalCertificate.MedicalCertificatesCauses.EqualsTo(
                eh[ "MedicalCertificatesCauses", 5, null ]
                );
            IsEarlyPregnantRegistrationDbcComboBoxTbl.RefreshData();
        }

        /// <summary>
        /// Print flow. It needs the print module, a saved main certificate, a saved ambulance
        /// event, a valid form and a form number. It saves, prints, and records the dialog's
        /// outcome as a forms-corruption entry before saving again.
        /// </summary>
        private void button1_Click( object sender, EventArgs e )
        {
            // Returns with no message when the print module is not loaded.
            if ( !MedCertPrintClientModule.IsLoaded() )
                return;
            if ( MedicalCertificate.MainMedicalCertificate != null && MedicalCertificate.MainMedicalCertificate.IsNew )
            {
                MessageBox.Show( "Перед печатью листа нетрудоспособности по совместительству необходимо сохранить основной больничный лист.", "Печать больничных листов",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                return;
            }

            if ( !MedicalCertificate.AmbulanceEvent.IsNew )
            {
                // An invalid form ends the click without printing.
                if ( IsValid() )
                {
                    if ( MedicalCertificate.CertificateNumber.IsEmpty )
                    {
                        MessageBox.Show( "Не введен номер бланка.", "Печать больничных листов.", MessageBoxButtons.OK, MessageBoxIcon.Stop );
                        return;
                    }

                    // With no prolongations the user may still continue after confirming; any
                    // answer but Yes cancels.
                    if ( MedicalCertificate.MedicalCertificateProlongations.Count == 0 )
                    {
                        if ( MessageBox.Show( "Не введено ни одного продления, графа \"Освобождение от работы\" не будет заполнена. Продолжить?", "Печать больничных листов.",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation ) != DialogResult.Yes )
                        {
                            return;
                        }
                    }
                    // Saving and refreshing before building the print object makes it reflect the
                    // stored certificate.
                    DoSave();
                    DoRefresh();

                    MedicalCertificatePrintObject obj = new MedicalCertificatePrintObject( MedicalCertificate, Include2DCodeCheckBox.Checked );
                    VCLib.SDProcessing.DataObject patternDO = obj._do;
                    // For a non-duplicate with an existing forms-corruption record in pattern
                    // mode, the pattern is rebuilt from the earlier printed object deserialized in
                    // XML V1.
                    if ( MedicalCertificate.IsDuplicate.IsNull || !MedicalCertificate.IsDuplicate.Value )
                    {
                        if ( MedicalCertificate.MedicalCertificateFormsCorruption != null && radioButton1.Checked )
                        {
                            patternDO = obj.FormPrintObject( VCLib.SDProcessing.DataObject.Deserialize(
                                MedicalCertificate.MedicalCertificateFormsCorruption.PrintedObject.Value, VCLib.SDProcessing.DataObject.XmlVersion.V1 ) );
                        }
                    }
                    // radioButton1 prints the data object with the "MedCert" template; otherwise
                    // the certificate itself goes to "SpecMedCert".
                    if ( radioButton1.Checked )
                    {
                        Utils.Print( patternDO, "MedCert", false, true );
                    }
                    else
                    {
                        Utils.Print( MedicalCertificate, "SpecMedCert", false, true );
                    }

                    // Created before the dialog, but added to the certificate only for OK and
                    // Ignore.
                    MEDICAL_CERTIFICATE_FORMS_CORRUPTION mfc = MEDICAL_CERTIFICATE_FORMS_CORRUPTION.GetInstance( true, null );
                    MedicalCertificatePrintForm print = new MedicalCertificatePrintForm();
                    switch ( print.ShowDialog() )
                    {
                        case DialogResult.OK:
                            mfc.FormNumber.Value = MedicalCertificate.CertificateNumber.Value;
                            if ( radioButton1.Checked )
                            {
                                // Stores obj._do, not patternDO, serialized in XML V1.
                                mfc.PrintedObject.Value = VCLib.SDProcessing.DataObject.Serialize( obj._do, VCLib.SDProcessing.DataObject.XmlVersion.V1 );
                            }
                            else
                            {
                                mfc.PrintedObject.Value = MedicalCertificate.ToString();
                            }
                            MedicalCertificate.MedicalCertificateFormsCorruptions.Add( mfc );
                            break;
                        case DialogResult.Retry:
                            // Retry reruns the whole flow, including validation and saving; this
                            // call's unused entry is dropped.
                            button1_Click( this, new EventArgs() );
                            break;
                        case DialogResult.Ignore:
                            // Ignore records the form as type 1 and clears the certificate number,
                            // so a new number must be entered before the next print.
                            mfc.FormNumber.Value = MedicalCertificate.CertificateNumber.Value;
                            mfc.FormType.Value = 1;
                            MedicalCertificate.MedicalCertificateFormsCorruptions.Add( mfc );
                            MedicalCertificate.CertificateNumber.IsNull = true;
                            CertificateNumberTextBox.RefreshData();
                            break;
                    }
                    // Any other result records nothing, but the list is still refreshed and the
                    // certificate saved.
                    print.Dispose();
                    MedicalCertificateFormsCorruptionListView.RefreshData();
                    DoSave();

                }
            }
            else
            {
                MessageBox.Show( "Печать листа нетрудоспособности невозможна без сохранения изменений. Сохраните внесенную информацию и вернитесь для печати.", "Печать больничных листов.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
            }
        }
    }
}
