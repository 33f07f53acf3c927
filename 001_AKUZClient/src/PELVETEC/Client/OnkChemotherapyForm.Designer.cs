namespace AKUZ.Client
{
   partial class OnkChemotherapyForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AKUZ.Entities.ONK_CHEMOTHERAPY OnkChemotherapy
        {
            get { return (AKUZ.Entities.ONK_CHEMOTHERAPY)DataObjectAtPath; }

        }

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
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.OnkTreatmentStageLabel = new System.Windows.Forms.Label();
            this.TreatmentConditionsLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.TreatmentComplicationsLabel = new System.Windows.Forms.Label();
            this.ChemotherapyDrugLabel = new System.Windows.Forms.Label();
            this.ChemotherapyTypeLabel = new System.Windows.Forms.Label();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.OnkTreatmentStageVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentConditionsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TreatmentComplicationsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChemotherapyDrugVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChemotherapyTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.AnticancerDrugSchemaVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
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
            // ChemotherapyDrugLabel
            // 
            this.ChemotherapyDrugLabel.AutoSize = true;
            this.ChemotherapyDrugLabel.Location = new System.Drawing.Point(3, 156);
            this.ChemotherapyDrugLabel.Name = "ChemotherapyDrugLabel";
            this.ChemotherapyDrugLabel.Size = new System.Drawing.Size(136, 13);
            this.ChemotherapyDrugLabel.TabIndex = 12;
            this.ChemotherapyDrugLabel.Text = "Лекарственное средство";
            // 
            // ChemotherapyTypeLabel
            // 
            this.ChemotherapyTypeLabel.AutoSize = true;
            this.ChemotherapyTypeLabel.Location = new System.Drawing.Point(3, 181);
            this.ChemotherapyTypeLabel.Name = "ChemotherapyTypeLabel";
            this.ChemotherapyTypeLabel.Size = new System.Drawing.Size(101, 13);
            this.ChemotherapyTypeLabel.TabIndex = 14;
            this.ChemotherapyTypeLabel.Text = "Вид химиотерапии";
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
            // ChemotherapyDrugVCLibLinkBox
            // 
            this.ChemotherapyDrugVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChemotherapyDrugVCLibLinkBox.EnteredText = "";
            this.ChemotherapyDrugVCLibLinkBox.Location = new System.Drawing.Point(227, 153);
            this.ChemotherapyDrugVCLibLinkBox.Name = "ChemotherapyDrugVCLibLinkBox";
            this.ChemotherapyDrugVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
            this.ChemotherapyDrugVCLibLinkBox.TabIndex = 13;
            // 
            // ChemotherapyTypeVCLibLinkBox
            // 
            this.ChemotherapyTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ChemotherapyTypeVCLibLinkBox.EnteredText = "";
            this.ChemotherapyTypeVCLibLinkBox.Location = new System.Drawing.Point(227, 178);
            this.ChemotherapyTypeVCLibLinkBox.Name = "ChemotherapyTypeVCLibLinkBox";
            this.ChemotherapyTypeVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
            this.ChemotherapyTypeVCLibLinkBox.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 207);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Схема лекарственной терапии";
            // 
            // AnticancerDrugSchemaVCLibLinkBox
            // 
            this.AnticancerDrugSchemaVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AnticancerDrugSchemaVCLibLinkBox.EnteredText = "";
            this.AnticancerDrugSchemaVCLibLinkBox.Location = new System.Drawing.Point(227, 204);
            this.AnticancerDrugSchemaVCLibLinkBox.Name = "AnticancerDrugSchemaVCLibLinkBox";
            this.AnticancerDrugSchemaVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
            this.AnticancerDrugSchemaVCLibLinkBox.TabIndex = 17;
            // 
            // OnkChemotherapyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AnticancerDrugSchemaVCLibLinkBox);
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
            this.Controls.Add(this.ChemotherapyDrugLabel);
            this.Controls.Add(this.ChemotherapyDrugVCLibLinkBox);
            this.Controls.Add(this.ChemotherapyTypeLabel);
            this.Controls.Add(this.ChemotherapyTypeVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(603, 226);
            this.MinimumSize = new System.Drawing.Size(603, 226);
            this.Name = "OnkChemotherapyForm";
            this.Size = new System.Drawing.Size(603, 226);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label DateBeginLabel;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private System.Windows.Forms.Label DateEndLabel;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private System.Windows.Forms.Label OnkTreatmentStageLabel;
        private PriteTra.UI.VCLibLinkBox OnkTreatmentStageVCLibLinkBox;
        private System.Windows.Forms.Label TreatmentConditionsLabel;
        private PriteTra.UI.DbcComboBoxTbl TreatmentConditionsDbcComboBoxTbl;
        private System.Windows.Forms.Label LpuMainLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label TreatmentComplicationsLabel;
        private PriteTra.UI.VCLibLinkBox TreatmentComplicationsVCLibLinkBox;
        private System.Windows.Forms.Label ChemotherapyDrugLabel;
        private PriteTra.UI.VCLibLinkBox ChemotherapyDrugVCLibLinkBox;
        private System.Windows.Forms.Label ChemotherapyTypeLabel;
        private PriteTra.UI.VCLibLinkBox ChemotherapyTypeVCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox AnticancerDrugSchemaVCLibLinkBox;
    }
}
