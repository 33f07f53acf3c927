/*
 * Edits the contingent link of a PATIENT through one link box, which CustomInitControls binds to
 * sipPrgContingent, and returns a fixed Caption text.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class PatientPrgContingentForm : AKUZDataForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibLinkBox ContingentLinkBox;

		public PatientPrgContingentForm()
		{
			// Creates the label and link box; CustomInitControls dereferences ContingentLinkBox,
			// so this call must come first.
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			// Контингент пациента
			ContingentLinkBox.SetDataPath(PATIENT.sipPrgContingent);
			Connect(ContingentLinkBox);
		}


		public override string Caption
		{
			get {return "Контингент (флюорография)";}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call passes true, so the container is released only then;
			// base.Dispose runs on both paths.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
            this.label3 = new System.Windows.Forms.Label();
            this.ContingentLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Контингент пациента";
            // 
            // ContingentLinkBox
            // 
            this.ContingentLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ContingentLinkBox.EnteredText = "";
            this.ContingentLinkBox.Location = new System.Drawing.Point(10, 26);
            this.ContingentLinkBox.Name = "ContingentLinkBox";
            this.ContingentLinkBox.Size = new System.Drawing.Size(340, 20);
            this.ContingentLinkBox.TabIndex = 4;
            // 
            // PatientPrgContingentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ContingentLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(359, 57);
            this.MinimumSize = new System.Drawing.Size(359, 57);
            this.Name = "PatientPrgContingentForm";
            this.Size = new System.Drawing.Size(359, 57);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
