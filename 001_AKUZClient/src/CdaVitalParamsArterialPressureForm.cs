/*
 * Edits one arterial-pressure measurement: its date, a multiline doctor's comment and a list view
 * of a vital-parameter collection. The constructor builds the layout through InitializeComponent.
 * CustomInitControls then binds the date and text editors directly to their members, wraps the
 * collection member in a Path for the list view, and passes each control to Connect in turn.
 */
namespace AKUZ.Client
{
	using AKUZ.Entities;

	public class CdaVitalParamsArterialPressureForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;

		#region Accessors

		private CDA_VITAL_PARAMS_ARTERIAL_PRESSURE CdaVitalParamsArterialPressure
		{
			get { return (CDA_VITAL_PARAMS_ARTERIAL_PRESSURE)DataObjectAtPath; }
		}
		#endregion

		public CdaVitalParamsArterialPressureForm()
		{
			InitializeComponent();
		}
		
		#region CustomInitControls
		protected override void CustomInitControls()
		{
			DateMeasureVCLibDateBox.SetDataPath(CDA_VITAL_PARAMS_ARTERIAL_PRESSURE.siaDateMeasure);
			
			Connect(DateMeasureVCLibDateBox);
			
			DoctorCommDbcTextBox.SetDataPath(CDA_VITAL_PARAMS_ARTERIAL_PRESSURE.siaDoctorComm);
			
			Connect(DoctorCommDbcTextBox);
			
			// Only the collection member is wrapped in a new Path; the two scalar members above
			// are passed as they are.
			CdaVitalParamSystsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_VITAL_PARAMS_ARTERIAL_PRESSURE.sicCdaVitalParamSysts));
			
			Connect(CdaVitalParamSystsDbcListView2);
			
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
		
		
		private System.Windows.Forms.Label DateMeasureLabel;
		private PriteTra.UI.VCLibDateBox DateMeasureVCLibDateBox;
		private System.Windows.Forms.Label DoctorCommLabel;
		/// <summary>
		/// Multiline text box for the comment member, set to 294x73 with no explicit anchor, so it
		/// keeps that size when the form is widened.
		/// </summary>
		private PriteTra.UI.DbcTextBox DoctorCommDbcTextBox;
		private System.Windows.Forms.Label CdaVitalParamSystsLabel;
		private PriteTra.UI.DbcListView2 CdaVitalParamSystsDbcListView2;
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.DateMeasureLabel = new System.Windows.Forms.Label();
            this.DateMeasureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DoctorCommLabel = new System.Windows.Forms.Label();
            this.DoctorCommDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaVitalParamSystsLabel = new System.Windows.Forms.Label();
            this.CdaVitalParamSystsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateMeasureLabel
            // 
            this.DateMeasureLabel.AutoSize = true;
            this.DateMeasureLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateMeasureLabel.Location = new System.Drawing.Point(12, 35);
            this.DateMeasureLabel.Name = "DateMeasureLabel";
            this.DateMeasureLabel.Size = new System.Drawing.Size(95, 13);
            this.DateMeasureLabel.TabIndex = 2;
            this.DateMeasureLabel.Text = "Дата измерения:";
            // 
            // DateMeasureVCLibDateBox
            // 
            this.DateMeasureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateMeasureVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateMeasureVCLibDateBox.Location = new System.Drawing.Point(129, 35);
            this.DateMeasureVCLibDateBox.Name = "DateMeasureVCLibDateBox";
            this.DateMeasureVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateMeasureVCLibDateBox.TabIndex = 0;
            // 
            // DoctorCommLabel
            // 
            this.DoctorCommLabel.AutoSize = true;
            this.DoctorCommLabel.BackColor = System.Drawing.Color.Transparent;
            this.DoctorCommLabel.Location = new System.Drawing.Point(12, 60);
            this.DoctorCommLabel.Name = "DoctorCommLabel";
            this.DoctorCommLabel.Size = new System.Drawing.Size(225, 13);
            this.DoctorCommLabel.TabIndex = 4;
            this.DoctorCommLabel.Text = "Комментарии врача к собранным данным:";
            // 
            // DoctorCommDbcTextBox
            // 
            this.DoctorCommDbcTextBox.Location = new System.Drawing.Point(15, 89);
            this.DoctorCommDbcTextBox.Multiline = true;
            this.DoctorCommDbcTextBox.Name = "DoctorCommDbcTextBox";
            this.DoctorCommDbcTextBox.Size = new System.Drawing.Size(294, 73);
            this.DoctorCommDbcTextBox.TabIndex = 1;
            // 
            // CdaVitalParamSystsLabel
            // 
            this.CdaVitalParamSystsLabel.AutoSize = true;
            this.CdaVitalParamSystsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVitalParamSystsLabel.Location = new System.Drawing.Point(12, 175);
            this.CdaVitalParamSystsLabel.Name = "CdaVitalParamSystsLabel";
            this.CdaVitalParamSystsLabel.Size = new System.Drawing.Size(115, 13);
            this.CdaVitalParamSystsLabel.TabIndex = 6;
            this.CdaVitalParamSystsLabel.Text = "Витальный параметр";
            // 
            // CdaVitalParamSystsDbcListView2
            // 
            this.CdaVitalParamSystsDbcListView2.ForceReadOnly = false;
            this.CdaVitalParamSystsDbcListView2.FullRowSelect = true;
            this.CdaVitalParamSystsDbcListView2.GridLines = true;
            this.CdaVitalParamSystsDbcListView2.HideSelection = false;
            this.CdaVitalParamSystsDbcListView2.Location = new System.Drawing.Point(15, 202);
            this.CdaVitalParamSystsDbcListView2.Name = "CdaVitalParamSystsDbcListView2";
            this.CdaVitalParamSystsDbcListView2.OwnerDraw = true;
            this.CdaVitalParamSystsDbcListView2.SelectedObject = null;
            this.CdaVitalParamSystsDbcListView2.ShowItemToolTips = true;
            this.CdaVitalParamSystsDbcListView2.Size = new System.Drawing.Size(294, 71);
            this.CdaVitalParamSystsDbcListView2.StyleType = null;
            this.CdaVitalParamSystsDbcListView2.TabIndex = 2;
            this.CdaVitalParamSystsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVitalParamSystsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaVitalParamsArterialPressureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateMeasureLabel);
            this.Controls.Add(this.DateMeasureVCLibDateBox);
            this.Controls.Add(this.DoctorCommLabel);
            this.Controls.Add(this.DoctorCommDbcTextBox);
            this.Controls.Add(this.CdaVitalParamSystsLabel);
            this.Controls.Add(this.CdaVitalParamSystsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaVitalParamsArterialPressureForm";
            this.Size = new System.Drawing.Size(328, 306);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
