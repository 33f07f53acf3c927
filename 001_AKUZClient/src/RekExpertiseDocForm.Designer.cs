namespace AKUZ.Client
{
    partial class RekExpertiseDocForm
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.BeginTimeLabel = new System.Windows.Forms.Label();
            this.ExpertiseTypeLabel = new System.Windows.Forms.Label();
            this.ExpertiseResultLabel = new System.Windows.Forms.Label();
            this.ExpertiseTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ExpertiseResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.ExpertiseResultDescrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BeginTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.AnnotationTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.AchievementofresultTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.ConclusionTextBox = new PriteTra.UI.DbcTextBox();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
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
            this.BeginTimeLabel.Location = new System.Drawing.Point(6, 8);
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
            this.ExpertiseResultLabel.Location = new System.Drawing.Point(6, 63);
            this.ExpertiseResultLabel.Name = "ExpertiseResultLabel";
            this.ExpertiseResultLabel.Size = new System.Drawing.Size(123, 13);
            this.ExpertiseResultLabel.TabIndex = 6;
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
            // ExpertiseResultDbcComboBoxTbl
            // 
            this.ExpertiseResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ExpertiseResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ExpertiseResultDbcComboBoxTbl.FormattingEnabled = true;
            this.ExpertiseResultDbcComboBoxTbl.Location = new System.Drawing.Point(234, 60);
            this.ExpertiseResultDbcComboBoxTbl.Name = "ExpertiseResultDbcComboBoxTbl";
            this.ExpertiseResultDbcComboBoxTbl.Size = new System.Drawing.Size(442, 21);
            this.ExpertiseResultDbcComboBoxTbl.TabIndex = 2;
            // 
            // ExpertiseResultDescrDbcTextBox
            // 
            this.ExpertiseResultDescrDbcTextBox.Location = new System.Drawing.Point(234, 246);
            this.ExpertiseResultDescrDbcTextBox.Multiline = true;
            this.ExpertiseResultDescrDbcTextBox.Name = "ExpertiseResultDescrDbcTextBox";
            this.ExpertiseResultDescrDbcTextBox.Size = new System.Drawing.Size(442, 59);
            this.ExpertiseResultDescrDbcTextBox.TabIndex = 6;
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
            this.linkLabel1.Location = new System.Drawing.Point(7, 246);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(117, 13);
            this.linkLabel1.TabIndex = 8;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Описание результата";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // AnnotationTextBox
            // 
            this.AnnotationTextBox.Location = new System.Drawing.Point(234, 372);
            this.AnnotationTextBox.Multiline = true;
            this.AnnotationTextBox.Name = "AnnotationTextBox";
            this.AnnotationTextBox.Size = new System.Drawing.Size(442, 57);
            this.AnnotationTextBox.TabIndex = 8;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(6, 314);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(131, 13);
            this.linkLabel2.TabIndex = 9;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Достижение результата";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // AchievementofresultTextBox
            // 
            this.AchievementofresultTextBox.Location = new System.Drawing.Point(234, 311);
            this.AchievementofresultTextBox.Multiline = true;
            this.AchievementofresultTextBox.Name = "AchievementofresultTextBox";
            this.AchievementofresultTextBox.Size = new System.Drawing.Size(442, 55);
            this.AchievementofresultTextBox.TabIndex = 7;
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(6, 378);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(70, 13);
            this.linkLabel3.TabIndex = 10;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Примечание";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // ConclusionTextBox
            // 
            this.ConclusionTextBox.Location = new System.Drawing.Point(234, 178);
            this.ConclusionTextBox.Multiline = true;
            this.ConclusionTextBox.Name = "ConclusionTextBox";
            this.ConclusionTextBox.Size = new System.Drawing.Size(442, 62);
            this.ConclusionTextBox.TabIndex = 5;
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(6, 181);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(69, 13);
            this.linkLabel4.TabIndex = 7;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Заключение";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(6, 116);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(109, 13);
            this.linkLabel6.TabIndex = 23;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Text = "Описание дефектов";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // DefectsResultLabel
            // 
            this.DefectsResultLabel.AutoSize = true;
            this.DefectsResultLabel.Location = new System.Drawing.Point(6, 90);
            this.DefectsResultLabel.Name = "DefectsResultLabel";
            this.DefectsResultLabel.Size = new System.Drawing.Size(105, 13);
            this.DefectsResultLabel.TabIndex = 22;
            this.DefectsResultLabel.Text = "Наличие дефектов:";
            // 
            // DefectsResultDbcComboBoxTbl
            // 
            this.DefectsResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DefectsResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefectsResultDbcComboBoxTbl.FormattingEnabled = true;
            this.DefectsResultDbcComboBoxTbl.Location = new System.Drawing.Point(234, 87);
            this.DefectsResultDbcComboBoxTbl.Name = "DefectsResultDbcComboBoxTbl";
            this.DefectsResultDbcComboBoxTbl.Size = new System.Drawing.Size(442, 21);
            this.DefectsResultDbcComboBoxTbl.TabIndex = 3;
            // 
            // DefectsResultDescrDbcTextBox
            // 
            this.DefectsResultDescrDbcTextBox.Location = new System.Drawing.Point(234, 114);
            this.DefectsResultDescrDbcTextBox.Multiline = true;
            this.DefectsResultDescrDbcTextBox.Name = "DefectsResultDescrDbcTextBox";
            this.DefectsResultDescrDbcTextBox.Size = new System.Drawing.Size(442, 58);
            this.DefectsResultDescrDbcTextBox.TabIndex = 4;
            // 
            // RekExpertiseDocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkLabel6);
            this.Controls.Add(this.DefectsResultLabel);
            this.Controls.Add(this.DefectsResultDbcComboBoxTbl);
            this.Controls.Add(this.DefectsResultDescrDbcTextBox);
            this.Controls.Add(this.linkLabel3);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel4);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.BeginTimeVCLibDateBox);
            this.Controls.Add(this.BeginTimeLabel);
            this.Controls.Add(this.ExpertiseTypeLabel);
            this.Controls.Add(this.ExpertiseTypeDbcComboBoxTbl);
            this.Controls.Add(this.ExpertiseResultLabel);
            this.Controls.Add(this.ExpertiseResultDbcComboBoxTbl);
            this.Controls.Add(this.AchievementofresultTextBox);
            this.Controls.Add(this.AnnotationTextBox);
            this.Controls.Add(this.ConclusionTextBox);
            this.Controls.Add(this.ExpertiseResultDescrDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(679, 432);
            this.MinimumSize = new System.Drawing.Size(679, 432);
            this.Name = "RekExpertiseDocForm";
            this.Size = new System.Drawing.Size(679, 432);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcComboBoxTbl ExpertiseTypeDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl ExpertiseResultDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox ExpertiseResultDescrDbcTextBox;
        private System.Windows.Forms.Label BeginTimeLabel;
        private System.Windows.Forms.Label ExpertiseTypeLabel;
        private System.Windows.Forms.Label ExpertiseResultLabel;
        private PriteTra.UI.VCLibDateBox BeginTimeVCLibDateBox;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private PriteTra.UI.DbcTextBox AnnotationTextBox;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private PriteTra.UI.DbcTextBox AchievementofresultTextBox;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private PriteTra.UI.DbcTextBox ConclusionTextBox;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.Label DefectsResultLabel;
        private PriteTra.UI.DbcComboBoxTbl DefectsResultDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DefectsResultDescrDbcTextBox;
    }
}
