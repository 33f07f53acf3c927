/*
 * Lays out the link panel: InitializeComponent creates three captions and three editors and fixes
 * the panel at 669 by 123 with equal minimum and maximum sizes. It marks the top link box
 * read-only, and Dispose frees the designer container before the base class cleans up.
 */
namespace PHARM.Client
{
	partial class TrnMkbLinkForm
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
			this.MkbLabel = new System.Windows.Forms.Label();
			this.MkbDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DiagnosisLabel = new System.Windows.Forms.Label();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CTrnLabel = new System.Windows.Forms.Label();
			this.CTrnVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).BeginInit();
			this.SuspendLayout();
			// 
			// MkbLabel
			// 
			this.MkbLabel.AutoSize = true;
			this.MkbLabel.Location = new System.Drawing.Point(10, 32);
			this.MkbLabel.Name = "MkbLabel";
			this.MkbLabel.Size = new System.Drawing.Size(55, 13);
			this.MkbLabel.TabIndex = 0;
			this.MkbLabel.Text = "Код МКБ:";
			// 
			// MkbDbcTextBox
			// 
			this.MkbDbcTextBox.Location = new System.Drawing.Point(207, 29);
			this.MkbDbcTextBox.Name = "MkbDbcTextBox";
			this.MkbDbcTextBox.Size = new System.Drawing.Size(91, 20);
			this.MkbDbcTextBox.TabIndex = 1;
			// 
			// DiagnosisLabel
			// 
			this.DiagnosisLabel.AutoSize = true;
			this.DiagnosisLabel.Location = new System.Drawing.Point(10, 57);
			this.DiagnosisLabel.Name = "DiagnosisLabel";
			this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
			this.DiagnosisLabel.TabIndex = 2;
			this.DiagnosisLabel.Text = "Диагноз:";
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(207, 54);
			this.DiagnosisDbcTextBox.Multiline = true;
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(459, 65);
			this.DiagnosisDbcTextBox.TabIndex = 2;
			// 
			// CTrnLabel
			// 
			this.CTrnLabel.AutoSize = true;
			this.CTrnLabel.Location = new System.Drawing.Point(10, 3);
			this.CTrnLabel.Name = "CTrnLabel";
			this.CTrnLabel.Size = new System.Drawing.Size(191, 13);
			this.CTrnLabel.TabIndex = 4;
			this.CTrnLabel.Text = "Торговое наименование препарата:";
			// 
			// CTrnVCLibLinkBox
			// 
			this.CTrnVCLibLinkBox.EnteredText = "";
			this.CTrnVCLibLinkBox.ForceReadOnly = true;
			this.CTrnVCLibLinkBox.Location = new System.Drawing.Point(207, 3);
			this.CTrnVCLibLinkBox.Name = "CTrnVCLibLinkBox";
			this.CTrnVCLibLinkBox.Size = new System.Drawing.Size(459, 20);
			this.CTrnVCLibLinkBox.TabIndex = 0;
			// 
			// TrnMkbLinkForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.MkbLabel );
			this.Controls.Add( this.MkbDbcTextBox );
			this.Controls.Add( this.DiagnosisLabel );
			this.Controls.Add( this.DiagnosisDbcTextBox );
			this.Controls.Add( this.CTrnLabel );
			this.Controls.Add( this.CTrnVCLibLinkBox );
			this.FetchMode = ( (PriteTra.UI.FetchMode) ( 0 ) );
			this.FormSaveBehaviour = ( (PriteTra.UI.SaveBehaviour) ( 0 ) );
			this.MaximumSize = new System.Drawing.Size( 669, 123 );
			this.MinimumSize = new System.Drawing.Size( 669, 123 );
			this.Name = "TrnMkbLinkForm";
			this.Size = new System.Drawing.Size( 669, 123 );
			( (System.ComponentModel.ISupportInitialize) ( this.errorProvider ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private PriteTra.UI.DbcTextBox MkbDbcTextBox;
		private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
		private PriteTra.UI.VCLibLinkBox CTrnVCLibLinkBox;
		private System.Windows.Forms.Label MkbLabel;
		private System.Windows.Forms.Label DiagnosisLabel;
		private System.Windows.Forms.Label CTrnLabel;
	}
}
