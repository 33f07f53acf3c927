/*
 * Shows the lung-ventilator codings of a patient-route department record as a one-column list, one
 * row per coding, labelled with the name of its linked EHR_RUS_7NC9NHBR0S entry.
 * CustomInitControls binds the list to the record's coding collection. A double-click opens an
 * edit form on a clone of the selected coding. A returned result is merged back into the listed
 * item, and the form is then marked dirty and redrawn.
 */
using System.Windows.Forms;
using PriteTra.Common.CollectionUtils;
using PriteTra.UI.Common;
using VCLib;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.UI.Common.Validation;

using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class PatientrouteDepartinfoLungventilatorForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        protected PriteTra.UI.VCLibListView DepartinfoLungventilatorCodingsDbcListView;
		private System.Windows.Forms.ColumnHeader columnHeader6;
        
        #region Свойства
        /// <summary>
        /// Casts DataObjectAtPath; binding any other type makes this throw InvalidCastException.
        /// </summary>
        private PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR PatientrouteDepartinfoLungventilator
        {
            get { return (PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR)DataObjectAtPath; }
        }
        #endregion

        public PatientrouteDepartinfoLungventilatorForm()
        {
            InitializeComponent();
        }

        #region Инициализация контролов
        protected override void CustomInitControls()
		{
			this.DepartinfoLungventilatorCodingsDbcListView.SetDataPath(PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR.sicDepartinfoLungventilatorCodings);
			// Each row's text follows the coding's link to the EHR_RUS_7NC9NHBR0S entry and then
			// takes that entry's NameEHR.
			this.DepartinfoLungventilatorCodingsDbcListView.Attributes = new PathsList { new Path(DEPARTINFO_LUNGVENTILATOR_CODING.sipEhrRus7nc9nhbr0s, EHR.Entities.EHR_RUS_7NC9NHBR0S.siaNameEHR) };
			this.Connect(this.DepartinfoLungventilatorCodingsDbcListView);		
		}
		#endregion

        #region Обработчики событий

		private void DepartinfoLungventilatorCodingsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			DEPARTINFO_LUNGVENTILATOR_CODING obj = DepartinfoLungventilatorCodingsDbcListView.SelectedObject as DEPARTINFO_LUNGVENTILATOR_CODING;
			// No selected row, or a row that is not a coding, does nothing.
			if (obj == null) return;
			DEPARTINFO_LUNGVENTILATOR_CODING newobj = obj.Clone() as DEPARTINFO_LUNGVENTILATOR_CODING;
			// The edit form works on the clone, so this item is changed here only through the
			// later MergeFrom; a null result leaves the item untouched.
			newobj = OpenFormProcess.Run(newobj, true, null, this, null) as DEPARTINFO_LUNGVENTILATOR_CODING;
			if (newobj != null)
			{
				// Overwrite mode copies the edited values over the existing item, so the list
				// keeps its original object.
				obj.MergeFrom(newobj, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				// SetDirty marks the change, since it was made by merging into the item rather
				// than through a bound control; RefreshData then redraws the list with the new
				// name.
				SetDirty();
				RefreshData();
			}
		}

        #endregion
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region InitializeComponent
        private void InitializeComponent()
        {
			this.DepartinfoLungventilatorCodingsDbcListView = new PriteTra.UI.VCLibListView();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// DepartinfoLungventilatorCodingsDbcListView
			this.DepartinfoLungventilatorCodingsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DepartinfoLungventilatorCodingsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
			this.DepartinfoLungventilatorCodingsDbcListView.FullRowSelect = true;
			this.DepartinfoLungventilatorCodingsDbcListView.GridLines = true;
			this.DepartinfoLungventilatorCodingsDbcListView.HeaderImages = null;
			this.DepartinfoLungventilatorCodingsDbcListView.HideSelection = false;
			this.DepartinfoLungventilatorCodingsDbcListView.Location = new System.Drawing.Point(6, 3);
			this.DepartinfoLungventilatorCodingsDbcListView.MultiSelect = false;
			this.DepartinfoLungventilatorCodingsDbcListView.Name = "DepartinfoLungventilatorCodingsDbcListView";
			this.DepartinfoLungventilatorCodingsDbcListView.OwnerDraw = true;
			this.DepartinfoLungventilatorCodingsDbcListView.SelectedObject = null;
			this.DepartinfoLungventilatorCodingsDbcListView.ShowItemToolTips = true;
			this.DepartinfoLungventilatorCodingsDbcListView.Size = new System.Drawing.Size(533, 175);
			this.DepartinfoLungventilatorCodingsDbcListView.StyleType = null;
			this.DepartinfoLungventilatorCodingsDbcListView.TabIndex = 35;
			this.DepartinfoLungventilatorCodingsDbcListView.UseCompatibleStateImageBehavior = false;
			this.DepartinfoLungventilatorCodingsDbcListView.View = System.Windows.Forms.View.Details;
			this.DepartinfoLungventilatorCodingsDbcListView.ViewFilter = null;
			this.DepartinfoLungventilatorCodingsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DepartinfoLungventilatorCodingsDbcListView_MouseDoubleClick);
			// columnHeader6
			this.columnHeader6.Text = "Наименование";
			this.columnHeader6.Width = 500;
			// PatientrouteDepartinfoLungventilatorForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DepartinfoLungventilatorCodingsDbcListView);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 182);
			this.MinimumSize = new System.Drawing.Size(542, 182);
			this.Name = "PatientrouteDepartinfoLungventilatorForm";
			this.Size = new System.Drawing.Size(542, 182);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
