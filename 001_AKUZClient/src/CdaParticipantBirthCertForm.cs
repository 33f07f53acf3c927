/*
 * The form edits a birth-certificate participant record. It binds a receiving-date box to that
 * record and adds four sections of the linked birth certificate to the required attributes. Its
 * prefill button loads the certificate's mother-info section and a patient SNILS chain, then
 * copies the mother's name and identity-document fields, plus the receiver SNILS, into the
 * participant. It also assigns a value obtained from GetEhrProcess.GetEhr. The record comes from
 * DataObjectAtPath, so prefill only works once the form is bound to a CDA_PARTICIPANT_BIRTH_CERT.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using EHR.Entities;
    using PriteTra.Expression;
    using PriteTra.Expression.Operators;
    using PriteTra.Presentation;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    public partial class CdaParticipantBirthCertForm : CdaParticipantForm
    {
        /// <summary>
        /// Container for designer components; the Dispose override in the designer part disposes it
        /// when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VCLibDateBox ReceivingDateVCLibDateBox;
        private Label ReceivingDateLabel;
        private Button PrefillButton;
        private Label label2;

        /// <summary>
        /// Cast on every access, so it follows whatever object is currently bound; a bound object
        /// of another type makes the cast throw.
        /// </summary>
        private AKUZ.Entities.CDA_PARTICIPANT_BIRTH_CERT CdaParticipantBirthCert
        {
            get { return (AKUZ.Entities.CDA_PARTICIPANT_BIRTH_CERT)this.DataObjectAtPath; }
        }

        public CdaParticipantBirthCertForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The base setup runs first, so inherited controls are ready before this form's own
            // date box is bound and connected.
            base.CustomInitControls();
            // The date box must get its data path before Connect, so it reads and writes the
            // receiving-date attribute of the bound record.
            this.ReceivingDateVCLibDateBox.SetDataPath((Step)AKUZ.Entities.CDA_PARTICIPANT_BIRTH_CERT.siaReceivingDate);
            this.Connect((IDataControl)this.ReceivingDateVCLibDateBox);
        }

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Extends the base collection rather than replacing it; each added path runs from the
            // participant through its birth certificate to one section, so all four sections load
            // with the record.
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(new ILexem[] { 
            AKUZ.Entities.CDA_PARTICIPANT_BIRTH_CERT.sipCdaBirthSertificate, 
            AKUZ.Entities.CDA_BIRTH_SERTIFICATE.silCdaSectionDocinfoBirthCert }));
            paths.Add(new Path(new ILexem[] { 
            AKUZ.Entities.CDA_PARTICIPANT_BIRTH_CERT.sipCdaBirthSertificate, 
            AKUZ.Entities.CDA_BIRTH_SERTIFICATE.silCdaSectionLabodeli }));
            paths.Add(new Path(new ILexem[] { 
            AKUZ.Entities.CDA_PARTICIPANT_BIRTH_CERT.sipCdaBirthSertificate, 
            AKUZ.Entities.CDA_BIRTH_SERTIFICATE.silCdaSectionMothinfoBirthCert }));
            paths.Add(new Path(new ILexem[] { 
            AKUZ.Entities.CDA_PARTICIPANT_BIRTH_CERT.sipCdaBirthSertificate, 
            AKUZ.Entities.CDA_BIRTH_SERTIFICATE.silCdaSectionNbinfo }));
            return paths;
        }

        private void PrefillButton_Click(object sender, EventArgs e)
        {
            PathsCollection paths = new PathsCollection();
            // This chain is fetched so the SNILS null checks further down see loaded links instead
            // of unfetched ones.
            paths.Add(new Path(new ILexem[] {
                AKUZ.Entities.CDA_SECTION_MOTHINFO_BIRTH_CERT.sipCdaBirthSertificate, 
                AKUZ.Entities.CDA_BIRTH_SERTIFICATE.sipCardNote, 
                AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AKUZ.Entities.AMBULANCE_CARD.sipPatient, 
                AKUZ.Entities.PATIENT.sipSNILS, 
                AKUZ.Entities.SNILS.siaSnils }));
            this.CdaParticipantBirthCert.FetchAttributes = paths;
            this.CdaParticipantBirthCert.Fetch(false);

            AKUZ.Entities.CDA_SECTION_MOTHINFO_BIRTH_CERT cdaSectionMothInfo = null;
            cdaSectionMothInfo = this.CdaParticipantBirthCert.CdaBirthSertificate.CdaSectionMothinfoBirthCert;

            // Without a mother section nothing is copied, and the participant keeps its current
            // values.
            if (cdaSectionMothInfo == null)
            {
                MessageBox.Show("Информация о получателе не может быть заполнена, т.к. отсутствует информация о матери", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // Only a stored section is fetched again; a new one exists only in memory, and its
            // entered values are used as they are.
            if (!cdaSectionMothInfo.IsNew)
            {
                PathsCollection mothInfoPaths = new PathsCollection();
                mothInfoPaths.Add((Step)AKUZ.Entities.CDA_SECTION_MOTHINFO.siaLastName);
                mothInfoPaths.Add((Step)AKUZ.Entities.CDA_SECTION_MOTHINFO.siaFirstName);
                mothInfoPaths.Add((Step)AKUZ.Entities.CDA_SECTION_MOTHINFO.siaFatherName);
                mothInfoPaths.Add((Step)AKUZ.Entities.CDA_SECTION_MOTHINFO.sipEhrRusNn5meatu5t);
                mothInfoPaths.Add((Step)AKUZ.Entities.CDA_SECTION_MOTHINFO.siaDocumentSeria);
                mothInfoPaths.Add((Step)AKUZ.Entities.CDA_SECTION_MOTHINFO.siaDocumentNumber);
                mothInfoPaths.Add((Step)AKUZ.Entities.CDA_SECTION_MOTHINFO.siaIssuedBy);
                mothInfoPaths.Add((Step)AKUZ.Entities.CDA_SECTION_MOTHINFO.siaIssueDate);
                cdaSectionMothInfo.FetchAttributes = mothInfoPaths;
                cdaSectionMothInfo.Fetch(false);
            }
            
            // Name fields are copied value by value, so the participant keeps its own attribute
            // objects.
            this.CdaParticipantBirthCert.Lastname.Value = cdaSectionMothInfo.LastName.Value;
            this.CdaParticipantBirthCert.FirstName.Value = cdaSectionMothInfo.FirstName.Value;
            this.CdaParticipantBirthCert.FatherName.Value = cdaSectionMothInfo.FatherName.Value;
            PathsCollection paths2 = new PathsCollection();
            paths2.Add((Step)PriteTra.Common.BaseObject.SSDisplayName);
            // Only the display name is requested; the "as" cast leaves the reference null if
            // GetEhr returns another type.
            this.CdaParticipantBirthCert.EhrRus7c1skgluah = EHR.Entities.GetEhrProcess.GetEhr("AKUZ.CDA_PARTICIPANT", "EhrRus7c1skgluah", 1, paths2) as EHR.Entities.EHR_RUS_7C1SKGLUAH;
            this.CdaParticipantBirthCert.EhrRusNn5meatu5t = cdaSectionMothInfo.EhrRusNn5meatu5t;
            this.CdaParticipantBirthCert.DocumentSeria.Value = cdaSectionMothInfo.DocumentSeria.Value;
            this.CdaParticipantBirthCert.DocumentNumber.Value = cdaSectionMothInfo.DocumentNumber.Value;
            this.CdaParticipantBirthCert.IssueOrgName.Value = cdaSectionMothInfo.IssuedBy.Value;
            
            // A null issue date on the mother's side sets the participant's date to null, so an
            // earlier date does not remain.
            if (!cdaSectionMothInfo.IssueDate.IsNull)
                this.CdaParticipantBirthCert.IssueDate.Value = cdaSectionMothInfo.IssueDate.Value;
            else
                this.CdaParticipantBirthCert.IssueDate.IsNull = true;

            //Set Receiver SNILS
            if (this.CdaParticipantBirthCert.CdaBirthSertificate.CardNote != null
                && this.CdaParticipantBirthCert.CdaBirthSertificate.CardNote.AmbulanceCard != null
                && this.CdaParticipantBirthCert.CdaBirthSertificate.CardNote.AmbulanceCard.Patient != null
                && this.CdaParticipantBirthCert.CdaBirthSertificate.CardNote.AmbulanceCard.Patient.SNILS != null)
                this.CdaParticipantBirthCert.ReceiverSNILS.Value = this.CdaParticipantBirthCert.CdaBirthSertificate.CardNote.AmbulanceCard.Patient.SNILS.Snils.Value;
            else
                this.CdaParticipantBirthCert.ReceiverSNILS.IsNull = true;
            
            // Marks the record as changed so it is treated as unsaved, then redraws the bound
            // controls with the copied values.
            this.SetDirty();
            this.RefreshData();
        }
    }
}
