/*
 * A partial data form for a CDA MSE referral record. On its first refresh it loads the attached
 * card note's associations once and scans the note's EMDR messages; if any is in Error or
 * NotProcessed state it sets the shared send flag, and later code uses that flag to lock signing,
 * association deletion and content deletion. For a saved record it asks a process which user, if
 * any, blocks the document; a blocked result disables the form and skips unlocking on close. Each
 * refresh also rebuilds the signature warnings while send is false and bolds every section button
 * whose section record exists. GetRequiredAttributes lists the paths the data layer must load for
 * these checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Formatters;
using PriteTra.Common.Validators;
using PriteTra.DALCommon;
using PriteTra.DALReflect;
using PriteTra.Eventing;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaMseReferralForm : AKUZDataForm
    {
        /// <summary>
        /// Runs the base refresh first and then derives all UI state from the refreshed
        /// CdaMseReferral. Part of the work runs only once per form, guarded by firstRefresh. The
        /// rest runs on every call, so edits such as adding a section or signing are reflected the
        /// next time the form refreshes.
        /// </summary>
        public override void RefreshData()
        {
            // Called before anything else so that CdaMseReferral and its card note are current
            // when the checks below read them.
            base.RefreshData();
            // One-time setup: the flag is cleared straight away, so a later refresh never
            // refetches the associations, rescans messages or asks for the lock again.
            if (firstRefresh)
            {
                firstRefresh = false;
                // The cached card note is used later by the signature and warning code on every
                // refresh, not only on this first pass.
                cardNote = CdaMseReferral.CardNote;
                // Printing needs a card note template on the EMDR template; without one the print
                // button stays disabled for the life of the form.
                if (cardNote.EmdrTemplate.CardNoteTemplate == null) PrintButton.Enabled = false;
                // These extra paths load, for each association, the EHR entry's ID and type, both
                // directly on the association and through the target card note's EMDR doc type,
                // plus the error document message.
                PriteTra.Expression.PathsCollection fetchPaths = new PriteTra.Expression.PathsCollection();
                fetchPaths.Add(new Path(CARD_NOTE.siaErrorDocMessage));
                fetchPaths.Add(new Path(
                    CARD_NOTE.sicCardNoteAssociations,
                    CARD_NOTE_ASSOCIATION.sipEhrRusS2DLJAP3QT,
                    EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR));
                fetchPaths.Add(new Path(
                    CARD_NOTE.sicCardNoteAssociations,
                    CARD_NOTE_ASSOCIATION.sipEhrRusS2DLJAP3QT,
                    EHR.Entities.EHR_RUS_S2DLJAP3QT.siaTYPE));
                fetchPaths.Add(new Path(
                    CARD_NOTE.sicCardNoteAssociations,
                    CARD_NOTE_ASSOCIATION.sipTargetCardNote,
                    CARD_NOTE.sipEmdrDocType, 
                    EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
                    EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR));
                fetchPaths.Add(new Path(
                    CARD_NOTE.sicCardNoteAssociations,
                    CARD_NOTE_ASSOCIATION.sipTargetCardNote,
                    CARD_NOTE.sipEmdrDocType,
                    EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT,
                    EHR.Entities.EHR_RUS_S2DLJAP3QT.siaTYPE));
                // FetchAttributes must be assigned before Fetch, because the fetch only loads the
                // paths it is given.
                cardNote.FetchAttributes = fetchPaths;
                cardNote.Fetch(false);
                // The list is created empty; the count of associated-doc conditions only sets its
                // initial capacity.
                selfAssotiations = new List<int>(
                    (((CARD_NOTE)CdaMseReferral.CardNote).EmdrDocType.EmdrAssotiatedDocsConditions).Count);
                // Stops at the first message in Error or NotProcessed state. Example: with three
                // messages where the second is NotProcessed, send becomes true at i = 1 and the
                // third message is never read. With no messages at all, send keeps its previous
                // value.
                for (int i = 0; i < ((CARD_NOTE)CdaMseReferral.CardNote).EmdrMessages.Count; i++)
                {
                    EMDR_MESSAGE message = (EMDR_MESSAGE) ((CARD_NOTE)CdaMseReferral.CardNote).EmdrMessages[i];
                    if (message.RegistrationState.Value == (int) EMDR_MESSAGE.MessageRegistrationState.Error ||
                        message.RegistrationState.Value == (int) EMDR_MESSAGE.MessageRegistrationState.NotProcessed)
                    {
                        send = true;
                        break;
                    }
                }
                if (send)
                {
                    // Once send is set, new associated docs can't be requested, signatures are
                    // read-only and associations can't be deleted. No code in this method turns
                    // these back on.
                    this.RequestNewAssociatedDocsLinkLabel.Enabled = false;
                    this.CardNoteSignaturesForm.ForceReadOnly = true;
                    CardNoteSignaturesForm.Enabled = false;
                    this.CardNoteAssociationsDbcListView2.CanDeleteObjects = false;
                }
                // The lock check and the address rules apply only to saved records; a new record
                // skips them entirely.
                if (!CdaMseReferral.IsNew)
                {
                    // Returns the blocking user's name, or null when nobody blocks the document.
                    string blockingUser = AKUZ.Processes.CdaMseReferralGetUserBlockingDocumentProcess.Run(CdaMseReferral.CdaMseReferralID.Value);
                    if (blockingUser != null)
                    {
                        // Drives DisableForm(true) later in this method and stops Closing from
                        // running the unlocking process.
                        isDocumentBlocked = true;
                        // Shows "Document is blocked by user:" followed by the name.
                        MessageBox.Show("Документ заблокирован пользователем: " + blockingUser);
                    }
                    else
                    {
                        // The timer is only started for a document this form is not blocked from.
                        LifeTimer.Enabled = true;
                    }

                    // Prefill is offered only to new records, so the link is hidden for saved
                    // ones.
                    PrefillLinkLabel.Visible = false;

                    // When ExistAddrInf is false, both address search boxes are made read-only.
                    if (!CdaMseReferral.ExistAddrInf.Value)
                    {
                        LegalFullADDRDbcFullTextSearchComboBox.ForceReadOnly = true;
                        RealFullADDRDbcFullTextSearchComboBox.ForceReadOnly = true;
                    }
                }

                // Each delete link is shown only when the object it would delete is present.
                this.DeleteCdaMseReferralGuardianLinkLabel.Visible = CdaMseReferral.CdaMseReferralGuardian != null;
                this.DeleteSourcePaymentLinkLabel.Visible = CdaMseReferral.CdaMseReferralSourcePayment != null;
            }

            // Runs on every refresh, but only when both addresses are loaded. Each check button is
            // shown when the module-level flag allows it and that address has a null AOGUID.
            if (CdaMseReferral.LegalAddress != null && CdaMseReferral.RealAddress != null)
            {
                CheckFIASDataLegalAddressButton.Visible = PatientClientModule.GARUpdateButtonVisibility && CdaMseReferral.LegalAddress.AOGUID.IsNull;
                CheckFIASDataRealAddressButton.Visible = PatientClientModule.GARUpdateButtonVisibility && CdaMseReferral.RealAddress.AOGUID.IsNull;
                ChangeButtonText();
            }

            // While the document is not being sent, the warning text is rebuilt from scratch on
            // every refresh from the current signatures.
            if (!send)
            {
                _wrngs = new StringBuilder();
                // A new dictionary replaces the old one before FillSignRoleDict, so the counts
                // reflect only the current signatures.
                CardNoteSignaturesForm._signRoleDict = new Dictionary<string, CardNoteForm.SignRoleCardNoteSignatureValue>();
                CardNoteSignaturesForm.FillSignRoleDict();
                foreach (
                    CardNoteForm.SignRoleCardNoteSignatureValue signRoleCardNoteSignatureValue in
                        CardNoteSignaturesForm._signRoleDict.Values)
                {
                    // Warns only when a role has a positive minimum that the current count does
                    // not reach. Example: MinValue 2 and CurrValue 1 append "Not enough of the
                    // minimum number (2) of signatures of type X to send the document". MinValue 0
                    // never warns.
                    if (signRoleCardNoteSignatureValue.MinValue > 0 &&
                        signRoleCardNoteSignatureValue.MinValue > signRoleCardNoteSignatureValue.CurrValue)
                        _wrngs.Append("Не хватает минимального количества (" + signRoleCardNoteSignatureValue.MinValue +
                                      ") подписей типа " + signRoleCardNoteSignatureValue.MenuItemAsSignRole.Text +
                                      " для отправки документа\n\r");
                }
                // True only when the minimum-count loop above added text; it is set before the
                // missing-signature and other warnings are appended.
                _notAllCardNoteSignaturesWereGenerated = _wrngs.Length > 0 ? true : false;
                List<CARD_NOTE_SIGNATURE> deleteList = new List<CARD_NOTE_SIGNATURE>();
                // Reset on each pass and set below when any signature in the file is signed.
                signed = false;
                if (cardNote.CardNoteFile != null)
                {
                    foreach (CARD_NOTE_SIGNATURE signature in cardNote.CardNoteFile.CardNoteSignatures)
                    {
                        CardNoteForm.SignRoleCardNoteSignatureValue signRoleValue =
                            new CardNoteForm.SignRoleCardNoteSignatureValue();
                        // An unsigned signature whose sign-type-plus-role key is in the dictionary
                        // becomes a "Missing signature" warning. One with no matching key is
                        // queued for removal from the file.
                        if (!signature.Signed.Value)
                        {
                            if (
                                CardNoteSignaturesForm._signRoleDict.TryGetValue(
                                    signature.SignType.Value + signature.RoleCode.Value, out signRoleValue))
                                _wrngs.Append("Отсутствует подпись: " + signRoleValue.MenuItemAsSignRole.Text + "\n");
                            else
                                deleteList.Add(signature);
                        }
                        else
                            signed = true;
                    }
                    // Removal happens in a second loop because changing the collection while the
                    // first foreach enumerates it would break the enumeration.
                    foreach (CARD_NOTE_SIGNATURE signature in deleteList)
                    {
                        cardNote.CardNoteFile.CardNoteSignatures.Remove(signature);
                    }
                }

                // Appends the card note's other warnings, so the single text shown below holds the
                // signature problems and these together.
                _wrngs.Append(CardNoteForm.FindWarningsWithoutSignatures(cardNote, sendDocRequired));
                // A non-empty builder shows all the warnings as one error on EmdrMessagesLabel; an
                // empty one clears any earlier error.
                if (_wrngs.Length != 0)
                {
                    EmdrWarningAsync.SetError(EmdrMessagesLabel, _wrngs.ToString());
                }
                else
                {
                    EmdrWarningAsync.Clear();
                }
                // Runs on every refresh while the document is not being sent, after the warning
                // text has been set.
                CardNoteForm.SetAssotiatedDocsWarning(cardNote, AssotiatedDocsWarnings, EmdrMessagesLabel);
            }


            // A blocked document is fully disabled, and none of the enable logic in the else
            // branch runs.
            if (isDocumentBlocked)
                DisableForm(true);

            else
            {
                // A content file exists, so the form is put into its DisableForm(false) state.
                // Signatures are editable only while the document is not being sent, and the
                // button caption reads "Generated document".
                if (CdaMseReferral.CardNote.CardNoteFile != null)
                {
                    DisableForm(false);
                    if (!send)
                    {
                        CardNoteSignaturesForm.ForceReadOnly = false;
                        CardNoteSignaturesForm.Enabled = true;
                    }
                    CreateContentButton.Text = "Сформированный документ";
                }
                else
                {
                    // With no content file the form is editable, the caption reads "Generate
                    // document" and signing is locked, since there is nothing to sign yet.
                    EnableForm();
                    CreateContentButton.Text = "Сформировать документ";
                    CardNoteSignaturesForm.ForceReadOnly = true;
                    CardNoteSignaturesForm.Enabled = false;
                }
                // Content can't be deleted once any signature in the file is signed.
                if ((signed))
                    DeleteContentButton.Enabled = false;
                else
                    DeleteContentButton.Enabled = true;

                // Being sent takes priority: it disables content deletion even when nothing is
                // signed, and blocks requests for new associated docs.
                if ((send))
                {
                    DeleteContentButton.Enabled = false;
                    RequestNewAssociatedDocsLinkLabel.Enabled = false;
                }
                else
                {
                    RequestNewAssociatedDocsLinkLabel.Enabled = true;
                }
            }

            // Every section button follows the same rule: bold when the referral's linked section
            // object is non-null, regular otherwise. The font is rebuilt from the button's own
            // font each time, so it switches back to regular if a section is removed.
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam)!=null)
            {
                //данные есть
                AnamnesisButton.Font = new System.Drawing.Font(
                    AnamnesisButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                AnamnesisButton.Font = new System.Drawing.Font(
                    AnamnesisButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg)!=null)
            {
                //данные есть
                DirectionButton.Font = new System.Drawing.Font(
                    DirectionButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                DirectionButton.Font = new System.Drawing.Font(
                    DirectionButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn)!=null)
            {
                //данные есть
                DiagnosesButton.Font = new System.Drawing.Font(
                    DiagnosesButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                DiagnosesButton.Font = new System.Drawing.Font(
                    DiagnosesButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam)!=null)
            {
                //данные есть
                VitalParamButton.Font = new System.Drawing.Font(
                    VitalParamButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                VitalParamButton.Font = new System.Drawing.Font(
                    VitalParamButton.Font, System.Drawing.FontStyle.Regular);
            }

            // Same bold-or-regular rule as the sections above; the scores section is shown on
            // ObjConditionButton.
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScores) != null)
            {
                //данные есть
                ObjConditionButton.Font = new System.Drawing.Font(
                    ObjConditionButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                ObjConditionButton.Font = new System.Drawing.Font(
                    ObjConditionButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur) != null)
            {
                //данные есть
                StatecurButton.Font = new System.Drawing.Font(
                    StatecurButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                StatecurButton.Font = new System.Drawing.Font(
                    StatecurButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionWork)!=null)
            {
                //данные есть
                WorkButton.Font = new System.Drawing.Font(
                    WorkButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                WorkButton.Font = new System.Drawing.Font(
                    WorkButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime) != null)
            {
                //данные есть
                RegimeButton.Font = new System.Drawing.Font(
                    RegimeButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                RegimeButton.Font = new System.Drawing.Font(
                    RegimeButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu)!=null)
            {
                //данные есть
                EduButton.Font = new System.Drawing.Font(
                    EduButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                EduButton.Font = new System.Drawing.Font(
                    EduButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionProc)!=null)
            {
                //данные есть
                ProcButton.Font = new System.Drawing.Font(
                    ProcButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                ProcButton.Font = new System.Drawing.Font(
                    ProcButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionOutspecmedcare)!=null)
            {
                //данные есть
                OutspecmedcareButton.Font = new System.Drawing.Font(
                    OutspecmedcareButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                OutspecmedcareButton.Font = new System.Drawing.Font(
                    OutspecmedcareButton.Font, System.Drawing.FontStyle.Regular);
            }

            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionLinkdocs)!=null)
            {
                //данные есть
                LinkdocsButton.Font = new System.Drawing.Font(
                    LinkdocsButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                LinkdocsButton.Font = new System.Drawing.Font(
                    LinkdocsButton.Font, System.Drawing.FontStyle.Regular);
            }

            // Consent is the last section checked; its card note path is among those listed in
            // GetRequiredAttributes.
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionConsent)!=null)
            {
                //данные есть
                ConsentButton.Font = new System.Drawing.Font(
                    ConsentButton.Font, System.Drawing.FontStyle.Bold);
            }
            else
            {
                //данных нет
                ConsentButton.Font = new System.Drawing.Font(
                    ConsentButton.Font, System.Drawing.FontStyle.Regular);
            }

            // Called last, after this form's own state has been fully set.
            dcp.RefreshData();
        }

        /// <summary>
        /// When neededValidate is false, validation is skipped and an empty error collection is
        /// stored, so the form reports no errors.
        /// </summary>
        protected override void DoValidate()
        {
            if (neededValidate)
            {
                // Set before calling the base method so that base validation runs with
                // ForceNotModifiedFields enabled.
                base.ValidationContext.ForceNotModifiedFields = true;
                base.DoValidate();
            }
            else
                validationResult = new ValidateErrorsCollection();
        }

        /// <summary>
        /// Extends the base list with every path that RefreshData, validation and the section
        /// buttons read, so the data layer loads them together with the referral.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

            // Members' worker name and speciality name, read through the member's post and
            // resource.
            result.Add(new Path(
                CDA_MSE_REFERRAL.sicCdaMseReferralMembers,
                CDA_MSE_REFERRAL_MEMBER.sipMember,
                POST.sipWorker,
                WORKER.siaFIO));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sicCdaMseReferralMembers,
                CDA_MSE_REFERRAL_MEMBER.sipMember,
                RESOURCE.sipSpeciality,
                SPECIALITY.siaName));

            result.Add(new Path(
                CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipInsurancePolicyType,
                EHR.Entities.EHR_RUS_BOL18HMUNF.siaIdEHR));

            // Card note fields follow, including the posting date, deleted, delayed and
            // ready-to-be-sent flags and the document number.
            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                AMBULANCE_CARD_RECORD.siaPostingDate));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.siaDeleted));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.siaIsDelayed));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.siaDocumentNumber));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.siaReadyToBeSent));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sicCardNoteAssociations,
                CARD_NOTE_ASSOCIATION.siaKind));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sicCardNoteAssociations,
                CARD_NOTE_ASSOCIATION.siaZipped));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sicCardNoteAssociations,
                CARD_NOTE_ASSOCIATION.siaTarget));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sicCardNoteAssociations,
                CARD_NOTE_ASSOCIATION.sipTargetCardNote));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sicCardNoteAssociations,
                CARD_NOTE_ASSOCIATION.sipTargetCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.siaCode));

            // Message registration states, which the first refresh scans to set send.
            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sicEmdrMessages,
                EMDR_MESSAGE.sichRegistrationState));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.siaSemdXsltTemplateName));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.sipEhrRusNjatrjirhq));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.silSchematronFile));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions,
                EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365,
                EHR.Entities.EHR_RUS_SLM365.siaIdEHR));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipEmdrDocType,
                EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions,
                EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365,
                 EHR.Entities.EHR_RUS_SLM365.siaNameEHR));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipEmdrTemplate));

            // The template's card note template, which decides whether printing stays enabled.
            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipEmdrTemplate,
                EMDR_TEMPLATE.silCardNoteTemplate));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.silCardNoteFile,
                CARD_NOTE_FILE.siaZipped));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sichWhereToSend));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sichVimisProfiles));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sipEhrRusBr9ap1s2qb));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sipLpuMain,
                LPU_MAIN.sipEhrRusMdr308));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sipDivision,
                DIVISION.sipEhrRusBr9ap1s2qb));

            // The Signed flag on each file signature, which the signature loop in RefreshData
            // checks.
            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote, 
                CARD_NOTE.silCardNoteFile, 
                CARD_NOTE_FILE.sicCardNoteSignatures, 
                CARD_NOTE_SIGNATURE.siaSigned));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                CARD_NOTE.sicEmdrMessages,
                EMDR_MESSAGE.sichWhereToSend));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard));

           

            // Direct links: event base, source of payment, guardian, identity document and the
            // refusal document; the guardian and payment links control the delete links'
            // visibility.
            result.Add(CDA_MSE_REFERRAL.sipEventBase);
            result.Add(CDA_MSE_REFERRAL.silCdaMseReferralSourcePayment);
            result.Add(CDA_MSE_REFERRAL.silCdaMseReferralGuardian);
            result.Add(CDA_MSE_REFERRAL.silCdaMseReferralPatientIdentityDoc);
            result.Add(CDA_MSE_REFERRAL.silCdaDocumentMedicsocialexamrefuse);

            // The consent section's card note, with its EMDR message IDs and description.
            result.Add(new Path(
                CDA_MSE_REFERRAL.silCdaMseReferralSectionConsent,
                CDA_MSE_REFERRAL_SECTION_CONSENT.sipCardNote,
                CARD_NOTE.sicEmdrMessages,
                EMDR_MESSAGE.siaEmdrID));

            result.Add(new Path(
                CDA_MSE_REFERRAL.silCdaMseReferralSectionConsent,
                CDA_MSE_REFERRAL_SECTION_CONSENT.sipCardNote,
                CARD_NOTE.siaDescr));

            // House GUID and AOGUID for both addresses; a null AOGUID is what shows the check
            // buttons.
            result.Add(new Path(
                CDA_MSE_REFERRAL.sipRealAddress,
                PATIENT_ADDRESS.siaHouseGUID));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipRealAddress,
                PATIENT_ADDRESS.siaAOGUID));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipLegalAddress,
                PATIENT_ADDRESS.siaHouseGUID));

            result.Add(new Path(
                CDA_MSE_REFERRAL.sipLegalAddress,
                PATIENT_ADDRESS.siaAOGUID));

            // Each section link the bold-button checks in RefreshData depend on.
            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn));

            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionEdu));

            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionLinkdocs));

            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionOutspecmedcare));

            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionProc));

            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionRegime));

            result.Add(
                new Path(
                    CDA_MSE_REFERRAL.silCdaMseReferralSectionScores));

            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionSocanam));

            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionStatecur));

            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionVitalparam));

            result.Add(
                    new Path(
                        CDA_MSE_REFERRAL.silCdaMseReferralSectionWork));
           


            // Returns the base list with all of the paths above added to it.
            return result;
        }

        /// <summary>
        /// Runs the base closing first, then removes this referral, keyed by its primary key
        /// string, from the shared templates holder's forms. It clears the loaded types and
        /// associated docs, and runs the unlocking process only when the refresh did not find the
        /// document blocked by another user.
        /// </summary>
        public override void Closing(bool discardData)
        {
            base.Closing(discardData);
            UIHelper.GetComponent<EMDRDocumentTemplatesHolder>(this, EMDRDocumentTemplatesHolder.Key)
                 .forms.Remove(CdaMseReferral.PrimaryKeyAsString);
            LoadedTypes = null;
            LoadedAssotiatedDocs = null;
            if (!isDocumentBlocked)
            {  
                AKUZ.Processes.CdaMseReferralDocumentUnlockingProcess.Run(CdaMseReferral.CdaMseReferralID.Value);
            }
        }
    }
}
