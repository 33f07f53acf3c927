namespace AKUZ.Client
{
    partial class ConsiliumTrtmplanDataForm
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
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.TreatmentDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDateLabel = new System.Windows.Forms.Label();
            this.TreatmentTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.TreatmentDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ClarificationDelete = new PriteTra.UI.GlassButton();
            this.ClarificationAdd = new PriteTra.UI.GlassButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EhrRusC43013VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBo2nf8pt7nVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusC42001VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 50);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(144, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 3;
            this.EhrRusApke6ar2v5Label.Text = "Описание метода лечения:";
            // 
            // TreatmentDescriptionDbcTextBox
            // 
            this.TreatmentDescriptionDbcTextBox.Location = new System.Drawing.Point(6, 66);
            this.TreatmentDescriptionDbcTextBox.Multiline = true;
            this.TreatmentDescriptionDbcTextBox.Name = "TreatmentDescriptionDbcTextBox";
            this.TreatmentDescriptionDbcTextBox.Size = new System.Drawing.Size(408, 76);
            this.TreatmentDescriptionDbcTextBox.TabIndex = 4;
            // 
            // DiagnosisDateLabel
            // 
            this.DiagnosisDateLabel.AutoSize = true;
            this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 5);
            this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
            this.DiagnosisDateLabel.Size = new System.Drawing.Size(187, 13);
            this.DiagnosisDateLabel.TabIndex = 0;
            this.DiagnosisDateLabel.Text = "Планируемая дата начала лечения:";
            // 
            // TreatmentTimeDateBox
            // 
            this.TreatmentTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentTimeDateBox.ButtonVisible = false;
            this.TreatmentTimeDateBox.DateTimeFormat = "HH:mm";
            this.TreatmentTimeDateBox.EditTextInShortDateFromat = true;
            this.TreatmentTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TreatmentTimeDateBox.Location = new System.Drawing.Point(355, 24);
            this.TreatmentTimeDateBox.Name = "TreatmentTimeDateBox";
            this.TreatmentTimeDateBox.Size = new System.Drawing.Size(59, 20);
            this.TreatmentTimeDateBox.TabIndex = 2;
            // 
            // TreatmentDateVCLibDateBox
            // 
            this.TreatmentDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.TreatmentDateVCLibDateBox.Location = new System.Drawing.Point(6, 24);
            this.TreatmentDateVCLibDateBox.Name = "TreatmentDateVCLibDateBox";
            this.TreatmentDateVCLibDateBox.Size = new System.Drawing.Size(343, 20);
            this.TreatmentDateVCLibDateBox.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.ClarificationDelete);
            this.groupBox1.Controls.Add(this.ClarificationAdd);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.EhrRusC43013VcLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRusBo2nf8pt7nVcLibLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 190);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 159);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Уточнение планируемого лечения по профилю онкология";
            // 
            // ClarificationDelete
            // 
            this.ClarificationDelete.BackColor = System.Drawing.Color.White;
            this.ClarificationDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.ClarificationDelete.Location = new System.Drawing.Point(372, 118);
            this.ClarificationDelete.Name = "ClarificationDelete";
            this.ClarificationDelete.Size = new System.Drawing.Size(30, 26);
            this.ClarificationDelete.TabIndex = 5;
            this.ClarificationDelete.Click += new System.EventHandler(this.ClarificationDelete_Click);
            // 
            // ClarificationAdd
            // 
            this.ClarificationAdd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ClarificationAdd.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationAdd.ForeColor = System.Drawing.Color.Black;
            this.ClarificationAdd.Location = new System.Drawing.Point(6, 118);
            this.ClarificationAdd.Name = "ClarificationAdd";
            this.ClarificationAdd.Size = new System.Drawing.Size(360, 26);
            this.ClarificationAdd.TabIndex = 4;
            this.ClarificationAdd.Tag = "";
            this.ClarificationAdd.Text = "Доп. уточнение";
            this.ClarificationAdd.Click += new System.EventHandler(this.ClarificationAdd_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(239, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Метод лечения онкологических заболеваний:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(171, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Профили медицинской помощи:";
            // 
            // EhrRusC43013VcLibLinkBox
            // 
            this.EhrRusC43013VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC43013VcLibLinkBox.EnteredText = "";
            this.EhrRusC43013VcLibLinkBox.Location = new System.Drawing.Point(6, 80);
            this.EhrRusC43013VcLibLinkBox.Name = "EhrRusC43013VcLibLinkBox";
            this.EhrRusC43013VcLibLinkBox.Size = new System.Drawing.Size(396, 20);
            this.EhrRusC43013VcLibLinkBox.TabIndex = 3;
            // 
            // EhrRusBo2nf8pt7nVcLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBo2nf8pt7nVcLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nVcLibLinkBox.Location = new System.Drawing.Point(6, 38);
            this.EhrRusBo2nf8pt7nVcLibLinkBox.Name = "EhrRusBo2nf8pt7nVcLibLinkBox";
            this.EhrRusBo2nf8pt7nVcLibLinkBox.Size = new System.Drawing.Size(396, 20);
            this.EhrRusBo2nf8pt7nVcLibLinkBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Условия проведения лечения:";
            // 
            // EhrRusC42001VcLibLinkBox
            // 
            this.EhrRusC42001VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC42001VcLibLinkBox.EnteredText = "";
            this.EhrRusC42001VcLibLinkBox.Location = new System.Drawing.Point(6, 164);
            this.EhrRusC42001VcLibLinkBox.Name = "EhrRusC42001VcLibLinkBox";
            this.EhrRusC42001VcLibLinkBox.Size = new System.Drawing.Size(408, 20);
            this.EhrRusC42001VcLibLinkBox.TabIndex = 6;
            // 
            // ConsiliumTrtmplanDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusC42001VcLibLinkBox);
            this.Controls.Add(this.DiagnosisDateLabel);
            this.Controls.Add(this.TreatmentTimeDateBox);
            this.Controls.Add(this.TreatmentDateVCLibDateBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TreatmentDescriptionDbcTextBox);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(422, 354);
            this.MinimumSize = new System.Drawing.Size(422, 354);
            this.Name = "ConsiliumTrtmplanDataForm";
            this.Size = new System.Drawing.Size(422, 354);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private PriteTra.UI.DbcTextBox TreatmentDescriptionDbcTextBox;
        private System.Windows.Forms.Label DiagnosisDateLabel;
        private PriteTra.UI.VCLibDateBox TreatmentTimeDateBox;
        private PriteTra.UI.VCLibDateBox TreatmentDateVCLibDateBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox EhrRusC43013VcLibLinkBox;
        private PriteTra.UI.GlassButton ClarificationDelete;
        private PriteTra.UI.GlassButton ClarificationAdd;
    }
}
