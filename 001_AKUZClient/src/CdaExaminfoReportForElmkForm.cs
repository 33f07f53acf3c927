/*
 * Binds six editors on the form to fields of a CDA_EXAMINFO_REPORT_FOR_ELMK object and limits what
 * the two lookup boxes offer. CustomInitControls gives each control the path of its entity field
 * and then connects it to the form. The two OnSelecting handlers, wired in the designer, rebuild
 * their lookup filters each time a selection starts, so the date-based filter on posts always uses
 * the current day.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.Expression;

using VCLib.Entities;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class CdaExaminfoReportForElmkForm : AKUZDataForm
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException if the object at the data path is of
        /// another type.
        /// </summary>
        private AKUZ.Entities.CDA_EXAMINFO_REPORT_FOR_ELMK CdaExaminfoReportForElmk
        {
            get
            {
                return (AKUZ.Entities.CDA_EXAMINFO_REPORT_FOR_ELMK)(DataObjectAtPath);
            }
        }

        public CdaExaminfoReportForElmkForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.NoteDbcTextBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_REPORT_FOR_ELMK.siaNote);
            this.Connect(this.NoteDbcTextBox);
            
            this.DateExamVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_REPORT_FOR_ELMK.siaDateExam);
            this.Connect(this.DateExamVCLibDateBox);
            
            this.EhrRus876TV2P893VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_REPORT_FOR_ELMK.sipEhrRus876TV2P893);
            this.Connect(this.EhrRus876TV2P893VCLibLinkBox);
            
            this.PostVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_REPORT_FOR_ELMK.sipPost);
            this.Connect(this.PostVCLibLinkBox);
            
            this.DocInMISDbcTextBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_REPORT_FOR_ELMK.siaDocInMIS);
            this.Connect(this.DocInMISDbcTextBox);
            
            this.DocInREMDDbcTextBox.SetDataPath(AKUZ.Entities.CDA_EXAMINFO_REPORT_FOR_ELMK.siaDocInREMD);
            this.Connect(this.DocInREMDDbcTextBox);
        }

        /// <summary>
        /// Hides the reference entries whose siaIdEHR is 73 or 74, building a fresh list on every
        /// call.
        /// </summary>
        private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            LexemList _HiddenIdList = new LexemList();
            
            _HiddenIdList.Add(new ConstOperand(73));
            _HiddenIdList.Add(new ConstOperand(74));

            EhrRus876TV2P893VCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_876TV2P893.siaIdEHR, _HiddenIdList, CriterionOperator.NotIn);
        }

        private void PostVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            Criteria _HiddenCriteria = new Criteria();
            LexemList _WorkerPosts = new LexemList();

            _WorkerPosts.Add(new ConstOperand(24));
            _WorkerPosts.Add(new ConstOperand(53));
            _WorkerPosts.Add(new ConstOperand(100));
            _WorkerPosts.Add(new ConstOperand(109));
            // Excludes posts whose linked EHR_RUS_7PJSAM6GJM entry has an id of 24, 53, 100 or
            // 109.
            _HiddenCriteria.Add(new Criterion(new Path(POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR), _WorkerPosts, CriterionOperator.NotIn));
            
            // OR group: the resource has no end date, or it ends today or later.
            Criteria _DateEndCriteria = new Criteria(ConditionType.Or);
            _DateEndCriteria.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(null)));
            // Date drops the time, so at 14:00 the comparison is against midnight and a resource
            // ending today still passes.
            _DateEndCriteria.Add(new Criterion(RESOURCE.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            _HiddenCriteria.Add(_DateEndCriteria);
            PostVCLibLinkBox.HiddenFilter = _HiddenCriteria;

            // Follows resource, then division, then branch, to compare the main LPU with the one
            // in LocalConfiguration.
            PostVCLibLinkBox.PreferredFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain));
        }
    }
}
