/*
 * Edits one surgery-planning entity (CDA_SECTION_PLANSUR) in a WinForms data form.
 * CustomInitControls binds each control to a member of that entity and passes it to Connect. The
 * four OnAdd handlers share one pattern: open a multi-select picker for a reference entity, add
 * one child row per picked record to the matching collection, then mark the form dirty and refresh
 * that list. AddDelete_Click serves the AddDGN and DeleteDGN buttons, telling them apart by name.
 * The RefreshData override keeps the Add button's label in step with whether a DGN link exists.
 */
using PriteTra.Common.UI;


namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionPlansurForm.
	/// </summary>
	public partial class CdaSectionPlansurForm : AKUZDataForm
	{
	
		/// <summary>
		/// Every handler reaches the edited entity through this property. The direct cast throws
		/// InvalidCastException if DataObjectAtPath holds another type, and yields null if it holds
		/// null.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_PLANSUR CdaSectionPlansur
		{
			get {
				return (AKUZ.Entities.CDA_SECTION_PLANSUR)DataObjectAtPath; }
		}

		#region Construction and Finalization

		/// <summary>
		/// InitializeComponent also wires the OnAdd and Click handlers below to their controls.
		/// </summary>
		public CdaSectionPlansurForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region UI event handlers
        

        /// <summary>
        /// Each control gets a path built from a static member of the entity class and is then
        /// handed to Connect. The indications list wraps its step in a Path, while the others pass
        /// the Step directly. The risks and indications lists get no OnAdd handler here or in the
        /// designer.
        /// </summary>
        protected override void CustomInitControls()
        {
            CdaPlansurIndicationsListView.SetDataPath(new PriteTra.Expression.Path((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.sicCdaPlansurIndicationss));
            Connect(CdaPlansurIndicationsListView);
            EhrRus1kqrr908p1VCLibLinkBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.sipEhrRus1kqrr908p1);
            Connect(EhrRus1kqrr908p1VCLibLinkBox);
            PreoperativeEpicrisisDbcTextBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.siaPreoperativeEpicrisis);
            Connect(PreoperativeEpicrisisDbcTextBox);
            OperationJustificationDbcTextBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.siaOperationJustification);
            Connect(OperationJustificationDbcTextBox);
            OperationalPlanDbcTextBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.siaOperationPlan);
            Connect(OperationalPlanDbcTextBox);
            PremedicationDbcTextBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.siaPremedication);
            Connect(PremedicationDbcTextBox);
            EhrRus4hr8gh5s7jVCLibLinkBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.sipEhrRus4hr8gh5s7j);
            Connect(EhrRus4hr8gh5s7jVCLibLinkBox);
            BloodGroupDefinitionDateVCLibDateBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.siaBloodGroupDefinitionDate);
            Connect(BloodGroupDefinitionDateVCLibDateBox);
            EhrRusGrp472VCLibLinkBox.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.sipEhrRusGrp472);
            Connect(EhrRusGrp472VCLibLinkBox);
            CdaSurPlannedOpergroupLinksDbcListView.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.sicCdaPlansurOpergroups);
            Connect(CdaSurPlannedOpergroupLinksDbcListView);
            CdaSurPlannedServiceLinksDbcListView.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.sicCdaPlansurServices);
            Connect(CdaSurPlannedServiceLinksDbcListView);
            CdaSurPlannedRisksDbcListView.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.sicCdaPlansurRisks);
            Connect(CdaSurPlannedRisksDbcListView);
            CdaPlansurSurCodedbcListView.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.sicCdaPlansurSurCodes);
            Connect(CdaPlansurSurCodedbcListView);
            CdaPlansurClarificOnkodbcListView.SetDataPath((PriteTra.Expression.Step)AKUZ.Entities.CDA_SECTION_PLANSUR.sicCdaPlansurClarificOnkos);
            Connect(CdaPlansurClarificOnkodbcListView);
        }

        /// <summary>
        /// Picker results come in three shapes: null adds nothing and leaves the form clean; a
        /// single EHR_RUS_C32006 adds one child; a QueryResult adds one child per element. For
        /// example, picking three records appends three CDA_PLANSUR_OPERGROUP rows to
        /// CdaPlansurOpergroups.
        /// </summary>
        private void CdaSurPlannedOpergroupLinksDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_C32006";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(PriteTra.Expression.Step.All);
            object newOper = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            if (newOper == null)
            {
                return;
            }
            if (newOper is EHR.Entities.EHR_RUS_C32006)
            {
               (CdaSectionPlansur.CdaPlansurOpergroups.AddNewChild() as AKUZ.Entities.CDA_PLANSUR_OPERGROUP).EhrRusC32006 = newOper as EHR.Entities.EHR_RUS_C32006;
            }
            else
            {
                // If the result is neither the entity type nor a QueryResult, this cast throws
                // InvalidCastException.
                PriteTra.Common.QueryResult list = (PriteTra.Common.QueryResult)newOper;
                if (list.Count == 0)
                    return;
                // The typed foreach casts each element, so an element of another type throws
                // partway through, after earlier children were already added.
                foreach (EHR.Entities.EHR_RUS_C32006 oper in list)
                {
                    (CdaSectionPlansur.CdaPlansurOpergroups.AddNewChild() as AKUZ.Entities.CDA_PLANSUR_OPERGROUP).EhrRusC32006 = oper;
                }
            }

            // Without RefreshData the new children would be in the entity but not yet shown in the
            // list.
            SetDirty();
            CdaSurPlannedOpergroupLinksDbcListView.RefreshData();
        }

        /// <summary>
        /// Follows the same flow as the operation-group handler, but for EHR_RUS_5P7QT9V2NB records
        /// added as CDA_PLANSUR_SERVICE children.
        /// </summary>
        private void CdaSurPlannedServiceLinksDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_5P7QT9V2NB";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(PriteTra.Expression.Step.All);
            object newOper = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            if (newOper == null)
            {
                return;
            }
            if (newOper is EHR.Entities.EHR_RUS_5P7QT9V2NB)
            {
                (CdaSectionPlansur.CdaPlansurServices.AddNewChild() as AKUZ.Entities.CDA_PLANSUR_SERVICE).EhrRus5p7qt9v2nb = newOper as EHR.Entities.EHR_RUS_5P7QT9V2NB;
            }
            else
            {
                PriteTra.Common.QueryResult list = (PriteTra.Common.QueryResult)newOper;
                if (list.Count == 0)
                    return;
                foreach (EHR.Entities.EHR_RUS_5P7QT9V2NB oper in list)
                {
                    (CdaSectionPlansur.CdaPlansurServices.AddNewChild() as AKUZ.Entities.CDA_PLANSUR_SERVICE).EhrRus5p7qt9v2nb = oper;
                }
            }

            SetDirty();
            CdaSurPlannedServiceLinksDbcListView.RefreshData();
        }

        /// <summary>
        /// Follows the same flow as the operation-group handler, but for EHR_RUS_E9KQBO3QN3 records
        /// added as CDA_PLANSUR_SUR_CODE children.
        /// </summary>
        private void CdaPlansurSurCodedbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_E9KQBO3QN3";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(PriteTra.Expression.Step.All);
            object newOper = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            if (newOper == null)
            {
                return;
            }
            if (newOper is EHR.Entities.EHR_RUS_E9KQBO3QN3)
            {
                (CdaSectionPlansur.CdaPlansurSurCodes.AddNewChild() as AKUZ.Entities.CDA_PLANSUR_SUR_CODE).EhrRusE9KQBO3QN3 = newOper as EHR.Entities.EHR_RUS_E9KQBO3QN3;
            }
            else
            {
                PriteTra.Common.QueryResult list = (PriteTra.Common.QueryResult)newOper;
                if (list.Count == 0)
                    return;
                foreach (EHR.Entities.EHR_RUS_E9KQBO3QN3 oper in list)
                {
                    (CdaSectionPlansur.CdaPlansurSurCodes.AddNewChild() as AKUZ.Entities.CDA_PLANSUR_SUR_CODE).EhrRusE9KQBO3QN3 = oper;
                }
            }

            SetDirty();
            CdaPlansurSurCodedbcListView.RefreshData();
        }

        /// <summary>
        /// Follows the same flow as the operation-group handler, but for EHR_RUS_UB1VF1JIUI records
        /// added as CDA_PLANSUR_CLARIFIC_ONKO children.
        /// </summary>
        private void CdaPlansurClarificOnkodbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();
            parameters.Entity = "EHR.EHR_RUS_UB1VF1JIUI";
            parameters.MultiSelect = true;
            parameters.ShowFilterBar = true;
            parameters.FetchAttributes = new PriteTra.Expression.PathsCollection(PriteTra.Expression.Step.All);
            object newOper = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
            if (newOper == null)
            {
                return;
            }
            if (newOper is EHR.Entities.EHR_RUS_UB1VF1JIUI)
            {
                (CdaSectionPlansur.CdaPlansurClarificOnkos.AddNewChild() as AKUZ.Entities.CDA_PLANSUR_CLARIFIC_ONKO).EhrRusUb1vf1jiui = newOper as EHR.Entities.EHR_RUS_UB1VF1JIUI;
            }
            else
            {
                PriteTra.Common.QueryResult list = (PriteTra.Common.QueryResult)newOper;
                if (list.Count == 0)
                    return;
                foreach (EHR.Entities.EHR_RUS_UB1VF1JIUI oper in list)
                {
                    (CdaSectionPlansur.CdaPlansurClarificOnkos.AddNewChild() as AKUZ.Entities.CDA_PLANSUR_CLARIFIC_ONKO).EhrRusUb1vf1jiui = oper;
                }
            }

            SetDirty();
            CdaPlansurClarificOnkodbcListView.RefreshData();
        }

        /// <summary>
        /// The item name comes from the button name: "AddDGN".Substring(3) gives "DGN", and
        /// "DeleteDGN".Substring(6) gives "DGN". Any name containing "Add" takes the add branch,
        /// and every other name takes the delete branch. If the sender is not a GlassButton, both
        /// branches are skipped, but SetDirty and RefreshData still run.
        /// </summary>
        private void AddDelete_Click(object sender, System.EventArgs e)
        {
            PriteTra.UI.GlassButton btn_sender = sender as PriteTra.UI.GlassButton;
            if (btn_sender != null)
            {
                string itemName = btn_sender.Name.Substring(3);
                if (btn_sender.Name.Contains("Add"))
                {
                    // Edits go to the object returned by Clone. They reach CdaSectionPlansur only
                    // through MergeFrom, and only when the link form returns a non-null result.
                    AKUZ.Entities.CDA_SECTION_PLANSUR plansur = CdaSectionPlansur.Clone() as AKUZ.Entities.CDA_SECTION_PLANSUR;
                    if (itemName == "DGN")
                    {
                        AKUZ.Entities.CDA_PLANSUR_DGN_LINK dgnLink = plansur.CdaPlansurDgnLink;
                        if (dgnLink == null)
                        {
                            // When no link exists yet, a new one is created in the clone's
                            // Apartment and attached to the clone, so the opened form always has a
                            // link to edit.
                            dgnLink = AKUZ.Entities.CDA_PLANSUR_DGN_LINK.GetInstance(true, plansur.Apartment);
                            plansur.CdaPlansurDgnLink = dgnLink;
                        }
                        // The `as` cast turns a null result, or a result of another type, into
                        // null, which skips the merge.
                        dgnLink = PriteTra.Processes.UI.OpenFormProcess.Run(dgnLink, true, null, this, null) as AKUZ.Entities.CDA_PLANSUR_DGN_LINK;
                        if (dgnLink != null)
                        {
                            // Overwrite mode copies the clone's state, including a newly attached
                            // link, onto the live entity.
                            CdaSectionPlansur.MergeFrom(plansur, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        }
                    }
                }
                else
                {
                    // This replaces the Substring(3) value computed above, which for "DeleteDGN"
                    // would be "eteDGN".
                    itemName = btn_sender.Name.Substring(6);
                    // Short-circuit evaluation shows the confirmation only when a link exists;
                    // only the OK choice clears it.
                    if (itemName == "DGN" && CdaSectionPlansur.CdaPlansurDgnLink != null
                        && System.Windows.Forms.MessageBox.Show("Удалить " + CdaSectionPlansur.CdaPlansurDgnLink.Description.Description + " ?",
                            "Пользовательские действия", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        CdaSectionPlansur.CdaPlansurDgnLink = null;
                    }
                }
            }
            // These two calls run on every click, including cancelled dialogs and declined
            // deletions. Through the override, RefreshData also updates the Add button label.
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Only the form's top-level controls are scanned, not those inside the tab pages. The
        /// exact type comparison skips subclasses of GlassButton. Among the designer's buttons,
        /// only AddDGN yields "DGN" from index 3, since "DeleteDGN" gives "eteDGN". The label then
        /// reads "Добавить" when no link exists and "Открыть" when one does.
        /// </summary>
        private void ChangeAddButtonText()
        {
            foreach (System.Windows.Forms.Control control in Controls)
            {
                if (control.GetType() == typeof(PriteTra.UI.GlassButton))
                {
                    if (control.Name.Substring(3) == "DGN")
                    {
                        if (CdaSectionPlansur.CdaPlansurDgnLink == null)
                            AddDGN.Text = "Добавить";
                        else
                            AddDGN.Text = "Открыть";
                    }
                }
            }
        }

        /// <summary>
        /// The base refresh runs first, so the button label reflects the entity state after the
        /// refresh.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            ChangeAddButtonText();
        }

		#endregion

	}
}
