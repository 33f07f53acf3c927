/*
 * Edits one family-history record, with a multiline text box bound to its genetic anamnesis text
 * and a one-column list of related entries, each shown by the name reached through its reference.
 * Double-clicking a row edits a clone of that entry in a separate form and merges any returned
 * entity back.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaHospLanamGeneticdForm : PELVETECDataForm
	{
		private IContainer components;
		protected VCLibListView HospLanamGeneticdsDbcListView;
		private ColumnHeader columnHeader6;
		private Label label2;
		private Label label1;
		private DbcTextBox GeneticAnamnesDbcTextBox;

		#region Propersties

		private CDA_HOSP_LANAM_GENETICD CdaHospLanamGeneticd
		{
			// This is a direct cast, so an object of another type at the data path throws
			// InvalidCastException rather than returning null.
			get { return (CDA_HOSP_LANAM_GENETICD)DataObjectAtPath; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Инициализирует новый экземпляр класса
		/// </summary>
		public CdaHospLanamGeneticdForm()
		{
			// Builds the controls and fixes the form at 542x256 by setting equal minimum and
			// maximum sizes. The fields must exist before CustomInitControls dereferences them.
			InitializeComponent();
		}

		#endregion Constructors

		#region Init

		/// <summary>
		/// Инициализация компонентов формы
		/// </summary>
		protected override void CustomInitControls()
		{
			GeneticAnamnesDbcTextBox.SetDataPath(new Path(CDA_HOSP_LANAM_GENETICD.siaGeneticAnamnes));
			Connect(GeneticAnamnesDbcTextBox);

			// The single attribute path steps from each entry through its reference to that
			// entity's name, which fills the list's only column.
			HospLanamGeneticdsDbcListView.SetDataPath(new Path(CDA_HOSP_LANAM_GENETICD.sicHospLanamGeneticds)); 
			((DbcListView)HospLanamGeneticdsDbcListView).Attributes =
				  new PathsList { new Path(new ILexem[] {HOSP_LANAM_GENETICD.sipEhrRusKopgjt5nfb,EHR.Entities.EHR_RUS_KOPGJT5NFB.siaNameEHR}) };
			Connect(HospLanamGeneticdsDbcListView);
		}

		#endregion

		#region Events
        private void HospLanamGeneticdsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            HOSP_LANAM_GENETICD selectedEntity = ((DbcListView)HospLanamGeneticdsDbcListView).SelectedObject as HOSP_LANAM_GENETICD;
            if (selectedEntity == null) return;
            // Editing a clone leaves the selected entry untouched unless the opened form returns
            // an entity. A null result skips the merge, SetDirty and RefreshData.
            HOSP_LANAM_GENETICD entity = selectedEntity.Clone() as HOSP_LANAM_GENETICD;
            entity = OpenFormProcess.Run(entity, true, null, this) as HOSP_LANAM_GENETICD;
            if (entity != null)
            {
                // Values are merged onto the object already held in the collection instead of
                // replacing it there. SetDirty and RefreshData run only after that merge.
                selectedEntity.MergeFrom(entity, MergeOverwriteMode.Overwrite);
                SetDirty();
                RefreshData();
            }
        }
		#endregion

		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.HospLanamGeneticdsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.GeneticAnamnesDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// HospLanamGeneticdsDbcListView
			// 
			this.HospLanamGeneticdsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HospLanamGeneticdsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.HospLanamGeneticdsDbcListView.FullRowSelect = true;
			this.HospLanamGeneticdsDbcListView.GridLines = true;
			this.HospLanamGeneticdsDbcListView.HideSelection = false;
			this.HospLanamGeneticdsDbcListView.Location = new System.Drawing.Point(6, 136);
			this.HospLanamGeneticdsDbcListView.MultiSelect = false;
			this.HospLanamGeneticdsDbcListView.Name = "HospLanamGeneticdsDbcListView";
			this.HospLanamGeneticdsDbcListView.SelectedObject = null;
			this.HospLanamGeneticdsDbcListView.Size = new System.Drawing.Size(533, 117);
			this.HospLanamGeneticdsDbcListView.StyleType = null;
			this.HospLanamGeneticdsDbcListView.TabIndex = 3;
			this.HospLanamGeneticdsDbcListView.UseCompatibleStateImageBehavior = false;
			this.HospLanamGeneticdsDbcListView.View = System.Windows.Forms.View.Details;
			this.HospLanamGeneticdsDbcListView.ViewFilter = null;
			this.HospLanamGeneticdsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospLanamGeneticdsDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Тип родственной связи";
			this.columnHeader6.Width = 500;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 117);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(455, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Родственники пациента, имеющие заболевания или вредные привычки и зависимости:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(204, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Семейный (наследственный) анамнез:";
			// 
			// GeneticAnamnesDbcTextBox
			// 
			this.GeneticAnamnesDbcTextBox.Location = new System.Drawing.Point(6, 22);
			this.GeneticAnamnesDbcTextBox.Multiline = true;
			this.GeneticAnamnesDbcTextBox.Name = "GeneticAnamnesDbcTextBox";
			this.GeneticAnamnesDbcTextBox.Size = new System.Drawing.Size(533, 92);
			this.GeneticAnamnesDbcTextBox.TabIndex = 1;
			// 
			// CdaHospLanamGeneticdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.GeneticAnamnesDbcTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.HospLanamGeneticdsDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 256);
			this.MinimumSize = new System.Drawing.Size(542, 256);
			this.Name = "CdaHospLanamGeneticdForm";
			this.Size = new System.Drawing.Size(542, 256);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
