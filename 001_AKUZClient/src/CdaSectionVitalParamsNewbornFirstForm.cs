/*
 * Shows a newborn vital-parameters section as a data form holding one list view of the section's
 * collection of coded weight values. InitializeComponent, run by the constructor, lays out a label
 * and the list. CustomInitControls then binds the list to that collection and registers it through
 * Connect.
 */
namespace AKUZ.Client
{
	using AKUZ.Entities;

	public class CdaSectionVitalParamsNewbornFirstForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		#region Accessors

		private CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST CdaSectionVitalParamsNewbornFirst
		{
			get { return (CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST)DataObjectAtPath; }
		}
		#endregion

		public CdaSectionVitalParamsNewbornFirstForm()
		{
			InitializeComponent();
		}
		
		#region CustomInitControls
		protected override void CustomInitControls()
		{
			CdaCodingVitalParamsWeightsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_VITAL_PARAMS_NEWBORN_FIRST.sicCdaCodingVitalParamsWeights));
			
			Connect(CdaCodingVitalParamsWeightsDbcListView2);
			
						}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true, that is on an explicit
			// Dispose call; base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		
		
		private System.Windows.Forms.Label CdaCodingVitalParamsWeightsLabel;
		private PriteTra.UI.DbcListView2 CdaCodingVitalParamsWeightsDbcListView2;
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.CdaCodingVitalParamsWeightsLabel = new System.Windows.Forms.Label();
            this.CdaCodingVitalParamsWeightsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaCodingVitalParamsWeightsLabel
            // 
            this.CdaCodingVitalParamsWeightsLabel.AutoSize = true;
            this.CdaCodingVitalParamsWeightsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaCodingVitalParamsWeightsLabel.Location = new System.Drawing.Point(14, 42);
            this.CdaCodingVitalParamsWeightsLabel.Name = "CdaCodingVitalParamsWeightsLabel";
            this.CdaCodingVitalParamsWeightsLabel.Size = new System.Drawing.Size(195, 13);
            this.CdaCodingVitalParamsWeightsLabel.TabIndex = 2;
            this.CdaCodingVitalParamsWeightsLabel.Text = "Кодирование витальных параметров";
            // 
            // CdaCodingVitalParamsWeightsDbcListView2
            // 
            this.CdaCodingVitalParamsWeightsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaCodingVitalParamsWeightsDbcListView2.CanOpenObjects = true;
            this.CdaCodingVitalParamsWeightsDbcListView2.ForceReadOnly = false;
            this.CdaCodingVitalParamsWeightsDbcListView2.FullRowSelect = true;
            this.CdaCodingVitalParamsWeightsDbcListView2.GridLines = true;
            this.CdaCodingVitalParamsWeightsDbcListView2.HideSelection = false;
            this.CdaCodingVitalParamsWeightsDbcListView2.Location = new System.Drawing.Point(245, 14);
            this.CdaCodingVitalParamsWeightsDbcListView2.Name = "CdaCodingVitalParamsWeightsDbcListView2";
            this.CdaCodingVitalParamsWeightsDbcListView2.OwnerDraw = true;
            this.CdaCodingVitalParamsWeightsDbcListView2.SelectedObject = null;
            this.CdaCodingVitalParamsWeightsDbcListView2.ShowItemToolTips = true;
            this.CdaCodingVitalParamsWeightsDbcListView2.Size = new System.Drawing.Size(224, 75);
            this.CdaCodingVitalParamsWeightsDbcListView2.StyleType = null;
            this.CdaCodingVitalParamsWeightsDbcListView2.TabIndex = 0;
            this.CdaCodingVitalParamsWeightsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaCodingVitalParamsWeightsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionVitalParamsNewbornFirstForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaCodingVitalParamsWeightsLabel);
            this.Controls.Add(this.CdaCodingVitalParamsWeightsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionVitalParamsNewbornFirstForm";
            this.Size = new System.Drawing.Size(490, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
