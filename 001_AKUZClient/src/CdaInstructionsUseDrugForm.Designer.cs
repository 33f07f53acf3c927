namespace AKUZ.Client
{
	partial class CdaInstructionsUseDrugForm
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
			this.components = new System.ComponentModel.Container();
			this.FrequencyTakingDrugLabel = new System.Windows.Forms.Label();
			this.FrequencyTakingDrugDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IntervalTakingDrugLabel = new System.Windows.Forms.Label();
			this.IntervalTakingDrugDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
			this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.SingleDoseLabel = new System.Windows.Forms.Label();
			this.SingleDoseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusS0JLHGTLBJDoseLabel = new System.Windows.Forms.Label();
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaSpecialInstructionsDrugsLabel = new System.Windows.Forms.Label();
			this.CdaSpecialInstructionsDrugsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label1 = new System.Windows.Forms.Label();
            this.DurationTakingDrugDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// FrequencyTakingDrugLabel
			// 
			this.FrequencyTakingDrugLabel.AutoSize = true;
			this.FrequencyTakingDrugLabel.BackColor = System.Drawing.Color.Transparent;
			this.FrequencyTakingDrugLabel.Location = new System.Drawing.Point(16, 58);
			this.FrequencyTakingDrugLabel.Name = "FrequencyTakingDrugLabel";
			this.FrequencyTakingDrugLabel.Size = new System.Drawing.Size(160, 13);
			this.FrequencyTakingDrugLabel.TabIndex = 2;
			this.FrequencyTakingDrugLabel.Text = "Кратность приема препарата:";
			// 
			// FrequencyTakingDrugDbcTextBox
			// 
			this.FrequencyTakingDrugDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.FrequencyTakingDrugDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FrequencyTakingDrugDbcTextBox.Location = new System.Drawing.Point(15, 79);
			this.FrequencyTakingDrugDbcTextBox.Multiline = true;
			this.FrequencyTakingDrugDbcTextBox.Name = "FrequencyTakingDrugDbcTextBox";
			this.FrequencyTakingDrugDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.FrequencyTakingDrugDbcTextBox.Size = new System.Drawing.Size(387, 40);
			this.FrequencyTakingDrugDbcTextBox.TabIndex = 1;
			// 
			// IntervalTakingDrugLabel
			// 
			this.IntervalTakingDrugLabel.AutoSize = true;
			this.IntervalTakingDrugLabel.BackColor = System.Drawing.Color.Transparent;
			this.IntervalTakingDrugLabel.Location = new System.Drawing.Point(16, 128);
			this.IntervalTakingDrugLabel.Name = "IntervalTakingDrugLabel";
			this.IntervalTakingDrugLabel.Size = new System.Drawing.Size(156, 13);
			this.IntervalTakingDrugLabel.TabIndex = 4;
			this.IntervalTakingDrugLabel.Text = "Интервал приема препарата:";
			// 
			// IntervalTakingDrugDbcTextBox
			// 
			this.IntervalTakingDrugDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.IntervalTakingDrugDbcTextBox.Location = new System.Drawing.Point(15, 149);
			this.IntervalTakingDrugDbcTextBox.Name = "IntervalTakingDrugDbcTextBox";
			this.IntervalTakingDrugDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.IntervalTakingDrugDbcTextBox.TabIndex = 2;
			// 
			// EhrRusS0JLHGTLBJLabel
			// 
			this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(269, 128);
			this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
			this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(114, 13);
			this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
			this.EhrRusS0JLHGTLBJLabel.Text = "Единицы измерения:";
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(268, 149);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(134, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
			// 
			// EhrRusD4U765T5THLabel
			// 
			this.EhrRusD4U765T5THLabel.AutoSize = true;
			this.EhrRusD4U765T5THLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(16, 178);
			this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
			this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(141, 13);
			this.EhrRusD4U765T5THLabel.TabIndex = 8;
			this.EhrRusD4U765T5THLabel.Text = "Путь введения препарата:";
			// 
			// EhrRusD4U765T5THVCLibLinkBox
			// 
			this.EhrRusD4U765T5THVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(15, 199);
			this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
			this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(387, 20);
			this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 4;
			// 
			// SingleDoseLabel
			// 
			this.SingleDoseLabel.AutoSize = true;
			this.SingleDoseLabel.BackColor = System.Drawing.Color.Transparent;
			this.SingleDoseLabel.Location = new System.Drawing.Point(16, 228);
			this.SingleDoseLabel.Name = "SingleDoseLabel";
			this.SingleDoseLabel.Size = new System.Drawing.Size(80, 13);
			this.SingleDoseLabel.TabIndex = 10;
			this.SingleDoseLabel.Text = "Разовая доза:";
			// 
			// SingleDoseDbcTextBox
			// 
			this.SingleDoseDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SingleDoseDbcTextBox.Location = new System.Drawing.Point(15, 249);
			this.SingleDoseDbcTextBox.Name = "SingleDoseDbcTextBox";
			this.SingleDoseDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.SingleDoseDbcTextBox.TabIndex = 5;
			// 
			// EhrRusS0JLHGTLBJDoseLabel
			// 
			this.EhrRusS0JLHGTLBJDoseLabel.AutoSize = true;
			this.EhrRusS0JLHGTLBJDoseLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusS0JLHGTLBJDoseLabel.Location = new System.Drawing.Point(269, 228);
			this.EhrRusS0JLHGTLBJDoseLabel.Name = "EhrRusS0JLHGTLBJDoseLabel";
			this.EhrRusS0JLHGTLBJDoseLabel.Size = new System.Drawing.Size(114, 13);
			this.EhrRusS0JLHGTLBJDoseLabel.TabIndex = 12;
			this.EhrRusS0JLHGTLBJDoseLabel.Text = "Единицы измерения:";
			// 
			// EhrRusS0JLHGTLBJDoseVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Location = new System.Drawing.Point(268, 249);
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Name = "EhrRusS0JLHGTLBJDoseVCLibLinkBox";
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.Size = new System.Drawing.Size(134, 20);
			this.EhrRusS0JLHGTLBJDoseVCLibLinkBox.TabIndex = 6;
			// 
			// CdaSpecialInstructionsDrugsLabel
			// 
			this.CdaSpecialInstructionsDrugsLabel.AutoSize = true;
			this.CdaSpecialInstructionsDrugsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSpecialInstructionsDrugsLabel.Location = new System.Drawing.Point(16, 278);
			this.CdaSpecialInstructionsDrugsLabel.Name = "CdaSpecialInstructionsDrugsLabel";
			this.CdaSpecialInstructionsDrugsLabel.Size = new System.Drawing.Size(100, 13);
			this.CdaSpecialInstructionsDrugsLabel.TabIndex = 14;
			this.CdaSpecialInstructionsDrugsLabel.Text = "Особые указания:";
			// 
			// CdaSpecialInstructionsDrugsDbcListView2
			// 
			this.CdaSpecialInstructionsDrugsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaSpecialInstructionsDrugsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaSpecialInstructionsDrugsDbcListView2.ForceReadOnly = false;
			this.CdaSpecialInstructionsDrugsDbcListView2.FullRowSelect = true;
			this.CdaSpecialInstructionsDrugsDbcListView2.GridLines = true;
			this.CdaSpecialInstructionsDrugsDbcListView2.HideSelection = false;
			this.CdaSpecialInstructionsDrugsDbcListView2.Location = new System.Drawing.Point(15, 299);
			this.CdaSpecialInstructionsDrugsDbcListView2.Name = "CdaSpecialInstructionsDrugsDbcListView2";
			this.CdaSpecialInstructionsDrugsDbcListView2.SelectedObject = null;
			this.CdaSpecialInstructionsDrugsDbcListView2.ShowItemToolTips = true;
			this.CdaSpecialInstructionsDrugsDbcListView2.Size = new System.Drawing.Size(387, 87);
			this.CdaSpecialInstructionsDrugsDbcListView2.StyleType = null;
			this.CdaSpecialInstructionsDrugsDbcListView2.TabIndex = 7;
			this.CdaSpecialInstructionsDrugsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaSpecialInstructionsDrugsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Длительность приема препарата:";
            // 
            // DurationTakingDrugDbcTextBox
            // 
            this.DurationTakingDrugDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DurationTakingDrugDbcTextBox.Location = new System.Drawing.Point(15, 29);
            this.DurationTakingDrugDbcTextBox.Name = "DurationTakingDrugDbcTextBox";
            this.DurationTakingDrugDbcTextBox.Size = new System.Drawing.Size(387, 20);
            this.DurationTakingDrugDbcTextBox.TabIndex = 0;
            // 
            // CdaInstructionsUseDrugForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DurationTakingDrugDbcTextBox);
            this.Controls.Add(this.label1);
			this.Controls.Add(this.FrequencyTakingDrugLabel);
			this.Controls.Add(this.FrequencyTakingDrugDbcTextBox);
			this.Controls.Add(this.IntervalTakingDrugLabel);
			this.Controls.Add(this.IntervalTakingDrugDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.EhrRusD4U765T5THLabel);
			this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
			this.Controls.Add(this.SingleDoseLabel);
			this.Controls.Add(this.SingleDoseDbcTextBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJDoseLabel);
			this.Controls.Add(this.EhrRusS0JLHGTLBJDoseVCLibLinkBox);
			this.Controls.Add(this.CdaSpecialInstructionsDrugsLabel);
			this.Controls.Add(this.CdaSpecialInstructionsDrugsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "CdaInstructionsUseDrugForm";
			this.Size = new System.Drawing.Size(417, 394);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion

		private PriteTra.UI.DbcTextBox FrequencyTakingDrugDbcTextBox;
		private PriteTra.UI.DbcTextBox IntervalTakingDrugDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
		private PriteTra.UI.DbcTextBox SingleDoseDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJDoseVCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaSpecialInstructionsDrugsDbcListView2;
		private System.Windows.Forms.Label FrequencyTakingDrugLabel;
		private System.Windows.Forms.Label IntervalTakingDrugLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
		private System.Windows.Forms.Label EhrRusD4U765T5THLabel;
		private System.Windows.Forms.Label SingleDoseLabel;
		private System.Windows.Forms.Label EhrRusS0JLHGTLBJDoseLabel;
		private System.Windows.Forms.Label CdaSpecialInstructionsDrugsLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox DurationTakingDrugDbcTextBox;

        private AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG CdaInstructionsUseDrug { get { return (AKUZ.Entities.CDA_INSTRUCTIONS_USE_DRUG)DataObjectAtPath; } }
	}
}
