using System.ComponentModel;
using System.Windows.Forms;

namespace AKUZ.Client
{
	partial class BundleMedicalExaminationLexemForm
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
			if (disposing && ( components != null ))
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
			this.DeviationFilterEditor = new VCLib.Client.dbcFilterEditor();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DeviationFilterEditor
			// 
			this.DeviationFilterEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DeviationFilterEditor.EntName = null;
			this.DeviationFilterEditor.HideAttributesTree = false;
			this.DeviationFilterEditor.Location = new System.Drawing.Point( 0 , 0 );
			this.DeviationFilterEditor.Name = "DeviationFilterEditor";
			this.DeviationFilterEditor.ShowCalculated = true;
			this.DeviationFilterEditor.Size = new System.Drawing.Size( 600 , 400 );
			this.DeviationFilterEditor.TabIndex = 0;
			// 
			// BundleMedicalExaminationLexemForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.DeviationFilterEditor );
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.Name = "BundleMedicalExaminationLexemForm";
			this.Size = new System.Drawing.Size( 600 , 400 );
			( ( System.ComponentModel.ISupportInitialize ) ( this.errorProvider ) ).EndInit();
			this.ResumeLayout( false );

		}

		#endregion

		private VCLib.Client.dbcFilterEditor DeviationFilterEditor;
	}
}
