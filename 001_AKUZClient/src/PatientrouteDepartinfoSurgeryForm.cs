/*
 * Lists the coding entries of the bound surgery object in a fixed-size, single-column list view.
 * Each row shows a name read through the nested EHR_RUS_5P7QT9V2NB object. Once CustomInitControls
 * has bound and connected the list, a double-click edits the selected coding on a clone. A
 * non-null editor result is merged over the original, the form is marked dirty, and the view is
 * refreshed.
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
	public class PatientrouteDepartinfoSurgeryForm : AKUZDataForm
	{
		private IContainer components;

		protected VCLibListView DepartinfoSurgeryCodingsDbcListView;
		private ColumnHeader columnHeader6;

		/// <summary>
		/// Null when the object at this form's data path is not a PATIENTROUTE_DEPARTINFO_SURGERY.
		/// </summary>
		private PATIENTROUTE_DEPARTINFO_SURGERY PatientrouteDepartinfoSurgery { get { return DataObjectAtPath as PATIENTROUTE_DEPARTINFO_SURGERY; } }

		public PatientrouteDepartinfoSurgeryForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			this.DepartinfoSurgeryCodingsDbcListView.SetDataPath(
				PATIENTROUTE_DEPARTINFO_SURGERY.sicDepartinfoSurgeryCodings);
			// The displayed attribute is a two-step path: from each coding through
			// sipEhrRus5p7qt9v2nb to that object's siaNameEHR.
			this.DepartinfoSurgeryCodingsDbcListView.Attributes =
				new PathsList {
					new Path(DEPARTINFO_SURGERY_CODING.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR) };
			this.Connect(this.DepartinfoSurgeryCodingsDbcListView);
		}

		private void DepartinfoSurgeryCodingsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			DEPARTINFO_SURGERY_CODING departinfoSurgeryCoding = DepartinfoSurgeryCodingsDbcListView.SelectedObject as DEPARTINFO_SURGERY_CODING;
			// A missing selection, or a selected object of another type, ends the handler here.
			if (departinfoSurgeryCoding == null) return;
			// The editor receives a clone, so cancelling keeps the original coding as it was.
			DEPARTINFO_SURGERY_CODING cloneDepartinfoSurgeryCoding = departinfoSurgeryCoding.Clone() as DEPARTINFO_SURGERY_CODING;
			cloneDepartinfoSurgeryCoding = OpenFormProcess.Run(cloneDepartinfoSurgeryCoding, true, null,
				this, null) as DEPARTINFO_SURGERY_CODING;
			if (cloneDepartinfoSurgeryCoding != null)
			{
				// Only a returned object is merged, with overwrite, into the coding in the
				// collection, followed by marking dirty and refreshing.
				departinfoSurgeryCoding.MergeFrom(cloneDepartinfoSurgeryCoding, MergeOverwriteMode.Overwrite, null);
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
		/// The single column is 500 wide, and MouseDoubleClick is wired to the edit handler.
		/// </summary>
		private void InitializeComponent()
        {
			this.DepartinfoSurgeryCodingsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));

			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			//
			// DepartinfoSurgeryCodingsDbcListView
			//
			this.DepartinfoSurgeryCodingsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DepartinfoSurgeryCodingsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.DepartinfoSurgeryCodingsDbcListView.FullRowSelect = true;
			this.DepartinfoSurgeryCodingsDbcListView.GridLines = true;
			this.DepartinfoSurgeryCodingsDbcListView.HeaderImages = null;
			this.DepartinfoSurgeryCodingsDbcListView.HideSelection = false;
			this.DepartinfoSurgeryCodingsDbcListView.Location = new System.Drawing.Point(6, 3);
			this.DepartinfoSurgeryCodingsDbcListView.MultiSelect = false;
			this.DepartinfoSurgeryCodingsDbcListView.Name = "DepartinfoSurgeryCodingsDbcListView";
			this.DepartinfoSurgeryCodingsDbcListView.OwnerDraw = true;
			this.DepartinfoSurgeryCodingsDbcListView.SelectedObject = null;
			this.DepartinfoSurgeryCodingsDbcListView.ShowItemToolTips = true;
			this.DepartinfoSurgeryCodingsDbcListView.Size = new System.Drawing.Size(533, 175);
			this.DepartinfoSurgeryCodingsDbcListView.StyleType = null;
			this.DepartinfoSurgeryCodingsDbcListView.TabIndex = 35;
			this.DepartinfoSurgeryCodingsDbcListView.UseCompatibleStateImageBehavior = false;
			this.DepartinfoSurgeryCodingsDbcListView.View = System.Windows.Forms.View.Details;
			this.DepartinfoSurgeryCodingsDbcListView.ViewFilter = null;
			this.DepartinfoSurgeryCodingsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoSurgeryCodingsDbcListView_MouseDoubleClick);
			//
			// columnHeader6
			//
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			//
			// PatientrouteDepartinfoSurgeryForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DepartinfoSurgeryCodingsDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "PatientrouteDepartinfoSurgeryForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
