/*
 * Edits one reference-lookup field of the bound section object through a single link box. Its
 * caption names it as the clinical group of patients with malignant neoplasms. CustomInitControls
 * gives the box its field path and passes it to Connect.
 */
namespace AKUZ.Client
{
	/// <summary>
	/// Заключение врачебной комиссии. Онкологический профиль. Section Dispensobs.
	/// </summary>
	public class CdaSectionOncConsDispensobsForm : AKUZDataForm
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
		
		private PriteTra.UI.VCLibLinkBox EhrRusNk0467VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusNk0467Label;
		
		#pragma warning disable 1591
		/// <summary>
		/// The panel is fixed at 630 by 54. The caption at x 16 with width 366 ends at 382, and the
		/// box runs from x 426 to 610.
		/// </summary>
		private void InitializeComponent()
		{
			this.EhrRusNk0467Label = new System.Windows.Forms.Label();
			this.EhrRusNk0467VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusNk0467Label
			// 
			this.EhrRusNk0467Label.AutoSize = true;
			this.EhrRusNk0467Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusNk0467Label.Location = new System.Drawing.Point(16, 20);
			this.EhrRusNk0467Label.Name = "EhrRusNk0467Label";
			this.EhrRusNk0467Label.Size = new System.Drawing.Size(366, 13);
			this.EhrRusNk0467Label.TabIndex = 4;
			this.EhrRusNk0467Label.Text = "Клинические группы больных злокачественными новообразованиями";
			// 
			// EhrRusNk0467VCLibLinkBox
			// 
			this.EhrRusNk0467VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusNk0467VCLibLinkBox.EnteredText = "";
			this.EhrRusNk0467VCLibLinkBox.Location = new System.Drawing.Point(426, 17);
			this.EhrRusNk0467VCLibLinkBox.Name = "EhrRusNk0467VCLibLinkBox";
			this.EhrRusNk0467VCLibLinkBox.Size = new System.Drawing.Size(184, 20);
			this.EhrRusNk0467VCLibLinkBox.TabIndex = 5;
			// 
			// CdaSectionOncConsDispensobsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusNk0467Label);
			this.Controls.Add(this.EhrRusNk0467VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(630, 54);
			this.MinimumSize = new System.Drawing.Size(630, 54);
			this.Name = "CdaSectionOncConsDispensobsForm";
			this.Size = new System.Drawing.Size(630, 54);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#pragma warning restore 1591
		#endregion

		private AKUZ.Entities.CDA_SECTION_ONC_CONS_DISPENSOBS CdaSectionOncConsDispensobs
		{
			get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_DISPENSOBS)this.DataObjectAtPath; }
		}

		public CdaSectionOncConsDispensobsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.EhrRusNk0467VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_DISPENSOBS.sipEhrRusNk0467);
			this.Connect(EhrRusNk0467VCLibLinkBox);
		}
	}
}
