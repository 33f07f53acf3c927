using System;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class RouteToOperationAddServiceForm : AKUZDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        ///
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteToOperationAddServiceForm));
            this.MedicalServiceLabel = new System.Windows.Forms.Label();
            this.MedicalServiceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // MedicalServiceLabel
            //
            this.MedicalServiceLabel.AutoSize = true;
            this.MedicalServiceLabel.Location = new System.Drawing.Point(6, 7);
            this.MedicalServiceLabel.Name = "MedicalServiceLabel";
            this.MedicalServiceLabel.Size = new System.Drawing.Size(60, 13);
            this.MedicalServiceLabel.TabIndex = 2;
            this.MedicalServiceLabel.Text = "Операция:";
            //
            // MedicalServiceVCLibLinkBox
            //
            this.MedicalServiceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MedicalServiceVCLibLinkBox.EnteredText = "";
            this.MedicalServiceVCLibLinkBox.Location = new System.Drawing.Point(72, 5);
            this.MedicalServiceVCLibLinkBox.Name = "MedicalServiceVCLibLinkBox";
            this.MedicalServiceVCLibLinkBox.Size = new System.Drawing.Size(415, 20);
            this.MedicalServiceVCLibLinkBox.TabIndex = 3;
            this.MedicalServiceVCLibLinkBox.OnEdited += new System.EventHandler(this.MedicalServiceVCLibLinkBox_OnEdited);
            //
            // RouteToOperationAddServiceForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MedicalServiceLabel);
            this.Controls.Add(this.MedicalServiceVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 32);
            this.MinimumSize = new System.Drawing.Size(490, 32);
            this.Name = "RouteToOperationAddServiceForm";
            this.Size = new System.Drawing.Size(490, 32);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VCLibLinkBox MedicalServiceVCLibLinkBox;
        private Label MedicalServiceLabel;


    }
}
