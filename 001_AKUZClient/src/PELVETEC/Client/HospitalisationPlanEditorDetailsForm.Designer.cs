namespace AKUZ.Client
{
    partial class HospitalisationPlanEditorDetailsForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label OperationRoomWorktimeLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private PriteTra.UI.LinkBox DivisionLinkBox;
        private System.Windows.Forms.Button CurrentDatebutton;
        private System.Windows.Forms.Panel Mainpanel;
        private VCLib.WinForms.Controls.NetGrid.iGrid GridListView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem InPlaceOperationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AdminMenuItem;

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
            this.components = new System.ComponentModel.Container();
            this.OperationRoomWorktimeLabel = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DivisionLinkBox = new PriteTra.UI.LinkBox();
            this.CurrentDatebutton = new System.Windows.Forms.Button();
            this.Mainpanel = new System.Windows.Forms.Panel();
            this.GridListView = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.InPlaceOperationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdminMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Mainpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OperationRoomWorktimeLabel
            // 
            this.OperationRoomWorktimeLabel.AutoSize = true;
            this.OperationRoomWorktimeLabel.Location = new System.Drawing.Point(5, 11);
            this.OperationRoomWorktimeLabel.Name = "OperationRoomWorktimeLabel";
            this.OperationRoomWorktimeLabel.Size = new System.Drawing.Size(62, 13);
            this.OperationRoomWorktimeLabel.TabIndex = 2;
            this.OperationRoomWorktimeLabel.Text = "Отделение";
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionLinkBox.ForceReadOnly = true;
            this.DivisionLinkBox.Location = new System.Drawing.Point(73, 8);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(620, 20);
            this.DivisionLinkBox.TabIndex = 3;
            // 
            // CurrentDatebutton
            // 
            this.CurrentDatebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CurrentDatebutton.Location = new System.Drawing.Point(699, 7);
            this.CurrentDatebutton.Name = "CurrentDatebutton";
            this.CurrentDatebutton.Size = new System.Drawing.Size(136, 23);
            this.CurrentDatebutton.TabIndex = 6;
            this.CurrentDatebutton.Text = "button1";
            this.CurrentDatebutton.UseVisualStyleBackColor = true;
            // 
            // Mainpanel
            // 
            this.Mainpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Mainpanel.BackColor = System.Drawing.Color.Bisque;
            this.Mainpanel.Controls.Add(this.GridListView);
            this.Mainpanel.Location = new System.Drawing.Point(3, 36);
            this.Mainpanel.Name = "Mainpanel";
            this.Mainpanel.Size = new System.Drawing.Size(832, 406);
            this.Mainpanel.TabIndex = 7;
            // 
            // GridListView
            // 
            this.GridListView.AutoResizeCols = true;
            this.GridListView.BackColor = System.Drawing.Color.AliceBlue;
            this.GridListView.ContextMenuStrip = this.contextMenuStrip1;
            this.GridListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridListView.HighlightSelCellItems = VCLib.WinForms.Controls.NetGrid.iGHighlightSelCellItems.Image;
            this.GridListView.Location = new System.Drawing.Point(0, 0);
            this.GridListView.Name = "GridListView";
            this.GridListView.RowMode = true;
            this.GridListView.RowModeHasCurCell = true;
            this.GridListView.RowSelectionInCellMode = VCLib.WinForms.Controls.NetGrid.iGRowSelectionInCellModeTypes.SingleRow;
            this.GridListView.ShowControlsInAllCells = false;
            this.GridListView.Size = new System.Drawing.Size(832, 406);
            this.GridListView.TabIndex = 0;
            this.GridListView.UseXPStyles = false;
            this.GridListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridListView_MouseDoubleClick_1);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InPlaceOperationMenuItem,
            this.AdminMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(259, 70);
            // 
            // InPlaceOperationMenuItem
            // 
            this.InPlaceOperationMenuItem.Name = "InPlaceOperationMenuItem";
            this.InPlaceOperationMenuItem.Size = new System.Drawing.Size(258, 22);
            this.InPlaceOperationMenuItem.Text = "Включить операцию в опер.план";
            this.InPlaceOperationMenuItem.Click += new System.EventHandler(this.InPlaceOperationMenuItem_Click);
            // 
            // AdminMenuItem
            // 
            this.AdminMenuItem.CheckOnClick = true;
            this.AdminMenuItem.Enabled = false;
            this.AdminMenuItem.Name = "AdminMenuItem";
            this.AdminMenuItem.Size = new System.Drawing.Size(258, 22);
            this.AdminMenuItem.Text = "Режим администратора";
            this.AdminMenuItem.CheckedChanged += new System.EventHandler(this.AdminMenuItem_CheckedChanged);
            // 
            // HospitalisationPlanEditorDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Mainpanel);
            this.Controls.Add(this.CurrentDatebutton);
            this.Controls.Add(this.DivisionLinkBox);
            this.Controls.Add(this.OperationRoomWorktimeLabel);
            this.Name = "HospitalisationPlanEditorDetailsForm";
            this.Size = new System.Drawing.Size(838, 445);
            this.Mainpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridListView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
