namespace AKUZ.Client
{
	partial class CdaSectionEpidemRouttodiagForm
	{
		/// <summary> 
		/// Требуется переменная конструктора.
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
		    this.EpidemiologicalHistoryLabel = new System.Windows.Forms.Label();
		    this.EpidemiologicalHistoryDbcTextBox = new PriteTra.UI.DbcTextBox();
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // EpidemiologicalHistoryLabel
		    // 
		    this.EpidemiologicalHistoryLabel.AutoSize = true;
		    this.EpidemiologicalHistoryLabel.BackColor = System.Drawing.Color.Transparent;
		    this.EpidemiologicalHistoryLabel.Location = new System.Drawing.Point(17, 13);
		    this.EpidemiologicalHistoryLabel.Name = "EpidemiologicalHistoryLabel";
		    this.EpidemiologicalHistoryLabel.Size = new System.Drawing.Size(166, 13);
		    this.EpidemiologicalHistoryLabel.TabIndex = 4;
		    this.EpidemiologicalHistoryLabel.Text = "Эпидемиологический анамнез:";
		    // 
		    // EpidemiologicalHistoryDbcTextBox
		    // 
		    this.EpidemiologicalHistoryDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
		    this.EpidemiologicalHistoryDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.EpidemiologicalHistoryDbcTextBox.Location = new System.Drawing.Point(20, 32);
		    this.EpidemiologicalHistoryDbcTextBox.Multiline = true;
		    this.EpidemiologicalHistoryDbcTextBox.Name = "EpidemiologicalHistoryDbcTextBox";
		    this.EpidemiologicalHistoryDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		    this.EpidemiologicalHistoryDbcTextBox.Size = new System.Drawing.Size(582, 76);
		    this.EpidemiologicalHistoryDbcTextBox.TabIndex = 5;
		    // 
		    // CdaSectionEpidemRouttodiagForm
		    // 
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		    this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
		    this.Controls.Add(this.EpidemiologicalHistoryLabel);
		    this.Controls.Add(this.EpidemiologicalHistoryDbcTextBox);
		    this.FetchMode = PriteTra.UI.FetchMode.Default;
		    this.MaximumSize = new System.Drawing.Size(622, 539);
		    this.Name = "CdaSectionEpidemRouttodiagForm";
		    this.Size = new System.Drawing.Size(622, 129);
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
		    this.ResumeLayout(false);
		    this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.DbcTextBox EpidemiologicalHistoryDbcTextBox;
		private System.Windows.Forms.Label EpidemiologicalHistoryLabel;

	}
}
