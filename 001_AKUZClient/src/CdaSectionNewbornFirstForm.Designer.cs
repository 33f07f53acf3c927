namespace AKUZ.Client
{
    partial class CdaSectionNewbornFirstForm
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
            this.components = new System.ComponentModel.Container();
            this.EhrRusNb5m9balpiLabel = new System.Windows.Forms.Label();
            this.FIONewbornLabel = new System.Windows.Forms.Label();
            this.EhrRusC51007Label = new System.Windows.Forms.Label();
            this.DateBirthNewbornLabel = new System.Windows.Forms.Label();
            this.EhrRusHvp675Label = new System.Windows.Forms.Label();
            this.EhrRusFrn367Label = new System.Windows.Forms.Label();
            this.CdaSectionVitalParamsNewbornFirstLabel = new System.Windows.Forms.Label();
            this.CdaSectionObjectiveStateAssessmentNewbornFirstLabel = new System.Windows.Forms.Label();
            this.EhrRusNb5m9balpiVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FIONewbornDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC51007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateBirthNewbornVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusFrn367VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusNb5m9balpiLabel
            // 
            this.EhrRusNb5m9balpiLabel.AutoSize = true;
            this.EhrRusNb5m9balpiLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNb5m9balpiLabel.Location = new System.Drawing.Point(12, 16);
            this.EhrRusNb5m9balpiLabel.Name = "EhrRusNb5m9balpiLabel";
            this.EhrRusNb5m9balpiLabel.Size = new System.Drawing.Size(130, 13);
            this.EhrRusNb5m9balpiLabel.TabIndex = 2;
            this.EhrRusNb5m9balpiLabel.Text = "Тип родственной связи:";
            // 
            // FIONewbornLabel
            // 
            this.FIONewbornLabel.AutoSize = true;
            this.FIONewbornLabel.BackColor = System.Drawing.Color.Transparent;
            this.FIONewbornLabel.Location = new System.Drawing.Point(12, 48);
            this.FIONewbornLabel.Name = "FIONewbornLabel";
            this.FIONewbornLabel.Size = new System.Drawing.Size(230, 13);
            this.FIONewbornLabel.TabIndex = 4;
            this.FIONewbornLabel.Text = "Фамилия, Имя, Отчество Новорожденного:";
            // 
            // EhrRusC51007Label
            // 
            this.EhrRusC51007Label.AutoSize = true;
            this.EhrRusC51007Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC51007Label.Location = new System.Drawing.Point(12, 85);
            this.EhrRusC51007Label.Name = "EhrRusC51007Label";
            this.EhrRusC51007Label.Size = new System.Drawing.Size(80, 13);
            this.EhrRusC51007Label.TabIndex = 6;
            this.EhrRusC51007Label.Text = "Пол пациента:";
            // 
            // DateBirthNewbornLabel
            // 
            this.DateBirthNewbornLabel.AutoSize = true;
            this.DateBirthNewbornLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateBirthNewbornLabel.Location = new System.Drawing.Point(12, 110);
            this.DateBirthNewbornLabel.Name = "DateBirthNewbornLabel";
            this.DateBirthNewbornLabel.Size = new System.Drawing.Size(177, 13);
            this.DateBirthNewbornLabel.TabIndex = 8;
            this.DateBirthNewbornLabel.Text = "Дата рождения новорожденного:";
            // 
            // EhrRusHvp675Label
            // 
            this.EhrRusHvp675Label.AutoSize = true;
            this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHvp675Label.Location = new System.Drawing.Point(12, 135);
            this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
            this.EhrRusHvp675Label.Size = new System.Drawing.Size(125, 13);
            this.EhrRusHvp675Label.TabIndex = 10;
            this.EhrRusHvp675Label.Text = "Исходы беременности:";
            // 
            // EhrRusFrn367Label
            // 
            this.EhrRusFrn367Label.AutoSize = true;
            this.EhrRusFrn367Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusFrn367Label.Location = new System.Drawing.Point(12, 167);
            this.EhrRusFrn367Label.Name = "EhrRusFrn367Label";
            this.EhrRusFrn367Label.Size = new System.Drawing.Size(317, 13);
            this.EhrRusFrn367Label.TabIndex = 12;
            this.EhrRusFrn367Label.Text = "Классификатор порядкового номера ребенка у беременной:";
            // 
            // CdaSectionVitalParamsNewbornFirstLabel
            // 
            this.CdaSectionVitalParamsNewbornFirstLabel.AutoSize = true;
            this.CdaSectionVitalParamsNewbornFirstLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionVitalParamsNewbornFirstLabel.Location = new System.Drawing.Point(12, 198);
            this.CdaSectionVitalParamsNewbornFirstLabel.Name = "CdaSectionVitalParamsNewbornFirstLabel";
            this.CdaSectionVitalParamsNewbornFirstLabel.Size = new System.Drawing.Size(126, 13);
            this.CdaSectionVitalParamsNewbornFirstLabel.TabIndex = 14;
            this.CdaSectionVitalParamsNewbornFirstLabel.Text = "Витальные параметры:";
            // 
            // CdaSectionObjectiveStateAssessmentNewbornFirstLabel
            // 
            this.CdaSectionObjectiveStateAssessmentNewbornFirstLabel.AutoSize = true;
            this.CdaSectionObjectiveStateAssessmentNewbornFirstLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionObjectiveStateAssessmentNewbornFirstLabel.Location = new System.Drawing.Point(12, 227);
            this.CdaSectionObjectiveStateAssessmentNewbornFirstLabel.Name = "CdaSectionObjectiveStateAssessmentNewbornFirstLabel";
            this.CdaSectionObjectiveStateAssessmentNewbornFirstLabel.Size = new System.Drawing.Size(309, 13);
            this.CdaSectionObjectiveStateAssessmentNewbornFirstLabel.TabIndex = 16;
            this.CdaSectionObjectiveStateAssessmentNewbornFirstLabel.Text = "Объективизированная оценка состояния новорожденного:";
            // 
            // EhrRusNb5m9balpiVCLibLinkBox
            // 
            this.EhrRusNb5m9balpiVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusNb5m9balpiVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNb5m9balpiVCLibLinkBox.EnteredText = "";
            this.EhrRusNb5m9balpiVCLibLinkBox.Location = new System.Drawing.Point(275, 16);
            this.EhrRusNb5m9balpiVCLibLinkBox.Name = "EhrRusNb5m9balpiVCLibLinkBox";
            this.EhrRusNb5m9balpiVCLibLinkBox.Size = new System.Drawing.Size(299, 20);
            this.EhrRusNb5m9balpiVCLibLinkBox.TabIndex = 0;
            // 
            // FIONewbornDbcTextBox
            // 
            this.FIONewbornDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIONewbornDbcTextBox.Location = new System.Drawing.Point(275, 48);
            this.FIONewbornDbcTextBox.Multiline = true;
            this.FIONewbornDbcTextBox.Name = "FIONewbornDbcTextBox";
            this.FIONewbornDbcTextBox.Size = new System.Drawing.Size(299, 20);
            this.FIONewbornDbcTextBox.TabIndex = 1;
            // 
            // EhrRusC51007VCLibLinkBox
            // 
            this.EhrRusC51007VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusC51007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC51007VCLibLinkBox.EnteredText = "";
            this.EhrRusC51007VCLibLinkBox.Location = new System.Drawing.Point(275, 84);
            this.EhrRusC51007VCLibLinkBox.Name = "EhrRusC51007VCLibLinkBox";
            this.EhrRusC51007VCLibLinkBox.Size = new System.Drawing.Size(299, 20);
            this.EhrRusC51007VCLibLinkBox.TabIndex = 2;
            // 
            // DateBirthNewbornVCLibDateBox
            // 
            this.DateBirthNewbornVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateBirthNewbornVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBirthNewbornVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBirthNewbornVCLibDateBox.Location = new System.Drawing.Point(275, 109);
            this.DateBirthNewbornVCLibDateBox.Name = "DateBirthNewbornVCLibDateBox";
            this.DateBirthNewbornVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBirthNewbornVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusHvp675VCLibLinkBox
            // 
            this.EhrRusHvp675VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
            this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(275, 134);
            this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
            this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(313, 20);
            this.EhrRusHvp675VCLibLinkBox.TabIndex = 4;
            // 
            // EhrRusFrn367VCLibLinkBox
            // 
            this.EhrRusFrn367VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusFrn367VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusFrn367VCLibLinkBox.EnteredText = "";
            this.EhrRusFrn367VCLibLinkBox.Location = new System.Drawing.Point(364, 160);
            this.EhrRusFrn367VCLibLinkBox.Name = "EhrRusFrn367VCLibLinkBox";
            this.EhrRusFrn367VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusFrn367VCLibLinkBox.TabIndex = 5;
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(444, 227);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 9;
            this.button2Delete.Text = " ";
            this.button2Delete.Click += new System.EventHandler(this.button2Delete_Click);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(364, 227);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 8;
            this.button2Add.Tag = "CDA_SECTION_DGN_ONKO";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.button2Add_Click);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(444, 193);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 7;
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(364, 193);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 6;
            this.button1Add.Tag = "CDA_SECTION_DGN_ONKO";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
            // 
            // CdaSectionNewbornFirstForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.button2Delete);
            this.Controls.Add(this.button2Add);
            this.Controls.Add(this.button1Delete);
            this.Controls.Add(this.button1Add);
            this.Controls.Add(this.EhrRusNb5m9balpiLabel);
            this.Controls.Add(this.EhrRusNb5m9balpiVCLibLinkBox);
            this.Controls.Add(this.FIONewbornLabel);
            this.Controls.Add(this.FIONewbornDbcTextBox);
            this.Controls.Add(this.EhrRusC51007Label);
            this.Controls.Add(this.EhrRusC51007VCLibLinkBox);
            this.Controls.Add(this.DateBirthNewbornLabel);
            this.Controls.Add(this.DateBirthNewbornVCLibDateBox);
            this.Controls.Add(this.EhrRusHvp675Label);
            this.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
            this.Controls.Add(this.EhrRusFrn367Label);
            this.Controls.Add(this.EhrRusFrn367VCLibLinkBox);
            this.Controls.Add(this.CdaSectionVitalParamsNewbornFirstLabel);
            this.Controls.Add(this.CdaSectionObjectiveStateAssessmentNewbornFirstLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionNewbornFirstForm";
            this.Size = new System.Drawing.Size(620, 260);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusNb5m9balpiVCLibLinkBox;
        private PriteTra.UI.DbcTextBox FIONewbornDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC51007VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateBirthNewbornVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusFrn367VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusNb5m9balpiLabel;
        private System.Windows.Forms.Label FIONewbornLabel;
        private System.Windows.Forms.Label EhrRusC51007Label;
        private System.Windows.Forms.Label DateBirthNewbornLabel;
        private System.Windows.Forms.Label EhrRusHvp675Label;
        private System.Windows.Forms.Label EhrRusFrn367Label;
        private System.Windows.Forms.Label CdaSectionVitalParamsNewbornFirstLabel;
        private System.Windows.Forms.Label CdaSectionObjectiveStateAssessmentNewbornFirstLabel;
        private CustomControls.CDADeleteButton button2Delete;
        private CustomControls.CDAAddButton button2Add;
        private CustomControls.CDADeleteButton button1Delete;
        private CustomControls.CDAAddButton button1Add;
    }
}
