namespace AKUZ.Client
{
	partial class AbortMovenmentForm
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
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.IsFirstPregnantCheckBox = new PriteTra.UI.DbcCheckBox();
			this.VidAbortaComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.WeightAbortusComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label23 = new System.Windows.Forms.Label();
			this.SurgicalDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.PostLinkBox = new PriteTra.UI.PostLinkBox();
			this.label2 = new System.Windows.Forms.Label();
			this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IsLegalCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PregnancyInterruptionTermExactlyNumBox = new PriteTra.UI.DbcNumBox();
			this.label3 = new System.Windows.Forms.Label();
			this.PregnantAgeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.AbortTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label4 = new System.Windows.Forms.Label();
			this.PregnancyCountLabel = new System.Windows.Forms.Label();
			this.PregnancyCountNumBox = new PriteTra.UI.AKUZNumBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 62);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Причина аборта";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 90);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(173, 13);
			this.label7.TabIndex = 6;
			this.label7.Text = "Срок прерывания беременности";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 119);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(75, 13);
			this.label8.TabIndex = 10;
			this.label8.Text = "Вес абортуса";
			// 
			// IsFirstPregnantCheckBox
			// 
			this.IsFirstPregnantCheckBox.AutoSize = true;
			this.IsFirstPregnantCheckBox.Location = new System.Drawing.Point(184, 138);
			this.IsFirstPregnantCheckBox.Name = "IsFirstPregnantCheckBox";
			this.IsFirstPregnantCheckBox.Size = new System.Drawing.Size(185, 17);
			this.IsFirstPregnantCheckBox.TabIndex = 12;
			this.IsFirstPregnantCheckBox.Text = "Признак первой беременности";
			this.IsFirstPregnantCheckBox.UseVisualStyleBackColor = true;
			this.IsFirstPregnantCheckBox.OnEdited += new System.EventHandler(this.IsFirstPregnantCheckBox_OnEdited);
			// 
			// VidAbortaComboBox
			// 
			this.VidAbortaComboBox.ChoiceAttributeMode = true;
			this.VidAbortaComboBox.FormattingEnabled = true;
			this.VidAbortaComboBox.Location = new System.Drawing.Point(184, 59);
			this.VidAbortaComboBox.Name = "VidAbortaComboBox";
			this.VidAbortaComboBox.Size = new System.Drawing.Size(204, 21);
			this.VidAbortaComboBox.TabIndex = 5;
			// 
			// WeightAbortusComboBox
			// 
			this.WeightAbortusComboBox.ChoiceAttributeMode = true;
			this.WeightAbortusComboBox.FormattingEnabled = true;
			this.WeightAbortusComboBox.Location = new System.Drawing.Point(184, 111);
			this.WeightAbortusComboBox.Name = "WeightAbortusComboBox";
			this.WeightAbortusComboBox.Size = new System.Drawing.Size(204, 21);
			this.WeightAbortusComboBox.TabIndex = 11;
			// 
			// label23
			// 
			this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label23.AutoSize = true;
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Location = new System.Drawing.Point(3, 11);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(140, 13);
			this.label23.TabIndex = 0;
			this.label23.Text = "Дата и время проведения";
			// 
			// SurgicalDateBox
			// 
			this.SurgicalDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.SurgicalDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.SurgicalDateBox.EditTextInShortDateFromat = true;
			this.SurgicalDateBox.Location = new System.Drawing.Point(184, 8);
			this.SurgicalDateBox.Name = "SurgicalDateBox";
			this.SurgicalDateBox.Size = new System.Drawing.Size(204, 20);
			this.SurgicalDateBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 240);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Врач";
			// 
			// PostLinkBox
			// 
			this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostLinkBox.EnteredText = "";
			this.PostLinkBox.Location = new System.Drawing.Point(68, 236);
			this.PostLinkBox.Name = "PostLinkBox";
			this.PostLinkBox.Size = new System.Drawing.Size(320, 20);
			this.PostLinkBox.TabIndex = 16;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 214);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 13);
			this.label2.TabIndex = 14;
			this.label2.Text = "Отделение";
			// 
			// DivisionLinkBox
			// 
			this.DivisionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DivisionLinkBox.EnteredText = "";
			this.DivisionLinkBox.Location = new System.Drawing.Point(68, 210);
			this.DivisionLinkBox.Name = "DivisionLinkBox";
			this.DivisionLinkBox.Size = new System.Drawing.Size(320, 20);
			this.DivisionLinkBox.TabIndex = 15;
			this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
			// 
			// IsLegalCheckBox
			// 
			this.IsLegalCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.IsLegalCheckBox.AutoSize = true;
			this.IsLegalCheckBox.Location = new System.Drawing.Point(184, 187);
			this.IsLegalCheckBox.Name = "IsLegalCheckBox";
			this.IsLegalCheckBox.Size = new System.Drawing.Size(125, 17);
			this.IsLegalCheckBox.TabIndex = 14;
			this.IsLegalCheckBox.Text = "\"Легальный\" аборт";
			this.IsLegalCheckBox.UseVisualStyleBackColor = true;
			// 
			// PregnancyInterruptionTermExactlyNumBox
			// 
			this.PregnancyInterruptionTermExactlyNumBox.Location = new System.Drawing.Point(300, 84);
			this.PregnancyInterruptionTermExactlyNumBox.MaxDecimal = 0;
			this.PregnancyInterruptionTermExactlyNumBox.MaxValue = new decimal(new int[] {
			50,
			0,
			0,
			0});
			this.PregnancyInterruptionTermExactlyNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.PregnancyInterruptionTermExactlyNumBox.Name = "PregnancyInterruptionTermExactlyNumBox";
			this.PregnancyInterruptionTermExactlyNumBox.Size = new System.Drawing.Size(55, 20);
			this.PregnancyInterruptionTermExactlyNumBox.TabIndex = 8;
			this.PregnancyInterruptionTermExactlyNumBox.OnEdited += new System.EventHandler(this.PregnancyInterruptionTermExactlyNumBox_OnEdited);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(360, 87);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(28, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "нед.";
			// 
			// PregnantAgeComboBox
			// 
			this.PregnantAgeComboBox.ChoiceAttributeMode = true;
			this.PregnantAgeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PregnantAgeComboBox.Enabled = false;
			this.PregnantAgeComboBox.ForceReadOnly = true;
			this.PregnantAgeComboBox.FormattingEnabled = true;
			this.PregnantAgeComboBox.Location = new System.Drawing.Point(184, 84);
			this.PregnantAgeComboBox.Name = "PregnantAgeComboBox";
			this.PregnantAgeComboBox.Size = new System.Drawing.Size(110, 21);
			this.PregnantAgeComboBox.TabIndex = 7;
			// 
			// AbortTypeComboBox
			// 
			this.AbortTypeComboBox.ChoiceAttributeMode = true;
			this.AbortTypeComboBox.FormattingEnabled = true;
			this.AbortTypeComboBox.Location = new System.Drawing.Point(184, 33);
			this.AbortTypeComboBox.Name = "AbortTypeComboBox";
			this.AbortTypeComboBox.Size = new System.Drawing.Size(204, 21);
			this.AbortTypeComboBox.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(3, 37);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Вид аборта";
			// 
			// PregnancyCountLabel
			// 
			this.PregnancyCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PregnancyCountLabel.AutoSize = true;
			this.PregnancyCountLabel.Location = new System.Drawing.Point(3, 165);
			this.PregnancyCountLabel.Name = "PregnancyCountLabel";
			this.PregnancyCountLabel.Size = new System.Drawing.Size(117, 13);
			this.PregnancyCountLabel.TabIndex = 18;
			this.PregnancyCountLabel.Text = "Номер беременности";
			// 
			// PregnancyCountNumBox
			// 
			this.PregnancyCountNumBox.Editing = false;
			this.PregnancyCountNumBox.Location = new System.Drawing.Point(184, 161);
			this.PregnancyCountNumBox.MaxValue = new decimal(new int[] {
			100,
			0,
			0,
			0});
			this.PregnancyCountNumBox.MinValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.PregnancyCountNumBox.Name = "PregnancyCountNumBox";
			this.PregnancyCountNumBox.Size = new System.Drawing.Size(204, 20);
			this.PregnancyCountNumBox.TabIndex = 13;
			// 
			// AbortMovenmentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PregnancyCountNumBox);
			this.Controls.Add(this.PregnancyCountLabel);
			this.Controls.Add(this.AbortTypeComboBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.PregnantAgeComboBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.PregnancyInterruptionTermExactlyNumBox);
			this.Controls.Add(this.DivisionLinkBox);
			this.Controls.Add(this.PostLinkBox);
			this.Controls.Add(this.VidAbortaComboBox);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.IsLegalCheckBox);
			this.Controls.Add(this.IsFirstPregnantCheckBox);
			this.Controls.Add(this.SurgicalDateBox);
			this.Controls.Add(this.WeightAbortusComboBox);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MaximumSize = new System.Drawing.Size(391, 259);
			this.MinimumSize = new System.Drawing.Size(391, 259);
			this.Name = "AbortMovenmentForm";
			this.Size = new System.Drawing.Size(391, 259);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcCheckBox IsFirstPregnantCheckBox;
		private PriteTra.UI.DbcComboBoxTbl VidAbortaComboBox;
		private PriteTra.UI.DbcComboBoxTbl WeightAbortusComboBox;
		private System.Windows.Forms.Label label23;
		private PriteTra.UI.VCLibDateBox SurgicalDateBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.PostLinkBox PostLinkBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
		private PriteTra.UI.DbcCheckBox IsLegalCheckBox;
		private PriteTra.UI.DbcNumBox PregnancyInterruptionTermExactlyNumBox;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcComboBoxTbl PregnantAgeComboBox;
		private PriteTra.UI.DbcComboBoxTbl AbortTypeComboBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label PregnancyCountLabel;
		private PriteTra.UI.AKUZNumBox PregnancyCountNumBox;
	}
}
