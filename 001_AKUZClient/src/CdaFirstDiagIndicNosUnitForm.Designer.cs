namespace AKUZ.Client
{
    partial class CdaFirstDiagIndicNosUnitForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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

        #region Код, автоматически созданный в конструкторе компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateDiagLabel = new System.Windows.Forms.Label();
            this.EhrRusKkcvc7gl7oLabel = new System.Windows.Forms.Label();
            this.AgeLabel = new System.Windows.Forms.Label();
            this.DateDiagVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusKkcvc7gl7oVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AgeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateDiagLabel
            // 
            this.DateDiagLabel.AutoSize = true;
            this.DateDiagLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateDiagLabel.Location = new System.Drawing.Point(12, 19);
            this.DateDiagLabel.Name = "DateDiagLabel";
            this.DateDiagLabel.Size = new System.Drawing.Size(250, 13);
            this.DateDiagLabel.TabIndex = 0;
            this.DateDiagLabel.Text = "Дата установления диагноза впервые в жизни:";
            // 
            // EhrRusKkcvc7gl7oLabel
            // 
            this.EhrRusKkcvc7gl7oLabel.AutoSize = true;
            this.EhrRusKkcvc7gl7oLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusKkcvc7gl7oLabel.Location = new System.Drawing.Point(12, 44);
            this.EhrRusKkcvc7gl7oLabel.Name = "EhrRusKkcvc7gl7oLabel";
            this.EhrRusKkcvc7gl7oLabel.Size = new System.Drawing.Size(196, 13);
            this.EhrRusKkcvc7gl7oLabel.TabIndex = 2;
            this.EhrRusKkcvc7gl7oLabel.Text = "Источник медицинской информации:";
            // 
            // AgeLabel
            // 
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.BackColor = System.Drawing.Color.Transparent;
            this.AgeLabel.Location = new System.Drawing.Point(12, 69);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(265, 13);
            this.AgeLabel.TabIndex = 4;
            this.AgeLabel.Text = "Возраст пациента на дату установления диагноза:";
            // 
            // DateDiagVCLibDateBox
            // 
            this.DateDiagVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateDiagVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateDiagVCLibDateBox.Location = new System.Drawing.Point(285, 19);
            this.DateDiagVCLibDateBox.Name = "DateDiagVCLibDateBox";
            this.DateDiagVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateDiagVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusKkcvc7gl7oVCLibLinkBox
            // 
            this.EhrRusKkcvc7gl7oVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKkcvc7gl7oVCLibLinkBox.EnteredText = "";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Location = new System.Drawing.Point(285, 44);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Name = "EhrRusKkcvc7gl7oVCLibLinkBox";
            this.EhrRusKkcvc7gl7oVCLibLinkBox.Size = new System.Drawing.Size(190, 20);
            this.EhrRusKkcvc7gl7oVCLibLinkBox.TabIndex = 3;
            // 
            // AgeAKUZNumBox
            // 
            this.AgeAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AgeAKUZNumBox.Editing = false;
            this.AgeAKUZNumBox.Location = new System.Drawing.Point(285, 69);
            this.AgeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.AgeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AgeAKUZNumBox.Name = "AgeAKUZNumBox";
            this.AgeAKUZNumBox.Size = new System.Drawing.Size(190, 20);
            this.AgeAKUZNumBox.TabIndex = 5;
            // 
            // CdaFirstDiagIndicNosUnitForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateDiagLabel);
            this.Controls.Add(this.DateDiagVCLibDateBox);
            this.Controls.Add(this.EhrRusKkcvc7gl7oLabel);
            this.Controls.Add(this.EhrRusKkcvc7gl7oVCLibLinkBox);
            this.Controls.Add(this.AgeLabel);
            this.Controls.Add(this.AgeAKUZNumBox);
            this.MaximumSize = new System.Drawing.Size(635, 640);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaFirstDiagIndicNosUnitForm";
            this.Size = new System.Drawing.Size(490, 103);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label DateDiagLabel;
        private System.Windows.Forms.Label EhrRusKkcvc7gl7oLabel;
        private System.Windows.Forms.Label AgeLabel;
        private PriteTra.UI.VCLibDateBox DateDiagVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusKkcvc7gl7oVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox AgeAKUZNumBox;
    }
}
