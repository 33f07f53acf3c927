/*
 * Drives the lifecycle of a referral form whose card note becomes a signed structured document.
 * Validation and closing checks make sure a saved note has its document number and an outgoing
 * message for each required destination. The content button saves the referral and loads its
 * address and organisation data. It then builds the document from the note's template, stores it
 * as an attached file and lets the user edit it as HTML rendered through an XSLT. Once that file
 * exists, the same button opens the send form instead. The rest handles picking commission
 * members, choosing or creating the linked ambulance event, and switching the form between
 * editable and read-only.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Xsl;

using PELVETEC.Common;
using AKUZ.Entities;

using EHR.Entities;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Client;
using VCLib.Entities;
using VCLib.SDProcessing;

using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class CdaMseReferralForm : PELVETECDataForm
    {
        public override bool CanClose(bool discardData)
        {
            // Runs only when the send flag is false, the warning buffer is empty and full
            // validation passes; otherwise closing goes straight to the base check with nothing
            // added.
            if (!send && _wrngs.Length == 0 && IsValid())
            {
                // A document number is generated before close so a saved note always carries one;
                // SetDirty makes the generated number count as an unsaved change.
                if (CdaMseReferral.CardNote.DocumentNumber.IsEmpty)
                {
                    CdaMseReferral.CardNote.GenerateDocNumber();
                    SetDirty();
                }

                // Outgoing messages are only queued for a note that already exists and is not
                // marked delayed.
                if (!cardNote.IsNew && !cardNote.IsDelayed.Value)
                {
                    List<int> whereToSendList = new List<int>();

                    // Collects the destination codes that already have a live message (not
                    // processed, processing or registered). A destination whose only messages are
                    // in any other state gets a fresh message below.
                    foreach (EMDR_MESSAGE emdrMessage in cardNote.EmdrMessages)
                    {
                        if (emdrMessage.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed ||
                            emdrMessage.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Processing ||
                            emdrMessage.RegistrationState.Value == (int)EMDR_MESSAGE.MessageRegistrationState.Registered)
                        {
                            whereToSendList.Add(emdrMessage.WhereToSend.Value);
                        }
                    }

                    // For each destination the note requires, a new message is added unless one is
                    // already live. Example: required destinations A and B, with A's message
                    // Registered, gives exactly one new message, for B.
                    foreach (int whereToSend in CdaMseReferral.CardNote.GetWhereToSend())
                    {
                        if (!whereToSendList.Contains(whereToSend))
                        {
                            EMDR_MESSAGE emdrMessage = cardNote.EmdrMessages.AddNewChild() as EMDR_MESSAGE;
                            emdrMessage.MessageID.Value = Guid.NewGuid().ToString();
                            emdrMessage.CreatedDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                            // New messages start as not processed with a fresh GUID as their ID
                            // and the local configuration time as their creation time.
                            emdrMessage.RegistrationState.Value = (int)EMDR_MESSAGE.MessageRegistrationState.NotProcessed;
                            emdrMessage.WhereToSend.Value = whereToSend;

                            // Only messages addressed to Vimis copy the note's Vimis profiles.
                            if (whereToSend == (int)EMDR_MESSAGE.AddressCodes.Vimis)
                            {
                                emdrMessage.VimisProfiles.Value = cardNote.VimisProfiles.Value;
                            }

                            SetDirty();
                        }
                    }
                }
            }

            // The decision itself is always left to the base class; this override only adds
            // pending changes before it.
            return base.CanClose(discardData);
        }

        public override bool IsValid()
        {
            // The signature check runs only after base validation passes and only once the note
            // has a file attached. The warning box is shown on every call that fails here,
            // including calls from CanClose.
            bool valid = base.IsValid();

            if (valid && CdaMseReferral.CardNote.CardNoteFile != null)
            {
                if (_notAllCardNoteSignaturesWereGenerated)
                {
                    MessageBox.Show("Не все нужные подписи были добавлены для сохранения документа", "Сохранение мед. документации",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    valid = false;
                }
            }

            return valid;
        }

        private static string GetHTML(String strCDA, string shablon)
        {
            try
            {
                // The template is looked up by name under Templates\IEMKXslt beside the executing
                // assembly and is loaded and compiled again on every call.
                string path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates\\IEMKXslt\\" + shablon);

                XslCompiledTransform xt = new XslCompiledTransform();
                xt.Load(path);

                StringBuilder sbHTML = new StringBuilder();

                using (System.IO.StringReader stringCDA = new System.IO.StringReader(strCDA))
                {
                    using (System.IO.StringWriter outHTML = new System.IO.StringWriter(sbHTML))
                    {
                        using (System.Xml.XmlTextWriter inCDA = new System.Xml.XmlTextWriter(outHTML))
                        {
                            // DTDs are ignored and the resolver is null, so the CDA input cannot
                            // pull in external DTDs or entities during the transform. The HTML is
                            // written through an XML writer into sbHTML.
                            xt.Transform(new System.Xml.XmlTextReader(stringCDA) { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null }, null, inCDA);
                        }
                    }
                }

                return sbHTML.ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void CreateContentButton_Click(object sender, EventArgs e)
        {
            // The try/finally keeps neededValidate true only while this handler runs, including on
            // every early return.
            try
            {
                // Once a file has been generated, the button no longer builds content. It opens
                // the send form on a clone of the referral, so the form's own object is not
                // changed there.
                if (CdaMseReferral.CardNote.CardNoteFile != null)
                {
                    OpenFormProcess.Run(
                        new SendCDADocumentForm(null)
                        {
                            Data = CdaMseReferral.Clone(),
                            SchemaComponent = UIHelper.GetSchemaComponent(this)
                        }, true);

                    return;
                }

                neededValidate = true;

                // Uses only base validation here; the signature check in this form's IsValid does
                // not apply before a file exists.
                if (!base.IsValid())
                {
                    return;
                }

                // Trailing newline characters are trimmed before the comparison. The document
                // counts as complete only when the result equals sendDocRequired exactly, and any
                // other text is shown to the user as what is still missing.
                string warnings = CardNoteForm.FindWarningsWithoutSignatures(cardNote, sendDocRequired).ToString().TrimEnd(
                    Environment.NewLine.ToCharArray());
                if (!warnings.Equals(sendDocRequired))
                {
                    MessageBox.Show("Необходимо закончить заполнение документа для отправки: " + warnings);
                    return;
                }

                // New or changed data must be saved first, because the document is built from
                // stored data. Cancelling the prompt or a failed save aborts the handler.
                if (CdaMseReferral.IsNew || IsDirty)
                {
                    if (MessageBox.Show("Перед отправкой необходимо сохранить данные.\r\nВНИМАНИЕ! После отправки документа направление будет недоступно для редактирования!\n\rСохранить данные?",
                        "Направление на МСЭ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;

                    if (DoSave() == false)
                        return;
                }

                // Replaces the fetch list so that one Fetch(true) loads everything the address
                // checks and the template need. That covers each address's city, region and region
                // reference, flat and free-text string, and the organisation addresses of the
                // work, education, scoporg (and its representative organisation) and
                // payment-source sections.
                CdaMseReferral.FetchAttributes = new PathsCollection();
                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.sipRealAddress, PATIENT_ADDRESS.sipCity,
                    CITY.sipRegion, REGION.sipEhrRusJ5PHS5F9RA));
                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.sipLegalAddress, PATIENT_ADDRESS.sipCity,
                    CITY.sipRegion, REGION.sipEhrRusJ5PHS5F9RA));

                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.sipLegalAddress, PATIENT_ADDRESS.siaFlat));
                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.sipLegalAddress, PATIENT_ADDRESS.siaFreeAddressString));
                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.sipRealAddress, PATIENT_ADDRESS.siaFlat));
                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.sipRealAddress, PATIENT_ADDRESS.siaFreeAddressString));

                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionWork, CDA_MSE_REFERRAL_SECTION_WORK.sipOrgAddress));
                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu,     CDA_MSE_REFERRAL_SECTION_EDU.sipOrgAddress));
                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.sipOrgAddress));
                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.sipCdaMseReferralScoporgReprOrg, CDA_MSE_REFERRAL_SCOPORG_REPR_ORG.sipOrgAddress));
                CdaMseReferral.FetchAttributes.Add(new Path(CDA_MSE_REFERRAL.silCdaMseReferralSourcePayment, CDA_MSE_REFERRAL_SOURCE_PAYMENT.sipOrgAddress));
                CdaMseReferral.Fetch(true);

                // Address checks apply only when at least one address exists. First, any present
                // address with neither a city nor a free-text string stops the handler.
                if (CdaMseReferral.LegalAddress != null || CdaMseReferral.RealAddress != null)
                {
                    if ((CdaMseReferral.LegalAddress != null && CdaMseReferral.LegalAddress.City == null && String.IsNullOrEmpty(CdaMseReferral.LegalAddress.FreeAddressString.Value)) || (CdaMseReferral.RealAddress != null && CdaMseReferral.RealAddress.City == null && String.IsNullOrEmpty(CdaMseReferral.RealAddress.FreeAddressString.Value)))
                    {
                        MessageBox.Show("Необходимо заполнить город!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else if (CdaMseReferral.LegalAddress != null && CdaMseReferral.LegalAddress.City != null)
                    {
                        if (CdaMseReferral.LegalAddress.City.Region == null)
                        {
                            MessageBox.Show("Необходимо заполнить регион!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        else if (CdaMseReferral.LegalAddress.City.Region.EhrRusJ5PHS5F9RA == null)
                        {
                            MessageBox.Show("Необходимо заполнить справочник субъектов РФ у региона!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    else if (CdaMseReferral.RealAddress != null && CdaMseReferral.RealAddress.City != null)
                    {
                        if (CdaMseReferral.RealAddress.City.Region == null)
                        {
                            MessageBox.Show("Необходимо заполнить регион!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        else if (CdaMseReferral.RealAddress.City.Region.EhrRusJ5PHS5F9RA == null)
                        {
                            MessageBox.Show("Необходимо заполнить справочник субъектов РФ у региона!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }

                // Refers to the same card note object, not a copy. Fetch(false) loads the note
                // fields and the EMDR template attributes (format handler, processing way, output
                // format, file name and description) that document creation reads.
                CN_CDA_MSE_REFERRAL fullfilledCardNote = CdaMseReferral.CardNote;

                PathsCollection paths = new PathsCollection();
                paths.Add(MEDICAL_RECORD.sipPost);
                paths.Add(CARD_NOTE.siaName);
                paths.Add(CARD_NOTE.siaDescr);
                paths.Add(CARD_NOTE.silCardNoteFile);
                paths.Add(CARD_NOTE.siaDocumentNumber);

                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichReportProcessingWay));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, EMDR_TEMPLATE.sichOutputFormat));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaName));
                paths.Add(new Path(CARD_NOTE.sipEmdrTemplate, FILE.siaFileDescription));

                fullfilledCardNote.FetchAttributes = paths;
                fullfilledCardNote.Fetch(false);

                // Builds the document from the note's EMDR template before the serialized result
                // is read below.
                EMDRClientModule.CreateDocumentFromTemplate(CdaMseReferral.CardNote, CdaMseReferral.CardNote.EmdrTemplate, true, null, true, false);

                // A new file instance is created in the note's apartment and linked both ways to
                // the note. Its name and description come from the note, and its content is the
                // serialized completed document as UTF-8 bytes.
                CARD_NOTE_FILE file = (CARD_NOTE_FILE)CdaMseReferral.CardNote.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true);
                file.Name.Value = CdaMseReferral.CardNote.Name.Value;
                file.FileDescription.Value = CdaMseReferral.CardNote.Descr.Value;
                file.SetContent(Encoding.UTF8.GetBytes(CdaMseReferral.SerializedCompletedDocument));

                file.CardNote = CdaMseReferral.CardNote;
                CdaMseReferral.CardNote.CardNoteFile = file;

                // Same guarantee as in CanClose: a note with a file always has a document number.
                if (CdaMseReferral.CardNote.DocumentNumber.IsEmpty)
                {
                    CdaMseReferral.CardNote.GenerateDocNumber();
                }

                // The stored bytes are decoded back to text and a leading U+FEFF character is
                // trimmed, so the XML reader starts at markup. The result goes through the XSLT
                // named by the note's document type and opens in the template editor in editing
                // mode.
                OpenFormProcess.Run(new TemplateRedactorForm(GetHTML(U.GetString(CdaMseReferral.CardNote.CardNoteFile.GetContent(), Encoding.UTF8).Trim('\uFEFF'), CdaMseReferral.CardNote.EmdrDocType.SemdXsltTemplateName.Value), TemplateRedactorMode.Editing)
                {
                    SchemaComponent = UIHelper.GetSchemaComponent(this)
                }, true);

                // Signatures are prefilled for the note using its posting date after the user has
                // seen the rendered document.
                AKUZ.Common.EmdrMethods.PrefillCardNoteSignatures(CdaMseReferral.CardNote, CdaMseReferral.CardNote.PostingDate.Value, true);

                // Saving the file makes CardNoteFile non-null, so the next click on this button
                // takes the send branch at the top.
                CdaMseReferral.CardNote.CardNoteFile.Save();
                SetDirty();

                RefreshData();
            }
            finally
            {
                neededValidate = false;
            }
        }

        private void CdaMseReferralMembersDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Collects the primary keys of posts already on the commission so the picker cannot
            // offer them again.
            LexemList excludedIds = new LexemList();
            foreach (CDA_MSE_REFERRAL_MEMBER memberLinkSchema in CdaMseReferral.CdaMseReferralMembers)
            {
                excludedIds.Add(new ConstOperand(memberLinkSchema.Member.PrimaryKey));
            }

            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.POST";
            parameters.SaveListState = false;
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;

            Criteria criteria = GetFilterForPost();
            // The NotIn criterion is added only when there is at least one existing member.
            if (excludedIds.Count > 0)
            {
                criteria.Add(new Criterion(new Path(RESOURCE.siaResourceID), excludedIds, CriterionOperator.NotIn, true));
            }
            parameters.HiddenFilterLexem = criteria;

            // Loads the worker's SNILS and the post's reference field up front, since both are
            // checked below for every selected post.
            parameters.FetchAttributes = new PathsCollection();
            parameters.FetchAttributes.Add(POST.sipEhrRus7pjsam6gjm);
            parameters.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaFIO));
            parameters.FetchAttributes.Add(new Path(POST.sipWorker, WORKER.siaSnils));
            parameters.FetchAttributes.Add(new Path(POST.sipSpeciality, SPECIALITY.siaName));
            parameters.FetchAttributes.Add(new Path(POST.sicPostSignRoles, POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEhrRus, EHR_RUS_RL682.siaIdEHR));

            object selectedPosts = OpenListProcess.Run(parameters, true);
            if (selectedPosts != null)
            {
                bool atLeastOneAdded = false;
                StringBuilder wrngs = new StringBuilder();
                // Each selected post is checked on its own: an invalid SNILS or a missing
                // EhrRus7pjsam6gjm reference rejects it with one warning line per failure. Valid
                // posts are added. Example: three posts picked, one with a bad SNILS, gives two
                // new members and one warning.
                foreach (POST post in (QueryResult)selectedPosts)
                {
                    bool incorrectPost = false;

                    string reasonOfWrong;
                    if (!U.IsSnilsValid(post.Worker.Snils.Value, out reasonOfWrong))
                    {
                        wrngs.AppendLine(string.Format("- {0}: {1}", post, reasonOfWrong));
                        incorrectPost = true;
                    }

                    if (post.EhrRus7pjsam6gjm == null)
                    {
                        wrngs.AppendLine(string.Format("- {0}: в должности не заполнен пункт "
                            + "справочника \"Должности работников организаций медицинского и фармацевтического профиля\"", post));
                        incorrectPost = true;
                    }

                    if (!incorrectPost)
                    {
                        ((CDA_MSE_REFERRAL_MEMBER)CdaMseReferral.CdaMseReferralMembers.AddNewChild()).Member = post;
                        atLeastOneAdded = true;
                    }
                }
                // Rejected posts are reported together in one message after the loop.
                if (wrngs.Length > 0)
                {
                    wrngs.Insert(0, "Следущие члены комиссии не были добавлены из-за ошибок:\n\r");
                    MessageBox.Show(wrngs.ToString(), "Направление на МСЭ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The member list is refreshed and the form marked dirty only if at least one
                // member was added.
                if (atLeastOneAdded)
                {
                    CdaMseReferralMembersDbcListView.RefreshData();
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Limits posts to resources whose division's branch belongs to the local configuration's
        /// LpuMain and that are active on a reference date.
        /// </summary>
        private Criteria GetFilterForPost()
        {
            Criteria hiddenFilter = new Criteria();

            hiddenFilter.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));

            DateTime date;
            // The reference date is the scoporg section's issue date when that section exists and
            // has a date; otherwise it is the current local configuration time.
            CDA_MSE_REFERRAL_SECTION_SCOPORG referralSectionScoporg = CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg) as CDA_MSE_REFERRAL_SECTION_SCOPORG;
            if (referralSectionScoporg != null && !referralSectionScoporg.IssueDate.IsNull)
            {
                date = referralSectionScoporg.IssueDate.Value;
            }
            else
            { 
                date = AKUZ.Entities.LocalConfiguration.GetDateTime(); 
            }

            // Active means the begin date is on or before the reference date and the end date is
            // either null or on or after it. Example: a post that began earlier with no end date
            // passes; one that ended the day before the reference date does not.
            hiddenFilter.Add(new Criterion(RESOURCE.siaDateBegin, new ConstOperand(date), CriterionOperator.LessOrEqual));

            Criteria c = new Criteria(ConditionType.Or);
            c.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)));
            c.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(date), CriterionOperator.GreaterOrEqual));

            hiddenFilter.Add(c);
            return hiddenFilter;
        }

        private void LegalAuthenticatorVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (CdaMseReferral.DocumentLegalAuthor != null)
            {
                bool ehrOk = false;
                bool ehrSign = false;

                foreach (POST_SIGN_ROLE postSignRole in CdaMseReferral.DocumentLegalAuthor.PostSignRoles)
                {
                    if (postSignRole.SignRole.EhrRus.IdEHR.Value == 14 && postSignRole.SignRole.SignType.Value == (int)SignType.ИЭМК)
                        ehrOk = true;
                    if (postSignRole.SignRole.EhrRus.IdEHR.Value == 14 && postSignRole.SignRole.SignType.Value == (int)SignType.Текст)
                        ehrSign = true;
                    if (ehrOk && ehrSign)
                        return;
                }
            }
        }

        /// <summary>
        /// Makes the form read-only and disables delete actions. The guardian link stays enabled
        /// when a guardian is set, so it can still be opened.
        /// </summary>
        private void DisableForm(bool blocked = false)
        {
            ForceReadOnly = true;

            if (CdaMseReferral.CdaMseReferralGuardian == null)
            {
                this.CdaMseReferralGuardianLinkLabel.Enabled = false;
            }
            this.DeleteCdaMseReferralGuardianLinkLabel.Enabled = false;
            this.DeleteSourcePaymentLinkLabel.Enabled = false;
            this.DeleteAnamnesisButton.Enabled = false;
            this.DeleteDiagnosesButton.Enabled = false;
            this.DeleteDirectionButton.Enabled = false;
            this.DeleteEduButton.Enabled = false;
            this.DeleteProcButton.Enabled = false;
            this.DeleteRegimeButton.Enabled = false;
            this.DeleteConsentButton.Enabled = false;
            this.DeleteWorkButton.Enabled = false;
            this.DeleteVitalParamButton.Enabled = false;
            this.DeleteStatecurButton.Enabled = false;
            this.DeleteObjConditionButton.Enabled = false; 
            this.DeleteOutspecmedcareButton.Enabled = false;

            this.DeleteLinkdocsButton.Enabled = false;
            this.DeleteConsentButton.Enabled = false;

            // blocked additionally locks the content delete button, the associated-documents
            // request link and the signatures subform.
            if (blocked)
            {
                this.DeleteContentButton.Enabled = false;
                this.RequestNewAssociatedDocsLinkLabel.Enabled = false;
                CardNoteSignaturesForm.ForceReadOnly = true;
                CardNoteSignaturesForm.Enabled = false;
            }
        }
        /// <summary>
        /// Reverses most of DisableForm. The guardian links, the payment-source delete link, the
        /// associated-documents request link and the signatures subform are not reset here.
        /// </summary>
        private void EnableForm()
        {
            ForceReadOnly = false;
            this.DeleteAnamnesisButton.Enabled = true;
            this.DeleteDiagnosesButton.Enabled = true;
            this.DeleteDirectionButton.Enabled = true;
            this.DeleteEduButton.Enabled = true;
            this.DeleteProcButton.Enabled = true;
            this.DeleteRegimeButton.Enabled = true;
            this.DeleteWorkButton.Enabled = true;
            this.DeleteVitalParamButton.Enabled = true;
            this.DeleteStatecurButton.Enabled = true;
            this.DeleteObjConditionButton.Enabled = true;
            this.DeleteOutspecmedcareButton.Enabled = true;
            this.DeleteLinkdocsButton.Enabled = true;

            this.DeleteContentButton.Enabled = true;
            // The consent delete button is re-enabled only while disableDeleteConsentButton is
            // false.
            if (disableDeleteConsentButton == false)
            {
                this.DeleteConsentButton.Enabled = true;
            }
        }

        private void CreateAmbulanceEventLinkLabel_Click(object sender, EventArgs e)
        {
            // Works on a clone so that a cancelled or unsaved event form leaves the referral on
            // screen untouched.
            CDA_MSE_REFERRAL referral = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();

            if (referral.EventBase != null && MessageBox.Show("Случай обращения уже выбран, вы действительно хотите создать новый и выбрать его?", "Направление на МСЭ", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
            {
                return;
            }

            // The new event is created in the clone's apartment and attached to the same ambulance
            // card as the referral's card note.
            referral.EventBase = (AMBULANCE_EVENT)referral.Apartment.GetInstance("AKUZ.AMBULANCE_EVENT", true);
            referral.EventBase.AmbulanceCard = referral.CardNote.AmbulanceCard;
            bool saveResult;
            AMBULANCE_EVENT ambulanceEvent = OpenFormProcess.Run(referral.EventBase, true, "MSE_event_form", this, (Path)null, out saveResult) as AMBULANCE_EVENT;
            // Changes are merged back only when the event form returned an event and reported a
            // successful save.
            if (ambulanceEvent != null && saveResult == true)
            {
                CdaMseReferral.MergeFrom(referral);
                SetDirty();
                RefreshData();
            }
        }

        private void SelectAmbulanceEventLinkLabel_Click(object sender, EventArgs e)
        {
            if (CdaMseReferral.EventBase != null && MessageBox.Show("Случай обращения уже выбран, вы действительно хотите выбрать другой случай?", "Направление на МСЭ", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
            {
                return;
            }

            StandardListFormParameters dialogFormParameters = new StandardListFormParameters();
            dialogFormParameters.Entity = "AKUZ.AMBULANCE_EVENT";
            dialogFormParameters.SaveListState = false;
            // The picker shows only events of the referral's own ambulance card, and their event
            // date is loaded for display.
            dialogFormParameters.HiddenFilterLexem = new Criterion(new Path(EVENT_BASE.sipAmbulanceCard), new ConstOperand(CdaMseReferral.CardNote.AmbulanceCard.AmbulanceCardID.Value));
            dialogFormParameters.FetchAttributes = new PathsCollection(EVENT_BASE.siaEventDate);
            AMBULANCE_EVENT selectedEvent = OpenListProcess.OpenListModal(dialogFormParameters) as AMBULANCE_EVENT;

            if (selectedEvent != null)
            {
                PathsCollection paths = new PathsCollection(EVENT_BASE.siaEventDate);
                // GetTheSame is given the event date path before the selected event is assigned to
                // the referral.
                CdaMseReferral.EventBase = selectedEvent.GetTheSame(paths);
                RefreshData();
                SetDirty();
            }
        }
    }
}
