namespace AKUZ.Client {
	partial class OnkRadiationTherapyForm {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.RadiationMethodLabel = new System.Windows.Forms.Label();
			this.RadiationTherapyTypeLabel = new System.Windows.Forms.Label();
			this.TherapyMethodLabel = new System.Windows.Forms.Label();
			this.RadioModifierLabel = new System.Windows.Forms.Label();
			this.TotalTumorDoseLabel = new System.Windows.Forms.Label();
			this.TotalMetastasisDoseLabel = new System.Windows.Forms.Label();
			this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.OnkTreatmentStageVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentConditionsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentComplicationsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RadiationMethodVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RadiationTherapyTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TherapyMethodVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RadioModifierVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TotalTumorDoseAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DateBeginLabel = new System.Windows.Forms.Label();
			this.DateEndLabel = new System.Windows.Forms.Label();
			this.OnkTreatmentStageLabel = new System.Windows.Forms.Label();
			this.TreatmentConditionsLabel = new System.Windows.Forms.Label();
			this.LpuMainLabel = new System.Windows.Forms.Label();
			this.TreatmentComplicationsLabel = new System.Windows.Forms.Label();
			this.TotalMetastasisDoseDbcTextBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// RadiationMethodLabel
			// 
			this.RadiationMethodLabel.AutoSize = true;
			this.RadiationMethodLabel.Location = new System.Drawing.Point(3, 155);
			this.RadiationMethodLabel.Name = "RadiationMethodLabel";
			this.RadiationMethodLabel.Size = new System.Drawing.Size(107, 13);
			this.RadiationMethodLabel.TabIndex = 12;
			this.RadiationMethodLabel.Text = "Способы облучения";
			// 
			// RadiationTherapyTypeLabel
			// 
			this.RadiationTherapyTypeLabel.AutoSize = true;
			this.RadiationTherapyTypeLabel.Location = new System.Drawing.Point(3, 180);
			this.RadiationTherapyTypeLabel.Name = "RadiationTherapyTypeLabel";
			this.RadiationTherapyTypeLabel.Size = new System.Drawing.Size(121, 13);
			this.RadiationTherapyTypeLabel.TabIndex = 14;
			this.RadiationTherapyTypeLabel.Text = "Виды лучевой терапии";
			// 
			// TherapyMethodLabel
			// 
			this.TherapyMethodLabel.AutoSize = true;
			this.TherapyMethodLabel.Location = new System.Drawing.Point(3, 205);
			this.TherapyMethodLabel.Name = "TherapyMethodLabel";
			this.TherapyMethodLabel.Size = new System.Drawing.Size(134, 13);
			this.TherapyMethodLabel.TabIndex = 16;
			this.TherapyMethodLabel.Text = "Методы лучевой терапии";
			// 
			// RadioModifierLabel
			// 
			this.RadioModifierLabel.AutoSize = true;
			this.RadioModifierLabel.Location = new System.Drawing.Point(3, 230);
			this.RadioModifierLabel.Name = "RadioModifierLabel";
			this.RadioModifierLabel.Size = new System.Drawing.Size(115, 13);
			this.RadioModifierLabel.TabIndex = 18;
			this.RadioModifierLabel.Text = "Радиомодификаторы";
			// 
			// TotalTumorDoseLabel
			// 
			this.TotalTumorDoseLabel.AutoSize = true;
			this.TotalTumorDoseLabel.Location = new System.Drawing.Point(3, 255);
			this.TotalTumorDoseLabel.Name = "TotalTumorDoseLabel";
			this.TotalTumorDoseLabel.Size = new System.Drawing.Size(150, 13);
			this.TotalTumorDoseLabel.TabIndex = 20;
			this.TotalTumorDoseLabel.Text = "Суммарная доза на опухоль";
			// 
			// TotalMetastasisDoseLabel
			// 
			this.TotalMetastasisDoseLabel.AutoSize = true;
			this.TotalMetastasisDoseLabel.Location = new System.Drawing.Point(305, 255);
			this.TotalMetastasisDoseLabel.Name = "TotalMetastasisDoseLabel";
			this.TotalMetastasisDoseLabel.Size = new System.Drawing.Size(222, 13);
			this.TotalMetastasisDoseLabel.TabIndex = 22;
			this.TotalMetastasisDoseLabel.Text = "На зоны регионарного метастазирования";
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
			// RadiationMethodVCLibLinkBox
			// 
			this.RadiationMethodVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RadiationMethodVCLibLinkBox.EnteredText = "";
			this.RadiationMethodVCLibLinkBox.Location = new System.Drawing.Point(227, 152);
			this.RadiationMethodVCLibLinkBox.Name = "RadiationMethodVCLibLinkBox";
			this.RadiationMethodVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
			this.RadiationMethodVCLibLinkBox.TabIndex = 13;
			// 
			// RadiationTherapyTypeVCLibLinkBox
			// 
			this.RadiationTherapyTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RadiationTherapyTypeVCLibLinkBox.EnteredText = "";
			this.RadiationTherapyTypeVCLibLinkBox.Location = new System.Drawing.Point(227, 177);
			this.RadiationTherapyTypeVCLibLinkBox.Name = "RadiationTherapyTypeVCLibLinkBox";
			this.RadiationTherapyTypeVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
			this.RadiationTherapyTypeVCLibLinkBox.TabIndex = 15;
			// 
			// TherapyMethodVCLibLinkBox
			// 
			this.TherapyMethodVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TherapyMethodVCLibLinkBox.EnteredText = "";
			this.TherapyMethodVCLibLinkBox.Location = new System.Drawing.Point(227, 202);
			this.TherapyMethodVCLibLinkBox.Name = "TherapyMethodVCLibLinkBox";
			this.TherapyMethodVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
			this.TherapyMethodVCLibLinkBox.TabIndex = 17;
			// 
			// RadioModifierVCLibLinkBox
			// 
			this.RadioModifierVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RadioModifierVCLibLinkBox.EnteredText = "";
			this.RadioModifierVCLibLinkBox.Location = new System.Drawing.Point(227, 227);
			this.RadioModifierVCLibLinkBox.Name = "RadioModifierVCLibLinkBox";
			this.RadioModifierVCLibLinkBox.Size = new System.Drawing.Size(373, 20);
			this.RadioModifierVCLibLinkBox.TabIndex = 19;
			// 
			// TotalTumorDoseAKUZNumBox
			// 
			this.TotalTumorDoseAKUZNumBox.Editing = false;
			this.TotalTumorDoseAKUZNumBox.Location = new System.Drawing.Point(227, 252);
			this.TotalTumorDoseAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.TotalTumorDoseAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TotalTumorDoseAKUZNumBox.Name = "TotalTumorDoseAKUZNumBox";
			this.TotalTumorDoseAKUZNumBox.Size = new System.Drawing.Size(67, 20);
			this.TotalTumorDoseAKUZNumBox.TabIndex = 21;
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
			// TotalMetastasisDoseDbcTextBox
			// 
			this.TotalMetastasisDoseDbcTextBox.Editing = false;
			this.TotalMetastasisDoseDbcTextBox.Location = new System.Drawing.Point(533, 252);
			this.TotalMetastasisDoseDbcTextBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.TotalMetastasisDoseDbcTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TotalMetastasisDoseDbcTextBox.Name = "TotalMetastasisDoseDbcTextBox";
			this.TotalMetastasisDoseDbcTextBox.Size = new System.Drawing.Size(67, 20);
			this.TotalMetastasisDoseDbcTextBox.TabIndex = 23;
			// 
			// OnkRadiationTherapyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TotalTumorDoseAKUZNumBox);
			this.Controls.Add(this.TotalMetastasisDoseDbcTextBox);
			this.Controls.Add(this.OnkTreatmentStageVCLibLinkBox);
			this.Controls.Add(this.DateBeginLabel);
			this.Controls.Add(this.DateEndLabel);
			this.Controls.Add(this.OnkTreatmentStageLabel);
			this.Controls.Add(this.TreatmentConditionsLabel);
			this.Controls.Add(this.LpuMainLabel);
			this.Controls.Add(this.TreatmentComplicationsLabel);
			this.Controls.Add(this.DateBeginVCLibDateBox);
			this.Controls.Add(this.DateEndVCLibDateBox);
			this.Controls.Add(this.TreatmentConditionsDbcComboBoxTbl);
			this.Controls.Add(this.LpuMainVCLibLinkBox);
			this.Controls.Add(this.TreatmentComplicationsVCLibLinkBox);
			this.Controls.Add(this.RadiationMethodLabel);
			this.Controls.Add(this.RadiationMethodVCLibLinkBox);
			this.Controls.Add(this.RadiationTherapyTypeLabel);
			this.Controls.Add(this.RadiationTherapyTypeVCLibLinkBox);
			this.Controls.Add(this.TherapyMethodLabel);
			this.Controls.Add(this.TherapyMethodVCLibLinkBox);
			this.Controls.Add(this.RadioModifierLabel);
			this.Controls.Add(this.RadioModifierVCLibLinkBox);
			this.Controls.Add(this.TotalTumorDoseLabel);
			this.Controls.Add(this.TotalMetastasisDoseLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(603, 275);
			this.MinimumSize = new System.Drawing.Size(603, 275);
			this.Name = "OnkRadiationTherapyForm";
			this.Size = new System.Drawing.Size(603, 275);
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
		private PriteTra.UI.VCLibLinkBox RadiationMethodVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox RadiationTherapyTypeVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox TherapyMethodVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox RadioModifierVCLibLinkBox;
		private PriteTra.UI.AKUZNumBox TotalTumorDoseAKUZNumBox;
		private System.Windows.Forms.Label RadiationMethodLabel;
		private System.Windows.Forms.Label RadiationTherapyTypeLabel;
		private System.Windows.Forms.Label TherapyMethodLabel;
		private System.Windows.Forms.Label RadioModifierLabel;
		private System.Windows.Forms.Label TotalTumorDoseLabel;
		private System.Windows.Forms.Label TotalMetastasisDoseLabel;
		private System.Windows.Forms.Label DateBeginLabel;
		private System.Windows.Forms.Label DateEndLabel;
		private System.Windows.Forms.Label OnkTreatmentStageLabel;
		private System.Windows.Forms.Label TreatmentConditionsLabel;
		private System.Windows.Forms.Label LpuMainLabel;
		private System.Windows.Forms.Label TreatmentComplicationsLabel;
		private PriteTra.UI.AKUZNumBox TotalMetastasisDoseDbcTextBox;
	}
}
