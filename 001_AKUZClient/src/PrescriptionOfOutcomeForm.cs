/*
 * Edits a PRESCRIPTION_OF_OUTCOME object through data-bound controls. CustomInitControls binds
 * each control to a data path and connects it. RefreshData then enables or disables the referral
 * date, research and performer fields from the DS_ONK flag, and shows only the row that matches
 * the prescription kind returned by GetNAZ. When the kind changes in the combo, the old kind's row
 * is hidden and its data cleared before the new row is shown; the current field records which row
 * is visible.
 */
#region Using

using AKUZ.Entities;
using PriteTra.UI;

using NAZ = AKUZ.Entities.PRESCRIPTION_OF_OUTCOME.NAZ;

#endregion

namespace AKUZ.Client
{
    public partial class PrescriptionOfOutcomeForm : AKUZDataForm
    {
        /// <summary>
        /// Kind whose row is currently visible; null means none. It starts null, which matches the
        /// designer hiding every kind-specific row.
        /// </summary>
        private NAZ? current;

        public PrescriptionOfOutcomeForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Casting through object throws InvalidCastException if the bound object is not a
        /// PRESCRIPTION_OF_OUTCOME.
        /// </summary>
        private PRESCRIPTION_OF_OUTCOME PrescriptionOfOutcome
        {
            get { return (PRESCRIPTION_OF_OUTCOME)(object)this.DataObjectAtPath; }
        }

        /// <summary>
        /// Метод, выполняющий инициализацию компонентов формы.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.NAZRDbcComboBoxTbl.SetDataPath(PRESCRIPTION_OF_OUTCOME.sichNAZR);
            this.Connect(this.NAZRDbcComboBoxTbl);

            this.NAZ_SPVCLibLinkBoxV021.SetDataPath(PRESCRIPTION_OF_OUTCOME.sipNAZ_SP_V021);
            
            // The V021 list is filtered to entries valid today: DateBegin <= today AND (DateEnd >=
            // today OR DateEnd is null). Because .Date drops the time, an entry whose DateEnd is
            // today still passes. An entry that ended yesterday is excluded, and one with no end
            // date is included.
            var date = LocalConfiguration.GetDateTime().Date;
            var principalCriter = new PriteTra.Expression.Criteria();
            PriteTra.Expression.Criterion crit1 = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(V021_SPECIALITY.siaDateBegin), new PriteTra.Expression.ConstOperand(date), PriteTra.Expression.CriterionOperator.LessOrEqual);
            principalCriter.Add(crit1);

