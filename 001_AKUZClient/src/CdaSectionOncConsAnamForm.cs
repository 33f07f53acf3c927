/*
 * Edits the course-of-disease text of the bound section object through one multi-line box under a
 * caption. The constructor builds the controls, and CustomInitControls then gives the box its
 * field path and passes it to Connect.
 */
namespace AKUZ.Client
{
	/// <summary>
	/// Заключение врачебной комиссии. Онкологический профиль. Section Anam.
	/// </summary>
	public class CdaSectionOncConsAnamForm : AKUZDataForm
	{
		#region Hiding designer generated code
		
		///<summary>
		///Required designer variable.
		///</summary>
		private System.ComponentModel.IContainer components = null;

		///<summary>
		///Clean up any resources being used.
		///</summary>
		protected override void Dispose( bool disposing )
		{
			// Take care not to dispose the components twice
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		private PriteTra.UI.DbcTextBox CourseOfDiseaseDbcTextBox;
		private System.Windows.Forms.Label CourseOfDiseaseLabel;
		
		#pragma warning disable 1591
		/// <summary>
		/// Minimum, maximum and current size are all 490 by 113, so the panel keeps one fixed size.
		/// </summary>
		private void InitializeComponent()
		{
			this.CourseOfDiseaseLabel = new System.Windows.Forms.Label();
			this.CourseOfDiseaseDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CourseOfDiseaseLabel
			// 
			this.CourseOfDiseaseLabel.AutoSize = true;
			this.CourseOfDiseaseLabel.BackColor = System.Drawing.Color.Transparent;
			this.CourseOfDiseaseLabel.Location = new System.Drawing.Point(17, 9);
			this.CourseOfDiseaseLabel.Name = "CourseOfDiseaseLabel";
			this.CourseOfDiseaseLabel.Size = new System.Drawing.Size(177, 13);
			this.CourseOfDiseaseLabel.TabIndex = 4;
			this.CourseOfDiseaseLabel.Text = "Сведения о течении заболевания";
			// 
			// CourseOfDiseaseDbcTextBox
			// 
			this.CourseOfDiseaseDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CourseOfDiseaseDbcTextBox.Location = new System.Drawing.Point(20, 27);
			this.CourseOfDiseaseDbcTextBox.Multiline = true;
			this.CourseOfDiseaseDbcTextBox.Name = "CourseOfDiseaseDbcTextBox";
			this.CourseOfDiseaseDbcTextBox.Size = new System.Drawing.Size(451, 71);
			this.CourseOfDiseaseDbcTextBox.TabIndex = 5;
			// 
			// CdaSectionOncConsAnamForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CourseOfDiseaseLabel);
			this.Controls.Add(this.CourseOfDiseaseDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(490, 113);
			this.MinimumSize = new System.Drawing.Size(490, 113);
			this.Name = "CdaSectionOncConsAnamForm";
			this.Size = new System.Drawing.Size(490, 113);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#pragma warning restore 1591
		#endregion

		private AKUZ.Entities.CDA_SECTION_ONC_CONS_ANAM CdaSectionOncConsAnam
		{
			// Casts DataObjectAtPath, so an object of another type at the path throws
			// InvalidCastException.
			get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_ANAM)this.DataObjectAtPath; }
		}

		public CdaSectionOncConsAnamForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.CourseOfDiseaseDbcTextBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_ANAM.siaCourseOfDisease);
			this.Connect(CourseOfDiseaseDbcTextBox);
		}
	}
}
