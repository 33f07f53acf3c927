/*
 * Shows the diagnosis-details collection of the bound section object in one details-view list
 * under a caption. The constructor builds the controls, and CustomInitControls then binds the list
 * to the collection path and registers it with Connect.
 */
namespace AKUZ.Client
{
	/// <summary>
	/// Заключение врачебной комиссии. Онкологический профиль. Section Dgn.
	/// </summary>
	public class CdaSectionOncConsDgnForm : AKUZDataForm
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
		
		private PriteTra.UI.DbcListView2 CdaOncConsDgnDetailsDbcListView2;
		private System.Windows.Forms.Label CdaOncConsDgnDetailsLabel;
		
		#pragma warning disable 1591
		/// <summary>
		/// Size is fixed at 484 by 141 because minimum and maximum match it. The list at x 16 with
		/// width 449 ends at 465, leaving 19 pixels at the right.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaOncConsDgnDetailsLabel = new System.Windows.Forms.Label();
			this.CdaOncConsDgnDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOncConsDgnDetailsLabel
			// 
			this.CdaOncConsDgnDetailsLabel.AutoSize = true;
			this.CdaOncConsDgnDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaOncConsDgnDetailsLabel.Location = new System.Drawing.Point(13, 11);
			this.CdaOncConsDgnDetailsLabel.Name = "CdaOncConsDgnDetailsLabel";
			this.CdaOncConsDgnDetailsLabel.Size = new System.Drawing.Size(258, 13);
			this.CdaOncConsDgnDetailsLabel.TabIndex = 4;
			this.CdaOncConsDgnDetailsLabel.Text = "Диагнозы с указанием нозологической единицы";
			// 
			// CdaOncConsDgnDetailsDbcListView2
			// 
			this.CdaOncConsDgnDetailsDbcListView2.CanOpenObjects = true;
			this.CdaOncConsDgnDetailsDbcListView2.ForceReadOnly = false;
			this.CdaOncConsDgnDetailsDbcListView2.FullRowSelect = true;
			this.CdaOncConsDgnDetailsDbcListView2.GridLines = true;
			this.CdaOncConsDgnDetailsDbcListView2.HideSelection = false;
			this.CdaOncConsDgnDetailsDbcListView2.Location = new System.Drawing.Point(16, 29);
			this.CdaOncConsDgnDetailsDbcListView2.Name = "CdaOncConsDgnDetailsDbcListView2";
			this.CdaOncConsDgnDetailsDbcListView2.SelectedObject = null;
			this.CdaOncConsDgnDetailsDbcListView2.ShowItemToolTips = true;
			this.CdaOncConsDgnDetailsDbcListView2.Size = new System.Drawing.Size(449, 97);
			this.CdaOncConsDgnDetailsDbcListView2.StyleType = null;
			this.CdaOncConsDgnDetailsDbcListView2.TabIndex = 5;
			this.CdaOncConsDgnDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaOncConsDgnDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionOncConsDgnForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOncConsDgnDetailsLabel);
			this.Controls.Add(this.CdaOncConsDgnDetailsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(484, 141);
			this.MinimumSize = new System.Drawing.Size(484, 141);
			this.Name = "CdaSectionOncConsDgnForm";
			this.Size = new System.Drawing.Size(484, 141);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#pragma warning restore 1591
		#endregion

		private AKUZ.Entities.CDA_SECTION_ONC_CONS_DGN CdaSectionOncConsDgn
		{
			get { return (AKUZ.Entities.CDA_SECTION_ONC_CONS_DGN)this.DataObjectAtPath; }
		}

		public CdaSectionOncConsDgnForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.CdaOncConsDgnDetailsDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_ONC_CONS_DGN.sicCdaOncConsDgnDetails);
			this.Connect(CdaOncConsDgnDetailsDbcListView2);
		}
	}
}
