/*
 * Edits a CONSILIUM_DGN_STAGING_SYSTEM object in a fixed 420 by 138 panel holding three stacked
 * link boxes. They are labelled staging system, clinical scale or questionnaire parameter, and TNM
 * cancer stage. The constructor lays out the controls. CustomInitControls gives each box a path on
 * the entity and registers it with Connect. Dispose frees the designer container before the base
 * class.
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
    /// Summary description for ConsiliumDgnStagingSystemForm.
    /// </summary>
    public class ConsiliumDgnStagingSystemForm :
        AKUZDataForm
    {
        #region Components
        private System.Windows.Forms.Label EhrRusQbreemvdruLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusEhndeh99siVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusR5BNFBVEJDVcLibLinkBox;
        private Label label1;
        private PriteTra.UI.VCLibLinkBox VEhrRusLsbf6mftcscLibLinkBox;
        private Label label2;
        private System.ComponentModel.IContainer components;
        #endregion Components

        /// <summary>
        /// Typed access to DataObjectAtPath; the cast fails with InvalidCastException when a
        /// different entity type is bound.
        /// </summary>
        private CONSILIUM_DGN_STAGING_SYSTEM ConsiliumDgnStagingSystem
        {
            get { return (CONSILIUM_DGN_STAGING_SYSTEM)DataObjectAtPath; }
        }

        public ConsiliumDgnStagingSystemForm()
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
            this.EhrRusR5BNFBVEJDVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.VEhrRusLsbf6mftcscLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusQbreemvdruLabel
            // 
            this.EhrRusQbreemvdruLabel.AutoSize = true;
            this.EhrRusQbreemvdruLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQbreemvdruLabel.Location = new System.Drawing.Point(0, 8);
            this.EhrRusQbreemvdruLabel.Name = "EhrRusQbreemvdruLabel";
            this.EhrRusQbreemvdruLabel.Size = new System.Drawing.Size(128, 13);
            this.EhrRusQbreemvdruLabel.TabIndex = 0;
            this.EhrRusQbreemvdruLabel.Text = "Система стадирования:";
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
            // EhrRusR5BNFBVEJDVcLibLinkBox
            // 
            this.EhrRusR5BNFBVEJDVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusR5BNFBVEJDVcLibLinkBox.EnteredText = "";
            this.EhrRusR5BNFBVEJDVcLibLinkBox.Location = new System.Drawing.Point(3, 69);
            this.EhrRusR5BNFBVEJDVcLibLinkBox.Name = "EhrRusR5BNFBVEJDVcLibLinkBox";
            this.EhrRusR5BNFBVEJDVcLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.EhrRusR5BNFBVEJDVcLibLinkBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(244, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Параметр клинической шкалы или опросника:";
            // 
            // VEhrRusLsbf6mftcscLibLinkBox
            // 
            this.VEhrRusLsbf6mftcscLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VEhrRusLsbf6mftcscLibLinkBox.EnteredText = "";
            this.VEhrRusLsbf6mftcscLibLinkBox.Location = new System.Drawing.Point(3, 111);
            this.VEhrRusLsbf6mftcscLibLinkBox.Name = "VEhrRusLsbf6mftcscLibLinkBox";
            this.VEhrRusLsbf6mftcscLibLinkBox.Size = new System.Drawing.Size(410, 20);
            this.VEhrRusLsbf6mftcscLibLinkBox.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Стадия ЗНО по TNM:";
            // 
            // ConsiliumDgnStagingSystemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusQbreemvdruLabel);
            this.Controls.Add(this.VEhrRusLsbf6mftcscLibLinkBox);
            this.Controls.Add(this.EhrRusR5BNFBVEJDVcLibLinkBox);
            this.Controls.Add(this.EhrRusEhndeh99siVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(420, 138);
            this.MinimumSize = new System.Drawing.Size(420, 138);
            this.Name = "ConsiliumDgnStagingSystemForm";
            this.Size = new System.Drawing.Size(420, 138);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponent

        #endregion Component Designer generated code

        protected override void CustomInitControls()
        {
            // Staging system box, top row, bound to the sipEhrRusEhndeh99si path of
            // CONSILIUM_DGN_STAGING_SYSTEM, not the same-named path of the risk group entity.
            EhrRusEhndeh99siVCLibLinkBox.SetDataPath(CONSILIUM_DGN_STAGING_SYSTEM.sipEhrRusEhndeh99si);
            Connect(EhrRusEhndeh99siVCLibLinkBox);
            
            // Clinical scale parameter box, middle row, bound to sipEhrRusR5BNFBVEJD.
            EhrRusR5BNFBVEJDVcLibLinkBox.SetDataPath(CONSILIUM_DGN_STAGING_SYSTEM.sipEhrRusR5BNFBVEJD);
            Connect(EhrRusR5BNFBVEJDVcLibLinkBox);

            // TNM stage box, bottom row at y 111, bound to sipEhrRusLsbf6mftcs; the binding comes
            // from this path, whatever the field is called.
            VEhrRusLsbf6mftcscLibLinkBox.SetDataPath(CONSILIUM_DGN_STAGING_SYSTEM.sipEhrRusLsbf6mftcs);
            Connect(VEhrRusLsbf6mftcscLibLinkBox);
        }
    }
}
