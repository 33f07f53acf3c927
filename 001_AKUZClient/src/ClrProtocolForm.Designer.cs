namespace AKUZ.Client
{
    public partial class ClrProtocolForm
    {

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.PostLabel = new System.Windows.Forms.Label();
            this.PostingDateLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.DateTimeBeginLabel = new System.Windows.Forms.Label();
            this.DateTimeEndLabel = new System.Windows.Forms.Label();
            this.CLRPlaceLabel = new System.Windows.Forms.Label();
            this.DiagnosisLabel = new System.Windows.Forms.Label();
            this.ExaminationLabel = new System.Windows.Forms.Label();
            this.CLREffectLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostingDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CLRPlaceDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CLREffectDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.patientInfoForm1 = new PatientInfoForm();
            this.DateTimeBeginVCLibDateBox = new PriteTra.UI.VCDateTimeBoxTT();
            this.DateTimeEndVCLibDateBox = new PriteTra.UI.VCDateTimeBoxTT();
            this.WordProcessor = new PriteTra.UI.DbcWordProcessor();
            this.label1 = new System.Windows.Forms.Label();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PostLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostLabel.Location = new System.Drawing.Point(3, 810);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(283, 25);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Должность:";
            this.PostLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PostingDateLabel
            // 
            this.PostingDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PostingDateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostingDateLabel.Location = new System.Drawing.Point(3, 785);
            this.PostingDateLabel.Name = "PostingDateLabel";
            this.PostingDateLabel.Size = new System.Drawing.Size(283, 25);
            this.PostingDateLabel.TabIndex = 16;
            this.PostingDateLabel.Text = "Дата:";
            this.PostingDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DivisionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DivisionLabel.Location = new System.Drawing.Point(3, 80);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(283, 25);
            this.DivisionLabel.TabIndex = 26;
            this.DivisionLabel.Text = "Отделение:";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTimeBeginLabel
            // 
            this.DateTimeBeginLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateTimeBeginLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateTimeBeginLabel.Location = new System.Drawing.Point(3, 105);
            this.DateTimeBeginLabel.Name = "DateTimeBeginLabel";
            this.DateTimeBeginLabel.Size = new System.Drawing.Size(283, 25);
            this.DateTimeBeginLabel.TabIndex = 28;
            this.DateTimeBeginLabel.Text = "Дата и время начала СЛР:";
            this.DateTimeBeginLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTimeEndLabel
            // 
            this.DateTimeEndLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateTimeEndLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateTimeEndLabel.Location = new System.Drawing.Point(3, 130);
            this.DateTimeEndLabel.Name = "DateTimeEndLabel";
            this.DateTimeEndLabel.Size = new System.Drawing.Size(283, 25);
            this.DateTimeEndLabel.TabIndex = 30;
            this.DateTimeEndLabel.Text = "Дата и время окончания:";
            this.DateTimeEndLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CLRPlaceLabel
            // 
            this.CLRPlaceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CLRPlaceLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CLRPlaceLabel.Location = new System.Drawing.Point(3, 155);
            this.CLRPlaceLabel.Name = "CLRPlaceLabel";
            this.CLRPlaceLabel.Size = new System.Drawing.Size(283, 25);
            this.CLRPlaceLabel.TabIndex = 32;
            this.CLRPlaceLabel.Text = "Место проведения реанимации:";
            this.CLRPlaceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DiagnosisLabel
            // 
            this.DiagnosisLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosisLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagnosisLabel.Location = new System.Drawing.Point(3, 180);
            this.DiagnosisLabel.Name = "DiagnosisLabel";
            this.DiagnosisLabel.Size = new System.Drawing.Size(283, 25);
            this.DiagnosisLabel.TabIndex = 34;
            this.DiagnosisLabel.Text = "Основной диагноз";
            this.DiagnosisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ExaminationLabel
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ExaminationLabel, 2);
            this.ExaminationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExaminationLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ExaminationLabel.Location = new System.Drawing.Point(3, 355);
            this.ExaminationLabel.Name = "ExaminationLabel";
            this.ExaminationLabel.Size = new System.Drawing.Size(683, 25);
            this.ExaminationLabel.TabIndex = 36;
            this.ExaminationLabel.Text = "Состояние больного на момент начала СЛР:";
            this.ExaminationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CLREffectLabel
            // 
            this.CLREffectLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CLREffectLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CLREffectLabel.Location = new System.Drawing.Point(3, 760);
            this.CLREffectLabel.Name = "CLREffectLabel";
            this.CLREffectLabel.Size = new System.Drawing.Size(283, 25);
            this.CLREffectLabel.TabIndex = 37;
            this.CLREffectLabel.Text = "Эффект от проведенных мероприятий:";
            this.CLREffectLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(292, 813);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(394, 19);
            this.PostVCLibLinkBox.TabIndex = 5;
            // 
            // PostingDateVCLibDateBox
            // 
            this.PostingDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateVCLibDateBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.PostingDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.PostingDateVCLibDateBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostingDateVCLibDateBox.Location = new System.Drawing.Point(292, 788);
            this.PostingDateVCLibDateBox.Name = "PostingDateVCLibDateBox";
            this.PostingDateVCLibDateBox.Size = new System.Drawing.Size(223, 19);
            this.PostingDateVCLibDateBox.TabIndex = 17;
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionVCLibLinkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(292, 83);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(394, 19);
            this.DivisionVCLibLinkBox.TabIndex = 27;
            // 
            // CLRPlaceDbcComboBoxTbl
            // 
            this.CLRPlaceDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CLRPlaceDbcComboBoxTbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CLRPlaceDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CLRPlaceDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CLRPlaceDbcComboBoxTbl.FormattingEnabled = true;
            this.CLRPlaceDbcComboBoxTbl.Location = new System.Drawing.Point(292, 158);
            this.CLRPlaceDbcComboBoxTbl.Name = "CLRPlaceDbcComboBoxTbl";
            this.CLRPlaceDbcComboBoxTbl.Size = new System.Drawing.Size(394, 23);
            this.CLRPlaceDbcComboBoxTbl.TabIndex = 33;
            // 
            // CLREffectDbcComboBoxTbl
            // 
            this.CLREffectDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CLREffectDbcComboBoxTbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CLREffectDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CLREffectDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CLREffectDbcComboBoxTbl.FormattingEnabled = true;
            this.CLREffectDbcComboBoxTbl.Location = new System.Drawing.Point(292, 763);
            this.CLREffectDbcComboBoxTbl.Name = "CLREffectDbcComboBoxTbl";
            this.CLREffectDbcComboBoxTbl.Size = new System.Drawing.Size(394, 23);
            this.CLREffectDbcComboBoxTbl.TabIndex = 38;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.08998F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.91002F));
            this.tableLayoutPanel1.Controls.Add(this.MkbLinkBox, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.PostingDateLabel, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.ExaminationLabel, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.DiagnosisLabel, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.CLRPlaceDbcComboBoxTbl, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CLRPlaceLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.DateTimeEndLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.DateTimeBeginLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.DivisionVCLibLinkBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.DivisionLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.PostingDateVCLibDateBox, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.PostVCLibLinkBox, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.CLREffectLabel, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.CLREffectDbcComboBoxTbl, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.PostLabel, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.patientInfoForm1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.DateTimeBeginVCLibDateBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.DateTimeEndVCLibDateBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.WordProcessor, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.DiagnosisTextBox, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(689, 835);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(292, 183);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(133, 19);
            this.MkbLinkBox.TabIndex = 45;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.DiagnosisVCLibLinkBox_OnEdited);
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.patientInfoForm1, 2);
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientInfoForm1.InModalState = false;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new System.Drawing.Point(3, 3);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 56);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(683, 74);
            this.patientInfoForm1.TabIndex = 39;
            // 
            // DateTimeBeginVCLibDateBox
            // 
            this.DateTimeBeginVCLibDateBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateTimeBeginVCLibDateBox.Location = new System.Drawing.Point(292, 108);
            this.DateTimeBeginVCLibDateBox.Name = "DateTimeBeginVCLibDateBox";
            this.DateTimeBeginVCLibDateBox.Size = new System.Drawing.Size(394, 20);
            this.DateTimeBeginVCLibDateBox.TabIndex = 40;
            this.DateTimeBeginVCLibDateBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.DateTimeBeginVCLibDateBox.ToolTipText = null;
            // 
            // DateTimeEndVCLibDateBox
            // 
            this.DateTimeEndVCLibDateBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateTimeEndVCLibDateBox.Location = new System.Drawing.Point(292, 133);
            this.DateTimeEndVCLibDateBox.Name = "DateTimeEndVCLibDateBox";
            this.DateTimeEndVCLibDateBox.Size = new System.Drawing.Size(394, 20);
            this.DateTimeEndVCLibDateBox.TabIndex = 41;
            this.DateTimeEndVCLibDateBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.DateTimeEndVCLibDateBox.ToolTipText = null;
            // 
            // WordProcessor
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.WordProcessor, 2);
            this.WordProcessor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WordProcessor.Location = new System.Drawing.Point(3, 383);
            this.WordProcessor.Name = "WordProcessor";
            this.WordProcessor.Printable = false;
            this.WordProcessor.Size = new System.Drawing.Size(683, 374);
            this.WordProcessor.TabIndex = 42;
            this.WordProcessor.ContextMenuEnterEventMain += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs>(this.WordProcessor_ContextMenuEnterEventMain);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 205);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Расшифровка";
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosisTextBox.Location = new System.Drawing.Point(292, 208);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(394, 144);
            this.DiagnosisTextBox.TabIndex = 44;
            // 
            // ClrProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "ClrProtocolForm";
            this.Size = new System.Drawing.Size(689, 835);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
		}
		#endregion
	}
}
