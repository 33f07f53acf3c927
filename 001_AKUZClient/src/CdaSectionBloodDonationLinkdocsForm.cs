/*
 * Shows the linked-document detail collection of a CDA_SECTION_BLOOD_DONATION_LINKDOCS record in
 * one details-view list on a form fixed at 490×172. The constructor builds a static label and the
 * list through InitializeComponent. CustomInitControls then binds the list to the collection
 * member and passes it to Connect. The typed property casts the base form's DataObjectAtPath to
 * the record type.
 */
namespace AKUZ.Client
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using AKUZ.Entities;
    using PriteTra.Common;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.VisualComponents;
    using PriteTra.UI.Report;
    using PriteTra.UI.Common.Report;
    using PriteTra.UI.Dialogs;
    using PriteTra.Data.Query;
    using PriteTra.Setup;
    using PriteTra.Expression;
    using PriteTra.Reporting;
    using PriteTra.Reporting.Report2007;
    using PriteTra.Reporting.Report;
    using PriteTra.Reporting.Core.Document.Builder;
    using PriteTra.Controls.ObjectList;

    /// <summary>
    /// Предоставляет функциональные возможности для работы с документом.
    /// </summary>
    public class CdaSectionBloodDonationLinkdocsForm : AKUZDataForm
    {

        /// <summary>
        /// Внутренняя переменная, содержащая карточку документа.
        /// </summary>
        private AKUZ.Entities.CDA_SECTION_BLOOD_DONATION_LINKDOCS CdaSectionBloodDonationLinkdocs
        {
            // Direct cast: an object of another type throws InvalidCastException, and null passes
            // through as null.
            get
            {
                return (CDA_SECTION_BLOOD_DONATION_LINKDOCS)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaSectionBloodDonationLinkdocsForm()
        {
            // The list bound in CustomInitControls exists only after this call.
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The list is the only bound control here; the label next to it is plain text and gets
            // no path.
            CdaSectionBloodDonationLinkdocsDetailsDbcListView2.SetDataPath(CDA_SECTION_BLOOD_DONATION_LINKDOCS.sicCdaSectionBloodDonationLinkdocsDetails);
            this.Connect(CdaSectionBloodDonationLinkdocsDetailsDbcListView2);
        }

        /// <summary>
        /// Освобождает занятые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Unlike the detail form, InitializeComponent here assigns a new Container to
            // components, so this branch runs whenever disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            // Reached on both paths, so base cleanup is never skipped.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required field for Designer support.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Связанные документы.
        /// </summary>
        private PriteTra.UI.DbcListView2 CdaSectionBloodDonationLinkdocsDetailsDbcListView2;

        /// <summary>
        /// Label from Связанные документы element.
        /// </summary>
        private System.Windows.Forms.Label CdaSectionBloodDonationLinkdocsDetailsLabel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaSectionBloodDonationLinkdocsDetailsLabel = new System.Windows.Forms.Label();
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaSectionBloodDonationLinkdocsDetailsLabel
            // 
            this.CdaSectionBloodDonationLinkdocsDetailsLabel.AutoSize = true;
            this.CdaSectionBloodDonationLinkdocsDetailsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSectionBloodDonationLinkdocsDetailsLabel.Location = new System.Drawing.Point(19, 12);
            this.CdaSectionBloodDonationLinkdocsDetailsLabel.Name = "CdaSectionBloodDonationLinkdocsDetailsLabel";
            this.CdaSectionBloodDonationLinkdocsDetailsLabel.Size = new System.Drawing.Size(123, 13);
            this.CdaSectionBloodDonationLinkdocsDetailsLabel.TabIndex = 4;
            this.CdaSectionBloodDonationLinkdocsDetailsLabel.Text = "Связанные документы";
            // 
            // CdaSectionBloodDonationLinkdocsDetailsDbcListView2
            // 
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.CanOpenObjects = true;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.ForceReadOnly = false;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.FullRowSelect = true;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.GridLines = true;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.HideSelection = false;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.Location = new System.Drawing.Point(22, 29);
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.Name = "CdaSectionBloodDonationLinkdocsDetailsDbcListView2";
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.SelectedObject = null;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.ShowItemToolTips = true;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.Size = new System.Drawing.Size(444, 120);
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.StyleType = null;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.TabIndex = 5;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionBloodDonationLinkdocsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaSectionBloodDonationLinkdocsDetailsLabel);
            this.Controls.Add(this.CdaSectionBloodDonationLinkdocsDetailsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 172);
            this.MinimumSize = new System.Drawing.Size(490, 172);
            this.Name = "CdaSectionBloodDonationLinkdocsForm";
            this.Size = new System.Drawing.Size(490, 172);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
