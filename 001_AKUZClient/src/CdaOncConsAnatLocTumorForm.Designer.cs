namespace AKUZ.Client
{
    partial class CdaOncConsAnatLocTumorForm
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
            this.EhrRusDgu0h3gbk1Label = new System.Windows.Forms.Label();
            this.EhrRusHernvl27b8Label = new System.Windows.Forms.Label();
            this.EhrRusDgu0h3gbk1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusHernvl27b8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusDgu0h3gbk1Label
            // 
            this.EhrRusDgu0h3gbk1Label.AutoSize = true;
            this.EhrRusDgu0h3gbk1Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusDgu0h3gbk1Label.Location = new System.Drawing.Point(12, 13);
            this.EhrRusDgu0h3gbk1Label.Name = "EhrRusDgu0h3gbk1Label";
            this.EhrRusDgu0h3gbk1Label.Size = new System.Drawing.Size(155, 13);
            this.EhrRusDgu0h3gbk1Label.TabIndex = 0;
            this.EhrRusDgu0h3gbk1Label.Text = "Анатомические локализации";
            // 
            // EhrRusDgu0h3gbk1VCLibLinkBox
            // 
            this.EhrRusDgu0h3gbk1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusDgu0h3gbk1VCLibLinkBox.EnteredText = "";
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Location = new System.Drawing.Point(188, 10);
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Name = "EhrRusDgu0h3gbk1VCLibLinkBox";
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Size = new System.Drawing.Size(278, 20);
            this.EhrRusDgu0h3gbk1VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusHernvl27b8Label
            // 
            this.EhrRusHernvl27b8Label.AutoSize = true;
            this.EhrRusHernvl27b8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHernvl27b8Label.Location = new System.Drawing.Point(12, 39);
            this.EhrRusHernvl27b8Label.Name = "EhrRusHernvl27b8Label";
            this.EhrRusHernvl27b8Label.Size = new System.Drawing.Size(85, 13);
            this.EhrRusHernvl27b8Label.TabIndex = 2;
            this.EhrRusHernvl27b8Label.Text = "Латеральность";
            // 
            // EhrRusHernvl27b8VCLibLinkBox
            // 
            this.EhrRusHernvl27b8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusHernvl27b8VCLibLinkBox.EnteredText = "";
            this.EhrRusHernvl27b8VCLibLinkBox.Location = new System.Drawing.Point(188, 36);
            this.EhrRusHernvl27b8VCLibLinkBox.Name = "EhrRusHernvl27b8VCLibLinkBox";
            this.EhrRusHernvl27b8VCLibLinkBox.Size = new System.Drawing.Size(277, 20);
            this.EhrRusHernvl27b8VCLibLinkBox.TabIndex = 3;
            // 
            // CdaOncConsAnatLocTumorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusDgu0h3gbk1Label);
            this.Controls.Add(this.EhrRusDgu0h3gbk1VCLibLinkBox);
            this.Controls.Add(this.EhrRusHernvl27b8Label);
            this.Controls.Add(this.EhrRusHernvl27b8VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(480, 67);
            this.MinimumSize = new System.Drawing.Size(480, 67);
            this.Name = "CdaOncConsAnatLocTumorForm";
            this.Size = new System.Drawing.Size(480, 67);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label EhrRusDgu0h3gbk1Label;
        private System.Windows.Forms.Label EhrRusHernvl27b8Label;
        private PriteTra.UI.VCLibLinkBox EhrRusDgu0h3gbk1VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusHernvl27b8VCLibLinkBox;
    }
}
