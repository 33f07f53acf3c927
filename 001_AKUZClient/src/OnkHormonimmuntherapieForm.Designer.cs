namespace AKUZ.Client
{
    partial class OnkHormonimmuntherapieForm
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.OnkTreatmentStageLabel = new System.Windows.Forms.Label();
            this.TreatmentConditionsLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.TreatmentComplicationsLabel = new System.Windows.Forms.Label();
            this.HormonimmuntherapieDrugLabel = new System.Windows.Forms.Label();
            this.HormonimmuntherapieTypeLabel = new System.Windows.Forms.Label();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OnkTreatmentStageVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentConditionsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentComplicationsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HormonimmuntherapieDrugVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HormonimmuntherapieTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(3, 6);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(103, 13);
            this.DateBeginLabel.TabIndex = 0;
            this.DateBeginLabel.Text = "Дата начала курса";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(3, 31);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(121, 13);
            this.DateEndLabel.TabIndex = 2;
            this.DateEndLabel.Text = "Дата окончания курса";
            // 
            // OnkTreatmentStageLabel
            // 
            this.OnkTreatmentStageLabel.AutoSize = true;
            this.OnkTreatmentStageLabel.Location = new System.Drawing.Point(3, 56);
            this.OnkTreatmentStageLabel.Name = "OnkTreatmentStageLabel";
            this.OnkTreatmentStageLabel.Size = new System.Drawing.Size(218, 13);
            this.OnkTreatmentStageLabel.TabIndex = 4;
            this.OnkTreatmentStageLabel.Text = "Проведенное лечение первичной опухоли";
            // 
            // TreatmentConditionsLabel
            // 
            this.TreatmentConditionsLabel.AutoSize = true;
            this.TreatmentConditionsLabel.Location = new System.Drawing.Point(3, 81);
            this.TreatmentConditionsLabel.Name = "TreatmentConditionsLabel";
            this.TreatmentConditionsLabel.Size = new System.Drawing.Size(158, 13);
            this.TreatmentConditionsLabel.TabIndex = 6;
            this.TreatmentConditionsLabel.Text = "Условия проведения лечения";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(3, 106);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(146, 13);
            this.LpuMainLabel.TabIndex = 8;
            this.LpuMainLabel.Text = "Место проведения лечения";
            // 
            // TreatmentComplicationsLabel
            // 
            this.TreatmentComplicationsLabel.AutoSize = true;
            this.TreatmentComplicationsLabel.Location = new System.Drawing.Point(3, 131);
            this.TreatmentComplicationsLabel.Name = "TreatmentComplicationsLabel";
            this.TreatmentComplicationsLabel.Size = new System.Drawing.Size(71, 13);
            this.TreatmentComplicationsLabel.TabIndex = 10;
            this.TreatmentComplicationsLabel.Text = "Осложнение";
            // 
            // HormonimmuntherapieDrugLabel
            // 
            this.HormonimmuntherapieDrugLabel.AutoSize = true;
            this.HormonimmuntherapieDrugLabel.Location = new System.Drawing.Point(3, 156);
            this.HormonimmuntherapieDrugLabel.Name = "HormonimmuntherapieDrugLabel";
            this.HormonimmuntherapieDrugLabel.Size = new System.Drawing.Size(136, 13);
            this.HormonimmuntherapieDrugLabel.TabIndex = 14;
            this.HormonimmuntherapieDrugLabel.Text = "Лекарственное средство";
            // 
            // HormonimmuntherapieTypeLabel
            // 
            this.HormonimmuntherapieTypeLabel.AutoSize = true;
            this.HormonimmuntherapieTypeLabel.Location = new System.Drawing.Point(3, 181);
            this.HormonimmuntherapieTypeLabel.Name = "HormonimmuntherapieTypeLabel";
            this.HormonimmuntherapieTypeLabel.Size = new System.Drawing.Size(113, 13);
            this.HormonimmuntherapieTypeLabel.TabIndex = 16;
            this.HormonimmuntherapieTypeLabel.Text = "Вид гормонотерапии";
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(227, 3);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateBeginVCLibDateBox.TabIndex = 1;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(227, 28);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DateEndVCLibDateBox.TabIndex = 3;
            // 
            // OnkTreatmentStageVCLibLinkBox
            // 
            this.OnkTreatmentStageVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OnkTreatmentStageVCLibLinkBox.EnteredText = "";
            this.OnkTreatmentStageVCLibLinkBox.Location = new System.Drawing.Point(227, 53);
            this.OnkTreatmentStageVCLibLinkBox.Name = "OnkTreatmentStageVCLibLinkBox";
            this.OnkTreatmentStageVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
            this.OnkTreatmentStageVCLibLinkBox.TabIndex = 5;
            // 
            // TreatmentConditionsDbcComboBoxTbl
            // 
            this.TreatmentConditionsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TreatmentConditionsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TreatmentConditionsDbcComboBoxTbl.FormattingEnabled = true;
            this.TreatmentConditionsDbcComboBoxTbl.Location = new System.Drawing.Point(227, 78);
            this.TreatmentConditionsDbcComboBoxTbl.Name = "TreatmentConditionsDbcComboBoxTbl";
            this.TreatmentConditionsDbcComboBoxTbl.Size = new System.Drawing.Size(373, 21);
            this.TreatmentConditionsDbcComboBoxTbl.TabIndex = 7;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(227, 103);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 9;
            // 
            // TreatmentComplicationsVCLibLinkBox
            // 
            this.TreatmentComplicationsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TreatmentComplicationsVCLibLinkBox.EnteredText = "";
            this.TreatmentComplicationsVCLibLinkBox.Location = new System.Drawing.Point(227, 128);
            this.TreatmentComplicationsVCLibLinkBox.Name = "TreatmentComplicationsVCLibLinkBox";
            this.TreatmentComplicationsVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
            this.TreatmentComplicationsVCLibLinkBox.TabIndex = 11;
            // 
            // HormonimmuntherapieDrugVCLibLinkBox
            // 
            this.HormonimmuntherapieDrugVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HormonimmuntherapieDrugVCLibLinkBox.EnteredText = "";
            this.HormonimmuntherapieDrugVCLibLinkBox.Location = new System.Drawing.Point(227, 153);
            this.HormonimmuntherapieDrugVCLibLinkBox.Name = "HormonimmuntherapieDrugVCLibLinkBox";
            this.HormonimmuntherapieDrugVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
            this.HormonimmuntherapieDrugVCLibLinkBox.TabIndex = 15;
            // 
            // HormonimmuntherapieTypeVCLibLinkBox
            // 
            this.HormonimmuntherapieTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HormonimmuntherapieTypeVCLibLinkBox.EnteredText = "";
            this.HormonimmuntherapieTypeVCLibLinkBox.Location = new System.Drawing.Point(227, 178);
            this.HormonimmuntherapieTypeVCLibLinkBox.Name = "HormonimmuntherapieTypeVCLibLinkBox";
            this.HormonimmuntherapieTypeVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
            this.HormonimmuntherapieTypeVCLibLinkBox.TabIndex = 17;
            // 
            // OnkHormonimmuntherapieForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OnkTreatmentStageVCLibLinkBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.Controls.Add(this.OnkTreatmentStageLabel);
            this.Controls.Add(this.TreatmentConditionsLabel);
            this.Controls.Add(this.TreatmentConditionsDbcComboBoxTbl);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.TreatmentComplicationsLabel);
            this.Controls.Add(this.TreatmentComplicationsVCLibLinkBox);
            this.Controls.Add(this.HormonimmuntherapieDrugLabel);
            this.Controls.Add(this.HormonimmuntherapieDrugVCLibLinkBox);
            this.Controls.Add(this.HormonimmuntherapieTypeLabel);
            this.Controls.Add(this.HormonimmuntherapieTypeVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(603, 201);
            this.MinimumSize = new System.Drawing.Size(603, 201);
            this.Name = "OnkHormonimmuntherapieForm";
            this.Size = new System.Drawing.Size(603, 201);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox OnkTreatmentStageVCLibLinkBox;
        private PriteTra.UI.DbcComboBoxTbl TreatmentConditionsDbcComboBoxTbl;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TreatmentComplicationsVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox HormonimmuntherapieDrugVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox HormonimmuntherapieTypeVCLibLinkBox;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label OnkTreatmentStageLabel;
        private System.Windows.Forms.Label TreatmentConditionsLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label TreatmentComplicationsLabel;
        private System.Windows.Forms.Label HormonimmuntherapieDrugLabel;
        private System.Windows.Forms.Label HormonimmuntherapieTypeLabel;
    }
}
