/*
 * Shows the studied-material records of one CDA_LAB_RESEARCH_KAS_RENMEZO in a list view bound to
 * that object's collection. CustomInitControls sets the list's data path and connects it; the rest
 * is layout and disposal.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Form listing the materials studied, bound to one collection of CDA_LAB_RESEARCH_KAS_RENMEZO.
    /// </summary>
    public class CdaLabResearchNorviNexForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcListView2 CdaStudiedMatInfoNorviNexsDbcListView2;
        private System.Windows.Forms.Label CdaStudiedMatInfoNorviNexsLabel;

        // параметр для быстрого доступа к данному объекту
        private CDA_LAB_RESEARCH_KAS_RENMEZO CdaLabResearchNorviNex
        {
            get
            {
                // The cast throws if the bound object is of another type.
                return (CDA_LAB_RESEARCH_KAS_RENMEZO)DataObjectAtPath;
            }
        }

        // конструктор формы
        public CdaLabResearchNorviNexForm()
        {
            InitializeComponent();
        }

        // привязываем контролы
        protected override void CustomInitControls ()
        {
            // The list is bound to the collection path, and items can be opened from it because
            // CanOpenObjects is set.
            CdaStudiedMatInfoNorviNexsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_LAB_RESEARCH_KAS_RENMEZO.sicCdaStudiedMatInfoNorviNexs));
            Connect(CdaStudiedMatInfoNorviNexsDbcListView2);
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
        /// Here components is assigned a Container, so Dispose releases it. The list is anchored on
        /// all four sides, so it grows with the form, which cannot shrink below its initial size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaStudiedMatInfoNorviNexsLabel = new System.Windows.Forms.Label();
            this.CdaStudiedMatInfoNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaStudiedMatInfoNorviNexsLabel
            // 
            this.CdaStudiedMatInfoNorviNexsLabel.AutoSize = true;
            this.CdaStudiedMatInfoNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaStudiedMatInfoNorviNexsLabel.Location = new System.Drawing.Point(127, 5);
            this.CdaStudiedMatInfoNorviNexsLabel.Name = "CdaStudiedMatInfoNorviNexsLabel";
            this.CdaStudiedMatInfoNorviNexsLabel.Size = new System.Drawing.Size(236, 13);
            this.CdaStudiedMatInfoNorviNexsLabel.TabIndex = 2;
            this.CdaStudiedMatInfoNorviNexsLabel.Text = "Информация об исследованных материалах:";
            // 
            // CdaStudiedMatInfoNorviNexsDbcListView2
            // 
            this.CdaStudiedMatInfoNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaStudiedMatInfoNorviNexsDbcListView2.CanOpenObjects = true;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.ForceReadOnly = false;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.FullRowSelect = true;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.GridLines = true;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.HideSelection = false;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.Location = new System.Drawing.Point(3, 25);
            this.CdaStudiedMatInfoNorviNexsDbcListView2.Name = "CdaStudiedMatInfoNorviNexsDbcListView2";
            this.CdaStudiedMatInfoNorviNexsDbcListView2.SelectedObject = null;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.ShowItemToolTips = true;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.Size = new System.Drawing.Size(484, 157);
            this.CdaStudiedMatInfoNorviNexsDbcListView2.StyleType = null;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.TabIndex = 3;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaStudiedMatInfoNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaLabResearchNorviNexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(AKUZ.Client.Properties.Resources.blueCDAFormFon));
            this.Controls.Add(this.CdaStudiedMatInfoNorviNexsLabel);
            this.Controls.Add(this.CdaStudiedMatInfoNorviNexsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(490, 185);
            this.Name = "CdaLabResearchNorviNexForm";
            this.Size = new System.Drawing.Size(490, 185);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
