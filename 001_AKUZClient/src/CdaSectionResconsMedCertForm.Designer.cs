using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaSectionResconsMedCertForm : AKUZDataForm
    {
        private global::PriteTra.UI.DbcListView2 CdaConsultationResultMedCertsDbcListView2;
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.Label CdaConsultationResultMedCertsLabel;
        AKUZ.Entities.CDA_SECTION_RESCONS_MED_CERT CdaSectionResconsMedCert
        {
            get { return (AKUZ.Entities.CDA_SECTION_RESCONS_MED_CERT)this.DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaSectionResconsMedCertForm()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Инициализация компонентов с данными.
        /// </summary>
        protected override void CustomInitControls()
		{
			CdaConsultationResultMedCertsDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_RESCONS_MED_CERT.sicCdaConsultationResultMedCerts));
			Connect(CdaConsultationResultMedCertsDbcListView2);
		}

        /// <param name="disposing">true, если необходимо освободить управляемые ресурсы; иначе false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            CdaConsultationResultMedCertsLabel = new global::System.Windows.Forms.Label();
            CdaConsultationResultMedCertsDbcListView2 = new global::PriteTra.UI.DbcListView2();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            base.SuspendLayout();
            // 
            // CdaConsultationResultMedCertsLabel
            // 
            this.CdaConsultationResultMedCertsLabel.AutoSize = true;
            this.CdaConsultationResultMedCertsLabel.BackColor = global::System.Drawing.Color.Transparent;
            this.CdaConsultationResultMedCertsLabel.Location = new global::System.Drawing.Point(175, 4);
            this.CdaConsultationResultMedCertsLabel.Name = "CdaConsultationResultMedCertsLabel";
            this.CdaConsultationResultMedCertsLabel.Size = new global::System.Drawing.Size(140, 13);
            this.CdaConsultationResultMedCertsLabel.TabIndex = 4;
            this.CdaConsultationResultMedCertsLabel.Text = "Результаты консультаций";
            // 
            // CdaConsultationResultMedCertsDbcListView2
            // 
            this.CdaConsultationResultMedCertsDbcListView2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.CdaConsultationResultMedCertsDbcListView2.CanOpenObjects = true;
            this.CdaConsultationResultMedCertsDbcListView2.ForceReadOnly = false;
            this.CdaConsultationResultMedCertsDbcListView2.FullRowSelect = true;
            this.CdaConsultationResultMedCertsDbcListView2.GridLines = true;
            this.CdaConsultationResultMedCertsDbcListView2.HideSelection = false;
            this.CdaConsultationResultMedCertsDbcListView2.Location = new global::System.Drawing.Point(3, 23);
            this.CdaConsultationResultMedCertsDbcListView2.Name = "CdaConsultationResultMedCertsDbcListView2";
            this.CdaConsultationResultMedCertsDbcListView2.SelectedObject = null;
            this.CdaConsultationResultMedCertsDbcListView2.ShowItemToolTips = true;
            this.CdaConsultationResultMedCertsDbcListView2.Size = new global::System.Drawing.Size(484, 184);
            this.CdaConsultationResultMedCertsDbcListView2.StyleType = null;
            this.CdaConsultationResultMedCertsDbcListView2.TabIndex = 5;
            this.CdaConsultationResultMedCertsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaConsultationResultMedCertsDbcListView2.View = global::System.Windows.Forms.View.Details;
            // 
            // CdaSectionResconsMedCertForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaConsultationResultMedCertsLabel);
            this.Controls.Add(this.CdaConsultationResultMedCertsDbcListView2);
            this.FetchMode = global::PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new global::System.Drawing.Size(490, 210);
            this.Name = "CdaSectionResconsMedCertForm";
            this.Size = new global::System.Drawing.Size(490, 210);
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }

    }
}
