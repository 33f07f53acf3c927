using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class DepartinfoProcGistresultDgnForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            MkbLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            //
            // DiagnosisDescriptionLabel
            //
            DiagnosisDescriptionLabel.AutoSize = true;
            DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            DiagnosisDescriptionLabel.Location = new System.Drawing.Point(0, 45);
            DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            DiagnosisDescriptionLabel.TabIndex = 2;
            DiagnosisDescriptionLabel.Text = "Описание:";
            //
            // MkbDescDbcTextBox
            //
            MkbDescDbcTextBox.Location = new System.Drawing.Point(3, 64);
            MkbDescDbcTextBox.Multiline = true;
            MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            MkbDescDbcTextBox.Size = new System.Drawing.Size(536, 58);
            MkbDescDbcTextBox.TabIndex = 3;
            //
            // MkbCodeLinkBox
            //
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";

            this.MkbCodeLinkBox.Location = new System.Drawing.Point(3, 22);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(536, 20);
            this.MkbCodeLinkBox.TabIndex = 1;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(0, 3);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(80, 13);
            this.MkbLabel.TabIndex = 0;
            this.MkbLabel.Text = "Шифр МКБ-10:";
            //
            // DepartinfoProcGistresultDgnForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(DiagnosisDescriptionLabel);
            this.Controls.Add(MkbDescDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 126);
            this.MinimumSize = new System.Drawing.Size(542, 126);
            this.Name = "DepartinfoProcGistresultDgnForm";
            this.Size = new System.Drawing.Size(542, 126);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        private System.Windows.Forms.Label MkbLabel;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private Label DiagnosisDescriptionLabel;
    }
}
