/*
 * Binds a fixed-size form to a CDA_ONC_CONS_SERVICES_DETAIL object through a link box, a multiline
 * comment box and a date box. The constructor creates and places them through InitializeComponent,
 * then CustomInitControls gives each its data path and passes it to Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaOncConsServicesDetailForm : AKUZDataForm
    {
        private new CDA_ONC_CONS_SERVICES_DETAIL CdaOncConsServicesDetail => (CDA_ONC_CONS_SERVICES_DETAIL)DataObjectAtPath;

        public CdaOncConsServicesDetailForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(CDA_ONC_CONS_SERVICES_DETAIL.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.CommentDbcTextBox.SetDataPath(CDA_ONC_CONS_SERVICES_DETAIL.siaComment);
            this.Connect(this.CommentDbcTextBox);
            this.ServiceDateVCLibDateBox.SetDataPath(CDA_ONC_CONS_SERVICES_DETAIL.siaServiceDate);
            this.Connect(this.ServiceDateVCLibDateBox);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only when disposing is true and the container is
            // non-null. The base class then releases its own resources in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.ServiceDateLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ServiceDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 13);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(181, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 0;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(12, 65);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(77, 13);
            this.CommentLabel.TabIndex = 2;
            this.CommentLabel.Text = "Комментарий";
            // 
            // ServiceDateLabel
            // 
            this.ServiceDateLabel.AutoSize = true;
            this.ServiceDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ServiceDateLabel.Location = new System.Drawing.Point(12, 39);
            this.ServiceDateLabel.Name = "ServiceDateLabel";
            this.ServiceDateLabel.Size = new System.Drawing.Size(134, 13);
            this.ServiceDateLabel.TabIndex = 4;
            this.ServiceDateLabel.Text = "Дата выполнения услуги";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(212, 10);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(211, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 1;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommentDbcTextBox.Location = new System.Drawing.Point(15, 81);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(408, 62);
            this.CommentDbcTextBox.TabIndex = 3;
            // 
            // ServiceDateVCLibDateBox
            // 
            this.ServiceDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ServiceDateVCLibDateBox.Location = new System.Drawing.Point(212, 36);
            this.ServiceDateVCLibDateBox.Name = "ServiceDateVCLibDateBox";
            this.ServiceDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ServiceDateVCLibDateBox.TabIndex = 5;
            // 
            // CdaOncConsServicesDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.ServiceDateLabel);
            this.Controls.Add(this.ServiceDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(437, 152);
            this.MinimumSize = new System.Drawing.Size(437, 152);
            this.Name = "CdaOncConsServicesDetailForm";
            this.Size = new System.Drawing.Size(437, 152);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
