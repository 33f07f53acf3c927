/*
 * Drives the edit form for a version 5 CDA death certificate. It binds the authenticator link box,
 * the identity-document text box and the base-request list to certificate paths, and routes the
 * four section Add/Delete button pairs and the authenticator box through OnObjectEdition. Adding
 * or editing a section works on a clone of the certificate that is opened in a separate form, and
 * only a confirmed result is merged back with overwrite; deletion sets the section to null on the
 * live certificate after an OK/Cancel prompt. ValidationBeforeCreation collects error texts from
 * the certificate's object graph, and GetRequiredAttributes lists the paths that graph walk and
 * the editing need. A separate button hands the serialized completed document to a logical-check
 * process.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Медицинское свидетельство о смерти в формате CDA-документа версии 5.\n
    /// Специализированная форма.
    /// </summary>
    public partial class CdaDeathCertificateV5Form: CDAGreenBaseForm
    {
        /// <summary>
        /// <see cref="AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5 CdaDeathCertificateV5"/> - Документ об установлении смерти человека.
        /// </summary>
        private Entities.CDA_DEATH_CERTIFICATE_V5 CdaDeathCertificateV5
        {
            get
            {
                // This is an as cast, so it yields null when DataObjectAtPath is not a
                // CDA_DEATH_CERTIFICATE_V5; every member below dereferences it without a null
                // check.
                return this.DataObjectAtPath as Entities.CDA_DEATH_CERTIFICATE_V5;
            }
        }

        /// <summary>
        /// Медицинское свидетельство о смерти в формате CDA-документа версии 5.\n
        /// Специализированная форма.
        /// </summary>
        public CdaDeathCertificateV5Form()
        {
            // Creates and lays out the designer controls only; binding them to certificate paths
            // happens in CustomInitControls.
            this.InitializeComponent();
        }

        /// <summary>
        /// Binds and connects the three data controls, then pairs each section's Add and Delete
        /// buttons; the base method is called last, after these controls are bound and paired.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.authenticatorLinkBox.SetDataPath(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipAuthenticator);
            // Limits the authenticator choices to resources whose division's branch has LpuMain
            // equal to LocalConfiguration.LpuMain, following RESOURCE.Division, DIVISION.Branch
            // and BRANCH.LpuMain.
            this.authenticatorLinkBox.HiddenFilter = new Criterion(new Path(AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
            this.Connect(this.authenticatorLinkBox);

            // Shows the linked identity document's display name; the box is read-only in the
            // designer, so the document is changed only through IdentityDocButton_Click.
            this.IdentityDocTextBox.SetDataPath(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaDeathCertificateV5IdentityDoc, BaseObject.SSDisplayName));
            this.Connect(this.IdentityDocTextBox);
            this.RequestsVCLibListView.SetDataPath(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sicCdaDeathCertificateV5BaseReqs);
            // The list shows a single attribute, the base request ID, which matches the one column
            // header created in the designer.
            PathsList prop = new PathsList();
            prop.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_BASE_REQ.siaCdaDeathCertificateV5BaseReqID));
            this.RequestsVCLibListView.Attributes = prop;
            this.Connect(this.RequestsVCLibListView);

            // The pairs follow the digit convention that OnObjectEdition relies on: buttonNAdd
            // goes with buttonNDelete for N from 1 to 4. The Delete buttons start disabled in the
            // designer.
            this.SetConnectedControls(button1Add, button1Delete);
            this.SetConnectedControls(button2Add, button2Delete);
            this.SetConnectedControls(button3Add, button3Delete);
            this.SetConnectedControls(button4Add, button4Delete);

            base.CustomInitControls();
        }

        /// <summary>
        /// Runs the base checks first and then appends messages to Errors; nothing here returns
        /// early, so a single pass reports every rule that fails.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            // The authenticator checks apply only when an authenticator is chosen; with no
            // authenticator, none of these three messages is added.
            if (CdaDeathCertificateV5.Authenticator != null)
            {
                if (CdaDeathCertificateV5.Authenticator.PostType?.EhrRusMdp365 == null)
                {
                    // The name is built with null-conditional access, so a missing worker or
                    // missing names leave only the separating space inside the parentheses.
                    this.Errors.Add(String.Format("У ответственного за проверку правильности заполнения медицинских свидетельств({0}) отсутствует справочник \"Номенклатура должностей медицинских работников и фармацевтических работников\".", CdaDeathCertificateV5.Authenticator.Worker?.FirstName?.Value + " " + CdaDeathCertificateV5.Authenticator.Worker?.LastName?.Value));
                }
                if (CdaDeathCertificateV5.Authenticator.EhrRus7pjsam6gjm == null)
                {
                    this.Errors.Add("Не заполнен справочник должностей работников организаций мед. и фармацевтического профиля у ответственного за проверку правильности заполнения мед. св-в");
                }
                // A missing Division, Branch or LpuMain counts the same as a missing EhrRusMdr308
                // value, and in that case the organisation name prints empty.
                if (CdaDeathCertificateV5.Authenticator.Division?.Branch?.LpuMain?.EhrRusMdr308 == null)
                {
                    this.Errors.Add("Отсутствует связь медицинской организации (" + CdaDeathCertificateV5.Authenticator.Division?.Branch?.LpuMain?.Name?.Value + ") со справочником \"Регистр медицинских организаций Российской Федерации\" у ответственного за проверку правильности заполнения мед. св-в");
                }
            }


            // CardNote is dereferenced directly here and below, so it must be loaded. The
            // EhrRusIq1cpdehrk reference is checked only when the author's post is set.
            if (CdaDeathCertificateV5.CardNote.Post != null)
            {
                if (CdaDeathCertificateV5.CardNote.Post.EhrRusIq1cpdehrk == null)
                {
                    this.Errors.Add("Не заполнен справочник \"Должность ФРМСС\" в должности автора документа.");
                }
            }

            // Reports the same error whether the card, its LPU or the LPU address is missing.
            if (CdaDeathCertificateV5.CardNote.AmbulanceCard?.CardLpu?.Address == null)
            {
                this.Errors.Add("У медицинской организации пользователя не заполнен адрес в виде справочника.");
            }

            #region Документ, удостоверяющий личность умершего (IdentityDoc)
            // The identity document and its issue date are required unless the patient's document
            // type code is 99. This chain is dereferenced without null checks, so CardNote, the
            // card and the patient must already be loaded, while a missing document type counts as not 99;
            // GetRequiredAttributes requests the code for that reason.
            if (CdaDeathCertificateV5.CardNote.AmbulanceCard.Patient.DocType?.Code.Value != 99)
            {
                // A missing document gives one error and skips the issue-date check; a document
                // that is present but has a null IssueDate gives the other error.
                if (CdaDeathCertificateV5.CdaDeathCertificateV5IdentityDoc == null)
                {
                    this.Errors.Add("Документ, удостоверяющий личность умершего, обязателен для заполнения.");
                }
                else
                {
                    if (CdaDeathCertificateV5.CdaDeathCertificateV5IdentityDoc.IssueDate.IsNull)
                    {
                        this.Errors.Add("Дата выдачи документа, удостоверяющего личность умершего, обязательна для заполнения.");
                    }
                }
            }
            #endregion

            #region Секция сведений о документе (Обязательная секция)
            // Each call passes the section and two messages, one for a missing section and one for
            // unfilled required fields. Only the document-info section gets a
            // DeathCertificateContext; the other two pass null. The recipient section behind
            // button4 is not validated here.
            this.SectionValidation(CdaDeathCertificateV5.CdaSectionDeathDocinfoV5, "Для формирования документа необходимо заполнить секцию сведений о документе.", "Для формирования документа необходимо заполнить обязательные поля в секции сведений о документе.", new AKUZ.Entities.DeathCertificateContext());
            #endregion

            #region Секция информации об умершем (Обязательная секция)
            this.SectionValidation(CdaDeathCertificateV5.CdaSectionDeadpatinfoV5, "Для формирования документа необходимо заполнить секцию информации об умершем.", "Для формирования документа необходимо заполнить обязательные поля в секции информации об умершем.", null);
            #endregion

            #region Секция характеристик причин смерти (Обязательная секция)
            this.SectionValidation(CdaDeathCertificateV5.CdaSectionAboutdeathV5, "Для формирования документа необходимо заполнить секцию характеристик причин смерти.", "Для формирования документа необходимо заполнить обязательные поля в секции характеристик причин смерти.", null);
            #endregion
        }

        /// <summary>
        /// Lists the paths this form needs loaded with the certificate: the identity document and
        /// its IssueDate, the three validated sections, the recipient section, the base's paths,
        /// and the reference chains walked from Authenticator and CardNote.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = new PathsCollection();

            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaDeathCertificateV5IdentityDoc));
            result.Add(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaSectionDeathDocinfoV5);
            result.Add(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaSectionDeadpatinfoV5);
            result.Add(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaSectionAboutdeathV5);
            result.Add(base.GetRequiredAttributes(context));
            result.Add(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaParticipantDeathCert);


            // Among these chains are the ones ValidationBeforeCreation walks. For example,
            // Authenticator to PostType to EhrRusMdp365 backs the first authenticator check, and
            // the worker's first and last names feed that check's message.
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, AKUZ.Entities.RESOURCE.sipPostType, AKUZ.Entities.POST_TYPE.sipEhrRusMdp365));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, AKUZ.Entities.POST.sipEhrRus7pjsam6gjm));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, AKUZ.Entities.RESOURCE.sipDivision, AKUZ.Entities.DIVISION.sipBranch, AKUZ.Entities.BRANCH.sipLpuMain, AKUZ.Entities.LPU_MAIN.siaName));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaFirstName));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipAuthenticator, AKUZ.Entities.POST.sipWorker, AKUZ.Entities.WORKER.siaLastName));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipCardNote, AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.POST.sipEhrRusIq1cpdehrk));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipCardNote, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipAddressLegal, AKUZ.Entities.PATIENT_ADDRESS.sipCity, AKUZ.Entities.CITY.sipRegion, AKUZ.Entities.REGION.sipEhrRusJ5PHS5F9RA));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipCardNote, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipCardLpu, AKUZ.Entities.LPU_MAIN.silAddress));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.sipCardNote, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, AKUZ.Entities.AMBULANCE_CARD.sipPatient, AKUZ.Entities.PATIENT.sipDocType, VCLib.Entities.ENUMS.siaCode));
            result.Add(new Path(AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5.silCdaDeathCertificateV5IdentityDoc, AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC.siaIssueDate));   
            return result;
        }

        /// <summary>
        /// Shared handler for the eight section buttons and the authenticator box. The character at
        /// index 6 of a button's name picks the section and the name's length picks the action:
        /// "button3Add" has length 10 and digit 3, so it edits CdaSectionAboutdeathV5, while
        /// "button3Delete" has length 13 and goes to deletion.
        /// </summary>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject affectedObject = null;
            bool allowEdition = false;
            // Senders that are not buttons, such as the authenticator link box, skip section
            // handling and reach the checks below with affectedObject still null.
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                string index = button.Name.Substring(6, 1);
                if (button.Name.Length == 10)
                {
                    // Edits go to a clone. If the opened form returns null or disallows edition,
                    // the clone is dropped and the live certificate stays untouched.
                    AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5 en = this.CdaDeathCertificateV5.Clone() as AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5;
                    switch (index)
                    {
                        case "1":
                            {
                                // A missing section is created only on the clone, inside its
                                // Apartment, so an abandoned add leaves no empty section on the
                                // live certificate.
                                if (en.CdaSectionDeathDocinfoV5 == null)
                                {
                                    en.CdaSectionDeathDocinfoV5 = Entities.CDA_SECTION_DEATH_DOCINFO_V5.GetInstance(true, en.Apartment);
                                }
                                affectedObject = OpenFormProcess.Run(en.CdaSectionDeathDocinfoV5, true, null, this, null, out allowEdition) as AKUZ.Entities.CDA_SECTION_DEATH_DOCINFO_V5;
                                break;
                            }
                        case "2":
                            {
                                if (en.CdaSectionDeadpatinfoV5 == null)
                                {
                                    en.CdaSectionDeadpatinfoV5 = Entities.CDA_SECTION_DEADPATINFO_V5.GetInstance(true, en.Apartment);
                                }
                                affectedObject = OpenFormProcess.Run(en.CdaSectionDeadpatinfoV5, true, null, this, null, out allowEdition) as AKUZ.Entities.CDA_SECTION_DEADPATINFO_V5;
                                break;
                            }
                        case "3":
                            {
                                if (en.CdaSectionAboutdeathV5 == null)
                                {
                                    en.CdaSectionAboutdeathV5 = Entities.CDA_SECTION_ABOUTDEATH_V5.GetInstance(true, en.Apartment);
                                }
                                affectedObject = OpenFormProcess.Run(en.CdaSectionAboutdeathV5, true, null, this, null, out allowEdition) as AKUZ.Entities.CDA_SECTION_ABOUTDEATH_V5;
                                break;
                            }
                        case "4":
                            {
                                if (en.CdaParticipantDeathCert == null)
                                {
                                    en.CdaParticipantDeathCert = Entities.CDA_PARTICIPANT_DEATH_CERT.GetInstance(true, en.Apartment);
                                }
                                affectedObject = OpenFormProcess.Run(en.CdaParticipantDeathCert, true, null, this, null, out allowEdition) as AKUZ.Entities.CDA_PARTICIPANT_DEATH_CERT;
                                break;
                            }
                    }
                    // OnSectionEditionButtonChange is told of an Addition before the clone is
                    // merged into the live certificate with Overwrite mode.
                    if (affectedObject != null && allowEdition)
                    {
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                        this.CdaDeathCertificateV5.MergeFrom(en, PriteTra.Common.MergeOverwriteMode.Overwrite);
                    }
                }
                else
                {
                    // Deletion acts on the live certificate directly, with no clone. It prompts
                    // only when the section exists, and Cancel leaves the section in place.
                    // allowEdition stays false on this path.
                    switch (index)
                    {
                        case "1":
                            {
                                affectedObject = this.CdaDeathCertificateV5.CdaSectionDeathDocinfoV5;
                                if (affectedObject != null && System.Windows.Forms.MessageBox.Show("Удалить сведения о документе?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                {
                                    this.CdaDeathCertificateV5.CdaSectionDeathDocinfoV5 = null;
                                    this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                                }
                                break;
                            }
                        case "2":
                            {
                                affectedObject = this.CdaDeathCertificateV5.CdaSectionDeadpatinfoV5;
                                if (affectedObject != null && System.Windows.Forms.MessageBox.Show("Удалить информацию об умершем?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                {
                                    this.CdaDeathCertificateV5.CdaSectionDeadpatinfoV5 = null;
                                    this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                                }
                                break;
                            }
                        case "3":
                            {
                                affectedObject = this.CdaDeathCertificateV5.CdaSectionAboutdeathV5;
                                if (affectedObject != null && System.Windows.Forms.MessageBox.Show("Удалить характеристику причины смерти?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                {
                                    this.CdaDeathCertificateV5.CdaSectionAboutdeathV5 = null;
                                    this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                                }
                                break;
                            }
                        case "4":
                            {
                                affectedObject = this.CdaDeathCertificateV5.CdaParticipantDeathCert;
                                if (affectedObject != null && System.Windows.Forms.MessageBox.Show("Удалить сведения о получателе документа?", "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                {
                                    this.CdaDeathCertificateV5.CdaParticipantDeathCert = null;
                                    this.OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                                }
                                break;
                            }
                    }
                }
            }

            // A VCLibLinkBox counts here only when its name matches the authenticatorLinkBox name.
            VCLibLinkBox vclinkbox = sender as VCLibLinkBox;
            if (vclinkbox != null && vclinkbox.Name == this.authenticatorLinkBox.Name)
            {
                e = new OnEditedEventArgs();
            }
            // Only a confirmed addition or an authenticator edit passes an OnEditedEventArgs to
            // the base; every other call, deletions included, passes the original event args
            // through.
            if (affectedObject != null && allowEdition)
            {
                e = new OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }



        /// <summary>
        /// Открытие редактирования по кнопке "Заполнить"(IdentityDoc).
        /// </summary>
        /// <param name="sender">Кнопка</param>
        /// <param name="e">Event args</param>
        private void IdentityDocButton_Click(object sender, EventArgs e)
        {
            // Works on a clone, like the section additions, so a null result from the form leaves
            // the live certificate unchanged.
            AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5 newObject = this.CdaDeathCertificateV5.Clone() as AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5;

            Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC identityDoc = newObject.CdaDeathCertificateV5IdentityDoc;
            if (identityDoc == null)
            {
                // A new identity document is created by type name in the clone's Apartment and
                // linked both ways with the clone before the form opens.
                identityDoc = newObject.Apartment.GetInstance("AKUZ.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC", true) as AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC;
                identityDoc.CdaDeathCertificateV5 = newObject;
                newObject.CdaDeathCertificateV5IdentityDoc = identityDoc;
            }
            identityDoc = OpenFormProcess.Run(identityDoc, true, null, this, null) as AKUZ.Entities.CDA_DEATH_CERTIFICATE_V5_IDENTITY_DOC;
            // On a non-null result the whole clone, which holds the identity-document reference,
            // is merged with Overwrite, and then SetDirty and RefreshData run; a null result skips
            // all three calls.
            if (identityDoc != null)
            {
                this.CdaDeathCertificateV5.MergeFrom(newObject, PriteTra.Common.MergeOverwriteMode.Overwrite);
                this.SetDirty();
                this.RefreshData();
            }
        }

        /// <summary>
        /// Выполняется логическая проверка данных о документе.
        /// </summary>
        /// <param name="sender">Кнопка <see cref="LogicalCheckServiceSEMDButton"/></param>
        /// <param name="e">Event args</param>
        private void LogicalCheckServiceSEMDButton_Click(object sender, EventArgs e)
        {
            // The check needs a non-empty SerializedCompletedDocument, which is passed as-is to
            // the process named LogicalCheckServiceSEMDProcess; otherwise only a warning box is
            // shown. The button starts disabled in the designer.
            if (!string.IsNullOrEmpty(CdaDeathCertificateV5.SerializedCompletedDocument))
            {
                VCLib.Common.Process LPC = new VCLib.Common.Process("LogicalCheckServiceSEMDProcess", CdaDeathCertificateV5.SerializedCompletedDocument);
                LPC.Run();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Документ не готов к проверке!", "Свидетельство о смерти", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
