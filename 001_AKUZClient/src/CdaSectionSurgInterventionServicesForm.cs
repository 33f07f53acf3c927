/*
 * Shows a fixed-size panel with a caption and a list view bound to the detail collection of a
 * CDA_SECTION_SURG_INTERVENTION_SERVICES object. InitializeComponent builds and lays out the
 * controls in the constructor, and CustomInitControls then binds and connects the list.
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
	public class CdaSectionSurgInterventionServicesForm : AKUZ.Client.AKUZDataForm
	{
		//Designer
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcListView2 CdaSurgInterventionServicesDetailsDbcListView2;
		private Label CdaSurgInterventionServicesDetailsLabel;

		private AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SERVICES CdaSectionSurgInterventionServices
		{
			get { return (AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SERVICES)DataObjectAtPath; }
		}

		#region .ctor

		//Designer
		public CdaSectionSurgInterventionServicesForm()
		{
			InitializeComponent();
		}

		#endregion .ctor

		/// <summary>
		/// Binding is done here rather than in the constructor. SetDataPath names the services
		/// detail collection first, and Connect then registers the list view with the form.
		/// </summary>
		protected override void CustomInitControls()
		{
			//Designer
			CdaSurgInterventionServicesDetailsDbcListView2.SetDataPath(AKUZ.Entities.CDA_SECTION_SURG_INTERVENTION_SERVICES.sicCdaSurgInterventionServicesDetails);
			this.Connect(CdaSurgInterventionServicesDetailsDbcListView2);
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

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			CdaSurgInterventionServicesDetailsLabel = new Label();
			CdaSurgInterventionServicesDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// CdaSurgInterventionServicesDetailsLabel
			// 
			CdaSurgInterventionServicesDetailsLabel.AutoSize = true;
			CdaSurgInterventionServicesDetailsLabel.BackColor = System.Drawing.Color.Transparent;
			CdaSurgInterventionServicesDetailsLabel.Location = new System.Drawing.Point(15, 8);
			CdaSurgInterventionServicesDetailsLabel.Name = "CdaSurgInterventionServicesDetailsLabel";
			CdaSurgInterventionServicesDetailsLabel.Size = new System.Drawing.Size(243, 13);
			CdaSurgInterventionServicesDetailsLabel.TabIndex = 4;
			CdaSurgInterventionServicesDetailsLabel.Text = "Сведения о выполненной медицинской услуге";
			// 
			// CdaSurgInterventionServicesDetailsDbcListView2
			// 
			CdaSurgInterventionServicesDetailsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			CdaSurgInterventionServicesDetailsDbcListView2.CanOpenObjects = true;
			CdaSurgInterventionServicesDetailsDbcListView2.ForceReadOnly = false;
			CdaSurgInterventionServicesDetailsDbcListView2.FullRowSelect = true;
			CdaSurgInterventionServicesDetailsDbcListView2.GridLines = true;
			CdaSurgInterventionServicesDetailsDbcListView2.HideSelection = false;
			CdaSurgInterventionServicesDetailsDbcListView2.Location = new System.Drawing.Point(18, 27);
			CdaSurgInterventionServicesDetailsDbcListView2.Name = "CdaSurgInterventionServicesDetailsDbcListView2";
			CdaSurgInterventionServicesDetailsDbcListView2.SelectedObject = null;
			CdaSurgInterventionServicesDetailsDbcListView2.ShowItemToolTips = true;
			CdaSurgInterventionServicesDetailsDbcListView2.Size = new System.Drawing.Size(452, 111);
			CdaSurgInterventionServicesDetailsDbcListView2.StyleType = null;
			CdaSurgInterventionServicesDetailsDbcListView2.TabIndex = 5;
			CdaSurgInterventionServicesDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			CdaSurgInterventionServicesDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionSurgInterventionServicesForm
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(CdaSurgInterventionServicesDetailsLabel);
			Controls.Add(CdaSurgInterventionServicesDetailsDbcListView2);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(488, 152);
			MinimumSize = new System.Drawing.Size(488, 152);
			Name = "CdaSectionSurgInterventionServicesForm";
			Size = new System.Drawing.Size(488, 152);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		#endregion
	}
}
