/*
 * Shows the physical therapy referrals made by the current post in a short date window, and lets
 * the user open one, edit it and save it. The constructor builds an iGrid and wires its selection
 * and double-click events to the same handlers the designer wires to scallableListView1. GetData
 * runs a query and fills grid rows; RefreshPattern points the search control at whichever view is
 * placed on the form. Selecting a row sets SelectedObject and the info panel, and double-clicking
 * edits, merges, saves and reloads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Main pattern для автоматизированного рабочего места "Заведующий физиотерапевтическим отеделением"
    /// </summary>
    public partial class PhysicalTherapyReferralPattern : MainPattern
    {
        public PhysicalTherapyReferralPattern()
        {
            InitializeComponent();
            // NetGrid is created after InitializeComponent, so the handlers receive events from
            // both the designer list view and this grid.
            this.NetGrid = new iGrid();
            this.NetGrid.Name = "PhysicalTherapyReferralPatternView";
            this.NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            this.NetGrid.DoubleClick += ListView_DoubleClick;
            ArmExtension.SetNetGridEvents(this);
        }

        public override void GetData()
        {
            GetPhysicalTherapyReferral();
        }

        /// <summary>
        /// The base refresh runs first; the search control is then bound to scallableListView1 only
        /// if it has a parent, and to NetGrid otherwise.
        /// </summary>
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            if (this.scallableListView1.Parent != null) {
                searchControl1.SetSearchTypesCollection(this.scallableListView1);
                return;
            }
            searchControl1.SetSearchTypesCollection(this.NetGrid);
        }

        public override void SetActionEnable()
        {
        }

        private void GetPhysicalTherapyReferral()
        {
            // The list view is cleared, but rows are added to NetGrid, which FillWithDataTable
            // then loads.
            this.scallableListView1.Items.Clear();
            ArmExtension.SetPreferenceNetGrid(this, this.scallableListView1);
            FillPhysicalTherapyReferral();

            this.NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // Setting a single space first means that assigning the search box text is always a
            // change from the previous value, even when the text is the same as before.
            this.NetGrid.SearchAsType.SearchText = " ";
            this.NetGrid.SearchAsType.SearchText = this.searchControl1.SearchBox.Text;
        }

        /// <summary>
        /// These getters cast arm attributes directly: a value of another type throws
        /// InvalidCastException, and a null CurrentDate throws when it is unboxed to DateTime.
        /// </summary>
        private DIVISION CurrentDivision
        {
            get { return (DIVISION)this.GetArmAttribute("CurrentDivision"); }
        }
        private POST CurrentPost
        {
            get { return (POST)this.GetArmAttribute("CurrentPost"); }
        }
        private DateTime CurrentDate
        {
            get { return (DateTime)this.GetArmAttribute("CurrentDate"); }
        }

        /// <summary>
        /// Rows are added in the same order as the designer columns: name, diagnosis, procedure,
        /// device, duration, count, area, frequency, assignment status, execution status, doctor.
        /// </summary>
        private void FillPhysicalTherapyReferral()
        {
            // new query
            Query q = new Query("AKUZ.PHYSICAL_THERAPY_REFERRAL");

            // create a condition 
            Criteria c = new Criteria();
            c.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(CurrentPost, null)));//постановщик
            // Both bounds are strict: with CurrentDate at day 10 00:00, posting dates must be
            // after day 9 00:00 and before day 25 00:00. A time of day in CurrentDate moves both
            // bounds by that time.
            c.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(CurrentDate.AddDays(-1)), CriterionOperator.Greater));
            c.Add(new Criterion(AMBULANCE_CARD_RECORD.siaPostingDate, new ConstOperand(CurrentDate.AddDays(15)), CriterionOperator.Less));
            q.Condition = c;

            // select a list of attributes to be returned by query
            q.ReturnAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipPrgDevice, PRG_DEVICE.siaName));
            // These paths list the attributes the query returns, among them the values the row
            // builder reads below.
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipPatientBase, PATIENT.siacFIO));
            q.ReturnAttributes.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
            q.ReturnAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipMedicalService, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureDuration));
            q.ReturnAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureCount));
            q.ReturnAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipInfluenceArea, EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR));
            q.ReturnAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.sipAppointmentsFrequencyDictionary, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
            q.ReturnAttributes.Add(new Path(ROUTE_RECORD.silRouteRecordCancel));
            q.ReturnAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaProcedureStatus));
            q.ReturnAttributes.Add(new Path(PHYSICAL_THERAPY_REFERRAL.siaAssignedProcedureStatus));
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            q.ReturnAttributes.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
            var qResult = q.Run();

            // An empty result adds no rows, but the caller still fills the grid and restores its
            // settings.
            if (qResult.Count > 0)
            {
                foreach (PHYSICAL_THERAPY_REFERRAL ptr in qResult)
                {
                    ListViewItem item = new ListViewItem(ptr.PatientBase.cFIO);

                    // A missing diagnosis shows "Не указан"; a missing device or area shows "---".
                    // The other referenced objects and values are read without null checks.
                    if (ptr.Mkb != null)
                        item.SubItems.Add(ptr.Mkb.Value);
                    else
                        item.SubItems.Add("Не указан");

                    item.SubItems.Add(ptr.MedicalService.DisplayName);

                    if (ptr.PrgDevice != null)
                        item.SubItems.Add(ptr.PrgDevice.DisplayName);
                    else
                        item.SubItems.Add("---");

                    item.SubItems.Add(ptr.ProcedureDuration.Value.ToString());
                    item.SubItems.Add(ptr.ProcedureCount.Value.ToString());

                    if (ptr.InfluenceArea != null)
                        item.SubItems.Add(ptr.InfluenceArea.NameEHR.Value);
                    else
                        item.SubItems.Add("---");

                    item.SubItems.Add(ptr.AppointmentsFrequencyDictionary.DisplayName);
                    // The assignment status comes before the procedure status, matching the column
                    // order.
                    item.SubItems.Add(ptr.GetAttributeAsString(PHYSICAL_THERAPY_REFERRAL.siaAssignedProcedureStatus));
                    item.SubItems.Add(ptr.GetAttributeAsString(PHYSICAL_THERAPY_REFERRAL.siaProcedureStatus));
                    item.SubItems.Add(ptr.Post.DisplayName);
                    // Tag keeps the referral object with its row.
                    item.Tag = ptr;
                    this.NetGrid.AddRowNetGrid(item, null, -1);
                }
            }
        }

        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SelectedObject = this.NetGrid.GetSelectedObject();
            // A null or non-referral selection clears SelectedObject and leaves the info panel
            // unchanged.
            if (this.SelectedObject == null || !(this.SelectedObject is PHYSICAL_THERAPY_REFERRAL))
            {
                this.SelectedObject = null;
            }
            else
            {
                PHYSICAL_THERAPY_REFERRAL ptr = (PHYSICAL_THERAPY_REFERRAL)this.SelectedObject;
                this.SelectedObject = ptr;
                this.ARMMainForm.SetInfoPanel(ptr);
            }
            // The refresh passes needGetData false, so a selection change updates the search
            // binding without running the query again.
            this.RefreshPattern(false, true);
        }
        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            this.SelectedObject = this.NetGrid.GetSelectedObject() as BaseObject;
            if (this.SelectedObject is PHYSICAL_THERAPY_REFERRAL)
            {
                // The form gets the result of Clone, not the selected object, which is changed
                // here only through MergeFrom after a non-null result.
                PHYSICAL_THERAPY_REFERRAL ptr = (PHYSICAL_THERAPY_REFERRAL)((PHYSICAL_THERAPY_REFERRAL)this.SelectedObject).Clone();

                ptr = (PHYSICAL_THERAPY_REFERRAL)OpenFormProcess.Run(ptr, true, this.Context);

                if (ptr != null)
                {
                    ((PHYSICAL_THERAPY_REFERRAL)this.SelectedObject).MergeFrom(ptr);
                    // The merged object is saved in Merge mode and the data is then reloaded.
                    ArmExtension.ArmSave((PHYSICAL_THERAPY_REFERRAL)this.SelectedObject, ArmExtension.ArmSaveMode.Merge);
                    this.RefreshPattern(true, true);
                }
            }
            // This reload also runs when the selection is not a referral or when the form returns
            // null.
            this.RefreshPattern(true, true);
        }
    }
}
