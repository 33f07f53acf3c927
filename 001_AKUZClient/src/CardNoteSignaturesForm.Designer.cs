namespace AKUZ.Client
{
    partial class CardNoteSignaturesForm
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
            this.CertificatesGroupBox = new System.Windows.Forms.GroupBox();
            this.SignLabel = new System.Windows.Forms.LinkLabel();
            this.DeletionSignatureButton = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SignaturesDbcDataGridView = new PriteTra.UI.DbcDataGridView();
            this.SignMenuStrip = new System.Windows.Forms.MenuStrip();
            this.SignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearSignLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.CertificatesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SignaturesDbcDataGridView)).BeginInit();
            this.SignMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // CertificatesGroupBox
            // 
            this.CertificatesGroupBox.Controls.Add(this.ClearSignLinkLabel);
            this.CertificatesGroupBox.Controls.Add(this.SignLabel);
            this.CertificatesGroupBox.Controls.Add(this.DeletionSignatureButton);
            this.CertificatesGroupBox.Controls.Add(this.linkLabel1);
            this.CertificatesGroupBox.Controls.Add(this.SignaturesDbcDataGridView);
            this.CertificatesGroupBox.Controls.Add(this.SignMenuStrip);
            this.CertificatesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CertificatesGroupBox.Location = new System.Drawing.Point(0, 0);
            this.CertificatesGroupBox.Name = "CertificatesGroupBox";
            this.CertificatesGroupBox.Size = new System.Drawing.Size(688, 211);
            this.CertificatesGroupBox.TabIndex = 14;
            this.CertificatesGroupBox.TabStop = false;
            this.CertificatesGroupBox.Text = "Подписи";
            // 
            // SignLabel
            // 
            this.SignLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignLabel.AutoSize = true;
            this.SignLabel.BackColor = System.Drawing.Color.Transparent;
            this.SignLabel.Enabled = false;
            this.SignLabel.Location = new System.Drawing.Point(243, 21);
            this.SignLabel.Name = "SignLabel";
            this.SignLabel.Size = new System.Drawing.Size(113, 13);
            this.SignLabel.TabIndex = 9;
            this.SignLabel.TabStop = true;
            this.SignLabel.Text = "Подписать документ";
            this.SignLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            this.SignLabel.Click += new System.EventHandler(this.SignLabel_Click);
            // 
            // DeletionSignatureButton
            // 
            this.DeletionSignatureButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeletionSignatureButton.AutoSize = true;
            this.DeletionSignatureButton.BackColor = System.Drawing.Color.Transparent;
            this.DeletionSignatureButton.Location = new System.Drawing.Point(467, 21);
            this.DeletionSignatureButton.Name = "DeletionSignatureButton";
            this.DeletionSignatureButton.Size = new System.Drawing.Size(95, 13);
            this.DeletionSignatureButton.TabIndex = 8;
            this.DeletionSignatureButton.TabStop = true;
            this.DeletionSignatureButton.Text = "Удалить подпись";
            this.DeletionSignatureButton.VisitedLinkColor = System.Drawing.Color.Blue;
            this.DeletionSignatureButton.Click += new System.EventHandler(this.DeletionSignatureButton_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(6, 21);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(97, 13);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Все сертификаты";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ShowAllCerts);
            // 
            // SignaturesDbcDataGridView
            // 
            this.SignaturesDbcDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SignaturesDbcDataGridView.CanAddObjects = false;
            this.SignaturesDbcDataGridView.CanDeleteObjects = false;
            this.SignaturesDbcDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SignaturesDbcDataGridView.Context = null;
            this.SignaturesDbcDataGridView.DataObject = null;
            this.SignaturesDbcDataGridView.ForceEditable = false;
            this.SignaturesDbcDataGridView.ForceReadOnly = false;
            this.SignaturesDbcDataGridView.Location = new System.Drawing.Point(3, 43);
            this.SignaturesDbcDataGridView.Name = "SignaturesDbcDataGridView";
            this.SignaturesDbcDataGridView.ParentControl = null;
            this.SignaturesDbcDataGridView.Size = new System.Drawing.Size(679, 162);
            this.SignaturesDbcDataGridView.StyleType = null;
            this.SignaturesDbcDataGridView.TabIndex = 1;
            this.SignaturesDbcDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SignaturesDbcDataGridView_CellDoubleClick);
            this.SignaturesDbcDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.SignaturesDbcDataGridView_EditingControlShowing);
            this.SignaturesDbcDataGridView.SelectionChanged += new System.EventHandler(this.SignaturesDbcDataGridView_SelectionChanged);
            this.SignaturesDbcDataGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.SignaturesDbcDataGridView_UserDeletingRow);
            // 
            // SignMenuStrip
            // 
            this.SignMenuStrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignMenuStrip.AutoSize = false;
            this.SignMenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.SignMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SignToolStripMenuItem});
            this.SignMenuStrip.Location = new System.Drawing.Point(565, 16);
            this.SignMenuStrip.Name = "SignMenuStrip";
            this.SignMenuStrip.Size = new System.Drawing.Size(110, 24);
            this.SignMenuStrip.TabIndex = 7;
            this.SignMenuStrip.Text = "menuStrip1";
            // 
            // SignToolStripMenuItem
            // 
            this.SignToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.SignToolStripMenuItem.Name = "SignToolStripMenuItem";
            this.SignToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.SignToolStripMenuItem.Text = "Добавить роль";
            // 
            // ClearSignLinkLabel
            // 
            this.ClearSignLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearSignLinkLabel.AutoSize = true;
            this.ClearSignLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.ClearSignLinkLabel.Enabled = false;
            this.ClearSignLinkLabel.Location = new System.Drawing.Point(362, 21);
            this.ClearSignLinkLabel.Name = "ClearSignLinkLabel";
            this.ClearSignLinkLabel.Size = new System.Drawing.Size(99, 13);
            this.ClearSignLinkLabel.TabIndex = 10;
            this.ClearSignLinkLabel.TabStop = true;
            this.ClearSignLinkLabel.Text = "Очистить подпись";
            this.ClearSignLinkLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            this.ClearSignLinkLabel.Click += new System.EventHandler(this.ClearSignLinkLabel_Click);
            // 
            // CardNoteSignaturesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CertificatesGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CardNoteSignaturesForm";
            this.Size = new System.Drawing.Size(688, 211);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.CertificatesGroupBox.ResumeLayout(false);
            this.CertificatesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SignaturesDbcDataGridView)).EndInit();
            this.SignMenuStrip.ResumeLayout(false);
            this.SignMenuStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox CertificatesGroupBox;
        private PriteTra.UI.DbcDataGridView SignaturesDbcDataGridView;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.MenuStrip SignMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem SignToolStripMenuItem;
        private System.Windows.Forms.LinkLabel DeletionSignatureButton;
        private System.Windows.Forms.LinkLabel SignLabel;
        private System.Windows.Forms.LinkLabel ClearSignLinkLabel;
    }
}
