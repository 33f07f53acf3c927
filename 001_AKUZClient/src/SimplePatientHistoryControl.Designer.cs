namespace AKUZ.Client
{
    partial class SimplePatientHistoryControl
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ViewFiltercomboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.RecordsTreeView = new System.Windows.Forms.TreeView();
            this.Waitlabel = new System.Windows.Forms.Label();
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.WaitPage = new PriteTra.UI.VCPage();
            this.ActionPage = new PriteTra.UI.VCPage();
            this.menuStrip1.SuspendLayout();
            this.vcPageControl1.SuspendLayout();
            this.WaitPage.SuspendLayout();
            this.ActionPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewFiltercomboBox,
            this.toolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(454, 27);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ViewFiltercomboBox
            // 
            this.ViewFiltercomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ViewFiltercomboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ViewFiltercomboBox.Items.AddRange(new object[] {
            "История по посещениям специалистов",
            "История по диагнозам"});
            this.ViewFiltercomboBox.Name = "ViewFiltercomboBox";
            this.ViewFiltercomboBox.Size = new System.Drawing.Size(350, 23);
            this.ViewFiltercomboBox.SelectedIndexChanged += new System.EventHandler(this.ViewFiltercomboBox_SelectedIndexChanged);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripMenuItem1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(73, 23);
            this.toolStripMenuItem1.Text = "Получить";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.GetHistoryButton_Click);
            // 
            // RecordsTreeView
            // 
            this.RecordsTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RecordsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RecordsTreeView.Location = new System.Drawing.Point(0, 0);
            this.RecordsTreeView.Name = "RecordsTreeView";
            this.RecordsTreeView.Size = new System.Drawing.Size(454, 208);
            this.RecordsTreeView.TabIndex = 7;
            this.RecordsTreeView.DoubleClick += new System.EventHandler(this.RecordsTreeView_DoubleClick);
            // 
            // Waitlabel
            // 
            this.Waitlabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Waitlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Waitlabel.Location = new System.Drawing.Point(0, 0);
            this.Waitlabel.Name = "Waitlabel";
            this.Waitlabel.Size = new System.Drawing.Size(444, 272);
            this.Waitlabel.TabIndex = 8;
            this.Waitlabel.Text = "Подождите!";
            this.Waitlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.BackColor = System.Drawing.Color.Transparent;
            this.vcPageControl1.Controls.Add(this.ActionPage);
            this.vcPageControl1.Controls.Add(this.WaitPage);
            this.vcPageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vcPageControl1.Location = new System.Drawing.Point(0, 27);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.ActionPage,
            this.WaitPage});
            this.vcPageControl1.Size = new System.Drawing.Size(454, 208);
            this.vcPageControl1.TabIndex = 9;
            this.vcPageControl1.VCPage = this.ActionPage;
            // 
            // WaitPage
            // 
            this.WaitPage.Controls.Add(this.Waitlabel);
            this.WaitPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WaitPage.Location = new System.Drawing.Point(0, 0);
            this.WaitPage.Name = "WaitPage";
            this.WaitPage.Size = new System.Drawing.Size(444, 272);
            this.WaitPage.TabIndex = 1;
            // 
            // ActionPage
            // 
            this.ActionPage.Controls.Add(this.RecordsTreeView);
            this.ActionPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ActionPage.Location = new System.Drawing.Point(0, 0);
            this.ActionPage.Name = "ActionPage";
            this.ActionPage.Size = new System.Drawing.Size(454, 208);
            this.ActionPage.TabIndex = 0;
            // 
            // SimplePatientHistoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vcPageControl1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "SimplePatientHistoryControl";
            this.Size = new System.Drawing.Size(454, 235);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.vcPageControl1.ResumeLayout(false);
            this.WaitPage.ResumeLayout(false);
            this.ActionPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripComboBox ViewFiltercomboBox;
        private System.Windows.Forms.TreeView RecordsTreeView;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Label Waitlabel;
        private PriteTra.UI.VCPageControl vcPageControl1;
        private PriteTra.UI.VCPage WaitPage;
        private PriteTra.UI.VCPage ActionPage;
    }
}