            var additionalCriter = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);

            additionalCriter.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(V021_SPECIALITY.siaDateEnd), new PriteTra.Expression.ConstOperand(date), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
            additionalCriter.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(V021_SPECIALITY.siaDateEnd), new PriteTra.Expression.Null()));

            principalCriter.Add(additionalCriter);
            this.NAZ_SPVCLibLinkBoxV021.PreferredFilter = principalCriter;
            this.Connect(this.NAZ_SPVCLibLinkBoxV021);

            this.NAZ_VDbcLinkBox.SetDataPath(PRESCRIPTION_OF_OUTCOME.sipV029ResearchMethod);
            this.Connect(this.NAZ_VDbcLinkBox);

            this.NAZ_PMPVCLibLinkBox.SetDataPath(PRESCRIPTION_OF_OUTCOME.sipNAZ_PMP);
            this.Connect(this.NAZ_PMPVCLibLinkBox);
            
            this.NAZ_PKVCLibLinkBox.SetDataPath(PRESCRIPTION_OF_OUTCOME.sipNAZ_PK);
            this.Connect(this.NAZ_PKVCLibLinkBox);

            this.DS_ONKDbcCheckBox.SetDataPath(PRESCRIPTION_OF_OUTCOME.siaDS_ONK);
            this.Connect(this.DS_ONKDbcCheckBox);

            this.NAPR_DATEVCLibDateBox.SetDataPath(PRESCRIPTION_OF_OUTCOME.siaNAPR_DATE);
            this.Connect(this.NAPR_DATEVCLibDateBox);

            this.ResearchVCLibLinkBox.SetDataPath((PRESCRIPTION_OF_OUTCOME.sipResearch));
            this.Connect(this.ResearchVCLibLinkBox);

            this.PerformerLpuVCLibLinkBox.SetDataPath(PRESCRIPTION_OF_OUTCOME.sipPerformerLpu);
            this.Connect(this.PerformerLpuVCLibLinkBox);

            this.NAZ_PDVcLibDateBox.SetDataPath(PRESCRIPTION_OF_OUTCOME.siaNAZ_DATE);
            this.Connect(this.NAZ_PDVcLibDateBox);
        }

        /// <summary>
        /// Метод, выполняющий инициализацию данных и отображение их на форме.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            // Runs before SetControls. If DS_ONK is false, this refresh also clears the three
            // referral values in the data object.
            setEnable(this.PrescriptionOfOutcome.DS_ONK.Value);
            this.SetControls();
        }

        /// <summary>
        /// Disabling writes nulls into NAPR_DATE, Research and PerformerLpu. Enabling leaves
        /// existing values untouched. All three controls are refreshed in both cases so they show
        /// the values now held in the data object.
        /// </summary>
        private void setEnable(bool isEnabled)
        {
            this.NAPR_DATEVCLibDateBox.Enabled = isEnabled;
            this.ResearchVCLibLinkBox.Enabled = isEnabled;
            this.PerformerLpuVCLibLinkBox.Enabled = isEnabled;

            if (!isEnabled)
            {
                this.PrescriptionOfOutcome.NAPR_DATE.IsNull = true;
                this.PrescriptionOfOutcome.Research = null;
                this.PrescriptionOfOutcome.PerformerLpu = null;
            }

            this.NAPR_DATEVCLibDateBox.RefreshData();
            this.ResearchVCLibLinkBox.RefreshData();
            this.PerformerLpuVCLibLinkBox.RefreshData();

        }

        /// <summary>
        /// Reads the kind back from the data object rather than from the combo, so it uses the
        /// value the edit has just stored.
        /// </summary>
        private void NAZRDbcComboBoxTbl_OnEdited(object sender, System.EventArgs e)
        {
            this.SetControls();
        }

        private void SetControls()
        {
            this.SetControls(this.PrescriptionOfOutcome.GetNAZ());
        }

        /// <summary>
        /// The nullable comparison makes reselecting the same kind a no-op, so its entered data is
        /// not wiped. For example, going from SP to V hides the SP row, nulls NAZ_SP and
        /// NAZ_SP_V021, and then shows the V row.
        /// </summary>
        private void SetControls(NAZ? naz)
        {
            if (current != naz)
            {
                this.HideControl(this.current);
                this.current = naz;
                this.ShowControl(naz);
            }
        }

        /// <summary>
        /// Hiding also discards the kind's data and refreshes its control, so a stale value is
        /// neither saved nor shown. For SP both NAZ_SP and NAZ_SP_V021 are cleared. A null kind, or
        /// a kind outside these four cases, changes nothing.
        /// </summary>
        private void HideControl(NAZ? naz)
        {
            if (naz != null)
            {
                switch (naz.Value)
                {
                    case NAZ.SP:
                        this.NAZ_SPV021Label.Visible = this.NAZ_SPVCLibLinkBoxV021.Visible = false;
                        this.PrescriptionOfOutcome.NAZ_SP = null;
                        this.PrescriptionOfOutcome.NAZ_SP_V021 = null;
                        this.NAZ_SPVCLibLinkBoxV021.RefreshData();
                        break;

                    case NAZ.V:
                        this.NAZ_VLabel.Visible = this.NAZ_VDbcLinkBox.Visible = false;
                        this.PrescriptionOfOutcome.V029ResearchMethod = null;
                        this.NAZ_VDbcLinkBox.RefreshData();
                        break;

                    case NAZ.PMP:
                        this.NAZ_PMPLabel.Visible = this.NAZ_PMPVCLibLinkBox.Visible = false;
                        this.PrescriptionOfOutcome.NAZ_PMP = null;
                        this.NAZ_PMPVCLibLinkBox.RefreshData();
                        break;

                    case NAZ.SB:
                        this.NAZ_PKLabel.Visible = this.NAZ_PKVCLibLinkBox.Visible = false;
                        this.PrescriptionOfOutcome.NAZ_PK = null;
                        this.NAZ_PKVCLibLinkBox.RefreshData();
                        break;
                }
            }
        }

        /// <summary>
        /// Only visibility changes here; data is left as it is. A kind outside these four cases
        /// shows no row, yet it is still recorded in current.
        /// </summary>
        private void ShowControl(NAZ? naz)
        {
            this.current = naz;
            if (naz != null)
            {
                switch (naz.Value)
                {
                    case NAZ.SP:
                        this.NAZ_SPV021Label.Visible = this.NAZ_SPVCLibLinkBoxV021.Visible = true;
                        break;

                    case NAZ.V:
                        this.NAZ_VLabel.Visible = this.NAZ_VDbcLinkBox.Visible = true;
                        break;

                    case NAZ.PMP:
                        this.NAZ_PMPLabel.Visible = this.NAZ_PMPVCLibLinkBox.Visible = true;
                        break;

                    case NAZ.SB:
                        this.NAZ_PKLabel.Visible= this.NAZ_PKVCLibLinkBox.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Wired to the checkbox's OnEdited event, so every edit of the flag re-applies the enable
        /// rule and may clear the referral fields.
        /// </summary>
        private void DS_ONKDbcCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            setEnable(this.PrescriptionOfOutcome.DS_ONK.Value);
        }
    }
}
