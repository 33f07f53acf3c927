using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public class PlanOfCancelLinkForm : AKUZDataForm
    {
        private PLAN_OF_CANCEL_LINK PlanOfCancelLink
        {
            get
            {
                return (PLAN_OF_CANCEL_LINK)this.DataObjectAtPath;
            }
        }

        public PlanOfCancelLinkForm()
            : base()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.PostVCLibLinkBox.SetDataPath(PLAN_OF_CANCEL_LINK.sipPost);
            this.Connect(this.PostVCLibLinkBox);

            this.CloseReasonDbcTextBox.SetDataPath(PLAN_OF_CANCEL_LINK.siaCloseReason);
            this.Connect(this.CloseReasonDbcTextBox);

            this.CloseDateVCLibDateBox.SetDataPath(PLAN_OF_CANCEL_LINK.siaCloseDate);
            this.Connect(this.CloseDateVCLibDateBox);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanOfCancelLinkForm));
            this.PostLabel = new System.Windows.Forms.Label();
            this.CloseReasonLabel = new System.Windows.Forms.Label();
            this.CloseDateLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CloseReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CloseDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(3, 140);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(72, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Отменивший";
            // 
            // CloseReasonLabel
            // 
            this.CloseReasonLabel.AutoSize = true;
            this.CloseReasonLabel.Location = new System.Drawing.Point(3, 32);
            this.CloseReasonLabel.Name = "CloseReasonLabel";
            this.CloseReasonLabel.Size = new System.Drawing.Size(92, 13);
            this.CloseReasonLabel.TabIndex = 2;
            this.CloseReasonLabel.Text = "Причина отмены";
            // 
            // CloseDateLabel
            // 
            this.CloseDateLabel.AutoSize = true;
            this.CloseDateLabel.Location = new System.Drawing.Point(3, 6);
            this.CloseDateLabel.Name = "CloseDateLabel";
            this.CloseDateLabel.Size = new System.Drawing.Size(137, 13);
            this.CloseDateLabel.TabIndex = 0;
            this.CloseDateLabel.Text = "Дата отмены назначения";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.ForceReadOnly = true;
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(101, 137);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(296, 20);
            this.PostVCLibLinkBox.TabIndex = 5;
            // 
            // CloseReasonDbcTextBox
            // 
            this.CloseReasonDbcTextBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.CloseReasonDbcTextBox.Location = new System.Drawing.Point(101, 29);
            this.CloseReasonDbcTextBox.Multiline = true;
            this.CloseReasonDbcTextBox.Name = "CloseReasonDbcTextBox";
            this.CloseReasonDbcTextBox.Size = new System.Drawing.Size(296, 102);
            this.CloseReasonDbcTextBox.TabIndex = 3;
            // 
            // CloseDateVCLibDateBox
            // 
            this.CloseDateVCLibDateBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.CloseDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CloseDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CloseDateVCLibDateBox.ForceReadOnly = true;
            this.CloseDateVCLibDateBox.Location = new System.Drawing.Point(277, 3);
            this.CloseDateVCLibDateBox.Name = "CloseDateVCLibDateBox";
            this.CloseDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CloseDateVCLibDateBox.TabIndex = 1;
            // 
            // PlanOfCancelLinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.CloseReasonLabel);
            this.Controls.Add(this.CloseReasonDbcTextBox);
            this.Controls.Add(this.CloseDateLabel);
            this.Controls.Add(this.CloseDateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(400, 160);
            this.Name = "PlanOfCancelLinkForm";
            this.Size = new System.Drawing.Size(400, 160);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CloseReasonDbcTextBox;
        private PriteTra.UI.VCLibDateBox CloseDateVCLibDateBox;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label CloseReasonLabel;
        private System.Windows.Forms.Label CloseDateLabel;
    }
}
