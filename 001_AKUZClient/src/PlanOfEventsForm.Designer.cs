namespace AKUZ.Client {
    partial class PlanOfEventsForm {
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
            if (disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanOfEventsForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolBox1 = new PriteTra.UI.ToolBox();
            this.ToolContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddSurvayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TemplateToolStrip = new System.Windows.Forms.ToolStrip();
            this.ObstetricsLinkDbcDataGridView = new PriteTra.Controls.SimpleControls.SmartDataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.LeftButton = new System.Windows.Forms.ToolStripButton();
            this.RangeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.RightButton = new System.Windows.Forms.ToolStripButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ToolContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ObstetricsLinkDbcDataGridView)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolBox1);
            this.splitContainer1.Panel1.Controls.Add(this.TemplateToolStrip);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ObstetricsLinkDbcDataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(800, 512);
            this.splitContainer1.SplitterDistance = 266;
            this.splitContainer1.TabIndex = 0;
            // 
            // toolBox1
            // 
            this.toolBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toolBox1.ContextMenuStrip = this.ToolContextMenuStrip;
            this.toolBox1.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.toolBox1.FullRowSelect = true;
            this.toolBox1.HotTracking = true;
            this.toolBox1.Location = new System.Drawing.Point(3, 28);
            this.toolBox1.Name = "toolBox1";
            this.toolBox1.ShowLines = false;
            this.toolBox1.Size = new System.Drawing.Size(260, 481);
            this.toolBox1.TabIndex = 1;
            this.toolBox1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.toolBox1_NodeMouseDoubleClick);
            // 
            // ToolContextMenuStrip
            // 
            this.ToolContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddSurvayToolStripMenuItem,
            this.AddToolStripMenuItem});
            this.ToolContextMenuStrip.Name = "ContextMenuStrip";
            this.ToolContextMenuStrip.Size = new System.Drawing.Size(261, 48);
            // 
            // AddSurvayToolStripMenuItem
            // 
            this.AddSurvayToolStripMenuItem.Image = global::AKUZ.Client.Properties.Resources.add;
            this.AddSurvayToolStripMenuItem.Name = "AddSurvayToolStripMenuItem";
            this.AddSurvayToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.AddSurvayToolStripMenuItem.Text = "Добавить осмотр в текущий план";
            this.AddSurvayToolStripMenuItem.Click += new System.EventHandler(this.AddSurvayToolStripMenuItem_Click);
            // 
            // AddToolStripMenuItem
            // 
            this.AddToolStripMenuItem.Image = global::AKUZ.Client.Properties.Resources.new_add;
            this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
            this.AddToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.AddToolStripMenuItem.Text = "Добавить новый план";
            // 
            // TemplateToolStrip
            // 
            this.TemplateToolStrip.Location = new System.Drawing.Point(0, 0);
            this.TemplateToolStrip.Name = "TemplateToolStrip";
            this.TemplateToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TemplateToolStrip.Size = new System.Drawing.Size(266, 25);
            this.TemplateToolStrip.TabIndex = 0;
            this.TemplateToolStrip.Text = "toolStrip2";
            // 
            // ObstetricsLinkDbcDataGridView
            // 
            this.ObstetricsLinkDbcDataGridView.AllowUserToAddRows = false;
            this.ObstetricsLinkDbcDataGridView.AllowUserToDeleteRows = false;
            this.ObstetricsLinkDbcDataGridView.AllowUserToOrderColumns = true;
            this.ObstetricsLinkDbcDataGridView.AllowUserToResizeColumns = false;
            this.ObstetricsLinkDbcDataGridView.AllowUserToResizeRows = false;
            this.ObstetricsLinkDbcDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ObstetricsLinkDbcDataGridView.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ObstetricsLinkDbcDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ObstetricsLinkDbcDataGridView.ColumnHeadersHeight = 25;
            this.ObstetricsLinkDbcDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ObstetricsLinkDbcDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.ObstetricsLinkDbcDataGridView.GridColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ObstetricsLinkDbcDataGridView.Location = new System.Drawing.Point(3, 28);
            this.ObstetricsLinkDbcDataGridView.Name = "ObstetricsLinkDbcDataGridView";
            this.ObstetricsLinkDbcDataGridView.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ObstetricsLinkDbcDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ObstetricsLinkDbcDataGridView.RowHeadersVisible = false;
            this.ObstetricsLinkDbcDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ObstetricsLinkDbcDataGridView.RowTemplate.Height = 25;
            this.ObstetricsLinkDbcDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ObstetricsLinkDbcDataGridView.Size = new System.Drawing.Size(524, 481);
            this.ObstetricsLinkDbcDataGridView.TabIndex = 7;
            this.ObstetricsLinkDbcDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ObstetricsLinkDbcDataGridView_CellClick);
            this.ObstetricsLinkDbcDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ObstetricsLinkDbcDataGridView_MouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LeftButton,
            this.RangeToolStripButton,
            this.toolStripButton4,
            this.RightButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(530, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // LeftButton
            // 
            this.LeftButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.LeftButton.Image = global::AKUZ.Client.Properties.Resources._1leftarrow;
            this.LeftButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.LeftButton.Name = "LeftButton";
            this.LeftButton.Size = new System.Drawing.Size(23, 22);
            this.LeftButton.Text = "Предыдущая страница";
            this.LeftButton.Click += new System.EventHandler(this.Button_Click);
            // 
            // RangeToolStripButton
            // 
            this.RangeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RangeToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RangeToolStripButton.Image")));
            this.RangeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RangeToolStripButton.Name = "RangeToolStripButton";
            this.RangeToolStripButton.Size = new System.Drawing.Size(26, 22);
            this.RangeToolStripButton.Text = "---";
            this.RangeToolStripButton.Click += new System.EventHandler(this.RangeToolStripButton_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Обновить список";
            // 
            // RightButton
            // 
            this.RightButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RightButton.Image = global::AKUZ.Client.Properties.Resources._1rightarrow;
            this.RightButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RightButton.Name = "RightButton";
            this.RightButton.Size = new System.Drawing.Size(23, 22);
            this.RightButton.Text = "Следующая страница";
            this.RightButton.Click += new System.EventHandler(this.Button_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "page_white.ico");
            this.imageList.Images.SetKeyName(1, "apply.png");
            this.imageList.Images.SetKeyName(2, "arrow_left_green.ico");
            this.imageList.Images.SetKeyName(3, "bullet_green.ico");
            this.imageList.Images.SetKeyName(4, "arrow_right_green.ico");
            this.imageList.Images.SetKeyName(5, "unschedule.ico");
            this.imageList.Images.SetKeyName(6, "new_add.png");
            this.imageList.Images.SetKeyName(7, "RemoveSmall.ico");
            this.imageList.Images.SetKeyName(8, "Cancel.ico");
            // 
            // PlanOfEventsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(800, 512);
            this.Name = "PlanOfEventsForm";
            this.Size = new System.Drawing.Size(800, 512);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ToolContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ObstetricsLinkDbcDataGridView)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList;
        private PriteTra.UI.ToolBox toolBox1;
        private System.Windows.Forms.ContextMenuStrip ToolContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem AddSurvayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddToolStripMenuItem;
        private System.Windows.Forms.ToolStrip TemplateToolStrip;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private PriteTra.Controls.SimpleControls.SmartDataGridView ObstetricsLinkDbcDataGridView;
        private System.Windows.Forms.ToolStripButton LeftButton;
        private System.Windows.Forms.ToolStripButton RangeToolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton RightButton;
    }
}
