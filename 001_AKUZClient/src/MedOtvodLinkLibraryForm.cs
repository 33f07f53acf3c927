/*
 * A data form that shows a checkbox list view with name and calendar vaccination date columns
 * inside a fixed 453 by 448 group box. The list view refuses adding and deleting objects, and the
 * form's control setup and refresh hooks are left empty, so nothing here fills the list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма планируемой вакцинации
    /// </summary>
    public class MedOtvodLinkLibraryForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibListView PlanedVaccinationListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        public MedOtvodLinkLibraryForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Casts the form's bound object to VACCINATION_LINK_LIBRARY, so an object of any other
        /// type throws InvalidCastException here.
        /// </summary>
        private VACCINATION_LINK_LIBRARY VaccinationLinkLibrary
        {
            get
            {
                return ((VACCINATION_LINK_LIBRARY)DataObjectAtPath);
            }
        }
        protected override void CustomInitControls()
        {
        }
        public override void RefreshData()
        {
        }
        /// <summary>
        /// Releases the designer's component container only on explicit disposal, then lets the
        /// base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedOtvodLinkLibraryForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PlanedVaccinationListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PlanedVaccinationListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 442);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Запланированные прививки";
            // 
            // PlanedVaccinationListView
            // 
            this.PlanedVaccinationListView.CanAddObjects = false;
            this.PlanedVaccinationListView.CanDeleteObjects = false;
            this.PlanedVaccinationListView.CheckBoxes = true;
            this.PlanedVaccinationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.PlanedVaccinationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlanedVaccinationListView.FocusColor = System.Drawing.Color.Bisque;
            this.PlanedVaccinationListView.ForceEditable = true;
            this.PlanedVaccinationListView.ForceReadOnly = true;
            this.PlanedVaccinationListView.GridLines = true;
            this.PlanedVaccinationListView.Location = new System.Drawing.Point(3, 16);
            this.PlanedVaccinationListView.Name = "PlanedVaccinationListView";
            this.PlanedVaccinationListView.ParentControl = null;
            this.PlanedVaccinationListView.SelectedObject = null;
            this.PlanedVaccinationListView.Size = new System.Drawing.Size(441, 423);
            this.PlanedVaccinationListView.TabIndex = 0;
            this.PlanedVaccinationListView.UseCompatibleStateImageBehavior = false;
            this.PlanedVaccinationListView.View = System.Windows.Forms.View.Details;
            this.PlanedVaccinationListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 195;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата вакцинации по календарю";
            this.columnHeader2.Width = 195;
            // 
            // MedOtvodLinkLibraryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.MaximumSize = new System.Drawing.Size(453, 448);
            this.MinimumSize = new System.Drawing.Size(453, 448);
            this.Name = "MedOtvodLinkLibraryForm";
            this.Size = new System.Drawing.Size(453, 448);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
