#pragma warning disable 1591

namespace AKUZ.Client
{
    partial class FrmrtemporaryderelictionForm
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
            this.reasonIdLabel = new System.Windows.Forms.Label();
            this.beginDateLabel = new System.Windows.Forms.Label();
            this.endDateLabel = new System.Windows.Forms.Label();
            this.reasonIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.beginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.endDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.reasonvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // reasonIdLabel
            // 
            this.reasonIdLabel.AutoSize = true;
            this.reasonIdLabel.Location = new System.Drawing.Point(12, 10);
            this.reasonIdLabel.Name = "reasonIdLabel";
            this.reasonIdLabel.Size = new System.Drawing.Size(125,13);
            this.reasonIdLabel.TabIndex = 0;
            this.reasonIdLabel.Text = "Причина неисполнения";
            // 
            // beginDateLabel
            // 
            this.beginDateLabel.AutoSize = true;
            this.beginDateLabel.Location = new System.Drawing.Point(12, 36);
            this.beginDateLabel.Name = "beginDateLabel";
            this.beginDateLabel.Size = new System.Drawing.Size(146,13);
            this.beginDateLabel.TabIndex = 2;
            this.beginDateLabel.Text = "Дата начала неисполнения";
            // 
            // endDateLabel
            // 
            this.endDateLabel.AutoSize = true;
            this.endDateLabel.Location = new System.Drawing.Point(12, 62);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(164,13);
            this.endDateLabel.TabIndex = 4;
            this.endDateLabel.Text = "Дата окончания неисполнения";
            // 
            // reasonIdAKUZNumBox
            // 
            this.reasonIdAKUZNumBox.Editing = false;
            this.reasonIdAKUZNumBox.ForceReadOnly = true;
            this.reasonIdAKUZNumBox.Location = new System.Drawing.Point(181, 10);
            this.reasonIdAKUZNumBox.MaxValue = new decimal(new int[] {100,0,0,0});
            this.reasonIdAKUZNumBox.MinValue = new decimal(new int[] {0,0,0,0});
            this.reasonIdAKUZNumBox.Name = "reasonIdAKUZNumBox";
            this.reasonIdAKUZNumBox.Size = new System.Drawing.Size(48,20);
            this.reasonIdAKUZNumBox.TabIndex = 0;
            // 
            // beginDateVCLibDateBox
            // 
            this.beginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.beginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.beginDateVCLibDateBox.Location = new System.Drawing.Point(181, 35);
            this.beginDateVCLibDateBox.Name = "beginDateVCLibDateBox";
            this.beginDateVCLibDateBox.Size = new System.Drawing.Size(130,20);
            this.beginDateVCLibDateBox.TabIndex = 2;
            // 
            // endDateVCLibDateBox
            // 
            this.endDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.endDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.endDateVCLibDateBox.Location = new System.Drawing.Point(181, 60);
            this.endDateVCLibDateBox.Name = "endDateVCLibDateBox";
            this.endDateVCLibDateBox.Size = new System.Drawing.Size(130,20);
            this.endDateVCLibDateBox.TabIndex = 3;
            // 
            // reasonvcLibLinkBox
            // 
            this.reasonvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.reasonvcLibLinkBox.EnteredText = "";
            this.reasonvcLibLinkBox.Location = new System.Drawing.Point(235, 10);
            this.reasonvcLibLinkBox.Name = "reasonvcLibLinkBox";
            this.reasonvcLibLinkBox.Size = new System.Drawing.Size(252,20);
            this.reasonvcLibLinkBox.TabIndex = 1;
            this.reasonvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // FrmrtemporaryderelictionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reasonvcLibLinkBox);
            this.Controls.Add(this.reasonIdAKUZNumBox);
            this.Controls.Add(this.beginDateVCLibDateBox);
            this.Controls.Add(this.endDateVCLibDateBox);
            this.Controls.Add(this.reasonIdLabel);
            this.Controls.Add(this.beginDateLabel);
            this.Controls.Add(this.endDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(490,88);
            this.Name = "FrmrtemporaryderelictionForm";
            this.Size = new System.Drawing.Size(490,88);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

                }
        
        #endregion
        
        private PriteTra.UI.AKUZNumBox reasonIdAKUZNumBox;
        private PriteTra.UI.VCLibDateBox beginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox endDateVCLibDateBox;
        private System.Windows.Forms.Label reasonIdLabel;
        private System.Windows.Forms.Label beginDateLabel;
        private System.Windows.Forms.Label endDateLabel;
        private PriteTra.UI.VCLibLinkBox reasonvcLibLinkBox;

        #region Helpers
        
        private AKUZ.Entities.FRMR_temporaryDereliction Frmrtemporarydereliction
        {
            get { return (AKUZ.Entities.FRMR_temporaryDereliction)(object)this.DataObjectAtPath; }
        }
        #endregion
    }
}
#pragma warning restore 1591
