namespace AKUZ.Client
{
    public partial class DirectionToDryMilkProductMiniForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionToDryMilkProductMiniForm));
            this.ReleaseDateLabel = new System.Windows.Forms.Label();
            this.ReleasePostLabel = new System.Windows.Forms.Label();
            this.ReleaseDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ReleasePostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ReleaseDateLabel
            // 
            this.ReleaseDateLabel.AutoSize = true;
            this.ReleaseDateLabel.Location = new System.Drawing.Point(3, 15);
            this.ReleaseDateLabel.Name = "ReleaseDateLabel";
            this.ReleaseDateLabel.Size = new System.Drawing.Size(79, 13);
            this.ReleaseDateLabel.TabIndex = 54;
            this.ReleaseDateLabel.Text = "Дата отпуска:";
            // 
            // ReleasePostLabel
            // 
            this.ReleasePostLabel.AutoSize = true;
            this.ReleasePostLabel.Location = new System.Drawing.Point(2, 40);
            this.ReleasePostLabel.Name = "ReleasePostLabel";
            this.ReleasePostLabel.Size = new System.Drawing.Size(163, 13);
            this.ReleasePostLabel.TabIndex = 56;
            this.ReleasePostLabel.Text = "Сотрудник отпустивший товар:";
            // 
            // ReleaseDateVCLibDateBox
            // 
            this.ReleaseDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReleaseDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ReleaseDateVCLibDateBox.Location = new System.Drawing.Point(171, 11);
            this.ReleaseDateVCLibDateBox.Name = "ReleaseDateVCLibDateBox";
            this.ReleaseDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ReleaseDateVCLibDateBox.TabIndex = 55;
            // 
            // ReleasePostVCLibLinkBox
            // 
            this.ReleasePostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ReleasePostVCLibLinkBox.EnteredText = "";
            this.ReleasePostVCLibLinkBox.ForceReadOnly = true;
            this.ReleasePostVCLibLinkBox.Location = new System.Drawing.Point(171, 37);
            this.ReleasePostVCLibLinkBox.Name = "ReleasePostVCLibLinkBox";
            this.ReleasePostVCLibLinkBox.Size = new System.Drawing.Size(426, 20);
            this.ReleasePostVCLibLinkBox.TabIndex = 57;
            // 
            // DirectionToDryMilkProductMiniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReleaseDateLabel);
            this.Controls.Add(this.ReleaseDateVCLibDateBox);
            this.Controls.Add(this.ReleasePostLabel);
            this.Controls.Add(this.ReleasePostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "DirectionToDryMilkProductMiniForm";
            this.Size = new System.Drawing.Size(602, 64);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PriteTra.UI.VCLibDateBox ReleaseDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox ReleasePostVCLibLinkBox;
        private System.Windows.Forms.Label ReleaseDateLabel;
        private System.Windows.Forms.Label ReleasePostLabel;
    }
}
