/*
 * Shows a fixed-size panel with a caption and a list view bound to the detail collection of a
 * CDA_SECTION_SURG_INTERVENTION_LINKDOCS object. The constructor builds and lays out the controls
 * through InitializeComponent, and CustomInitControls then binds the list to the collection path
 * and connects it to the form.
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
	public class CdaSectionSurgInterventionLinkdocsForm : AKUZ.Client.AKUZDataForm
	{
		//Designer
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaSurgInterventionLinkdocsDetailsDbcListView2;
		private Label CdaSurgInterventionLinkdocsDetailsLabel;

		private AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_LINKDOCS CdaSectionSurgInterventionLinkdocs
		{
			// The cast throws InvalidCastException if the form is bound to an object of another
			// type.
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_LINKDOCS)DataObjectAtPath; }
		}

		#region .ctor

		//Designer
		public CdaSectionSurgInterventionLinkdocsForm()
		{
			InitializeComponent();
		}

		#endregion .ctor

		protected override void CustomInitControls()
		{
			//Designer
			CdaSurgInterventionLinkdocsDetailsDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_LINKDOCS.sicCdaSurgInterventionLinkdocsDetails);
			this.Connect(CdaSurgInterventionLinkdocsDetailsDbcListView2);
		}

		/// <summary>
		/// Affect: Disposes the form
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not when called from a finalizer.
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer methods

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			CdaSurgInterventionLinkdocsDetailsLabel = new Label();
			CdaSurgInterventionLinkdocsDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// CdaSurgInterventionLinkdocsDetailsLabel
			// 
			CdaSurgInterventionLinkdocsDetailsLabel.AutoSize = true;
			CdaSurgInterventionLinkdocsDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			CdaSurgInterventionLinkdocsDetailsLabel.Location = new System.Drawing.Point(15, 8);
			CdaSurgInterventionLinkdocsDetailsLabel.Name = "CdaSurgInterventionLinkdocsDetailsLabel";
			CdaSurgInterventionLinkdocsDetailsLabel.Size = new System.Drawing.Size(181, 13);
			CdaSurgInterventionLinkdocsDetailsLabel.TabIndex = 4;
			CdaSurgInterventionLinkdocsDetailsLabel.Text = "Сведения о связанном документе";
			// 
			// CdaSurgInterventionLinkdocsDetailsDbcListView2
			// 
			CdaSurgInterventionLinkdocsDetailsDbcListView2.CanOpenObjects = true;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.ForceReadOnly = false;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.FullRowSelect = true;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.GridLines = true;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.HideSelection = false;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.Location = new System.Drawing.Point(18, 27);
			CdaSurgInterventionLinkdocsDetailsDbcListView2.Name = "CdaSurgInterventionLinkdocsDetailsDbcListView2";
			CdaSurgInterventionLinkdocsDetailsDbcListView2.SelectedObject = null;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.ShowItemToolTips = true;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.Size = new System.Drawing.Size(452, 111);
			CdaSurgInterventionLinkdocsDetailsDbcListView2.StyleType = null;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.TabIndex = 5;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			CdaSurgInterventionLinkdocsDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionSurgInterventionLinkdocsForm
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(CdaSurgInterventionLinkdocsDetailsLabel);
			Controls.Add(CdaSurgInterventionLinkdocsDetailsDbcListView2);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(488, 152);
			MinimumSize = new System.Drawing.Size(488, 152);
			Name = "CdaSectionSurgInterventionLinkdocsForm";
			Size = new System.Drawing.Size(488, 152);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion
	}
}
