/*
 * Shows a vital-parameters record as a data form whose only editable element is a list view of the
 * record's arterial-pressure collection. The constructor builds the label and list through
 * InitializeComponent. The CustomInitControls override then binds the list to that collection's
 * path and passes it to Connect.
 */
namespace AKUZ.Client
{
	using AKUZ.Entities;

	public class CdaSectionVitalParametersRecForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		#region Accessors

		private CDA_SECTION_VITAL_PARAMETERS_REC CdaSectionVitalParametersRec
		{
			// Hard cast of the form's current data object, so an object of any other type throws
			// InvalidCastException instead of yielding null.
			get { return (CDA_SECTION_VITAL_PARAMETERS_REC)DataObjectAtPath; }
		}
		#endregion

		public CdaSectionVitalParametersRecForm()
		{
			InitializeComponent();
		}
		
		#region CustomInitControls
		protected override void CustomInitControls()
		{
			CdaVitalParamsArterialPressuresDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_VITAL_PARAMETERS_REC.sicCdaVitalParamsArterialPressures));
			
			Connect(CdaVitalParamsArterialPressuresDbcListView2);
			
						}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
		
		
		private System.Windows.Forms.Label CdaVitalParamsArterialPressuresLabel;
		private PriteTra.UI.DbcListView2 CdaVitalParamsArterialPressuresDbcListView2;
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.CdaVitalParamsArterialPressuresLabel = new System.Windows.Forms.Label();
            this.CdaVitalParamsArterialPressuresDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaVitalParamsArterialPressuresLabel
            // 
            this.CdaVitalParamsArterialPressuresLabel.AutoSize = true;
            this.CdaVitalParamsArterialPressuresLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVitalParamsArterialPressuresLabel.Location = new System.Drawing.Point(18, 77);
            this.CdaVitalParamsArterialPressuresLabel.Name = "CdaVitalParamsArterialPressuresLabel";
            this.CdaVitalParamsArterialPressuresLabel.Size = new System.Drawing.Size(126, 13);
            this.CdaVitalParamsArterialPressuresLabel.TabIndex = 4;
            this.CdaVitalParamsArterialPressuresLabel.Text = "Витальные параметры:";
            // 
            // CdaVitalParamsArterialPressuresDbcListView2
            // 
            this.CdaVitalParamsArterialPressuresDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaVitalParamsArterialPressuresDbcListView2.CanOpenObjects = true;
            this.CdaVitalParamsArterialPressuresDbcListView2.ForceReadOnly = false;
            this.CdaVitalParamsArterialPressuresDbcListView2.FullRowSelect = true;
            this.CdaVitalParamsArterialPressuresDbcListView2.GridLines = true;
            this.CdaVitalParamsArterialPressuresDbcListView2.HideSelection = false;
            this.CdaVitalParamsArterialPressuresDbcListView2.Location = new System.Drawing.Point(210, 47);
            this.CdaVitalParamsArterialPressuresDbcListView2.Name = "CdaVitalParamsArterialPressuresDbcListView2";
            this.CdaVitalParamsArterialPressuresDbcListView2.OwnerDraw = true;
            this.CdaVitalParamsArterialPressuresDbcListView2.SelectedObject = null;
            this.CdaVitalParamsArterialPressuresDbcListView2.ShowItemToolTips = true;
            this.CdaVitalParamsArterialPressuresDbcListView2.Size = new System.Drawing.Size(224, 78);
            this.CdaVitalParamsArterialPressuresDbcListView2.StyleType = null;
            this.CdaVitalParamsArterialPressuresDbcListView2.TabIndex = 0;
            this.CdaVitalParamsArterialPressuresDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVitalParamsArterialPressuresDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionVitalParametersRecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVitalParamsArterialPressuresLabel);
            this.Controls.Add(this.CdaVitalParamsArterialPressuresDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionVitalParametersRecForm";
            this.Size = new System.Drawing.Size(455, 146);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
