/*
 * Shows the section's list of medical-examination entries in a single-select list view and lets
 * the user edit an entry by double-clicking it. CustomInitControls binds the list to the
 * sicCdaMedexaminfoDsipandpmos path. For each row, the shown values are the siaNameEHR of two
 * referenced EHR entries. The double-click handler opens the entry's edit form on a clone and
 * merges the result back only when the form returns an object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaSectionMedexaminfoDsipandpmoForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
	    protected VCLibListView CdaMedexaminfoDsipandpmosDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        /// <summary>
        /// The form's current data object, cast to the section type; any other type makes the cast
        /// throw.
        /// </summary>
        private CDA_SECTION_MEDEXAMINFO_DSIPANDPMO CdaSectionMedexaminfoDsipandpmo
		{
			get
			{
				return (CDA_SECTION_MEDEXAMINFO_DSIPANDPMO)this.DataObjectAtPath;
			}
		}

		public CdaSectionMedexaminfoDsipandpmoForm()
		{
			InitializeComponent();

		}


		protected override void CustomInitControls()
		{
			CdaMedexaminfoDsipandpmosDbcListView.SetDataPath(CDA_SECTION_MEDEXAMINFO_DSIPANDPMO.sicCdaMedexaminfoDsipandpmos);
			// Row values, in order: the siaNameEHR of the entry's EHR_RUS_P6NDSKTKOB reference,
			// then that of its EHR_RUS_C44006 reference.
			this.CdaMedexaminfoDsipandpmosDbcListView.Attributes = new PathsList()
			{ 
				new Path(CDA_MEDEXAMINFO_DSIPANDPMO.sipEhrRusP6NDSKTKOB, EHR_RUS_P6NDSKTKOB.siaNameEHR),
				new Path(CDA_MEDEXAMINFO_DSIPANDPMO.sipEhrRusC44006, EHR_RUS_C44006.siaNameEHR)
			};
			// Connect runs after the data path and the displayed attributes have been set on the
			// list.
			this.Connect(this.CdaMedexaminfoDsipandpmosDbcListView);
		}

		private void CdaMedexaminfoDsipandpmosDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Without a selected row nothing happens. MultiSelect is off, so at most one object is selected.
			CDA_MEDEXAMINFO_DSIPANDPMO originalObject = this.CdaMedexaminfoDsipandpmosDbcListView.SelectedObject as CDA_MEDEXAMINFO_DSIPANDPMO;
			if (originalObject == null) return;
			// Cloning leaves the listed object untouched while the edit form is open.
			BaseObject originalObjectBackup = originalObject.Clone();
			CDA_MEDEXAMINFO_DSIPANDPMO editedObject = OpenFormProcess.Run(originalObjectBackup, true, null, this) as CDA_MEDEXAMINFO_DSIPANDPMO;
			// The form edits the copy. When it returns null, the row keeps its values and the panel is neither
			// marked dirty nor refreshed.
			if (editedObject != null)
			{
				// Overwrite mode copies the edited values onto the object held by the list;
				// SetDirty and RefreshData then run in that order.
				originalObject.MergeFrom(editedObject, MergeOverwriteMode.Overwrite, null); 
				SetDirty();
				RefreshData();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose, not from the finalizer path.
			if (disposing && ( components != null ))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.CdaMedexaminfoDsipandpmosDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaMedexaminfoDsipandpmosDbcListView
            // 
            this.CdaMedexaminfoDsipandpmosDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaMedexaminfoDsipandpmosDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.CdaMedexaminfoDsipandpmosDbcListView.FullRowSelect = true;
            this.CdaMedexaminfoDsipandpmosDbcListView.GridLines = true;
            this.CdaMedexaminfoDsipandpmosDbcListView.HeaderImages = null;
            this.CdaMedexaminfoDsipandpmosDbcListView.HideSelection = false;
            this.CdaMedexaminfoDsipandpmosDbcListView.Location = new System.Drawing.Point(6, 3);
            this.CdaMedexaminfoDsipandpmosDbcListView.MultiSelect = false;
            this.CdaMedexaminfoDsipandpmosDbcListView.Name = "CdaMedexaminfoDsipandpmosDbcListView";
            this.CdaMedexaminfoDsipandpmosDbcListView.OwnerDraw = true;
            this.CdaMedexaminfoDsipandpmosDbcListView.SelectedObject = null;
            this.CdaMedexaminfoDsipandpmosDbcListView.ShowItemToolTips = true;
            this.CdaMedexaminfoDsipandpmosDbcListView.Size = new System.Drawing.Size(533, 175);
            this.CdaMedexaminfoDsipandpmosDbcListView.StyleType = null;
            this.CdaMedexaminfoDsipandpmosDbcListView.TabIndex = 35;
            this.CdaMedexaminfoDsipandpmosDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaMedexaminfoDsipandpmosDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaMedexaminfoDsipandpmosDbcListView.ViewFilter = null;
            this.CdaMedexaminfoDsipandpmosDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaMedexaminfoDsipandpmosDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Статус";
            this.columnHeader1.Width = 200;
            // 
            // CdaSectionMedexaminfoDsipandpmoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaMedexaminfoDsipandpmosDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaSectionMedexaminfoDsipandpmoForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

		}
		
		#endregion
    }
}
