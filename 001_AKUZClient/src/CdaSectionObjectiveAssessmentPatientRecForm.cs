/*
 * A panel derived from AKUZDataForm that shows the sicCdaCodingPredictiveScalesRecs collection of
 * a CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC record in one list view. InitializeComponent
 * creates the label and list view and sizes the panel. CustomInitControls then gives the list view
 * its data path and registers it with Connect, the same two-step wiring the other section forms
 * use.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Services;
using AKUZ.Entities;
using STOR.Entities;
using STOR.Client;
using VCLib.Entities;
using VCLib.Client;
using VMP.Client;

namespace AKUZ.Client
{
	public class CdaSectionObjectiveAssessmentPatientRecForm : AKUZDataForm
	{

		private System.ComponentModel.IContainer components;

		private CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC CdaSectionObjectiveAssessmentPatientRec {
			get { return (CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC) DataObjectAtPath; }
		}

		private PriteTra.UI.DbcListView2 CdaCodingPredictiveScalesRecsDbcListView2;
		private System.Windows.Forms.Label CdaCodingPredictiveScalesRecsLabel;

		public CdaSectionObjectiveAssessmentPatientRecForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// The list view receives a Path that wraps the static member, not the member itself,
			// and the path is assigned before the control is handed to Connect.
			CdaCodingPredictiveScalesRecsDbcListView2.SetDataPath(new Path(CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC.sicCdaCodingPredictiveScalesRecs));
			Connect(CdaCodingPredictiveScalesRecsDbcListView2);
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaCodingPredictiveScalesRecsLabel = new System.Windows.Forms.Label();
			this.CdaCodingPredictiveScalesRecsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			//
			// CdaCodingPredictiveScalesRecsLabel
			//
			this.CdaCodingPredictiveScalesRecsLabel.AutoSize = true;
			this.CdaCodingPredictiveScalesRecsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaCodingPredictiveScalesRecsLabel.Location = new System.Drawing.Point(3, 51);
			this.CdaCodingPredictiveScalesRecsLabel.Name = "CdaCodingPredictiveScalesRecsLabel";
			this.CdaCodingPredictiveScalesRecsLabel.Size = new System.Drawing.Size(198, 13);
			this.CdaCodingPredictiveScalesRecsLabel.TabIndex = 4;
			this.CdaCodingPredictiveScalesRecsLabel.Text = "Кодирование прогностических шкал :";
			//
			// CdaCodingPredictiveScalesRecsDbcListView2
			//
			this.CdaCodingPredictiveScalesRecsDbcListView2.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			            | System.Windows.Forms.AnchorStyles.Right));
			this.CdaCodingPredictiveScalesRecsDbcListView2.CanOpenObjects = true;
			this.CdaCodingPredictiveScalesRecsDbcListView2.ForceReadOnly = false;
			this.CdaCodingPredictiveScalesRecsDbcListView2.FullRowSelect = true;
			this.CdaCodingPredictiveScalesRecsDbcListView2.GridLines = true;
			this.CdaCodingPredictiveScalesRecsDbcListView2.HideSelection = false;
			this.CdaCodingPredictiveScalesRecsDbcListView2.Location = new System.Drawing.Point(216, 18);
			this.CdaCodingPredictiveScalesRecsDbcListView2.Name = "CdaCodingPredictiveScalesRecsDbcListView2";
			this.CdaCodingPredictiveScalesRecsDbcListView2.OwnerDraw = true;
			this.CdaCodingPredictiveScalesRecsDbcListView2.SelectedObject = null;
			this.CdaCodingPredictiveScalesRecsDbcListView2.ShowItemToolTips = true;
			this.CdaCodingPredictiveScalesRecsDbcListView2.Size = new System.Drawing.Size(224, 80);
			this.CdaCodingPredictiveScalesRecsDbcListView2.StyleType = null;
			this.CdaCodingPredictiveScalesRecsDbcListView2.TabIndex = 0;
			this.CdaCodingPredictiveScalesRecsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaCodingPredictiveScalesRecsDbcListView2.View = System.Windows.Forms.View.Details;
			//
			// CdaSectionObjectiveAssessmentPatientRecForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaCodingPredictiveScalesRecsLabel);
			this.Controls.Add(this.CdaCodingPredictiveScalesRecsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionObjectiveAssessmentPatientRecForm";
			this.Size = new System.Drawing.Size(463, 122);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
