namespace AKUZ.Client
{
    partial class DbcChildCollectionControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbcChildCollectionControl));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.listView = new PriteTra.UI.DbcListView2();
            this.toolBox = new System.Windows.Forms.TreeView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.AddStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.toolBox);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.listView);
            this.splitContainer1.Size = new System.Drawing.Size(773, 655);
            this.splitContainer1.SplitterDistance = 242;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 1;
            // 
            // toolBox
            // 
            this.toolBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBox.ItemHeight = 8;
            this.toolBox.Location = new System.Drawing.Point(0, 0);
            this.toolBox.Name = "toolBox";
            this.toolBox.Size = new System.Drawing.Size(242, 655);
            this.toolBox.TabIndex = 0;
            this.toolBox.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.toolBox_AfterSelect);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddStripDropDownButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(525, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.CanOpenObjects = true;
            this.listView.ForceReadOnly = false;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = true;
            this.listView.Location = new System.Drawing.Point(3, 28);
            this.listView.ParentControl = null;
            this.listView.SelectedObject = null;
            this.listView.ShowItemToolTips = true;
            this.listView.Size = new System.Drawing.Size(519, 624);
            this.listView.TabIndex = 5;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.lv_OnDel);
            this.listView.CanAddObjects = false;
            this.listView.CanDeleteObjects = true;
            this.listView.CanOpenObjects = false;
            this.listView.CanOpenObjects = true;
            this.listView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.lv_OnOpen);
            // 
            // AddStripDropDownButton
            // 
            this.AddStripDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AddStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("AddStripDropDownButton.Image")));
            this.AddStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddStripDropDownButton.Name = "AddStripDropDownButton";
            this.AddStripDropDownButton.Size = new System.Drawing.Size(72, 22);
            this.AddStripDropDownButton.Text = "Добавить";
            // 
            // DbcChildCollectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "DbcChildCollectionControl";
            this.Size = new System.Drawing.Size(773, 655);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private PriteTra.UI.DbcListView2 listView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView toolBox;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton AddStripDropDownButton;
    }
}
