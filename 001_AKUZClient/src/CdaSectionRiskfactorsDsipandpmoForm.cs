/*
 * Shows the MKB links of a risk factors section as a one-column list and lets a row be edited in
 * its own form. CustomInitControls binds the list to the link collection and picks the attribute
 * to display. A double-click edits a clone of the selected link and copies the result back into
 * the original only when the edit form returns an object.
 */
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Common;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	public class CdaSectionRiskfactorsDsipandpmoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		protected PriteTra.UI.VCLibListView CdaMedexaminfoMkbLinksDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		
		private AKUZ.Entities.CDA_SECTION_RISKFACTORS_DSIPANDPMO  CdaSectionRiskfactorsDsipandpmo
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_RISKFACTORS_DSIPANDPMO) this.DataObjectAtPath;
			}
		}
		
		public CdaSectionRiskfactorsDsipandpmoForm(): base()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			CdaMedexaminfoMkbLinksDbcListView.SetDataPath(AKUZ.Entities.CDA_SECTION_RISKFACTORS_DSIPANDPMO.sicCdaMedexaminfoMkbLinks);
			// This one attribute, the MKB description, fills the single column defined in
			// InitializeComponent.
			CdaMedexaminfoMkbLinksDbcListView.Attributes = new PathsList
			                                                             {
			                                                             	AKUZ.Entities.CDA_MEDEXAMINFO_MKB_LINK.siaMkbDescription
			                                                             };
			Connect(this.CdaMedexaminfoMkbLinksDbcListView);
		}
		
		private void CdaMedexaminfoMkbLinksDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			AKUZ.Entities.CDA_MEDEXAMINFO_MKB_LINK oldControl
				= this.CdaMedexaminfoMkbLinksDbcListView.SelectedObject as AKUZ.Entities.CDA_MEDEXAMINFO_MKB_LINK;
			// Working on a clone keeps the listed link unchanged while the edit form is open, and
			// also when it returns null.
			AKUZ.Entities.CDA_MEDEXAMINFO_MKB_LINK control
				= oldControl.Clone() as AKUZ.Entities.CDA_MEDEXAMINFO_MKB_LINK;
			
			control = OpenFormProcess.Run(control, true, null, this, null) as CDA_MEDEXAMINFO_MKB_LINK;
			
			if (control != null)
			{
				// The merge overwrites the original in place rather than through a bound control,
				// so SetDirty and RefreshData follow it to record the change and redraw the list.
				oldControl.MergeFrom(control,
				                     MergeOverwriteMode.Overwrite,
				                     null);
				this.SetDirty();
				this.RefreshData();
			}
		}
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing
			  && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.CdaMedexaminfoMkbLinksDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaMedexaminfoMkbLinksDbcListView
			// 
			this.CdaMedexaminfoMkbLinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaMedexaminfoMkbLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader6 });
			this.CdaMedexaminfoMkbLinksDbcListView.FullRowSelect = true;
			this.CdaMedexaminfoMkbLinksDbcListView.GridLines = true;
			this.CdaMedexaminfoMkbLinksDbcListView.HeaderImages = null;
			this.CdaMedexaminfoMkbLinksDbcListView.HideSelection = false;
			this.CdaMedexaminfoMkbLinksDbcListView.Location = new System.Drawing.Point(6, 3);
			this.CdaMedexaminfoMkbLinksDbcListView.MultiSelect = false;
			this.CdaMedexaminfoMkbLinksDbcListView.Name = "CdaMedexaminfoMkbLinksDbcListView";
			this.CdaMedexaminfoMkbLinksDbcListView.OwnerDraw = true;
			this.CdaMedexaminfoMkbLinksDbcListView.SelectedObject = null;
			this.CdaMedexaminfoMkbLinksDbcListView.ShowItemToolTips = true;
			this.CdaMedexaminfoMkbLinksDbcListView.Size = new System.Drawing.Size(533, 175);
			this.CdaMedexaminfoMkbLinksDbcListView.StyleType = null;
			this.CdaMedexaminfoMkbLinksDbcListView.TabIndex = 35;
			this.CdaMedexaminfoMkbLinksDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaMedexaminfoMkbLinksDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaMedexaminfoMkbLinksDbcListView.ViewFilter = null;
			this.CdaMedexaminfoMkbLinksDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaMedexaminfoMkbLinksDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// CdaSectionRiskfactorsDsipandpmoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaMedexaminfoMkbLinksDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "CdaSectionRiskfactorsDsipandpmoForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
