/*
 * Edits one diagnostic examination record through a fixed-size data form. The constructor builds
 * the controls, and CustomInitControls binds each one to an entity attribute path and connects it
 * to the form. When the MKB code is edited, the name of the chosen entry is copied into the
 * diagnosis field. The typed property reads the same bound object that the connected controls
 * edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
	/// <summary>
	/// Диагностические исследования
	/// </summary>
	public class PregnantDiagnosticExaminationForm : AKUZDataForm
	{
		#region Поля

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
		private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		private PriteTra.UI.DbcTextBox ResultDbcTextBox;
		private PriteTra.UI.VCLibLinkBox MedicalServiceVCLibLinkBox;

		#endregion


		#region Компоненты для быстрого доступа

		private AKUZ.Entities.PREGNANT_DIAGNOSTIC_EXAMINATION PregnantDiagnosticExamination
		{
			get
			{
				// Direct cast of the form's bound object: it throws InvalidCastException if that
				// object is of another type, and yields null while nothing is bound.
				return (AKUZ.Entities.PREGNANT_DIAGNOSTIC_EXAMINATION) DataObjectAtPath;
			}
		}

		#endregion


		public PregnantDiagnosticExaminationForm()
		{
			// Creates the controls that CustomInitControls later dereferences, so it must run
			// before them.
			InitializeComponent();
		}


		#region Переопределенные методы

		/// <summary>
		/// Each control gets its data path before Connect registers it with the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			DateVCLibDateBox.SetDataPath(AKUZ.Entities.PREGNANT_RECORD.siaRecordDate);
			Connect(DateVCLibDateBox);

			ConclusionDbcTextBox.SetDataPath(AKUZ.Entities.PREGNANT_DIAGNOSTIC_EXAMINATION.siaConclusion);
			Connect(ConclusionDbcTextBox);

			ResultDbcTextBox.SetDataPath(AKUZ.Entities.PREGNANT_DIAGNOSTIC_EXAMINATION.siaResult);
			Connect(ResultDbcTextBox);

			MedicalServiceVCLibLinkBox.SetDataPath(AKUZ.Entities.PREGNANT_DIAGNOSTIC_EXAMINATION.sipMedicalService);
			// The service lookup gets a hidden criterion on the performer LPU path, compared with
			// a constant operand built from null.
			MedicalServiceVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(AKUZ.Entities.MEDICAL_SERVICE.sipPerformerLpu, new PriteTra.Expression.ConstOperand((PriteTra.Expression.ConstOperand)null));
			Connect(MedicalServiceVCLibLinkBox);

			MkbLinkBox.SetDataPath(AKUZ.Entities.PREGNANT_DIAGNOSTIC_EXAMINATION.siaMKB);
			// The name attribute is fetched along with the selected MKB entry; MkbLinkBox_OnEdited
			// reads it through mkb.Name.Value.
			MkbLinkBox.FetchAttributes = new PathsCollection(AKUZ.Entities.MKB.siaName);
			Connect(MkbLinkBox);

			DiagnosisTextBox.SetDataPath(AKUZ.Entities.PREGNANT_DIAGNOSTIC_EXAMINATION.siaDiagnosis);
			Connect(DiagnosisTextBox);
		}
		#endregion

		#region Обработчики событий


		/// <summary>
		/// Runs after the MKB code is edited and overwrites the diagnosis with the chosen entry's
		/// name, replacing anything typed there. If no entry is selected, the diagnosis is kept as
		/// it is.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			MKB mkb = (MKB)MkbLinkBox.SelectedObject;
			if (mkb != null)
			{
				// The value is written to the entity, not through the text box, so the box shows
				// it only after RefreshData.
				PregnantDiagnosticExamination.Diagnosis.Value = mkb.Name.Value;
				DiagnosisTextBox.RefreshData();
			}
		}
		#endregion



		#region Автонастройка компонентов

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary> 
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base form then
			// disposes the rest.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private System.Windows.Forms.Label DateLabel;
		private System.Windows.Forms.Label ConclusionLabel;
		private System.Windows.Forms.Label ResultLabel;
		private System.Windows.Forms.Label MedicalServiceLabel;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		/// <summary>
		/// Its OnEdited event is wired to MkbLinkBox_OnEdited in InitializeComponent.
		/// </summary>
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DateLabel = new System.Windows.Forms.Label();
			this.ConclusionLabel = new System.Windows.Forms.Label();
			this.ResultLabel = new System.Windows.Forms.Label();
			this.MedicalServiceLabel = new System.Windows.Forms.Label();
			this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ResultDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new System.Drawing.Point(3, 10);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new System.Drawing.Size(33, 13);
			this.DateLabel.TabIndex = 0;
			this.DateLabel.Text = "Дата";
			// 
			// ConclusionLabel
			// 
			this.ConclusionLabel.AutoSize = true;
			this.ConclusionLabel.Location = new System.Drawing.Point(1, 210);
			this.ConclusionLabel.Name = "ConclusionLabel";
			this.ConclusionLabel.Size = new System.Drawing.Size(69, 13);
			this.ConclusionLabel.TabIndex = 10;
			this.ConclusionLabel.Text = "Заключение";
			// 
			// ResultLabel
			// 
			this.ResultLabel.AutoSize = true;
			this.ResultLabel.Location = new System.Drawing.Point(1, 147);
			this.ResultLabel.Name = "ResultLabel";
			this.ResultLabel.Size = new System.Drawing.Size(59, 13);
			this.ResultLabel.TabIndex = 8;
			this.ResultLabel.Text = "Результат";
			// 
			// MedicalServiceLabel
			// 
			this.MedicalServiceLabel.AutoSize = true;
			this.MedicalServiceLabel.Location = new System.Drawing.Point(3, 32);
			this.MedicalServiceLabel.Name = "MedicalServiceLabel";
			this.MedicalServiceLabel.Size = new System.Drawing.Size(43, 13);
			this.MedicalServiceLabel.TabIndex = 2;
			this.MedicalServiceLabel.Text = "Услуга";
			// 
			// DateVCLibDateBox
			// 
			this.DateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateVCLibDateBox.Location = new System.Drawing.Point(76, 3);
			this.DateVCLibDateBox.Name = "DateVCLibDateBox";
			this.DateVCLibDateBox.Size = new System.Drawing.Size(145, 20);
			this.DateVCLibDateBox.TabIndex = 1;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(76, 207);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(321, 57);
			this.ConclusionDbcTextBox.TabIndex = 11;
			// 
			// ResultDbcTextBox
			// 
			this.ResultDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResultDbcTextBox.Location = new System.Drawing.Point(76, 144);
			this.ResultDbcTextBox.Multiline = true;
			this.ResultDbcTextBox.Name = "ResultDbcTextBox";
			this.ResultDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ResultDbcTextBox.Size = new System.Drawing.Size(321, 57);
			this.ResultDbcTextBox.TabIndex = 9;
			// 
			// MedicalServiceVCLibLinkBox
			// 
			this.MedicalServiceVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MedicalServiceVCLibLinkBox.EnteredText = "";
			this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(76, 29);
			this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
			this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(321, 20);
			this.MedicalServiceVCLibLinkBox.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label6.Location = new System.Drawing.Point(2, 58);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(34, 15);
			this.label6.TabIndex = 4;
			this.label6.Text = "МКБ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label7.Location = new System.Drawing.Point(1, 84);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(55, 15);
			this.label7.TabIndex = 6;
			this.label7.Text = "Диагноз";
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.DiagnosisTextBox.Location = new System.Drawing.Point(76, 81);
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DiagnosisTextBox.Size = new System.Drawing.Size(321, 57);
			this.DiagnosisTextBox.TabIndex = 7;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point(76, 55);
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size(145, 20);
			this.MkbLinkBox.TabIndex = 5;
			this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
			// 
			// PregnantDiagnosticExaminationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.DiagnosisTextBox);
			this.Controls.Add(this.MkbLinkBox);
			this.Controls.Add(this.DateLabel);
			this.Controls.Add(this.DateVCLibDateBox);
			this.Controls.Add(this.ConclusionLabel);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.ResultLabel);
			this.Controls.Add(this.ResultDbcTextBox);
			this.Controls.Add(this.MedicalServiceLabel);
			this.Controls.Add(this.MedicalServiceVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(400, 267);
			this.MinimumSize = new System.Drawing.Size(400, 267);
			this.Name = "PregnantDiagnosticExaminationForm";
			this.Size = new System.Drawing.Size(400, 267);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#endregion

	}
}
