using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client

{
    public class CdaSectionImmMedCertForm : AKUZDataForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private global::System.Windows.Forms.Label CdaVaccineMedCertsLabel;
        private DbcDataGridView VaccineDbcListView2;

        AKUZ.Entities.CDA_SECTION_IMM_MED_CERT CdaSectionImmMedCert
        {
            get { return (AKUZ.Entities.CDA_SECTION_IMM_MED_CERT)this.DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaSectionImmMedCertForm()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Инициализация контролов с данными.
        /// </summary>
        protected override void CustomInitControls()
        {
            VaccineDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_IMM_MED_CERT.sicCdaVaccineMedCerts));
            VaccineDbcListView2.Columns.Add(new DbcDataGridViewColumn(
                new Path(AKUZ.Entities.CDA_VACCINE_MED_CERT.siaVaccineDate),
                new Path(AKUZ.Entities.CDA_VACCINE_MED_CERT.siaVaccineDate),
                typeof(PriteTra.UI.VCLibDateBox))
            {
                HeaderText = "Дата вакцинации",
                Width = 150
            });

            VaccineDbcListView2.Columns.Add(new DbcDataGridViewColumn(
                new Path(
                    AKUZ.Entities.CDA_VACCINE_MED_CERT.sipEhrRusEjqdjjqaqj,
                    EHR.Entities.EHR_RUS_EJQDJJQAQJ.siaNameEHR),
                new Path(AKUZ.Entities.CDA_VACCINE_MED_CERT.sipEhrRusEjqdjjqaqj),
                typeof(PriteTra.UI.VCLibLinkBox))
            {
                HeaderText = "Препарат",
                Width = 200
            });
            Connect(this.VaccineDbcListView2);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CdaVaccineMedCertsLabel = new global::System.Windows.Forms.Label();
            this.VaccineDbcListView2 = new global::PriteTra.UI.DbcDataGridView();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.VaccineDbcListView2)).BeginInit();
            base.SuspendLayout();
            // 
            // CdaVaccineMedCertsLabel
            // 
            this.CdaVaccineMedCertsLabel.AutoSize = true;
            this.CdaVaccineMedCertsLabel.BackColor = global::System.Drawing.Color.Transparent;
            this.CdaVaccineMedCertsLabel.Location = new global::System.Drawing.Point(220, 4);
            this.CdaVaccineMedCertsLabel.Name = "CdaVaccineMedCertsLabel";
            this.CdaVaccineMedCertsLabel.Size = new global::System.Drawing.Size(50, 13);
            this.CdaVaccineMedCertsLabel.TabIndex = 4;
            this.CdaVaccineMedCertsLabel.Text = "Вакцина";
            // 
            // VaccineDbcListView2
            // 
            this.VaccineDbcListView2.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right));
            this.VaccineDbcListView2.Context = null;
            this.VaccineDbcListView2.DataObject = null;
            this.VaccineDbcListView2.ForceEditable = false;
            this.VaccineDbcListView2.ForceReadOnly = false;
            this.VaccineDbcListView2.Location = new global::System.Drawing.Point(3, 22);
            this.VaccineDbcListView2.MultiSelect = false;
            this.VaccineDbcListView2.Name = "VaccineDbcListView2";
            this.VaccineDbcListView2.ParentControl = null;
            this.VaccineDbcListView2.Size = new global::System.Drawing.Size(484, 131);
            this.VaccineDbcListView2.StyleType = null;
            this.VaccineDbcListView2.TabIndex = 11;
            // 
            // CdaSectionImmMedCertForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.VaccineDbcListView2);
            this.Controls.Add(this.CdaVaccineMedCertsLabel);
            this.FetchMode = global::PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new global::System.Drawing.Size(490, 156);
            this.Name = "CdaSectionImmMedCertForm";
            this.Size = new global::System.Drawing.Size(490, 156);
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.VaccineDbcListView2)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }

        #endregion
    }
}
