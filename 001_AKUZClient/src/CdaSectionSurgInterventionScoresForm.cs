/*
 * Shows a fixed-size panel with a caption and a list view bound to the detail collection of a
 * CDA_SECTION_SURG_INTERVENTION_SCORES object. InitializeComponent builds the controls in the
 * constructor, and CustomInitControls then binds the list to the collection path and connects it
 * to the form.
 */
using System.Windows.Forms;

using EHR.Entities;

using VCLib.Entities;

using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Data;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class CdaSectionSurgInterventionScoresForm : AKUZ.Client.AKUZDataForm
	{
		//Designer
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaSurgInterventionScoresDetailsDbcListView2;
		private Label CdaSurgInterventionScoresDetailsLabel;

		private AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SCORES CdaSectionSurgInterventionScores
		{
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SCORES)DataObjectAtPath; }
		}

		#region .ctor

		//Designer
		public CdaSectionSurgInterventionScoresForm()
		{
			InitializeComponent();
		}

		#endregion .ctor

		protected override void CustomInitControls()
		{
			//Designer
			CdaSurgInterventionScoresDetailsDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SCORES.sicCdaSurgInterventionScoresDetails);
			this.Connect(CdaSurgInterventionScoresDetailsDbcListView2);
		}

		/// <summary>
		/// Affect: Disposes the form
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer methods

		/// <summary>
		/// The list spans x 18 to 470 of the 488-pixel width and y 27 to 138 of the 152-pixel
		/// height. MinimumSize equal to MaximumSize holds the form at exactly that size.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			CdaSurgInterventionScoresDetailsLabel = new Label();
			CdaSurgInterventionScoresDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// CdaSurgInterventionScoresDetailsLabel
			// 
			CdaSurgInterventionScoresDetailsLabel.AutoSize = true;
			CdaSurgInterventionScoresDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			CdaSurgInterventionScoresDetailsLabel.Location = new System.Drawing.Point(15, 8);
			CdaSurgInterventionScoresDetailsLabel.Name = "CdaSurgInterventionScoresDetailsLabel";
			CdaSurgInterventionScoresDetailsLabel.Size = new System.Drawing.Size(291, 13);
			CdaSurgInterventionScoresDetailsLabel.TabIndex = 6;
			CdaSurgInterventionScoresDetailsLabel.Text = "Сведения о расчете клинической шкалы или опросника";
			// 
			// CdaSurgInterventionScoresDetailsDbcListView2
			// 
			CdaSurgInterventionScoresDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			CdaSurgInterventionScoresDetailsDbcListView2.CanOpenObjects = true;
			CdaSurgInterventionScoresDetailsDbcListView2.ForceReadOnly = false;
			CdaSurgInterventionScoresDetailsDbcListView2.FullRowSelect = true;
			CdaSurgInterventionScoresDetailsDbcListView2.GridLines = true;
			CdaSurgInterventionScoresDetailsDbcListView2.HideSelection = false;
			CdaSurgInterventionScoresDetailsDbcListView2.Location = new System.Drawing.Point(18, 27);
			CdaSurgInterventionScoresDetailsDbcListView2.Name = "CdaSurgInterventionScoresDetailsDbcListView2";
			CdaSurgInterventionScoresDetailsDbcListView2.SelectedObject = null;
			CdaSurgInterventionScoresDetailsDbcListView2.ShowItemToolTips = true;
			CdaSurgInterventionScoresDetailsDbcListView2.Size = new System.Drawing.Size(452, 111);
			CdaSurgInterventionScoresDetailsDbcListView2.StyleType = null;
			CdaSurgInterventionScoresDetailsDbcListView2.TabIndex = 7;
			CdaSurgInterventionScoresDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			CdaSurgInterventionScoresDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionSurgInterventionScoresForm
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(CdaSurgInterventionScoresDetailsLabel);
			Controls.Add(CdaSurgInterventionScoresDetailsDbcListView2);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(488, 152);
			MinimumSize = new System.Drawing.Size(488, 152);
			Name = "CdaSectionSurgInterventionScoresForm";
			Size = new System.Drawing.Size(488, 152);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion
	}
}
