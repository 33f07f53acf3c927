using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Интерфейс документа "Данные измерений витальных параметров"
	/// </summary>
	partial class HospVitalparamForm : AKUZDataForm
	{
		private IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label3 = new System.Windows.Forms.Label();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.MeasureTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.MeasureDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label6 = new System.Windows.Forms.Label();
			this.DocCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.HospVitalparamValuesVcLibListView = new PriteTra.UI.VCLibListView();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(0, 153);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(126, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Витальные параметры:";
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 3);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(95, 13);
			this.DiagnosisDateLabel.TabIndex = 0;
			this.DiagnosisDateLabel.Text = "Дата измерения:";
			// 
			// MeasureTimeDateBox
			// 
			this.MeasureTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MeasureTimeDateBox.ButtonVisible = false;
			this.MeasureTimeDateBox.DateTimeFormat = "HH:mm";
			this.MeasureTimeDateBox.EditTextInShortDateFromat = true;
			this.MeasureTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.MeasureTimeDateBox.Location = new System.Drawing.Point(480, 22);
			this.MeasureTimeDateBox.Name = "MeasureTimeDateBox";
			this.MeasureTimeDateBox.Size = new System.Drawing.Size(59, 20);
			this.MeasureTimeDateBox.TabIndex = 2;
			// 
			// MeasureDateVCLibDateBox
			// 
			this.MeasureDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MeasureDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.MeasureDateVCLibDateBox.Location = new System.Drawing.Point(3, 22);
			this.MeasureDateVCLibDateBox.Name = "MeasureDateVCLibDateBox";
			this.MeasureDateVCLibDateBox.Size = new System.Drawing.Size(471, 20);
			this.MeasureDateVCLibDateBox.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(0, 45);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(225, 13);
			this.label6.TabIndex = 3;
			this.label6.Text = "Комментарии врача к собранным данным:";
			// 
			// DocCommentDbcTextBox
			// 
			this.DocCommentDbcTextBox.Location = new System.Drawing.Point(3, 64);
			this.DocCommentDbcTextBox.Multiline = true;
			this.DocCommentDbcTextBox.Name = "DocCommentDbcTextBox";
			this.DocCommentDbcTextBox.Size = new System.Drawing.Size(536, 86);
			this.DocCommentDbcTextBox.TabIndex = 4;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 500;
			// 
			// HospVitalparamValuesVcLibListView
			// 
			this.HospVitalparamValuesVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HospVitalparamValuesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.HospVitalparamValuesVcLibListView.FullRowSelect = true;
			this.HospVitalparamValuesVcLibListView.GridLines = true;
			this.HospVitalparamValuesVcLibListView.HideSelection = false;
			this.HospVitalparamValuesVcLibListView.Location = new System.Drawing.Point(3, 172);
			this.HospVitalparamValuesVcLibListView.MultiSelect = false;
			this.HospVitalparamValuesVcLibListView.Name = "HospVitalparamValuesVcLibListView";
			this.HospVitalparamValuesVcLibListView.SelectedObject = null;
			this.HospVitalparamValuesVcLibListView.Size = new System.Drawing.Size(536, 97);
			this.HospVitalparamValuesVcLibListView.StyleType = null;
			this.HospVitalparamValuesVcLibListView.TabIndex = 6;
			this.HospVitalparamValuesVcLibListView.UseCompatibleStateImageBehavior = false;
			this.HospVitalparamValuesVcLibListView.View = System.Windows.Forms.View.Details;
			this.HospVitalparamValuesVcLibListView.ViewFilter = null;
			this.HospVitalparamValuesVcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospVitalparamValuesVcLibListView_MouseDoubleClick);
			// 
			// HospVitalparamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label6);
			this.Controls.Add(this.DocCommentDbcTextBox);
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.MeasureTimeDateBox);
			this.Controls.Add(this.MeasureDateVCLibDateBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.HospVitalparamValuesVcLibListView);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(542, 275);
			this.MinimumSize = new System.Drawing.Size(542, 275);
			this.Name = "HospVitalparamForm";
			this.Size = new System.Drawing.Size(542, 275);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private Label label3;
		private Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox MeasureTimeDateBox;
		private PriteTra.UI.VCLibDateBox MeasureDateVCLibDateBox;
		private Label label6;
		private PriteTra.UI.DbcTextBox DocCommentDbcTextBox;
		private ColumnHeader columnHeader1;
		protected PriteTra.UI.VCLibListView HospVitalparamValuesVcLibListView;
	}
}
