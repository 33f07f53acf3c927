/*
 * Edits a childbirth-certificate talon. CustomInitControls binds each designer control to a path
 * on the talon or on the patient behind its ambulance card. RefreshData calls UpdateControlsState,
 * which locks the whole form once either signature exists and sets which data-or-reason fields are
 * editable. FSS process commands in ExecCommand, and most button handlers, validate and save
 * before they run a named VCLib process, then refresh. One visitsmenu field holds whichever
 * context menu was built last; each builder disposes the previous one first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Controls.ObjectList;
using PriteTra.Processes.UI;
using PriteTra.Processes.Runtime;
using PriteTra.UI;

using VCLib.Extensions.BaseObject;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Entities;

using AKUZ.Common;
using AKUZ.Entities;
using OBSC.Entities;
using MOTHERHOOD_EVENT = AKUZ.Entities.MOTHERHOOD_EVENT;

namespace AKUZ.Client
{
    public partial class ChildbirthCertificateTalon1Form : AKUZDataForm
    {
        /// <summary>
        /// Cache for ContextCommands. It is filled on the first read and returned unchanged
        /// afterwards, so FSS commands are appended at most once.
        /// </summary>
        PriteTra.Common.CommandCollection contextCommands = null;
        /// <summary>
        /// Shared by the signature-button menu, the FSS-info list menu and the visits list menu.
        /// Each builder disposes the old strip before assigning a new one, so only one menu is
        /// alive at a time.
        /// </summary>
        private ContextMenuStrip visitsmenu;

        /// <summary>
        /// Casts the form's bound object on every access. An object that is not a
        /// CHILDBIRTH_CERTIFICATE_TALON_1 throws InvalidCastException here and in every handler
        /// that uses this property.
        /// </summary>
        CHILDBIRTH_CERTIFICATE_TALON_1 ChildbirthCertificateTalon1
        {
            get
            {
                return (CHILDBIRTH_CERTIFICATE_TALON_1)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Only builds the designer layout. Data binding is done later, in CustomInitControls.
        /// </summary>
        public ChildbirthCertificateTalon1Form()
        {
            InitializeComponent();
        }

        #region Initialization
        /// <summary>
        /// Each control gets a data path and is then passed to Connect. Single-attribute paths bind
        /// straight to the talon. Multi-segment paths walk from the record through AMBULANCE_CARD
        /// to PATIENT, so the name, birthday and address boxes show patient data rather than copies
        /// stored on the talon.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Record, then ambulance card, then patient, then last name. The first name,
            // patronymic and birthday below use the same three-step prefix.
            LastNameTextBox.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaLastName));
            Connect(LastNameTextBox);

            FirstNameTextBox.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaFirstName));
            Connect(FirstNameTextBox);

            FatherNameTextBox.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaFatherName));
            Connect(FatherNameTextBox);

            BirthDayDateBox.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaBirthday));
            Connect(BirthDayDateBox);

            // The address takes one more hop, through the patient's sipAddressReal link to
            // PATIENT_ADDRESS.
            AddressDbcTextBox.SetDataPath(new Path(
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipAddressReal,                
                PATIENT_ADDRESS.siaAddress));
            Connect(AddressDbcTextBox);

            // The No*Data flags and their reason combos are bound in pairs. Their OnEdited
            // handlers switch which side of each pair can be edited.
            NoAddressDbcCheckBox.SetDataPath(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.siaNoAddressData));
            Connect(NoAddressDbcCheckBox);

            NoAddressReasonDbcTextBox.SetDataPath(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.sichNoAddressReason));
            Connect(NoAddressReasonDbcTextBox);

            MedicalInsuranceDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaMedicalInsurance);
            Connect(MedicalInsuranceDbcTextBox);

            BeginDateVCLibDateBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaBeginDate);
            Connect(BeginDateVCLibDateBox);

            NoInsuranceDataDbcCheckBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaNoInsuranceData);
            Connect(NoInsuranceDataDbcCheckBox);

            NoInsuranceReasonDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.sichNoInsuranceReason);
            Connect(NoInsuranceReasonDbcTextBox);

            NoSnilsDataDbcCheckBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaNoSnilsData);
            Connect(NoSnilsDataDbcCheckBox);

            FssSnilsDbcTextBox.SetDataPath(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.siaFssSnils));
            Connect(FssSnilsDbcTextBox);
  
            NoSnilsReasonDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.sichNoSnilsReason);
            Connect(NoSnilsReasonDbcTextBox);

            NoDocReasonDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.sichNoDocReason);
            Connect(NoDocReasonDbcTextBox);

            FssDocTypeComboBox.SetDataPath(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.sipFssDocType));
            Connect(FssDocTypeComboBox);

            FssDocSeriesTextBox.SetDataPath(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.siaFssDocSeries));
            Connect(FssDocSeriesTextBox);

            FssDocNumberTextBox.SetDataPath(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.siaFssDocNumber));
            Connect(FssDocNumberTextBox);

            FssDocIssueDateDateBox.SetDataPath(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.siaFssDocIssueDate));
            Connect(FssDocIssueDateDateBox);

            FssDocIssuerTextBox.SetDataPath(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.siaFssDocIssuer));
            Connect(FssDocIssuerTextBox);

            ((DbcLinkBox2)UsersVCLibLinkBox).SetDataPath(
                MEDICAL_RECORD.sipUsers);
            // UsersVCLibLinkBox is bound to the record-level users link through the DbcLinkBox2
            // cast just above before it is connected.
            Connect(UsersVCLibLinkBox);

            RecordDateBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaRegisterDate);
            Connect(RecordDateBox);

            // The posting date comes from AMBULANCE_CARD_RECORD, not from the talon attributes
            // used around it.
            PostingDateVCLibDateBox.SetDataPath(
                AMBULANCE_CARD_RECORD.siaPostingDate);
            Connect(PostingDateVCLibDateBox);

            ErsNumberDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber);
            Connect(ErsNumberDbcTextBox);

            LpuNameTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaLpuName);
            Connect(LpuNameTextBox);

            OGRNTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaOGRNCode);
            Connect(OGRNTextBox);

            INNTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaINNCode);
            Connect(INNTextBox);

            KPPTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaKPPCode);
            Connect(KPPTextBox);

            ContractNumberDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaContractNumber);
            Connect(ContractNumberDbcTextBox);

            ContractDateDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaContractDate);
            Connect(ContractDateDbcTextBox);

            ErsNumberDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber);
            Connect(ErsNumberDbcTextBox);

            NoDocDataDbcCheckBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaNoDocData);
            Connect(NoDocDataDbcCheckBox);

            // This list shows the FSS exchange records. CheckTalonButton_Click and
            // FindNumberButton_Click search the same collection for requests and their answers.
            fssInfoListView.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos);
            Connect(fssInfoListView);

            // The path runs through the optional close link. While that link is null,
            // IsCloseCheckBoxRefreshControls forces this combo read-only.
            CloseReasonComboBox.SetDataPath(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.silChildbirthCertificateClose,
                CHILDBIRTH_CERTIFICATE_CLOSE.sichCloseReason));
            Connect(CloseReasonComboBox);

            ErsStateComboBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.sichErsState);
            Connect(ErsStateComboBox);

            TalonStateComboBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.sichTalonState);
            Connect(TalonStateComboBox);

            DeletedDbcCheckBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON.siaDeleted);
            Connect(DeletedDbcCheckBox);

            // From here on the attributes belong to the CHILDBIRTH_CERTIFICATE_TALON_1 type itself
            // rather than the shared talon base.
            PregnancyTimeOnRegisterDateAKUZNumBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaPregnancyTimeOnRegisterDate);
            Connect(PregnancyTimeOnRegisterDateAKUZNumBox);

            PregnancyTimeOnPutDateAKUZNumBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaPregnancyTimeOnPutDate);
            Connect(PregnancyTimeOnPutDateAKUZNumBox);

            IsMultiplePregnancyDbcCheckBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaIsMultiplePregnancy);
            Connect(IsMultiplePregnancyDbcCheckBox);

            LNNumberDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaLNNumber);
            Connect(LNNumberDbcTextBox);

            ExchangeCardNumberDbcTextBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaExchangeCardNumber);
            Connect(ExchangeCardNumberDbcTextBox);

            ExchangeCardDateVCLibDateBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaExchangeCardDate);
            Connect(ExchangeCardDateVCLibDateBox);

            IsHelpServiceDoneDbcCheckBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaIsHelpServiceDone);
            Connect(IsHelpServiceDoneDbcCheckBox);

            // The designer gives the Open/Add/Delete link labels no click handlers. They act only
            // through being handed to the list view here.
            VisitsInfoDbcListView.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.sicChildbirthCertificateVisitInfos);
            VisitsInfoDbcListView.SetOpenButton(OpenVisitLinkLabel);
            VisitsInfoDbcListView.SetAddButton(AddVisitLinkLabel);
            VisitsInfoDbcListView.SetDelButton(DeleteVisitLinkLabel);
            Connect(VisitsInfoDbcListView);

            AbortionDateBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaAbortionDate);
            Connect(AbortionDateBox);

            EstimatedBirthDateBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaEstimatedBirthDate);
            Connect(EstimatedBirthDateBox);

            PregnancyWomanIdBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.siaPregnancyWomanId);
            Connect(PregnancyWomanIdBox);

            ObstetricStateComboBox.SetDataPath(
                CHILDBIRTH_CERTIFICATE_TALON_1.sichObstetricState);
            Connect(ObstetricStateComboBox);
        }

        /// <summary>
        /// Adds attributes to fetch on top of the base set: the close reason, the ERS number, the
        /// signatures' RefUri, and the FSS-info send type, status, linked object id and send time
        /// that the lookup handlers below read.
        /// </summary>
        public override PriteTra.Expression.PathsCollection
            GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);

            // This one entry is built through DataPath.Add rather than added as a bare path like
            // the entries after it.
            attributes.Add(DataPath.Add(
                true,
                new Path(
                    CHILDBIRTH_CERTIFICATE_TALON.silChildbirthCertificateClose,
                    CHILDBIRTH_CERTIFICATE_CLOSE.sichCloseReason)
                ));

            attributes.Add(
                CHILDBIRTH_CERTIFICATE_TALON.siaErsNumber);

            attributes.Add(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateSignatures,
                CHILDBIRTH_CERTIFICATE_SIGNATURE.siaRefUri)
                );
            
            attributes.Add(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,
                CHILDBIRTH_CERTIFICATE_FSS_INFO.sichSendType));

            attributes.Add(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,
                CHILDBIRTH_CERTIFICATE_FSS_INFO.sichFssStatus));

            attributes.Add(new Path(
                 CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,
                 CHILDBIRTH_CERTIFICATE_FSS_INFO.siaChildbirthCertificateObjectId));

            attributes.Add(new Path(
                CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateFssInfos,
                CHILDBIRTH_CERTIFICATE_FSS_INFO.siaSendDateTime));
                     
            return attributes;
        }

        /// <summary>
        /// Control state is set before the base refresh, so ForceReadOnly and the enabled flags are
        /// in place when the bound controls reload their values.
        /// </summary>
        public override void RefreshData()
        {
            UpdateControlsState();

            base.RefreshData();
        }

        /// <summary>
        /// Reads both signatures (index 1 is used as the head's, index 0 as the organisation's).
        /// Either one locks the form and swaps that button's icon to the signed image on a
        /// LemonChiffon background. While the form is editable, the SNILS, document, insurance and
        /// address fields follow their No*Data flags.
        /// </summary>
        private void UpdateControlsState()
        {
            CHILDBIRTH_CERTIFICATE_SIGNATURE headSignature = ErsFunctions.GetSignature(
                ChildbirthCertificateTalon1, 1);
            CHILDBIRTH_CERTIFICATE_SIGNATURE lpuSignature = ErsFunctions.GetSignature(
                ChildbirthCertificateTalon1, 0);

            // Example: head signed, organisation not. ForceReadOnly becomes true, and the else
            // branch below disables the edit link, print, check, find and obstetric buttons.
            ForceReadOnly = headSignature != null || lpuSignature != null;

            if (headSignature != null)
            {
                SignHeadButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
                SignHeadButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                SignHeadButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
                SignHeadButton.ResetBackColor();
            }

            if (lpuSignature != null)
            {
                SignLpuButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
                SignLpuButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                SignLpuButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
                SignLpuButton.ResetBackColor();
            }

            // The close controls depend only on whether a close record exists, not on signatures.
            // IsCloseCheckBoxRefreshControls at the end sets them again and also syncs the
            // checkbox.
            CloseReasonComboBox.ForceReadOnly =
                ChildbirthCertificateTalon1.ChildbirthCertificateClose == null;
            CloseButton.Enabled =
                ChildbirthCertificateTalon1.ChildbirthCertificateClose != null;

            if (!ForceReadOnly)
            {
                linkLabel1.Enabled = true;
                Printbutton.Enabled = true;
                CheckTalonButton.Enabled = true;
                FindNumberButton.Enabled = true;
                SetMedCertNumberLabel.Enabled = true;
                ChangeObstetricsButton.Enabled = true;

                // The reason combo is editable only when the flag is set, and the SNILS box only
                // when it is not. Each pair below follows the same inverse rule.
                NoSnilsReasonDbcTextBox.ForceReadOnly =
                    !ChildbirthCertificateTalon1.NoSnilsData.Value;

                FssSnilsDbcTextBox.ForceReadOnly =
                    ChildbirthCertificateTalon1.NoSnilsData.Value;

                NoDocReasonDbcTextBox.ForceReadOnly =
                    !ChildbirthCertificateTalon1.NoDocData.Value;

                FssDocTypeComboBox.ForceReadOnly =
                    ChildbirthCertificateTalon1.NoDocData.Value;

                FssDocSeriesTextBox.ForceReadOnly =
                    ChildbirthCertificateTalon1.NoDocData.Value;

                FssDocNumberTextBox.ForceReadOnly =
                     ChildbirthCertificateTalon1.NoDocData.Value;

                FssDocIssueDateDateBox.ForceReadOnly =
                     ChildbirthCertificateTalon1.NoDocData.Value;

                FssDocIssuerTextBox.ForceReadOnly =
                     ChildbirthCertificateTalon1.NoDocData.Value;

                // Reuses the insurance helper so the policy number, begin date and reason follow
                // NoInsuranceData the same way as when that box is edited.
                NoInsuranceDataDbcCheckBoxEditedRefreshControls();

                NoAddressReasonDbcTextBox.ForceReadOnly =
                    !ChildbirthCertificateTalon1.NoAddressData.Value;
            }
            else
            {
                // In the locked branch the individual data-or-reason fields keep whatever
                // ForceReadOnly values they last had. The form-wide flag governs them.
                linkLabel1.Enabled = false;
                Printbutton.Enabled = false;
                CheckTalonButton.Enabled = false;
                FindNumberButton.Enabled = false;
                SetMedCertNumberLabel.Enabled = false;
                ChangeObstetricsButton.Enabled = false;
            }

            // Runs last so IsCloseCheckBox.Checked matches the presence of the close link after
            // every refresh.
            IsCloseCheckBoxRefreshControls();
        }

        /// <summary>
        /// Built lazily from the base commands. FSS commands are appended only if
        /// ChildbirthCertFssIntegrationClientModule reports IsLoaded at the first read.
        /// </summary>
        public override CommandCollection ContextCommands
        {
            get
            {
                if (contextCommands == null)
                {
                    contextCommands = base.ContextCommands;

                    if (ChildbirthCertFssIntegrationClientModule.IsLoaded)
                    {
                        ChildbirthCertFssIntegrationClientModule.AppendFssCommands(
                            contextCommands);
                    }
                }

                return contextCommands;
            }
        }

        /// <summary>
        /// For the four named FSS processes, the command runs only after validation and a save both
        /// succeed, and the form refreshes afterwards. If either step fails, null is returned and
        /// the process does not run. Other process commands restore the validation context and fall
        /// through to the base. Non-process commands go straight to the base.
        /// </summary>
        public override object ExecCommand(Command command)
        {
            ProcessCommand processCommand = command as ProcessCommand;

            if (processCommand != null)
            {
                ValidationContext ctx = ValidationContext;
                // Validation runs in a context named after the process, so rules can differ per
                // operation. The previous context is saved so it can be restored.
                ValidationContext = new ValidationContext() { Context = (string)processCommand.ProcessName };
                try
                {
                    switch (processCommand?.ProcessName)
                    {
                        case "HeadSignErsTalonProcessName":
                        case "ChildbirthCertGetNumberProcessName":
                        case "GetErsDataProcessName":
                        case "PutTalonProcessName":
                            // The short-circuit order means an invalid form is never saved.
                            if (IsValid() && DoSave())
                            {
                                object result = base.ExecCommand(command);
                                // Refresh after the base call so values the process wrote to the
                                // talon are shown, and so a new signature locks the form.
                                DoRefresh();
                                return result;
                            }
                            else return null;
                    }
                }
                finally
                {
                    // Runs on every exit path, including exceptions and the early return, so the
                    // form's own validation context is never left replaced.
                    ValidationContext = ctx;
                }
            }

            return base.ExecCommand(command);
        }

        #endregion

        #region Personal info

        /// <summary>
        /// Opens the patient's ambulance card modally via GetTheSame. Only a non-null result is
        /// merged back into the talon's card, with overwrite, so cancelling leaves the talon
        /// untouched.
        /// </summary>
        private void PatientLabel_Click(object sender, EventArgs e)
        {
            AMBULANCE_CARD card =
                OpenFormProcess.OpenModal(
                    ChildbirthCertificateTalon1.AmbulanceCard.GetTheSame<AMBULANCE_CARD>())
                    as AMBULANCE_CARD;

            if (card != null)
            {
                ChildbirthCertificateTalon1.AmbulanceCard.MergeFrom(
                    card, MergeOverwriteMode.Overwrite, null);
                // RefreshData already calls UpdateControlsState. The explicit call after it sets
                // the state again once the base refresh has finished.
                RefreshData();
                UpdateControlsState();
            }
        }

        #endregion

        #region Signatures

        /// <summary>
        /// Обработчик нажатия кнопки подписи руководителя МО
        /// </summary>
        private void SignHeadButton_Click(object sender, EventArgs e)
        {
            // Index 1 is the slot this form treats as the head's signature.
            CHILDBIRTH_CERTIFICATE_SIGNATURE signature = 
            	ErsFunctions.GetSignature(ChildbirthCertificateTalon1, 1);

            // Not yet signed: start the signing flow. Already signed: offer view and delete
            // instead.
            if (signature == null)
            {
                SignHeadProcess(sender, e);
            }
            else
            {
                ShowMenu(sender, e, signature, SignHeadButton);
            }
        }

        /// <summary>
        /// Signing needs a saved talon. A new or dirty talon triggers a save prompt, and Cancel or
        /// a failed DoSave aborts before any process runs.
        /// </summary>
        private void SignHeadProcess(object sender, EventArgs e)
        {
            if (ChildbirthCertificateTalon1.IsNew || IsDirty)
            {
                if (MessageBox.Show(
                    "Перед подписанием документа он должен быть сохранён.\r\n" +
                        "Сохранить данные?",
                    "Родовые сертификаты",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                if (!DoSave())
                {
                    return;
                }
            }

			// The ERS-number check applies only while the organisation signature (index 0) is
			// missing. Example: no organisation signature and an empty ErsNumber gives a Stop
			// message. Once the organisation has signed, the head may sign without this check.
			if (ErsFunctions.GetSignature(ChildbirthCertificateTalon1, 0) == null) 
			{
                if (ChildbirthCertificateTalon1.ErsNumber.IsNull
                    || string.IsNullOrEmpty(ChildbirthCertificateTalon1.ErsNumber.Value)) 
            	{
            		System.Windows.Forms.MessageBox.Show(
        			"Подпись руководителя МО нельзя сформировать с пустым номером ЭРС",
        			"Операция запрещена", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        			return;
				}
			}

            // Runs the process directly rather than through ExecCommand, so the per-process
            // validation context is not applied here.
            new VCLib.Common.Process("HeadSignErsTalonProcessName", ChildbirthCertificateTalon1).
                Run();
            DoRefresh();
        }

        /// <summary>
        /// Обработчик нажатия кнопки подписи медицинской организации
        /// </summary>
        private void SignLpuButton_Click(object sender, EventArgs e)
        {
            // Index 0 is the slot this form treats as the medical organisation's signature.
            CHILDBIRTH_CERTIFICATE_SIGNATURE signature =
            	ErsFunctions.GetSignature(ChildbirthCertificateTalon1, 0);

            if (signature == null)
            {
                SignLpuProcess(sender, e);
            }
            else
            {
                ShowMenu(sender, e, signature, SignLpuButton);
            }
        }

        /// <summary>
        /// Same save-first rule as SignHeadProcess, but with no ERS-number check before running the
        /// organisation signing process.
        /// </summary>
        private void SignLpuProcess(object sender, EventArgs e)
        {
            if (ChildbirthCertificateTalon1.IsNew || IsDirty)
            {
                if (MessageBox.Show(
                    "Перед подписанием документа он должен быть сохранён.\r\n" +
                        "Сохранить данные?",
                    "Родовые сертификаты",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                if (!DoSave())
                {
                    return;
                }
            }

            new VCLib.Common.Process("MOSignErsTalonProcessName", ChildbirthCertificateTalon1).
                Run();
            DoRefresh();
        }

        /// <summary>
        /// Fetches only the Signature attribute, which holds an XML document. The base64
        /// BinarySecurityToken is taken from directly under a wsse:Security root element, decoded
        /// into an X509Certificate2, and shown in the standard certificate dialog.
        /// </summary>
        private void ViewCertificate(
            object sender, EventArgs e,
            CHILDBIRTH_CERTIFICATE_SIGNATURE signature)
        {
            if (signature != null)
            {
                // Replaces the fetch list so only the signature XML is loaded for this object.
                signature.FetchAttributes = new PathsCollection
                {
                    new Path(CHILDBIRTH_CERTIFICATE_SIGNATURE.siaSignature)
                };
                signature.Fetch(false);

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(signature.Signature.Value);
                XmlNamespaceManager xn = new XmlNamespaceManager(doc.NameTable);
                xn.AddNamespace(
                    "wsse",
                    "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
                // The XPath is absolute, so the token is found only when Security is the
                // document's root element.
                byte[] certificateData = Convert.FromBase64String(
                    doc.SelectSingleNode(
                        "/wsse:Security/wsse:BinarySecurityToken", xn).InnerText);
                X509Certificate2 cert = new X509Certificate2(certificateData);

                X509Certificate2UI.DisplayCertificate(cert);
            }
        }

        /// <summary>
        /// Removes the signature from the in-memory collection and marks the form dirty, so the
        /// removal is persisted only when the form is saved. RefreshData re-runs
        /// UpdateControlsState, which unlocks the form once no signature remains.
        /// </summary>
        private void DeleteSign(
            object sender, EventArgs e,
            CHILDBIRTH_CERTIFICATE_SIGNATURE signature)
        {
            ChildbirthCertificateTalon1.ChildbirthCertificateSignatures.Remove(signature);
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Builds a two-item menu whose lambdas capture this signature. It opens directly below the
        /// clicked button (x 0, y = button height).
        /// </summary>
        private void ShowMenu(
            object sender, EventArgs e,
            CHILDBIRTH_CERTIFICATE_SIGNATURE signature, Button button)
        {
            visitsmenu?.Dispose();
            visitsmenu = new ContextMenuStrip()
            {
                Items =
                {
                    {
                        "Посмотреть сертификат",
                        null,
                        (a, b) => ViewCertificate(a, b, signature)
                    },
                    {
                        "Удалить подпись",
                        null,
                        (a, b) => DeleteSign(a, b, signature)
                    }
                }
            };
            visitsmenu.Show(button, new Point(0, button.Height));
        }

        #endregion

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // A close reason of 0 is refused before any validation or save takes place.
            if (ChildbirthCertificateTalon1.ChildbirthCertificateClose.CloseReason.Value == 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Закрытие по данной причине запрещено",
                    "Операция запрещена", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Validate, then save, then run the close process. A failure at either step leaves the
            // process unrun.
            if (Validate(true) && DoSave())
            {
                new VCLib.Common.Process("CloseErsProcessName", ChildbirthCertificateTalon1).
                    Run();
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Right-click only. The selected FSS info is captured in the item's Tag at the moment the
        /// menu opens, so a later selection change does not affect what is queried.
        /// </summary>
        private void fssInfoListView_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                visitsmenu?.Dispose();
                visitsmenu = new ContextMenuStrip();

                ToolStripMenuItem ////создадим кнопку меню
                    toolStripMenuItem = new ToolStripMenuItem("Получить результат обращения")
                    {
                        Tag = fssInfoListView.SelectedObject
                    };
                toolStripMenuItem.Click += Menu_onclick;
                visitsmenu.Items.Add(toolStripMenuItem);////привяжем кнопку к меню

                visitsmenu.Show(fssInfoListView, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Queries the FSS result for the object stored in the Tag. The refresh runs even when
        /// validation or the save fails.
        /// </summary>
        private void Menu_onclick(object sender, EventArgs e)
        {
            if (Validate(true) && DoSave())
            {
                new VCLib.Common.Process("GetResultByIdProcessName",
                    (sender as ToolStripMenuItem).Tag).Run();
            }

            DoRefresh();
        }

        /// <summary>
        /// Checking attaches a fresh close instance created from the talon's apartment. Unchecking
        /// nulls its reason and then detaches the link. Either way the form is marked dirty and the
        /// close controls are resynced.
        /// </summary>
        private void isCloseCheckBox_Click(object sender, EventArgs e)
        {
            if (IsCloseCheckBox.Checked)
            {
                ChildbirthCertificateTalon1.ChildbirthCertificateClose =
                    (CHILDBIRTH_CERTIFICATE_CLOSE)ChildbirthCertificateTalon1.Apartment.GetInstance(
                    "AKUZ.CHILDBIRTH_CERTIFICATE_CLOSE", true);
            }
            else
            {
                // The reason is cleared before detaching, so the detached instance does not keep a
                // value.
                ChildbirthCertificateTalon1.ChildbirthCertificateClose.CloseReason.IsNull = true;
                ChildbirthCertificateTalon1.ChildbirthCertificateClose = null;
            }

            IsCloseCheckBoxRefreshControls();
            CloseReasonComboBox.RefreshData();

            SetDirty();
        }

        /// <summary>
        /// The single place that maps the presence of the close link to the combo, the send button
        /// and the checkbox.
        /// </summary>
        private void IsCloseCheckBoxRefreshControls()
        {
            if (ChildbirthCertificateTalon1.ChildbirthCertificateClose == null)
            {
                CloseReasonComboBox.ForceReadOnly = true;
                CloseButton.Enabled = false;
                IsCloseCheckBox.Checked = false;
            }
            else
            {
                CloseReasonComboBox.ForceReadOnly = false;
                // ForceEditable is also set so the reason stays editable even while the form
                // itself is locked by a signature.
                CloseReasonComboBox.ForceEditable = true;
                CloseButton.Enabled = true;
                IsCloseCheckBox.Checked = true;
            }
        }

        /// <summary>
        /// Flag set: the reason is editable and the six document fields are read-only. Unlike the
        /// SNILS and address handlers, no stored values are cleared. Each control is then refreshed
        /// to show its new state.
        /// </summary>
        private void NoDocDataDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            NoDocReasonDbcTextBox.ForceReadOnly = !ChildbirthCertificateTalon1.NoDocData.Value;
            FssDocTypeComboBox.ForceReadOnly = ChildbirthCertificateTalon1.NoDocData.Value;
            FssDocSeriesTextBox.ForceReadOnly = ChildbirthCertificateTalon1.NoDocData.Value;
            FssDocNumberTextBox.ForceReadOnly = ChildbirthCertificateTalon1.NoDocData.Value;
            FssDocIssueDateDateBox.ForceReadOnly = ChildbirthCertificateTalon1.NoDocData.Value;
            FssDocIssuerTextBox.ForceReadOnly = ChildbirthCertificateTalon1.NoDocData.Value;
            NoDocReasonDbcTextBox.RefreshData();
            FssDocTypeComboBox.RefreshData();
            FssDocSeriesTextBox.RefreshData();
            FssDocNumberTextBox.RefreshData();
            FssDocIssueDateDateBox.RefreshData();
            FssDocIssuerTextBox.RefreshData();
        }

        /// <summary>
        /// Clearing the flag also nulls the stored reason. Setting it keeps the existing SNILS
        /// value and only makes it read-only.
        /// </summary>
        private void NoSnilsDataDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            NoSnilsReasonDbcTextBox.ForceReadOnly = !ChildbirthCertificateTalon1.NoSnilsData.Value;
            FssSnilsDbcTextBox.ForceReadOnly = ChildbirthCertificateTalon1.NoSnilsData.Value;
            if (!ChildbirthCertificateTalon1.NoSnilsData.Value)
                ChildbirthCertificateTalon1.NoSnilsReason.IsNull = true;
            NoSnilsReasonDbcTextBox.RefreshData();
            FssSnilsDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Keeps one side of the pair empty. Example: ticking "no policy" nulls the policy number
        /// and begin date; unticking nulls the reason.
        /// </summary>
        private void NoInsuranceDataDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            if (ChildbirthCertificateTalon1.NoInsuranceData.Value)
            {
                ChildbirthCertificateTalon1.MedicalInsurance.IsNull = true;
                ChildbirthCertificateTalon1.BeginDate.IsNull = true;
            }
            else
            {
                ChildbirthCertificateTalon1.NoInsuranceReason.IsNull = true;
            }

            NoInsuranceDataDbcCheckBoxEditedRefreshControls();
            NoInsuranceReasonDbcTextBox.RefreshData();
            MedicalInsuranceDbcTextBox.RefreshData();
            BeginDateVCLibDateBox.RefreshData();
        }

        /// <summary>
        /// Shared with UpdateControlsState so the edit and refresh paths apply the same rule.
        /// </summary>
        private void NoInsuranceDataDbcCheckBoxEditedRefreshControls()
        {
            if (ChildbirthCertificateTalon1.NoInsuranceData.Value)
            {
                NoInsuranceReasonDbcTextBox.ForceReadOnly = false;
                MedicalInsuranceDbcTextBox.ForceReadOnly = true;
                BeginDateVCLibDateBox.ForceReadOnly = true;
            }
            else
            {
                NoInsuranceReasonDbcTextBox.ForceReadOnly = true;
                MedicalInsuranceDbcTextBox.ForceReadOnly = false;
                BeginDateVCLibDateBox.ForceReadOnly = false;
            }
        }

        private void NoAddressDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            NoAddressReasonDbcTextBox.ForceReadOnly = !ChildbirthCertificateTalon1.NoAddressData.Value;
            if (!ChildbirthCertificateTalon1.NoAddressData.Value)
                ChildbirthCertificateTalon1.NoAddressReason.IsNull = true;
            NoAddressReasonDbcTextBox.RefreshData();
        }
        /// <summary>
        /// Sorts the FSS infos by send time and takes the first talon-submission request found. It
        /// then looks for an answer whose ChildbirthCertificateObjectId equals that request's
        /// primary key. With no answer it queries FSS for one; with an answer it reports the
        /// status.
        /// </summary>
        private void CheckTalonButton_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO requestFssInfo = null;

            // Sorting changes which request wins the first-match loop below, when several requests
            // qualify.
            ChildbirthCertificateTalon1.ChildbirthCertificateFssInfos.Sort(
                new PriteTra.Expression.LexemList(
                    AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO.siaSendDateTime),
                new bool[] { true });

            foreach (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO info in
                ChildbirthCertificateTalon1.ChildbirthCertificateFssInfos)
            {
                // A request qualifies with a SendType of 1, 2 or 3 and a SendStatus of 0. Example:
                // SendType 2 with SendStatus 0 matches, while SendType 0 is left to
                // FindNumberButton_Click.
                if (info.SendType.Value > 0 && info.SendType.Value < 0x4
                    && info.SendStatus.Value == 0)
                {
                    requestFssInfo = info;
                    break;
                }
            }

            if (requestFssInfo == null)
            {
                MessageBox.Show(
                    "Сведения по данному талону не отправлялись!",
                    "Запрос подачи данных по талону не найден",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO answerFssInfo = null;

            foreach (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO info in
                ChildbirthCertificateTalon1.ChildbirthCertificateFssInfos)
            {
                if (info.ChildbirthCertificateObjectId.Value.Equals(
                    requestFssInfo.PrimaryKey))
                {
                    answerFssInfo = info;
                    break;
                }
            }

            // No answer stored yet, so ask FSS for one. This requires a successful validation and
            // save first, then refreshes.
            if (answerFssInfo == null)
            {
                if (Validate(true) && DoSave())
                {
                    new VCLib.Common.Process("GetResultByIdProcessName", requestFssInfo).
                        Run();
                    this.DoRefresh();
                }

                foreach (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO info in
                ChildbirthCertificateTalon1.ChildbirthCertificateFssInfos)
                {
                    if (info.ChildbirthCertificateObjectId.Value.Equals(
                        requestFssInfo.PrimaryKey))
                    {
                        answerFssInfo = info;
                        break;
                    }
                }

                return;
            }
            else
            {
                // A status of exactly 2 marks the form dirty and shows the accepted message. Any
                // other value shows the not-accepted message.
                if (answerFssInfo.FssStatus.Value == 2)
                {
                    SetDirty();
                    MessageBox.Show(
                        "Запрос подачи данных по талону  принят и обработан ФСС",
                        "Запрос подачи данных по талону принят и обработан ФСС",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(
                        "Запрос подачи данных по талону не был принят ФСС",
                        "Запрос подачи данных по талону не был принят ФСС",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Runs CREATE_DOCUMENT with the ERSPatientTalon template and fetching enabled. The result
        /// map is indexed by the process object itself, and the first report it holds is opened.
        /// </summary>
        private void Printbutton_Click(object sender, EventArgs e)
        {
            VCLib.Common.Process cp = new VCLib.Common.Process(
                "CREATE_DOCUMENT", ChildbirthCertificateTalon1);
            cp.SetParameterValue(
                "Template", "ERSPatientTalon");
            cp.SetParameterValue(
                "NEED_FETCH", true);
            ReportResults results =
            (ReportResults)cp.Run()[cp];
            ReportResult result = (ReportResult)results[0];

            Utils.OpenFile(result, false);
        }

        /// <summary>
        /// Same request-and-answer lookup as CheckTalonButton_Click, but for ERS number requests
        /// (SendType 0). A found number is written into ErsNumber and the form is marked dirty,
        /// without saving.
        /// </summary>
        private void FindNumberButton_Click(object sender, EventArgs e)
        {
            AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO requestFssInfo = null;

            ChildbirthCertificateTalon1.ChildbirthCertificateFssInfos.Sort(
                new PriteTra.Expression.LexemList(
                    AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO.siaSendDateTime),
                new bool[] { true });

            foreach (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO info in
                ChildbirthCertificateTalon1.ChildbirthCertificateFssInfos)
            {
                // Example: SendType 0 with SendStatus 0 is a pending number request. Any other
                // SendType is skipped here.
                if (info.SendType.Value == 0
                    && info.SendStatus.Value == 0)
                {
                    requestFssInfo = info;
                    break;
                }
            }

            if (requestFssInfo == null)
            {
                MessageBox.Show(
                    "Номер ранее не запрашивался!",
                    "Запрос получения номера ЭРС не найден",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO answerFssInfo = null;

            foreach (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO info in
                ChildbirthCertificateTalon1.ChildbirthCertificateFssInfos)
            {
                if (info.ChildbirthCertificateObjectId.Value.Equals(
                    requestFssInfo.PrimaryKey))
                {
                    answerFssInfo = info;
                    break;
                }
            }

            if (answerFssInfo == null)
            {
                if (Validate(true) && DoSave())
                {
                    var answer = new VCLib.Common.Process("GetResultByIdProcessName", requestFssInfo).
                        Run();
                    DoRefresh();
                    // The result entry is read with "as string", so a non-string value yields null
                    // and ErsNumber stays unchanged.
                    var ersNumber = answer["ersNumber"] as string;
                    if (ersNumber != null)
                    {
                        ChildbirthCertificateTalon1.ErsNumber.Value = ersNumber;
                        ErsNumberDbcTextBox.RefreshData();
                        SetDirty();
                    }
                }

                foreach (AKUZ.Entities.CHILDBIRTH_CERTIFICATE_FSS_INFO info in
                    ChildbirthCertificateTalon1.ChildbirthCertificateFssInfos)
                {
                    if (info.ChildbirthCertificateObjectId.Value.Equals(
                        requestFssInfo.PrimaryKey))
                    {
                        answerFssInfo = info;
                        break;
                    }
                }

                return;
            }
            else
            {
                // The null check is done first so a missing status never reaches the comparison.
                // Only status 2 copies the returned certificate number.
                if (!answerFssInfo.FssStatus.IsNull && answerFssInfo.FssStatus.Value == 2)
                {
                    ChildbirthCertificateTalon1.ErsNumber.Value =
                        answerFssInfo.ChildbirthCertificateNumber.Value;
                    ErsNumberDbcTextBox.RefreshData();
                    SetDirty();
                        MessageBox.Show(
                        "Запрос получения номера   и обработан ФСС",
                        "Запрос получения номера принят и обработан ФСС",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(
                        "Запрос получения номера не был принят ФСС",
                        "Запрос получения номера не был принят ФСС",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Reachable only after the Deleted box is ticked, which enables this button. It starts
        /// disabled in the designer.
        /// </summary>
        private void CloseTicketButton_Click(object sender, EventArgs e)
        {
            if (Validate(true) && DoSave())
            {
                
                new VCLib.Common.Process("DisableTicketProcess", ChildbirthCertificateTalon1).
                   Run();
                this.DoRefresh();
            }
        }

        /// <summary>
        /// Enables the send button exactly when the Deleted flag is set on the talon.
        /// </summary>
        private void CloseTicketDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            CloseTicketButton.Enabled = ChildbirthCertificateTalon1.Deleted.Value;
        }

        /// <summary>
        /// Single-select list of MEDICAL_CERTIFICATE. It is restricted by a criterion on the
        /// certificate number against a null constant with the extra flag set, and by a match on
        /// this talon's ambulance card. A picked certificate's number is stored as LNNumber.
        /// </summary>
        private void SetMedCertNumberLabel_LinkClicked(
            object sender, LinkLabelLinkClickedEventArgs e)
        {
            StandardListFormParameters param = new StandardListFormParameters()
            {
                Entity = "AKUZ.MEDICAL_CERTIFICATE",
                Context = Context,
                MultiSelect = false,
                FetchAttributes = new PathsCollection
                {
                    MEDICAL_CERTIFICATE.siaCertificateNumber
                },
                HiddenFilterLexem =
                    new Criteria
                    {
                        new Criterion(
                            MEDICAL_CERTIFICATE.siaCertificateNumber,
                            new ConstOperand(null),
                            true),
                        new Criterion(
                            AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                            new BaseObjectOperand(
                                ChildbirthCertificateTalon1.AmbulanceCard,
                                null))
                    }
            };

            MEDICAL_CERTIFICATE certificate = OpenListProcess.OpenListModal(param) as MEDICAL_CERTIFICATE;

            if (certificate != null)
            {
                ChildbirthCertificateTalon1.LNNumber.Value = (string)certificate.GetAttribute(
                    MEDICAL_CERTIFICATE.siaCertificateNumber);
            }

            // Refreshes whether or not a certificate was picked. Cancelling leaves LNNumber as it
            // was.
            LNNumberDbcTextBox.RefreshData();
        }

        /// <summary>
        /// Picks a MOTHERHOOD_EVENT filtered only on its number, not on the patient. This link
        /// starts hidden in the designer.
        /// </summary>
        private void SetCardNumberLabel_LinkClicked(
            object sender, LinkLabelLinkClickedEventArgs e)
        {
            StandardListFormParameters param = new StandardListFormParameters()
            {
                Entity = "AKUZ.MOTHERHOOD_EVENT",
                Context = Context,
                MultiSelect = false,
                FetchAttributes = new PathsCollection
                {
                    EVENT_BASE.siaNumber, EVENT_BASE.siaEventDate
                },
                HiddenFilterLexem =
                    new Criterion(
                        EVENT_BASE.siaNumber,
                        new ConstOperand(null),
                        true)
            };

            MOTHERHOOD_EVENT card = OpenListProcess.Run(param, true) as MOTHERHOOD_EVENT;

            if (card != null)
            {
                // The event number is stored as text, and the event date is copied as-is into the
                // exchange card date.
                ChildbirthCertificateTalon1.ExchangeCardNumber.Value = card.Number.Value.ToString();
                ChildbirthCertificateTalon1.ExchangeCardDate.Value = card.EventDate.Value;
            }

            ExchangeCardNumberDbcTextBox.RefreshData();
            ExchangeCardDateVCLibDateBox.RefreshData();
        }

        /// <summary>
        /// Right-click only. The visit selected at that moment is stored in the menu item's Tag.
        /// </summary>
        private void VisitsInfoDbcListView_MouseClick(
            object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                visitsmenu?.Dispose();
                visitsmenu = new ContextMenuStrip();

                ToolStripMenuItem ////создадим кнопку меню
                    toolStripMenuItem =
                        new ToolStripMenuItem("Отправить сведения о посещении")
                        {
                            Tag = VisitsInfoDbcListView.SelectedObject
                        };
                toolStripMenuItem.Click += Menu2_onclick;
                visitsmenu.Items.Add(toolStripMenuItem);////привяжем кнопку к меню

                visitsmenu.Show(VisitsInfoDbcListView, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Sends the tagged visit after a successful validation and save. The refresh goes to the
        /// parent BaseDataForm, if there is one, rather than to this form.
        /// </summary>
        private void Menu2_onclick(object sender, EventArgs e)
        {
            if (Validate(true) && DoSave())
            {
                new VCLib.Common.Process("SendVisitsProcessName",
                    (sender as ToolStripMenuItem).Tag).Run();

                if (ParentControl != null 
                    && ParentControl is BaseDataForm)
                {
                    (ParentControl as BaseDataForm).DoRefresh();
                }
            }
        }
        /// <summary>
        /// Same validate-save-run pattern for the obstetric status change. Afterwards only a parent
        /// BaseDataForm is refreshed.
        /// </summary>
        private void ChangeObstetricsButton_Click(object sender, EventArgs e)
        {
            if (Validate(true) && DoSave())
            {
                new VCLib.Common.Process("SendStatusChangeProcessName",
                    ChildbirthCertificateTalon1).Run();

                if (ParentControl != null
                    && ParentControl is BaseDataForm)
                {
                    (ParentControl as BaseDataForm).DoRefresh();
                }
            }
        }
    }
}
