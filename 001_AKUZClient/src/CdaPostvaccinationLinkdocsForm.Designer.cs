using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Resources;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client.ExpressionBuilder;
using VCLib.Client.Expressions;
using VCLib.Client.Renderer;

namespace AKUZ.Client
{
    partial class CdaPostvaccinationLinkdocsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaPostvaccinationLinkdocsDetailsLabel = new System.Windows.Forms.Label();
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaPostvaccinationLinkdocsDetailsLabel
            // 
            this.CdaPostvaccinationLinkdocsDetailsLabel.AutoSize = true;
            this.CdaPostvaccinationLinkdocsDetailsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaPostvaccinationLinkdocsDetailsLabel.Location = new System.Drawing.Point(12, 9);
            this.CdaPostvaccinationLinkdocsDetailsLabel.Name = "CdaPostvaccinationLinkdocsDetailsLabel";
            this.CdaPostvaccinationLinkdocsDetailsLabel.Size = new System.Drawing.Size(123, 13);
            this.CdaPostvaccinationLinkdocsDetailsLabel.TabIndex = 4;
            this.CdaPostvaccinationLinkdocsDetailsLabel.Text = "Связанные документы";
            // 
            // CdaPostvaccinationLinkdocsDetailsDbcListView2
            // 
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.CanOpenObjects = true;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.ForceReadOnly = false;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.FullRowSelect = true;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.GridLines = true;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.HideSelection = false;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.Location = new System.Drawing.Point(15, 25);
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.Name = "CdaPostvaccinationLinkdocsDetailsDbcListView2";
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.SelectedObject = null;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.ShowItemToolTips = true;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.Size = new System.Drawing.Size(408, 114);
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.StyleType = null;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.TabIndex = 5;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaPostvaccinationLinkdocsDetailsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaPostvaccinationLinkdocsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaPostvaccinationLinkdocsDetailsDbcListView2);
            this.Controls.Add(this.CdaPostvaccinationLinkdocsDetailsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(439, 152);
            this.MinimumSize = new System.Drawing.Size(439, 152);
            this.Name = "CdaPostvaccinationLinkdocsForm";
            this.Size = new System.Drawing.Size(439, 152);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DbcListView2 CdaPostvaccinationLinkdocsDetailsDbcListView2;
        private Label CdaPostvaccinationLinkdocsDetailsLabel;


    }
}
