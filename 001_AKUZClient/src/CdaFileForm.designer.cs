using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Entities;
using CDA_FILE_ENT = AKUZ.Entities.CDA_FILE;

namespace AKUZ.Client
{
    partial class CdaFileForm
    {
        CDA_FILE_ENT CdaFile
        {
            get { return (CDA_FILE_ENT)DataObjectAtPath; }
        }
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Code automatic generated


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaFileForm));
			this.PostLabel = new System.Windows.Forms.Label();
			this.AddDateLabel = new System.Windows.Forms.Label();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AddDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CdaFileName = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.BackColor = System.Drawing.Color.Transparent;
			this.PostLabel.Location = new System.Drawing.Point(6, 34);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(63, 13);
			this.PostLabel.TabIndex = 18;
			this.PostLabel.Text = "Сотрудник ";
			// 
			// AddDateLabel
			// 
			this.AddDateLabel.AutoSize = true;
			this.AddDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.AddDateLabel.Location = new System.Drawing.Point(6, 8);
			this.AddDateLabel.Name = "AddDateLabel";
			this.AddDateLabel.Size = new System.Drawing.Size(168, 13);
			this.AddDateLabel.TabIndex = 20;
			this.AddDateLabel.Text = "Дата прикрепления документа:";
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSize = true;
			this.DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DescriptionLabel.Location = new System.Drawing.Point(6, 60);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(160, 13);
			this.DescriptionLabel.TabIndex = 22;
			this.DescriptionLabel.Text = "Краткое описание документа:";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(193, 31);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(294, 20);
			this.PostVCLibLinkBox.TabIndex = 1;
			// 
			// AddDateVCLibDateBox
			// 
			this.AddDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AddDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.AddDateVCLibDateBox.Location = new System.Drawing.Point(193, 5);
			this.AddDateVCLibDateBox.Name = "AddDateVCLibDateBox";
			this.AddDateVCLibDateBox.Size = new System.Drawing.Size(198, 20);
			this.AddDateVCLibDateBox.TabIndex = 0;
			// 
			// DescriptionDbcTextBox
			// 
			this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionDbcTextBox.Location = new System.Drawing.Point(193, 57);
			this.DescriptionDbcTextBox.Multiline = true;
			this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			this.DescriptionDbcTextBox.Size = new System.Drawing.Size(294, 67);
			this.DescriptionDbcTextBox.TabIndex = 2;
			// 
			// CdaFileName
			// 
			this.CdaFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.CdaFileName.AutoSize = true;
			this.CdaFileName.BackColor = System.Drawing.Color.Transparent;
			this.CdaFileName.Location = new System.Drawing.Point(9, 130);
			this.CdaFileName.Name = "CdaFileName";
			this.CdaFileName.Size = new System.Drawing.Size(140, 13);
			this.CdaFileName.TabIndex = 3;
			this.CdaFileName.TabStop = true;
			this.CdaFileName.Text = "Прикрепленный документ";
			this.CdaFileName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CdaFileName_LinkClicked);
			// 
			// CdaFileForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.CdaFileName);
			this.Controls.Add(this.PostLabel);
			this.Controls.Add(this.PostVCLibLinkBox);
			this.Controls.Add(this.AddDateLabel);
			this.Controls.Add(this.AddDateVCLibDateBox);
			this.Controls.Add(this.DescriptionLabel);
			this.Controls.Add(this.DescriptionDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaFileForm";
			this.Size = new System.Drawing.Size(490, 151);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }


        #endregion

        private VCLibLinkBox PostVCLibLinkBox;
        private VCLibDateBox AddDateVCLibDateBox;
        private DbcTextBox DescriptionDbcTextBox;
        private Label PostLabel;
        private Label AddDateLabel;
        private Label DescriptionLabel;
        private LinkLabel CdaFileName;
    }
}
