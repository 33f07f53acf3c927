/*
 * Binds a small fixed-size form to a CDA_ONC_CONS_SCORES_DETAIL_PARAM object through a link box
 * and a date box. InitializeComponent, called from the constructor, creates and lays out both
 * boxes. CustomInitControls then assigns each box its data path and passes it to Connect.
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
    public partial class CdaOncConsScoresDetailParamForm : AKUZDataForm
    {
        private new CDA_ONC_CONS_SCORES_DETAIL_PARAM CdaOncConsScoresDetailParam => (CDA_ONC_CONS_SCORES_DETAIL_PARAM)DataObjectAtPath;

        public CdaOncConsScoresDetailParamForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.EhrRusR5BNFBVEJDVCLibLinkBox.SetDataPath(CDA_ONC_CONS_SCORES_DETAIL_PARAM.sipEhrRusR5BNFBVEJD);
            this.Connect(this.EhrRusR5BNFBVEJDVCLibLinkBox);
            this.ParamDateVcLibDateBox.SetDataPath(CDA_ONC_CONS_SCORES_DETAIL_PARAM.siaParamDate);
            this.Connect(this.ParamDateVcLibDateBox);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum, maximum and current size are all 312 by 73, which still fits every control: the
        /// date box ends at 182 + 120 = 302 pixels across and 39 + 20 = 59 pixels down.
        /// </summary>
        private void InitializeComponent()
        {
            this.ParamDateLabel = new System.Windows.Forms.Label();
            this.EhrRusR5BNFBVEJDLabel = new System.Windows.Forms.Label();
            this.EhrRusR5BNFBVEJDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ParamDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ParamDateLabel
            // 
            this.ParamDateLabel.AutoSize = true;
            this.ParamDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ParamDateLabel.Location = new System.Drawing.Point(12, 42);
            this.ParamDateLabel.Name = "ParamDateLabel";
            this.ParamDateLabel.Size = new System.Drawing.Size(160, 13);
            this.ParamDateLabel.TabIndex = 2;
            this.ParamDateLabel.Text = "Дата определения параметра";
            // 
            // EhrRusR5BNFBVEJDLabel
            // 
            this.EhrRusR5BNFBVEJDLabel.AutoSize = true;
            this.EhrRusR5BNFBVEJDLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusR5BNFBVEJDLabel.Location = new System.Drawing.Point(12, 16);
            this.EhrRusR5BNFBVEJDLabel.Name = "EhrRusR5BNFBVEJDLabel";
            this.EhrRusR5BNFBVEJDLabel.Size = new System.Drawing.Size(58, 13);
            this.EhrRusR5BNFBVEJDLabel.TabIndex = 4;
            this.EhrRusR5BNFBVEJDLabel.Text = "Параметр";
            // 
            // EhrRusR5BNFBVEJDVCLibLinkBox
            // 
            this.EhrRusR5BNFBVEJDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusR5BNFBVEJDVCLibLinkBox.EnteredText = "";
            this.EhrRusR5BNFBVEJDVCLibLinkBox.Location = new System.Drawing.Point(91, 13);
            this.EhrRusR5BNFBVEJDVCLibLinkBox.Name = "EhrRusR5BNFBVEJDVCLibLinkBox";
            this.EhrRusR5BNFBVEJDVCLibLinkBox.Size = new System.Drawing.Size(209, 20);
            this.EhrRusR5BNFBVEJDVCLibLinkBox.TabIndex = 5;
            // 
            // ParamDateVcLibDateBox
            // 
            this.ParamDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ParamDateVcLibDateBox.Location = new System.Drawing.Point(182, 39);
            this.ParamDateVcLibDateBox.Name = "ParamDateVcLibDateBox";
            this.ParamDateVcLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ParamDateVcLibDateBox.TabIndex = 6;
            // 
            // CdaOncConsScoresDetailParamForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ParamDateVcLibDateBox);
            this.Controls.Add(this.ParamDateLabel);
            this.Controls.Add(this.EhrRusR5BNFBVEJDLabel);
            this.Controls.Add(this.EhrRusR5BNFBVEJDVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(312, 73);
            this.MinimumSize = new System.Drawing.Size(312, 73);
            this.Name = "CdaOncConsScoresDetailParamForm";
            this.Size = new System.Drawing.Size(312, 73);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
