/*
 * Shows a single-column list of entries from one record, each displayed by its description
 * attribute. A double-click edits a clone of an entry in a separate form, and a returned entity is
 * merged back onto the original before the form is marked dirty and refreshed.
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
	public class CdaHospLanamPrvdsForm : PELVETECDataForm
	{
		private IContainer components;
		protected VCLibListView HospLanamPrvdssDbcListView;
		private ColumnHeader columnHeader6;

		#region Propersties

		/// <summary>
		/// Casts the bound object at the data path, so an object of another type throws
		/// InvalidCastException.
		/// </summary>
		private CDA_HOSP_LANAM_PRVDS CdaHospLanamPrvds
		{
			get { return (CDA_HOSP_LANAM_PRVDS)DataObjectAtPath; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Инициализирует новый экземпляр класса
		/// </summary>
		public CdaHospLanamPrvdsForm()
		{
			// Builds the list and its one column and fixes the form at 542x182. This must happen
			// before CustomInitControls binds the list.
			InitializeComponent();
		}

		#endregion Constructors

		#region Init

		/// <summary>
		/// Инициализация компонентов формы
		/// </summary>
		protected override void CustomInitControls()
		{
			// The list is the only bound control and fills almost all of the fixed 542x182 form.
			// Its one attribute feeds the single column.
			HospLanamPrvdssDbcListView.SetDataPath(new Path(CDA_HOSP_LANAM_PRVDS.sicHospLanamPrvdss)); 
			((DbcListView)HospLanamPrvdssDbcListView).Attributes =
				  new PathsList { HOSP_LANAM_PRVDS.siaMkbDesc };
			Connect(HospLanamPrvdssDbcListView);
		}

		#endregion

		#region Events
        private void HospLanamPrvdssDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            HOSP_LANAM_PRVDS selectedEntity = ((DbcListView)HospLanamPrvdssDbcListView).SelectedObject as HOSP_LANAM_PRVDS;
            // With no selection, or with a selected object of another type, the handler ends
            // before anything is cloned.
            if (selectedEntity == null)
                return;
            HOSP_LANAM_PRVDS entity = selectedEntity.Clone() as HOSP_LANAM_PRVDS;
            entity = OpenFormProcess.Run(entity, true, null, this) as HOSP_LANAM_PRVDS;
            if (entity != null)
            {
                // Reached only when the opened form returns an entity. Its values overwrite the
                // original before SetDirty and RefreshData run.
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
			this.HospLanamPrvdssDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// HospLanamPrvdssDbcListView
			// 
			this.HospLanamPrvdssDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HospLanamPrvdssDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.HospLanamPrvdssDbcListView.FullRowSelect = true;
			this.HospLanamPrvdssDbcListView.GridLines = true;
			this.HospLanamPrvdssDbcListView.HideSelection = false;
			this.HospLanamPrvdssDbcListView.Location = new System.Drawing.Point(6, 3);
			this.HospLanamPrvdssDbcListView.MultiSelect = false;
			this.HospLanamPrvdssDbcListView.Name = "HospLanamPrvdssDbcListView";
			this.HospLanamPrvdssDbcListView.SelectedObject = null;
			this.HospLanamPrvdssDbcListView.Size = new System.Drawing.Size(533, 175);
			this.HospLanamPrvdssDbcListView.StyleType = null;
			this.HospLanamPrvdssDbcListView.TabIndex = 35;
			this.HospLanamPrvdssDbcListView.UseCompatibleStateImageBehavior = false;
			this.HospLanamPrvdssDbcListView.View = System.Windows.Forms.View.Details;
			this.HospLanamPrvdssDbcListView.ViewFilter = null;
			this.HospLanamPrvdssDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.HospLanamPrvdssDbcListView_MouseDoubleClick);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// 
			// CdaHospLanamPrvdsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.HospLanamPrvdssDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "CdaHospLanamPrvdsForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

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
