/*
 * Shows a CDA_SECTION_DRUG_SUR_PROTOCOL section in a fixed-size panel with two list views: linked
 * medical-service names and drug protocols with treatment dates. InitializeComponent builds and
 * places the controls. CustomInitControls then binds each list to a collection of the section
 * object and registers it through Connect.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.UI;


namespace AKUZ.Client
{
    public class CdaSectionDrugSurProtocolForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        protected PriteTra.UI.VCLibListView CdaDrugSurProtocolLinksDbcListView;
        private System.Windows.Forms.Label CdaAppointmentServiceLinksLabel;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;
        private GroupBox groupBox1;
        protected PriteTra.UI.VCLibListView CdaDrugMedServicevcLibListView;
        private ColumnHeader columnHeader4;


        /// <summary>
        /// Explicit cast of the bound object: it throws InvalidCastException if the form is bound
        /// to another type, and null passes through as null.
        /// </summary>
        private CDA_SECTION_DRUG_SUR_PROTOCOL CdaSectionDrugSurProtocol
        {
            get
            {
                return (CDA_SECTION_DRUG_SUR_PROTOCOL)DataObjectAtPath;
            }
        }

        public CdaSectionDrugSurProtocolForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaDrugSurProtocolLinksDbcListView.SetDataPath(CDA_SECTION_DRUG_SUR_PROTOCOL.sicCdaDrugSurProtocols);
            // Attribute order matches the column order set in InitializeComponent (columnHeader2,
            // columnHeader1, columnHeader3): drug, treatment start date, treatment end date.
            CdaDrugSurProtocolLinksDbcListView.Attributes = new PriteTra.Expression.PathsList {CDA_DRUG_SUR_PROTOCOL.sipEhrRus9a9g09e8kl, CDA_DRUG_SUR_PROTOCOL.siaTreatmentStartDate, CDA_DRUG_SUR_PROTOCOL.siaTreatmentEndDate};
            Connect(CdaDrugSurProtocolLinksDbcListView);

            CdaDrugMedServicevcLibListView.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_DRUG_SUR_PROTOCOL.sicCdaDrugMedServices));
            // One two-step path, sipEhrRus5p7qt9v2nb then siaNameEHR, feeds the single
            // columnHeader4 column.
            CdaDrugMedServicevcLibListView.Attributes = new PriteTra.Expression.PathsList { new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]{CDA_DRUG_MED_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaNameEHR})};
            // ParentPath is the first step of the column path above.
            CdaDrugMedServicevcLibListView.ParentPath = new PriteTra.Expression.Path(CDA_DRUG_MED_SERVICE.sipEhrRus5p7qt9v2nb);
            Connect(CdaDrugMedServicevcLibListView);
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal Size, MinimumSize and MaximumSize (500x306) pin the panel size. The label and the
        /// med-service list sit directly on the form, and the protocol list sits inside groupBox1
        /// at y=149.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaAppointmentServiceLinksLabel = new System.Windows.Forms.Label();
            this.CdaDrugSurProtocolLinksDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CdaDrugMedServicevcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CdaAppointmentServiceLinksLabel
            // 
            this.CdaAppointmentServiceLinksLabel.AutoSize = true;
            this.CdaAppointmentServiceLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaAppointmentServiceLinksLabel.Location = new System.Drawing.Point(8, 7);
            this.CdaAppointmentServiceLinksLabel.Name = "CdaAppointmentServiceLinksLabel";
            this.CdaAppointmentServiceLinksLabel.Size = new System.Drawing.Size(186, 13);
            this.CdaAppointmentServiceLinksLabel.TabIndex = 0;
            this.CdaAppointmentServiceLinksLabel.Text = "Назначенные медицинские услуги:";
            // 
            // CdaDrugSurProtocolLinksDbcListView
            // 
            this.CdaDrugSurProtocolLinksDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDrugSurProtocolLinksDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader3});
            this.CdaDrugSurProtocolLinksDbcListView.FullRowSelect = true;
            this.CdaDrugSurProtocolLinksDbcListView.GridLines = true;
            this.CdaDrugSurProtocolLinksDbcListView.HeaderImages = null;
            this.CdaDrugSurProtocolLinksDbcListView.HideSelection = false;
            this.CdaDrugSurProtocolLinksDbcListView.Location = new System.Drawing.Point(10, 19);
            this.CdaDrugSurProtocolLinksDbcListView.MultiSelect = false;
            this.CdaDrugSurProtocolLinksDbcListView.Name = "CdaDrugSurProtocolLinksDbcListView";
            this.CdaDrugSurProtocolLinksDbcListView.OwnerDraw = true;
            this.CdaDrugSurProtocolLinksDbcListView.SelectedObject = null;
            this.CdaDrugSurProtocolLinksDbcListView.ShowItemToolTips = true;
            this.CdaDrugSurProtocolLinksDbcListView.Size = new System.Drawing.Size(468, 120);
            this.CdaDrugSurProtocolLinksDbcListView.StyleType = null;
            this.CdaDrugSurProtocolLinksDbcListView.TabIndex = 0;
            this.CdaDrugSurProtocolLinksDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaDrugSurProtocolLinksDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaDrugSurProtocolLinksDbcListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Лекарственный препарат";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата начала приема препарата";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата окончания приема препарата";
            this.columnHeader3.Width = 150;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.CdaDrugSurProtocolLinksDbcListView);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(3, 149);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(487, 148);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "СЕКЦИЯ: НАЗНАЧЕННЫЕ ПРЕПАРАТЫ:";
            // 
            // CdaDrugMedServicevcLibListView
            // 
            this.CdaDrugMedServicevcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDrugMedServicevcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.CdaDrugMedServicevcLibListView.FullRowSelect = true;
            this.CdaDrugMedServicevcLibListView.GridLines = true;
            this.CdaDrugMedServicevcLibListView.HeaderImages = null;
            this.CdaDrugMedServicevcLibListView.HideSelection = false;
            this.CdaDrugMedServicevcLibListView.Location = new System.Drawing.Point(11, 23);
            this.CdaDrugMedServicevcLibListView.MultiSelect = false;
            this.CdaDrugMedServicevcLibListView.Name = "CdaDrugMedServicevcLibListView";
            this.CdaDrugMedServicevcLibListView.OwnerDraw = true;
            this.CdaDrugMedServicevcLibListView.SelectedObject = null;
            this.CdaDrugMedServicevcLibListView.ShowItemToolTips = true;
            this.CdaDrugMedServicevcLibListView.Size = new System.Drawing.Size(468, 120);
            this.CdaDrugMedServicevcLibListView.StyleType = null;
            this.CdaDrugMedServicevcLibListView.TabIndex = 1;
            this.CdaDrugMedServicevcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaDrugMedServicevcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaDrugMedServicevcLibListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 450;
            // 
            // CdaSectionDrugSurProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaDrugMedServicevcLibListView);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CdaAppointmentServiceLinksLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionDrugSurProtocolForm";
            this.Size = new System.Drawing.Size(500, 306);
            this.MinimumSize = new System.Drawing.Size(500, 306);
            this.MaximumSize = new System.Drawing.Size(500, 306);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
