/*
 * Edits a CONSILIUM_DGN_RISKGROUP object in a fixed 420 by 100 panel with two stacked link boxes,
 * labelled risk scale and risk group. The constructor builds the layout. CustomInitControls binds
 * each box to its path on the entity and registers it through Connect. Dispose frees the designer
 * container before the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Base;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.FormPrintableDecorator;
using VCLib.WinForms.Controls;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Summary description for ConsiliumDgnRiskgroupsForm.
    /// </summary>
    public class ConsiliumDgnRiskgroupsForm :
        AKUZDataForm
    {
        #region Components
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBl1q5ar6fuVcLibLinkBox;
        private Label label1;
        private System.ComponentModel.IContainer components;
        #endregion Components

        /// <summary>
        /// Casts DataObjectAtPath to the entity this form edits; a bound object of another type
        /// throws InvalidCastException.
        /// </summary>
        private CONSILIUM_DGN_RISKGROUP ConsiliumDgnRiskgroups
        {
            get { return (CONSILIUM_DGN_RISKGROUP)DataObjectAtPath; }
        }

        public ConsiliumDgnRiskgroupsForm()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose; the null check covers a
            // form with no component container.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusQbreemvdruLabel = new System.Windows.Forms.Label();
            this.EhrRusEhndeh99siVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBl1q5ar6fuVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(0, 8);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(76, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 0;
            this.EhrRusQbreemvdruLabel.Text = "Шкала риска:";
            // 
            // EhrRusEhndeh99siVCLibLinkBox
            // 
            this.EhrRusEhndeh99siVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusEhndeh99siVCLibLinkBox.EnteredText = "";
            this.EhrRusEhndeh99siVCLibLinkBox.Location = new System.Drawing.Point(3, 27);
            this.EhrRusEhndeh99siVCLibLinkBox.Name = "EhrRusEhndeh99siVCLibLinkBox";
            this.EhrRusEhndeh99siVCLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.EhrRusEhndeh99siVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusBl1q5ar6fuVcLibLinkBox
            // 
            this.EhrRusBl1q5ar6fuVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBl1q5ar6fuVcLibLinkBox.EnteredText = "";
            this.EhrRusBl1q5ar6fuVcLibLinkBox.Location = new System.Drawing.Point(3, 69);
            this.EhrRusBl1q5ar6fuVcLibLinkBox.Name = "EhrRusBl1q5ar6fuVcLibLinkBox";
            this.EhrRusBl1q5ar6fuVcLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.EhrRusBl1q5ar6fuVcLibLinkBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Группа риска:";
            // 
            // ConsiliumDgnRiskgroupsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.EhrRusBl1q5ar6fuVcLibLinkBox);
            this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(420, 100);
            this.MinimumSize = new System.Drawing.Size(420, 100);
            this.Name = "ConsiliumDgnRiskgroupsForm";
            this.Size = new System.Drawing.Size(420, 100);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent

        #endregion Component Designer generated code

        protected override void CustomInitControls()
        {
            // Risk scale box, top row under its label, bound to this entity's sipEhrRusEhndeh99si
            // path.
            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CONSILIUM_DGN_RISKGROUP.sipEhrRusEhndeh99si);
            Connect(EhrRusEhndeh99siVCLibLinkBox);
            
            // Risk group box, second row, bound to sipEhrRusBl1q5ar6fu; like the first box, its
            // path is set before Connect is called.
            EhrRusBl1q5ar6fuVcLibLinkBox.SetDataPath(CONSILIUM_DGN_RISKGROUP.sipEhrRusBl1q5ar6fu);
            Connect(EhrRusBl1q5ar6fuVcLibLinkBox);
        }
    }
}
