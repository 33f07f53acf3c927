namespace AKUZ.Client
{
    partial class PulmoBacterialInfectionSignsForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulmoBacterialInfectionSignsForm));
            this.WhiteBloodCellCountLabel = new System.Windows.Forms.Label();
            this.CRPLabel = new System.Windows.Forms.Label();
            this.WhiteBloodCellCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CRPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PurulentSputumDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GenitalTractDischargeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CreatedPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RecordDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // WhiteBloodCellCountLabel
            // 
            this.WhiteBloodCellCountLabel.AutoSize = true;
            this.WhiteBloodCellCountLabel.Location = new System.Drawing.Point(3, 6);
            this.WhiteBloodCellCountLabel.Name = "WhiteBloodCellCountLabel";
            this.WhiteBloodCellCountLabel.Size = new System.Drawing.Size(113, 13);
            this.WhiteBloodCellCountLabel.TabIndex = 0;
            this.WhiteBloodCellCountLabel.Text = "Уровень лейкоцитов";
            // 
            // CRPLabel
            // 
            this.CRPLabel.AutoSize = true;
            this.CRPLabel.Location = new System.Drawing.Point(3, 32);
            this.CRPLabel.Name = "CRPLabel";
            this.CRPLabel.Size = new System.Drawing.Size(28, 13);
            this.CRPLabel.TabIndex = 3;
            this.CRPLabel.Text = "СРБ";
            // 
            // WhiteBloodCellCountAKUZNumBox
            // 
            this.WhiteBloodCellCountAKUZNumBox.Editing = false;
            this.WhiteBloodCellCountAKUZNumBox.Location = new System.Drawing.Point(122, 3);
            this.WhiteBloodCellCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WhiteBloodCellCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WhiteBloodCellCountAKUZNumBox.Name = "WhiteBloodCellCountAKUZNumBox";
            this.WhiteBloodCellCountAKUZNumBox.Size = new System.Drawing.Size(66, 20);
            this.WhiteBloodCellCountAKUZNumBox.TabIndex = 1;
            // 
            // CRPAKUZNumBox
            // 
            this.CRPAKUZNumBox.Editing = false;
            this.CRPAKUZNumBox.Location = new System.Drawing.Point(122, 29);
            this.CRPAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CRPAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CRPAKUZNumBox.Name = "CRPAKUZNumBox";
            this.CRPAKUZNumBox.Size = new System.Drawing.Size(66, 20);
            this.CRPAKUZNumBox.TabIndex = 4;
            // 
            // PurulentSputumDbcCheckBox
            // 
            this.PurulentSputumDbcCheckBox.AutoSize = true;
            this.PurulentSputumDbcCheckBox.Location = new System.Drawing.Point(122, 55);
            this.PurulentSputumDbcCheckBox.Name = "PurulentSputumDbcCheckBox";
            this.PurulentSputumDbcCheckBox.Size = new System.Drawing.Size(161, 17);
            this.PurulentSputumDbcCheckBox.TabIndex = 6;
            this.PurulentSputumDbcCheckBox.Text = "Наличие гнойной мокроты";
            this.PurulentSputumDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // GenitalTractDischargeDbcCheckBox
            // 
            this.GenitalTractDischargeDbcCheckBox.AutoSize = true;
            this.GenitalTractDischargeDbcCheckBox.Location = new System.Drawing.Point(122, 78);
            this.GenitalTractDischargeDbcCheckBox.Name = "GenitalTractDischargeDbcCheckBox";
            this.GenitalTractDischargeDbcCheckBox.Size = new System.Drawing.Size(349, 17);
            this.GenitalTractDischargeDbcCheckBox.TabIndex = 7;
            this.GenitalTractDischargeDbcCheckBox.Text = "Наличие гнойных или водянистых выделений из половых путей";
            this.GenitalTractDischargeDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(194, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = " * 10^9/л.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "мг/л";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Врач";
            // 
            // CreatedPostVCLibLinkBox
            // 
            this.CreatedPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreatedPostVCLibLinkBox.EnteredText = "";
            this.CreatedPostVCLibLinkBox.Location = new System.Drawing.Point(228, 101);
            this.CreatedPostVCLibLinkBox.Name = "CreatedPostVCLibLinkBox";
            this.CreatedPostVCLibLinkBox.Size = new System.Drawing.Size(238, 20);
            this.CreatedPostVCLibLinkBox.TabIndex = 10;
            // 
            // RecordDateVCLibDateBox
            // 
            this.RecordDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RecordDateVCLibDateBox.Location = new System.Drawing.Point(122, 101);
            this.RecordDateVCLibDateBox.Name = "RecordDateVCLibDateBox";
            this.RecordDateVCLibDateBox.Size = new System.Drawing.Size(100, 20);
            this.RecordDateVCLibDateBox.TabIndex = 9;
            // 
            // PulmoBacterialInfectionSignsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CreatedPostVCLibLinkBox);
            this.Controls.Add(this.RecordDateVCLibDateBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.WhiteBloodCellCountLabel);
            this.Controls.Add(this.WhiteBloodCellCountAKUZNumBox);
            this.Controls.Add(this.CRPLabel);
            this.Controls.Add(this.CRPAKUZNumBox);
            this.Controls.Add(this.PurulentSputumDbcCheckBox);
            this.Controls.Add(this.GenitalTractDischargeDbcCheckBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(469, 124);
            this.MinimumSize = new System.Drawing.Size(469, 124);
            this.Name = "PulmoBacterialInfectionSignsForm";
            this.Size = new System.Drawing.Size(469, 124);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.AKUZNumBox WhiteBloodCellCountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox CRPAKUZNumBox;
        private PriteTra.UI.DbcCheckBox PurulentSputumDbcCheckBox;
        private PriteTra.UI.DbcCheckBox GenitalTractDischargeDbcCheckBox;
        private System.Windows.Forms.Label WhiteBloodCellCountLabel;
        private System.Windows.Forms.Label CRPLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox CreatedPostVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox RecordDateVCLibDateBox;
    }
}
