/*
 * Shows the diagnosis entries of a CDA_SECTION_DGN_MEDEXAMINFO in a single-column list, each row
 * showing the entry's siaMkbDescription attribute. Double-clicking an entry opens it for editing.
 * The edits are made on a clone and are merged back only when the edit form returns a result,
 * after which the form is marked dirty and refreshed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;

namespace AKUZ.Client
{
	public class CdaSectionDgnMedexaminfoForm : AKUZDataForm
    {
    	
		private System.ComponentModel.IContainer components;
		
		protected VCLibListView CdaDgnMedexaminfosDbcListView;

		private System.Windows.Forms.ColumnHeader columnHeader6;
		
		private CDA_SECTION_DGN_MEDEXAMINFO CdaSectionDgnMedexaminfo { get { return (CDA_SECTION_DGN_MEDEXAMINFO)DataObjectAtPath; } }
		
    	public CdaSectionDgnMedexaminfoForm()
		{
			InitializeComponent();
		}
    	
    	protected override void CustomInitControls()
		{
			CdaDgnMedexaminfosDbcListView.SetDataPath(CDA_SECTION_DGN_MEDEXAMINFO.sicCdaDgnMedexaminfos);
			PathsList attributes = new PathsList();
			attributes.Add(CDA_DGN_MEDEXAMINFO.siaMkbDescription);
			CdaDgnMedexaminfosDbcListView.Attributes = attributes;
			Connect(CdaDgnMedexaminfosDbcListView);
			
		}
		
		/// <summary>
		/// Works on a clone, so when OpenFormProcess.Run returns null, or something that is not a
		/// CDA_DGN_MEDEXAMINFO, the listed entry stays untouched.
		/// </summary>
		void CdaDgnMedexaminfosDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			CDA_DGN_MEDEXAMINFO sourceObj = CdaDgnMedexaminfosDbcListView.SelectedObject as CDA_DGN_MEDEXAMINFO;
			if (sourceObj == null) return;
			CDA_DGN_MEDEXAMINFO newObj = sourceObj.Clone() as CDA_DGN_MEDEXAMINFO;
			newObj = OpenFormProcess.Run(newObj, true, null, this) as CDA_DGN_MEDEXAMINFO;
			if (newObj != null)
			{
				sourceObj.MergeFrom(newObj, MergeOverwriteMode.Overwrite);
				// Marks the form as changed, because the merge altered the bound object directly
				// rather than through a connected control.
				SetDirty();
				RefreshData();
			}
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent() {
			this.CdaDgnMedexaminfosDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaDgnMedexaminfosDbcListView
			// 
			this.CdaDgnMedexaminfosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaDgnMedexaminfosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader6});
			this.CdaDgnMedexaminfosDbcListView.FullRowSelect = true;
			this.CdaDgnMedexaminfosDbcListView.GridLines = true;
			this.CdaDgnMedexaminfosDbcListView.HideSelection = false;
			this.CdaDgnMedexaminfosDbcListView.Location = new System.Drawing.Point(6, 3);
			this.CdaDgnMedexaminfosDbcListView.MultiSelect = false;
			this.CdaDgnMedexaminfosDbcListView.Name = "CdaDgnMedexaminfosDbcListView";
			this.CdaDgnMedexaminfosDbcListView.SelectedObject = null;
			this.CdaDgnMedexaminfosDbcListView.Size = new System.Drawing.Size(533, 175);
			this.CdaDgnMedexaminfosDbcListView.StyleType = null;
			this.CdaDgnMedexaminfosDbcListView.TabIndex = 35;
			this.CdaDgnMedexaminfosDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaDgnMedexaminfosDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaDgnMedexaminfosDbcListView.ViewFilter = null;
			this.CdaDgnMedexaminfosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDgnMedexaminfosDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Диагнозы";
			this.columnHeader6.Width = 450;
			// 
			// CdaSectionDgnMedexaminfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDgnMedexaminfosDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "CdaSectionDgnMedexaminfoForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}	
	}
}
