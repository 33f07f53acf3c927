/*
 * Shows the prescribed-drug entries of a prescribed-drugs record in a details-view list bound to
 * the record's collection path. CustomInitControls does the binding, and InitializeComponent only
 * lays out a caption label and the list.
 */
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Metamodel;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionPrescribedDrugsForm.
	/// </summary>
	public class CdaSectionPrescribedDrugsForm : AKUZDataForm
	{
		#region Properties

		/// <summary>
		/// Typed view of DataObjectAtPath; the direct cast throws if the bound object is of another
		/// type.
		/// </summary>
		private CDA_SECTION_PRESCRIBED_DRUGS CdaSectionPrescribedDrugs
		{
			get { return (CDA_SECTION_PRESCRIBED_DRUGS)this.DataObjectAtPath; }
		}

		#endregion Properties

		#region Constructor

		public CdaSectionPrescribedDrugsForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#endregion Constructor

		protected override void CustomInitControls()
		{
			// The list is pointed at the collection member sicCdaPrescribedDrugInfos before
			// Connect registers it with the form.
			this.CdaPrescribedDrugInfosDbcListView2.SetDataPath(CDA_SECTION_PRESCRIBED_DRUGS.sicCdaPrescribedDrugInfos);
			this.Connect(CdaPrescribedDrugInfosDbcListView2);
		}

		#region Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InitializeComponent sets CanOpenObjects to true and ForceReadOnly to false, so entries
		/// can be opened from the list.
		/// </summary>
		private PriteTra.UI.DbcListView2 CdaPrescribedDrugInfosDbcListView2;
		private System.Windows.Forms.Label CdaPrescribedDrugInfosLabel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CdaPrescribedDrugInfosLabel = new System.Windows.Forms.Label();
			this.CdaPrescribedDrugInfosDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaPrescribedDrugInfosLabel
			// 
			this.CdaPrescribedDrugInfosLabel.AutoSize = true;
			this.CdaPrescribedDrugInfosLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaPrescribedDrugInfosLabel.Location = new System.Drawing.Point(14, 13);
			this.CdaPrescribedDrugInfosLabel.Name = "CdaPrescribedDrugInfosLabel";
			this.CdaPrescribedDrugInfosLabel.Size = new System.Drawing.Size(194, 13);
			this.CdaPrescribedDrugInfosLabel.TabIndex = 4;
			this.CdaPrescribedDrugInfosLabel.Text = "Сведения о назначенном препарате:";
			// 
			// CdaPrescribedDrugInfosDbcListView2
			// 
			this.CdaPrescribedDrugInfosDbcListView2.CanOpenObjects = true;
			this.CdaPrescribedDrugInfosDbcListView2.ForceReadOnly = false;
			this.CdaPrescribedDrugInfosDbcListView2.FullRowSelect = true;
			this.CdaPrescribedDrugInfosDbcListView2.GridLines = true;
			this.CdaPrescribedDrugInfosDbcListView2.HideSelection = false;
			this.CdaPrescribedDrugInfosDbcListView2.Location = new System.Drawing.Point(17, 37);
			this.CdaPrescribedDrugInfosDbcListView2.Name = "CdaPrescribedDrugInfosDbcListView2";
			this.CdaPrescribedDrugInfosDbcListView2.SelectedObject = null;
			this.CdaPrescribedDrugInfosDbcListView2.ShowItemToolTips = true;
			this.CdaPrescribedDrugInfosDbcListView2.Size = new System.Drawing.Size(378, 79);
			this.CdaPrescribedDrugInfosDbcListView2.StyleType = null;
			this.CdaPrescribedDrugInfosDbcListView2.TabIndex = 5;
			this.CdaPrescribedDrugInfosDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaPrescribedDrugInfosDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaSectionPrescribedDrugsForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaPrescribedDrugInfosLabel);
			this.Controls.Add(this.CdaPrescribedDrugInfosDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaSectionPrescribedDrugsForm";
			this.Size = new System.Drawing.Size(415, 131);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
