/*
 * Edits a LEK_PR object: a grid of injection dates plus three link boxes for drug and scheme
 * references. The "add" link creates a child date row, marks the form dirty and refreshes the
 * grid. Before either dictionary box opens its selection, dictCriteria builds a hidden filter that
 * limits entries to those valid on a reference date taken from the onco treatment case. For the
 * scheme box, a preferred filter also favours schemes linked through N021 to the drug chosen in
 * the N020 box.
 */
using System;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.RequiredAttr;
using PriteTra.UI;

namespace AKUZ.Client
{
    public partial class LekPrForm : AKUZDataForm
    {
        #region Поля и свойства

        private Entities.LEK_PR LekPr
        {
            get { return (Entities.LEK_PR)DataObjectAtPath; }
        }

        #endregion
        
        #region Конструкторы

        public LekPrForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Переопределение виртуальных методов базового класса

        protected override void CustomInitControls()
        {
            LekPrDateInjLinkDbcDataGrid.SetDataPath(new Path(Entities.LEK_PR.sicLekPrDateInjLinks));

            // The grid has a single column whose cells are edited with VCDateBoxTT. The
            // EditingControlShowing handler below relies on that type.
            LekPrDateInjLinkDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(Entities.LEK_PR_DATE_INJ_LINK.siaDATE_INJ), typeof(VCDateBoxTT), null, null)
            { Name = "Дата ввода препарата", MinimumWidth = 160 });
            LekPrDateInjLinkDbcDataGrid.Order = new OrderBy(Entities.LEK_PR_DATE_INJ_LINK.siaDATE_INJ, false);
            Connect(LekPrDateInjLinkDbcDataGrid);

            V011DrugRaldaViaLinkBox.SetDataPath(Entities.LEK_PR.sipV011Drug);
            Connect(V011DrugRaldaViaLinkBox);

            V024DoprKrRaldaViaLinkBox.SetDataPath(Entities.LEK_PR.sipV024DoprKr);
            Connect(V024DoprKrRaldaViaLinkBox);

            N020OnkLekpRaldaViaLinkBox.SetDataPath(Entities.LEK_PR.sipN020OnkLekp);
            Connect(N020OnkLekpRaldaViaLinkBox);
        }

        #endregion

        /// <summary>
        /// The new row starts with the current date and time from the local configuration. SetDirty
        /// flags the unsaved change, and the grid refresh makes the row visible.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((Entities.LEK_PR_DATE_INJ_LINK)LekPr.LekPrDateInjLinks.AddNewChild()).DATE_INJ.Value = Entities.LocalConfiguration.GetDateTime();
            SetDirty();
            LekPrDateInjLinkDbcDataGrid.RefreshData();
        }

        private void V024DoprKrRaldaViaLinkBox_OnSelecting(object sender, EventArgs e)
        {
            V024DoprKrRaldaViaLinkBox.HiddenFilter = dictCriteria(Entities.V024_DoprKr.siaDATEBEG, Entities.V024_DoprKr.siaDATEEND);
            // The preferred filter is cleared on every open, so a filter built for an earlier drug
            // does not stay once the drug box is empty.
            V024DoprKrRaldaViaLinkBox.PreferredFilter = null;
            if (LekPr.N020OnkLekp != null)
            {
                var ex = new CriterionExists()
                {
                    EntityName = "AKUZ.N021_OnkLpsh"
                };
                var c = new Criteria();
                // This EXISTS condition matches an N021 row whose CODE_SH equals the IDDKK of the
                // V024 row from the query one level up (OwnerQueryLevel = 1) and whose ID_LEKP is
                // the selected drug's.
                c.Add(new Criterion(new Path(Entities.N021_OnkLpsh.siaCODE_SH), new Path(Entities.V024_DoprKr.siaIDDKK) { OwnerQueryLevel = 1 }));
                c.Add(new Criterion(new Path(Entities.N021_OnkLpsh.siaID_LEKP), new ConstOperand(LekPr.N020OnkLekp.ID_LEKP.Value)));
                ex.Condition = c;
                V024DoprKrRaldaViaLinkBox.PreferredFilter = ex;
            }
        }

        private void N020OnkLekpRaldaViaLinkBox_OnSelecting(object sender, EventArgs e)
        {
            N020OnkLekpRaldaViaLinkBox.HiddenFilter = dictCriteria(Entities.N020_OnkLekp.siaDATEBEG, Entities.N020_OnkLekp.siaDATEEND);
        }

        private Criteria dictCriteria(StepString siaDATEBEG, StepString siaDATEEND)
        {
            DateTime mrDate;
            // The reference date comes from the first source available: the diagnostics results'
            // PostingDate; then, for the outcome of inspection, DatOut if it is a MOVEMENT_RESULT,
            // otherwise its PostingDate; and finally today's date.
            if (LekPr.OnkoService.OnkTreatmentCase.DiagnosticsResults != null &&
                !LekPr.OnkoService.OnkTreatmentCase.DiagnosticsResults.PostingDate.IsNull)
                mrDate = LekPr.OnkoService.OnkTreatmentCase.DiagnosticsResults.PostingDate.Value;
            else if (LekPr.OnkoService.OnkTreatmentCase.OutcomeOfInspection != null
                && !LekPr.OnkoService.OnkTreatmentCase.OutcomeOfInspection.PostingDate.IsNull)
            {
                var move = LekPr.OnkoService.OnkTreatmentCase.OutcomeOfInspection as Entities.MOVEMENT_RESULT;
                if (move != null)
                    mrDate = move.DatOut.Value;
                else
                    mrDate = LekPr.OnkoService.OnkTreatmentCase.OutcomeOfInspection.PostingDate.Value;
            }
            else
                mrDate = Entities.LocalConfiguration.GetDateTime().Date;

            // The result requires DATEBEG <= date AND (DATEEND is null OR DATEEND >= date). For
            // example, an entry with an open end passes once it has begun, while one that ended
            // the day before the reference date is excluded.
            var crit1 = new Criteria();
            crit1.Add(new Criterion(new Path(siaDATEBEG), new ConstOperand(mrDate),
                CriterionOperator.LessOrEqual));
            var crit2 = new Criteria(ConditionType.Or);
            crit2.Add(new Criterion(new Path(siaDATEEND), new ConstOperand(null)));
            crit2.Add(new Criterion(new Path(siaDATEEND), new ConstOperand(mrDate), CriterionOperator.GreaterOrEqual));
            crit1.Add(crit2);

            return crit1;
        }

        private void LekPrDateInjLinkDbcDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Other editing control types are left unchanged. Only the date editor gets its picker
            // button shown.
            VCDateBoxTT edit = e.Control as VCDateBoxTT;
            if (edit != null)
                edit.ButtonVisible = true;
        }

        private void LekPrDateInjLinkDbcDataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // BeginInvoke queues the refresh so it runs after the grid finishes its end-edit
            // processing, not inside the event.
            BeginInvoke((MethodInvoker)delegate()
            {
                this.LekPrDateInjLinkDbcDataGrid.RefreshData();
            });
        }
    }
}
