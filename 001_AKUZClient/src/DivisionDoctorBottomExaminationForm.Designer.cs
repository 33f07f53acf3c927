using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using VCLib.WinForms.Controls;
using PriteTra.UI;

namespace AKUZ.Client
{
    partial class DivisionDoctorBottomExaminationForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		private Label label33;
		private RichTextBox SummonDiagnosisRichTextBox;
		private Button DiagnosisButton;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
            base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.label33 = new Label();
			this.SummonDiagnosisRichTextBox = new System.Windows.Forms.RichTextBox();
			this.DiagnosisButton = new Button();
			this.MainPanel.SuspendLayout();
			this.topPanel.SuspendLayout();
			this.MainTempListPanel.SuspendLayout();
			this.mainTopPanel.SuspendLayout();
			this.ExtraTempListBorderPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// MainPanel
			// 
			this.MainPanel.Controls.Add(this.SummonDiagnosisRichTextBox);
			this.MainPanel.Padding = new Padding(5);
			this.MainPanel.Size = new System.Drawing.Size(1148, 112);
			this.MainPanel.Controls.SetChildIndex(this.SummonDiagnosisRichTextBox, 0);
			this.MainPanel.Controls.SetChildIndex(this.ExtraTempListBorderPanel, 0);
			// 
			// LanletiaButton
			// 
			this.LanletiaButton.Location = new System.Drawing.Point(983, 5);
			// 
			// Arxivbutton
			// 
			this.Arxivbutton.Location = new System.Drawing.Point(837, 5);
			// 
			// StatusComboBox
			// 
			this.StatusComboBox.Size = new System.Drawing.Size(758, 21);
			// 
			// topPanel
			// 
			this.topPanel.Size = new System.Drawing.Size(1148, 68);
			// 
			// MainTempListPanel
			// 
			this.MainTempListPanel.Size = new System.Drawing.Size(1148, 32);
			// 
			// mainTopPanel
			// 
			this.mainTopPanel.Controls.Add(this.DiagnosisButton);
			this.mainTopPanel.Size = new System.Drawing.Size(1148, 36);
			this.mainTopPanel.Controls.SetChildIndex(this.Arxivbutton, 0);
			this.mainTopPanel.Controls.SetChildIndex(this.LanletiaButton, 0);
			this.mainTopPanel.Controls.SetChildIndex(this.StatusComboBox, 0);
			this.mainTopPanel.Controls.SetChildIndex(this.label1, 0);
			this.mainTopPanel.Controls.SetChildIndex(this.DiagnosisButton, 0);
			// 
			// ArterialLowPressureBox
			// 
			this.ArterialLowPressureBox.TextAlign = HorizontalAlignment.Right;
			// 
			// TemperatureNumBox
			// 
			this.TemperatureNumBox.TextAlign = HorizontalAlignment.Right;
			// 
			// SaturationNumBox
			// 
			this.SaturationNumBox.TextAlign = HorizontalAlignment.Right;
			// 
			// ArterialHighPressureBox
			// 
			this.ArterialHighPressureBox.TextAlign = HorizontalAlignment.Right;
			// 
			// BreathFrequenceBox
			// 
			this.BreathFrequenceBox.TextAlign = HorizontalAlignment.Right;
			// 
			// HeartRetractionFrequenceBox
			// 
			this.HeartRetractionFrequenceBox.TextAlign = HorizontalAlignment.Right;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label33.Location = new Point(8, 11);
			this.label33.Name = "label33";
			this.label33.Size = new Size(70, 15);
			this.label33.TabIndex = 79;
			this.label33.Text = "Состояние";
			// 
			// SummonDiagnosisRichTextBox
			// 
			this.SummonDiagnosisRichTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
			this.SummonDiagnosisRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.SummonDiagnosisRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SummonDiagnosisRichTextBox.Location = new System.Drawing.Point(5, 5);
			this.SummonDiagnosisRichTextBox.Name = "SummonDiagnosisRichTextBox";
			this.SummonDiagnosisRichTextBox.ReadOnly = true;
			this.SummonDiagnosisRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;            
			this.SummonDiagnosisRichTextBox.Size = new System.Drawing.Size(1138, 102);
			this.SummonDiagnosisRichTextBox.TabIndex = 6;
			this.SummonDiagnosisRichTextBox.Text = "";
			// 
			// DiagnosisButton
			// 
			this.DiagnosisButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DiagnosisButton.BackColor = System.Drawing.SystemColors.Control;
			this.DiagnosisButton.FlatStyle = FlatStyle.Popup;
			this.DiagnosisButton.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold,
									System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			
			this.DiagnosisButton.ImageAlign = ContentAlignment.MiddleRight;
			this.DiagnosisButton.Location = new System.Drawing.Point(1048, 5);
			this.DiagnosisButton.Margin = new Padding(0);
			this.DiagnosisButton.Name = "DiagnosisButton";
			this.DiagnosisButton.Size = new System.Drawing.Size(89, 25);
			this.DiagnosisButton.TabIndex = 80;
			this.DiagnosisButton.Text = "Диагнозы";
			this.DiagnosisButton.UseVisualStyleBackColor = false;
			this.DiagnosisButton.Click += new EventHandler(this.DiagnosisButton_Click);
			// 
			// DivisionDoctorBottomExaminationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.FetchMode = default(FetchMode);
			this.Name = "DivisionDoctorBottomExaminationForm";
			this.Size = new System.Drawing.Size(1148, 200);
            this.MainPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.MainTempListPanel.ResumeLayout(false);
            this.MainTempListPanel.PerformLayout();
            this.mainTopPanel.ResumeLayout(false);
            this.mainTopPanel.PerformLayout();
            this.ExtraTempListBorderPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			
		}
		#endregion
    }
}
