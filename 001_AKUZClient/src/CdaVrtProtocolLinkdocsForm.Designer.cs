namespace AKUZ.Client
{
	partial class CdaVrtProtocolLinkdocsForm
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
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.DocDateLabel = new System.Windows.Forms.Label();
            this.CardNoteLabel = new System.Windows.Forms.Label();
            this.DocDescLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CardNoteVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(12, 10);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(86, 13);
            this.EhrRusSlm365Label.TabIndex = 0;
            this.EhrRusSlm365Label.Text = "Вид документа:";
            // 
            // DocDateLabel
            // 
            this.DocDateLabel.AutoSize = true;
            this.DocDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDateLabel.Location = new System.Drawing.Point(12, 35);
            this.DocDateLabel.Name = "DocDateLabel";
            this.DocDateLabel.Size = new System.Drawing.Size(130, 13);
            this.DocDateLabel.TabIndex = 2;
            this.DocDateLabel.Text = "Дата выдачи документа";
            // 
            // CardNoteLabel
            // 
            this.CardNoteLabel.AutoSize = true;
            this.CardNoteLabel.BackColor = System.Drawing.Color.Transparent;
            this.CardNoteLabel.Location = new System.Drawing.Point(12, 60);
            this.CardNoteLabel.Name = "CardNoteLabel";
            this.CardNoteLabel.Size = new System.Drawing.Size(185, 13);
            this.CardNoteLabel.TabIndex = 4;
            this.CardNoteLabel.Text = "Ссылка на электронный документ:";
            // 
            // DocDescLabel
            // 
            this.DocDescLabel.AutoSize = true;
            this.DocDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocDescLabel.Location = new System.Drawing.Point(12, 149);
            this.DocDescLabel.Name = "DocDescLabel";
            this.DocDescLabel.Size = new System.Drawing.Size(117, 13);
            this.DocDescLabel.TabIndex = 6;
            this.DocDescLabel.Text = "Описание документа:";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(113, 9);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(351, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 0;
            // 
            // DocDateVCLibDateBox
            // 
            this.DocDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DocDateVCLibDateBox.Location = new System.Drawing.Point(344, 34);
            this.DocDateVCLibDateBox.Name = "DocDateVCLibDateBox";
            this.DocDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocDateVCLibDateBox.TabIndex = 1;
            // 
            // CardNoteVCLibLinkBox
            // 
            this.CardNoteVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CardNoteVCLibLinkBox.EnteredText = "";
            this.CardNoteVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CardNoteVCLibLinkBox.Location = new System.Drawing.Point(15, 76);
            this.CardNoteVCLibLinkBox.Name = "CardNoteVCLibLinkBox";
            this.CardNoteVCLibLinkBox.Size = new System.Drawing.Size(449, 20);
            this.CardNoteVCLibLinkBox.TabIndex = 2;
            // 
            // DocDescDbcTextBox
            // 
            this.DocDescDbcTextBox.Location = new System.Drawing.Point(15, 165);
            this.DocDescDbcTextBox.Name = "DocDescDbcTextBox";
            this.DocDescDbcTextBox.Size = new System.Drawing.Size(449, 20);
            this.DocDescDbcTextBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Номер документа:";
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Location = new System.Drawing.Point(15, 121);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(449, 20);
            this.NumberTextBox.TabIndex = 3;
            // 
            // CdaVrtProtocolLinkdocsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NumberTextBox);
            this.Controls.Add(this.DocDescDbcTextBox);
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.DocDateLabel);
            this.Controls.Add(this.DocDateVCLibDateBox);
            this.Controls.Add(this.CardNoteLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CardNoteVCLibLinkBox);
            this.Controls.Add(this.DocDescLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(482, 154);
            this.Name = "CdaVrtProtocolLinkdocsForm";
            this.Size = new System.Drawing.Size(482, 201);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label EhrRusSlm365Label;
		private System.Windows.Forms.Label DocDateLabel;
		private System.Windows.Forms.Label CardNoteLabel;
		private System.Windows.Forms.Label DocDescLabel;
		private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox DocDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox CardNoteVCLibLinkBox;
		private PriteTra.UI.DbcTextBox DocDescDbcTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox NumberTextBox;
		AKUZ.Entities.CDA_VRT_PROTOCOL_LINKDOCS CdaVrtProtocolLinkdocs {
            get { return (AKUZ.Entities.CDA_VRT_PROTOCOL_LINKDOCS)DataObjectAtPath; }
        }
    }
}
