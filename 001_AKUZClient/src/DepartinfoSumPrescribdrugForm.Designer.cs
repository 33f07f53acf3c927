namespace AKUZ.Client
{
    partial class DepartinfoSumPrescribdrugForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus9a9g09e8klVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.DrugTakingBeginTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.DrugTakingBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SumPrescribdrugInstructionsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.DrugTakingEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DrugTakingEndTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.MedServicesCountDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ProcSectionsMedservicesDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(218, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Кодирование лекарственного препарата:";
            // 
            // EhrRus9a9g09e8klVcLibLinkBox
            // 
            this.EhrRus9a9g09e8klVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus9a9g09e8klVcLibLinkBox.EnteredText = "";
            this.EhrRus9a9g09e8klVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRus9a9g09e8klVcLibLinkBox.Name = "EhrRus9a9g09e8klVcLibLinkBox";
            this.EhrRus9a9g09e8klVcLibLinkBox.Size = new System.Drawing.Size(536, 20);
            this.EhrRus9a9g09e8klVcLibLinkBox.TabIndex = 1;
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(0, 45);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(171, 13);
            this.DiagnosisDateLabel.TabIndex = 2;
            this.DiagnosisDateLabel.Text = "Дата начала приема препарата:";
            // 
            // DrugTakingBeginTimeDateBox
            // 
            this.DrugTakingBeginTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DrugTakingBeginTimeDateBox.ButtonVisible = false;
            this.DrugTakingBeginTimeDateBox.DateTimeFormat = "HH:mm";
            this.DrugTakingBeginTimeDateBox.EditTextInShortDateFromat = true;
            this.DrugTakingBeginTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.DrugTakingBeginTimeDateBox.Location = new System.Drawing.Point(477, 64);
            this.DrugTakingBeginTimeDateBox.Name = "DrugTakingBeginTimeDateBox";
            this.DrugTakingBeginTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.DrugTakingBeginTimeDateBox.TabIndex = 4;
            // 
            // DrugTakingBeginDateVCLibDateBox
            // 
            this.DrugTakingBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DrugTakingBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DrugTakingBeginDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
            this.DrugTakingBeginDateVCLibDateBox.Name = "DrugTakingBeginDateVCLibDateBox";
            this.DrugTakingBeginDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
            this.DrugTakingBeginDateVCLibDateBox.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(0, 129);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(208, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Инструкция по применению препарата:";
            // 
            // SumPrescribdrugInstructionsDbcListView
            // 
            this.SumPrescribdrugInstructionsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SumPrescribdrugInstructionsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.SumPrescribdrugInstructionsDbcListView.FullRowSelect = true;
            this.SumPrescribdrugInstructionsDbcListView.GridLines = true;
            this.SumPrescribdrugInstructionsDbcListView.HeaderImages = null;
            this.SumPrescribdrugInstructionsDbcListView.HideSelection = false;
            this.SumPrescribdrugInstructionsDbcListView.Location = new System.Drawing.Point(3, 148);
            this.SumPrescribdrugInstructionsDbcListView.MultiSelect = false;
            this.SumPrescribdrugInstructionsDbcListView.Name = "SumPrescribdrugInstructionsDbcListView";
            this.SumPrescribdrugInstructionsDbcListView.OwnerDraw = true;
            this.SumPrescribdrugInstructionsDbcListView.SelectedObject = null;
            this.SumPrescribdrugInstructionsDbcListView.ShowItemToolTips = true;
            this.SumPrescribdrugInstructionsDbcListView.Size = new System.Drawing.Size(536, 94);
            this.SumPrescribdrugInstructionsDbcListView.StyleType = null;
            this.SumPrescribdrugInstructionsDbcListView.TabIndex = 9;
            this.SumPrescribdrugInstructionsDbcListView.UseCompatibleStateImageBehavior = false;
            this.SumPrescribdrugInstructionsDbcListView.View = System.Windows.Forms.View.Details;
            this.SumPrescribdrugInstructionsDbcListView.ViewFilter = null;
            this.SumPrescribdrugInstructionsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SumPrescribdrugInstructionsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 475;
            // 
            // DrugTakingEndDateVcLibDateBox
            // 
            this.DrugTakingEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DrugTakingEndDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.DrugTakingEndDateVcLibDateBox.Location = new System.Drawing.Point(3, 106);
            this.DrugTakingEndDateVcLibDateBox.Name = "DrugTakingEndDateVcLibDateBox";
            this.DrugTakingEndDateVcLibDateBox.Size = new System.Drawing.Size(468, 20);
            this.DrugTakingEndDateVcLibDateBox.TabIndex = 6;
            // 
            // DrugTakingEndTimeVcLibDateBox
            // 
            this.DrugTakingEndTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DrugTakingEndTimeVcLibDateBox.ButtonVisible = false;
            this.DrugTakingEndTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.DrugTakingEndTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.DrugTakingEndTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.DrugTakingEndTimeVcLibDateBox.Location = new System.Drawing.Point(477, 106);
            this.DrugTakingEndTimeVcLibDateBox.Name = "DrugTakingEndTimeVcLibDateBox";
            this.DrugTakingEndTimeVcLibDateBox.Size = new System.Drawing.Size(59, 20);
            this.DrugTakingEndTimeVcLibDateBox.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Дата окончания приема препарата:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(0, 245);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(241, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Количество выполненных медицинских услуг:";
            // 
            // MedServicesCountDbcTextBox
            // 
            this.MedServicesCountDbcTextBox.Location = new System.Drawing.Point(3, 264);
            this.MedServicesCountDbcTextBox.Name = "MedServicesCountDbcTextBox";
            this.MedServicesCountDbcTextBox.OnlyNumber = true;
            this.MedServicesCountDbcTextBox.Size = new System.Drawing.Size(536, 20);
            this.MedServicesCountDbcTextBox.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(0, 287);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Медицинских услуги:";
            // 
            // ProcSectionsMedservicesDbcListView
            // 
            this.ProcSectionsMedservicesDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcSectionsMedservicesDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader4});
            this.ProcSectionsMedservicesDbcListView.FullRowSelect = true;
            this.ProcSectionsMedservicesDbcListView.GridLines = true;
            this.ProcSectionsMedservicesDbcListView.HeaderImages = null;
            this.ProcSectionsMedservicesDbcListView.HideSelection = false;
            this.ProcSectionsMedservicesDbcListView.Location = new System.Drawing.Point(3, 306);
            this.ProcSectionsMedservicesDbcListView.MultiSelect = false;
            this.ProcSectionsMedservicesDbcListView.Name = "ProcSectionsMedservicesDbcListView";
            this.ProcSectionsMedservicesDbcListView.OwnerDraw = true;
            this.ProcSectionsMedservicesDbcListView.SelectedObject = null;
            this.ProcSectionsMedservicesDbcListView.ShowItemToolTips = true;
            this.ProcSectionsMedservicesDbcListView.Size = new System.Drawing.Size(536, 94);
            this.ProcSectionsMedservicesDbcListView.StyleType = null;
            this.ProcSectionsMedservicesDbcListView.TabIndex = 13;
            this.ProcSectionsMedservicesDbcListView.UseCompatibleStateImageBehavior = false;
            this.ProcSectionsMedservicesDbcListView.View = System.Windows.Forms.View.Details;
            this.ProcSectionsMedservicesDbcListView.ViewFilter = null;
            this.ProcSectionsMedservicesDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProcSectionsMedservicesDbcListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 300;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Время выполнения";
            this.columnHeader4.Width = 200;
            // 
            // DepartinfoSumPrescribdrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label9);
            this.Controls.Add(this.MedServicesCountDbcTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ProcSectionsMedservicesDbcListView);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.SumPrescribdrugInstructionsDbcListView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.DrugTakingEndTimeVcLibDateBox);
            this.Controls.Add(this.DrugTakingBeginTimeDateBox);
            this.Controls.Add(this.DrugTakingEndDateVcLibDateBox);
            this.Controls.Add(this.DrugTakingBeginDateVCLibDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRus9a9g09e8klVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 406);
            this.MinimumSize = new System.Drawing.Size(542, 406);
            this.Name = "DepartinfoSumPrescribdrugForm";
            this.Size = new System.Drawing.Size(542, 406);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVcLibLinkBox;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox DrugTakingBeginTimeDateBox;
        private PriteTra.UI.VCLibDateBox DrugTakingBeginDateVCLibDateBox;
        private System.Windows.Forms.Label label10;
        protected PriteTra.UI.VCLibListView SumPrescribdrugInstructionsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private PriteTra.UI.VCLibDateBox DrugTakingEndDateVcLibDateBox;
        private PriteTra.UI.VCLibDateBox DrugTakingEndTimeVcLibDateBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox MedServicesCountDbcTextBox;
        private System.Windows.Forms.Label label7;
        protected PriteTra.UI.VCLibListView ProcSectionsMedservicesDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
