using PriteTra.UI;

namespace AKUZ.Client
{
    partial class CdaSectionResinfoTeleForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DbcTextBox ConclusionDbcTextBox;
        private DbcTextBox RecommendationsDbcTextBox;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label RecommendationsLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing)
        {
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MkbLabel = new System.Windows.Forms.Label();
            this.ConclusionLabel = new System.Windows.Forms.Label();
            this.RecommendationsLabel = new System.Windows.Forms.Label();
            this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(12, 13);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(128, 13);
            this.MkbLabel.TabIndex = 4;
            this.MkbLabel.Text = "Выявленная патология:";
            // 
            // ConclusionLabel
            // 
            this.ConclusionLabel.AutoSize = true;
            this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ConclusionLabel.Location = new System.Drawing.Point(12, 40);
            this.ConclusionLabel.Name = "ConclusionLabel";
            this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
            this.ConclusionLabel.TabIndex = 8;
            this.ConclusionLabel.Text = "Заключение:";
            // 
            // RecommendationsLabel
            // 
            this.RecommendationsLabel.AutoSize = true;
            this.RecommendationsLabel.BackColor = System.Drawing.Color.Transparent;
            this.RecommendationsLabel.Location = new System.Drawing.Point(12, 138);
            this.RecommendationsLabel.Name = "RecommendationsLabel";
            this.RecommendationsLabel.Size = new System.Drawing.Size(85, 13);
            this.RecommendationsLabel.TabIndex = 10;
            this.RecommendationsLabel.Text = "Рекомендации:";
            // 
            // ConclusionDbcTextBox
            // 
            this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ConclusionDbcTextBox.Location = new System.Drawing.Point(146, 37);
            this.ConclusionDbcTextBox.Multiline = true;
            this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
            this.ConclusionDbcTextBox.Size = new System.Drawing.Size(318, 92);
            this.ConclusionDbcTextBox.TabIndex = 9;
            // 
            // RecommendationsDbcTextBox
            // 
            this.RecommendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RecommendationsDbcTextBox.Location = new System.Drawing.Point(146, 135);
            this.RecommendationsDbcTextBox.Multiline = true;
            this.RecommendationsDbcTextBox.Name = "RecommendationsDbcTextBox";
            this.RecommendationsDbcTextBox.Size = new System.Drawing.Size(318, 92);
            this.RecommendationsDbcTextBox.TabIndex = 11;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(146, 11);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(318, 20);
            this.MkbCodeLinkBox.TabIndex = 13;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbVCLibLinkBox_OnEdited);
            // 
            // CdaSectionResinfoTeleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.RecommendationsLabel);
            this.Controls.Add(this.RecommendationsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(470, 233);
            this.Name = "CdaSectionResinfoTeleForm";
            this.Size = new System.Drawing.Size(470, 233);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
