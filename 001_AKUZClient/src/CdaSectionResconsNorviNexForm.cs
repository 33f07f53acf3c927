/*
 * Shows the consultation list of a section object in a DbcListView2. The section is read through
 * DataObjectAtPath as CDA_SECTION_RESCONS_KAS_RENMEZO. CustomInitControls only sets the data path
 * to sicCdaConsultationNorviNexs and connects the view. No attributes or form context are set
 * here, and the designer adds no columns.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Managers;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Описание класса <c>CdaSectionResconsNorviNexForm</c>.
    /// </summary>
    public class CdaSectionResconsNorviNexForm : AKUZDataForm
    {
        private IContainer components;
        private PriteTra.UI.DbcListView2 CdaConsultationNorviNexsDbcListView2;
        private Label CdaConsultationNorviNexsLabel;

        private CDA_SECTION_RESCONS_KAS_RENMEZO CdaSectionResconsNorviNex { get { return (CDA_SECTION_RESCONS_KAS_RENMEZO)DataObjectAtPath; } }

        public CdaSectionResconsNorviNexForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            CdaConsultationNorviNexsDbcListView2.SetDataPath(new Path(CDA_SECTION_RESCONS_KAS_RENMEZO.sicCdaConsultationNorviNexs));
            Connect(CdaConsultationNorviNexsDbcListView2);
        }       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A components container is created here, so Dispose releases it when disposing is true.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaConsultationNorviNexsLabel = new System.Windows.Forms.Label();
            this.CdaConsultationNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaConsultationNorviNexsLabel
            // 
            this.CdaConsultationNorviNexsLabel.AutoSize = true;
            this.CdaConsultationNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaConsultationNorviNexsLabel.Location = new System.Drawing.Point(194, 4);
            this.CdaConsultationNorviNexsLabel.Name = "CdaConsultationNorviNexsLabel";
            this.CdaConsultationNorviNexsLabel.Size = new System.Drawing.Size(81, 13);
            this.CdaConsultationNorviNexsLabel.TabIndex = 4;
            this.CdaConsultationNorviNexsLabel.Text = "Консультации:";
            // 
            // CdaConsultationNorviNexsDbcListView2
            // 
            this.CdaConsultationNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaConsultationNorviNexsDbcListView2.CanOpenObjects = true;
            this.CdaConsultationNorviNexsDbcListView2.ForceReadOnly = false;
            this.CdaConsultationNorviNexsDbcListView2.FullRowSelect = true;
            this.CdaConsultationNorviNexsDbcListView2.GridLines = true;
            this.CdaConsultationNorviNexsDbcListView2.HideSelection = false;
            this.CdaConsultationNorviNexsDbcListView2.Location = new System.Drawing.Point(3, 24);
            this.CdaConsultationNorviNexsDbcListView2.Name = "CdaConsultationNorviNexsDbcListView2";
            this.CdaConsultationNorviNexsDbcListView2.SelectedObject = null;
            this.CdaConsultationNorviNexsDbcListView2.ShowItemToolTips = true;
            this.CdaConsultationNorviNexsDbcListView2.Size = new System.Drawing.Size(484, 183);
            this.CdaConsultationNorviNexsDbcListView2.StyleType = null;
            this.CdaConsultationNorviNexsDbcListView2.TabIndex = 5;
            this.CdaConsultationNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaConsultationNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionResconsNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaConsultationNorviNexsLabel);
            this.Controls.Add(this.CdaConsultationNorviNexsDbcListView2);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(490, 210);
            this.Name = "CdaSectionResconsNorviNexForm";
            this.Size = new System.Drawing.Size(490, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
