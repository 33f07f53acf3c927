/*
 * Lets the user edit one research or consultation entry of an MSE referral, and attach or detach a
 * linked document for it. CustomInitControls binds the controls. It also builds the lookup's
 * preferred filter from the referral's diagnosis codes, birth date and issue date, and leaves out
 * codes already chosen by sibling entries. The first RefreshData caches the owning referral form
 * and a clone of its CardNote; the request and delete handlers then use both, so that refresh must
 * run first. Association changes made on the clone are copied to the real CardNote only in
 * Closing, and only when data is kept. OnLoad and Closing add and remove the form in a shared
 * registry keyed by the record's primary key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using ENT = AKUZ.Entities;
using VCLib.SDProcessing;
using AKUZ.Processes;
using AKUZ.Messaging;

namespace AKUZ.Client
{
    public class CdaMseReferralProcResinstrForm : AKUZDataForm
    {
        /// <summary>
        /// Set by GetPreferredFilter when referral data needed for the filter is missing;
        /// IndicatorPanel_Click shows it.
        /// </summary>
        private string errorText;

        /// <summary>
        /// Association that was already on the record before this form attached one; Closing
        /// removes it from the real CardNote only if the delete flag is set.
        /// </summary>
        private ENT.CARD_NOTE_ASSOCIATION selfCnaOld;
        /// <summary>
        /// Association created by RequestButton_Click; Closing adds it to the real CardNote when
        /// data is kept.
        /// </summary>
        private ENT.CARD_NOTE_ASSOCIATION selfCnaNew;
        private bool deleted = false;

        /// <summary>
        /// Working copy of the owning CardNote. Requests and deletes act on it so the real CardNote
        /// stays unchanged until Closing.
        /// </summary>
        private ENT.CARD_NOTE cnClone;

        private bool firstRefresh = true;

        /// <summary>
        /// Cast from Owner.Owner on the first RefreshData; the button handlers and
        /// OnAssociatedDocsReqResult dereference it, so they depend on that refresh having run.
        /// </summary>
        private CdaMseReferralForm cmrForm;

        private IContainer components;
        private VCLibDateBox DateVCLibDateBox;
        private DbcTextBox ResultsDbcTextBox;
        private Label DateLabel;
        private Label EhrRusNpij31vju7Label;
        private Label ResultsLabel;
        private VCLibLinkBox EhrRusNpij31vju7VCLibLinkBox;
        private Panel IndicatorPanel;
        private ToolTip toolTip1;
        private DbcComboBoxTbl ResearchTypeDbcComboBoxTbl;
        private Label ResearchTypeLabel;
        private Label SignOfObligationLabel;
        private DbcComboBoxTbl SignOfObligationDbcComboBoxTbl;
        private Button RequestButton;
        private Button DeleteButton;

        /// <summary>
        /// Typed view of the bound data object; the cast fails if the form is bound to any other
        /// entity type.
        /// </summary>
        private ENT.CDA_MSE_REFERRAL_PROC_RESINSTR CdaMseReferralProcResinstr
        {
            get { return (ENT.CDA_MSE_REFERRAL_PROC_RESINSTR)DataObjectAtPath; }
        }

        public CdaMseReferralProcResinstrForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The preferred filter is computed once here, so it reflects the referral data as fetched
        /// at initialisation and is not rebuilt when that data changes later.
        /// </summary>
        protected override void CustomInitControls()
        {
            DateVCLibDateBox.SetDataPath(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.siaDate);
            this.Connect(DateVCLibDateBox);

            EhrRusNpij31vju7VCLibLinkBox.SetDataPath(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipEhrRusNpij31vju7);
            EhrRusNpij31vju7VCLibLinkBox.PreferredFilter = GetPreferredFilter();
            EhrRusNpij31vju7VCLibLinkBox.FetchAttributes = new PathsCollection(
                EHR.Entities.EHR_RUS_NPIJ31VJU7.siaBASIC_ADDITIONAL,
                EHR.Entities.EHR_RUS_NPIJ31VJU7.siaCodeEHR);
            this.Connect(EhrRusNpij31vju7VCLibLinkBox);

            ResultsDbcTextBox.SetDataPath(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.siaResults);
            this.Connect(ResultsDbcTextBox);

            ResearchTypeDbcComboBoxTbl.SetDataPath(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sichResearchType);
            this.Connect(ResearchTypeDbcComboBoxTbl);

            SignOfObligationDbcComboBoxTbl.SetDataPath(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sichSignOfObligation);
            this.Connect(SignOfObligationDbcComboBoxTbl);
        }

        /// <summary>
        /// Установит атрибуты, необходимые для работоспособности формы
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Both long paths reach the name and id of the document-type conditions;
            // RequestButton_Click matches on the name and collects the ids.
            var pc = base.GetRequiredAttributes(context);

            pc.Add(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCardNoteAssociation);
            pc.Add(new Path(
                ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCdaMseReferralSectionProc,
                ENT.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
                ENT.CDA_MSE_REFERRAL.sipCardNote,
                ENT.CARD_NOTE.sipEmdrDocType,
                ENT.EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions,
                ENT.EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365,
                EHR.Entities.EHR_RUS_SLM365.siaNameEHR
            ));
            pc.Add(new Path(
                ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCdaMseReferralSectionProc,
                ENT.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
                ENT.CDA_MSE_REFERRAL.sipCardNote,
                ENT.CARD_NOTE.sipEmdrDocType,
                ENT.EMDR_DOC_TYPE.sicEmdrAssotiatedDocsConditions,
                ENT.EMDR_ASSOTIATED_DOCS_CONDITION.sipEhrRusSlm365,
                EHR.Entities.EHR_RUS_SLM365.siaIdEHR
            ));

            return pc;
        }

        public override void RefreshData()
        {
            // One-time setup. It needs Owner.Owner to be a CdaMseReferralForm, or the cast throws.
            if (firstRefresh)
            {
                cmrForm = (CdaMseReferralForm)Owner.Owner;
                firstRefresh = false;

                // Later refreshes keep DeleteButton disabled while the document is blocked.
                if (cmrForm.isDocumentBlocked)
                {
                    RequestButton.Enabled = false;
                    DeleteButton.Enabled = false;
                }

                // Cloned once, so later refreshes keep working on the same copy and its pending
                // changes.
                cnClone = CdaMseReferralProcResinstr.CdaMseReferralSectionProc.CdaMseReferral.CardNote.Clone() as ENT.CARD_NOTE;
            }

            // With no type set, the button text and delete state are left as they were.
            if (!CdaMseReferralProcResinstr.ResearchType.IsNull)
            {
                var a = CdaMseReferralProcResinstr.CardNoteAssociation;

                if (a != null)
                {
                    // Records the pre-existing association only once, and never the one this form
                    // created itself, so Closing can tell the two apart.
                    if (selfCnaOld == null && a != selfCnaNew) selfCnaOld = a;
                    RequestButton.Text = "Открыть документ";
                    // An attached document can be opened; it can be removed only while the
                    // referral is not blocked.
                    DeleteButton.Enabled = !cmrForm.isDocumentBlocked;
                }
                else if (((CdaMseReferralProcResinstr.ResearchType.Value == 0) && cmrForm.consultationsLoaded) ||
                        ((CdaMseReferralProcResinstr.ResearchType.Value == 1) && cmrForm.researchesLoaded))
                {
                    // Type 0 needs the owner's consultations loaded and type 1 its researches. For
                    // example, type 1 with researches already loaded offers "attach", while type 1
                    // without them falls to the load branch below.
                    DeleteButton.Enabled = false;
                    RequestButton.Text = "Прикрепить документ";
                }
                else
                {
                    // The owner has not loaded documents of this type, so the button offers to
                    // load them first.
                    DeleteButton.Enabled = false;
                    RequestButton.Text = "Загрузить документы для прикрепления";
                }
            }

            // Base refresh runs after the button state is set so that bound controls show the
            // current values.
            base.RefreshData();
        }

        protected override void OnLoad(EventArgs e)
        {
            BaseForm form;
            // Registers this form under the record's key. If the key is already present, the
            // existing entry is kept and this form is not added.
            if (!UIHelper.GetComponent<EMDRDocumentTemplatesHolder>(this, EMDRDocumentTemplatesHolder.Key).forms.TryGetValue(this.DataObjectAtPath.PrimaryKeyAsString, out form))
            {
                UIHelper.GetComponent<EMDRDocumentTemplatesHolder>(this, EMDRDocumentTemplatesHolder.Key).forms.Add(this.DataObjectAtPath.PrimaryKeyAsString, this);
            }

            base.OnLoad(e);
        }

        public override void Closing(bool discardData)
        {
            // Association changes go to the real CardNote only when data is kept. On discard they
            // are dropped. The registry entry is removed in both cases.
            if (!discardData)
            {
                //--ведение связи источника с оболочкой--
                if (selfCnaNew != null)
                {
                    // Copies the association attached in this session from the clone's workflow to
                    // the real CardNote.
                    CdaMseReferralProcResinstr.CdaMseReferralSectionProc.CdaMseReferral.CardNote.CardNoteAssociations.AddChild(selfCnaNew);
                }
                if (selfCnaOld != null && deleted)
                {
                    // Drops the association that was present when the form opened, once the user
                    // has deleted it.
                    CdaMseReferralProcResinstr.CdaMseReferralSectionProc.CdaMseReferral.CardNote.CardNoteAssociations.Remove(selfCnaOld);
                }
            }
            // Unregistered whether data is discarded or kept, so the key can be registered again
            // on the next open.
            UIHelper.GetComponent<EMDRDocumentTemplatesHolder>(this, EMDRDocumentTemplatesHolder.Key).forms.Remove(DataObjectAtPath.PrimaryKeyAsString);
            base.Closing(discardData);
        }

        private Criteria GetPreferredFilter()
        {
            var pc = new PathsCollection();
            // These four paths are fetched together so the GetAttribute calls below can read birth
            // time, issue date and diagnosis codes from the loaded data.
            pc.Add(new Path(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCdaMseReferralSectionProc,
                            ENT.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
                            new StepAs("AKUZ.CDA_MSE_REFERRAL"), ENT.CDA_MSE_REFERRAL.siaBirthTime));
            pc.Add(new Path(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCdaMseReferralSectionProc,
                ENT.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
                new StepAs("AKUZ.CDA_MSE_REFERRAL"), ENT.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                ENT.CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate));
            pc.Add(new Path(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCdaMseReferralSectionProc,
                ENT.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
                new StepAs("AKUZ.CDA_MSE_REFERRAL"), ENT.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn,
                ENT.CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss,
                ENT.CDA_MSE_REFERRAL_DGN_DIAGNOSIS.sipNosUnitsDiagTypes, EHR.Entities.EHR_RUS_MK291QG5LN.siaIdEHR));
            pc.Add(new Path(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCdaMseReferralSectionProc,
                ENT.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
                new StepAs("AKUZ.CDA_MSE_REFERRAL"), ENT.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn,
                ENT.CDA_MSE_REFERRAL_SECTION_DGN.sicCdaMseReferralDgnDiagnosiss,
                ENT.CDA_MSE_REFERRAL_DGN_DIAGNOSIS.siaMkbCode));

            CdaMseReferralProcResinstr.FetchAttributes = pc;
            CdaMseReferralProcResinstr.Fetch(false);

            var cri = new Criteria();
            // The cast gives null when the diagnosis section is absent; no codes are then
            // collected.
            var dgnsSec = CdaMseReferralProcResinstr.GetAttribute(new Path(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCdaMseReferralSectionProc, 
                ENT.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
                new StepAs("AKUZ.CDA_MSE_REFERRAL"), ENT.CDA_MSE_REFERRAL.silCdaMseReferralSectionDgn)) as ENT.CDA_MSE_REFERRAL_SECTION_DGN;

            var mkbs = new List<string>();
            if (dgnsSec != null)
            {
                foreach (ENT.CDA_MSE_REFERRAL_DGN_DIAGNOSIS mkb in dgnsSec.CdaMseReferralDgnDiagnosiss)
                {
                    mkbs.Add(mkb.MkbCode.Value);
                }
            }
            var birthTime = CdaMseReferralProcResinstr.GetAttribute(new Path(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCdaMseReferralSectionProc, 
                ENT.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
                new StepAs("AKUZ.CDA_MSE_REFERRAL"), ENT.CDA_MSE_REFERRAL.siaBirthTime)) as DateTime?;
            var issueDate = CdaMseReferralProcResinstr.GetAttribute(new Path(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.sipCdaMseReferralSectionProc, 
                ENT.CDA_MSE_REFERRAL_SECTION_PROC.sipCdaMseReferral,
                new StepAs("AKUZ.CDA_MSE_REFERRAL"), ENT.CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg,
                ENT.CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate)) as DateTime?;

            var sb = new StringBuilder();
            // The header line appears when any of the three inputs is missing. For example, with
            // diagnoses present and birth time missing, the text is the header plus only the
            // birth-date line.
            if ((mkbs.Count == 0) || (!birthTime.HasValue) || (!issueDate.HasValue))
            {
                sb.Append("Для построения корректного фильтра на списке обследований желательно заполнить следующие данные:");
                sb.AppendLine();
            }
            if (mkbs.Count == 0)
            {
                sb.Append(" - Секция \"Диагнозы\"");
                sb.AppendLine();
            }
            if (birthTime == null)
            {
                sb.Append(" - Дата рождения пациента");
                sb.AppendLine();
            }
            if (issueDate == null)
            {
                sb.Append(" - \"Дата выдачи направления\" в секции \"Направление\"");
            }

            // The builder is empty only when all three inputs are present; the warning panel then
            // stays hidden.
            if (sb.Length > 0)
            {
                errorText = sb.ToString();
                IndicatorPanel.Visible = true;
            }

            if (mkbs.Count > 0)
            {
                // Limits the lookup to ids that the process returns for the collected diagnosis
                // codes.
                cri.Add(new Criterion(EHR.Entities.EHR_RUS_NPIJ31VJU7.siaEhrRusID,
                    AKUZ.Processes.CdaMseReferralGetResearchesByMkbProcess.Run(mkbs),
                    CriterionOperator.In));
            }

            if (birthTime.HasValue && issueDate.HasValue)
            {
                // Age in whole years at the issue date. An age of 18 or more takes the first
                // branch; 17 takes the second.
                int p = U.GetDateTimeDiff(DatePartEnum.Year, (DateTime)birthTime, (DateTime)issueDate);
                if (p >= 18)
                {
                    //взрослый
                    cri.Add(new Criterion(EHR.Entities.EHR_RUS_NPIJ31VJU7.siaSECTION, new ConstOperand(1)));
                }
                else
                {
                    //детский
                    cri.Add(new Criterion(EHR.Entities.EHR_RUS_NPIJ31VJU7.siaSECTION, new ConstOperand(2)));
                }
            }

            // Adds the exclusion of codes already used by sibling entries, if there are any.
            var crit = GetExcludingExistsResearchesFilter();
            if (crit != null)
            {
                cri.Add(crit);
            }

            return cri;
        }

        private Criterion GetExcludingExistsResearchesFilter()
        {
            LexemList ll = new LexemList();
            // Walks every entry of the same section, this one included.
            foreach (ENT.CDA_MSE_REFERRAL_PROC_RESINSTR al in CdaMseReferralProcResinstr.CdaMseReferralSectionProc.CdaMseReferralProcResinstrs)
            {
                if (al.EhrRusNpij31vju7 != null)
                {
                    // This entry's own current code is not excluded, so its selection stays valid
                    // in the lookup. When this entry has no selection, every sibling code is
                    // excluded.
                    if (CdaMseReferralProcResinstr.EhrRusNpij31vju7 == null || al.EhrRusNpij31vju7.CodeEHR.Value != CdaMseReferralProcResinstr.EhrRusNpij31vju7.CodeEHR.Value)
                    {
                        ll.Add(new ConstOperand(al.EhrRusNpij31vju7.CodeEHR.Value));
                    }
                }
            }
            // Null tells the caller there is nothing to exclude.
            if (ll.Count == 0) return null;
            return new Criterion(new Path(EHR.Entities.EHR_RUS_NPIJ31VJU7.siaCodeEHR), ll, CriterionOperator.In, true);
        }

        private void IndicatorPanel_Click(object sender, EventArgs e)
        {
            MessageBox.Show(errorText, "Направление на МСЭ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// A type change clears the chosen examination, since it may no longer match the type.
        /// RefreshData then recomputes the button state.
        /// </summary>
        private void ResearchTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            CdaMseReferralProcResinstr.EhrRusNpij31vju7 = null;
            RefreshData();
        }

        private void EhrRusNpij31vju7VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            // Rebuilt on each lookup opening so it follows the current type and obligation sign.
            var cri = new Criteria();
            if (!CdaMseReferralProcResinstr.ResearchType.IsNull)
            {
                // The flag is true only for type 1. The edit handler maps codes containing "B01."
                // to type 0, so the prefix marks the split between the two types in both places.
                var exp = CdaMseReferralProcResinstr.ResearchType.Value == 1;
                cri.Add(new Criterion(EHR.Entities.EHR_RUS_NPIJ31VJU7.siaCodeEHR, new ConstOperand("B01.%"), CriterionOperator.Like, exp));
            }
            if (!CdaMseReferralProcResinstr.SignOfObligation.IsNull)
            {
                cri.Add(new Criterion(EHR.Entities.EHR_RUS_NPIJ31VJU7.siaBASIC_ADDITIONAL, new ConstOperand(CdaMseReferralProcResinstr.SignOfObligation.Value)));
            }
            // With no type and no sign set, HiddenFilter is not assigned and any earlier one stays
            // in place.
            if (cri.Count > 0) EhrRusNpij31vju7VCLibLinkBox.HiddenFilter = cri;
        }

        private void EhrRusNpij31vju7VCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (CdaMseReferralProcResinstr.EhrRusNpij31vju7 != null)
            {
                // Fills an empty type from the chosen code: a code containing "B01." gives 0, and
                // any other code gives 1.
                if (CdaMseReferralProcResinstr.ResearchType.IsNull)
                {
                    if (CdaMseReferralProcResinstr.EhrRusNpij31vju7.CodeEHR.Value.Contains("B01."))
                    {
                        CdaMseReferralProcResinstr.ResearchType.Value = 0;
                    }
                    else
                    {
                        CdaMseReferralProcResinstr.ResearchType.Value = 1;
                    }
                    ResearchTypeDbcComboBoxTbl.RefreshData();
                }
                // Fills an empty obligation sign from the chosen record's BASIC_ADDITIONAL value;
                // values the user set are not overwritten.
                if (CdaMseReferralProcResinstr.SignOfObligation.IsNull)
                {
                    CdaMseReferralProcResinstr.SignOfObligation.Value = CdaMseReferralProcResinstr.EhrRusNpij31vju7.BASIC_ADDITIONAL.Value;
                    SignOfObligationDbcComboBoxTbl.RefreshData();
                }
            }
        }

        private void SignOfObligationDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // Changing the obligation sign clears the chosen examination, just as a type change
            // does.
            CdaMseReferralProcResinstr.EhrRusNpij31vju7 = null;
            EhrRusNpij31vju7VCLibLinkBox.RefreshData();
        }

        private void RequestButton_Click(object sender, EventArgs e)
        {
            // With no association yet, the button runs the request flow; otherwise it opens the
            // attached document.
            if (CdaMseReferralProcResinstr.CardNoteAssociation == null)
            {
                if (CdaMseReferralProcResinstr.ResearchType.IsNull)
                {
                    MessageBox.Show("Не установлен тип!");
                    return;
                }
                // Substring matched against condition names; only conditions whose name contains
                // it contribute their ids.
                var exp = (CdaMseReferralProcResinstr.ResearchType.Value == 0) ?
                    "консультации" : "исследовани";
                var conditions = new List<int>();
                foreach (var ec in cnClone.EmdrDocType.EmdrAssotiatedDocsConditions)
                {
                    var ic = (ENT.EMDR_ASSOTIATED_DOCS_CONDITION)ec;

                    if (ic.EhrRusSlm365.NameEHR.Value.Contains(exp))
                    {
                        conditions.Add(ic.EhrRusSlm365.IdEHR.Value);
                    }
                }

                // Stays at the default DateTime when the entry has no date; otherwise only the
                // date part of the entry's date is passed.
                var issueDate = new DateTime();
                var v = CdaMseReferralProcResinstr.GetAttribute(new Path(ENT.CDA_MSE_REFERRAL_PROC_RESINSTR.siaDate));
                if (v is DateTime)
                {
                    var d = (DateTime)v;
                    issueDate = d.Date;
                }

                ENT.CARD_NOTE_ASSOCIATION cna;
                // Works on the clone and reuses the owner's loaded documents and types. cna is set
                // when a document was chosen.
                CardNoteForm.RequestDocsForAssotiate(UIHelper.GetSchemaComponent(this), cnClone, base.DataObjectAtPath.PrimaryKeyAsString,
                    cmrForm.LoadedAssotiatedDocs, cmrForm.LoadedTypes, out cna, true, conditions, issueDate);

                // A null cna means nothing was attached, but the form is still refreshed and
                // marked dirty below.
                if (cna != null)
                {
                    CdaMseReferralProcResinstr.CardNoteAssociation = cna;
                    selfCnaNew = cna;
                    cmrForm.SetDirty();
                }

                RefreshData();
                this.SetDirty();
            }
            else
            {
                OpenFormProcess.Run(CdaMseReferralProcResinstr.CardNoteAssociation, true, (string)null, this, (Path)null, true);
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Sets the delete flag when the current association is the one found on open, or
            // forgets the one attached in this session when the keys match. It then removes the
            // association from the clone and clears it on the entry.
            if (selfCnaOld != null && CdaMseReferralProcResinstr.CardNoteAssociation.PrimaryKeyAsString.Equals(selfCnaOld.PrimaryKeyAsString))
            {
                deleted = true;
            }
            else if (CdaMseReferralProcResinstr.CardNoteAssociation.PrimaryKeyAsString.Equals(selfCnaNew.PrimaryKeyAsString))
            {
                selfCnaNew = null;
            }
            {
                cnClone.CardNoteAssociations.Remove(CdaMseReferralProcResinstr.CardNoteAssociation);
            }

            CdaMseReferralProcResinstr.CardNoteAssociation = null;
            deleted = true;

            // Both the owner and this form are marked dirty so the change is saved with the
            // referral.
            cmrForm.SetDirty();
            RefreshData();
            this.SetDirty();
        }

        public void OnAssociatedDocsReqResult(Dictionary<string, AssociatedDocsResult> result)
        {
            // Forwards the loaded documents to the owner under the kind given by the type: 0 means
            // consultations, and anything else means researches.
            cmrForm.OnAssociatedDocsReqResult(result,
                CdaMseReferralProcResinstr.ResearchType.Value == 0
                ? CdaMseReferralForm.MseLoadedDocs.Consultations
                : CdaMseReferralForm.MseLoadedDocs.Researches);
            
            // Refreshes so the button text moves from loading to attaching once the owner sets its
            // loaded flags.
            RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The event hookups here connect the lookup, both combo boxes, the panel
        /// and both buttons to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.DateLabel = new Label();
            this.EhrRusNpij31vju7Label = new Label();
            this.ResultsLabel = new Label();
            this.DateVCLibDateBox = new VCLibDateBox();
            this.ResultsDbcTextBox = new DbcTextBox();
            this.EhrRusNpij31vju7VCLibLinkBox = new VCLibLinkBox();
            this.IndicatorPanel = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            this.ResearchTypeDbcComboBoxTbl = new DbcComboBoxTbl();
            this.ResearchTypeLabel = new Label();
            this.SignOfObligationLabel = new Label();
            this.SignOfObligationDbcComboBoxTbl = new DbcComboBoxTbl();
            this.RequestButton = new Button();
            this.DeleteButton = new Button();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateLabel
            // 
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new Point(7, 9);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new Size(36, 13);
            this.DateLabel.TabIndex = 2;
            this.DateLabel.Text = "Дата:";
            // 
            // EhrRusNpij31vju7Label
            // 
            this.EhrRusNpij31vju7Label.AutoSize = true;
            this.EhrRusNpij31vju7Label.Location = new Point(7, 86);
            this.EhrRusNpij31vju7Label.Name = "EhrRusNpij31vju7Label";
            this.EhrRusNpij31vju7Label.Size = new Size(84, 13);
            this.EhrRusNpij31vju7Label.TabIndex = 4;
            this.EhrRusNpij31vju7Label.Text = "Обследование:";
            // 
            // ResultsLabel
            // 
            this.ResultsLabel.AutoSize = true;
            this.ResultsLabel.Location = new Point(7, 109);
            this.ResultsLabel.Name = "ResultsLabel";
            this.ResultsLabel.Size = new Size(70, 13);
            this.ResultsLabel.TabIndex = 6;
            this.ResultsLabel.Text = "Результаты:";
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new Point(100, 5);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 0;
            // 
            // ResultsDbcTextBox
            // 
            this.ResultsDbcTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.ResultsDbcTextBox.Location = new Point(100, 107);
            this.ResultsDbcTextBox.Multiline = true;
            this.ResultsDbcTextBox.Name = "ResultsDbcTextBox";
            this.ResultsDbcTextBox.ScrollBars = ScrollBars.Vertical;
            this.ResultsDbcTextBox.Size = new Size(402, 205);
            this.ResultsDbcTextBox.TabIndex = 4;
            // 
            // EhrRusNpij31vju7VCLibLinkBox
            // 
            this.EhrRusNpij31vju7VCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.EhrRusNpij31vju7VCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.EhrRusNpij31vju7VCLibLinkBox.EnteredText = "";
            this.EhrRusNpij31vju7VCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusNpij31vju7VCLibLinkBox.Location = new Point(100, 83);
            this.EhrRusNpij31vju7VCLibLinkBox.Name = "EhrRusNpij31vju7VCLibLinkBox";
            this.EhrRusNpij31vju7VCLibLinkBox.Size = new Size(402, 20);
            this.EhrRusNpij31vju7VCLibLinkBox.TabIndex = 3;
            this.EhrRusNpij31vju7VCLibLinkBox.OnEdited += new EventHandler(this.EhrRusNpij31vju7VCLibLinkBox_OnEdited);
            this.EhrRusNpij31vju7VCLibLinkBox.OnSelecting += new EventHandler(this.EhrRusNpij31vju7VCLibLinkBox_OnSelecting);
            // 
            // IndicatorPanel
            // 
            this.IndicatorPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.green_info;
            this.IndicatorPanel.BackgroundImageLayout = ImageLayout.Center;
            this.IndicatorPanel.Location = new Point(476, 5);
            this.IndicatorPanel.Name = "IndicatorPanel";
            this.IndicatorPanel.Size = new Size(22, 20);
            this.IndicatorPanel.TabIndex = 7;
            this.IndicatorPanel.Visible = false;
            this.IndicatorPanel.Click += new EventHandler(this.IndicatorPanel_Click);
            // 
            // ResearchTypeDbcComboBoxTbl
            // 
            this.ResearchTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ResearchTypeDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ResearchTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ResearchTypeDbcComboBoxTbl.Location = new Point(100, 30);
            this.ResearchTypeDbcComboBoxTbl.Name = "ResearchTypeDbcComboBoxTbl";
            this.ResearchTypeDbcComboBoxTbl.Size = new Size(120, 21);
            this.ResearchTypeDbcComboBoxTbl.TabIndex = 1;
            this.ResearchTypeDbcComboBoxTbl.OnEdited += new EventHandler(this.ResearchTypeDbcComboBoxTbl_OnEdited);
            // 
            // ResearchTypeLabel
            // 
            this.ResearchTypeLabel.AutoSize = true;
            this.ResearchTypeLabel.Location = new Point(7, 35);
            this.ResearchTypeLabel.Name = "ResearchTypeLabel";
            this.ResearchTypeLabel.Size = new Size(29, 13);
            this.ResearchTypeLabel.TabIndex = 4;
            this.ResearchTypeLabel.Text = "Тип:";
            // 
            // SignOfObligationLabel
            // 
            this.SignOfObligationLabel.AutoSize = true;
            this.SignOfObligationLabel.Location = new Point(7, 60);
            this.SignOfObligationLabel.Name = "SignOfObligationLabel";
            this.SignOfObligationLabel.Size = new Size(84, 13);
            this.SignOfObligationLabel.TabIndex = 4;
            this.SignOfObligationLabel.Text = "Признак обяз.:";
            // 
            // SignOfObligationDbcComboBoxTbl
            // 
            this.SignOfObligationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SignOfObligationDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.SignOfObligationDbcComboBoxTbl.FormattingEnabled = true;
            this.SignOfObligationDbcComboBoxTbl.Location = new Point(100, 56);
            this.SignOfObligationDbcComboBoxTbl.Name = "SignOfObligationDbcComboBoxTbl";
            this.SignOfObligationDbcComboBoxTbl.Size = new Size(120, 21);
            this.SignOfObligationDbcComboBoxTbl.TabIndex = 2;
            this.SignOfObligationDbcComboBoxTbl.OnEdited += new EventHandler(this.SignOfObligationDbcComboBoxTbl_OnEdited);
            // 
            // RequestButton
            // 
            this.RequestButton.ImageAlign = ContentAlignment.MiddleRight;
            this.RequestButton.Location = new Point(226, 31);
            this.RequestButton.Name = "RequestButton";
            this.RequestButton.Size = new Size(244, 23);
            this.RequestButton.TabIndex = 45;
            this.RequestButton.Text = "Загрузить документы для прикрепления";
            this.RequestButton.UseVisualStyleBackColor = true;
            this.RequestButton.Click += new EventHandler(this.RequestButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteButton.BackgroundImageLayout = ImageLayout.None;
            this.DeleteButton.ImageAlign = ContentAlignment.MiddleRight;
            this.DeleteButton.Location = new Point(476, 31);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new Size(26, 23);
            this.DeleteButton.TabIndex = 46;
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // CdaMseReferralProcResinstrForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.RequestButton);
            this.Controls.Add(this.SignOfObligationDbcComboBoxTbl);
            this.Controls.Add(this.ResearchTypeDbcComboBoxTbl);
            this.Controls.Add(this.IndicatorPanel);
            this.Controls.Add(this.EhrRusNpij31vju7VCLibLinkBox);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.SignOfObligationLabel);
            this.Controls.Add(this.DateVCLibDateBox);
            this.Controls.Add(this.ResearchTypeLabel);
            this.Controls.Add(this.EhrRusNpij31vju7Label);
            this.Controls.Add(this.ResultsLabel);
            this.Controls.Add(this.ResultsDbcTextBox);
            this.FetchMode = FetchMode.Default;
            this.MinimumSize = new Size(508, 319);
            this.Name = "CdaMseReferralProcResinstrForm";
            this.Size = new Size(508, 319);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
