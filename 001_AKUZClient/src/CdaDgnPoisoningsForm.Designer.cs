using AKUZ.Entities;
using EHR.Entities;
namespace AKUZ.Client
{
    partial class CdaDgnPoisoningsForm
    {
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
            this.DgnDescLabel = new System.Windows.Forms.Label();
            this.DgnMKBCodeLabel = new System.Windows.Forms.Label();
            this.DgnMKBDescLabel = new System.Windows.Forms.Label();
            this.DgnDescTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DgnLabConfirmedCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DgnSetDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbDescTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DgnDescLabel
            // 
            this.DgnDescLabel.AutoSize = true;
            this.DgnDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnDescLabel.Location = new System.Drawing.Point(14, 115);
            this.DgnDescLabel.Name = "DgnDescLabel";
            this.DgnDescLabel.Size = new System.Drawing.Size(165, 13);
            this.DgnDescLabel.TabIndex = 4;
            this.DgnDescLabel.Text = "Врачебное описание диагноза:";
            // 
            // DgnMKBCodeLabel
            // 
            this.DgnMKBCodeLabel.AutoSize = true;
            this.DgnMKBCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnMKBCodeLabel.Location = new System.Drawing.Point(14, 14);
            this.DgnMKBCodeLabel.Name = "DgnMKBCodeLabel";
            this.DgnMKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.DgnMKBCodeLabel.TabIndex = 6;
            this.DgnMKBCodeLabel.Text = "Код МКБ:";
            // 
            // DgnMKBDescLabel
            // 
            this.DgnMKBDescLabel.AutoSize = true;
            this.DgnMKBDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DgnMKBDescLabel.Location = new System.Drawing.Point(14, 53);
            this.DgnMKBDescLabel.Name = "DgnMKBDescLabel";
            this.DgnMKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.DgnMKBDescLabel.TabIndex = 8;
            this.DgnMKBDescLabel.Text = "Описание МКБ:";
            // 
            // DgnDescTextBox
            // 
            this.DgnDescTextBox.Location = new System.Drawing.Point(17, 131);
            this.DgnDescTextBox.Multiline = true;
            this.DgnDescTextBox.Name = "DgnDescTextBox";
            this.DgnDescTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DgnDescTextBox.Size = new System.Drawing.Size(346, 43);
            this.DgnDescTextBox.TabIndex = 1;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(17, 30);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(115, 20);
            this.MkbCodeLinkBox.TabIndex = 0;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.DgnMkbCodeLinkBox_OnEdited);
            // 
            // DgnLabConfirmedCheckBox
            // 
            this.DgnLabConfirmedCheckBox.AutoSize = true;
            this.DgnLabConfirmedCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.DgnLabConfirmedCheckBox.Location = new System.Drawing.Point(17, 180);
            this.DgnLabConfirmedCheckBox.Name = "DgnLabConfirmedCheckBox";
            this.DgnLabConfirmedCheckBox.Size = new System.Drawing.Size(208, 17);
            this.DgnLabConfirmedCheckBox.TabIndex = 3;
            this.DgnLabConfirmedCheckBox.Text = "Диагноз подтвержден лабораторно";
            this.DgnLabConfirmedCheckBox.UseVisualStyleBackColor = false;
            // 
            // DgnSetDateBox
            // 
            this.DgnSetDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DgnSetDateBox.EditTextInShortDateFromat = true;
            this.DgnSetDateBox.Location = new System.Drawing.Point(193, 30);
            this.DgnSetDateBox.Name = "DgnSetDateBox";
            this.DgnSetDateBox.Size = new System.Drawing.Size(170, 20);
            this.DgnSetDateBox.TabIndex = 17;
            // 
            // MkbDescTextBox
            // 
            this.MkbDescTextBox.ForceReadOnly = true;
            this.MkbDescTextBox.Location = new System.Drawing.Point(17, 69);
            this.MkbDescTextBox.Multiline = true;
            this.MkbDescTextBox.Name = "MkbDescTextBox";
            this.MkbDescTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MkbDescTextBox.Size = new System.Drawing.Size(346, 43);
            this.MkbDescTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(190, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Дата постановки диагноза:";
            // 
            // CdaDgnPoisoningsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DgnSetDateBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.DgnLabConfirmedCheckBox);
            this.Controls.Add(this.MkbDescTextBox);
            this.Controls.Add(this.DgnDescTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DgnMKBDescLabel);
            this.Controls.Add(this.DgnDescLabel);
            this.Controls.Add(this.DgnMKBCodeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(380, 210);
            this.MinimumSize = new System.Drawing.Size(380, 210);
            this.Name = "CdaDgnPoisoningsForm";
            this.Size = new System.Drawing.Size(380, 210);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox DgnDescTextBox;
        private System.Windows.Forms.Label DgnDescLabel;
        private System.Windows.Forms.Label DgnMKBCodeLabel;
        private System.Windows.Forms.Label DgnMKBDescLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
        private PriteTra.UI.DbcCheckBox DgnLabConfirmedCheckBox;
        private PriteTra.UI.VCLibDateBox DgnSetDateBox;
        private PriteTra.UI.DbcTextBox MkbDescTextBox;
        private System.Windows.Forms.Label label1;


    }
}
