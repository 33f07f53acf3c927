using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaLinkdocsSurProtocolForm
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
            this.EhrRusEhndeh99siLabel = new System.Windows.Forms.Label();
            this.EhrRusBl1q5ar6fuLabel = new System.Windows.Forms.Label();
            this.EhrRusSlm365VCLibLinkBox = new VCLibLinkBox();
            this.CardNoteVCLibLinkBox = new VCLibLinkBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DocumentTypeDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusEhndeh99siLabel
            // 
            this.EhrRusEhndeh99siLabel.AutoSize = true;
            this.EhrRusEhndeh99siLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusEhndeh99siLabel.Location = new System.Drawing.Point(3, 3);
            this.EhrRusEhndeh99siLabel.Name = "EhrRusEhndeh99siLabel";
            this.EhrRusEhndeh99siLabel.Size = new System.Drawing.Size(170, 13);
            this.EhrRusEhndeh99siLabel.TabIndex = 0;
            this.EhrRusEhndeh99siLabel.Text = "Виды медицинских документов:";
            // 
            // EhrRusBl1q5ar6fuLabel
            // 
            this.EhrRusBl1q5ar6fuLabel.AutoSize = true;
            this.EhrRusBl1q5ar6fuLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBl1q5ar6fuLabel.Location = new System.Drawing.Point(3, 43);
            this.EhrRusBl1q5ar6fuLabel.Name = "EhrRusBl1q5ar6fuLabel";
            this.EhrRusBl1q5ar6fuLabel.Size = new System.Drawing.Size(137, 13);
            this.EhrRusBl1q5ar6fuLabel.TabIndex = 2;
            this.EhrRusBl1q5ar6fuLabel.Text = "Вид документа (текстом):";
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(6, 20);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(462, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 1;
            // 
            // CardNoteVCLibLinkBox
            // 
            this.CardNoteVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CardNoteVCLibLinkBox.EnteredText = "";
            this.CardNoteVCLibLinkBox.Location = new System.Drawing.Point(6, 138);
            this.CardNoteVCLibLinkBox.Name = "CardNoteVCLibLinkBox";
            this.CardNoteVCLibLinkBox.Size = new System.Drawing.Size(465, 20);
            this.CardNoteVCLibLinkBox.TabIndex = 7;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(6, 99);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(465, 20);
            this.IssueDateVCLibDateBox.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Дата выдачи документа:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(372, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Ссылка на электронный документ (уникальный идентификатор в МИС):";
            // 
            // DocumentTypeDbcTextBox
            // 
            this.DocumentTypeDbcTextBox.Location = new System.Drawing.Point(6, 60);
            this.DocumentTypeDbcTextBox.Name = "DocumentTypeDbcTextBox";
            this.DocumentTypeDbcTextBox.Size = new System.Drawing.Size(462, 20);
            this.DocumentTypeDbcTextBox.TabIndex = 3;
            // 
            // CdaLinkdocsSurProtocolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DocumentTypeDbcTextBox);
            this.Controls.Add(this.IssueDateVCLibDateBox);
            this.Controls.Add(this.EhrRusEhndeh99siLabel);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusBl1q5ar6fuLabel);
            this.Controls.Add(this.CardNoteVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(480, 173);
            this.MinimumSize = new System.Drawing.Size(480, 173);
            this.Name = "CdaLinkdocsSurProtocolForm";
            this.Size = new System.Drawing.Size(480, 173);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label EhrRusEhndeh99siLabel;
        private VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusBl1q5ar6fuLabel;
        private VCLibLinkBox CardNoteVCLibLinkBox;
        private VCLibDateBox IssueDateVCLibDateBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DbcTextBox DocumentTypeDbcTextBox;
    }
}
