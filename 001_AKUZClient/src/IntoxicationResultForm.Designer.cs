namespace AKUZ.Client
{
	partial class IntoxicationResultForm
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

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.ConclusionInfoLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.ConclusionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.postLabel = new System.Windows.Forms.Label();
            this.postLinkBox = new PriteTra.UI.PostLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EvidenceTextBox = new PriteTra.UI.DbcTextBox();
            this.CloseDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ConclusionInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ConclusionInfoLabel
            // 
            this.ConclusionInfoLabel.AutoSize = true;
            this.ConclusionInfoLabel.Location = new System.Drawing.Point(7, 48);
            this.ConclusionInfoLabel.Name = "ConclusionInfoLabel";
            this.ConclusionInfoLabel.Size = new System.Drawing.Size(149, 13);
            this.ConclusionInfoLabel.TabIndex = 2;
            this.ConclusionInfoLabel.Text = "Информация о заключении:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.Location = new System.Drawing.Point(7, 5);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 0;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // ConclusionDbcComboBoxTbl
            // 
            this.ConclusionDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ConclusionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConclusionDbcComboBoxTbl.FormattingEnabled = true;
            this.ConclusionDbcComboBoxTbl.Location = new System.Drawing.Point(10, 24);
            this.ConclusionDbcComboBoxTbl.Name = "ConclusionDbcComboBoxTbl";
            this.ConclusionDbcComboBoxTbl.Size = new System.Drawing.Size(476, 21);
            this.ConclusionDbcComboBoxTbl.TabIndex = 1;
            // 
            // postLabel
            // 
            this.postLabel.AutoSize = true;
            this.postLabel.Location = new System.Drawing.Point(7, 145);
            this.postLabel.Name = "postLabel";
            this.postLabel.Size = new System.Drawing.Size(68, 13);
            this.postLabel.TabIndex = 4;
            this.postLabel.Text = "Должность:";
            // 
            // postLinkBox
            // 
            this.postLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox.Enabled = false;
            this.postLinkBox.EnteredText = "";
            this.postLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.postLinkBox.ForceReadOnly = true;
            this.postLinkBox.Location = new System.Drawing.Point(10, 164);
            this.postLinkBox.Name = "postLinkBox";
            this.postLinkBox.Size = new System.Drawing.Size(476, 20);
            this.postLinkBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Свидетельство:";
            // 
            // EvidenceTextBox
            // 
            this.EvidenceTextBox.ForceReadOnly = true;
            this.EvidenceTextBox.Location = new System.Drawing.Point(10, 206);
            this.EvidenceTextBox.Multiline = true;
            this.EvidenceTextBox.Name = "EvidenceTextBox";
            this.EvidenceTextBox.Size = new System.Drawing.Size(476, 36);
            this.EvidenceTextBox.TabIndex = 7;
            // 
            // CloseDateRaldaViaDateBox
            // 
            this.CloseDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CloseDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.CloseDateRaldaViaDateBox.Location = new System.Drawing.Point(10, 264);
            this.CloseDateRaldaViaDateBox.Name = "CloseDateRaldaViaDateBox";
            this.CloseDateRaldaViaDateBox.Size = new System.Drawing.Size(220, 20);
            this.CloseDateRaldaViaDateBox.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Дата вынесения заключения:";
            // 
            // ConclusionInfoDbcTextBox
            // 
            this.ConclusionInfoDbcTextBox.Location = new System.Drawing.Point(10, 67);
            this.ConclusionInfoDbcTextBox.Multiline = true;
            this.ConclusionInfoDbcTextBox.Name = "ConclusionInfoDbcTextBox";
            this.ConclusionInfoDbcTextBox.Size = new System.Drawing.Size(476, 75);
            this.ConclusionInfoDbcTextBox.TabIndex = 3;
            // 
            // IntoxicationResultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CloseDateRaldaViaDateBox);
            this.Controls.Add(this.ConclusionInfoDbcTextBox);
            this.Controls.Add(this.EvidenceTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.postLinkBox);
            this.Controls.Add(this.postLabel);
            this.Controls.Add(this.ConclusionInfoLabel);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(500, 297);
            this.MinimumSize = new System.Drawing.Size(500, 297);
            this.Name = "IntoxicationResultForm";
            this.Size = new System.Drawing.Size(500, 297);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private PriteTra.UI.DbcComboBoxTbl ConclusionDbcComboBoxTbl;
        private System.Windows.Forms.Label ConclusionInfoLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label postLabel;
        private PriteTra.UI.PostLinkBox postLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox EvidenceTextBox;
        private PriteTra.UI.VCLibDateBox CloseDateRaldaViaDateBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox ConclusionInfoDbcTextBox;
	}
}
