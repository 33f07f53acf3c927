/*
 * Shows the non-drug treatment items of a DEPARTINFO_SUM_NONDRUG object as a one-column list in a
 * fixed 542 by 182 form, and lets the user edit one item by double-clicking it. CustomInitControls
 * binds the list to the sicDepartinfoSumNondrugtreats collection and sets how each row's text is
 * found. The double-click handler opens a separate form on a clone of the selected item, merges
 * the result back and marks the form dirty.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Common;
using PriteTra.Controls.ContainedControls.TypeEditors;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Enums;
using PriteTra.Vocabularies.Specializations;
using VCLib.Entities;
using VCLib.Expressions;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public class DepartinfoSumNondrugForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		protected PriteTra.UI.VCLibListView DepartinfoSumNondrugtreatsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		
		/// <summary>
		/// Typed view of the bound data object; the cast throws if DataObjectAtPath holds an object
		/// of another type.
		/// </summary>
		private DEPARTINFO_SUM_NONDRUG DepartinfoSumNondrug
		{
			get
			{
				return (DEPARTINFO_SUM_NONDRUG)DataObjectAtPath;
			}
		}

		public DepartinfoSumNondrugForm()
		{
			// Win Controls Support
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			DepartinfoSumNondrugtreatsDbcListView.SetDataPath(
				DEPARTINFO_SUM_NONDRUG.sicDepartinfoSumNondrugtreats);
			// Each row's text is reached in two steps: the item's sipEhrRusE1RHAHJLUC link, then
			// siaNameEHR on the linked EHR_RUS_E1RHAHJLUC. This fills the single column added in
			// InitializeComponent.
			PathsList attributes = new PathsList();
			attributes.Add(new Path(new ILexem[] {DEPARTINFO_SUM_NONDRUGTREAT.sipEhrRusE1RHAHJLUC, EHR_RUS_E1RHAHJLUC.siaNameEHR}));
			DepartinfoSumNondrugtreatsDbcListView.Attributes = attributes;
			// Connect comes last, after the data path and attributes are set.
			Connect(DepartinfoSumNondrugtreatsDbcListView);
		}

		private void DepartinfoSumNondrugtreatsDbcListView_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DEPARTINFO_SUM_NONDRUGTREAT item1 = DepartinfoSumNondrugtreatsDbcListView.SelectedObject as DEPARTINFO_SUM_NONDRUGTREAT;
			// A missing selection, or one of another type, makes the cast yield null and the
			// handler does nothing.
			if (item1 == null) return;
			// The editor form receives the Clone result rather than item1. item1 changes only
			// through MergeFrom, when Run returns a non-null object.
			DEPARTINFO_SUM_NONDRUGTREAT item2 = item1.Clone() as DEPARTINFO_SUM_NONDRUGTREAT;
			item2 = OpenFormProcess.Run(item2, true, null, this, null) as DEPARTINFO_SUM_NONDRUGTREAT;
			if (item2 != null)
			{
				// Overwrite mode puts the edited values onto the listed item. The form is marked
				// dirty and refreshed only after the merge, so the list shows the merged values.
				item1.MergeFrom(item2, MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Win Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DepartinfoSumNondrugtreatsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DepartinfoSumNondrugtreatsDbcListView
			// 
			this.DepartinfoSumNondrugtreatsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DepartinfoSumNondrugtreatsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																											   this.columnHeader6});
			this.DepartinfoSumNondrugtreatsDbcListView.FullRowSelect = true;
			this.DepartinfoSumNondrugtreatsDbcListView.GridLines = true;
			this.DepartinfoSumNondrugtreatsDbcListView.HeaderImages = null;
			this.DepartinfoSumNondrugtreatsDbcListView.HideSelection = false;
			this.DepartinfoSumNondrugtreatsDbcListView.Location = new System.Drawing.Point(6, 3);
			this.DepartinfoSumNondrugtreatsDbcListView.MultiSelect = false;
			this.DepartinfoSumNondrugtreatsDbcListView.Name = "DepartinfoSumNondrugtreatsDbcListView";
			this.DepartinfoSumNondrugtreatsDbcListView.OwnerDraw = true;
			this.DepartinfoSumNondrugtreatsDbcListView.SelectedObject = null;
			this.DepartinfoSumNondrugtreatsDbcListView.ShowItemToolTips = true;
			this.DepartinfoSumNondrugtreatsDbcListView.Size = new System.Drawing.Size(533, 175);
			this.DepartinfoSumNondrugtreatsDbcListView.TabIndex = 35;
			this.DepartinfoSumNondrugtreatsDbcListView.StyleType = null;
			this.DepartinfoSumNondrugtreatsDbcListView.UseCompatibleStateImageBehavior = false;
			this.DepartinfoSumNondrugtreatsDbcListView.View = System.Windows.Forms.View.Details;
			this.DepartinfoSumNondrugtreatsDbcListView.ViewFilter = null;
			this.DepartinfoSumNondrugtreatsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSumNondrugtreatsDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// DepartinfoSumNondrugForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DepartinfoSumNondrugtreatsDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "DepartinfoSumNondrugForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
