/*
 * Edits one prolongation record of a medical certificate and signs it for either the doctor or the
 * VK chairman. CustomInitControls binds each control to a path on the record, and the OnEdited
 * handlers copy names from a chosen post into text fields and lock those fields while a post is
 * set. HandleSigning validates the record under a signing context, lets the user pick an X509
 * certificate, signs an XML message built from the record and appends the signature to the parent
 * certificate's signature collection. RefreshControls then derives button state and the whole-form
 * lock from the signatures that exist.
 */
using System;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using AKUZ.Common.Messaging;
using AKUZ.Entities;
using AKUZ.Processes;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Client.UserInterface;

namespace AKUZ.Client
{
    /// <summary>
    /// Data form for a MEDICAL_CERTIFICATE_PROLONGATION; the *_OnEditedRefreshControls helpers only
    /// set ForceReadOnly flags, so both RefreshData and the event handlers can reuse them without
    /// changing data.
    /// </summary>
    public class MedicalCertificateProlongationForm : AKUZDataForm
    {
        /// <summary>
        /// Designer container; it owns SignToolTip and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public MedicalCertificateProlongationForm()
        {
            // Only builds the designer layout; data binding is done later in CustomInitControls.
            InitializeComponent();
        }

        /// <summary>
        /// Explicit cast of the bound object; a null object gives null, and an object of another
        /// type throws InvalidCastException on first access.
        /// </summary>
        private MEDICAL_CERTIFICATE_PROLONGATION MedicalCertificateProlongation
        {
            get { return (MEDICAL_CERTIFICATE_PROLONGATION) DataObjectAtPath; }
        }

        /// <summary>
        /// Every control gets a path rooted at the prolongation record and is then passed to
        /// Connect; a control that is bound but not connected is left out of the form's data
        /// handling.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Walks certificate, ambulance event, ambulance card and patient to show the patient's
            // FIO read-only in a label.
            this.PatientLabel.SetDataPath(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate,
                AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                EVENT_BASE.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaFIO));
            this.Connect(this.PatientLabel);

            this.VKPostFIODbcTextBox.SetDataPath(new Path(MEDICAL_CERTIFICATE_PROLONGATION.siaVKPostFIO));
            this.Connect(this.VKPostFIODbcTextBox);

