namespace AKUZ.Client
{
	partial class ContingentForm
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
        /// Метод необходим для поддержки конструктора — не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
		private void InitializeComponent()
        {
			this.CodeLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.FullNameLabel = new System.Windows.Forms.Label();
			this.ActualLabel = new System.Windows.Forms.Label();
			this.TFomsCodeLabel = new System.Windows.Forms.Label();
			this.ProfileLabel = new System.Windows.Forms.Label();
			this.DispTypeLabel = new System.Windows.Forms.Label();
			this.CodeDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FullNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ActualDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.TFomsCodeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ProfileDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.DispTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSize = true;
			this.CodeLabel.Location = new System.Drawing.Point(12, 10);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(29, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Код:";
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(12, 35);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(86, 13);
			this.NameLabel.TabIndex = 2;
			this.NameLabel.Text = "Наименование:";
			// 
			// FullNameLabel
			// 
			this.FullNameLabel.AutoSize = true;
			this.FullNameLabel.Location = new System.Drawing.Point(12, 60);
			this.FullNameLabel.Name = "FullNameLabel";
			this.FullNameLabel.Size = new System.Drawing.Size(125, 13);
			this.FullNameLabel.TabIndex = 4;
			this.FullNameLabel.Text = "Полное наименование:";
			// 
			// ActualLabel
			// 
			this.ActualLabel.AutoSize = true;
			this.ActualLabel.Location = new System.Drawing.Point(12, 85);
			this.ActualLabel.Name = "ActualLabel";
			this.ActualLabel.Size = new System.Drawing.Size(127, 13);
			this.ActualLabel.TabIndex = 6;
			this.ActualLabel.Text = "Отображать в журнале:";
			// 
			// TFomsCodeLabel
			// 
			this.TFomsCodeLabel.AutoSize = true;
			this.TFomsCodeLabel.Location = new System.Drawing.Point(12, 110);
			this.TFomsCodeLabel.Name = "TFomsCodeLabel";
			this.TFomsCodeLabel.Size = new System.Drawing.Size(74, 13);
			this.TFomsCodeLabel.TabIndex = 8;
			this.TFomsCodeLabel.Text = "Код ТФОМС:";
			// 
			// ProfileLabel
			// 
			this.ProfileLabel.AutoSize = true;
			this.ProfileLabel.Location = new System.Drawing.Point(12, 135);
			this.ProfileLabel.Name = "ProfileLabel";
			this.ProfileLabel.Size = new System.Drawing.Size(56, 13);
			this.ProfileLabel.TabIndex = 10;
			this.ProfileLabel.Text = "Профиль:";
			// 
			// DispTypeLabel
			// 
			this.DispTypeLabel.AutoSize = true;
			this.DispTypeLabel.Location = new System.Drawing.Point(12, 162);
			this.DispTypeLabel.Name = "DispTypeLabel";
			this.DispTypeLabel.Size = new System.Drawing.Size(209, 13);
			this.DispTypeLabel.TabIndex = 14;
			this.DispTypeLabel.Text = "Тип контингента для диспансеризации:";
			// 
			// CodeDbcTextBox
			// 
			this.CodeDbcTextBox.Location = new System.Drawing.Point(227, 5);
			this.CodeDbcTextBox.Name = "CodeDbcTextBox";
			this.CodeDbcTextBox.Size = new System.Drawing.Size(143, 20);
			this.CodeDbcTextBox.TabIndex = 1;
			// 
			// NameDbcTextBox
			// 
			this.NameDbcTextBox.Location = new System.Drawing.Point(227, 31);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.NameDbcTextBox.TabIndex = 3;
			// 
			// FullNameDbcTextBox
			// 
			this.FullNameDbcTextBox.Location = new System.Drawing.Point(227, 57);
			this.FullNameDbcTextBox.Name = "FullNameDbcTextBox";
			this.FullNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.FullNameDbcTextBox.TabIndex = 5;
			// 
			// ActualDbcCheckBox
			// 
			this.ActualDbcCheckBox.AutoSize = true;
			this.ActualDbcCheckBox.Location = new System.Drawing.Point(227, 83);
			this.ActualDbcCheckBox.Name = "ActualDbcCheckBox";
			this.ActualDbcCheckBox.Size = new System.Drawing.Size(143, 17);
			this.ActualDbcCheckBox.TabIndex = 7;
			this.ActualDbcCheckBox.Text = "Отображать в журнале";
			this.ActualDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// TFomsCodeAKUZNumBox
			// 
			this.TFomsCodeAKUZNumBox.Editing = false;
			this.TFomsCodeAKUZNumBox.Location = new System.Drawing.Point(227, 106);
			this.TFomsCodeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.TFomsCodeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.TFomsCodeAKUZNumBox.Name = "TFomsCodeAKUZNumBox";
			this.TFomsCodeAKUZNumBox.Size = new System.Drawing.Size(143, 20);
			this.TFomsCodeAKUZNumBox.TabIndex = 9;
			// 
			// ProfileDbcComboBoxTbl
			// 
			this.ProfileDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ProfileDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ProfileDbcComboBoxTbl.FormattingEnabled = true;
			this.ProfileDbcComboBoxTbl.Location = new System.Drawing.Point(227, 132);
			this.ProfileDbcComboBoxTbl.Name = "ProfileDbcComboBoxTbl";
			this.ProfileDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.ProfileDbcComboBoxTbl.TabIndex = 11;
			// 
			// DispTypeDbcComboBoxTbl
			// 
			this.DispTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.DispTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DispTypeDbcComboBoxTbl.FormattingEnabled = true;
			this.DispTypeDbcComboBoxTbl.Location = new System.Drawing.Point(227, 159);
			this.DispTypeDbcComboBoxTbl.Name = "DispTypeDbcComboBoxTbl";
			this.DispTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.DispTypeDbcComboBoxTbl.TabIndex = 15;
			// 
			// ContingentForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.CodeDbcTextBox);
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.NameDbcTextBox);
			this.Controls.Add(this.FullNameLabel);
			this.Controls.Add(this.FullNameDbcTextBox);
			this.Controls.Add(this.ActualLabel);
			this.Controls.Add(this.ActualDbcCheckBox);
			this.Controls.Add(this.TFomsCodeLabel);
			this.Controls.Add(this.TFomsCodeAKUZNumBox);
			this.Controls.Add(this.ProfileLabel);
			this.Controls.Add(this.ProfileDbcComboBoxTbl);
			this.Controls.Add(this.DispTypeLabel);
			this.Controls.Add(this.DispTypeDbcComboBoxTbl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(490, 190);
			this.MinimumSize = new System.Drawing.Size(490, 190);
			this.Name = "ContingentForm";
			this.Size = new System.Drawing.Size(490, 190);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

		private System.Windows.Forms.Label CodeLabel;
		private PriteTra.UI.DbcTextBox CodeDbcTextBox;
		private System.Windows.Forms.Label NameLabel;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private System.Windows.Forms.Label FullNameLabel;
		private PriteTra.UI.DbcTextBox FullNameDbcTextBox;
		private System.Windows.Forms.Label ActualLabel;
		private PriteTra.UI.DbcCheckBox ActualDbcCheckBox;
		private System.Windows.Forms.Label TFomsCodeLabel;
		private PriteTra.UI.AKUZNumBox TFomsCodeAKUZNumBox;
		private System.Windows.Forms.Label ProfileLabel;
		private PriteTra.UI.DbcComboBoxTbl ProfileDbcComboBoxTbl;
		private System.Windows.Forms.Label DispTypeLabel;
		private PriteTra.UI.DbcComboBoxTbl DispTypeDbcComboBoxTbl;
	}
}
