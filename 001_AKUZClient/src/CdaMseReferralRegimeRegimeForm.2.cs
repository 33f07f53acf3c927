/*
 * Lays out the recommendation form. A recommendation type combo box sits on top; its DropDownList
 * style limits the user to listed values and blocks free text. Below it is a multiline, vertically
 * scrolling recommendation text box, anchored on all four sides so it takes any growth.
 * MinimumSize equals the 388x227 start size, so the form cannot shrink below this layout.
 */
namespace AKUZ.Client
{
    public partial class CdaMseReferralRegimeRegimeForm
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaMseReferralRegimeRegimeForm));
            this.RecommendationLabel = new System.Windows.Forms.Label();
            this.RecommendationTypeLabel = new System.Windows.Forms.Label();
            this.RecommendationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecommendationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // RecommendationLabel
            // 
            this.RecommendationLabel.AutoSize = true;
            this.RecommendationLabel.Location = new System.Drawing.Point(6, 36);
            this.RecommendationLabel.Name = "RecommendationLabel";
            this.RecommendationLabel.Size = new System.Drawing.Size(85, 13);
            this.RecommendationLabel.TabIndex = 4;
            this.RecommendationLabel.Text = "Рекомендация:";
            // 
            // RecommendationTypeLabel
            // 
            this.RecommendationTypeLabel.AutoSize = true;
            this.RecommendationTypeLabel.Location = new System.Drawing.Point(6, 9);
            this.RecommendationTypeLabel.Name = "RecommendationTypeLabel";
            this.RecommendationTypeLabel.Size = new System.Drawing.Size(106, 13);
            this.RecommendationTypeLabel.TabIndex = 6;
            this.RecommendationTypeLabel.Text = "Тип рекомендации:";
            // 
            // RecommendationDbcTextBox
            // 
            this.RecommendationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RecommendationDbcTextBox.Location = new System.Drawing.Point(118, 33);
            this.RecommendationDbcTextBox.Multiline = true;
            this.RecommendationDbcTextBox.Name = "RecommendationDbcTextBox";
            this.RecommendationDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.RecommendationDbcTextBox.Size = new System.Drawing.Size(263, 188);
            this.RecommendationDbcTextBox.TabIndex = 5;
            // 
            // RecommendationTypeDbcComboBoxTbl
            // 
            this.RecommendationTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.RecommendationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RecommendationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RecommendationTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.RecommendationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(118, 6);
            this.RecommendationTypeDbcComboBoxTbl.Name = "RecommendationTypeDbcComboBoxTbl";
            this.RecommendationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(263, 21);
            this.RecommendationTypeDbcComboBoxTbl.TabIndex = 7;
            // 
            // CdaMseReferralRegimeRegimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RecommendationLabel);
            this.Controls.Add(this.RecommendationDbcTextBox);
            this.Controls.Add(this.RecommendationTypeLabel);
            this.Controls.Add(this.RecommendationTypeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(388, 227);
            this.Name = "CdaMseReferralRegimeRegimeForm";
            this.Size = new System.Drawing.Size(388, 227);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox RecommendationDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl RecommendationTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label RecommendationLabel;
        private System.Windows.Forms.Label RecommendationTypeLabel;
    }
}
