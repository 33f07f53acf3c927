/*
 * A data form that lists the diagnosis entries of its bound object and adds new ones through a
 * separate editing form. CustomInitControls binds the list view to the sicCdaDgnAkeneos
 * collection. The OnAdd handler, wired in InitializeComponent, clones the bound object and adds a
 * fresh diagnosis to the clone. It opens that diagnosis with OpenFormProcess.Run and, only when an
 * object comes back, merges the clone over the original and marks the form dirty. Working on a
 * clone leaves the bound object untouched when the edit returns nothing.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaDgnNewbornRenmezoForm.
	/// </summary>
	public class CdaDgnNewbornRenmezoForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private DbcListView2 CdaDgnRenmezoDbcListView;

		private CDA_DGN_NEWBORN_RENMEZO CdaDgnNewbornRenmezo
		{
			get { return (CDA_DGN_NEWBORN_RENMEZO) this.DataObjectAtPath; }
		}

        public CdaDgnNewbornRenmezoForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			// Data binding
			this.CdaDgnRenmezoDbcListView.SetDataPath(CDA_SECTION_DGN_RENMEZO.sicCdaDgnAkeneos);
			this.Connect(this.CdaDgnRenmezoDbcListView);

		}


		/// <summary>
		/// Adds one diagnosis per call. The two branches differ only in the entity type created,
		/// the collection path passed to the editing form and the DgnType preset.
		/// </summary>
		private void CdaDgnRenmezoDbcListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
            // Inside the consultation protocol form the bound object is treated as a
            // CDA_SECTION_DGN_RENMEZO and new entries are final diagnoses; elsewhere it is a
            // newborn section with common diagnoses.
            if (this.Owner is CdaConsultationProtocolRenmezoForm) {
                // This cast and the getter's cast to CDA_DGN_NEWBORN_RENMEZO must both succeed, so
                // the bound object has to satisfy both types in this branch.
                var CdaDgnRenmezoClone = (CDA_SECTION_DGN_RENMEZO)this.CdaDgnNewbornRenmezo.Clone();
                // GetInstance with the type name creates the final-diagnosis entity in the clone's
                // apartment; the as cast gives null if another type comes back.
                var dgn = CdaDgnRenmezoClone.Apartment.GetInstance("AKUZ.CDA_FINAL_DGN_RENMEZO", true) as CDA_FINAL_DGN_RENMEZO;
                CdaDgnRenmezoClone.CdaDgnAkeneos.AddChild(dgn);
                // DgnType is preset to 0 before the editing form opens, so the editor starts from
                // that value.
                dgn.DgnType.Value = 0;
                // Run opens the editing form with this form as parent; any result that is not a
                // CDA_FINAL_DGN_RENMEZO becomes null and skips the merge.
                dgn = OpenFormProcess.Run(dgn, true, Context, this, new Path(CDA_SECTION_DGN_RENMEZO.sicCdaDgnAkeneos)) as CDA_FINAL_DGN_RENMEZO;
                if (dgn != null)
                {
                    // Overwrite mode copies the edited clone, now holding the new entry, back into
                    // the bound object; SetDirty and RefreshData then mark the form changed and
                    // reload the list.
                    this.CdaDgnNewbornRenmezo.MergeFrom(CdaDgnRenmezoClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            } else {
                var CdaDgnRenmezoClone = (CDA_DGN_NEWBORN_RENMEZO)this.CdaDgnNewbornRenmezo.Clone();
                // This branch creates a common-diagnosis entity instead and leaves its DgnType as
                // created.
                var dgn = CdaDgnRenmezoClone.Apartment.GetInstance("AKUZ.CDA_DGN_COMMON_RENMEZO", true) as CDA_DGN_COMMON_RENMEZO;
                CdaDgnRenmezoClone.CdaDgnAkeneos.AddChild(dgn);
                // The collection path here comes from the newborn type, matching the clone's own
                // type.
                dgn = OpenFormProcess.Run(dgn, true, Context, this, new Path(CDA_DGN_NEWBORN_RENMEZO.sicCdaDgnAkeneos)) as CDA_DGN_COMMON_RENMEZO;
                if (dgn != null)
                {
                    this.CdaDgnNewbornRenmezo.MergeFrom(CdaDgnRenmezoClone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.CdaDgnRenmezoDbcListView = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(212, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Диагнозы по степеням обоснованности";
			// 
			// CdaDgnRenmezoDbcListView
			// 
			this.CdaDgnRenmezoDbcListView.CanOpenObjects = true;
			this.CdaDgnRenmezoDbcListView.ForceReadOnly = false;
			this.CdaDgnRenmezoDbcListView.FullRowSelect = true;
			this.CdaDgnRenmezoDbcListView.GridLines = true;
			this.CdaDgnRenmezoDbcListView.HideSelection = false;
			this.CdaDgnRenmezoDbcListView.Location = new System.Drawing.Point(3, 16);
			this.CdaDgnRenmezoDbcListView.Name = "CdaDgnRenmezoDbcListView";
			this.CdaDgnRenmezoDbcListView.SelectedObject = null;
			this.CdaDgnRenmezoDbcListView.ShowItemToolTips = true;
			this.CdaDgnRenmezoDbcListView.Size = new System.Drawing.Size(357, 97);
			this.CdaDgnRenmezoDbcListView.StyleType = null;
			this.CdaDgnRenmezoDbcListView.TabIndex = 4;
			this.CdaDgnRenmezoDbcListView.UseCompatibleStateImageBehavior = false;
			this.CdaDgnRenmezoDbcListView.View = System.Windows.Forms.View.Details;
			this.CdaDgnRenmezoDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaDgnRenmezoDbcListView_OnAdd);
			// 
			// CdaDgnNewbornRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaDgnRenmezoDbcListView);
			this.Controls.Add(this.label1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(364, 116);
			this.Name = "CdaDgnNewbornRenmezoForm";
			this.Size = new System.Drawing.Size(364, 116);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
