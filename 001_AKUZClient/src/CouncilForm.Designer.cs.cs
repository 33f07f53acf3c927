/*
 * Lays out a fixed-size council panel with labels and editors for the council date and goal. The
 * goal box's OnSelecting is wired to the code-behind, so a filter can be set before a goal is
 * chosen. Equal minimum and maximum sizes pin the panel at 439 by 52.
 */
namespace AKUZ.Client
{
    partial class CouncilForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibDateBox CouncilDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox CouncilGoalVCLibLinkBox;
        private System.Windows.Forms.Label CouncilDateLabel;
        private System.Windows.Forms.Label CouncilGoalLabel;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CouncilDateLabel = new System.Windows.Forms.Label();
            this.CouncilGoalLabel = new System.Windows.Forms.Label();
            this.CouncilDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CouncilGoalVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CouncilDateLabel
            // 
            this.CouncilDateLabel.AutoSize = true;
            this.CouncilDateLabel.Location = new System.Drawing.Point(3, 6);
            this.CouncilDateLabel.Name = "CouncilDateLabel";
            this.CouncilDateLabel.Size = new System.Drawing.Size(160, 13);
            this.CouncilDateLabel.TabIndex = 0;
            this.CouncilDateLabel.Text = "Дата проведения консилиума";
            // 
            // CouncilGoalLabel
            // 
            this.CouncilGoalLabel.AutoSize = true;
            this.CouncilGoalLabel.Location = new System.Drawing.Point(3, 32);
            this.CouncilGoalLabel.Name = "CouncilGoalLabel";
            this.CouncilGoalLabel.Size = new System.Drawing.Size(160, 13);
            this.CouncilGoalLabel.TabIndex = 2;
            this.CouncilGoalLabel.Text = "Цель проведения консилиума";
            // 
            // CouncilDateVCLibDateBox
            // 
            this.CouncilDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CouncilDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CouncilDateVCLibDateBox.Location = new System.Drawing.Point(169, 3);
            this.CouncilDateVCLibDateBox.Name = "CouncilDateVCLibDateBox";
            this.CouncilDateVCLibDateBox.Size = new System.Drawing.Size(146, 20);
            this.CouncilDateVCLibDateBox.TabIndex = 1;
            // 
            // CouncilGoalVCLibLinkBox
            // 
            this.CouncilGoalVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CouncilGoalVCLibLinkBox.EnteredText = "";
            this.CouncilGoalVCLibLinkBox.Location = new System.Drawing.Point(169, 29);
            this.CouncilGoalVCLibLinkBox.Name = "CouncilGoalVCLibLinkBox";
            this.CouncilGoalVCLibLinkBox.Size = new System.Drawing.Size(267, 20);
            this.CouncilGoalVCLibLinkBox.TabIndex = 3;
            this.CouncilGoalVCLibLinkBox.OnSelecting += new System.EventHandler(CouncilGoalVCLibLinkBox_OnSelecting);
            // 
            // CouncilForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CouncilDateLabel);
            this.Controls.Add(this.CouncilDateVCLibDateBox);
            this.Controls.Add(this.CouncilGoalLabel);
            this.Controls.Add(this.CouncilGoalVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(439, 52);
            this.MinimumSize = new System.Drawing.Size(439, 52);
            this.Name = "CouncilForm";
            this.Size = new System.Drawing.Size(439, 52);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
