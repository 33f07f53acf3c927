/*
 * Binds six editors to fields of the active object and limits what the two link boxes let the user
 * pick. CustomInitControls gives each control its data path and then connects it, one pair per
 * control. Each link box's OnSelecting handler builds a fresh hidden filter every time selection
 * starts. That filter keeps only entries whose IdEHR is one of a fixed list of constants.
 */
#region

using System;
using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Entities;

#endregion

namespace AKUZ.Client
{
    /// <summary>
    /// Форма просмотра и редактирования объекта CDA_SECTION_RESINSTR_REPORT_FOR_ELMK
    /// </summary>
    public partial class CdaSectionResinstrReportForElmkForm : AKUZDataForm
    {
        public CdaSectionResinstrReportForElmkForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Активный объект CDA_SECTION_RESINSTR_REPORT_FOR_ELMK
        /// </summary>
        private CDA_SECTION_RESINSTR_REPORT_FOR_ELMK CdaSectionResinstrReportForElmk
        {
            get
            {
                // The cast assumes the object at the data path is this entity type; any other type
                // throws InvalidCastException.
                return (CDA_SECTION_RESINSTR_REPORT_FOR_ELMK)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Начальная инициализация формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // The link boxes bind to the sip fields, and the text and date boxes bind to the sia
            // fields. Each SetDataPath comes before its Connect.
            this.EhrRusQbreemvdruVCLibLinkBox.SetDataPath(CDA_SECTION_RESINSTR_REPORT_FOR_ELMK.sipEhrRusQbreemvdru);
            this.Connect(this.EhrRusQbreemvdruVCLibLinkBox);
            this.NoteDbcTextBox.SetDataPath(CDA_SECTION_RESINSTR_REPORT_FOR_ELMK.siaNote);
            this.Connect(this.NoteDbcTextBox);
            this.DateResVCLibDateBox.SetDataPath(CDA_SECTION_RESINSTR_REPORT_FOR_ELMK.siaDateRes);
            this.Connect(this.DateResVCLibDateBox);
            this.EhrRus876TV2P893VCLibLinkBox.SetDataPath(
                CDA_SECTION_RESINSTR_REPORT_FOR_ELMK.sipEhrRus876TV2P893);
            this.Connect(this.EhrRus876TV2P893VCLibLinkBox);
            this.DocInMISDbcTextBox.SetDataPath(CDA_SECTION_RESINSTR_REPORT_FOR_ELMK.siaDocInMIS);
            this.Connect(this.DocInMISDbcTextBox);
            this.DocInREMDDbcTextBox.SetDataPath(CDA_SECTION_RESINSTR_REPORT_FOR_ELMK.siaDocInREMD);
            this.Connect(this.DocInREMDDbcTextBox);
        }
 
        /// <summary>
        /// HiddenFilter is replaced on each call, not added to, so the same restriction applies
        /// every time selection opens.
        /// </summary>
        private void EhrRusQbreemvdruVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            LexemList EHRRUSQBREEMVDRUlst = new LexemList();
            EHRRUSQBREEMVDRUlst.Add(new ConstOperand(7001894));
            EHRRUSQBREEMVDRUlst.Add(new ConstOperand(7002892));
            EHRRUSQBREEMVDRUlst.Add(new ConstOperand(7003288));
            EHRRUSQBREEMVDRUlst.Add(new ConstOperand(7003320));
            // With CriterionOperator.In, an entry matches only if its IdEHR equals one of the four
            // constants above.
            this.EhrRusQbreemvdruVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_QBREEMVDRU.siaIdEHR, EHRRUSQBREEMVDRUlst, CriterionOperator.In);
        }

        private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            LexemList EHRRUS876TV2P893lst = new LexemList();
            EHRRUS876TV2P893lst.Add(new ConstOperand(56));
            EHRRUS876TV2P893lst.Add(new ConstOperand(57));
            // Only IdEHR values 56 and 57 pass; for example, an entry with IdEHR 58 fails the
            // criterion.
            this.EhrRus876TV2P893VCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_876TV2P893.siaIdEHR, EHRRUS876TV2P893lst, CriterionOperator.In);
        }

    }
}
