/*
 * Shows the examinations of a worker picked in an embedded search control. When that control
 * raises ChangeOk, the form queries INDIVIDUAL_VALUATION records for the chosen patient and fills
 * a three-column list with type, creation date and conclusion text. Double-click or Enter on a
 * single row runs an open-form process for the row's examination request, saves the valuation it
 * returns and rebuilds that row. The row's Tag holds the valuation that these handlers read back.
 */
namespace AKUZ.Client
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.Text;
	using System.Windows.Forms;
	using PriteTra.UI;
	using PriteTra.Expression;

	public class FindWorkerExaminationForm : PriteTra.UI.BaseForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Embedded search control: its DataObject is the patient used as the query filter, and its
		/// ChangeOk event drives every reload of the list.
		/// </summary>
		private FindWorkerInBaseForm MainFoundForm;
		private PriteTra.Controls.SimpleControls.SmartListView ExaminationlistView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;

		public override string Caption
		{
			get { return "Поиск"; }
		}

		public FindWorkerExaminationForm()
		{
			InitializeComponent();
			// The subscription must follow InitializeComponent, because MainFoundForm is only
			// created there.
			MainFoundForm.ChangeOk += new FindWorkerInBaseForm.PatientFound(MainFoundForm_ChangeOk);
		}

		private void MainFoundForm_ChangeOk()
		{
			// The list is cleared first, so a search with no patient leaves it empty rather than
			// showing the previous worker's rows.
			ExaminationlistView.Items.Clear();
			ExaminationlistView.ShowItemToolTips = true;
			if (MainFoundForm.DataObject == null) return;
			MainFoundForm.Initialize();

			PriteTra.Expression.Query query = new PriteTra.Expression.Query("AKUZ.INDIVIDUAL_VALUATION");
			PriteTra.Expression.Criteria criteria = new PriteTra.Expression.Criteria();
			criteria.Add(new PriteTra.Expression.Criterion(
				new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.sipPatient),
				new PriteTra.Expression.BaseObjectOperand(MainFoundForm.DataObject)));
			// The OR group is ANDed with the patient criterion, so a record matches only if it
			// belongs to this patient and its request's calculation status is 2 or 4.
			PriteTra.Expression.Criteria childCriteria = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.Or);
			childCriteria.Add(new PriteTra.Expression.Criterion(
				new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.sipGroupValuation, AKUZ.Entities.GROUP_VALUATION.sipExaminationRequest,
				AKUZ.Entities.EXAMINATION_REQUEST.sichCalculationStatus),
				new PriteTra.Expression.ConstOperand(2)));
			childCriteria.Add(new PriteTra.Expression.Criterion(
				new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.sipGroupValuation, AKUZ.Entities.GROUP_VALUATION.sipExaminationRequest,
				AKUZ.Entities.EXAMINATION_REQUEST.sichCalculationStatus),
				new PriteTra.Expression.ConstOperand(4)));
			criteria.Add(childCriteria);
			query.Condition = criteria;

			// The attributes listed here are the ones GenerateListViewItem and GetInfoText later
			// read, including each linker's resolution and restriction texts and the finish
			// fields.
			PriteTra.Expression.PathsCollection returnAttributes = new PriteTra.Expression.PathsCollection();
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.sipGroupValuation, AKUZ.Entities.GROUP_VALUATION.sipExaminationRequest,
				AKUZ.Entities.EXAMINATION_REQUEST.sichCalculationStatus));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.sipGroupValuation, AKUZ.Entities.GROUP_VALUATION.sipExaminationRequest,
				AKUZ.Entities.EXAMINATION_REQUEST.sichExaminationType));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.sipGroupValuation, AKUZ.Entities.GROUP_VALUATION.sipExaminationRequest,
				AKUZ.Entities.EXAMINATION_REQUEST.siaCreateDate));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.siaFIO));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult, AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,
				AKUZ.Entities.IND_EXAM_RESULT_LINKER.sichResolution));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult, AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,
				AKUZ.Entities.IND_EXAM_RESULT_LINKER.siaCalcDiagnosisRestriction));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult, AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,
				AKUZ.Entities.IND_EXAM_RESULT_LINKER.siaCalcFactorRestriction));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult, AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sicIndExamResultLinkers,
				AKUZ.Entities.IND_EXAM_RESULT_LINKER.siaCalcRecomendation));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult, AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sichIsFinished));
			returnAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.INDIVIDUAL_VALUATION.silIndividualExamResult, AKUZ.Entities.INDIVIDUAL_EXAM_RESULT.sichNoFinishCause));
			query.ReturnAttributes = returnAttributes;
			IList samples = query.Run();

			// Each returned element is cast to INDIVIDUAL_VALUATION, so the query must return only
			// that entity type.
			foreach (AKUZ.Entities.INDIVIDUAL_VALUATION valuation in samples)
				GenerateListViewItem(valuation);
		}

		private void GenerateListViewItem(AKUZ.Entities.INDIVIDUAL_VALUATION valuation)
		{
			ListViewItem item = new ListViewItem();
			item.Text = valuation.GroupValuation.ExaminationRequest.ExaminationType.ToString();
			item.SubItems.Add(valuation.GroupValuation.ExaminationRequest.CreateDate.Value.ToShortDateString());
			// The status check is repeated here because the edit handlers also call this method. A
			// record whose status changed to something other than 2 or 4 after editing is removed
			// and not added back.
			if (valuation.GroupValuation.ExaminationRequest.CalculationStatus.Value == 2 ||
				valuation.GroupValuation.ExaminationRequest.CalculationStatus.Value == 4)
			{
				// A valuation with no exam result, or with an unset IsFinished flag, gets a fixed
				// placeholder instead of the built text, and no tooltip.
				if (valuation.IndividualExamResult == null || valuation.IndividualExamResult.IsFinished.IsNull)
				{
					item.SubItems.Add("Нет заключения");
				}
				else
				{
					string info = GetInfoText(valuation);
					item.SubItems.Add(info);
					item.ToolTipText = info;
				}
                // The handlers cast this Tag back to INDIVIDUAL_VALUATION, so each row added must
                // carry one.
                item.Tag = valuation;
				ExaminationlistView.Items.Add(item);
			}
		}

		/// <summary>
		/// Builds one block per result linker: the resolution ending in a period, then diagnosis,
		/// factor and recommendation lines, each only when non-empty. If there are no linkers, it
		/// returns IsFinished, a period and, when set, NoFinishCause.
		/// </summary>
		private string GetInfoText(AKUZ.Entities.INDIVIDUAL_VALUATION valuation)
		{
			StringBuilder sb = new StringBuilder();

			foreach (AKUZ.Entities.IND_EXAM_RESULT_LINKER linker in valuation.IndividualExamResult.IndExamResultLinkers)
			{
				sb.Append(linker.Resolution.ToString());
				sb.AppendLine(".");

				string var = ((AKUZ.Entities.IND_EXAM_RESULT_LINKER)linker).GetAttributeAsString(AKUZ.Entities.IND_EXAM_RESULT_LINKER.siaCalcDiagnosisRestriction);
				if (var.Length > 0)
				{
					sb.Append("Диагнозы:");
					sb.AppendLine(var);
				}
				var = ((AKUZ.Entities.IND_EXAM_RESULT_LINKER)linker).GetAttributeAsString(AKUZ.Entities.IND_EXAM_RESULT_LINKER.siaCalcFactorRestriction);
				if (var.Length > 0)
				{
					sb.Append("Факторы:");
					sb.AppendLine(var);
				}
				var = ((AKUZ.Entities.IND_EXAM_RESULT_LINKER)linker).GetAttributeAsString(AKUZ.Entities.IND_EXAM_RESULT_LINKER.siaCalcRecomendation);
				if (var.Length > 0)
				{
					sb.Append("Рекомендации:");
					// The recommendation drops its final character before being appended. For
					// example, "rest;" becomes "rest". The Length > 0 check above keeps Remove
					// from being called on an empty string.
					sb.AppendLine(var.Remove(var.Length - 1));
				}
			}
			string res = sb.ToString();
			// The builder is still empty at this point, so the fallback text starts from a fresh
			// string.
			if (string.IsNullOrEmpty(res))
			{
                sb.Append(valuation.IndividualExamResult.IsFinished.ToString());
				sb.Append(".");
				if (!valuation.IndividualExamResult.NoFinishCause.IsNull)
				{
					sb.Append(valuation.IndividualExamResult.NoFinishCause.ToString());
				}
				return sb.ToString();
			}
			else
			{
				return res;
			}
		}

		private void ExaminationlistView_KeyDown(object sender, KeyEventArgs e)
		{
			// Acts only on Enter with exactly one selected row, and follows the same path as the
			// double-click handler.
			if(ExaminationlistView.SelectedItems.Count == 1 && e.KeyCode == Keys.Return)
			{
				ListViewItem item = ExaminationlistView.SelectedItems[0];
				AKUZ.Entities.INDIVIDUAL_VALUATION valuation = (AKUZ.Entities.INDIVIDUAL_VALUATION)item.Tag;
                // The valuation is passed as the "Patient" parameter. The process result, looked
                // up by the process itself, replaces it only if that result is an
                // INDIVIDUAL_VALUATION.
                var proc = PriteTra.Processes.UI.OpenFormProcess.Create(valuation.GroupValuation.ExaminationRequest, true, null);
                proc.SetParameterValue("Patient", valuation);
                valuation = proc.Run()[proc] as AKUZ.Entities.INDIVIDUAL_VALUATION;
                if (valuation != null)
                {
                    valuation.GroupValuation = valuation.GroupValuation;
                    valuation.Save();
                    // The old row is removed before regeneration, so the edited valuation appears
                    // at the end of the list, or not at all if its status is no longer 2 or 4.
                    ExaminationlistView.Items.Remove(item);
                    GenerateListViewItem(valuation);
                }
			}
		}
        
		private void ExaminationlistView_DoubleClick(object sender, EventArgs e)
		{
			// Ignores double-clicks unless exactly one row is selected, because the row's Tag is
			// read as the valuation to edit.
			if (ExaminationlistView.SelectedItems.Count == 1)
			{
				ListViewItem item = ExaminationlistView.SelectedItems[0];
				AKUZ.Entities.INDIVIDUAL_VALUATION valuation = (AKUZ.Entities.INDIVIDUAL_VALUATION)item.Tag;
                var proc = PriteTra.Processes.UI.OpenFormProcess.Create(valuation.GroupValuation.ExaminationRequest, true, null);
				proc.SetParameterValue("Patient", valuation);
				valuation = proc.Run()[proc] as AKUZ.Entities.INDIVIDUAL_VALUATION;
				if (valuation != null)
				{
					valuation.GroupValuation = valuation.GroupValuation;
					valuation.Save();
					ExaminationlistView.Items.Remove(item);
					GenerateListViewItem(valuation);
				}
			}
		}
		/// <summary>
		/// Standard disposal of designer-owned components, followed by the base form's disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Places the 640x280 search control docked at the top and the list docked at the bottom of
		/// a fixed 647x457 form, and wires the list's DoubleClick and KeyDown events to the edit
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
            this.MainFoundForm = new FindWorkerInBaseForm();
            this.ExaminationlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // MainFoundForm
            // 
            this.MainFoundForm.DisplayAttributes = null;
            this.MainFoundForm.DisplayFormat = null;
            this.MainFoundForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainFoundForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.MainFoundForm.Location = new System.Drawing.Point(0, 0);
            this.MainFoundForm.MaximumSize = new System.Drawing.Size(640, 280);
            this.MainFoundForm.MinimumSize = new System.Drawing.Size(640, 280);
            this.MainFoundForm.Name = "MainFoundForm";
            this.MainFoundForm.ShowErrorsForm = true;
            this.MainFoundForm.Size = new System.Drawing.Size(640, 280);
            this.MainFoundForm.TabIndex = 0;
            this.MainFoundForm.TabStop = false;
            // 
            // ExaminationlistView
            // 
            this.ExaminationlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.ExaminationlistView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ExaminationlistView.FullRowSelect = true;
            this.ExaminationlistView.GridLines = true;
            this.ExaminationlistView.HideSelection = false;
            this.ExaminationlistView.Location = new System.Drawing.Point(0, 286);
            this.ExaminationlistView.Name = "ExaminationlistView";
            this.ExaminationlistView.Size = new System.Drawing.Size(647, 171);
            this.ExaminationlistView.TabIndex = 1;
            this.ExaminationlistView.UseCompatibleStateImageBehavior = false;
            this.ExaminationlistView.View = System.Windows.Forms.View.Details;
            this.ExaminationlistView.DoubleClick += new System.EventHandler(this.ExaminationlistView_DoubleClick);
            this.ExaminationlistView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ExaminationlistView_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Вид МО";
            this.columnHeader1.Width = 188;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата создания";
            this.columnHeader2.Width = 117;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Заключение";
            this.columnHeader3.Width = 333;
            // 
            // FindWorkerExaminationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ExaminationlistView);
            this.Controls.Add(this.MainFoundForm);
            this.MaximumSize = new System.Drawing.Size(647, 457);
            this.MinimumSize = new System.Drawing.Size(647, 457);
            this.Name = "FindWorkerExaminationForm";
            this.Size = new System.Drawing.Size(647, 457);
            this.ResumeLayout(false);

		}
	}
}
