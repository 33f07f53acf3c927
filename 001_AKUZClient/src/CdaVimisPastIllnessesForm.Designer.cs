using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client {
    partial class CdaVimisPastIllnessesForm {
        private IContainer components;

        private VCLibDateBox IllPeriodFromVCLibDateBox;
        private VCLibDateBox IllPeriodToVCLibDateBox;
        private Label MKBCodeLabel;
        private Label MKBDescLabel;
        private Label IllPeriodFromLabel;
        private Label IllPeriodToLabel;
        private DbcTextBox MkbDescDbcTextBox;
        private Label label1;
        private PriteTra.UI.MKBCodeLinkBox mkbCodeLinkBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the control in the Visual Designer
        /// </summary>
        private void InitializeComponent() {
            this.MKBCodeLabel = new System.Windows.Forms.Label();
            this.MKBDescLabel = new System.Windows.Forms.Label();
            this.IllPeriodFromLabel = new System.Windows.Forms.Label();
            this.IllPeriodToLabel = new System.Windows.Forms.Label();
            this.IllPeriodFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IllPeriodToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mkbCodeLinkBox1 = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            //
            //MKBCodeLabel
            //
            this.MKBCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MKBCodeLabel.AutoSize = true;
            this.MKBCodeLabel.Location = new System.Drawing.Point(15, 19);
            this.MKBCodeLabel.Name = "MKBCodeLabel";
            this.MKBCodeLabel.Size = new System.Drawing.Size(55, 13);
            this.MKBCodeLabel.TabIndex = 2;
            this.MKBCodeLabel.Text = "Код МКБ:";
            //
            //MKBDescLabel
            //
            this.MKBDescLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MKBDescLabel.AutoSize = true;
            this.MKBDescLabel.Location = new System.Drawing.Point(15, 65);
            this.MKBDescLabel.Name = "MKBDescLabel";
            this.MKBDescLabel.Size = new System.Drawing.Size(86, 13);
            this.MKBDescLabel.TabIndex = 4;
            this.MKBDescLabel.Text = "Описание МКБ:";
            //
            //IllPeriodFromLabel
            //
            this.IllPeriodFromLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.IllPeriodFromLabel.AutoSize = true;
            this.IllPeriodFromLabel.Location = new System.Drawing.Point(29, 131);
            this.IllPeriodFromLabel.Name = "IllPeriodFromLabel";
            this.IllPeriodFromLabel.Size = new System.Drawing.Size(14, 13);
            this.IllPeriodFromLabel.TabIndex = 6;
            this.IllPeriodFromLabel.Text = "С";
            //
            //IllPeriodToLabel
            //
            this.IllPeriodToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.IllPeriodToLabel.AutoSize = true;
            this.IllPeriodToLabel.Location = new System.Drawing.Point(199, 131);
            this.IllPeriodToLabel.Name = "IllPeriodToLabel";
            this.IllPeriodToLabel.Size = new System.Drawing.Size(21, 13);
            this.IllPeriodToLabel.TabIndex = 8;
            this.IllPeriodToLabel.Text = "По";
            //
            //IllPeriodFromVCLibDateBox
            //
            this.IllPeriodFromVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.IllPeriodFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IllPeriodFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.IllPeriodFromVCLibDateBox.Location = new System.Drawing.Point(49, 123);
            this.IllPeriodFromVCLibDateBox.Name = "IllPeriodFromVCLibDateBox";
            this.IllPeriodFromVCLibDateBox.Size = new System.Drawing.Size(119, 21);
            this.IllPeriodFromVCLibDateBox.TabIndex = 7;
            //
            //IllPeriodToVCLibDateBox
            //
            this.IllPeriodToVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.IllPeriodToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IllPeriodToVCLibDateBox.EditTextInShortDateFromat = true;
            this.IllPeriodToVCLibDateBox.Location = new System.Drawing.Point(238, 123);
            this.IllPeriodToVCLibDateBox.Name = "IllPeriodToVCLibDateBox";
            this.IllPeriodToVCLibDateBox.Size = new System.Drawing.Size(119, 21);
            this.IllPeriodToVCLibDateBox.TabIndex = 9;
            //
            //MkbDescDbcTextBox
            //
            this.MkbDescDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(135, 45);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(308, 34);
            this.MkbDescDbcTextBox.TabIndex = 10;
            //
            //label1
            //
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 97);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Пероид заболевания";
            //
            //mkbCodeLinkBox1
            //
            this.mkbCodeLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(135, 12);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(308, 21);
            this.mkbCodeLinkBox1.TabIndex = 12;
            this.mkbCodeLinkBox1.OnEdited += this.mkbCodeLinkBox1_OnEdited;
            //
            //CdaVimisPastIllnessesForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MKBCodeLabel);
            this.Controls.Add(this.MKBDescLabel);
            this.Controls.Add(this.IllPeriodFromLabel);
            this.Controls.Add(this.IllPeriodFromVCLibDateBox);
            this.Controls.Add(this.IllPeriodToLabel);
            this.Controls.Add(this.IllPeriodToVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaVimisPastIllnessesForm";
            this.Size = new System.Drawing.Size(489, 186);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
