/*
 * Edits one disease record found at an examination and checks it against a filter expression. The
 * constructor stores two filters and a list of analyses. CustomInitControls binds each editor
 * control to an attribute path, restricts MKB code choices, and fills a list of analyses. Choosing
 * an MKB code copies that code's name into the diagnosis. IsValid evaluates the outcome filter
 * against the record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Controls.SimpleControls;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Reporting;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class OutcomeOfExaminationDiseaseForm : AKUZDataForm
	{
		private IContainer components;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl SicknessModeDbcComboBoxTbl;
		private PriteTra.UI.VCLibDateBox PostingDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox ThreatmentStartDateVCLibDateBox;
		private Label MKBCodeLabel;
		private Label DiagnosisLabel;
		private Label SicknessModeLabel;
		private Label PostingDateLabel;
		private Label ThreatmentStartDateLabel;
		private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
		private ILexem outcomeFilter;
		private ILexem mkbFilter;
		private SmartListView AnalysisListView;
		private ColumnHeader columnHeader1;
		private Label label1;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private List<ANALYSIS> listAnalysis;
		private DbcComboBoxTbl StageComboBox;
		private Label label2;

		private OUTCOME_OF_EXAMINATION_DISEASE OutcomeOfExaminationDisease
		{
			get
			{
				return (OUTCOME_OF_EXAMINATION_DISEASE) DataObjectAtPath;
			}
		}

		public OutcomeOfExaminationDiseaseForm(ILexem outcomeFilter, ILexem mkbFilter, List<ANALYSIS> listAnalysis)
		{
			InitializeComponent();
			// With no outcome filter the whole form is disabled, and IsValid then skips the filter
			// check because it only runs while Enabled.
			if (outcomeFilter == null)
				Enabled = false;
			this.outcomeFilter = outcomeFilter;
			this.mkbFilter = mkbFilter;
			this.listAnalysis = listAnalysis;
		}

		protected override void CustomInitControls()
		{
			DiagnosisDbcTextBox.SetDataPath(OUTCOME_OF_INSPECTION.siaDiagnosis);
			Connect(DiagnosisDbcTextBox);
			SicknessModeDbcComboBoxTbl.SetDataPath(OUTCOME_OF_INSPECTION.sipSicknessMode);
			Connect(SicknessModeDbcComboBoxTbl);
			PostingDateVCLibDateBox.SetDataPath(AMBULANCE_CARD_RECORD.siaPostingDate);
			Connect(PostingDateVCLibDateBox);
			ThreatmentStartDateVCLibDateBox.SetDataPath(AKUZ.Entities.OUTCOME_OF_EXAMINATION_DISEASE.siaThreatmentStartDate);
			Connect(ThreatmentStartDateVCLibDateBox);
			StageComboBox.SetDataPath(OUTCOME_OF_INSPECTION.sichSicknessStage);
			Connect(StageComboBox);
			MkbCodeLinkBox.SetDataPath(OUTCOME_OF_INSPECTION.siaMKBCode);
			// The MKB name is fetched with each code so that MkbCodeLinkBox_OnEdited can read
			// mkb.Name without another lookup.
			MkbCodeLinkBox.FetchAttributes = new PathsCollection(MKB.siaName);
			if (mkbFilter != null)
				MkbCodeLinkBox.HiddenFilter = (Lexem) mkbFilter;
			Connect(MkbCodeLinkBox);
			if (listAnalysis != null)
				foreach (ANALYSIS analysis in listAnalysis)
				{
					bool isCriticalResult;
					// The text of each item comes from the analysis, which also reports through
					// the out parameter whether its result is critical; critical items are drawn
					// in red.
					ListViewItem listViewItem = new ListViewItem(analysis.GetFullResultString(out isCriticalResult));
					// Tag keeps the analysis so that AnalysisListView_ItemActivate can open it
					// later.
					listViewItem.Tag = (object) analysis;
					if (isCriticalResult)
						listViewItem.ForeColor = Color.Red;
					AnalysisListView.Items.Add(listViewItem);
				}
			PostLinkBox.SetDataPath(MEDICAL_RECORD.sipPost);
			Connect(PostLinkBox);
		}

		public override bool IsValid()
		{
			bool flag = base.IsValid();
			if (flag)
			{
				if (Enabled)
				{
					// For a record that is already stored, the attributes the filter expression
					// needs are fetched first. A new record is evaluated with its in-memory
					// values.
					if (!OutcomeOfExaminationDisease.IsNew)
					{
						OutcomeOfExaminationDisease.FetchAttributes = LexemProcessor.GetRequiredAttributes(outcomeFilter, (RequiredAttributeContext) null);
						OutcomeOfExaminationDisease.Fetch(false);
					}
					// The filter result is cast to bool. A false result shows an error box and
					// makes the form invalid.
					flag = (bool) outcomeFilter.Evaluate(OutcomeOfExaminationDisease, (System.Collections.Hashtable) null);
					if (!flag)
						MessageBox.Show("Заболевание не соответствует критерию", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				return flag;
			}
			else
				return false;
		}

		private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = MkbCodeLinkBox.DataObject as MKB;
			if (mkb != null)
			{
				OutcomeOfExaminationDisease.Diagnosis.Value = mkb.Name.Value;
				// Refreshes the controls so the diagnosis text box shows the copied name.
				RefreshData();
			}
		}

		private void AnalysisListView_ItemActivate(object sender, EventArgs e)
		{
			// MultiSelect is off, so at most one item is selected. The form opened is given the
			// object returned by Clone(), not the listed instance.
			if (AnalysisListView.SelectedItems.Count > 0)
				OpenFormProcess.Run(((ANALYSIS) AnalysisListView.SelectedItems[0].Tag).Clone(), true, null, this, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is fixed at 470 by 281, because the minimum and maximum sizes equal Size.
		/// </summary>
		private void InitializeComponent()
		{
			MKBCodeLabel = new Label();
			DiagnosisLabel = new Label();
			SicknessModeLabel = new Label();
			PostingDateLabel = new Label();
			ThreatmentStartDateLabel = new Label();
			DiagnosisDbcTextBox = new DbcTextBox();
			SicknessModeDbcComboBoxTbl = new DbcComboBoxTbl();
			PostingDateVCLibDateBox = new VCLibDateBox();
			ThreatmentStartDateVCLibDateBox = new VCLibDateBox();
			MkbCodeLinkBox = new MKBCodeLinkBox();
			AnalysisListView = new SmartListView();
			columnHeader1 = new ColumnHeader();
			label1 = new Label();
			PostLinkBox = new PostLinkBox();
			StageComboBox = new DbcComboBoxTbl();
			label2 = new Label();
			((ISupportInitialize) errorProvider).BeginInit();
			SuspendLayout();
			MKBCodeLabel.AutoSize = true;
			MKBCodeLabel.Location = new Point(3, 9);
			MKBCodeLabel.Name = "MKBCodeLabel";
			MKBCodeLabel.Size = new Size(141, 13);
			MKBCodeLabel.TabIndex = 12;
			MKBCodeLabel.Text = "Заключительный диагноз:";
			DiagnosisLabel.AutoSize = true;
			DiagnosisLabel.Location = new Point(3, 34);
			DiagnosisLabel.Name = "DiagnosisLabel";
			DiagnosisLabel.Size = new Size(195, 13);
			DiagnosisLabel.TabIndex = 14;
			DiagnosisLabel.Text = "Заключительный диагноз(описание):";
			SicknessModeLabel.AutoSize = true;
			SicknessModeLabel.Location = new Point(3, 59);
			SicknessModeLabel.Name = "SicknessModeLabel";
			SicknessModeLabel.Size = new Size(127, 13);
			SicknessModeLabel.TabIndex = 16;
			SicknessModeLabel.Text = "Характер заболевания:";
			PostingDateLabel.AutoSize = true;
			PostingDateLabel.Location = new Point(3, 113);
			PostingDateLabel.Name = "PostingDateLabel";
			PostingDateLabel.Size = new Size(95, 13);
			PostingDateLabel.TabIndex = 48;
			PostingDateLabel.Text = "Дата выявления:";
			ThreatmentStartDateLabel.AutoSize = true;
			ThreatmentStartDateLabel.Location = new Point(3, 138);
			ThreatmentStartDateLabel.Name = "ThreatmentStartDateLabel";
			ThreatmentStartDateLabel.Size = new Size(219, 13);
			ThreatmentStartDateLabel.TabIndex = 50;
			ThreatmentStartDateLabel.Text = "Дата начала диспансерного наблюдения:";
			DiagnosisDbcTextBox.Location = new Point(241, 31);
			DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			DiagnosisDbcTextBox.Size = new Size(224, 20);
			DiagnosisDbcTextBox.TabIndex = 1;
			SicknessModeDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			SicknessModeDbcComboBoxTbl.EnumAutoFillMode = true;
			SicknessModeDbcComboBoxTbl.FormattingEnabled = true;
			SicknessModeDbcComboBoxTbl.Location = new Point(241, 56);
			SicknessModeDbcComboBoxTbl.Name = "SicknessModeDbcComboBoxTbl";
			SicknessModeDbcComboBoxTbl.Size = new Size(224, 21);
			SicknessModeDbcComboBoxTbl.TabIndex = 2;
			PostingDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
			PostingDateVCLibDateBox.Location = new Point(241, 110);
			PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
			PostingDateVCLibDateBox.Size = new Size(143, 20);
			PostingDateVCLibDateBox.TabIndex = 3;
			ThreatmentStartDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
			ThreatmentStartDateVCLibDateBox.EditTextInShortDateFromat = true;
			ThreatmentStartDateVCLibDateBox.Location = new Point(241, 135);
			ThreatmentStartDateVCLibDateBox.Name = "ThreatmentStartDateVCLibDateBox";
			ThreatmentStartDateVCLibDateBox.Size = new Size(143, 20);
			ThreatmentStartDateVCLibDateBox.TabIndex = 4;
			MkbCodeLinkBox.BorderStyle = BorderStyle.Fixed3D;
			MkbCodeLinkBox.EnteredText = "";
			MkbCodeLinkBox.Location = new Point(241, 5);
			MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			MkbCodeLinkBox.Size = new Size(224, 20);
			MkbCodeLinkBox.TabIndex = 0;
			MkbCodeLinkBox.OnEdited += MkbCodeLinkBox_OnEdited;
			AnalysisListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			AnalysisListView.Columns.AddRange(new ColumnHeader[1]
      {
        columnHeader1
      });
			AnalysisListView.FullRowSelect = true;
			AnalysisListView.GridLines = true;
			AnalysisListView.HideSelection = false;
			AnalysisListView.Location = new Point(1, 188);
			AnalysisListView.MultiSelect = false;
			AnalysisListView.Name = "AnalysisListView";
			AnalysisListView.Size = new Size(464, 88);
			AnalysisListView.TabIndex = 51;
			AnalysisListView.UseCompatibleStateImageBehavior = false;
			AnalysisListView.View = View.Details;
			AnalysisListView.ItemActivate += AnalysisListView_ItemActivate;
			columnHeader1.Text = "Исследование";
			columnHeader1.Width = 300;
			label1.AutoSize = true;
			label1.Location = new Point(3, 162);
			label1.Name = "label1";
			label1.Size = new Size(34, 13);
			label1.TabIndex = 12;
			label1.Text = "Врач:";
			PostLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			PostLinkBox.BorderStyle = BorderStyle.Fixed3D;
			PostLinkBox.EnteredText = "";
			PostLinkBox.Location = new Point(241, 162);
			PostLinkBox.Name = "PostLinkBox";
			PostLinkBox.Size = new Size(224, 20);
			PostLinkBox.TabIndex = 5;
			StageComboBox.ChoiceAttributeMode = true;
			StageComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			StageComboBox.Location = new Point(241, 83);
			StageComboBox.Name = "StageComboBox";
			StageComboBox.Size = new Size(224, 21);
			StageComboBox.TabIndex = 53;
			label2.AutoSize = true;
			label2.Location = new Point(3, 86);
			label2.Name = "label2";
			label2.Size = new Size(115, 13);
			label2.TabIndex = 52;
			label2.Text = "Стадия заболевания:";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(StageComboBox);
			Controls.Add(label2);
			Controls.Add(PostLinkBox);
			Controls.Add(AnalysisListView);
			Controls.Add(label1);
			Controls.Add(MkbCodeLinkBox);
			Controls.Add(MKBCodeLabel);
			Controls.Add(DiagnosisLabel);
			Controls.Add(DiagnosisDbcTextBox);
			Controls.Add(SicknessModeLabel);
			Controls.Add(SicknessModeDbcComboBoxTbl);
			Controls.Add(PostingDateLabel);
			Controls.Add(PostingDateVCLibDateBox);
			Controls.Add(ThreatmentStartDateLabel);
			Controls.Add(ThreatmentStartDateVCLibDateBox);
			FetchMode = FetchMode.None;
			MaximumSize = new Size(470, 281);
			MinimumSize = new Size(470, 281);
			Name = "OutcomeOfExaminationDiseaseForm";
			Size = new Size(470, 281);
			((ISupportInitialize) errorProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
