namespace AKUZ.Client
{
    partial class CdaSectionDocinfoRecipeForm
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
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DateEndOfRecipeLabel = new System.Windows.Forms.Label();
            this.RecipeSeriaLabel = new System.Windows.Forms.Label();
            this.RecipeNumberLabel = new System.Windows.Forms.Label();
            this.MedicalComissionsProtocolNumberLabel = new System.Windows.Forms.Label();
            this.DateOfMedicalComissionLabel = new System.Windows.Forms.Label();
            this.EhrRusJp1ngctvc7Label = new System.Windows.Forms.Label();
            this.EhrRusEjeo5hivnkLabel = new System.Windows.Forms.Label();
            this.SpecialPurposeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DateEndOfRecipeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RecipeSeriaDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipeNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.MedicalComissionsProtocolNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusJp1ngctvc7VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusEjeo5hivnkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MedicalComissionTimeBox = new PriteTra.UI.VCLibDateBox();
            this.MedicalComissionDateBox = new PriteTra.UI.VCLibDateBox();
            this.ChronicIlnessCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(12, 12);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(154, 13);
            this.MkbLabel.TabIndex = 4;
            this.MkbLabel.Text = "Код заболевания по МКБ-10:";
            // 
            // DateEndOfRecipeLabel
            // 
            this.DateEndOfRecipeLabel.AutoSize = true;
            this.DateEndOfRecipeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndOfRecipeLabel.Location = new System.Drawing.Point(225, 89);
            this.DateEndOfRecipeLabel.Name = "DateEndOfRecipeLabel";
            this.DateEndOfRecipeLabel.Size = new System.Drawing.Size(136, 13);
            this.DateEndOfRecipeLabel.TabIndex = 8;
            this.DateEndOfRecipeLabel.Text = "Дата окончания рецепта:";
            // 
            // RecipeSeriaLabel
            // 
            this.RecipeSeriaLabel.AutoSize = true;
            this.RecipeSeriaLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecipeSeriaLabel.Location = new System.Drawing.Point(12, 63);
            this.RecipeSeriaLabel.Name = "RecipeSeriaLabel";
            this.RecipeSeriaLabel.Size = new System.Drawing.Size(85, 13);
            this.RecipeSeriaLabel.TabIndex = 10;
            this.RecipeSeriaLabel.Text = "Серия рецепта:";
            // 
            // RecipeNumberLabel
            // 
            this.RecipeNumberLabel.AutoSize = true;
            this.RecipeNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecipeNumberLabel.Location = new System.Drawing.Point(225, 63);
            this.RecipeNumberLabel.Name = "RecipeNumberLabel";
            this.RecipeNumberLabel.Size = new System.Drawing.Size(88, 13);
            this.RecipeNumberLabel.TabIndex = 12;
            this.RecipeNumberLabel.Text = "Номер рецепта:";
            // 
            // MedicalComissionsProtocolNumberLabel
            // 
            this.MedicalComissionsProtocolNumberLabel.AutoSize = true;
            this.MedicalComissionsProtocolNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalComissionsProtocolNumberLabel.Location = new System.Drawing.Point(12, 21);
            this.MedicalComissionsProtocolNumberLabel.Name = "MedicalComissionsProtocolNumberLabel";
            this.MedicalComissionsProtocolNumberLabel.Size = new System.Drawing.Size(245, 13);
            this.MedicalComissionsProtocolNumberLabel.TabIndex = 14;
            this.MedicalComissionsProtocolNumberLabel.Text = "Номер протокола проведения врач. комиссии:";
            // 
            // DateOfMedicalComissionLabel
            // 
            this.DateOfMedicalComissionLabel.AutoSize = true;
            this.DateOfMedicalComissionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateOfMedicalComissionLabel.Location = new System.Drawing.Point(12, 47);
            this.DateOfMedicalComissionLabel.Name = "DateOfMedicalComissionLabel";
            this.DateOfMedicalComissionLabel.Size = new System.Drawing.Size(225, 13);
            this.DateOfMedicalComissionLabel.TabIndex = 16;
            this.DateOfMedicalComissionLabel.Text = "Дата и время проведения врач. комиссии:";
            // 
            // EhrRusJp1ngctvc7Label
            // 
            this.EhrRusJp1ngctvc7Label.AutoSize = true;
            this.EhrRusJp1ngctvc7Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusJp1ngctvc7Label.Location = new System.Drawing.Point(12, 115);
            this.EhrRusJp1ngctvc7Label.Name = "EhrRusJp1ngctvc7Label";
            this.EhrRusJp1ngctvc7Label.Size = new System.Drawing.Size(171, 13);
            this.EhrRusJp1ngctvc7Label.TabIndex = 20;
            this.EhrRusJp1ngctvc7Label.Text = "Приоритет исполнения рецепта:";
            // 
            // EhrRusEjeo5hivnkLabel
            // 
            this.EhrRusEjeo5hivnkLabel.AutoSize = true;
            this.EhrRusEjeo5hivnkLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEjeo5hivnkLabel.Location = new System.Drawing.Point(11, 89);
            this.EhrRusEjeo5hivnkLabel.Name = "EhrRusEjeo5hivnkLabel";
            this.EhrRusEjeo5hivnkLabel.Size = new System.Drawing.Size(129, 13);
            this.EhrRusEjeo5hivnkLabel.TabIndex = 22;
            this.EhrRusEjeo5hivnkLabel.Text = "Срок действия рецепта:";
            // 
            // SpecialPurposeDbcCheckBox
            // 
            this.SpecialPurposeDbcCheckBox.AutoSize = true;
            this.SpecialPurposeDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.SpecialPurposeDbcCheckBox.Location = new System.Drawing.Point(15, 34);
            this.SpecialPurposeDbcCheckBox.Name = "SpecialPurposeDbcCheckBox";
            this.SpecialPurposeDbcCheckBox.Size = new System.Drawing.Size(272, 17);
            this.SpecialPurposeDbcCheckBox.TabIndex = 7;
            this.SpecialPurposeDbcCheckBox.Text = "Спец. назначение для лек. препарата\\спец. пит.";
            this.SpecialPurposeDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // DateEndOfRecipeVCLibDateBox
            // 
            this.DateEndOfRecipeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndOfRecipeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndOfRecipeVCLibDateBox.Location = new System.Drawing.Point(367, 86);
            this.DateEndOfRecipeVCLibDateBox.Name = "DateEndOfRecipeVCLibDateBox";
            this.DateEndOfRecipeVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.DateEndOfRecipeVCLibDateBox.TabIndex = 9;
            // 
            // RecipeSeriaDbcTextBox
            // 
            this.RecipeSeriaDbcTextBox.Location = new System.Drawing.Point(103, 60);
            this.RecipeSeriaDbcTextBox.Name = "RecipeSeriaDbcTextBox";
            this.RecipeSeriaDbcTextBox.Size = new System.Drawing.Size(116, 20);
            this.RecipeSeriaDbcTextBox.TabIndex = 11;
            // 
            // RecipeNumberAKUZNumBox
            // 
            this.RecipeNumberAKUZNumBox.Editing = false;
            this.RecipeNumberAKUZNumBox.Location = new System.Drawing.Point(319, 60);
            this.RecipeNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RecipeNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RecipeNumberAKUZNumBox.Name = "RecipeNumberAKUZNumBox";
            this.RecipeNumberAKUZNumBox.Size = new System.Drawing.Size(148, 20);
            this.RecipeNumberAKUZNumBox.TabIndex = 13;
            // 
            // MedicalComissionsProtocolNumberAKUZNumBox
            // 
            this.MedicalComissionsProtocolNumberAKUZNumBox.Editing = false;
            this.MedicalComissionsProtocolNumberAKUZNumBox.Location = new System.Drawing.Point(263, 18);
            this.MedicalComissionsProtocolNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MedicalComissionsProtocolNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MedicalComissionsProtocolNumberAKUZNumBox.Name = "MedicalComissionsProtocolNumberAKUZNumBox";
            this.MedicalComissionsProtocolNumberAKUZNumBox.Size = new System.Drawing.Size(184, 20);
            this.MedicalComissionsProtocolNumberAKUZNumBox.TabIndex = 15;
            // 
            // EhrRusJp1ngctvc7VCLibLinkBox
            // 
            this.EhrRusJp1ngctvc7VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJp1ngctvc7VCLibLinkBox.EnteredText = "";
            this.EhrRusJp1ngctvc7VCLibLinkBox.Location = new System.Drawing.Point(189, 112);
            this.EhrRusJp1ngctvc7VCLibLinkBox.Name = "EhrRusJp1ngctvc7VCLibLinkBox";
            this.EhrRusJp1ngctvc7VCLibLinkBox.Size = new System.Drawing.Size(278, 20);
            this.EhrRusJp1ngctvc7VCLibLinkBox.TabIndex = 21;
            // 
            // EhrRusEjeo5hivnkVCLibLinkBox
            // 
            this.EhrRusEjeo5hivnkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusEjeo5hivnkVCLibLinkBox.EnteredText = "";
            this.EhrRusEjeo5hivnkVCLibLinkBox.Location = new System.Drawing.Point(146, 86);
            this.EhrRusEjeo5hivnkVCLibLinkBox.Name = "EhrRusEjeo5hivnkVCLibLinkBox";
            this.EhrRusEjeo5hivnkVCLibLinkBox.Size = new System.Drawing.Size(73, 20);
            this.EhrRusEjeo5hivnkVCLibLinkBox.TabIndex = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.MedicalComissionTimeBox);
            this.groupBox1.Controls.Add(this.MedicalComissionDateBox);
            this.groupBox1.Controls.Add(this.MedicalComissionsProtocolNumberLabel);
            this.groupBox1.Controls.Add(this.MedicalComissionsProtocolNumberAKUZNumBox);
            this.groupBox1.Controls.Add(this.DateOfMedicalComissionLabel);
            this.groupBox1.Location = new System.Drawing.Point(14, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(453, 72);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Врачебная комиссия";
            // 
            // MedicalComissionTimeBox
            // 
            this.MedicalComissionTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalComissionTimeBox.ButtonVisible = false;
            this.MedicalComissionTimeBox.DateTimeFormat = "HH:mm";
            this.MedicalComissionTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.MedicalComissionTimeBox.Location = new System.Drawing.Point(380, 44);
            this.MedicalComissionTimeBox.Name = "MedicalComissionTimeBox";
            this.MedicalComissionTimeBox.Size = new System.Drawing.Size(67, 20);
            this.MedicalComissionTimeBox.TabIndex = 18;
            this.MedicalComissionTimeBox.OnEdited += new System.EventHandler(this.MedicalComissionTimeBox_OnEdited);
            // 
            // MedicalComissionDateBox
            // 
            this.MedicalComissionDateBox.EditTextInShortDateFromat = true;
            this.MedicalComissionDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalComissionDateBox.Location = new System.Drawing.Point(263, 44);
            this.MedicalComissionDateBox.Name = "MedicalComissionDateBox";
            this.MedicalComissionDateBox.Size = new System.Drawing.Size(111, 20);
            this.MedicalComissionDateBox.TabIndex = 17;
            this.MedicalComissionDateBox.OnEdited += new System.EventHandler(this.MedicalComissionDateBox_OnEdited);
            // 
            // ChronicIlnessCheckBox
            // 
            this.ChronicIlnessCheckBox.AutoSize = true;
            this.ChronicIlnessCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ChronicIlnessCheckBox.Location = new System.Drawing.Point(293, 34);
            this.ChronicIlnessCheckBox.Name = "ChronicIlnessCheckBox";
            this.ChronicIlnessCheckBox.Size = new System.Drawing.Size(167, 17);
            this.ChronicIlnessCheckBox.TabIndex = 25;
            this.ChronicIlnessCheckBox.Text = "Наличие хрон. заболеваний";
            this.ChronicIlnessCheckBox.UseVisualStyleBackColor = false;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(189, 8);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(278, 20);
            this.MkbCodeLinkBox.TabIndex = 26;
            // 
            // CdaSectionDocinfoRecipeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.ChronicIlnessCheckBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.SpecialPurposeDbcCheckBox);
            this.Controls.Add(this.DateEndOfRecipeLabel);
            this.Controls.Add(this.DateEndOfRecipeVCLibDateBox);
            this.Controls.Add(this.RecipeSeriaLabel);
            this.Controls.Add(this.RecipeSeriaDbcTextBox);
            this.Controls.Add(this.RecipeNumberLabel);
            this.Controls.Add(this.RecipeNumberAKUZNumBox);
            this.Controls.Add(this.EhrRusJp1ngctvc7Label);
            this.Controls.Add(this.EhrRusJp1ngctvc7VCLibLinkBox);
            this.Controls.Add(this.EhrRusEjeo5hivnkLabel);
            this.Controls.Add(this.EhrRusEjeo5hivnkVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(475, 216);
            this.MinimumSize = new System.Drawing.Size(475, 216);
            this.Name = "CdaSectionDocinfoRecipeForm";
            this.Size = new System.Drawing.Size(475, 216);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcCheckBox SpecialPurposeDbcCheckBox;
        private PriteTra.UI.VCLibDateBox DateEndOfRecipeVCLibDateBox;
        private PriteTra.UI.DbcTextBox RecipeSeriaDbcTextBox;
        private PriteTra.UI.AKUZNumBox RecipeNumberAKUZNumBox;
        private PriteTra.UI.AKUZNumBox MedicalComissionsProtocolNumberAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusJp1ngctvc7VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusEjeo5hivnkVCLibLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label DateEndOfRecipeLabel;
        private System.Windows.Forms.Label RecipeSeriaLabel;
        private System.Windows.Forms.Label RecipeNumberLabel;
        private System.Windows.Forms.Label MedicalComissionsProtocolNumberLabel;
        private System.Windows.Forms.Label DateOfMedicalComissionLabel;
        private System.Windows.Forms.Label EhrRusJp1ngctvc7Label;
        private System.Windows.Forms.Label EhrRusEjeo5hivnkLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibDateBox MedicalComissionTimeBox;
        private PriteTra.UI.VCLibDateBox MedicalComissionDateBox;
        private PriteTra.UI.DbcCheckBox ChronicIlnessCheckBox;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
    }
}
