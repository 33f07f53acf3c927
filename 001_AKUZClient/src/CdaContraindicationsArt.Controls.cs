/*
 * Lays out the contraindication form: labels, two date boxes, a multiline scrollable description
 * box and a code link box whose OnEdited event calls the form's handler. The errorProvider and
 * presetProvider are wrapped in BeginInit/EndInit, and layout is suspended until every control has
 * been added.
 */
using System.Windows.Forms;
using System.Drawing;

namespace AKUZ.Client
{
	
    partial class CdaContraindicationsArtForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container may be null, and managed components are released only when disposing
            // is true, before the base class disposes.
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
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.DateContrLabel = new System.Windows.Forms.Label();
            this.DateEndContrLabel = new System.Windows.Forms.Label();
            this.DateContrVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndContrVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbDescLabel = new System.Windows.Forms.Label();
            this.mkbCodeLinkBox1 = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 17);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(79, 13);
            this.EhrRusMkb308Label.TabIndex = 2;
            this.EhrRusMkb308Label.Text = "МКБ Версия 2";
            // 
            // DateContrLabel
            // 
            this.DateContrLabel.AutoSize = true;
            this.DateContrLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateContrLabel.Location = new System.Drawing.Point(12, 98);
            this.DateContrLabel.Name = "DateContrLabel";
            this.DateContrLabel.Size = new System.Drawing.Size(207, 13);
            this.DateContrLabel.TabIndex = 4;
            this.DateContrLabel.Text = "Дата установления противопоказания:";
            // 
            // DateEndContrLabel
            // 
            this.DateEndContrLabel.AutoSize = true;
            this.DateEndContrLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndContrLabel.Location = new System.Drawing.Point(12, 135);
            this.DateEndContrLabel.Name = "DateEndContrLabel";
            this.DateEndContrLabel.Size = new System.Drawing.Size(172, 13);
            this.DateEndContrLabel.TabIndex = 6;
            this.DateEndContrLabel.Text = "Дата снятия противопоказания:";
            // 
            // DateContrVCLibDateBox
            // 
            this.DateContrVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateContrVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateContrVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateContrVCLibDateBox.Location = new System.Drawing.Point(240, 98);
            this.DateContrVCLibDateBox.Name = "DateContrVCLibDateBox";
            this.DateContrVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateContrVCLibDateBox.TabIndex = 1;
            // 
            // DateEndContrVCLibDateBox
            // 
            this.DateEndContrVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateEndContrVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndContrVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndContrVCLibDateBox.Location = new System.Drawing.Point(240, 135);
            this.DateEndContrVCLibDateBox.Name = "DateEndContrVCLibDateBox";
            this.DateEndContrVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndContrVCLibDateBox.TabIndex = 2;
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(240, 39);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(224, 53);
            this.MkbDescDbcTextBox.TabIndex = 7;
            // 
            // MkbDescLabel
            // 
            this.MkbDescLabel.AutoSize = true;
            this.MkbDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbDescLabel.Location = new System.Drawing.Point(16, 60);
            this.MkbDescLabel.Name = "MkbDescLabel";
            this.MkbDescLabel.Size = new System.Drawing.Size(84, 13);
            this.MkbDescLabel.TabIndex = 8;
            this.MkbDescLabel.Text = "описание МКБ:";
            // 
            // mkbCodeLinkBox1
            // 
            this.mkbCodeLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mkbCodeLinkBox1.EnteredText = "";
            this.mkbCodeLinkBox1.Location = new System.Drawing.Point(240, 10);
            this.mkbCodeLinkBox1.Name = "mkbCodeLinkBox1";
            this.mkbCodeLinkBox1.Size = new System.Drawing.Size(224, 20);
            this.mkbCodeLinkBox1.TabIndex = 9;
            this.mkbCodeLinkBox1.OnEdited += new System.EventHandler(this.mkbCodeLinkBox1_OnEdited);
            // 
            // CdaContraindicationsArtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.mkbCodeLinkBox1);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbDescLabel);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.DateContrLabel);
            this.Controls.Add(this.DateContrVCLibDateBox);
            this.Controls.Add(this.DateEndContrLabel);
            this.Controls.Add(this.DateEndContrVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "CdaContraindicationsArtForm";
            this.Size = new System.Drawing.Size(490, 174);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
	
}
