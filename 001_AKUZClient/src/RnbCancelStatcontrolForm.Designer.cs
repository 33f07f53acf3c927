namespace AKUZ.Client
{
	partial class RnbCancelStatcontrolForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.CloseDateLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.RemovingReasonComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.RemovingDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CloseDateLabel
            // 
            this.CloseDateLabel.AutoSize = true;
            this.CloseDateLabel.Location = new System.Drawing.Point(3, 6);
            this.CloseDateLabel.Name = "CloseDateLabel";
            this.CloseDateLabel.Size = new System.Drawing.Size(74, 13);
            this.CloseDateLabel.TabIndex = 0;
            this.CloseDateLabel.Text = "Дата снятия:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Основание снятия:";
            // 
            // RemovingReasonComboBoxTbl
            // 
            this.RemovingReasonComboBoxTbl.ChoiceAttributeMode = true;
            this.RemovingReasonComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RemovingReasonComboBoxTbl.ForceEditable = true;
            this.RemovingReasonComboBoxTbl.FormattingEnabled = true;
            this.RemovingReasonComboBoxTbl.Location = new System.Drawing.Point(6, 67);
            this.RemovingReasonComboBoxTbl.Name = "RemovingReasonComboBoxTbl";
            this.RemovingReasonComboBoxTbl.Size = new System.Drawing.Size(391, 21);
            this.RemovingReasonComboBoxTbl.TabIndex = 25;
            // 
            // RemovingDateVcLibDateBox
            // 
            this.RemovingDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RemovingDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.RemovingDateVcLibDateBox.Location = new System.Drawing.Point(6, 25);
            this.RemovingDateVcLibDateBox.Name = "RemovingDateVcLibDateBox";
            this.RemovingDateVcLibDateBox.Size = new System.Drawing.Size(256, 20);
            this.RemovingDateVcLibDateBox.TabIndex = 27;
            // 
            // RnbCancelStatcontrolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RemovingDateVcLibDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RemovingReasonComboBoxTbl);
            this.Controls.Add(this.CloseDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(419, 106);
            this.MinimumSize = new System.Drawing.Size(419, 106);
            this.Name = "RnbCancelStatcontrolForm";
            this.Size = new System.Drawing.Size(419, 106);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label CloseDateLabel;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.DbcComboBoxTbl RemovingReasonComboBoxTbl;
		private PriteTra.UI.VCLibDateBox RemovingDateVcLibDateBox;
	}
}
