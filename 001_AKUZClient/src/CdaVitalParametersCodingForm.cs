/*
 * Edits one vital-parameters coding record through a measurement-status check box, a measurement
 * date, a doctor's comment and a list of its vital-parameter entries. InitializeComponent lays the
 * controls out. CustomInitControls binds the three single-value controls to entity fields and the
 * list to the collection member, connecting each control after its path is set.
 */
namespace AKUZ.Client
{
	public class CdaVitalParametersCodingForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcCheckBox MeasureStatusDbcCheckBox;
		private PriteTra.UI.VCLibDateBox DateMeasureVCLibDateBox;
		private PriteTra.UI.DbcTextBox DoctorCommentDbcTextBox;
		private PriteTra.UI.DbcListView2 CdaVitalParamsDbcListView2;
		private System.Windows.Forms.Label DateMeasureLabel;
		private System.Windows.Forms.Label DoctorCommentLabel;
		private System.Windows.Forms.Label CdaVitalParamsLabel;

		private AKUZ.Entities.CDA_VITAL_PARAMETERS_CODING CdaVitalParametersCoding
		{
			get
			{
				return (AKUZ.Entities.CDA_VITAL_PARAMETERS_CODING)this.DataObjectAtPath;
			}
		}

		public CdaVitalParametersCodingForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.MeasureStatusDbcCheckBox.SetDataPath(AKUZ.Entities.CDA_VITAL_PARAMETERS_CODING.siaMeasureStatus);
			this.Connect(this.MeasureStatusDbcCheckBox);
			this.DateMeasureVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_VITAL_PARAMETERS_CODING.siaDateMeasure);
			this.Connect(this.DateMeasureVCLibDateBox);
			this.DoctorCommentDbcTextBox.SetDataPath(AKUZ.Entities.CDA_VITAL_PARAMETERS_CODING.siaDoctorComment);
			this.Connect(this.DoctorCommentDbcTextBox);
			// The list view takes a Path object built from the collection member, while the other
			// three controls take the member directly.
			this.CdaVitalParamsDbcListView2.SetDataPath(
				new PriteTra.Expression.Path(
					AKUZ.Entities.CDA_VITAL_PARAMETERS_CODING.sicCdaVitalParams));
			this.Connect(this.CdaVitalParamsDbcListView2);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creating components first gives Dispose a container to release. The inherited
		/// errorProvider and presetProvider are bracketed by BeginInit/EndInit around the layout
		/// work.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DateMeasureLabel = new System.Windows.Forms.Label();
			this.DoctorCommentLabel = new System.Windows.Forms.Label();
			this.CdaVitalParamsLabel = new System.Windows.Forms.Label();
			this.MeasureStatusDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.DateMeasureVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DoctorCommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaVitalParamsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateMeasureLabel
			// 
			this.DateMeasureLabel.AutoSize = true;
			this.DateMeasureLabel.BackColor = System.Drawing.Color.Transparent;
			this.DateMeasureLabel.Location = new System.Drawing.Point(12, 41);
			this.DateMeasureLabel.Name = "DateMeasureLabel";
			this.DateMeasureLabel.Size = new System.Drawing.Size(95, 13);
			this.DateMeasureLabel.TabIndex = 4;
			this.DateMeasureLabel.Text = "Дата измерения:";
			// 
			// DoctorCommentLabel
			// 
			this.DoctorCommentLabel.AutoSize = true;
			this.DoctorCommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.DoctorCommentLabel.Location = new System.Drawing.Point(12, 63);
			this.DoctorCommentLabel.Name = "DoctorCommentLabel";
			this.DoctorCommentLabel.Size = new System.Drawing.Size(225, 13);
			this.DoctorCommentLabel.TabIndex = 6;
			this.DoctorCommentLabel.Text = "Комментарии врача к собранным данным:";
			// 
			// CdaVitalParamsLabel
			// 
			this.CdaVitalParamsLabel.AutoSize = true;
			this.CdaVitalParamsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVitalParamsLabel.Location = new System.Drawing.Point(12, 157);
			this.CdaVitalParamsLabel.Name = "CdaVitalParamsLabel";
			this.CdaVitalParamsLabel.Size = new System.Drawing.Size(118, 13);
			this.CdaVitalParamsLabel.TabIndex = 8;
			this.CdaVitalParamsLabel.Text = "Витальный параметр:";
			// 
			// MeasureStatusDbcCheckBox
			// 
			this.MeasureStatusDbcCheckBox.AutoSize = true;
			this.MeasureStatusDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.MeasureStatusDbcCheckBox.Location = new System.Drawing.Point(15, 14);
			this.MeasureStatusDbcCheckBox.Name = "MeasureStatusDbcCheckBox";
			this.MeasureStatusDbcCheckBox.Size = new System.Drawing.Size(119, 17);
			this.MeasureStatusDbcCheckBox.TabIndex = 3;
			this.MeasureStatusDbcCheckBox.Text = "Статус измерения";
			this.MeasureStatusDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// DateMeasureVCLibDateBox
			// 
			this.DateMeasureVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateMeasureVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateMeasureVCLibDateBox.Location = new System.Drawing.Point(113, 37);
			this.DateMeasureVCLibDateBox.Name = "DateMeasureVCLibDateBox";
			this.DateMeasureVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateMeasureVCLibDateBox.TabIndex = 5;
			// 
			// DoctorCommentDbcTextBox
			// 
			this.DoctorCommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DoctorCommentDbcTextBox.Location = new System.Drawing.Point(15, 79);
			this.DoctorCommentDbcTextBox.Multiline = true;
			this.DoctorCommentDbcTextBox.Name = "DoctorCommentDbcTextBox";
			this.DoctorCommentDbcTextBox.Size = new System.Drawing.Size(449, 40);
			this.DoctorCommentDbcTextBox.TabIndex = 7;
			// 
			// CdaVitalParamsDbcListView2
			// 
			this.CdaVitalParamsDbcListView2.CanOpenObjects = true;
			this.CdaVitalParamsDbcListView2.ForceReadOnly = false;
			this.CdaVitalParamsDbcListView2.FullRowSelect = true;
			this.CdaVitalParamsDbcListView2.GridLines = true;
			this.CdaVitalParamsDbcListView2.HideSelection = false;
			this.CdaVitalParamsDbcListView2.Location = new System.Drawing.Point(136, 125);
			this.CdaVitalParamsDbcListView2.Name = "CdaVitalParamsDbcListView2";
			this.CdaVitalParamsDbcListView2.OwnerDraw = true;
			this.CdaVitalParamsDbcListView2.SelectedObject = null;
			this.CdaVitalParamsDbcListView2.ShowItemToolTips = true;
			this.CdaVitalParamsDbcListView2.Size = new System.Drawing.Size(328, 83);
			this.CdaVitalParamsDbcListView2.StyleType = null;
			this.CdaVitalParamsDbcListView2.TabIndex = 9;
			this.CdaVitalParamsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVitalParamsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaVitalParametersCodingForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.MeasureStatusDbcCheckBox);
			this.Controls.Add(this.DateMeasureLabel);
			this.Controls.Add(this.DateMeasureVCLibDateBox);
			this.Controls.Add(this.DoctorCommentLabel);
			this.Controls.Add(this.DoctorCommentDbcTextBox);
			this.Controls.Add(this.CdaVitalParamsLabel);
			this.Controls.Add(this.CdaVitalParamsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaVitalParametersCodingForm";
			this.Size = new System.Drawing.Size(480, 227);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
