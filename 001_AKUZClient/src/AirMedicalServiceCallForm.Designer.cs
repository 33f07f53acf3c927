namespace AKUZ.Client {
	partial class AirMedicalServiceCallForm {
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox NeededDoctorsSpecialityVCLibLinkBox;
		private System.Windows.Forms.Label CallDateTimeLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label NeededDoctorsSpecialityLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private PriteTra.UI.VCLibDateBox CallTimeBox;
		private PriteTra.UI.VCLibDateBox CallDateBox;
		private PriteTra.UI.DbcTextBox CommentTextBox;
		private System.Windows.Forms.Label CommentLabel;
		private PriteTra.UI.DbcComboBoxTbl DivisionComboBox;
		private System.Windows.Forms.Label DivisionLabel;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.CallDateTimeLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.NeededDoctorsSpecialityLabel = new System.Windows.Forms.Label();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NeededDoctorsSpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.CallTimeBox = new PriteTra.UI.VCLibDateBox();
			this.CallDateBox = new PriteTra.UI.VCLibDateBox();
			this.CommentTextBox = new PriteTra.UI.DbcTextBox();
			this.CommentLabel = new System.Windows.Forms.Label();
			this.DivisionComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.DivisionLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CallDateTimeLabel
			// 
			this.CallDateTimeLabel.AutoSize = true;
			this.CallDateTimeLabel.Location = new System.Drawing.Point(12, 10);
			this.CallDateTimeLabel.Name = "CallDateTimeLabel";
			this.CallDateTimeLabel.Size = new System.Drawing.Size(119, 13);
			this.CallDateTimeLabel.TabIndex = 0;
			this.CallDateTimeLabel.Text = "Дата и время звонка:";
			// 
			// LpuMainLabel
			// 
			this.LpuMainLabel.AutoSize = true;
			this.LpuMainLabel.Location = new System.Drawing.Point(12, 35);
			this.LpuMainLabel.Name = "LpuMainLabel";
			this.LpuMainLabel.Size = new System.Drawing.Size(193, 13);
			this.LpuMainLabel.TabIndex = 2;
			this.LpuMainLabel.Text = "МО, из которой совершен звонок:";
			// 
			// NeededDoctorsSpecialityLabel
			// 
			this.NeededDoctorsSpecialityLabel.AutoSize = true;
			this.NeededDoctorsSpecialityLabel.Location = new System.Drawing.Point(12, 89);
			this.NeededDoctorsSpecialityLabel.Name = "NeededDoctorsSpecialityLabel";
			this.NeededDoctorsSpecialityLabel.Size = new System.Drawing.Size(143, 13);
			this.NeededDoctorsSpecialityLabel.TabIndex = 4;
			this.NeededDoctorsSpecialityLabel.Text = "Требующийся специалист:";
			// 
			// LpuMainVCLibLinkBox
			// 
			this.LpuMainVCLibLinkBox.EnteredText = "";
			this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(211, 35);
			this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
			this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.LpuMainVCLibLinkBox.TabIndex = 2;
			// 
			// NeededDoctorsSpecialityVCLibLinkBox
			// 
			this.NeededDoctorsSpecialityVCLibLinkBox.EnteredText = "";
			this.NeededDoctorsSpecialityVCLibLinkBox.Location = new System.Drawing.Point(211, 89);
			this.NeededDoctorsSpecialityVCLibLinkBox.Name = "NeededDoctorsSpecialityVCLibLinkBox";
			this.NeededDoctorsSpecialityVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.NeededDoctorsSpecialityVCLibLinkBox.TabIndex = 4;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата и время";
			this.columnHeader1.Width = 100;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Диагноз";
			this.columnHeader2.Width = 89;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Исход";
			this.columnHeader3.Width = 127;
			// 
			// CallTimeBox
			// 
			this.CallTimeBox.ButtonVisible = false;
			this.CallTimeBox.DateTimeFormat = "HH:mm";
			this.CallTimeBox.EditTextInShortDateFromat = true;
			this.CallTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.CallTimeBox.Location = new System.Drawing.Point(327, 9);
			this.CallTimeBox.Name = "CallTimeBox";
			this.CallTimeBox.Size = new System.Drawing.Size(108, 20);
			this.CallTimeBox.TabIndex = 1;
			this.CallTimeBox.OnEdited += new System.EventHandler(this.CallTimeBox_OnEdited);
			// 
			// CallDateBox
			// 
			this.CallDateBox.EditTextInShortDateFromat = true;
			this.CallDateBox.Location = new System.Drawing.Point(211, 9);
			this.CallDateBox.Name = "CallDateBox";
			this.CallDateBox.Size = new System.Drawing.Size(110, 20);
			this.CallDateBox.TabIndex = 0;
			this.CallDateBox.OnEdited += new System.EventHandler(this.CallDateBox_OnEdited);
			// 
			// CommentTextBox
			// 
			this.CommentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CommentTextBox.Location = new System.Drawing.Point(211, 115);
			this.CommentTextBox.Multiline = true;
			this.CommentTextBox.Name = "CommentTextBox";
			this.CommentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.CommentTextBox.Size = new System.Drawing.Size(393, 107);
			this.CommentTextBox.TabIndex = 5;
			// 
			// CommentLabel
			// 
			this.CommentLabel.AutoSize = true;
			this.CommentLabel.Location = new System.Drawing.Point(12, 118);
			this.CommentLabel.Name = "CommentLabel";
			this.CommentLabel.Size = new System.Drawing.Size(80, 13);
			this.CommentLabel.TabIndex = 44;
			this.CommentLabel.Text = "Комментарий:";
			// 
			// DivisionComboBox
			// 
			this.DivisionComboBox.ChoiceAttributeMode = true;
			this.DivisionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DivisionComboBox.Location = new System.Drawing.Point(211, 61);
			this.DivisionComboBox.Name = "DivisionComboBox";
			this.DivisionComboBox.Size = new System.Drawing.Size(224, 21);
			this.DivisionComboBox.TabIndex = 3;
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.Location = new System.Drawing.Point(12, 64);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
			this.DivisionLabel.TabIndex = 46;
			this.DivisionLabel.Text = "Отделение:";
			// 
			// AirMedicalServiceCallForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.DivisionComboBox);
			this.Controls.Add(this.CommentLabel);
			this.Controls.Add(this.CommentTextBox);
			this.Controls.Add(this.CallTimeBox);
			this.Controls.Add(this.CallDateBox);
			this.Controls.Add(this.CallDateTimeLabel);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.NeededDoctorsSpecialityLabel);
			this.Controls.Add(this.NeededDoctorsSpecialityVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(617, 232);
			this.MinimumSize = new System.Drawing.Size(617, 232);
			this.Name = "AirMedicalServiceCallForm";
			this.Size = new System.Drawing.Size(617, 232);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
