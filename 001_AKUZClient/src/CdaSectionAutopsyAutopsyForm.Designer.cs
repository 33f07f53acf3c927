namespace AKUZ.Client
{
    partial class CdaSectionAutopsyAutopsyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CdaVzyatiMatAutopsyLabel = new System.Windows.Forms.Label();
            this.RezuljtGistolIsRezuljtatLabel = new System.Windows.Forms.Label();
            this.RezuljtVipolnDoRezuljtatLabel = new System.Windows.Forms.Label();
            this.CdaDopolnIssAutopsyLabel = new System.Windows.Forms.Label();
            this.CdaVzyatiMatAutopsyDbcListView2 = new PriteTra.UI.DbcListView2();
            this.RezuljtGistolIsRezuljtatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RezuljtVipolnDoRezuljtatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaDopolnIssAutopsyDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaVzyatiMatAutopsyLabel
            // 
            this.CdaVzyatiMatAutopsyLabel.AutoSize = true;
            this.CdaVzyatiMatAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVzyatiMatAutopsyLabel.Location = new System.Drawing.Point(12, 10);
            this.CdaVzyatiMatAutopsyLabel.Name = "CdaVzyatiMatAutopsyLabel";
            this.CdaVzyatiMatAutopsyLabel.Size = new System.Drawing.Size(298, 13);
            this.CdaVzyatiMatAutopsyLabel.TabIndex = 0;
            this.CdaVzyatiMatAutopsyLabel.Text = "Взятые материалы для гистологического исследования:";
            // 
            // RezuljtGistolIsRezuljtatLabel
            // 
            this.RezuljtGistolIsRezuljtatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RezuljtGistolIsRezuljtatLabel.AutoSize = true;
            this.RezuljtGistolIsRezuljtatLabel.BackColor = System.Drawing.Color.Transparent;
            this.RezuljtGistolIsRezuljtatLabel.Location = new System.Drawing.Point(12, 154);
            this.RezuljtGistolIsRezuljtatLabel.Name = "RezuljtGistolIsRezuljtatLabel";
            this.RezuljtGistolIsRezuljtatLabel.Size = new System.Drawing.Size(234, 13);
            this.RezuljtGistolIsRezuljtatLabel.TabIndex = 2;
            this.RezuljtGistolIsRezuljtatLabel.Text = "Результат гистологического исследования :";
            // 
            // RezuljtVipolnDoRezuljtatLabel
            // 
            this.RezuljtVipolnDoRezuljtatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RezuljtVipolnDoRezuljtatLabel.AutoSize = true;
            this.RezuljtVipolnDoRezuljtatLabel.BackColor = System.Drawing.Color.Transparent;
            this.RezuljtVipolnDoRezuljtatLabel.Location = new System.Drawing.Point(12, 179);
            this.RezuljtVipolnDoRezuljtatLabel.Name = "RezuljtVipolnDoRezuljtatLabel";
            this.RezuljtVipolnDoRezuljtatLabel.Size = new System.Drawing.Size(231, 13);
            this.RezuljtVipolnDoRezuljtatLabel.TabIndex = 4;
            this.RezuljtVipolnDoRezuljtatLabel.Text = "Результат дополнительного исследования :";
            // 
            // CdaDopolnIssAutopsyLabel
            // 
            this.CdaDopolnIssAutopsyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CdaDopolnIssAutopsyLabel.AutoSize = true;
            this.CdaDopolnIssAutopsyLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDopolnIssAutopsyLabel.Location = new System.Drawing.Point(12, 204);
            this.CdaDopolnIssAutopsyLabel.Name = "CdaDopolnIssAutopsyLabel";
            this.CdaDopolnIssAutopsyLabel.Size = new System.Drawing.Size(384, 13);
            this.CdaDopolnIssAutopsyLabel.TabIndex = 6;
            this.CdaDopolnIssAutopsyLabel.Text = "Дополнительные исследования (при патолого-анатомическом вскрытии):";
            // 
            // CdaVzyatiMatAutopsyDbcListView2
            // 
            this.CdaVzyatiMatAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaVzyatiMatAutopsyDbcListView2.CanOpenObjects = true;
            this.CdaVzyatiMatAutopsyDbcListView2.ForceReadOnly = false;
            this.CdaVzyatiMatAutopsyDbcListView2.FullRowSelect = true;
            this.CdaVzyatiMatAutopsyDbcListView2.GridLines = true;
            this.CdaVzyatiMatAutopsyDbcListView2.HideSelection = false;
            this.CdaVzyatiMatAutopsyDbcListView2.Location = new System.Drawing.Point(15, 29);
            this.CdaVzyatiMatAutopsyDbcListView2.Name = "CdaVzyatiMatAutopsyDbcListView2";
            this.CdaVzyatiMatAutopsyDbcListView2.SelectedObject = null;
            this.CdaVzyatiMatAutopsyDbcListView2.ShowItemToolTips = true;
            this.CdaVzyatiMatAutopsyDbcListView2.Size = new System.Drawing.Size(483, 120);
            this.CdaVzyatiMatAutopsyDbcListView2.StyleType = null;
            this.CdaVzyatiMatAutopsyDbcListView2.TabIndex = 1;
            this.CdaVzyatiMatAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVzyatiMatAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // RezuljtGistolIsRezuljtatDbcTextBox
            // 
            this.RezuljtGistolIsRezuljtatDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RezuljtGistolIsRezuljtatDbcTextBox.Location = new System.Drawing.Point(265, 154);
            this.RezuljtGistolIsRezuljtatDbcTextBox.Name = "RezuljtGistolIsRezuljtatDbcTextBox";
            this.RezuljtGistolIsRezuljtatDbcTextBox.Size = new System.Drawing.Size(233, 20);
            this.RezuljtGistolIsRezuljtatDbcTextBox.TabIndex = 3;
            // 
            // RezuljtVipolnDoRezuljtatDbcTextBox
            // 
            this.RezuljtVipolnDoRezuljtatDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RezuljtVipolnDoRezuljtatDbcTextBox.Location = new System.Drawing.Point(265, 179);
            this.RezuljtVipolnDoRezuljtatDbcTextBox.Name = "RezuljtVipolnDoRezuljtatDbcTextBox";
            this.RezuljtVipolnDoRezuljtatDbcTextBox.Size = new System.Drawing.Size(233, 20);
            this.RezuljtVipolnDoRezuljtatDbcTextBox.TabIndex = 5;
            // 
            // CdaDopolnIssAutopsyDbcListView2
            // 
            this.CdaDopolnIssAutopsyDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDopolnIssAutopsyDbcListView2.CanOpenObjects = true;
            this.CdaDopolnIssAutopsyDbcListView2.ForceReadOnly = false;
            this.CdaDopolnIssAutopsyDbcListView2.FullRowSelect = true;
            this.CdaDopolnIssAutopsyDbcListView2.GridLines = true;
            this.CdaDopolnIssAutopsyDbcListView2.HideSelection = false;
            this.CdaDopolnIssAutopsyDbcListView2.Location = new System.Drawing.Point(15, 223);
            this.CdaDopolnIssAutopsyDbcListView2.Name = "CdaDopolnIssAutopsyDbcListView2";
            this.CdaDopolnIssAutopsyDbcListView2.SelectedObject = null;
            this.CdaDopolnIssAutopsyDbcListView2.ShowItemToolTips = true;
            this.CdaDopolnIssAutopsyDbcListView2.Size = new System.Drawing.Size(483, 120);
            this.CdaDopolnIssAutopsyDbcListView2.StyleType = null;
            this.CdaDopolnIssAutopsyDbcListView2.TabIndex = 7;
            this.CdaDopolnIssAutopsyDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDopolnIssAutopsyDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionAutopsyAutopsyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVzyatiMatAutopsyLabel);
            this.Controls.Add(this.CdaVzyatiMatAutopsyDbcListView2);
            this.Controls.Add(this.RezuljtGistolIsRezuljtatLabel);
            this.Controls.Add(this.RezuljtGistolIsRezuljtatDbcTextBox);
            this.Controls.Add(this.RezuljtVipolnDoRezuljtatLabel);
            this.Controls.Add(this.RezuljtVipolnDoRezuljtatDbcTextBox);
            this.Controls.Add(this.CdaDopolnIssAutopsyLabel);
            this.Controls.Add(this.CdaDopolnIssAutopsyDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(640, 460);
            this.Name = "CdaSectionAutopsyAutopsyForm";
            this.Size = new System.Drawing.Size(510, 367);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 CdaVzyatiMatAutopsyDbcListView2;
        private PriteTra.UI.DbcTextBox RezuljtGistolIsRezuljtatDbcTextBox;
        private PriteTra.UI.DbcTextBox RezuljtVipolnDoRezuljtatDbcTextBox;
        private PriteTra.UI.DbcListView2 CdaDopolnIssAutopsyDbcListView2;
        private System.Windows.Forms.Label CdaVzyatiMatAutopsyLabel;
        private System.Windows.Forms.Label RezuljtGistolIsRezuljtatLabel;
        private System.Windows.Forms.Label RezuljtVipolnDoRezuljtatLabel;
        private System.Windows.Forms.Label CdaDopolnIssAutopsyLabel;
    }
}
