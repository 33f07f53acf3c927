/*
 * A fixed-size data form edits the CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS object found at
 * DataObjectAtPath. CustomInitControls binds a link box to the object's EHR reference and a list
 * view to its nosological-unit collection, then connects both to the form. Double-clicking a list
 * row edits a copy of that unit in a separate form. Changes are merged back into the original only
 * when the editor returns a unit.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.UI;

using AKUZ.Client.Controls;
using AKUZ.Client.Dbc;
using AKUZ.Client.Properties;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionDgnMedicinalPrescriptionsForm.
	/// </summary>
	public class CdaSectionDgnMedicinalPrescriptionsForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
		private PriteTra.UI.DbcListView2 CdaDgnNosologicalUnitsDbcListView2;
		private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
		private System.Windows.Forms.Label VimisInnerDiagnosissLabel;

		/// <summary>
		/// A direct cast, so a non-null object of another type at DataObjectAtPath throws
		/// InvalidCastException.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS CdaSectionDgnMedicinalPrescriptions
		{
			get { return (AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS)this.DataObjectAtPath; }
		}
		public CdaSectionDgnMedicinalPrescriptionsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Methods

		protected override void CustomInitControls()
		{
			// Инициализируем линк на объект EHR
			PathsCollection ehrPathsCollection = new PathsCollection();
			// These two attribute paths, the id and name of the linked EHR object, become the link
			// box's FetchAttributes.
			ehrPathsCollection.Add(EHR.Entities.EHR_RUS_APKE6AR2V5.siaIdEHR);
			ehrPathsCollection.Add(EHR.Entities.EHR_RUS_APKE6AR2V5.siaNameEHR);

			this.EhrRusApke6ar2v5VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.sipEhrRusApke6ar2v5);
			this.EhrRusApke6ar2v5VCLibLinkBox.FetchAttributes = ehrPathsCollection;
			// The data path and fetch attributes are set before Connect, so the control joins the
			// form already configured.
			this.Connect(this.EhrRusApke6ar2v5VCLibLinkBox);

			// Unlike the link box, the list view's collection path is wrapped in a new Path.
			this.CdaDgnNosologicalUnitsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_DGN_MEDICINAL_PRESCRIPTIONS.sicCdaDgnNosologicalUnits));
			this.Connect(this.CdaDgnNosologicalUnitsDbcListView2);
		}

		#endregion

		#region Events

		private void VimisInnerDiagnosissDbcListView2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// SelectedObject is null when the double-click lands on no row. In that case there is
			// nothing to edit.
			CDA_DGN_NOSOLOGICAL_UNIT cda_dgn_nosological_unit = this.CdaDgnNosologicalUnitsDbcListView2.SelectedObject as CDA_DGN_NOSOLOGICAL_UNIT;
			if (cda_dgn_nosological_unit == null)
				return;
			// Editing a clone leaves the listed unit untouched if the editor is cancelled.
			CDA_DGN_NOSOLOGICAL_UNIT clonedCda_dgn_nosological_unit = cda_dgn_nosological_unit.Clone() as CDA_DGN_NOSOLOGICAL_UNIT;

			clonedCda_dgn_nosological_unit = OpenFormProcess.Run(clonedCda_dgn_nosological_unit, true, null, this, null) as CDA_DGN_NOSOLOGICAL_UNIT;
			// A null result, or one of another type, skips the merge and leaves the form
			// unchanged.
			if (clonedCda_dgn_nosological_unit != null)
			{
				// The edits are copied into the unit that stays in the list, then the form is
				// flagged as changed and its data redisplayed.
				cda_dgn_nosological_unit.MergeFrom(clonedCda_dgn_nosological_unit);
				this.SetDirty();
				this.RefreshData();
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		    // Owned components are released only on an explicit Dispose, not on the finalizer
		    // path.
		    if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Equal minimum and maximum sizes pin the form at 542 by 278.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
			this.VimisInnerDiagnosissLabel = new System.Windows.Forms.Label();
			this.EhrRusApke6ar2v5VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CdaDgnNosologicalUnitsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// EhrRusApke6ar2v5Label
			// 
			this.EhrRusApke6ar2v5Label.AutoSize = true;
			this.EhrRusApke6ar2v5Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 6);
			this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
			this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(188, 13);
			this.EhrRusApke6ar2v5Label.TabIndex = 0;
			this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза:";
			// 
			// VimisInnerDiagnosissLabel
			// 
			this.VimisInnerDiagnosissLabel.AutoSize = true;
			this.VimisInnerDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
			this.VimisInnerDiagnosissLabel.Location = new System.Drawing.Point(3, 48);
			this.VimisInnerDiagnosissLabel.Name = "VimisInnerDiagnosissLabel";
			this.VimisInnerDiagnosissLabel.Size = new System.Drawing.Size(248, 13);
			this.VimisInnerDiagnosissLabel.TabIndex = 2;
			this.VimisInnerDiagnosissLabel.Text = "Диагнозы указанной степени обоснованности:";
			// 
			// EhrRusApke6ar2v5VCLibLinkBox
			// 
			this.EhrRusApke6ar2v5VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusApke6ar2v5VCLibLinkBox.EnteredText = "";
			this.EhrRusApke6ar2v5VCLibLinkBox.Location = new System.Drawing.Point(6, 25);
			this.EhrRusApke6ar2v5VCLibLinkBox.Name = "EhrRusApke6ar2v5VCLibLinkBox";
			this.EhrRusApke6ar2v5VCLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRusApke6ar2v5VCLibLinkBox.TabIndex = 1;
			// 
			// CdaDgnNosologicalUnitsDbcListView2
			// 
			this.CdaDgnNosologicalUnitsDbcListView2.ForceReadOnly = false;
			this.CdaDgnNosologicalUnitsDbcListView2.FullRowSelect = true;
			this.CdaDgnNosologicalUnitsDbcListView2.GridLines = true;
			this.CdaDgnNosologicalUnitsDbcListView2.HideSelection = false;
			this.CdaDgnNosologicalUnitsDbcListView2.Location = new System.Drawing.Point(6, 64);
			this.CdaDgnNosologicalUnitsDbcListView2.Name = "CdaDgnNosologicalUnitsDbcListView2";
			this.CdaDgnNosologicalUnitsDbcListView2.OwnerDraw = true;
			this.CdaDgnNosologicalUnitsDbcListView2.SelectedObject = null;
			this.CdaDgnNosologicalUnitsDbcListView2.ShowItemToolTips = true;
			this.CdaDgnNosologicalUnitsDbcListView2.Size = new System.Drawing.Size(525, 200);
			this.CdaDgnNosologicalUnitsDbcListView2.StyleType = null;
			this.CdaDgnNosologicalUnitsDbcListView2.TabIndex = 3;
			this.CdaDgnNosologicalUnitsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaDgnNosologicalUnitsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaDgnNosologicalUnitsDbcListView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.VimisInnerDiagnosissDbcListView2_MouseDoubleClick);
			// 
			// CdaSectionDgnMedicinalPrescriptionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.EhrRusApke6ar2v5Label);
			this.Controls.Add(this.EhrRusApke6ar2v5VCLibLinkBox);
			this.Controls.Add(this.VimisInnerDiagnosissLabel);
			this.Controls.Add(this.CdaDgnNosologicalUnitsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 278);
			this.MinimumSize = new System.Drawing.Size(542, 278);
			this.Name = "CdaSectionDgnMedicinalPrescriptionsForm";
			this.Size = new System.Drawing.Size(542, 278);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
