using System.Xml.Serialization;
using PriteTra.Common.Data.Persistent;
using PriteTra.UI.Common;
using PriteTra.UI.Visuals;
using VCLib.WinForms.Controls;
using PriteTra.Expression;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    partial class CdaMedicalServiceInfoForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.ServiceDateLabel = new System.Windows.Forms.Label();
            this.ServiceTimeLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ServiceDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ServiceTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 13);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(184, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 2;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(12, 121);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 4;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // ServiceDateLabel
            // 
            this.ServiceDateLabel.AutoSize = true;
            this.ServiceDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ServiceDateLabel.Location = new System.Drawing.Point(12, 69);
            this.ServiceDateLabel.Name = "ServiceDateLabel";
            this.ServiceDateLabel.Size = new System.Drawing.Size(137, 13);
            this.ServiceDateLabel.TabIndex = 6;
            this.ServiceDateLabel.Text = "Дата выполнения услуги:";
            // 
            // ServiceTimeLabel
            // 
            this.ServiceTimeLabel.AutoSize = true;
            this.ServiceTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ServiceTimeLabel.Location = new System.Drawing.Point(12, 94);
            this.ServiceTimeLabel.Name = "ServiceTimeLabel";
            this.ServiceTimeLabel.Size = new System.Drawing.Size(144, 13);
            this.ServiceTimeLabel.TabIndex = 8;
            this.ServiceTimeLabel.Text = "Время выполнения услуги:";
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(15, 37);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 3;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CommentDbcTextBox.Location = new System.Drawing.Point(15, 141);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(295, 59);
            this.CommentDbcTextBox.TabIndex = 5;
            // 
            // ServiceDateVCLibDateBox
            // 
            this.ServiceDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ServiceDateVCLibDateBox.Location = new System.Drawing.Point(190, 69);
            this.ServiceDateVCLibDateBox.Name = "ServiceDateVCLibDateBox";
            this.ServiceDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ServiceDateVCLibDateBox.TabIndex = 7;
            // 
            // ServiceTimeVCLibDateBox
            // 
            this.ServiceTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ServiceTimeVCLibDateBox.ButtonVisible = false;
            this.ServiceTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.ServiceTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ServiceTimeVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ServiceTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.ServiceTimeVCLibDateBox.Location = new System.Drawing.Point(190, 94);
            this.ServiceTimeVCLibDateBox.Name = "ServiceTimeVCLibDateBox";
            this.ServiceTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ServiceTimeVCLibDateBox.TabIndex = 10;
            // 
            // CdaMedicalServiceInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ServiceTimeVCLibDateBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.ServiceDateLabel);
            this.Controls.Add(this.ServiceDateVCLibDateBox);
            this.Controls.Add(this.ServiceTimeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaMedicalServiceInfoForm";
            this.Size = new System.Drawing.Size(323, 212);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private PriteTra.UI.VCLibDateBox ServiceDateVCLibDateBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label CommentLabel;
        private System.Windows.Forms.Label ServiceDateLabel;
        private System.Windows.Forms.Label ServiceTimeLabel;
        private PriteTra.UI.VCLibDateBox ServiceTimeVCLibDateBox;

    }
}
