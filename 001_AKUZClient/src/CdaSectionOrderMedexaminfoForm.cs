/*
 * Lists the document entries of a CDA_SECTION_ORDER_MEDEXAMINFO and lets the user edit one by
 * double-clicking it. The single column is filled through a two-step path, so each row shows the
 * name of the EHR_RUS_SLM365 reference linked from the entry rather than a field of the entry
 * itself. Editing follows a clone, edit and merge pattern: the original is overwritten only when
 * the edit form returns an object.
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
using EHR.Entities;
namespace AKUZ.Client
{
	public class CdaSectionOrderMedexaminfoForm : AKUZDataForm
    {
    	
		private System.ComponentModel.IContainer components;
		
		protected VCLibListView CdaOrderMedexaminfosDbcListView;

		private System.Windows.Forms.ColumnHeader columnHeader6;
		
		private CDA_SECTION_ORDER_MEDEXAMINFO CdaSectionOrderMedexaminfo { get { return (CDA_SECTION_ORDER_MEDEXAMINFO)DataObjectAtPath; } }
		
    	public CdaSectionOrderMedexaminfoForm()
		{
			InitializeComponent();
		}
    	
    	protected override void CustomInitControls()
		{
			CdaOrderMedexaminfosDbcListView.SetDataPath(CDA_SECTION_ORDER_MEDEXAMINFO.sicCdaOrderMedexaminfos);
			PathsList attributes = new PathsList();
			// The path first follows the entry's sipEhrRusSlm365 link, then reads siaNameEHR from
			// the linked EHR_RUS_SLM365 object.
			attributes.Add(new Path(new ILexem[] {
				CDA_ORDER_MEDEXAMINFO.sipEhrRusSlm365, 
				EHR_RUS_SLM365.siaNameEHR,
			}));
			CdaOrderMedexaminfosDbcListView.Attributes = attributes;
			Connect(CdaOrderMedexaminfosDbcListView);
			
		}
		
		void CdaOrderMedexaminfosDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			CDA_ORDER_MEDEXAMINFO sourceObj = CdaOrderMedexaminfosDbcListView.SelectedObject as CDA_ORDER_MEDEXAMINFO;
			if (sourceObj == null) return;
			CDA_ORDER_MEDEXAMINFO newObj = sourceObj.Clone() as CDA_ORDER_MEDEXAMINFO;
			newObj = OpenFormProcess.Run(newObj, true, null, this) as CDA_ORDER_MEDEXAMINFO;
			if (newObj != null)
			{
				// Overwrite mode puts the edited clone's values onto the original entry in place,
				// so the collection keeps the same object and only its values change.
				sourceObj.MergeFrom(newObj, MergeOverwriteMode.Overwrite);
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
			this.CdaOrderMedexaminfosDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CdaOrderMedexaminfosDbcListView
			// 
			this.CdaOrderMedexaminfosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaOrderMedexaminfosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader6});
			this.CdaOrderMedexaminfosDbcListView.FullRowSelect = true;
			this.CdaOrderMedexaminfosDbcListView.GridLines = true;
			this.CdaOrderMedexaminfosDbcListView.HideSelection = false;
			this.CdaOrderMedexaminfosDbcListView.Location = new System.Drawing.Point(6, 3);
			this.CdaOrderMedexaminfosDbcListView.MultiSelect = false;
			this.CdaOrderMedexaminfosDbcListView.Name = "CdaOrderMedexaminfosDbcListView";
			this.CdaOrderMedexaminfosDbcListView.SelectedObject = null;
			this.CdaOrderMedexaminfosDbcListView.Size = new System.Drawing.Size(533, 175);
			this.CdaOrderMedexaminfosDbcListView.StyleType = null;
			this.CdaOrderMedexaminfosDbcListView.TabIndex = 35;
			this.CdaOrderMedexaminfosDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaOrderMedexaminfosDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaOrderMedexaminfosDbcListView.ViewFilter = null;
			this.CdaOrderMedexaminfosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaOrderMedexaminfosDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Вид документа";
			this.columnHeader6.Width = 450;
			// 
			// CdaSectionOrderMedexaminfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaOrderMedexaminfosDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "CdaSectionOrderMedexaminfoForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
		}	
	}
}
