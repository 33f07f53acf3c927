namespace AKUZ.Client {
    partial class CdaOnkoSectionScoresForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удалён; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.ScaleLabel = new System.Windows.Forms.Label();
            this.VLILabel = new System.Windows.Forms.Label();
            this.PointsLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.EhrRusGrpl9dnvg8Label = new System.Windows.Forms.Label();
            this.EhrRusS34V9KPD7GLabel = new System.Windows.Forms.Label();
            this.ScaleDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.VLIAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.PointsPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusGrpl9dnvg8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS34V9KPD7GVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ScaleLabel
            // 
            this.ScaleLabel.AutoSize = true;
            this.ScaleLabel.Location = new System.Drawing.Point(3, 6);
            this.ScaleLabel.Name = "ScaleLabel";
            this.ScaleLabel.Size = new System.Drawing.Size(43, 13);
            this.ScaleLabel.TabIndex = 0;
            this.ScaleLabel.Text = "Шкала:";
            // 
            // VLILabel
            // 
            this.VLILabel.AutoSize = true;
            this.VLILabel.Location = new System.Drawing.Point(131, 22);
            this.VLILabel.Name = "VLILabel";
            this.VLILabel.Size = new System.Drawing.Size(177, 13);
            this.VLILabel.TabIndex = 2;
            this.VLILabel.Text = "Вероятность летальности исхода";
            // 
            // PointsLabel
            // 
            this.PointsLabel.AutoSize = true;
            this.PointsLabel.Location = new System.Drawing.Point(10, 22);
            this.PointsLabel.Name = "PointsLabel";
            this.PointsLabel.Size = new System.Drawing.Size(40, 13);
            this.PointsLabel.TabIndex = 0;
            this.PointsLabel.Text = "Баллы";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(3, 158);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(163, 13);
            this.DescriptionLabel.TabIndex = 7;
            this.DescriptionLabel.Text = "Описание в свободной форме:";
            // 
            // EhrRusGrpl9dnvg8Label
            // 
            this.EhrRusGrpl9dnvg8Label.AutoSize = true;
            this.EhrRusGrpl9dnvg8Label.Location = new System.Drawing.Point(3, 80);
            this.EhrRusGrpl9dnvg8Label.Name = "EhrRusGrpl9dnvg8Label";
            this.EhrRusGrpl9dnvg8Label.Size = new System.Drawing.Size(222, 13);
            this.EhrRusGrpl9dnvg8Label.TabIndex = 3;
            this.EhrRusGrpl9dnvg8Label.Text = "Общее состояние пациента - шкала ECOG";
            // 
            // EhrRusS34V9KPD7GLabel
            // 
            this.EhrRusS34V9KPD7GLabel.AutoSize = true;
            this.EhrRusS34V9KPD7GLabel.Location = new System.Drawing.Point(3, 119);
            this.EhrRusS34V9KPD7GLabel.Name = "EhrRusS34V9KPD7GLabel";
            this.EhrRusS34V9KPD7GLabel.Size = new System.Drawing.Size(307, 13);
            this.EhrRusS34V9KPD7GLabel.TabIndex = 5;
            this.EhrRusS34V9KPD7GLabel.Text = "ВИМИС. Общее состояние пациента - индекс Карновского";
            // 
            // ScaleDbcComboBoxTbl
            // 
            this.ScaleDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ScaleDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScaleDbcComboBoxTbl.FormattingEnabled = true;
            this.ScaleDbcComboBoxTbl.Location = new System.Drawing.Point(137, 3);
            this.ScaleDbcComboBoxTbl.Name = "ScaleDbcComboBoxTbl";
            this.ScaleDbcComboBoxTbl.Size = new System.Drawing.Size(254, 21);
            this.ScaleDbcComboBoxTbl.TabIndex = 1;
            this.ScaleDbcComboBoxTbl.OnEdited += new System.EventHandler(this.ScaleDbcComboBoxTbl_OnEdited);
            // 
            // VLIAKUZNumBox
            // 
            this.VLIAKUZNumBox.Editing = false;
            this.VLIAKUZNumBox.Location = new System.Drawing.Point(317, 19);
            this.VLIAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VLIAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VLIAKUZNumBox.Name = "VLIAKUZNumBox";
            this.VLIAKUZNumBox.Size = new System.Drawing.Size(71, 20);
            this.VLIAKUZNumBox.TabIndex = 3;
            // 
            // PointsPELVETECNumBox
            // 
            this.PointsPELVETECNumBox.Editing = false;
            this.PointsPELVETECNumBox.Location = new System.Drawing.Point(59, 19);
            this.PointsPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PointsPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PointsPELVETECNumBox.Name = "PointsPELVETECNumBox";
            this.PointsPELVETECNumBox.Size = new System.Drawing.Size(66, 20);
            this.PointsPELVETECNumBox.TabIndex = 1;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(3, 174);
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(388, 20);
            this.DescriptionDbcTextBox.TabIndex = 8;
            // 
            // EhrRusGrpl9dnvg8VCLibLinkBox
            // 
            this.EhrRusGrpl9dnvg8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGrpl9dnvg8VCLibLinkBox.EnteredText = "";
            this.EhrRusGrpl9dnvg8VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusGrpl9dnvg8VCLibLinkBox.Location = new System.Drawing.Point(3, 96);
            this.EhrRusGrpl9dnvg8VCLibLinkBox.Name = "EhrRusGrpl9dnvg8VCLibLinkBox";
            this.EhrRusGrpl9dnvg8VCLibLinkBox.Size = new System.Drawing.Size(388, 20);
            this.EhrRusGrpl9dnvg8VCLibLinkBox.TabIndex = 4;
            // 
            // EhrRusS34V9KPD7GVCLibLinkBox
            // 
            this.EhrRusS34V9KPD7GVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS34V9KPD7GVCLibLinkBox.EnteredText = "";
            this.EhrRusS34V9KPD7GVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS34V9KPD7GVCLibLinkBox.Location = new System.Drawing.Point(3, 135);
            this.EhrRusS34V9KPD7GVCLibLinkBox.Name = "EhrRusS34V9KPD7GVCLibLinkBox";
            this.EhrRusS34V9KPD7GVCLibLinkBox.Size = new System.Drawing.Size(388, 20);
            this.EhrRusS34V9KPD7GVCLibLinkBox.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.VLIAKUZNumBox);
            this.groupBox1.Controls.Add(this.PointsPELVETECNumBox);
            this.groupBox1.Controls.Add(this.VLILabel);
            this.groupBox1.Controls.Add(this.PointsLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(394, 47);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Общее состояние пациента - шкала APACHE IV";
            // 
            // CdaOnkoSectionScoresForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ScaleLabel);
            this.Controls.Add(this.ScaleDbcComboBoxTbl);
            this.Controls.Add(this.EhrRusGrpl9dnvg8Label);
            this.Controls.Add(this.EhrRusGrpl9dnvg8VCLibLinkBox);
            this.Controls.Add(this.EhrRusS34V9KPD7GLabel);
            this.Controls.Add(this.EhrRusS34V9KPD7GVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(399, 199);
            this.MinimumSize = new System.Drawing.Size(399, 199);
            this.Name = "CdaOnkoSectionScoresForm";
            this.Size = new System.Drawing.Size(399, 199);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl ScaleDbcComboBoxTbl;
        private System.Windows.Forms.Label ScaleLabel;
        private System.Windows.Forms.Label VLILabel;
        private System.Windows.Forms.Label PointsLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.AKUZNumBox VLIAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PointsPELVETECNumBox;
        private System.Windows.Forms.Label DescriptionLabel;
        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private System.Windows.Forms.Label EhrRusGrpl9dnvg8Label;
        private PriteTra.UI.VCLibLinkBox EhrRusGrpl9dnvg8VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusS34V9KPD7GLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusS34V9KPD7GVCLibLinkBox;
    }
}
