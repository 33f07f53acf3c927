namespace AKUZ.Client
{
	using PriteTra.Reporting;
	
	partial class CdaResinfoHeightworkForm
	{
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">Истинно, если управляемый ресурс должен быть освобожден; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Код, автоматически созданный конструктором компонентов
		
		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.PostVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.ExaminationTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.ExaminationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 195);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Исполнитель:";
			// 
			// PostVcLibLinkBox
			// 
			this.PostVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVcLibLinkBox.EnteredText = "";
			this.PostVcLibLinkBox.Location = new System.Drawing.Point(6, 214);
			this.PostVcLibLinkBox.Name = "PostVcLibLinkBox";
			this.PostVcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.PostVcLibLinkBox.TabIndex = 6;
			// 
			// ConclusionDbcTextBox
			// 
			this.ConclusionDbcTextBox.Location = new System.Drawing.Point(6, 64);
			this.ConclusionDbcTextBox.Multiline = true;
			this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
			this.ConclusionDbcTextBox.Size = new System.Drawing.Size(525, 128);
			this.ConclusionDbcTextBox.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(3, 45);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 13);
			this.label6.TabIndex = 3;
			this.label6.Text = "Заключение:";
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 3);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(126, 13);
			this.DiagnosisDateLabel.TabIndex = 0;
			this.DiagnosisDateLabel.Text = "Дата и время осмотра:";
			// 
			// ExaminationTimeDateBox
			// 
			this.ExaminationTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExaminationTimeDateBox.ButtonVisible = false;
			this.ExaminationTimeDateBox.DateTimeFormat = "HH:mm";
			this.ExaminationTimeDateBox.EditTextInShortDateFromat = true;
			this.ExaminationTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.ExaminationTimeDateBox.Location = new System.Drawing.Point(472, 22);
			this.ExaminationTimeDateBox.Name = "ExaminationTimeDateBox";
			this.ExaminationTimeDateBox.Size = new System.Drawing.Size(59, 20);
			this.ExaminationTimeDateBox.TabIndex = 2;
			// 
			// ExaminationDateVCLibDateBox
			// 
			this.ExaminationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExaminationDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ExaminationDateVCLibDateBox.Location = new System.Drawing.Point(6, 22);
			this.ExaminationDateVCLibDateBox.Name = "ExaminationDateVCLibDateBox";
			this.ExaminationDateVCLibDateBox.Size = new System.Drawing.Size(460, 20);
			this.ExaminationDateVCLibDateBox.TabIndex = 1;
			// 
			// CdaResinfoHeightworkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.ExaminationTimeDateBox);
			this.Controls.Add(this.ExaminationDateVCLibDateBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.ConclusionDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PostVcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 244);
			this.MinimumSize = new System.Drawing.Size(542, 244);
			this.Name = "CdaResinfoHeightworkForm";
			this.Size = new System.Drawing.Size(542, 244);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private PriteTra.UI.VCLibLinkBox PostVcLibLinkBox;
		private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label DiagnosisDateLabel;
		private PriteTra.UI.VCLibDateBox ExaminationTimeDateBox;
		private PriteTra.UI.VCLibDateBox ExaminationDateVCLibDateBox;
		private System.Windows.Forms.Label label1;
		#endregion
	}
}
