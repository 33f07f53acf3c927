namespace AKUZ.Client
{
    partial class CdaIndicationNosologicalUnitDocinspectForm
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
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DeleteButton2 = new PriteTra.UI.GlassButton();
            this.CdaAddInfIndicNosUnitButton = new PriteTra.UI.GlassButton();
            this.DeleteButton = new PriteTra.UI.GlassButton();
            this.CdaFirstDiagIndicNosUnitButton = new PriteTra.UI.GlassButton();
            this.ClarificationTypeInjuryVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ClarificationNatureVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ClarificationNatureLabel = new System.Windows.Forms.Label();
            this.SubstantiationDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClarificationExternalCauseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SubstantiationDiagnosisLabel = new System.Windows.Forms.Label();
            this.ClarificationTypeInjuryLabel = new System.Windows.Forms.Label();
            this.ClarificationExternalCauseLabel = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.EhrRusMk291qg5lnLabel = new System.Windows.Forms.Label();
            this.mkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
            this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
            this.EhrRusMk291qg5lnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MKBDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClinicalDiagnosisDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ClinicalDiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.DateOfDiagnosisLabel = new System.Windows.Forms.Label();
            this.DateOfDiagnosisVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage2.Controls.Add(this.DeleteButton2);
            this.tabPage2.Controls.Add(this.CdaAddInfIndicNosUnitButton);
            this.tabPage2.Controls.Add(this.DeleteButton);
            this.tabPage2.Controls.Add(this.CdaFirstDiagIndicNosUnitButton);
            this.tabPage2.Controls.Add(this.ClarificationTypeInjuryVcLibLinkBox);
            this.tabPage2.Controls.Add(this.ClarificationNatureVcLibLinkBox);
            this.tabPage2.Controls.Add(this.ClarificationNatureLabel);
            this.tabPage2.Controls.Add(this.SubstantiationDiagnosisDbcTextBox);
            this.tabPage2.Controls.Add(this.ClarificationExternalCauseDbcTextBox);
            this.tabPage2.Controls.Add(this.SubstantiationDiagnosisLabel);
            this.tabPage2.Controls.Add(this.ClarificationTypeInjuryLabel);
            this.tabPage2.Controls.Add(this.ClarificationExternalCauseLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(430, 386);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Уточнение";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DeleteButton2
            // 
            this.DeleteButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.DeleteButton2.BackColor = System.Drawing.Color.Transparent;
            this.DeleteButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteButton2.ForeColor = System.Drawing.Color.Black;
            this.DeleteButton2.GlowColor = System.Drawing.Color.Teal;
            this.DeleteButton2.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteButton2.Location = new System.Drawing.Point(385, 249);
            this.DeleteButton2.Name = "DeleteButton2";
            this.DeleteButton2.Size = new System.Drawing.Size(30, 23);
            this.DeleteButton2.TabIndex = 39;
            this.DeleteButton2.Click += new System.EventHandler(this.DeleteButton2_Click);
            // 
            // CdaAddInfIndicNosUnitButton
            // 
            this.CdaAddInfIndicNosUnitButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.CdaAddInfIndicNosUnitButton.BackColor = System.Drawing.Color.Transparent;
            this.CdaAddInfIndicNosUnitButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CdaAddInfIndicNosUnitButton.ForeColor = System.Drawing.Color.Black;
            this.CdaAddInfIndicNosUnitButton.GlowColor = System.Drawing.Color.Teal;
            this.CdaAddInfIndicNosUnitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;   
            this.CdaAddInfIndicNosUnitButton.Location = new System.Drawing.Point(9, 249);
            this.CdaAddInfIndicNosUnitButton.Name = "CdaAddInfIndicNosUnitButton";
            this.CdaAddInfIndicNosUnitButton.Size = new System.Drawing.Size(370, 23);
            this.CdaAddInfIndicNosUnitButton.TabIndex = 38;
            this.CdaAddInfIndicNosUnitButton.Text = "Дополнительные сведения";
            this.CdaAddInfIndicNosUnitButton.Click += new System.EventHandler(this.CdaAddInfIndicNosUnitButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.DeleteButton.BackColor = System.Drawing.Color.Transparent;
            this.DeleteButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.DeleteButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteButton.GlowColor = System.Drawing.Color.Teal;
            this.DeleteButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteButton.Location = new System.Drawing.Point(385, 214);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(30, 23);
            this.DeleteButton.TabIndex = 37;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // CdaFirstDiagIndicNosUnitButton
            // 
            this.CdaFirstDiagIndicNosUnitButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.CdaFirstDiagIndicNosUnitButton.BackColor = System.Drawing.Color.Transparent;
            this.CdaFirstDiagIndicNosUnitButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CdaFirstDiagIndicNosUnitButton.ForeColor = System.Drawing.Color.Black;
            this.CdaFirstDiagIndicNosUnitButton.GlowColor = System.Drawing.Color.Teal;
            this.CdaFirstDiagIndicNosUnitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CdaFirstDiagIndicNosUnitButton.Location = new System.Drawing.Point(9, 214);
            this.CdaFirstDiagIndicNosUnitButton.Name = "CdaFirstDiagIndicNosUnitButton";
            this.CdaFirstDiagIndicNosUnitButton.Size = new System.Drawing.Size(370, 23);
            this.CdaFirstDiagIndicNosUnitButton.TabIndex = 36;
            this.CdaFirstDiagIndicNosUnitButton.Text = "Сведения об установлении диагноза впервые в жизни";
            this.CdaFirstDiagIndicNosUnitButton.Click += new System.EventHandler(this.CdaFirstDiagIndicNosUnitButton_Click);
            // 
            // ClarificationTypeInjuryVcLibLinkBox
            // 
            this.ClarificationTypeInjuryVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClarificationTypeInjuryVcLibLinkBox.EnteredText = "";
            this.ClarificationTypeInjuryVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ClarificationTypeInjuryVcLibLinkBox.Location = new System.Drawing.Point(9, 174);
            this.ClarificationTypeInjuryVcLibLinkBox.Name = "ClarificationTypeInjuryVcLibLinkBox";
            this.ClarificationTypeInjuryVcLibLinkBox.Size = new System.Drawing.Size(406, 20);
            this.ClarificationTypeInjuryVcLibLinkBox.TabIndex = 2;
            // 
            // ClarificationNatureVcLibLinkBox
            // 
            this.ClarificationNatureVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClarificationNatureVcLibLinkBox.EnteredText = "";
            this.ClarificationNatureVcLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ClarificationNatureVcLibLinkBox.Location = new System.Drawing.Point(9, 32);
            this.ClarificationNatureVcLibLinkBox.Name = "ClarificationNatureVcLibLinkBox";
            this.ClarificationNatureVcLibLinkBox.Size = new System.Drawing.Size(406, 20);
            this.ClarificationNatureVcLibLinkBox.TabIndex = 0;
            // 
            // ClarificationNatureLabel
            // 
            this.ClarificationNatureLabel.AutoSize = true;
            this.ClarificationNatureLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationNatureLabel.Location = new System.Drawing.Point(6, 13);
            this.ClarificationNatureLabel.Name = "ClarificationNatureLabel";
            this.ClarificationNatureLabel.Size = new System.Drawing.Size(188, 13);
            this.ClarificationNatureLabel.TabIndex = 14;
            this.ClarificationNatureLabel.Text = "Уточнение характера заболевания:";
            // 
            // SubstantiationDiagnosisDbcTextBox
            // 
            this.SubstantiationDiagnosisDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SubstantiationDiagnosisDbcTextBox.Location = new System.Drawing.Point(9, 309);
            this.SubstantiationDiagnosisDbcTextBox.Multiline = true;
            this.SubstantiationDiagnosisDbcTextBox.Name = "SubstantiationDiagnosisDbcTextBox";
            this.SubstantiationDiagnosisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.SubstantiationDiagnosisDbcTextBox.Size = new System.Drawing.Size(406, 47);
            this.SubstantiationDiagnosisDbcTextBox.TabIndex = 3;
            // 
            // ClarificationExternalCauseDbcTextBox
            // 
            this.ClarificationExternalCauseDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClarificationExternalCauseDbcTextBox.Location = new System.Drawing.Point(9, 90);
            this.ClarificationExternalCauseDbcTextBox.Multiline = true;
            this.ClarificationExternalCauseDbcTextBox.Name = "ClarificationExternalCauseDbcTextBox";
            this.ClarificationExternalCauseDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ClarificationExternalCauseDbcTextBox.Size = new System.Drawing.Size(406, 44);
            this.ClarificationExternalCauseDbcTextBox.TabIndex = 1;
            // 
            // SubstantiationDiagnosisLabel
            // 
            this.SubstantiationDiagnosisLabel.AutoSize = true;
            this.SubstantiationDiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
            this.SubstantiationDiagnosisLabel.Location = new System.Drawing.Point(6, 290);
            this.SubstantiationDiagnosisLabel.Name = "SubstantiationDiagnosisLabel";
            this.SubstantiationDiagnosisLabel.Size = new System.Drawing.Size(128, 13);
            this.SubstantiationDiagnosisLabel.TabIndex = 24;
            this.SubstantiationDiagnosisLabel.Text = "Обоснование диагноза:";
            // 
            // ClarificationTypeInjuryLabel
            // 
            this.ClarificationTypeInjuryLabel.AutoSize = true;
            this.ClarificationTypeInjuryLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationTypeInjuryLabel.Location = new System.Drawing.Point(6, 155);
            this.ClarificationTypeInjuryLabel.Name = "ClarificationTypeInjuryLabel";
            this.ClarificationTypeInjuryLabel.Size = new System.Drawing.Size(247, 13);
            this.ClarificationTypeInjuryLabel.TabIndex = 18;
            this.ClarificationTypeInjuryLabel.Text = "Уточнение вида травмы по способу получения:";
            // 
            // ClarificationExternalCauseLabel
            // 
            this.ClarificationExternalCauseLabel.AutoSize = true;
            this.ClarificationExternalCauseLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClarificationExternalCauseLabel.Location = new System.Drawing.Point(6, 71);
            this.ClarificationExternalCauseLabel.Name = "ClarificationExternalCauseLabel";
            this.ClarificationExternalCauseLabel.Size = new System.Drawing.Size(157, 13);
            this.ClarificationExternalCauseLabel.TabIndex = 16;
            this.ClarificationExternalCauseLabel.Text = "Уточнение внешней причины:";
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.tabPage1.Controls.Add(this.EhrRusMk291qg5lnLabel);
            this.tabPage1.Controls.Add(this.mkbCodeLinkBox1);
            this.tabPage1.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
            this.tabPage1.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.tabPage1.Controls.Add(this.EhrRusMk291qg5lnVCLibLinkBox);
            this.tabPage1.Controls.Add(this.MKBDescDbcTextBox);
            this.tabPage1.Controls.Add(this.ClinicalDiagnosisDescriptionDbcTextBox);
            this.tabPage1.Controls.Add(this.ClinicalDiagnosisDescriptionLabel);
            this.tabPage1.Controls.Add(this.MKBDescLabel);
            this.tabPage1.Controls.Add(this.MKBCodeLabel);
            this.tabPage1.Controls.Add(this.DateOfDiagnosisLabel);
            this.tabPage1.Controls.Add(this.DateOfDiagnosisVCLibDateBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(430, 386);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Диагноз";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // EhrRusMk291qg5lnLabel
            // 
            this.EhrRusMk291qg5lnLabel.AutoSize = true;
            this.EhrRusMk291qg5lnLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMk291qg5lnLabel.Location = new System.Drawing.Point(6, 9);
            this.EhrRusMk291qg5lnLabel.Name = "EhrRusMk291qg5lnLabel";
            this.EhrRusMk291qg5lnLabel.Size = new System.Drawing.Size(211, 13);
            this.EhrRusMk291qg5lnLabel.TabIndex = 2;
            this.EhrRusMk291qg5lnLabel.Text = "Вид нозологической единицы диагноза:";
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(200, 216);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(214, 20);
            this.mkbCodeLinkBox1.TabIndex = 3;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // EhrRusApke6ar2v5VCLibLinkBox
            // 
            this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(9, 347);
            this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
            this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(405, 20);
            this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(6, 320);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 12;
            this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
            // 
            // EhrRusMk291qg5lnVCLibLinkBox
            // 
            this.EhrRusMk291qg5lnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusMk291qg5lnVCLibLinkBox.EnteredText = "";
            this.EhrRusMk291qg5lnVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusMk291qg5lnVCLibLinkBox.Location = new System.Drawing.Point(9, 38);
            this.EhrRusMk291qg5lnVCLibLinkBox.Name = "EhrRusMk291qg5lnVCLibLinkBox";
            this.EhrRusMk291qg5lnVCLibLinkBox.Size = new System.Drawing.Size(405, 20);
            this.EhrRusMk291qg5lnVCLibLinkBox.TabIndex = 0;
            // 
            // MKBDescDbcTextBox
            // 
            this.MKBDescDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MKBDescDbcTextBox.Location = new System.Drawing.Point(9, 262);
            this.MKBDescDbcTextBox.Multiline = true;
            this.MKBDescDbcTextBox.Name = "MKBDescDbcTextBox";
            this.MKBDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MKBDescDbcTextBox.Size = new System.Drawing.Size(405, 44);
            this.MKBDescDbcTextBox.TabIndex = 4;
            // 
            // ClinicalDiagnosisDescriptionDbcTextBox
            // 
            this.ClinicalDiagnosisDescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClinicalDiagnosisDescriptionDbcTextBox.Location = new System.Drawing.Point(9, 103);
            this.ClinicalDiagnosisDescriptionDbcTextBox.Multiline = true;
            this.ClinicalDiagnosisDescriptionDbcTextBox.Name = "ClinicalDiagnosisDescriptionDbcTextBox";
            this.ClinicalDiagnosisDescriptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ClinicalDiagnosisDescriptionDbcTextBox.Size = new System.Drawing.Size(405, 58);
            this.ClinicalDiagnosisDescriptionDbcTextBox.TabIndex = 1;
            // 
            // ClinicalDiagnosisDescriptionLabel
            // 
            this.ClinicalDiagnosisDescriptionLabel.AutoSize = true;
            this.ClinicalDiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClinicalDiagnosisDescriptionLabel.Location = new System.Drawing.Point(6, 75);
            this.ClinicalDiagnosisDescriptionLabel.Name = "ClinicalDiagnosisDescriptionLabel";
            this.ClinicalDiagnosisDescriptionLabel.Size = new System.Drawing.Size(204, 13);
            this.ClinicalDiagnosisDescriptionLabel.TabIndex = 4;
            this.ClinicalDiagnosisDescriptionLabel.Text = "Клиническая формулировка диагноза:";
            // 
            // MKBDescLabel
            // 
            this.MKBDescLabel.AutoSize = true;
            this.MKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBDescLabel.Location = new System.Drawing.Point(6, 241);
            this.MKBDescLabel.Name = "MKBDescLabel";
            this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBDescLabel.TabIndex = 10;
            this.MKBDescLabel.Text = "Описание МКБ:";
            // 
            // MKBCodeLabel
            // 
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MKBCodeLabel.Location = new System.Drawing.Point(6, 216);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 8;
            this.MKBCodeLabel.Text = "Код МКБ:";
            // 
            // DateOfDiagnosisLabel
            // 
            this.DateOfDiagnosisLabel.AutoSize = true;
            this.DateOfDiagnosisLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfDiagnosisLabel.Location = new System.Drawing.Point(6, 179);
            this.DateOfDiagnosisLabel.Name = "DateOfDiagnosisLabel";
            this.DateOfDiagnosisLabel.Size = new System.Drawing.Size(141, 13);
            this.DateOfDiagnosisLabel.TabIndex = 6;
            this.DateOfDiagnosisLabel.Text = "Дата установки диагноза:";
            // 
            // DateOfDiagnosisVCLibDateBox
            // 
            this.DateOfDiagnosisVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateOfDiagnosisVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateOfDiagnosisVCLibDateBox.Location = new System.Drawing.Point(200, 179);
            this.DateOfDiagnosisVCLibDateBox.Name = "DateOfDiagnosisVCLibDateBox";
            this.DateOfDiagnosisVCLibDateBox.Size = new System.Drawing.Size(214, 20);
            this.DateOfDiagnosisVCLibDateBox.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(438, 412);
            this.tabControl1.TabIndex = 0;
            // 
            // CdaIndicationNosologicalUnitDocinspectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaIndicationNosologicalUnitDocinspectForm";
            this.Size = new System.Drawing.Size(438, 412);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label ClarificationNatureLabel;
        private PriteTra.UI.DbcTextBox SubstantiationDiagnosisDbcTextBox;
        private PriteTra.UI.DbcTextBox ClarificationExternalCauseDbcTextBox;
        private System.Windows.Forms.Label SubstantiationDiagnosisLabel;
        private System.Windows.Forms.Label ClarificationTypeInjuryLabel;
        private System.Windows.Forms.Label ClarificationExternalCauseLabel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label EhrRusMk291qg5lnLabel;
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox1;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private PriteTra.UI.VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
        private PriteTra.UI.DbcTextBox MKBDescDbcTextBox;
        private PriteTra.UI.DbcTextBox ClinicalDiagnosisDescriptionDbcTextBox;
        private System.Windows.Forms.Label ClinicalDiagnosisDescriptionLabel;
        private System.Windows.Forms.Label MKBDescLabel;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label DateOfDiagnosisLabel;
        private PriteTra.UI.VCLibDateBox DateOfDiagnosisVCLibDateBox;
        private System.Windows.Forms.TabControl tabControl1;
        private PriteTra.UI.VCLibLinkBox ClarificationNatureVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox ClarificationTypeInjuryVcLibLinkBox;
        private PriteTra.UI.GlassButton DeleteButton;
        private PriteTra.UI.GlassButton CdaFirstDiagIndicNosUnitButton;
        private PriteTra.UI.GlassButton DeleteButton2;
        private PriteTra.UI.GlassButton CdaAddInfIndicNosUnitButton;
    }
}
