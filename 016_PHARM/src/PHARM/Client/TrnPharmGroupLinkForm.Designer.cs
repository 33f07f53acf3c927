namespace PHARM.Client
{
	partial class TrnPharmGroupLinkForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrnPharmGroupLinkForm));
			this.CTrnLabel = new System.Windows.Forms.Label();
			this.CTrnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PharmGroupLabel = new System.Windows.Forms.Label();
			this.PharmGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).BeginInit();
			this.SuspendLayout();
			// 
			// CTrnLabel
			// 
			this.CTrnLabel.AutoSize = true;
			this.CTrnLabel.Location = new System.Drawing.Point(6, 10);
			this.CTrnLabel.Name = "CTrnLabel";
			this.CTrnLabel.Size = new System.Drawing.Size(191, 13);
			this.CTrnLabel.TabIndex = 0;
			this.CTrnLabel.Text = "Торговое наименование препарата:";
			// 
			// CTrnVCLibLinkBox
			// 
			this.CTrnVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CTrnVCLibLinkBox.EnteredText = "";
			this.CTrnVCLibLinkBox.ForceReadOnly = true;
			this.CTrnVCLibLinkBox.Location = new System.Drawing.Point(203, 10);
			this.CTrnVCLibLinkBox.Name = "CTrnVCLibLinkBox";
			this.CTrnVCLibLinkBox.Size = new System.Drawing.Size(284, 20);
			this.CTrnVCLibLinkBox.TabIndex = 1;
			// 
			// PharmGroupLabel
			// 
			this.PharmGroupLabel.AutoSize = true;
			this.PharmGroupLabel.Location = new System.Drawing.Point(6, 35);
			this.PharmGroupLabel.Name = "PharmGroupLabel";
			this.PharmGroupLabel.Size = new System.Drawing.Size(154, 13);
			this.PharmGroupLabel.TabIndex = 2;
			this.PharmGroupLabel.Text = "Фармакологическая группа:";
			// 
			// PharmGroupVCLibLinkBox
			// 
			this.PharmGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PharmGroupVCLibLinkBox.EnteredText = "";
			this.PharmGroupVCLibLinkBox.Location = new System.Drawing.Point(203, 35);
			this.PharmGroupVCLibLinkBox.Name = "PharmGroupVCLibLinkBox";
			this.PharmGroupVCLibLinkBox.Size = new System.Drawing.Size(284, 20);
			this.PharmGroupVCLibLinkBox.TabIndex = 3;
			// 
			// TrnPharmGroupLinkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CTrnLabel);
			this.Controls.Add(this.CTrnVCLibLinkBox);
			this.Controls.Add(this.PharmGroupLabel);
			this.Controls.Add(this.PharmGroupVCLibLinkBox);
			this.FetchMode = ( (PriteTra.UI.FetchMode) ( 0 ) );
			this.MaximumSize = new System.Drawing.Size( 490, 63 );
			this.MinimumSize = new System.Drawing.Size( 490, 63 );
			this.Name = "TrnPharmGroupLinkForm";
			this.Size = new System.Drawing.Size( 490, 63 );
			( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.VCLibLinkBox CTrnVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox PharmGroupVCLibLinkBox;
		private System.Windows.Forms.Label CTrnLabel;
		private System.Windows.Forms.Label PharmGroupLabel;
	}
}
