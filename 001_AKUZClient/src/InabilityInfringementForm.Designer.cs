namespace AKUZ.Client
{
	partial class InabilityInfringementForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InabilityInfringementForm));
			this.label6 = new System.Windows.Forms.Label();
			this.InfringementLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point( 7, 11 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 67, 13 );
			this.label6.TabIndex = 0;
			this.label6.Text = "Нарушение:";
			// 
			// InfringementLinkBox
			// 
			this.InfringementLinkBox.EnteredText = "";
			this.InfringementLinkBox.Location = new System.Drawing.Point(80, 9);
			this.InfringementLinkBox.Name = "InfringementLinkBox";
			this.InfringementLinkBox.Size = new System.Drawing.Size(351, 20);
			this.InfringementLinkBox.TabIndex = 1;
			// 
			// InabilityInfringementForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.InfringementLinkBox);
			this.Controls.Add(this.label6);
			this.Name = "InabilityInfringementForm";
			this.Size = new System.Drawing.Size(465, 45);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label6;
		private PriteTra.UI.VCLibLinkBox InfringementLinkBox;
	}
}