            this.AgeLabel.SetDataPath(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate,
                                               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                               EVENT_BASE.sipAmbulanceCard,
                                               AMBULANCE_CARD.sipPatient,
                                               PATIENT.siaBirthday));
            this.Connect(this.AgeLabel);

            // The path ends at SSDisplayName so the label shows the sex as text rather than a
            // reference.
            this.SexLabel.SetDataPath(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate,
                                               AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                               EVENT_BASE.sipAmbulanceCard,
                                               AMBULANCE_CARD.sipPatient,
                                               PATIENT.sipSex,
                                               BaseObject.SSDisplayName));
            this.Connect(this.SexLabel);
            
            // Attributes of the record itself are bound by a single lexem rather than a Path.
            this.ProlongationDateBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationDate);
            this.Connect(this.ProlongationDateBox);

            this.PostLinkBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.sipPost);
            // Lists the speciality's NameForFSS among the attributes fetched with the chosen post,
            // because PostLinkBox_OnEdited copies it into TreatDoctorRole.
            this.PostLinkBox.FetchAttributes = new PathsCollection
            {
                new Path(new ILexem[]
                {
                    RESOURCE.sipSpeciality, 
                    SPECIALITY.siaNameForFSS
                })
            };
            this.Connect(this.PostLinkBox);
                                               
            this.VKDbcCheckBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.siaIsVKProlongation);
            this.Connect(this.VKDbcCheckBox);

            this.ProlongationStartDateBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.siaProlongationStartDate);
            this.Connect(this.ProlongationStartDateBox);
            
            this.ZVKPostFIODbcTextBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.siaZVKPostFIO);
            this.Connect(this.ZVKPostFIODbcTextBox);

            // The signature object is bound here as a read-only combo; HandleSigning later casts
            // the same attribute to int for the new signature.
            this.SignatureObjectComboBoxTbl.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.sichSignatureObject);
            this.Connect(this.SignatureObjectComboBoxTbl);
            
            this.PostFIODbcTextBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.siaPostFIO);
            this.Connect(this.PostFIODbcTextBox);

            this.PostSpecialityDbcTextBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.siaPostSpeciality);
            this.Connect(this.PostSpecialityDbcTextBox);
            
            this.VKPostPostLinkBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.sipVKPost);
            // The MchdFssID and the three name parts fetched here are what HandleSigning reads
            // when it builds the certificate search name and the value stored in MchdID.
            this.VKPostPostLinkBox.FetchAttributes = new PathsCollection
            {
                new Path(POST.siaMchdFssID),
                new Path(POST.sipWorker, WORKER.siaLastName),
                new Path(POST.sipWorker, WORKER.siaFirstName),
                new Path(POST.sipWorker, WORKER.siaFatherName)
            };
            this.Connect(this.VKPostPostLinkBox);

            // Same fetch list as the VK post, because HandleSigning falls back to the ZVK post
            // when no VK post is set.
            this.ZVKPostPostLinkBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.sipZVKPost);
            this.ZVKPostPostLinkBox.FetchAttributes = new PathsCollection
            {
                new Path(POST.siaMchdFssID),
                new Path(POST.sipWorker, WORKER.siaLastName),
                new Path(POST.sipWorker, WORKER.siaFirstName),
                new Path(POST.sipWorker, WORKER.siaFatherName)
            };
            this.Connect(this.ZVKPostPostLinkBox);
            
            this.TreatDoctorRoleDbcTextBox.SetDataPath(MEDICAL_CERTIFICATE_PROLONGATION.siaTreatDoctorRole);
            this.Connect(this.TreatDoctorRoleDbcTextBox);
        }

        /// <summary>
        /// Restores all lock states from the loaded data before the base class refreshes the
        /// controls.
        /// </summary>
        public override void RefreshData()
        {
            //сначала отобразятся все ПП, 
            //посде этого, если выборалась галка "продлён по ВК", отобразятся и связанные ПП
            
            this.VKDbcCheckBox_OnEditedRefreshControls();
            this.PostLinkBox_OnEditedRefreshControls();
            // The VK post helpers run after the checkbox helper, because both write the same FIO
            // boxes' ForceReadOnly; a set VK or ZVK post re-locks the FIO box the checkbox helper
            // just unlocked.
            if (this.MedicalCertificateProlongation.IsVKProlongation.Value)
            {
                this.VKPostPostLinkBox_OnEditedRefreshControls();
                this.ZVKPostPostLinkBox_OnEditedRefreshControls();
            }
            else
            {
                // With VK prolongation off, both FIO boxes stay locked, as the checkbox helper
                // already set.
                this.VKPostFIODbcTextBox.ForceReadOnly = true;
                this.ZVKPostFIODbcTextBox.ForceReadOnly = true;          
            }

            // False here because base.RefreshData is called on the next line; true would refresh
            // the base twice.
            RefreshControls(false);
            base.RefreshData();
        }

        /// <summary>
        /// Extends the base attribute list with everything the handlers and signing read, so those
        /// reads find loaded values.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attrs = base.GetRequiredAttributes(context);

            // The certificate's prolongations collection and its signature RefUri are loaded with
            // the record.
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate,
                               MEDICAL_CERTIFICATE.sicMedicalCertificateProlongations));
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate,
                               MEDICAL_CERTIFICATE.sipObjectSignature,
                               MEDICAL_CERTIFICATE_SIGNATURE.siaRefUri));
            // FIO feeds PostFIO in PostLinkBox_OnEdited, while the separate name parts build the
            // certificate search string in HandleSigning.
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                               POST.sipWorker,
                               WORKER.siaFIO));
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                               POST.sipWorker,
                               WORKER.siaLastName));
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                               POST.sipWorker,
                               WORKER.siaFirstName));
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                               POST.sipWorker,
                               WORKER.siaFatherName));
            // Speciality ShortName is copied into PostSpeciality when a post is chosen.
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                               RESOURCE.sipSpeciality,
                               SPECIALITY.siaShortName));
            // MchdFssID of all three posts is needed because HandleSigning may store any of them
            // in the signature's MchdID.
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipPost,
                               POST.siaMchdFssID));
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipVKPost,
                               POST.siaMchdFssID));
            attrs.Add(new Path(MEDICAL_CERTIFICATE_PROLONGATION.sipZVKPost,
                               POST.siaMchdFssID));
            // Adds the attributes this record type declares as required when saved under
            // MedicalCertificateSaveContext.
            attrs.Add(BaseObject.GetRequiredAttributes("AKUZ.MEDICAL_CERTIFICATE_PROLONGATION", new MedicalCertificateSaveContext()));

            // Takes the collection held for MEDICAL_RECORD.sipPost and adds it under the
            // certificate's post path, so the certificate's post is requested with the same
            // attribute set.
            attrs.GetCollection(new Path(
                MEDICAL_CERTIFICATE_PROLONGATION.sipMedicalCertificate, 
                MEDICAL_RECORD.sipPost)).Add(
                    attrs.GetCollection(MEDICAL_RECORD.sipPost));
            
            
            return attrs;
        }

        /// <summary>
        /// Copies the chosen post's data into three text fields, then locks them; clearing the post
        /// leaves the old text in place but makes it editable.
        /// </summary>
        private void PostLinkBox_OnEdited(object sender, EventArgs e)
        {
            // With a post set, FIO is upper-cased with dots removed, e.g. "Doe J.K." becomes "DOE
            // JK", and the two speciality texts are upper-cased and trimmed.
            if (this.MedicalCertificateProlongation.Post != null)
            {
                // ShortName and NameForFSS are null-guarded the way FIO is.
                this.MedicalCertificateProlongation.PostFIO.Value = this.MedicalCertificateProlongation.Post.Worker.FIO.Value?.ToUpper().Replace(".", string.Empty);
                this.MedicalCertificateProlongation.PostSpeciality.Value = this.MedicalCertificateProlongation.Post.Speciality.ShortName.Value?.ToUpper().Trim();
                this.MedicalCertificateProlongation.TreatDoctorRole.Value = this.MedicalCertificateProlongation.Post.Speciality.NameForFSS.Value?.ToUpper().Trim();
            }

            // The locks are set before the three boxes are refreshed so they redraw with both the
            // new value and the new read-only state.
            this.PostLinkBox_OnEditedRefreshControls();

            this.PostFIODbcTextBox.RefreshData();
            this.PostSpecialityDbcTextBox.RefreshData();
            this.TreatDoctorRoleDbcTextBox.RefreshData();
        }

        /// <summary>
        /// A chosen post makes the three derived fields follow the post; with no post they are
        /// typed by hand.
        /// </summary>
        private void PostLinkBox_OnEditedRefreshControls()
        {
            if (this.MedicalCertificateProlongation.Post != null)
            {
                this.PostFIODbcTextBox.ForceReadOnly          = true;
                this.PostSpecialityDbcTextBox.ForceReadOnly   = true;
                this.TreatDoctorRoleDbcTextBox.ForceReadOnly  = true;
            }
            else
            {
                this.PostFIODbcTextBox.ForceReadOnly          = false;
                this.PostSpecialityDbcTextBox.ForceReadOnly   = false;
                this.TreatDoctorRoleDbcTextBox.ForceReadOnly  = false;
            }
        }

        /// <summary>
        /// Unchecking VK prolongation wipes both FIO texts and both post links; checking it keeps
        /// any existing values.
        /// </summary>
        private void VKDbcCheckBox_OnEdited(object sender, EventArgs e)
        {
            if (this.MedicalCertificateProlongation.IsVKProlongation.Value == false)
            {
                this.MedicalCertificateProlongation.VKPostFIO.IsNull = true;
                this.MedicalCertificateProlongation.ZVKPostFIO.IsNull = true;

                this.MedicalCertificateProlongation.VKPost = null;
                this.MedicalCertificateProlongation.ZVKPost = null;
                
            }

            // Locks or unlocks the four VK controls, then refreshes them so the cleared values
            // show.
            this.VKDbcCheckBox_OnEditedRefreshControls();

            this.VKPostFIODbcTextBox    .RefreshData();
            this.ZVKPostFIODbcTextBox   .RefreshData();
            this.VKPostPostLinkBox      .RefreshData();
            this.ZVKPostPostLinkBox     .RefreshData();
        }

        /// <summary>
        /// VK FIO boxes and post links are editable only while the VK prolongation flag is true.
        /// </summary>
        private void VKDbcCheckBox_OnEditedRefreshControls()
        {
            if (this.MedicalCertificateProlongation.IsVKProlongation.Value)
            {
                this.VKPostFIODbcTextBox.ForceReadOnly  = false;
                this.ZVKPostFIODbcTextBox.ForceReadOnly = false;
                this.VKPostPostLinkBox.ForceReadOnly    = false;
                this.ZVKPostPostLinkBox.ForceReadOnly   = false;
            }
            else
            {
                this.VKPostFIODbcTextBox.ForceReadOnly  = true;
                this.ZVKPostFIODbcTextBox.ForceReadOnly = true;
                this.VKPostPostLinkBox.ForceReadOnly    = true;
                this.ZVKPostPostLinkBox.ForceReadOnly   = true;
            }
        }
        
        #region [Подписывание]
        
        /// <summary>
        /// Runs HandleSigning under DocSignContext so IsValid checks the doctor-signing rules;
        /// finally restores the previous context even if signing throws.
        /// </summary>
        private void SignPostButton_Click(object sender, EventArgs e)
        {
            var oldValidationContext = this.ValidationContext;
            this.ValidationContext = MEDICAL_CERTIFICATE_PROLONGATION.DocSignContext;
            try
            {
                HandleSigning(sender, e, false);
            }
            finally { this.ValidationContext = oldValidationContext; }
        }

        /// <summary>
        /// Same as the doctor button, with VkSignContext and the VK role.
        /// </summary>
        private void SignVkButton_Click(object sender, EventArgs e)
        {
            var oldValidationContext = this.ValidationContext;
            this.ValidationContext = MEDICAL_CERTIFICATE_PROLONGATION.VkSignContext;
            try
            {
                HandleSigning(sender, e, true);
            }
            finally { this.ValidationContext = oldValidationContext; }
        }

        /// <summary>
        /// One click either opens the menu for an existing signature of this role or, if none
        /// exists, creates and signs one.
        /// </summary>
        private void HandleSigning(object sender, EventArgs e, bool vk)
        {
            MEDICAL_CERTIFICATE_SIGNATURE signature;
            
            // Each role looks up its own signature on the record, so a doctor signature does not
            // block VK signing and the reverse.
            if (vk)
                signature = ProlongationVkInfo.GetSignature(this.MedicalCertificateProlongation);
            else
                signature = MedCertProlongationInfo.GetSignature(this.MedicalCertificateProlongation);
            
            if (signature != null)
            {
                // The sender is the clicked button and is used as the anchor for the menu.
                ShowMenu(sender, e, signature, (Button) sender);
            }
            else
            {
                // Validation uses whichever ValidationContext the calling click handler set.
                if (IsValid())
                {
                    string certTitle = "Выберите сертификат врача";
                    if (vk)
                    {
                        certTitle = "Выберите сертификат председателя врачебной комиссии";
                    }

                    // The certificate cache key differs by role: "FssPostCertificateCache1" for
                    // the VK chairman and "FssPostCertificateCache0" for the doctor, so each role
                    // remembers its own certificate choice.
                    string regSettingsCache;
                    string fio = null;
                    if (vk)
                    {
                        regSettingsCache = string.Format("{0}{1}", "FssPostCertificateCache", 1);

                        // Name source order is VK post, typed VK FIO, ZVK post, typed ZVK FIO;
                        // only the typed texts count as unstructured and get cut to the first word
                        // below.
                        bool unstructuredFio = false;
                        if (this.MedicalCertificateProlongation.VKPost != null)
                        {
                            fio = $"{this.MedicalCertificateProlongation.VKPost?.Worker?.LastName?.Value} " +
                                  $"{this.MedicalCertificateProlongation.VKPost?.Worker?.FirstName?.Value} " +
                                  $"{this.MedicalCertificateProlongation.VKPost?.Worker?.FatherName?.Value}";
                        }
                        else if (!this.MedicalCertificateProlongation.VKPostFIO.IsEmpty)
                        {
                            fio = this.MedicalCertificateProlongation.VKPostFIO.Value;
                            unstructuredFio = true;
                        }
                        else if (this.MedicalCertificateProlongation.ZVKPost != null)
                        {
                            fio = $"{this.MedicalCertificateProlongation.ZVKPost?.Worker?.LastName?.Value} " +
                                  $"{this.MedicalCertificateProlongation.ZVKPost?.Worker?.FirstName?.Value} " +
                                  $"{this.MedicalCertificateProlongation.ZVKPost?.Worker?.FatherName?.Value}";
                        }
                        else if (!this.MedicalCertificateProlongation.ZVKPostFIO.IsEmpty)
                        {
                            fio = this.MedicalCertificateProlongation.ZVKPostFIO.Value;
                            unstructuredFio = true;
                        }

                        // Если ФИО введено вручную одной строкой, для поиска сертификата оставляем только фамилию.
                        if (unstructuredFio && string.IsNullOrEmpty(fio) == false && fio.IndexOf(' ') >= 0)
                            fio = fio.Substring(0, fio.IndexOf(' '));
                    }
                    else
                    {
                        regSettingsCache = string.Format("{0}{1}", "FssPostCertificateCache", 0);
                        // Doctor name is "Last First Father" joined with spaces; missing parts
                        // leave empty gaps rather than failing.
                        fio = $"{this.MedicalCertificateProlongation.Post?.Worker?.LastName?.Value} " +
                              $"{this.MedicalCertificateProlongation.Post?.Worker?.FirstName?.Value} " +
                              $"{this.MedicalCertificateProlongation.Post?.Worker?.FatherName?.Value}";
                    }

                    // Stays null when OneCabinetModeEnabled is true; otherwise it takes the
                    // MchdFssID of the VK post, else the ZVK post, or of the doctor's post.
                    string policyOmsNum = null;
                    if (MedCertFssIntegrationClientModule.OneCabinetModeEnabled == false)
                    {
                        if (vk)
                        {
                            if (this.MedicalCertificateProlongation.VKPost != null)
                            {
                                policyOmsNum = this.MedicalCertificateProlongation.VKPost.MchdFssID.Value;
                            }
                            else if (this.MedicalCertificateProlongation.ZVKPost != null)
                            {
                                policyOmsNum = this.MedicalCertificateProlongation.ZVKPost.MchdFssID.Value;
                            }
                        }
                        else
                        {
                            if (this.MedicalCertificateProlongation.Post != null)
                            {
                                policyOmsNum = this.MedicalCertificateProlongation.Post.MchdFssID.Value;
                            }
                        }
                    }

                    // The certificate dialog skips its primary settings only when an MchdFssID was
                    // found and the main form is not in debug mode.
                    bool skipPrimarySettings = (policyOmsNum != null) && (!MainForm.Form.DebugMode);

                    X509Certificate2 selectedCert = SelectCertificateForm.SelectCertificate(UIHelper.GetSchemaComponent(this),
                        "Подпись информации о продлении", certTitle, regSettingsCache,
                        fio, (DateTime?) null, false, skipPrimarySettings);
                    // A null certificate means the dialog was cancelled; nothing has been changed
                    // yet, so returning here leaves the record untouched.
                    if (selectedCert == null)
                        return;

                    // Runs before the XML message is built from the record.
                    MedicalCertificateProlongation.FillStaticFields();

                    // The new signature is created in the record's Apartment and takes the
                    // record's signature object as an int.
                    signature = MEDICAL_CERTIFICATE_SIGNATURE.GetInstance(true, this.MedicalCertificateProlongation.Apartment);
                    signature.SignatureObject.Value = (int)
                        this.MedicalCertificateProlongation.GetAttribute(MEDICAL_CERTIFICATE_PROLONGATION
                            .sichSignatureObject);
                    // SignatureType is 1 for VK and 0 for the doctor; RefUri and ActorId are both
                    // derived from the certificate number, this type and the object, so each role
                    // gets its own identifiers.
                    signature.SignatureType.Value = vk ? 1 : 0;
                    signature.RefUri.Value = MEDICAL_CERTIFICATE_SIGNATURE.CreateUri(this.MedicalCertificateProlongation.MedicalCertificate.CertificateNumber.Value, 
                        signature.SignatureType.Value, 
                        signature.SignatureObject.Value);
                    signature.ActorId.Value = MEDICAL_CERTIFICATE_SIGNATURE.CreateActorId(this.MedicalCertificateProlongation.MedicalCertificate.CertificateNumber.Value, 
                        signature.SignatureType.Value, 
                        signature.SignatureObject.Value);
                    // MchdID may be null when no post id was found or the one-cabinet mode is on.
                    signature.MchdID.Value = policyOmsNum;

                    object MessageInfoPrepare;
                    // The VK message type is used only when both the record's VK flag and the VK
                    // role hold; RefreshControls keeps the VK button disabled while the flag is
                    // off.
                    if ((this.MedicalCertificateProlongation.IsVKProlongation.Value == true) && vk)
                        MessageInfoPrepare = new ProlongationVkInfo(this.MedicalCertificateProlongation);
                    else
                        MessageInfoPrepare = new MedCertProlongationInfo(this.MedicalCertificateProlongation);
                    
                    // The message bytes are signed with the selected certificate together with the
                    // ActorId, RefUri and MchdID set above.
                    byte[] msg = MedCertCreateXmlProcess.Run(MessageInfoPrepare);
                    signature.Signature.Value = ElnSignedXml.SignXml(selectedCert, msg, signature.ActorId.Value, signature.RefUri.Value, signature.MchdID.Value, 0);
                    
                    // The signature is stored on the parent certificate, where the GetSignature
                    // helpers and RefreshControls look it up.
                    this.MedicalCertificateProlongation.MedicalCertificate.MedicalCertificateSignatures.Add(signature);
                    // Updates buttons and the form lock, then refreshes the base data so the new
                    // state shows.
                    RefreshControls(true);
                    this.MedicalCertificateProlongation.Fields[MEDICAL_CERTIFICATE_PROLONGATION.sipPost].WasEdited = true; //чтобы подпись сохранялась
                    SetDirty();
                }

            }
        }


        /// <summary>
        /// Each menu item captures the same signature in a closure; the menu opens just below the
        /// button.
        /// </summary>
        private void ShowMenu(object sender, EventArgs e, MEDICAL_CERTIFICATE_SIGNATURE signature, Button button)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Посмотреть сертификат", null, (a, b) => { ViewCertificate(a, b, signature); });
            menu.Items.Add("Удалить подпись", null, (c, d) => { DeleteSign(c, d, signature); });
            // Dispose is posted through BeginInvoke so the menu is not disposed while its own
            // Closed event and item click are still being handled.
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(button, new System.Drawing.Point(0, button.Height));
        }

        /// <summary>
        /// Посмотреть сертификат
        /// </summary>
        private void ViewCertificate(object sender, EventArgs e,
            MEDICAL_CERTIFICATE_SIGNATURE signature)
        {
            // Reloads the Signature attribute, reads the signed XML and shows the embedded
            // certificate in the standard certificate dialog.
            if (signature != null)
            {
                signature.FetchAttributes = new PathsCollection { new Path(MEDICAL_CERTIFICATE_SIGNATURE.siaSignature) };
                signature.Fetch(false);

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // A null XmlResolver keeps LoadXml from resolving external DTDs or entities in the
                // stored XML.
                doc.XmlResolver = null;
                doc.LoadXml(signature.Signature.Value);

                System.Xml.XmlNamespaceManager m_obNsMgr = new System.Xml.XmlNamespaceManager(doc.NameTable);
                m_obNsMgr.AddNamespace("wsse",
                    "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");

                // The certificate is the base64 text of the BinarySecurityToken directly under the
                // root wsse:Security element.
                System.Xml.XmlNode m_obNode =
                    doc.SelectSingleNode("/wsse:Security/wsse:BinarySecurityToken",
                        m_obNsMgr);
                System.Security.Cryptography.X509Certificates.X509Certificate2UI.DisplayCertificate(
                    new System.Security.Cryptography.X509Certificates.X509Certificate2(
                        Convert.FromBase64String(m_obNode.InnerText)));
            }
        }

        /// <summary>
        /// Removes the signature from the parent certificate's collection and refreshes the buttons
        /// and lock.
        /// </summary>
        private void DeleteSign(object sender, EventArgs e, MEDICAL_CERTIFICATE_SIGNATURE signature)
        {
            this.MedicalCertificateProlongation.MedicalCertificate.MedicalCertificateSignatures.Remove(signature);
            RefreshControls(true);
            this.MedicalCertificateProlongation.Fields[MEDICAL_CERTIFICATE_PROLONGATION.sipPost].WasEdited = true; //чтобы удаление цирфовой подписи сохранялось
            SetDirty();
        }

        /// <summary>
        /// Reads three signatures: one on the whole certificate, the doctor's prolongation
        /// signature and the VK signature, and derives all button and lock state from them.
        /// </summary>
        private void RefreshControls(bool needRefreshData)
        {
            var signatureCertificate = MedCertInfo.GetSignature(this.MedicalCertificateProlongation.MedicalCertificate);
            // VK button is locked when the VK flag is off or the certificate itself is signed, and
            // it also needs the integration module to be loaded.
            bool vkButtonLocked = !this.MedicalCertificateProlongation.IsVKProlongation.Value || signatureCertificate != null;
            SignVkButton.Enabled = !vkButtonLocked && MedCertFssIntegrationClientModule.IsLoaded;
            var signatureDoc = MedCertProlongationInfo.GetSignature(this.MedicalCertificateProlongation);
            // A signed button gets the signed icon, a pale yellow back colour and a tooltip for
            // viewing or deleting; an unsigned one gets the default icon and colour.
            if (signatureDoc != null)
            {
                SignToolTip.SetToolTip(this.SignPostButton, "Удалить или отобразить подпись врача");
                this.SignPostButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
                this.SignPostButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                SignToolTip.SetToolTip(this.SignPostButton, "Подписать продление (Врач)");
                this.SignPostButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
                this.SignPostButton.ResetBackColor();
            }

            var signatureVk = ProlongationVkInfo.GetSignature(this.MedicalCertificateProlongation);
            if (signatureVk != null)
            {
                SignToolTip.SetToolTip(this.SignVkButton, "Удалить или отобразить подпись председателя ВК");                
                this.SignVkButton.BackgroundImage = Properties.Resources.signed.ToBitmap();
                this.SignVkButton.BackColor = Color.LemonChiffon;
            }
            else
            {
                SignToolTip.SetToolTip(this.SignVkButton, "Подписать продление (Председатель ВК)");
                this.SignVkButton.BackgroundImage = Properties.Resources.CustomActionsEditor_5850;
                this.SignVkButton.ResetBackColor();
            }

            // The doctor button is disabled once a VK or certificate signature exists, so the
            // doctor signature can be removed only before those. Example: doctor signed, VK flag
            // on, module loaded: both buttons enabled, form read-only.
            this.SignPostButton.Enabled = (signatureCertificate == null && signatureVk == null && MedCertFssIntegrationClientModule.IsLoaded);
            // Any one of the three signatures locks the whole form.
            this.ForceReadOnly          = (signatureDoc != null || signatureVk != null || signatureCertificate != null);
            if (needRefreshData) base.RefreshData();
        }

        #endregion

        /// <summary>
        /// Copies the chosen VK post's worker FIO, upper-cased without dots, into VKPostFIO, then
        /// locks and refreshes that box.
        /// </summary>
        private void VKPostPostLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (this.MedicalCertificateProlongation.VKPost != null)
            {
                this.MedicalCertificateProlongation.VKPostFIO.Value = this.MedicalCertificateProlongation.VKPost.Worker.FIO
                    .Value?.ToUpper().Replace(".", string.Empty);
            }
            
            this.VKPostPostLinkBox_OnEditedRefreshControls();
            
            this.VKPostFIODbcTextBox.RefreshData();
        }

        /// <summary>
        /// A chosen VK post locks the VK FIO box; with none it can be typed.
        /// </summary>
        private void VKPostPostLinkBox_OnEditedRefreshControls()
        {
            if (this.MedicalCertificateProlongation.VKPost != null)
            {
                this.VKPostFIODbcTextBox.ForceReadOnly = true;
            }
            else
            {
                this.VKPostFIODbcTextBox.ForceReadOnly = false;
            }
        }

        /// <summary>
        /// Same as the VK post handler, for the ZVK post and its FIO box.
        /// </summary>
        private void ZVKPostPostLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (this.MedicalCertificateProlongation.ZVKPost != null)
            {
                this.MedicalCertificateProlongation.ZVKPostFIO.Value = this.MedicalCertificateProlongation.ZVKPost.Worker.FIO
                    .Value?.ToUpper().Replace(".", string.Empty);
            }
            
            this.ZVKPostPostLinkBox_OnEditedRefreshControls();
            
            this.ZVKPostFIODbcTextBox.RefreshData();
        }

        /// <summary>
        /// A chosen ZVK post locks the ZVK FIO box; with none it can be typed.
        /// </summary>
        private void ZVKPostPostLinkBox_OnEditedRefreshControls()
        {
            if (this.MedicalCertificateProlongation.ZVKPost != null)
            {
                this.ZVKPostFIODbcTextBox.ForceReadOnly = true;
            }
            else
            {
                this.ZVKPostFIODbcTextBox.ForceReadOnly = false;
            }
        }

        #region IDispose

        /// <summary>
        /// Disposes the designer container and the tooltip it holds, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        #endregion   

        #region AutoGenerated Code

        #region Component Designer generated code

        /// <summary>
        /// Designer controls; the Dbc, date and link boxes are the ones bound in
        /// CustomInitControls.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcLabel AgeLabel;
        private PriteTra.UI.DbcLabel SexLabel;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcLabel PatientLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox ProlongationDateBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private PriteTra.UI.DbcCheckBox VKDbcCheckBox;
        private PriteTra.UI.DbcTextBox VKPostFIODbcTextBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibDateBox ProlongationStartDateBox;
        private PriteTra.UI.DbcTextBox ZVKPostFIODbcTextBox;
        private System.Windows.Forms.Button SignPostButton;
        private System.Windows.Forms.Button SignVkButton;
        private System.Windows.Forms.ToolTip SignToolTip;
        private PriteTra.UI.DbcComboBoxTbl SignatureObjectComboBoxTbl;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox PostSpecialityDbcTextBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox PostFIODbcTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private PriteTra.UI.PostLinkBox ZVKPostPostLinkBox;
        private PriteTra.UI.PostLinkBox VKPostPostLinkBox;
        private System.Windows.Forms.Label VKPostLabel;
        private System.Windows.Forms.Label ZVKPostLabel;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcTextBox TreatDoctorRoleDbcTextBox;
        private System.Windows.Forms.Label TreatDoctorRoleLabel;


        /// <summary>
        /// Designer layout; it hooks the OnEdited and Click handlers, starts both sign buttons
        /// disabled until RefreshControls runs and sets FetchMode to None.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.TreatDoctorRoleDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostSpecialityDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TreatDoctorRoleLabel = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ZVKPostPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.VKDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VKPostPostLinkBox = new PriteTra.UI.PostLinkBox();
            this.SignVkButton = new System.Windows.Forms.Button();
            this.ZVKPostFIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VKPostLabel = new System.Windows.Forms.Label();
            this.ZVKPostLabel = new System.Windows.Forms.Label();
            this.VKPostFIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SignPostButton = new System.Windows.Forms.Button();
            this.SignatureObjectComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PostFIODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ProlongationStartDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ProlongationDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.AgeLabel = new PriteTra.UI.DbcLabel();
            this.SexLabel = new PriteTra.UI.DbcLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.PatientLabel = new PriteTra.UI.DbcLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.SignToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.PostLinkBox);
            this.groupBox5.Controls.Add(this.TreatDoctorRoleDbcTextBox);
            this.groupBox5.Controls.Add(this.PostSpecialityDbcTextBox);
            this.groupBox5.Controls.Add(this.TreatDoctorRoleLabel);
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.SignPostButton);
            this.groupBox5.Controls.Add(this.SignatureObjectComboBoxTbl);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.PostFIODbcTextBox);
            this.groupBox5.Controls.Add(this.ProlongationStartDateBox);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.ProlongationDateBox);
            this.groupBox5.Location = new System.Drawing.Point(4, 76);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(458, 377);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Продление листа нетрудоспособности";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLinkBox.Location = new System.Drawing.Point(167, 100);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(247, 21);
            this.PostLinkBox.TabIndex = 3;
            this.PostLinkBox.OnEdited += new System.EventHandler(this.PostLinkBox_OnEdited);
            // 
            // TreatDoctorRoleDbcTextBox
            // 
            this.TreatDoctorRoleDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TreatDoctorRoleDbcTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TreatDoctorRoleDbcTextBox.Location = new System.Drawing.Point(167, 179);
            this.TreatDoctorRoleDbcTextBox.Multiline = true;
            this.TreatDoctorRoleDbcTextBox.Name = "TreatDoctorRoleDbcTextBox";
            this.TreatDoctorRoleDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TreatDoctorRoleDbcTextBox.Size = new System.Drawing.Size(279, 62);
            this.TreatDoctorRoleDbcTextBox.TabIndex = 7;
            // 
            // PostSpecialityDbcTextBox
            // 
            this.PostSpecialityDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostSpecialityDbcTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.PostSpecialityDbcTextBox.Location = new System.Drawing.Point(167, 153);
            this.PostSpecialityDbcTextBox.Name = "PostSpecialityDbcTextBox";
            this.PostSpecialityDbcTextBox.Size = new System.Drawing.Size(279, 20);
            this.PostSpecialityDbcTextBox.TabIndex = 6;
            // 
            // TreatDoctorRoleLabel
            // 
            this.TreatDoctorRoleLabel.AutoSize = true;
            this.TreatDoctorRoleLabel.Location = new System.Drawing.Point(12, 182);
            this.TreatDoctorRoleLabel.Name = "TreatDoctorRoleLabel";
            this.TreatDoctorRoleLabel.Size = new System.Drawing.Size(100, 13);
            this.TreatDoctorRoleLabel.TabIndex = 12;
            this.TreatDoctorRoleLabel.Text = "Должность врача:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.ZVKPostPostLinkBox);
            this.groupBox3.Controls.Add(this.VKDbcCheckBox);
            this.groupBox3.Controls.Add(this.VKPostPostLinkBox);
            this.groupBox3.Controls.Add(this.SignVkButton);
            this.groupBox3.Controls.Add(this.ZVKPostFIODbcTextBox);
            this.groupBox3.Controls.Add(this.VKPostLabel);
            this.groupBox3.Controls.Add(this.ZVKPostLabel);
            this.groupBox3.Controls.Add(this.VKPostFIODbcTextBox);
            this.groupBox3.Location = new System.Drawing.Point(7, 244);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(445, 124);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "      Продлён по решению ВК";
            // 
            // ZVKPostPostLinkBox
            // 
            this.ZVKPostPostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZVKPostPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ZVKPostPostLinkBox.EnteredText = "";
            this.ZVKPostPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ZVKPostPostLinkBox.Location = new System.Drawing.Point(160, 68);
            this.ZVKPostPostLinkBox.Name = "ZVKPostPostLinkBox";
            this.ZVKPostPostLinkBox.Size = new System.Drawing.Size(279, 21);
            this.ZVKPostPostLinkBox.TabIndex = 5;
            this.ZVKPostPostLinkBox.OnEdited += new System.EventHandler(this.ZVKPostPostLinkBox_OnEdited);
            // 
            // VKDbcCheckBox
            // 
            this.VKDbcCheckBox.AutoSize = true;
            this.VKDbcCheckBox.Location = new System.Drawing.Point(8, 0);
            this.VKDbcCheckBox.Name = "VKDbcCheckBox";
            this.VKDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.VKDbcCheckBox.TabIndex = 1;
            this.VKDbcCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.VKDbcCheckBox.UseVisualStyleBackColor = true;
            this.VKDbcCheckBox.OnEdited += new System.EventHandler(this.VKDbcCheckBox_OnEdited);
            // 
            // VKPostPostLinkBox
            // 
            this.VKPostPostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VKPostPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VKPostPostLinkBox.EnteredText = "";
            this.VKPostPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VKPostPostLinkBox.Location = new System.Drawing.Point(160, 13);
            this.VKPostPostLinkBox.Name = "VKPostPostLinkBox";
            this.VKPostPostLinkBox.Size = new System.Drawing.Size(279, 21);
            this.VKPostPostLinkBox.TabIndex = 2;
            this.VKPostPostLinkBox.OnEdited += new System.EventHandler(this.VKPostPostLinkBox_OnEdited);
            // 
            // SignVkButton
            // 
            this.SignVkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SignVkButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SignVkButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignVkButton.Enabled = false;
            this.SignVkButton.Location = new System.Drawing.Point(413, 38);
            this.SignVkButton.Name = "SignVkButton";
            this.SignVkButton.Size = new System.Drawing.Size(27, 24);
            this.SignVkButton.TabIndex = 4;
            this.SignVkButton.UseVisualStyleBackColor = true;
            this.SignVkButton.Click += new System.EventHandler(this.SignVkButton_Click);
            // 
            // ZVKPostFIODbcTextBox
            // 
            this.ZVKPostFIODbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZVKPostFIODbcTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ZVKPostFIODbcTextBox.Location = new System.Drawing.Point(160, 95);
            this.ZVKPostFIODbcTextBox.Name = "ZVKPostFIODbcTextBox";
            this.ZVKPostFIODbcTextBox.Size = new System.Drawing.Size(280, 20);
            this.ZVKPostFIODbcTextBox.TabIndex = 6;
            // 
            // VKPostLabel
            // 
            this.VKPostLabel.AutoSize = true;
            this.VKPostLabel.Location = new System.Drawing.Point(5, 23);
            this.VKPostLabel.Name = "VKPostLabel";
            this.VKPostLabel.Size = new System.Drawing.Size(100, 13);
            this.VKPostLabel.TabIndex = 2;
            this.VKPostLabel.Text = "Председатель ВК:";
            // 
            // ZVKPostLabel
            // 
            this.ZVKPostLabel.AutoSize = true;
            this.ZVKPostLabel.Location = new System.Drawing.Point(5, 78);
            this.ZVKPostLabel.Name = "ZVKPostLabel";
            this.ZVKPostLabel.Size = new System.Drawing.Size(122, 13);
            this.ZVKPostLabel.TabIndex = 5;
            this.ZVKPostLabel.Text = "Зам председателя ВК:";
            // 
            // VKPostFIODbcTextBox
            // 
            this.VKPostFIODbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VKPostFIODbcTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.VKPostFIODbcTextBox.Location = new System.Drawing.Point(160, 40);
            this.VKPostFIODbcTextBox.Name = "VKPostFIODbcTextBox";
            this.VKPostFIODbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.VKPostFIODbcTextBox.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Специальность (для печати):";
            // 
            // SignPostButton
            // 
            this.SignPostButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignPostButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SignPostButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SignPostButton.Enabled = false;
            this.SignPostButton.Location = new System.Drawing.Point(420, 98);
            this.SignPostButton.Name = "SignPostButton";
            this.SignPostButton.Size = new System.Drawing.Size(27, 24);
            this.SignPostButton.TabIndex = 4;
            this.SignPostButton.UseVisualStyleBackColor = true;
            this.SignPostButton.Click += new System.EventHandler(this.SignPostButton_Click);
            // 
            // SignatureObjectComboBoxTbl
            // 
            this.SignatureObjectComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SignatureObjectComboBoxTbl.ChoiceAttributeMode = true;
            this.SignatureObjectComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SignatureObjectComboBoxTbl.ForceReadOnly = true;
            this.SignatureObjectComboBoxTbl.Location = new System.Drawing.Point(167, 19);
            this.SignatureObjectComboBoxTbl.Name = "SignatureObjectComboBoxTbl";
            this.SignatureObjectComboBoxTbl.Size = new System.Drawing.Size(279, 21);
            this.SignatureObjectComboBoxTbl.TabIndex = 0;
            this.SignatureObjectComboBoxTbl.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Врач:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 131);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "ФИО врача:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Продлён с:";
            // 
            // PostFIODbcTextBox
            // 
            this.PostFIODbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostFIODbcTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.PostFIODbcTextBox.Location = new System.Drawing.Point(167, 127);
            this.PostFIODbcTextBox.Name = "PostFIODbcTextBox";
            this.PostFIODbcTextBox.Size = new System.Drawing.Size(279, 20);
            this.PostFIODbcTextBox.TabIndex = 5;
            // 
            // ProlongationStartDateBox
            // 
            this.ProlongationStartDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProlongationStartDateBox.EditTextInShortDateFromat = true;
            this.ProlongationStartDateBox.Location = new System.Drawing.Point(167, 46);
            this.ProlongationStartDateBox.Name = "ProlongationStartDateBox";
            this.ProlongationStartDateBox.Size = new System.Drawing.Size(130, 21);
            this.ProlongationStartDateBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Продлён до:";
            // 
            // ProlongationDateBox
            // 
            this.ProlongationDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProlongationDateBox.EditTextInShortDateFromat = true;
            this.ProlongationDateBox.Location = new System.Drawing.Point(167, 73);
            this.ProlongationDateBox.Name = "ProlongationDateBox";
            this.ProlongationDateBox.Size = new System.Drawing.Size(130, 21);
            this.ProlongationDateBox.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.AgeLabel);
            this.groupBox2.Controls.Add(this.SexLabel);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.PatientLabel);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(4, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(458, 69);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Пациент";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(6, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "Возраст";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AgeLabel.Location = new System.Drawing.Point(80, 40);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(80, 16);
            this.AgeLabel.TabIndex = 3;
            this.AgeLabel.Text = "dbcLabel1";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SexLabel.Location = new System.Drawing.Point(207, 40);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(80, 16);
            this.SexLabel.TabIndex = 5;
            this.SexLabel.Text = "dbcLabel1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(6, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "ФИО";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientLabel.Location = new System.Drawing.Point(80, 15);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(80, 16);
            this.PatientLabel.TabIndex = 1;
            this.PatientLabel.Text = "dbcLabel1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(167, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 16);
            this.label10.TabIndex = 4;
            this.label10.Text = "Пол";
            // 
            // MedicalCertificateProlongationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(467, 457);
            this.Name = "MedicalCertificateProlongationForm";
            this.Size = new System.Drawing.Size(467, 457);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
