namespace AKUZ.Client {
	partial class OnkPatientYearConditionForm {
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
		private void InitializeComponent() {
			this.YearLabel = new System.Windows.Forms.Label();
			this.ConditionLabel = new System.Windows.Forms.Label();
			this.YearDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConditionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// YearLabel
			// 
			this.YearLabel.AutoSize = true;
			this.YearLabel.Location = new System.Drawing.Point(3, 6);
			this.YearLabel.Name = "YearLabel";
			this.YearLabel.Size = new System.Drawing.Size(28, 13);
			this.YearLabel.TabIndex = 0;
			this.YearLabel.Text = "Год:";
			// 
			// ConditionLabel
			// 
			this.ConditionLabel.AutoSize = true;
			this.ConditionLabel.Location = new System.Drawing.Point(103, 6);
			this.ConditionLabel.Name = "ConditionLabel";
			this.ConditionLabel.Size = new System.Drawing.Size(138, 13);
			this.ConditionLabel.TabIndex = 2;
			this.ConditionLabel.Text = "Состояние на конец года:";
			// 
			// YearDbcTextBox
			// 
			this.YearDbcTextBox.Location = new System.Drawing.Point(37, 3);
			this.YearDbcTextBox.Name = "YearDbcTextBox";
			this.YearDbcTextBox.Size = new System.Drawing.Size(60, 20);
			this.YearDbcTextBox.TabIndex = 1;
			// 
			// ConditionDbcComboBoxTbl
			// 
			this.ConditionDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.ConditionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ConditionDbcComboBoxTbl.FormattingEnabled = true;
			this.ConditionDbcComboBoxTbl.Location = new System.Drawing.Point(247, 3);
			this.ConditionDbcComboBoxTbl.Name = "ConditionDbcComboBoxTbl";
			this.ConditionDbcComboBoxTbl.Size = new System.Drawing.Size(240, 21);
			this.ConditionDbcComboBoxTbl.TabIndex = 3;
			// 
			// OnkPatientYearConditionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ConditionDbcComboBoxTbl);
			this.Controls.Add(this.YearDbcTextBox);
			this.Controls.Add(this.YearLabel);
			this.Controls.Add(this.ConditionLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(490, 27);
			this.MinimumSize = new System.Drawing.Size(490, 27);
			this.Name = "OnkPatientYearConditionForm";
			this.Size = new System.Drawing.Size(490, 27);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcTextBox YearDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl ConditionDbcComboBoxTbl;
		private System.Windows.Forms.Label YearLabel;
		private System.Windows.Forms.Label ConditionLabel;

	}
}
