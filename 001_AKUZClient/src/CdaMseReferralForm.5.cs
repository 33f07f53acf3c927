/*
 * Event handlers for an MSE referral form: clearing addresses, viewing linked EMD documents,
 * filtering and removing document associations, deleting the attached file, taking in bulk-load
 * results, and editing the consent section. Viewing an association gathers its content bytes and
 * an XSLT template name from the local card note, the association itself or a remote RIEMK or EMDR
 * process, and shows the rendered HTML in a separate window. FillSelfKinds rebuilds the shared
 * selfKinds operand list, which the result-only filter and ExistInSelfKinds then read, so it has
 * to run before either of them. OnAssociatedDocsReqResult fills LoadedTypes and
 * LoadedAssotiatedDocs, and RequestNewAssociatedDocsLinkLabel_Click passes both to the association
 * request dialog. Most of the handlers that change data end with RefreshData and SetDirty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using PriteTra.Common;
using AKUZ.Entities;

using VCLib.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using AKUZ.Common;
using AKUZ.Common.Processes;
using System.Collections.Generic;
using AKUZ.Messaging;
using VCLib.Client;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class CdaMseReferralForm : AKUZDataForm
    {
        #region Отсоединение адреса

        /// <summary>
        /// Acts only when the box is unchecked. Answering Yes clears both addresses on the entity
        /// and in the combo box texts, then refreshes both boxes. Answering No checks the box
        /// again, which raises this event once more with Checked true, so that second call does
        /// nothing.
        /// </summary>
        private void ExistAddrInfDbcCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!ExistAddrInfDbcCheckBox.Checked)
            {
                if (MessageBox.Show("Пациент является лицом без определённого места жительства?", "Направление на МСЭ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CdaMseReferral.LegalAddress = null;
                    CdaMseReferral.RealAddress = null;
                    LegalFullADDRDbcFullTextSearchComboBox.Text = String.Empty;
                    RealFullADDRDbcFullTextSearchComboBox.Text = String.Empty;
                    LegalFullADDRDbcFullTextSearchComboBox.RefreshData();
                    RealFullADDRDbcFullTextSearchComboBox.RefreshData();
                }
                else { ExistAddrInfDbcCheckBox.Checked = true; }

            }
        }

        #endregion 

        #region Просмотр документа emdr

        /// <summary>
        /// Gets content and a template name in one of two ways. If the association points at a
        /// local card note, both come from that note and its document type. If not, the template is
        /// looked up by the association's Kind and the content is read from the association. When
        /// no content is found, it is requested remotely. The document is shown only when both the
        /// content and the template name are present.
        /// </summary>
        private void CardNoteAssociationsDbcListView2_OnOpen(object sender, DbcListViewEventArgs e)
        {
            var cna = CardNoteAssociationsDbcListView2.SelectedObject as CARD_NOTE_ASSOCIATION;

            if (cna == null)
            {
                return;
            }

            byte[] content = null;
            string xsltTemplateName = null;
            // The region check picks the RIEMK processes when the configured region equals 11 and
            // the EMDR processes in every other case.
            bool regionIntegration = LocalConfiguration.LpuSettings.Region == 11;
            if (cna.TargetCardNote != null)
            {
                // These paths load the template name, the file content and its zipped flag in a
                // single fetch, so the two reads below it use data that is already loaded.
                cna.FetchAttributes = new PathsCollection {
                    new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.siaSemdXsltTemplateName),
                    new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, FILE.siaContent),
                    new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.silCardNoteFile, CARD_NOTE_FILE.siaZipped),
                    new Path(FILE.siaFileID),
                };
                cna.Fetch(false);
                xsltTemplateName = cna.TargetCardNote.EmdrDocType.SemdXsltTemplateName.Value;
                content = cna.TargetCardNote.CardNoteFile.GetContent();
            }
            else
            {
                // An empty Kind means the document type is unknown, so it has to be filled in
                // before the template lookup. In RIEMK mode, kindField from the returned metadata
                // becomes Kind, and a null result stops the handler with an error.
                if (cna.Kind.IsEmpty)
                {
                    if (regionIntegration)
                    {
                        VCLib.Common.Process proc = RIEMKIntegrationProcess.CreateRIEMKGetMetaDataProcess(cna.Target.Value);
                        var metaDataResult = proc.Run();
                        EmdrMetaData metaData = metaDataResult[proc] as EmdrMetaData;

                        if (metaData != null)
                        {
                            cna.Kind.Value = metaData.kindField;
                        }
                        else
                        {
                            MessageBox.Show(this, "Не удалось загрузить контент документа", "Просмотр контента документа", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        // In EMDR mode, metadata is loaded for the EMD id of the referral's own
                        // card note. On success the list is refreshed and, if a signature is
                        // obtained, a background content request is started; the handler returns
                        // either way without showing anything. If loading fails, execution goes on
                        // with Kind possibly still empty, and then the parse below fails and no
                        // template is found.
                        string emdrId = EMDRIntegrationProcess.GetCardNoteEmdrId(CdaMseReferral.CardNote, true);

                        if (EMDRIntegrationProcess.LoadMetadata(cna, emdrId))
                        {
                            CardNoteAssociationsDbcListView2.RefreshData();

                            var schemaComponent = UIHelper.GetSchemaComponent(this);

                            if (EMDRClientModule.GetSign(schemaComponent))
                            {
                                var getDocContentProcess = EMDRIntegrationProcess.CreateGetContentBackgroundProcess(cna.Target.Value, EMDRClientModule.PersSignForRequests,
                                    cna.FileID.Value, null);

                                // The request is registered under the association's FileID text
                                // before the process runs, the same order the fallback branch
                                // below uses.
                                EMDRClientModule.RequestedDocsAdd(cna.FileID.Value.ToString(), this, cna);

                                getDocContentProcess.Run();
                            }

                            return;
                        }
                    }
                }

                // Only a numeric Kind is used. Its value is matched against EMDR_DOC_TYPE Code in
                // a query limited to one row that selects SemdXsltTemplateName. For example, Kind
                // "12" queries Code = 12. A non-numeric Kind leaves the template null, and viewing
                // then ends at the template check.
                int kind;
                if (Int32.TryParse(cna.Kind.Value, out kind))
                {
                    Criteria criteria = new Criteria();
                    criteria.Add(
                    new Criterion(
                        new Path(EMDR_DOC_TYPE.siaCode),
                        new ConstOperand(kind)));
                    
                    QueryValue xsltTemplateNameQueryValue = new QueryValue("AKUZ.EMDR_DOC_TYPE", criteria);
                    xsltTemplateNameQueryValue.Top = 1;
                    xsltTemplateNameQueryValue.Value = EMDR_DOC_TYPE.siaSemdXsltTemplateName;
                    var xsltTemplateNameQueryValueResult = xsltTemplateNameQueryValue.Run();
                    if (xsltTemplateNameQueryValueResult.Count > 0)
                    {
                        // [0][0] is the only selected column of the first row. A value that is not
                        // a string gives null.
                        xsltTemplateName = xsltTemplateNameQueryValueResult[0][0] as string;
                    }
                }

                content = cna.GetContent();
            }

            // No content is available yet. In RIEMK mode, selfKinds is rebuilt first, because the
            // choice of process depends on it: an association whose kind is in the list gets the
            // target-document request, and any other association gets the document-body request.
            if (content == null)
            {
                if (regionIntegration)
                {
                    FillSelfKinds();
                    VCLib.Common.Process proc;
                    if (ExistInSelfKinds(cna))
                        proc = AKUZ.Common.Processes.RIEMKIntegrationProcess.CreateRIEMKGetTargetDocumentProcess(cna.Target.Value);
                    else
                        proc = AKUZ.Common.Processes.RIEMKIntegrationProcess.CreateRIEMKGetDocumentBodyProcess(cna.Target.Value);
                    var getDocContentResult = proc.Run();
                    byte[] docContent = getDocContentResult[proc] as byte[];

                    if (docContent != null)
                    {
                        // The downloaded bytes are stored on the association with SetContent and
                        // also used right away for display.
                        cna.SetContent(docContent, null);
                        content = docContent;
                    }
                    else
                    {
                        MessageBox.Show(this, "Не удалось загрузить контент документа", "Просмотр контента документа", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    var schemaComponent = UIHelper.GetSchemaComponent(this);

                    if (EMDRClientModule.GetSign(schemaComponent))
                    {
                        var getDocContentProcess = EMDRIntegrationProcess.CreateGetContentBackgroundProcess(cna.Target.Value, EMDRClientModule.PersSignForRequests,
                            cna.FileID.Value, null);

                        EMDRClientModule.RequestedDocsAdd(cna.FileID.Value.ToString(), this, cna);

                        getDocContentProcess.Run();

                    }

                    // Content arrives later through the registered request, so no viewer is
                    // opened here. If no signature is obtained, nothing is requested and nothing
                    // is shown.
                    return;
                }
            }
            // This check comes after the content step, so a document whose content was just
            // downloaded is still not shown when no template name was found.
            if (String.IsNullOrEmpty(xsltTemplateName))
            {
                MessageBox.Show(this, "Не был установлен шаблон документа. Просмотр документа невозможен!", "Просмотр контента документа", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The bytes are decoded as UTF-8 and any U+FEFF characters at either end are trimmed
            // before the text and template name go to GetHTML. The result appears in a 600 by 600
            // top-most window that is kept out of the taskbar.
            Form frm = new Form { Size = new Size(600, 600), TopMost = true, ShowInTaskbar = false};
            VisualizationHTML browser = new VisualizationHTML("Медицинская документация", EMDRClientModule.GetHTML(VCLib.SDProcessing.U.GetString(content, Encoding.UTF8).Trim(new char[] { '\ufeff' }), xsltTemplateName), "emdr_card_none", frm);
            frm.Show();
        }

        /// <summary>
        /// When the configured region equals 11, this reports that the feature is not implemented.
        /// Otherwise it fetches the card note's EMDR messages and takes the EmdrID of the first
        /// message whose EmdrID is not empty. It runs the metadata process for that id, then
        /// fetches the referral's associations again and refreshes the list. If no id is found, it
        /// shows an error.
        /// </summary>
        private void InformAboutLinkDocRequestLinkLabel_Click(object sender, EventArgs e)
        {
            if (AKUZ.Entities.LocalConfiguration.LpuSettings.Region == 11)
            {
                MessageBox.Show("Данный функционал еще не реализован", "Требуется обновление", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            cardNote.FetchAttributes = new PathsCollection {
                new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaEmdrID),
            };
            cardNote.Fetch();
            string emdrId = null;
            if (cardNote != null)
            {
                foreach (EMDR_MESSAGE message in cardNote.EmdrMessages)
                {
                    if (!message.EmdrID.IsEmpty)
                    {
                        emdrId = message.EmdrID.Value;
                        break;
                    }
                }

                if (!String.IsNullOrEmpty(emdrId))
                {
                    var process = EMDRIntegrationProcess.GetGetMetaDataProcess(emdrId, null, true);
                    process.Run();
                    CdaMseReferral.CardNote.FetchAttributes = new PathsCollection();
                    // The fetch attributes are replaced with a fresh collection that holds only
                    // the association paths the list view requires, taken from under
                    // CardNote.CardNoteAssociations, so this fetch loads what the list displays.
                    CdaMseReferral.CardNote.FetchAttributes.GetCollection(CARD_NOTE.sicCardNoteAssociations).Add(CardNoteAssociationsDbcListView2.GetRequiredAttributes().GetCollection(new Path(CDA_MSE_REFERRAL.sipCardNote, CARD_NOTE.sicCardNoteAssociations)));
                    CdaMseReferral.CardNote.Fetch();
                    CardNoteAssociationsDbcListView2.RefreshData();
                }
                else
                {
                    MessageBox.Show("У выбранного документа не найден идентификатор ЭМД", "Направление на МСЭ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// selfKinds is built here only if it is still null. When the box is checked, the list gets
        /// two criteria: Kind cast to Int32 must be in selfKinds, and the IdEHR of the target
        /// note's document type EhrRusS2DLJAP3QT must be in selfKinds. When the box is unchecked,
        /// the filter is removed.
        /// </summary>
        private void OnlyResultsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (selfKinds == null)
                FillSelfKinds();
            if (OnlyResultsCheckBox.Checked)
            {
                Criteria criteria = new Criteria();
                criteria.Add(new Criterion(new Cast(new LexemList { new Path(CARD_NOTE_ASSOCIATION.siaKind), new ConstOperand("Int32") }), selfKinds, CriterionOperator.In, true));
                criteria.Add(new Criterion(new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR), selfKinds, CriterionOperator.In, true));
                CardNoteAssociationsDbcListView2.Filter = criteria;
            }
            else CardNoteAssociationsDbcListView2.Filter = null;
            CardNoteAssociationsDbcListView2.RefreshData();
        }

        /// <summary>
        /// Collects the IdEHR of each EhrRusSlm365 listed in the associated-document conditions of
        /// the note's document type. It then queries the EhrRusS2DLJAP3QT records of
        /// CARD_NOTE_ASSOCIATION whose TYPE is in that list and keeps their IdEHR values. For
        /// example, conditions that reference ids 3 and 7 give selfKinds the IdEHR of every record
        /// with TYPE 3 or 7.
        /// </summary>
        private void FillSelfKinds()
        {
            var cardNote = CdaMseReferral.CardNote;
            cardNote.FetchAttributes = new PathsCollection
            {
                new Path(CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions, EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365, EHR.Entities.EHR_RUS_SLM365.siaIdEHR),
                new Path(CARD_NOTE.sicCardNoteAssociations, CARD_NOTE_ASSOCIATION.sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaTYPE)
            };
            CdaMseReferral.CardNote.Fetch(false);
            List<int> kinds = new List<int>();
            foreach (EMDR_ASSOTIATED_DOCS_CONDITION cond in CdaMseReferral.CardNote.EmdrDocType.EmdrAssotiatedDocsConditions)
                kinds.Add(cond.EhrRusSlm365.IdEHR.Value);

            Criteria condition = new Criteria();
            condition.Add(new Criterion(EHR.Entities.EHR_RUS_S2DLJAP3QT.siaTYPE, new ConstOperand(kinds), CriterionOperator.In));
            PathsCollection pc = new PathsCollection();
            pc.Add(EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR);
            var list = EHR.Entities.GetEhrProcess.GetEhrs("AKUZ.CARD_NOTE_ASSOCIATION", "EhrRusS2DLJAP3QT", condition, pc);
            // Each call replaces selfKinds with a new list, sized to the number of records
            // returned.
            selfKinds = new LexemList(list.Count);
            foreach (EHR.Entities.EHR_RUS_S2DLJAP3QT rec in list)
                selfKinds.Add(new ConstOperand(rec.IdEHR.Value));
        }

        /// <summary>
        /// Reads selfKinds, so that list must already be filled. If Kind is set, its string is
        /// compared with the text of each operand, so "5" matches an operand holding 5. If Kind is
        /// empty, the IdEHR of the target note's document type is compared as a number, and the
        /// null-conditional chain gives false when any link in it is missing.
        /// </summary>
        private bool ExistInSelfKinds(CARD_NOTE_ASSOCIATION cna)
        {
            cna.FetchAttributes = new PathsCollection
                {
                    new Path(CARD_NOTE_ASSOCIATION.siaKind),
                    new Path(CARD_NOTE_ASSOCIATION.sipTargetCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR)
                };
            if (!cna.Kind.IsEmpty)
            {
                for (int k = 0; k < selfKinds.Count; k++)
                {
                    ConstOperand cop = (ConstOperand)selfKinds[k];
                    if (cna.Kind.Value.Equals(cop.Obj.ToString()))
                        return true;
                }
            }
            else if (cna.TargetCardNote?.EmdrDocType?.EhrRusS2DLJAP3QT?.IdEHR != null)
            {
                for (int k = 0; k < selfKinds.Count; k++)
                {
                    ConstOperand cop = (ConstOperand)selfKinds[k];
                    if (cna.TargetCardNote.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value.Equals(Convert.ToInt32(cop.Obj)))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Passes the bulk-loaded associations and the per-type load state to the request dialog.
        /// Only when the dialog reports that an association was added does the form refresh, mark
        /// itself dirty and recompute the associated-document warnings shown in EmdrMessagesLabel.
        /// </summary>
        private void RequestNewAssociatedDocsLinkLabel_Click(object sender, EventArgs e)
        {
            CARD_NOTE_ASSOCIATION addedCardNoteAssociation;

            if (CardNoteForm.RequestDocsForAssotiate(UIHelper.GetSchemaComponent(this), cardNote, CdaMseReferral.PrimaryKeyAsString,
                LoadedAssotiatedDocs, LoadedTypes, out addedCardNoteAssociation))
            {
                CardNoteAssociationsDbcListView2.RefreshData();
                SetDirty();

                CardNoteForm.SetAssotiatedDocsWarning(cardNote, AssotiatedDocsWarnings, EmdrMessagesLabel);
            }
        }

        #endregion

        private void PrintButton_Click(object sender, EventArgs e)
        {
            CardNoteForm.PrintDocument(cardNote, this, UIHelper.GetSchemaComponent(this));
        }


        #region Работа с блоком файла

        /// <summary>
        /// A signed document blocks deletion. Otherwise the file is detached and the card note is
        /// saved at once, apart from the form's own save, and then the form is marked dirty and
        /// refreshed.
        /// </summary>
        private void DeleteContentButton_Click(object sender, EventArgs e)
        {
            if (signed)
            {
                MessageBox.Show("Невозможно удалить файл документа, так как он подписан! Необходимо удалить подписи!");
                return;
            }

            CdaMseReferral.CardNote.CardNoteFile = null;
            CdaMseReferral.CardNote.Save();
            SetDirty();
            RefreshData();
        }

        #endregion 

        #region Реакция на ответы по массовой загрузке

        /// <summary>
        /// Results are keyed by type. For each key, LoadedTypes records a success flag and the
        /// page. Each returned association is stored under its Target value, so a document loaded
        /// again replaces its earlier entry instead of being added twice. If any result has an
        /// error, all the errors are shown in one message and the method returns before the load
        /// flags change. For example, with two keys where one failed, both keys are recorded, that
        /// one with false, and neither flag is set.
        /// </summary>
        public void OnAssociatedDocsReqResult(Dictionary<string, AssociatedDocsResult> result, MseLoadedDocs loadedDocsType)
        {
            StringBuilder errors = new StringBuilder();
                       
            foreach (var res in result)
            {              
                KeyValuePair<bool, int> typeData;
                if (String.IsNullOrEmpty(res.Value.Error))
                    typeData = new KeyValuePair<bool, int>(true, res.Value.Page);
                else
                {
                    typeData = new KeyValuePair<bool, int>(false, res.Value.Page);
                    errors.AppendLine(res.Value.Error);
                }
                LoadedTypes[res.Key] = typeData;

                foreach (CARD_NOTE_ASSOCIATION cna in res.Value.Cnas)
                {
                    Dictionary<string, CARD_NOTE_ASSOCIATION> newCnas;
                    if (!LoadedAssotiatedDocs.TryGetValue(res.Key, out newCnas))
                    {
                        // The inner dictionary is created only when the first association for a
                        // key arrives, so a key that returns no associations gets no entry.
                        newCnas = new Dictionary<string, CARD_NOTE_ASSOCIATION>(res.Value.Cnas.Count);
                        LoadedAssotiatedDocs[res.Key] = newCnas;
                    }
                    newCnas[cna.Target.Value] = cna;
                }

            }
            if (errors.Length > 0)
            {
                string errs = String.Format("Возникшие ошибки при загрузке: {0}", errors);
                MessageBox.Show("Загрузка документов для связи завершена. " + errs);
                return;
            }
            else
            {
                // All sets both flags, and Consultations or Researches sets one. Nothing here
                // resets the flags, so they build up across calls, and the label text changes once
                // either flag is true.
                if (loadedDocsType == MseLoadedDocs.All)
                {
                    researchesLoaded = true;
                    consultationsLoaded = true;
                }
                else if (loadedDocsType == MseLoadedDocs.Consultations)
                    consultationsLoaded = true;
                else if (loadedDocsType == MseLoadedDocs.Researches)
                    researchesLoaded = true;

                if (researchesLoaded || consultationsLoaded)
                {
                    RequestNewAssociatedDocsLinkLabel.Text = "Связать с этим документом";  
                }

                MessageBox.Show("Загрузка документов для связи завершена.");
            }
        }

        #endregion

        private void DeleteSourcePaymentLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // OK removes the payment source, hides this link and marks the form dirty. Cancel
            // leaves everything as it was.
            if (MessageBox.Show("Вы действительно хотите удалить сведения об источнике оплаты?", "Направление на МСЭ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                CdaMseReferral.CdaMseReferralSourcePayment = null;
                DeleteSourcePaymentLinkLabel.Visible = false;
                SetDirty();
            }
        }

        #region Работа с секцией

        /// <summary>
        /// The consent section is edited on a clone, and the section is created on the clone if it
        /// does not exist. The clone is merged back only when the form is accepted and returns a
        /// consent object, so cancelling leaves the referral untouched.
        /// </summary>
        private void ConsentButton_Click(object sender, EventArgs e)
        {

            var reportTemp = (CDA_MSE_REFERRAL)CdaMseReferral.Clone();
            if (reportTemp.CdaMseReferralSectionConsent == null)
                reportTemp.CdaMseReferralSectionConsent = CDA_MSE_REFERRAL_SECTION_CONSENT.GetInstance(true, CdaMseReferral.Apartment);

            bool accepted;
            object data = PriteTra.Processes.UI.OpenFormProcess.Run(reportTemp.CdaMseReferralSectionConsent, true, null, this, new Path(CDA_MSE_REFERRAL.silCdaMseReferralSectionConsent), out accepted, this.ForceReadOnly);
            if ((!(data is CDA_MSE_REFERRAL_SECTION_CONSENT)) || (!accepted))
                return;

            CdaMseReferral.MergeFrom(reportTemp);
            RefreshData();
            SetDirty();
        }

        private void DeleteConsentButton_Click(object sender, EventArgs e)
        {
            // The question is asked only when a consent section exists.
            if (CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionConsent) != null &&
                MessageBox.Show("Вы действительно хотите удалить секцию?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CdaMseReferral.CdaMseReferralSectionConsent = null;
                RefreshData();
                SetDirty();
            }
        }
        #endregion 

        /// <summary>
        /// Before the selected associations are removed, every result instruction in the procedure
        /// section that refers to one of them has its reference cleared, so no instruction still
        /// points at a removed association. The fetch loads the result consultations, the
        /// instruction associations and the lab indicators first.
        /// </summary>
        private void CardNoteAssociationsDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            CDA_MSE_REFERRAL_SECTION_PROC proc = (CDA_MSE_REFERRAL_SECTION_PROC)CdaMseReferral.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionProc);
            if (proc != null)
            {
                proc.FetchAttributes = new PathsCollection();
                proc.FetchAttributes.Add(CDA_MSE_REFERRAL_SECTION_PROC.sicCdaMseReferralProcResconss);

                proc.FetchAttributes.Add(new Path(
                    CDA_MSE_REFERRAL_SECTION_PROC.sicCdaMseReferralProcResinstrs, CDA_MSE_REFERRAL_PROC_RESINSTR.sipCardNoteAssociation));
                proc.FetchAttributes.Add(new Path(
                    CDA_MSE_REFERRAL_SECTION_PROC.sicCdaMseReferralProcReslabs, CDA_MSE_REFERRAL_PROC_RESLAB.sicCdaMseReferralReslabIndicators));               
                proc.Fetch(false);
                foreach (CDA_MSE_REFERRAL_PROC_RESINSTR resInstr in proc.CdaMseReferralProcResinstrs)
                {
                    if (e.DataObjects.Contains(resInstr.CardNoteAssociation))
                    {                       
                        resInstr.CardNoteAssociation = null;
                    }
                }
            }        
            foreach (CARD_NOTE_ASSOCIATION cna in e.DataObjects)
                CdaMseReferral.CardNote.CardNoteAssociations.Remove(cna);
            RefreshData();              
            SetDirty();            
        }

        private void OpenAKLinkLabel_Click(object sender, EventArgs e)
        {
            // Opens a modal form for the same ambulance card, obtained through GetTheSame, with
            // "CDA" as the second argument.
            PriteTra.Processes.UI.OpenFormProcess.OpenModal(CdaMseReferral.CardNote.AmbulanceCard.GetTheSame(), "CDA");
        }
    }
}
