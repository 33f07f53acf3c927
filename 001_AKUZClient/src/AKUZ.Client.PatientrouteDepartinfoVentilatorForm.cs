/*
 * Shows the lung-ventilator entries of the bound ventilator record as a one-column list and lets
 * the user edit an entry by double-clicking it. CustomInitControls points the list view at the
 * entry collection, shows each entry's section name and passes the view to Connect. The
 * double-click handler edits a clone of the selected entry in a separately opened form. It merges
 * the clone back only when that form returns an object, then marks this form dirty and refreshes
 * it. The panel is fixed at 542 by 182 pixels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using AKUZ.Common;

using STOR.Client;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using VCLib;
using VCLib.Grid;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Основная форма AKUZDataForm
    /// </summary>
	public partial class PatientrouteDepartinfoVentilatorForm : AKUZ.Client.AKUZDataForm
	{
        #region поля для свойств
        #endregion
        /// <summary>
        /// Возвращает сущность этой формы - PatientrouteDepartinfoVentilatorForm
        /// </summary>
        PATIENTROUTE_DEPARTINFO_VENTILATOR PatientrouteDepartinfoVentilator
        {
			// Direct cast, so a bound object of another type throws InvalidCastException instead
			// of giving null.
			get{ return (PATIENTROUTE_DEPARTINFO_VENTILATOR)DataObjectAtPath; }
		}

		/// <summary>
        /// Конструктор формы PatientrouteDepartinfoVentilatorForm
		/// </summary>
		public PatientrouteDepartinfoVentilatorForm()
		{
			//
			// Необходимый вызов для поддержки Конструктора форм
			//
			InitializeComponent();

		}

		/// <summary>
		/// Метод инициализации вспомогательных компонентов и событий
		/// </summary>
		protected override void CustomInitControls()
		{
			PatientrouteDepartinfoLungventilatorsDbcListView.SetDataPath(PATIENTROUTE_DEPARTINFO_VENTILATOR.sicPatientrouteDepartinfoLungventilators);
            // Only the section name is listed, which matches the single "Наименование" column.
            PatientrouteDepartinfoLungventilatorsDbcListView.Attributes = new PathsList { PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR.siaSectionName };
		
			// The path and attributes are already set when the view is handed to Connect.
			this.Connect(this.PatientrouteDepartinfoLungventilatorsDbcListView);
		}

		private void PatientrouteDepartinfoLungventilatorsDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
            PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR patientrouteDepartinfoLungventilator = PatientrouteDepartinfoLungventilatorsDbcListView.SelectedObject as PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR;
            // A double-click on empty space, or on an item that is not an entry, leaves the
            // as-cast null, so nothing opens.
            if (patientrouteDepartinfoLungventilator == null) return;

            // Editing works on a copy, so if the edit form returns nothing the entry in the
            // collection stays as it was.
            PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR newPatientrouteDepartinfoLungventilator = patientrouteDepartinfoLungventilator.Clone() as PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR;
            // A null result from Run, or one of another type, becomes null here and is treated as
            // a cancelled edit.
            newPatientrouteDepartinfoLungventilator = OpenFormProcess.Run(newPatientrouteDepartinfoLungventilator, true, null, this, null) as PATIENTROUTE_DEPARTINFO_LUNGVENTILATOR;
            if (newPatientrouteDepartinfoLungventilator != null)
            {
                patientrouteDepartinfoLungventilator.MergeFrom(newPatientrouteDepartinfoLungventilator, MergeOverwriteMode.Overwrite);
                // Marks unsaved changes before RefreshData redraws the list with the merged
                // values.
                this.SetDirty();
                RefreshData();
            }

		}

        /// <summary>
        /// Очистка всех используемых ресурсов.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only when designer components were added to it; base.Dispose
            // runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        protected VCLibListView PatientrouteDepartinfoLungventilatorsDbcListView;
        private ColumnHeader columnHeader6;

		/// <summary>
		/// Поддерживает значения свойств PatientrouteDepartinfoVentilatorForm.
		/// Её содержимое не может быть изменено в редакторе кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.PatientrouteDepartinfoLungventilatorsDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PatientrouteDepartinfoLungventilatorsDbcListView
            // 
            this.PatientrouteDepartinfoLungventilatorsDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.PatientrouteDepartinfoLungventilatorsDbcListView.FullRowSelect = true;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.GridLines = true;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.HeaderImages = null;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.HideSelection = false;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.Location = new System.Drawing.Point(6, 3);
            this.PatientrouteDepartinfoLungventilatorsDbcListView.MultiSelect = false;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.Name = "PatientrouteDepartinfoLungventilatorsDbcListView";
            this.PatientrouteDepartinfoLungventilatorsDbcListView.OwnerDraw = true;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.SelectedObject = null;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.ShowItemToolTips = true;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.Size = new System.Drawing.Size(533, 175);
            this.PatientrouteDepartinfoLungventilatorsDbcListView.StyleType = null;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.TabIndex = 35;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.UseCompatibleStateImageBehavior = false;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.View = System.Windows.Forms.View.Details;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.ViewFilter = null;
            this.PatientrouteDepartinfoLungventilatorsDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PatientrouteDepartinfoLungventilatorsDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 500;
            // 
            // PatientrouteDepartinfoVentilatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.PatientrouteDepartinfoLungventilatorsDbcListView);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "PatientrouteDepartinfoVentilatorForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
    }
}
