namespace AKUZ.Client
{
	partial class IpraPrgRegForm 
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
			if( disposing && (components != null))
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
			this.NAMELabel = new System.Windows.Forms.Label();
			this.SHNAMELabel = new System.Windows.Forms.Label();
			this.OKR_IDLabel = new System.Windows.Forms.Label();
			this.OKR_NAMELabel = new System.Windows.Forms.Label();
			this.OKR_SHNAMELabel = new System.Windows.Forms.Label();			
			this.NAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SHNAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OKR_IDAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.OKR_NAMEDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OKR_SHNAMEDbcTextBox = new PriteTra.UI.DbcTextBox();			
			this.RegVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.OIVIDLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();

			//NAMELabel
			this.NAMELabel.AutoSize = true;
			this.NAMELabel.Location = new System.Drawing.Point(12, 10);
			this.NAMELabel.Name = "NAMELabel";			
			this.NAMELabel.Size = new System.Drawing.Size(99, 13);
			this.NAMELabel.TabIndex = 0;			
			this.NAMELabel.Text = "Полное название:";

			//SHNAMELabel
			this.SHNAMELabel.AutoSize = true;
			this.SHNAMELabel.Location = new System.Drawing.Point(12, 35);
			this.SHNAMELabel.Name = "SHNAMELabel";			
			this.SHNAMELabel.Size = new System.Drawing.Size(109, 13);
			this.SHNAMELabel.TabIndex = 2;			
			this.SHNAMELabel.Text = "Короткое название:";

			//OKR_IDLabel
			this.OKR_IDLabel.AutoSize = true;
			this.OKR_IDLabel.Location = new System.Drawing.Point(12, 60);
			this.OKR_IDLabel.Name = "OKR_IDLabel";			
			this.OKR_IDLabel.Size = new System.Drawing.Size(127, 13);
			this.OKR_IDLabel.TabIndex = 4;			
			this.OKR_IDLabel.Text = "Идентификатор округа:";			

			//OKR_NAMELabel
			this.OKR_NAMELabel.AutoSize = true;
			this.OKR_NAMELabel.Location = new System.Drawing.Point(12, 85);
			this.OKR_NAMELabel.Name = "OKR_NAMELabel";			
			this.OKR_NAMELabel.Size = new System.Drawing.Size(136, 13);
			this.OKR_NAMELabel.TabIndex = 6;			
			this.OKR_NAMELabel.Text = "Полное название округа:";			

			//OKR_SHNAMELabel
			this.OKR_SHNAMELabel.AutoSize = true;
			this.OKR_SHNAMELabel.Location = new System.Drawing.Point(12, 110);
			this.OKR_SHNAMELabel.Name = "OKR_SHNAMELabel";			
			this.OKR_SHNAMELabel.Size = new System.Drawing.Size(146, 13);
			this.OKR_SHNAMELabel.TabIndex = 8;			
			this.OKR_SHNAMELabel.Text = "Короткое название округа:";			

			//NAMEDbcTextBox
			this.NAMEDbcTextBox.Location = new System.Drawing.Point(164, 7);
			this.NAMEDbcTextBox.Name = "NAMEDbcTextBox";
			this.NAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.NAMEDbcTextBox.TabIndex = 1;

			//SHNAMEDbcTextBox
			this.SHNAMEDbcTextBox.Location = new System.Drawing.Point(164, 32);
			this.SHNAMEDbcTextBox.Name = "SHNAMEDbcTextBox";
			this.SHNAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.SHNAMEDbcTextBox.TabIndex = 3;

			//OKR_IDAKUZNumBox
			this.OKR_IDAKUZNumBox.Editing = false;			
			this.OKR_IDAKUZNumBox.Location = new System.Drawing.Point(164, 57);
			this.OKR_IDAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});			
			this.OKR_IDAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});			
			this.OKR_IDAKUZNumBox.Name = "OKR_IDAKUZNumBox";			
			this.OKR_IDAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.OKR_IDAKUZNumBox.TabIndex = 5;

			//OKR_NAMEDbcTextBox
			this.OKR_NAMEDbcTextBox.Location = new System.Drawing.Point(164, 82);
			this.OKR_NAMEDbcTextBox.Name = "OKR_NAMEDbcTextBox";
			this.OKR_NAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.OKR_NAMEDbcTextBox.TabIndex = 7;

			//OKR_SHNAMEDbcTextBox
			this.OKR_SHNAMEDbcTextBox.Location = new System.Drawing.Point(164, 107);
			this.OKR_SHNAMEDbcTextBox.Name = "OKR_SHNAMEDbcTextBox";
			this.OKR_SHNAMEDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.OKR_SHNAMEDbcTextBox.TabIndex = 9;

			//RegVCLibLinkBox
			this.RegVCLibLinkBox.EnteredText = "";			
			this.RegVCLibLinkBox.ForceEditable = true;			
			this.RegVCLibLinkBox.Location = new System.Drawing.Point(164, 136);
			this.RegVCLibLinkBox.Name = "RegVCLibLinkBox";			
			this.RegVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.RegVCLibLinkBox.TabIndex = 11;

			//OIVIDLabel
			this.OIVIDLabel.AutoSize = true;
			this.OIVIDLabel.Location = new System.Drawing.Point(12, 140);
			this.OIVIDLabel.Name = "OIVIDLabel";			
			this.OIVIDLabel.Size = new System.Drawing.Size(82, 13);
			this.OIVIDLabel.TabIndex = 10;			
			this.OIVIDLabel.Text = "Решион кладр:";

			// IpraPrgRegForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.RegVCLibLinkBox);			
			this.Controls.Add(this.OIVIDLabel);			
			this.Controls.Add(this.NAMELabel);			
			this.Controls.Add(this.NAMEDbcTextBox);			
			this.Controls.Add(this.SHNAMELabel);			
			this.Controls.Add(this.SHNAMEDbcTextBox);			
			this.Controls.Add(this.OKR_IDLabel);			
			this.Controls.Add(this.OKR_IDAKUZNumBox);			
			this.Controls.Add(this.OKR_NAMELabel);			
			this.Controls.Add(this.OKR_NAMEDbcTextBox);			
			this.Controls.Add(this.OKR_SHNAMELabel);			
			this.Controls.Add(this.OKR_SHNAMEDbcTextBox);			
			this.FetchMode = PriteTra.UI.FetchMode.Default;			
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;			
			this.MinimumSize = new System.Drawing.Size(395, 165);			
			this.Name = "IpraPrgRegForm";
			this.Size = new System.Drawing.Size(395, 165);
		    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label NAMELabel;		
		private PriteTra.UI.DbcTextBox NAMEDbcTextBox;		
		private System.Windows.Forms.Label SHNAMELabel;		
		private PriteTra.UI.DbcTextBox SHNAMEDbcTextBox;		
		private System.Windows.Forms.Label OKR_IDLabel;		
		private PriteTra.UI.AKUZNumBox OKR_IDAKUZNumBox;		
		private System.Windows.Forms.Label OKR_NAMELabel;		
		private PriteTra.UI.DbcTextBox OKR_NAMEDbcTextBox;		
		private System.Windows.Forms.Label OKR_SHNAMELabel;		
		private PriteTra.UI.DbcTextBox OKR_SHNAMEDbcTextBox;		
		private System.Windows.Forms.Label OIVIDLabel;		
		private PriteTra.UI.VCLibLinkBox RegVCLibLinkBox;		
	}
}
