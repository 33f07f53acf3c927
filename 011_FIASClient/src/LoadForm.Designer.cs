namespace FIAS.Client
{
    partial class LoadForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadForm));
			VersionsGroupBox = new System.Windows.Forms.GroupBox();
			standardListForm1 = new PriteTra.UI.StandardListForm();
			panel1 = new System.Windows.Forms.Panel();
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			toolStripUpdateButton = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			toolStripFolderButton = new System.Windows.Forms.ToolStripButton();
			toolStripFolderTextBox = new System.Windows.Forms.ToolStripTextBox();
			VersionsGroupBox.SuspendLayout();
			panel1.SuspendLayout();
			toolStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// VersionsGroupBox
			// 
			VersionsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			VersionsGroupBox.Controls.Add(standardListForm1);
			VersionsGroupBox.Location = new System.Drawing.Point(3, 33);
			VersionsGroupBox.MinimumSize = new System.Drawing.Size(800, 500);
			VersionsGroupBox.Name = "VersionsGroupBox";
			VersionsGroupBox.Size = new System.Drawing.Size(1055, 541);
			VersionsGroupBox.TabIndex = 7;
			VersionsGroupBox.TabStop = false;
			VersionsGroupBox.Text = "Версии";
			// 
			// standardListForm1
			// 
			standardListForm1.AutoRefreshAllowed = false;
			standardListForm1.AutoScroll = true;
			standardListForm1.AutoScrollMinSize = new System.Drawing.Size(0, 132);
			standardListForm1.Dock = System.Windows.Forms.DockStyle.Fill;
			standardListForm1.ForceReadOnly = false;
			standardListForm1.HideSelection = false;
			standardListForm1.Location = new System.Drawing.Point(3, 16);
			standardListForm1.Name = "standardListForm1";
			standardListForm1.ProcessIndicatorVisible = false;
			standardListForm1.Size = new System.Drawing.Size(1049, 522);
			standardListForm1.TabIndex = 0;
			// 
			// panel1
			// 
			panel1.Controls.Add(toolStrip1);
			panel1.Dock = System.Windows.Forms.DockStyle.Top;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(1058, 30);
			panel1.TabIndex = 8;
			// 
			// toolStrip1
			// 
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripUpdateButton, 
            toolStripSeparator1,
            toolStripFolderButton,
            toolStripFolderTextBox});
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(1058, 25);
			toolStrip1.TabIndex = 9;
			toolStrip1.Text = "toolStrip1";
			// 
			// toolStripUpdateButton
			// 
			toolStripUpdateButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;			
			toolStripUpdateButton.Image = ((System.Drawing.Image)(resources.GetObject("toolStripUpdateButton.Image")));
			toolStripUpdateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripUpdateButton.Name = "toolStripUpdateButton";
			toolStripUpdateButton.Size = new System.Drawing.Size(65, 22);
			toolStripUpdateButton.Text = "Обновить";
			toolStripUpdateButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			toolStripUpdateButton.ToolTipText = "Обновить данные о веерсиях с сайта fias.nalog.ru";
			toolStripUpdateButton.Click += new System.EventHandler(toolStripUpdateButton_Click);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripFolderButton
			// 
			toolStripFolderButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;            
			toolStripFolderButton.Image = global::FIAS.Client.Properties.Resources.folder;
			toolStripFolderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripFolderButton.Name = "toolStripFolderButton";
			toolStripFolderButton.Size = new System.Drawing.Size(23, 22);
			toolStripFolderButton.Text = "toolStripButton1";
			toolStripFolderButton.ToolTipText = "Выбрать папку";
			toolStripFolderButton.Click += new System.EventHandler(toolStripFolderButton_Click);
			// 
			// toolStripFolderTextBox
			// 
			toolStripFolderTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			toolStripFolderTextBox.Name = "toolStripFolderTextBox";
			toolStripFolderTextBox.Size = new System.Drawing.Size(700, 25);
			toolStripFolderTextBox.TextBox.MinimumSize = new System.Drawing.Size(700, 0);
			toolStripFolderTextBox.ToolTipText = "Выбрать папку";
			toolStripFolderTextBox.TextChanged += new System.EventHandler(toolStripFolderTextBox_TextChanged);
			// 
			// LoadForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(panel1);
			Controls.Add(VersionsGroupBox);
			MinimumSize = new System.Drawing.Size(850, 500);
			Name = "LoadForm";
			Size = new System.Drawing.Size(1058, 587);
			VersionsGroupBox.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox VersionsGroupBox;
        private PriteTra.UI.StandardListForm standardListForm1;
        private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripUpdateButton;
        private System.Windows.Forms.ToolStripButton toolStripFolderButton;
        private System.Windows.Forms.ToolStripTextBox toolStripFolderTextBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
