namespace AKUZ.Client
{
    public partial class CdaSectionScoporgRouteToConsForm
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
            this.EhrRusUfv619e3suLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.EhrRusUfv619e3suVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusUfv619e3suLabel
            // 
            this.EhrRusUfv619e3suLabel.AutoSize = true;
            this.EhrRusUfv619e3suLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusUfv619e3suLabel.Location = new System.Drawing.Point(5, 3);
            this.EhrRusUfv619e3suLabel.Name = "EhrRusUfv619e3suLabel";
            this.EhrRusUfv619e3suLabel.Size = new System.Drawing.Size(176, 13);
            this.EhrRusUfv619e3suLabel.TabIndex = 4;
            this.EhrRusUfv619e3suLabel.Text = "Виды медицинских направлений:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(5, 28);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(113, 13);
            this.LpuMainLabel.TabIndex = 6;
            this.LpuMainLabel.Text = "МО, куда направлен:";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(5, 53);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(171, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 8;
            this.EhrRus5p7qt9v2nbLabel.Text = "Услуга, для которой направлен:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(5, 78);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 10;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // EhrRusUfv619e3suVCLibLinkBox
            // 
            this.EhrRusUfv619e3suVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusUfv619e3suVCLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVCLibLinkBox.Location = new System.Drawing.Point(233, 3);
            this.EhrRusUfv619e3suVCLibLinkBox.Name = "EhrRusUfv619e3suVCLibLinkBox";
            this.EhrRusUfv619e3suVCLibLinkBox.Size = new System.Drawing.Size(369, 20);
            this.EhrRusUfv619e3suVCLibLinkBox.TabIndex = 5;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(233, 28);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(369, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(233, 53);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(369, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 9;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(233, 78);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CommentDbcTextBox.Size = new System.Drawing.Size(369, 49);
            this.CommentDbcTextBox.TabIndex = 11;
            // 
            // CdaSectionScoporgRouteToConsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusUfv619e3suLabel);
            this.Controls.Add(this.EhrRusUfv619e3suVCLibLinkBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.Controls.Add(this.CommentDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(605, 130);
            this.MinimumSize = new System.Drawing.Size(605, 130);
            this.Name = "CdaSectionScoporgRouteToConsForm";
            this.Size = new System.Drawing.Size(605, 130);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;
        private System.Windows.Forms.Label EhrRusUfv619e3suLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        private System.Windows.Forms.Label CommentLabel;
    }
}
