/*
 * Edits one CDA_ONKO_RESINSTR_SERVICE_LINK record in a fixed-size panel with a link box for
 * EhrRus5p7qt9v2nb and a date box for ExecDateTime. The constructor creates and places the
 * controls, and CustomInitControls later gives each box its entity field path and passes it to
 * Connect.
 */
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Base;
using PriteTra.UI;
using AKUZ.Entities;
#line 1 "Document FormsDesign decl"

#line default
namespace AKUZ.Client
{
    public class CdaOnkoResinstrServiceLinkForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ExecDateTimeVCLibDateBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label ExecDateTimeLabel;
        /// <summary>
        /// The cast throws InvalidCastException if DataObjectAtPath holds any other entity type.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_RESINSTR_SERVICE_LINK CdaOnkoResinstrServiceLink { get { return (AKUZ.Entities.CDA_ONKO_RESINSTR_SERVICE_LINK)DataObjectAtPath; } }
        
        public CdaOnkoResinstrServiceLinkForm()
        {
            InitializeComponent();
        }
        
        protected override void CustomInitControls()
        {
            EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_RESINSTR_SERVICE_LINK.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVCLibLinkBox);
            ExecDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_RESINSTR_SERVICE_LINK.siaExecDateTime);
            Connect(ExecDateTimeVCLibDateBox);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the same layout as the sibling service-link form; minimum and maximum size equal
        /// the 420 by 51 size, which keeps the panel from resizing, and errorProvider's BeginInit
        /// and EndInit bracket the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.ExecDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ExecDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 6);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // ExecDateTimeLabel
            // 
            this.ExecDateTimeLabel.AutoSize = true;
            this.ExecDateTimeLabel.Location = new System.Drawing.Point(3, 31);
            this.ExecDateTimeLabel.Name = "ExecDateTimeLabel";
            this.ExecDateTimeLabel.Size = new System.Drawing.Size(167, 13);
            this.ExecDateTimeLabel.TabIndex = 2;
            this.ExecDateTimeLabel.Text = "Дата и время оказания услуги:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(193, 3);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // ExecDateTimeVCLibDateBox
            // 
            this.ExecDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExecDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExecDateTimeVCLibDateBox.Location = new System.Drawing.Point(193, 28);
            this.ExecDateTimeVCLibDateBox.Name = "ExecDateTimeVCLibDateBox";
            this.ExecDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExecDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // CdaOnkoResinstrServiceLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.ExecDateTimeLabel);
            this.Controls.Add(this.ExecDateTimeVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(420, 51);
            this.MinimumSize = new System.Drawing.Size(420, 51);
            this.Name = "CdaOnkoResinstrServiceLinkForm";
            this.Size = new System.Drawing.Size(420, 51);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
