/*
 * Shows the rows of a treatment plan in a list view bound to the collection path
 * sicConsiliumTrtmplanDatas, with two visible attributes: treatment description and treatment
 * date. A double-click on a row opens a clone of that row in its own edit form through
 * OpenFormProcess.Run. The original row changes only when that call returns an object, which is
 * then merged back with overwrite. After the merge the form calls SetDirty and RefreshData. The
 * list view allows one selected row at a time.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>Описание формы.</summary>
    public partial class CdaConsiliumTrtmplanForm : AKUZDataForm
    {

        /// <summary>Контейнер для компонентов.</summary>
        private IContainer components;

        /// <summary>Данные плана лечения.</summary>
        protected PriteTra.UI.VCLibListView ConsiliumTrtmplanDatasDbcListView;

        /// <summary>Планируемая дата начала лечения.</summary>
        private ColumnHeader columnHeader1;

        /// <summary>Описание метода лечения.</summary>
        private ColumnHeader columnHeader6;


        /// <summary>
        /// Объект для записи/чтения данных.
        /// </summary>
        private CDA_CONSILIUM_TRTMPLAN CdaConsiliumTrtmplan
        {
            // A null data object gives null, and an object of another type throws
            // InvalidCastException.
            get { return (CDA_CONSILIUM_TRTMPLAN)DataObjectAtPath; }
        }

        public CdaConsiliumTrtmplanForm()
        {
            InitializeComponent();
        }

        /// <summary>Инициализация дополнительных контролов</summary>
        protected override void CustomInitControls()
        {
            // Инициализация контролов уникального атрибута.
            ConsiliumTrtmplanDatasDbcListView.SetDataPath(new Path(CDA_CONSILIUM_TRTMPLAN.sicConsiliumTrtmplanDatas));
            // Список видимых атрибутов для ListView-компонента
            PathsList attributes = new PathsList();
            // The attribute order matches the column order set in InitializeComponent:
            // columnHeader6 (description) first, then columnHeader1 (date).
            attributes.Add(CONSILIUM_TRTMPLAN_DATA.siaTreatmentDescription);
            attributes.Add(CONSILIUM_TRTMPLAN_DATA.siaTreatmentDate);
            // Attributes are assigned before Connect, so the view already knows which columns to
            // fill when it is connected.
            ConsiliumTrtmplanDatasDbcListView.Attributes = attributes;
            this.Connect(ConsiliumTrtmplanDatasDbcListView);
        }

        /// <summary>
        /// Wired to MouseDoubleClick in InitializeComponent.
        /// </summary>
        private void ConsiliumTrtmplanDatasDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // as gives null when no row is selected or the selected object is of another type.
            CONSILIUM_TRTMPLAN_DATA org = ConsiliumTrtmplanDatasDbcListView.SelectedObject as CONSILIUM_TRTMPLAN_DATA;
            if (org == null) return;
            // The edit form works on a clone, so a discarded edit leaves the row in the list
            // untouched.
            CONSILIUM_TRTMPLAN_DATA co = org.Clone() as CONSILIUM_TRTMPLAN_DATA;
            // A null result, or an object of another type, skips the merge below.
            co = OpenFormProcess.Run(co, true, null, this, null) as CONSILIUM_TRTMPLAN_DATA;
            if (co != null)
            {
                // Overwrite mode copies the edited values onto the original row held in the
                // collection.
                org.MergeFrom(co, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                // Reached only after a merge; a double-click with no row selected or a null result
                // skips both SetDirty and RefreshData.
                SetDirty();

                RefreshData();
            }
        }

        /// <summary>
        /// Освобождение памяти, используемой формой.
        /// </summary>
        /// <param name="disposing">Истина, если машинно-управляемые объекты удалены,
        /// в противном случае ложь.</param>
        protected override void Dispose(bool disposing)
        {

            // components is never created in InitializeComponent, so it may be null.
            if (disposing && (components != null))
            {

                components.Dispose();

            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Single selection with full-row select and details view; the form is fixed at 542 by 182.
        /// </summary>
        private void InitializeComponent()
        {
            this.ConsiliumTrtmplanDatasDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsiliumTrtmplanDatasDbcListView
            // 
            this.ConsiliumTrtmplanDatasDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumTrtmplanDatasDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader1});
            this.ConsiliumTrtmplanDatasDbcListView.FullRowSelect = true;
            this.ConsiliumTrtmplanDatasDbcListView.GridLines = true;
            this.ConsiliumTrtmplanDatasDbcListView.HideSelection = false;
            this.ConsiliumTrtmplanDatasDbcListView.Location = new System.Drawing.Point(6, 3);
            this.ConsiliumTrtmplanDatasDbcListView.MultiSelect = false;
            this.ConsiliumTrtmplanDatasDbcListView.Name = "ConsiliumTrtmplanDatasDbcListView";
            this.ConsiliumTrtmplanDatasDbcListView.SelectedObject = null;
            this.ConsiliumTrtmplanDatasDbcListView.Size = new System.Drawing.Size(533, 175);
            this.ConsiliumTrtmplanDatasDbcListView.StyleType = null;
            this.ConsiliumTrtmplanDatasDbcListView.TabIndex = 35;
            this.ConsiliumTrtmplanDatasDbcListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumTrtmplanDatasDbcListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumTrtmplanDatasDbcListView.ViewFilter = null;
            this.ConsiliumTrtmplanDatasDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ConsiliumTrtmplanDatasDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Описание метода лечения";
            this.columnHeader6.Width = 300;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Планируемая дата начала лечения";
            this.columnHeader1.Width = 200;
            // 
            // CdaConsiliumTrtmplanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ConsiliumTrtmplanDatasDbcListView);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 182);
            this.MinimumSize = new System.Drawing.Size(542, 182);
            this.Name = "CdaConsiliumTrtmplanForm";
            this.Size = new System.Drawing.Size(542, 182);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
