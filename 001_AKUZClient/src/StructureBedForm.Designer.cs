namespace AKUZ.Client
{
	public class StructureBedForm : AKUZDataForm
	{
	/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public StructureBedForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			CodeNumBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.siaCode);
			this.Connect(CodeNumBox);
			CodeMZTextBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.siaCodeMz);
			this.Connect(CodeMZTextBox);
			NameTextBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.siaName);
			this.Connect(NameTextBox);
			StructureBedTypeCombobox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.sichStructureBedType);
			this.Connect(StructureBedTypeCombobox);
			DateBeginDateBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.siaDateBegin);
			this.Connect(DateBeginDateBox);
			DateEndDateBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.siaDateEnd);
			this.Connect(DateEndDateBox);
			PMB751RaldaViaLinkBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.sipEhrRusPmb751);
			this.Connect(PMB751RaldaViaLinkBox);
			raldaViaLinkBox1.SetDataPath(AKUZ.Entities.STRUCTURE_BED.sipEhrRusFnjc2avcap);
			this.Connect(raldaViaLinkBox1);
			ProfileLinkBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.sipProfile);
			this.Connect(ProfileLinkBox);
			V002LinkBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.sipV002Profile);
			this.Connect(V002LinkBox);
			V020RaldaViaLinkBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.sipV020StructureBed);
			this.Connect(V020RaldaViaLinkBox);
			KsgCheckBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.siaKsg);
			this.Connect(KsgCheckBox);
			IsAmbulanceCheckBox.SetDataPath(AKUZ.Entities.STRUCTURE_BED.siaAmbulanceBadType);
			this.Connect(IsAmbulanceCheckBox);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
				components.Dispose();
			base.Dispose( disposing );
		}

	#region Component Designer generated code
	/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 
            this.label17 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.NameTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeNumBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CodeMZTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.StructureBedTypeCombobox = new PriteTra.UI.DbcComboBoxTbl();
            this.PMB751RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ProfileLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.V002LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.KsgCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IsAmbulanceCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.V020RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.raldaViaLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Наименование";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(4, 36);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(26, 13);
            this.label59.TabIndex = 2;
            this.label59.Text = "Код";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(93, 7);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(288, 20);
            this.NameTextBox.TabIndex = 1;
            // 
            // CodeNumBox
            // 
            this.CodeNumBox.Location = new System.Drawing.Point(93, 33);
            this.CodeNumBox.Name = "CodeNumBox";
            this.CodeNumBox.Size = new System.Drawing.Size(161, 20);
            this.CodeNumBox.TabIndex = 3;
            this.CodeNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Код МЗ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CodeMZTextBox
            // 
            this.CodeMZTextBox.Location = new System.Drawing.Point(93, 59);
            this.CodeMZTextBox.Name = "CodeMZTextBox";
            this.CodeMZTextBox.Size = new System.Drawing.Size(161, 20);
            this.CodeMZTextBox.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(264, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Тип профиля";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // StructureBedTypeCombobox
            // 
            this.StructureBedTypeCombobox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            this.StructureBedTypeCombobox.ChoiceAttributeMode = true;
            this.StructureBedTypeCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StructureBedTypeCombobox.FormattingEnabled = true;
            this.StructureBedTypeCombobox.Location = new System.Drawing.Point(263, 59);
            this.StructureBedTypeCombobox.Name = "StructureBedTypeCombobox";
            this.StructureBedTypeCombobox.Size = new System.Drawing.Size(117, 21);
            this.StructureBedTypeCombobox.TabIndex = 7;
            // 
            // PMB751RaldaViaLinkBox
            // 
            this.PMB751RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PMB751RaldaViaLinkBox.EnteredText = "";
            this.PMB751RaldaViaLinkBox.Location = new System.Drawing.Point(6, 17);
            this.PMB751RaldaViaLinkBox.Name = "PMB751RaldaViaLinkBox";
            this.PMB751RaldaViaLinkBox.Size = new System.Drawing.Size(366, 20);
            this.PMB751RaldaViaLinkBox.TabIndex = 9;
            // 
            // DateEndDateBox
            // 
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndDateBox.EditTextInShortDateFromat = true;
            this.DateEndDateBox.ForceEditable = true;
            this.DateEndDateBox.Location = new System.Drawing.Point(149, 183);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(232, 20);
            this.DateEndDateBox.TabIndex = 13;
            // 
            // DateBeginDateBox
            // 
            this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginDateBox.EditTextInShortDateFromat = true;
            this.DateBeginDateBox.Location = new System.Drawing.Point(149, 157);
            this.DateBeginDateBox.Name = "DateBeginDateBox";
            this.DateBeginDateBox.Size = new System.Drawing.Size(232, 20);
            this.DateBeginDateBox.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Дата окончания действия";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Дата начала действия";
            // 
            // ProfileLinkBox
            // 
            this.ProfileLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProfileLinkBox.EnteredText = "";
            this.ProfileLinkBox.Location = new System.Drawing.Point(149, 209);
            this.ProfileLinkBox.Name = "ProfileLinkBox";
            this.ProfileLinkBox.Size = new System.Drawing.Size(232, 20);
            this.ProfileLinkBox.TabIndex = 15;
            // 
            // V002LinkBox
            // 
            this.V002LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.V002LinkBox.EnteredText = "";
            this.V002LinkBox.Location = new System.Drawing.Point(149, 235);
            this.V002LinkBox.Name = "V002LinkBox";
            this.V002LinkBox.Size = new System.Drawing.Size(231, 20);
            this.V002LinkBox.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Профиль МП";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 238);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Профиль помощи (V002)";
            // 
            // KsgCheckBox
            // 
            this.KsgCheckBox.AutoSize = true;
            this.KsgCheckBox.Location = new System.Drawing.Point(7, 285);
            this.KsgCheckBox.Name = "KsgCheckBox";
            this.KsgCheckBox.Size = new System.Drawing.Size(94, 17);
            this.KsgCheckBox.TabIndex = 20;
            this.KsgCheckBox.Text = "Работа с КСГ";
            this.KsgCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsAmbulanceCheckBox
            // 
            this.IsAmbulanceCheckBox.AutoSize = true;
            this.IsAmbulanceCheckBox.Location = new System.Drawing.Point(118, 285);
            this.IsAmbulanceCheckBox.Name = "IsAmbulanceCheckBox";
            this.IsAmbulanceCheckBox.Size = new System.Drawing.Size(266, 17);
            this.IsAmbulanceCheckBox.TabIndex = 21;
            this.IsAmbulanceCheckBox.Text = "Оказание амбулаторной помощи в стационаре";
            this.IsAmbulanceCheckBox.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 263);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Профиль койки (V020)";
            // 
            // V020RaldaViaLinkBox
            // 
            this.V020RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.V020RaldaViaLinkBox.EnteredText = "";
            this.V020RaldaViaLinkBox.Location = new System.Drawing.Point(149, 260);
            this.V020RaldaViaLinkBox.Name = "V020RaldaViaLinkBox";
            this.V020RaldaViaLinkBox.Size = new System.Drawing.Size(231, 20);
            this.V020RaldaViaLinkBox.TabIndex = 19;
            // 
            // raldaViaLinkBox1
            // 
            this.raldaViaLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.raldaViaLinkBox1.EnteredText = "";
            this.raldaViaLinkBox1.Location = new System.Drawing.Point(6, 43);
            this.raldaViaLinkBox1.Name = "raldaViaLinkBox1";
            this.raldaViaLinkBox1.Size = new System.Drawing.Size(366, 20);
            this.raldaViaLinkBox1.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PMB751RaldaViaLinkBox);
            this.groupBox1.Controls.Add(this.raldaViaLinkBox1);
            this.groupBox1.Location = new System.Drawing.Point(3, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(378, 68);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Номенклатура коечного фонда медицинской организации(ИЭМК)";
            // 
            // StructureBedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CodeMZTextBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.V020RaldaViaLinkBox);
            this.Controls.Add(this.IsAmbulanceCheckBox);
            this.Controls.Add(this.KsgCheckBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.V002LinkBox);
            this.Controls.Add(this.ProfileLinkBox);
            this.Controls.Add(this.DateEndDateBox);
            this.Controls.Add(this.DateBeginDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.StructureBedTypeCombobox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CodeNumBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label59);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(384, 304);
            this.MinimumSize = new System.Drawing.Size(384, 304);
            this.Name = "StructureBedForm";
            this.Size = new System.Drawing.Size(384, 304);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label59;
		private PriteTra.UI.DbcTextBox NameTextBox;
		private PriteTra.UI.DbcTextBox CodeNumBox;
        private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox CodeMZTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcComboBoxTbl StructureBedTypeCombobox;
		private PriteTra.UI.VCLibLinkBox PMB751RaldaViaLinkBox;
		private PriteTra.UI.VCLibDateBox DateEndDateBox;
		private PriteTra.UI.VCLibDateBox DateBeginDateBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.VCLibLinkBox ProfileLinkBox;
		private PriteTra.UI.VCLibLinkBox V002LinkBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.DbcCheckBox KsgCheckBox;
		private PriteTra.UI.DbcCheckBox IsAmbulanceCheckBox;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.VCLibLinkBox V020RaldaViaLinkBox;
        private PriteTra.UI.VCLibLinkBox raldaViaLinkBox1;
        private System.Windows.Forms.GroupBox groupBox1;
	}
}
