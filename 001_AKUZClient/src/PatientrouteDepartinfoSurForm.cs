/*
 * Lists the surgery entries of the bound object in a fixed-size, single-column list view that
 * shows each entry's section name. CustomInitControls binds the list to the collection path and
 * connects it to the form. A double-click edits the selected entry on a clone; if the editor
 * returns an object, the clone is merged back over the original, the form is marked dirty, and the
 * view is refreshed.
 */
using System.ComponentModel;
using System.Windows.Forms;

using EHR.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Controls.SimpleControls;

using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class PatientrouteDepartinfoSurForm : AKUZDataForm
	{
		private IContainer components;

		protected VCLibListView PatientrouteDepartinfoSurgerysDbcListView;
		private ColumnHeader columnHeader6;


		/// <summary>
		/// Null when the object at this form's data path is not a PATIENTROUTE_DEPARTINFO_SUR.
		/// </summary>
		private PATIENTROUTE_DEPARTINFO_SUR PatientrouteDepartinfoSur { get { return DataObjectAtPath as PATIENTROUTE_DEPARTINFO_SUR; } }

		public PatientrouteDepartinfoSurForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// The list rows come from the sicPatientrouteDepartinfoSurgerys collection, and each
			// row shows one attribute.
			this.PatientrouteDepartinfoSurgerysDbcListView.SetDataPath(
				PATIENTROUTE_DEPARTINFO_SUR.sicPatientrouteDepartinfoSurgerys);
			this.PatientrouteDepartinfoSurgerysDbcListView.Attributes =
				new PathsList { PATIENTROUTE_DEPARTINFO_SURGERY.siaSectionName };
			this.Connect(this.PatientrouteDepartinfoSurgerysDbcListView);
		}

		private void PatientrouteDepartinfoSurgerysDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			PATIENTROUTE_DEPARTINFO_SURGERY patientrouteDepartinfoSurgery = PatientrouteDepartinfoSurgerysDbcListView.SelectedObject as PATIENTROUTE_DEPARTINFO_SURGERY;
			// With no selection, or a selection of another type, the double-click does nothing.
			if (patientrouteDepartinfoSurgery == null) return;
			// Editing happens on a clone, so cancelling the editor leaves the listed entry
			// unchanged.
			PATIENTROUTE_DEPARTINFO_SURGERY clonePatientrouteDepartinfoSurgery = patientrouteDepartinfoSurgery.Clone() as PATIENTROUTE_DEPARTINFO_SURGERY;
			clonePatientrouteDepartinfoSurgery = OpenFormProcess.Run(clonePatientrouteDepartinfoSurgery, true, null,
				this, null) as PATIENTROUTE_DEPARTINFO_SURGERY;
			if (clonePatientrouteDepartinfoSurgery != null)
			{
				// The merge writes into the entry object held in the collection. SetDirty and
				// RefreshData follow only in this case.
				patientrouteDepartinfoSurgery.MergeFrom(clonePatientrouteDepartinfoSurgery, MergeOverwriteMode.Overwrite, null);
				SetDirty();
				RefreshData();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The single column is 500 wide inside a 533-wide list, and double-click is wired to the
		/// edit handler.
		/// </summary>
		private void InitializeComponent()
        {
			this.PatientrouteDepartinfoSurgerysDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			//
			// PatientrouteDepartinfoSurgerysDbcListView
			//
			this.PatientrouteDepartinfoSurgerysDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PatientrouteDepartinfoSurgerysDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.PatientrouteDepartinfoSurgerysDbcListView.FullRowSelect = true;
			this.PatientrouteDepartinfoSurgerysDbcListView.GridLines = true;
			this.PatientrouteDepartinfoSurgerysDbcListView.HeaderImages = null;
			this.PatientrouteDepartinfoSurgerysDbcListView.HideSelection = false;
			this.PatientrouteDepartinfoSurgerysDbcListView.Location = new System.Drawing.Point(6, 3);
			this.PatientrouteDepartinfoSurgerysDbcListView.MultiSelect = false;
			this.PatientrouteDepartinfoSurgerysDbcListView.Name = "PatientrouteDepartinfoSurgerysDbcListView";
			this.PatientrouteDepartinfoSurgerysDbcListView.OwnerDraw = true;
			this.PatientrouteDepartinfoSurgerysDbcListView.SelectedObject = null;
			this.PatientrouteDepartinfoSurgerysDbcListView.ShowItemToolTips = true;
			this.PatientrouteDepartinfoSurgerysDbcListView.Size = new System.Drawing.Size(533, 175);
			this.PatientrouteDepartinfoSurgerysDbcListView.StyleType = null;
			this.PatientrouteDepartinfoSurgerysDbcListView.TabIndex = 35;
			this.PatientrouteDepartinfoSurgerysDbcListView.UseCompatibleStateImageBehavior = false;
			this.PatientrouteDepartinfoSurgerysDbcListView.View = System.Windows.Forms.View.Details;
			this.PatientrouteDepartinfoSurgerysDbcListView.ViewFilter = null;
			this.PatientrouteDepartinfoSurgerysDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PatientrouteDepartinfoSurgerysDbcListView_MouseDoubleClick);
			//
			// columnHeader6
			//
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			//
			// PatientrouteDepartinfoSurForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.PatientrouteDepartinfoSurgerysDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "PatientrouteDepartinfoSurForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
