namespace AKUZ.Client
{
    partial class RekExpertiseClaimForm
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.BeginTimeLabel = new System.Windows.Forms.Label();
            this.ExpertiseTypeLabel = new System.Windows.Forms.Label();
            this.ExpertiseResultLabel = new System.Windows.Forms.Label();
            this.ExpertiseTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ClaimDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ExpertiseResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ExpertiseResultDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BeginTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.AnnotationTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.AchievementofresultTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.ConclusionTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.DefectsResultLabel = new System.Windows.Forms.Label();
            this.DefectsResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DefectsResultDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // BeginTimeLabel
            // 
            this.BeginTimeLabel.AutoSize = true;
            this.BeginTimeLabel.Location = new System.Drawing.Point(6, 7);
            this.BeginTimeLabel.Name = "BeginTimeLabel";
            this.BeginTimeLabel.Size = new System.Drawing.Size(142, 13);
            this.BeginTimeLabel.TabIndex = 0;
            this.BeginTimeLabel.Text = "Время начала экcпертизы";
            // 
            // ExpertiseTypeLabel
            // 
            this.ExpertiseTypeLabel.AutoSize = true;
            this.ExpertiseTypeLabel.Location = new System.Drawing.Point(6, 36);
            this.ExpertiseTypeLabel.Name = "ExpertiseTypeLabel";
            this.ExpertiseTypeLabel.Size = new System.Drawing.Size(154, 13);
            this.ExpertiseTypeLabel.TabIndex = 4;
            this.ExpertiseTypeLabel.Text = "Характеристика экспертизы";
            // 
            // ExpertiseResultLabel
            // 
            this.ExpertiseResultLabel.AutoSize = true;
            this.ExpertiseResultLabel.Location = new System.Drawing.Point(6, 126);
            this.ExpertiseResultLabel.Name = "ExpertiseResultLabel";
            this.ExpertiseResultLabel.Size = new System.Drawing.Size(123, 13);
            this.ExpertiseResultLabel.TabIndex = 8;
            this.ExpertiseResultLabel.Text = "Результат экспертизы";
            // 
            // ExpertiseTypeDbcComboBoxTbl
            // 
            this.ExpertiseTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExpertiseTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpertiseTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.ExpertiseTypeDbcComboBoxTbl.Location = new System.Drawing.Point(234, 33);
            this.ExpertiseTypeDbcComboBoxTbl.Name = "ExpertiseTypeDbcComboBoxTbl";
            this.ExpertiseTypeDbcComboBoxTbl.Size = new System.Drawing.Size(442, 21);
            this.ExpertiseTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // ClaimDescrDbcTextBox
            // 
            this.ClaimDescrDbcTextBox.Location = new System.Drawing.Point(234, 60);
            this.ClaimDescrDbcTextBox.Multiline = true;
            this.ClaimDescrDbcTextBox.Name = "ClaimDescrDbcTextBox";
            this.ClaimDescrDbcTextBox.Size = new System.Drawing.Size(442, 56);
            this.ClaimDescrDbcTextBox.TabIndex = 2;
            // 
            // ExpertiseResultDbcComboBoxTbl
            // 
            this.ExpertiseResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExpertiseResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpertiseResultDbcComboBoxTbl.FormattingEnabled = true;
            this.ExpertiseResultDbcComboBoxTbl.Location = new System.Drawing.Point(234, 122);
            this.ExpertiseResultDbcComboBoxTbl.Name = "ExpertiseResultDbcComboBoxTbl";
            this.ExpertiseResultDbcComboBoxTbl.Size = new System.Drawing.Size(442, 21);
            this.ExpertiseResultDbcComboBoxTbl.TabIndex = 3;
            // 
            // ExpertiseResultDescrDbcTextBox
            // 
            this.ExpertiseResultDescrDbcTextBox.Location = new System.Drawing.Point(234, 309);
            this.ExpertiseResultDescrDbcTextBox.Multiline = true;
            this.ExpertiseResultDescrDbcTextBox.Name = "ExpertiseResultDescrDbcTextBox";
            this.ExpertiseResultDescrDbcTextBox.Size = new System.Drawing.Size(442, 52);
            this.ExpertiseResultDescrDbcTextBox.TabIndex = 7;
            // 
            // BeginTimeVCLibDateBox
            // 
            this.BeginTimeVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BeginTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeginTimeVCLibDateBox.ButtonVisible = false;
            this.BeginTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.BeginTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BeginTimeVCLibDateBox.Location = new System.Drawing.Point(234, 7);
            this.BeginTimeVCLibDateBox.Name = "BeginTimeVCLibDateBox";
            this.BeginTimeVCLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.BeginTimeVCLibDateBox.TabIndex = 0;
            this.BeginTimeVCLibDateBox.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(6, 312);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(117, 13);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Описание результата";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(6, 62);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(100, 13);
            this.linkLabel2.TabIndex = 11;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Описание жалобы";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // AnnotationTextBox
            // 
            this.AnnotationTextBox.Location = new System.Drawing.Point(234, 368);
            this.AnnotationTextBox.Multiline = true;
            this.AnnotationTextBox.Name = "AnnotationTextBox";
            this.AnnotationTextBox.Size = new System.Drawing.Size(442, 50);
            this.AnnotationTextBox.TabIndex = 8;
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(6, 432);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(131, 13);
            this.linkLabel3.TabIndex = 10;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Достижение результата";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked_1);
            // 
            // AchievementofresultTextBox
            // 
            this.AchievementofresultTextBox.Location = new System.Drawing.Point(234, 426);
            this.AchievementofresultTextBox.Multiline = true;
            this.AchievementofresultTextBox.Name = "AchievementofresultTextBox";
            this.AchievementofresultTextBox.Size = new System.Drawing.Size(442, 49);
            this.AchievementofresultTextBox.TabIndex = 9;
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(6, 374);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(70, 13);
            this.linkLabel4.TabIndex = 7;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Примечание";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // ConclusionTextBox
            // 
            this.ConclusionTextBox.Location = new System.Drawing.Point(234, 218);
            this.ConclusionTextBox.Multiline = true;
            this.ConclusionTextBox.Name = "ConclusionTextBox";
            this.ConclusionTextBox.Size = new System.Drawing.Size(442, 85);
            this.ConclusionTextBox.TabIndex = 6;
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(6, 221);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(69, 13);
            this.linkLabel5.TabIndex = 8;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Заключение";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(6, 178);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(109, 13);
            this.linkLabel6.TabIndex = 19;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Описание дефектов";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // DefectsResultLabel
            // 
            this.DefectsResultLabel.AutoSize = true;
            this.DefectsResultLabel.Location = new System.Drawing.Point(6, 152);
            this.DefectsResultLabel.Name = "DefectsResultLabel";
            this.DefectsResultLabel.Size = new System.Drawing.Size(105, 13);
            this.DefectsResultLabel.TabIndex = 18;
            this.DefectsResultLabel.Text = "Наличие дефектов:";
            // 
            // DefectsResultDbcComboBoxTbl
            // 
            this.DefectsResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DefectsResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefectsResultDbcComboBoxTbl.FormattingEnabled = true;
            this.DefectsResultDbcComboBoxTbl.Location = new System.Drawing.Point(234, 149);
            this.DefectsResultDbcComboBoxTbl.Name = "DefectsResultDbcComboBoxTbl";
            this.DefectsResultDbcComboBoxTbl.Size = new System.Drawing.Size(442, 21);
            this.DefectsResultDbcComboBoxTbl.TabIndex = 4;
            // 
            // DefectsResultDescrDbcTextBox
            // 
            this.DefectsResultDescrDbcTextBox.Location = new System.Drawing.Point(234, 176);
            this.DefectsResultDescrDbcTextBox.Multiline = true;
            this.DefectsResultDescrDbcTextBox.Name = "DefectsResultDescrDbcTextBox";
            this.DefectsResultDescrDbcTextBox.Size = new System.Drawing.Size(442, 36);
            this.DefectsResultDescrDbcTextBox.TabIndex = 5;
            // 
            // RekExpertiseClaimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkLabel6);
            this.Controls.Add(this.DefectsResultLabel);
            this.Controls.Add(this.DefectsResultDbcComboBoxTbl);
            this.Controls.Add(this.DefectsResultDescrDbcTextBox);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel4);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.linkLabel5);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.BeginTimeVCLibDateBox);
            this.Controls.Add(this.BeginTimeLabel);
            this.Controls.Add(this.ExpertiseTypeLabel);
            this.Controls.Add(this.ExpertiseTypeDbcComboBoxTbl);
            this.Controls.Add(this.ClaimDescrDbcTextBox);
            this.Controls.Add(this.ExpertiseResultLabel);
            this.Controls.Add(this.ExpertiseResultDbcComboBoxTbl);
            this.Controls.Add(this.AchievementofresultTextBox);
            this.Controls.Add(this.AnnotationTextBox);
            this.Controls.Add(this.ConclusionTextBox);
            this.Controls.Add(this.ExpertiseResultDescrDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(679, 479);
            this.MinimumSize = new System.Drawing.Size(679, 479);
            this.Name = "RekExpertiseClaimForm";
            this.Size = new System.Drawing.Size(679, 479);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox ExpertiseResultDescrDbcTextBox;
        private System.Windows.Forms.Label BeginTimeLabel;
        private System.Windows.Forms.Label ExpertiseTypeLabel;
        private System.Windows.Forms.Label ExpertiseResultLabel;
        private PriteTra.UI.DbcComboBoxTbl ExpertiseTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ClaimDescrDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl ExpertiseResultDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox BeginTimeVCLibDateBox;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private PriteTra.UI.DbcTextBox AnnotationTextBox;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private PriteTra.UI.DbcTextBox AchievementofresultTextBox;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private PriteTra.UI.DbcTextBox ConclusionTextBox;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.Label DefectsResultLabel;
        private PriteTra.UI.DbcComboBoxTbl DefectsResultDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DefectsResultDescrDbcTextBox;
    }
}
