/*
 * Binds a rehabilitation registry result record to the form's date, responsible, curation level,
 * branch and organization controls, and sets which of them can be edited. RefreshData decides
 * editability from Context and the firstOpen flag given to the constructor. The cancel button
 * opens a nested form on a clone of the record and merges the clone back only when that form
 * returns an object. The submit button unlocks curation level; choosing a level filters the branch
 * choices, and choosing a branch copies its organization into the record.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client 
{
    public partial class RehabRegistryMokResultForm : AKUZDataForm
    {
        /// <summary>
        /// When false, opening in the NeedRehab or PostRehab context makes the whole form read-only
        /// and disables both buttons.
        /// </summary>
        bool firstOpen = false;
        private REHAB_REGISTRY_MOK_RESULT RehabRegistryMokResult
        {
            get { return (REHAB_REGISTRY_MOK_RESULT)DataObjectAtPath; }
        }

        public RehabRegistryMokResultForm(bool firstOpen)
        {
            this.firstOpen = firstOpen;
            InitializeComponent();
        }
        
        protected override void CustomInitControls()
        {
            ResultDateVCLibDateBox.SetDataPath(REHAB_REGISTRY_MOK_RESULT.siaResultDate);
            Connect(ResultDateVCLibDateBox);

            CurationLevelDbcComboBoxTbl.SetDataPath(REHAB_REGISTRY_MOK_RESULT.sichCurationLevel);
            Connect(CurationLevelDbcComboBoxTbl);

            BranchVCLibLinkBox.SetDataPath(REHAB_REGISTRY_MOK_RESULT.sipBranch);
            PathsCollection branchAttributes = new PathsCollection();
            branchAttributes.Add(new Path(BRANCH.siaName));
            // The branch's organization link is fetched along with its name because
            // BranchVCLibLinkBox_OnEdited reads Branch.LpuMain to fill the organization field.
            branchAttributes.Add(new Path(BRANCH.sipLpuMain, BaseObject.SSDisplayName));
            BranchVCLibLinkBox.FetchAttributes = branchAttributes;
            Connect(BranchVCLibLinkBox);

            LPUvcLibLinkBox.SetDataPath(REHAB_REGISTRY_MOK_RESULT.sipLpuMain);
            LPUvcLibLinkBox.FetchAttributes = new PathsCollection(LPU_MAIN.siaName);
            Connect(LPUvcLibLinkBox);

            ResponsibleTextBox.SetDataPath(REHAB_REGISTRY_MOK_RESULT.siaResponsible);
            Connect(ResponsibleTextBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = new PathsCollection();
            requiredAttributes.Add(new Path(REHAB_REGISTRY_MOK_RESULT.sipBranch, BaseObject.SSDisplayName));
            requiredAttributes.Add(new Path(REHAB_REGISTRY_MOK_RESULT.sipLpuMain, BaseObject.SSDisplayName));
            requiredAttributes.Add(new Path(REHAB_REGISTRY_MOK_RESULT.sichCurationLevel));
            requiredAttributes.Add(new Path(REHAB_REGISTRY_MOK_RESULT.siaResponsible));
            // The course-cancel link is required because CancelClick reads it to decide whether to
            // create a new cancel record.
            requiredAttributes.Add(new Path(REHAB_REGISTRY_MOK_RESULT.silRehabRegistryCourseCancel));
            return requiredAttributes;
        }
                
        public override void RefreshData()
        {
            // In any other context everything is read-only except the responsible text box, and
            // both buttons are off.
            if (Context == "NeedRehab" || Context == "PostRehab")
            {
                CurationLevelDbcComboBoxTbl.Enabled = false;
                CurationLevelDbcComboBoxTbl.ForceReadOnly = true;
                LPUvcLibLinkBox.Enabled = false;
                BranchVCLibLinkBox.Enabled = false;
                
                if (!firstOpen)
                {
                    CancelButton.Enabled = false;
                    SubmitButton.Enabled = false;
                    ForceReadOnly = true;
                }
            }
            else
            {
                ForceReadOnly = true;
                ResponsibleTextBox.Enabled = true;
                CancelButton.Enabled = SubmitButton.Enabled = false;
            }
            base.RefreshData();
        }

        private void CancelClick(object sender, EventArgs e)
        {   
            // The nested form works on the clone; only a non-null result leads to MergeFrom into
            // the bound record, SetDirty and a refresh.
            var rehabRegistryMokResult = (REHAB_REGISTRY_MOK_RESULT)RehabRegistryMokResult.Clone();
            var rehabRegistryCourseCancel = rehabRegistryMokResult.RehabRegistryCourseCancel;
            if (rehabRegistryCourseCancel == null)
            {
                // The new cancel record is linked both ways to the clone rather than to the bound
                // record, so it reaches the bound record only through the merge.
                rehabRegistryCourseCancel = REHAB_REGISTRY_COURSE_CANCEL.GetInstance(true,RehabRegistryMokResult.Apartment);
                rehabRegistryCourseCancel.RehabRegistryMokResult = rehabRegistryMokResult;
                rehabRegistryMokResult.RehabRegistryCourseCancel = rehabRegistryCourseCancel;
            }

            rehabRegistryCourseCancel = OpenFormProcess.Run(rehabRegistryCourseCancel, true, null, this, null) as REHAB_REGISTRY_COURSE_CANCEL;
            if (rehabRegistryCourseCancel != null)
            {
                RehabRegistryMokResult.MergeFrom(rehabRegistryMokResult, null);
                SetDirty();
                RefreshData();
            }
            
            // These lines run whatever the nested form returned, and after any RefreshData, so
            // they override the button states it set.
            SubmitButton.Enabled = false;
            CancelButton.Text = "Отказ";

        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Submit saves nothing; it only unlocks curation level for editing and blocks the
            // cancel path.
            CurationLevelDbcComboBoxTbl.ForceReadOnly = false;
            CurationLevelDbcComboBoxTbl.Enabled = true;
            CancelButton.Enabled = false;
        }

        private void CurationLevelDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            // The hidden filter pairs the bitwise AND of a branch's curation level and the chosen
            // value with the value itself, keeping branches whose level has every bit of it. For
            // example, value 2 keeps level 3 (3 & 2 = 2) but drops level 1 (1 & 2 = 0). Clearing
            // the level only disables the box and leaves the chosen branch in place.
            if (!RehabRegistryMokResult.CurationLevel.IsNull)
            {
                var value = RehabRegistryMokResult.CurationLevel.Value;
                BranchVCLibLinkBox.Enabled = true;
                BranchVCLibLinkBox.HiddenFilter = new Criterion(
                                    new MathOperator()
                                    {
                                        Sign = "&",
                                        Operand1 = new Path(BRANCH.sichCurationLevel),
                                        Operand2 = new ConstOperand(value)
                                    },
                                    new ConstOperand(value));
            }
            else
                BranchVCLibLinkBox.Enabled = false;
        }

        private void BranchVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A cleared branch also clears the organization. The disabled organization box is
            // refreshed here by hand so it shows the new value.
            RehabRegistryMokResult.LpuMain = RehabRegistryMokResult.Branch == null ? null : RehabRegistryMokResult.Branch.LpuMain;
            LPUvcLibLinkBox.RefreshData();
        }
    }
}
