namespace AKUZ.Client
{
    partial class RouteToXRayResearchForm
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
            this.IsQuotaCheckBox = new System.Windows.Forms.CheckBox();
            this.IsUrgencyCheckBox = new System.Windows.Forms.CheckBox();
            this.IsRecruitCheckBox = new System.Windows.Forms.CheckBox();
            this.IsRecruitLabel = new System.Windows.Forms.Label();
            this.IsQuotaLabel = new System.Windows.Forms.Label();
            this.IsUrgencyLabel = new System.Windows.Forms.Label();
            this.XRayResearchDbcListView = new PriteTra.UI.DbcListView2();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.DeleteXRayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddXRayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MRTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.XRayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UzdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EndoscopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewXRayResearchButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // IsQuotaCheckBox
            // 
            this.IsQuotaCheckBox.AutoSize = true;
            this.IsQuotaCheckBox.Location = new System.Drawing.Point(275, 12);
            this.IsQuotaCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.IsQuotaCheckBox.Name = "IsQuotaCheckBox";
            this.IsQuotaCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsQuotaCheckBox.TabIndex = 3;
            this.IsQuotaCheckBox.UseVisualStyleBackColor = true;
            this.IsQuotaCheckBox.CheckedChanged += new System.EventHandler(this.IsQuotaCheckBox_CheckedChanged);
            // 
            // IsUrgencyCheckBox
            // 
            this.IsUrgencyCheckBox.AutoSize = true;
            this.IsUrgencyCheckBox.Location = new System.Drawing.Point(197, 12);
            this.IsUrgencyCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.IsUrgencyCheckBox.Name = "IsUrgencyCheckBox";
            this.IsUrgencyCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsUrgencyCheckBox.TabIndex = 1;
            this.IsUrgencyCheckBox.UseVisualStyleBackColor = true;
            this.IsUrgencyCheckBox.CheckedChanged += new System.EventHandler(this.IsUrgencyCheckBox_CheckedChanged);
            // 
            // IsRecruitCheckBox
            // 
            this.IsRecruitCheckBox.AutoSize = true;
            this.IsRecruitCheckBox.Location = new System.Drawing.Point(92, 12);
            this.IsRecruitCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.IsRecruitCheckBox.Name = "IsRecruitCheckBox";
            this.IsRecruitCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsRecruitCheckBox.TabIndex = 0;
            this.IsRecruitCheckBox.UseVisualStyleBackColor = true;
            this.IsRecruitCheckBox.CheckedChanged += new System.EventHandler(this.IsRecruitCheckBox_CheckedChanged);
            // 
            // IsRecruitLabel
            // 
            this.IsRecruitLabel.AutoSize = true;
            this.IsRecruitLabel.Location = new System.Drawing.Point(6, 10);
            this.IsRecruitLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.IsRecruitLabel.Name = "IsRecruitLabel";
            this.IsRecruitLabel.Size = new System.Drawing.Size(73, 15);
            this.IsRecruitLabel.TabIndex = 74;
            this.IsRecruitLabel.Text = "Призывник:";
            // 
            // IsQuotaLabel
            // 
            this.IsQuotaLabel.AutoSize = true;
            this.IsQuotaLabel.Location = new System.Drawing.Point(222, 10);
            this.IsQuotaLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.IsQuotaLabel.Name = "IsQuotaLabel";
            this.IsQuotaLabel.Size = new System.Drawing.Size(41, 15);
            this.IsQuotaLabel.TabIndex = 82;
            this.IsQuotaLabel.Text = "Квота:";
            // 
            // IsUrgencyLabel
            // 
            this.IsUrgencyLabel.AutoSize = true;
            this.IsUrgencyLabel.Location = new System.Drawing.Point(117, 10);
            this.IsUrgencyLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.IsUrgencyLabel.Name = "IsUrgencyLabel";
            this.IsUrgencyLabel.Size = new System.Drawing.Size(70, 15);
            this.IsUrgencyLabel.TabIndex = 76;
            this.IsUrgencyLabel.Text = "Срочность:";
            // 
            // XRayResearchDbcListView
            // 
            this.XRayResearchDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XRayResearchDbcListView.ForceReadOnly = false;
            this.XRayResearchDbcListView.FullRowSelect = true;
            this.XRayResearchDbcListView.GridLines = true;
            this.XRayResearchDbcListView.HideSelection = false;
            this.XRayResearchDbcListView.Location = new System.Drawing.Point(0, 58);
            this.XRayResearchDbcListView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.XRayResearchDbcListView.Name = "XRayResearchDbcListView";
            this.XRayResearchDbcListView.OwnerDraw = true;
            this.XRayResearchDbcListView.SelectedObject = null;
            this.XRayResearchDbcListView.ShowItemToolTips = true;
            this.XRayResearchDbcListView.Size = new System.Drawing.Size(538, 229);
            this.XRayResearchDbcListView.StyleType = null;
            this.XRayResearchDbcListView.TabIndex = 2;
            this.XRayResearchDbcListView.UseCompatibleStateImageBehavior = false;
            this.XRayResearchDbcListView.View = System.Windows.Forms.View.Details;
            this.XRayResearchDbcListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.XRayResearchDbcListView_OnAdded);
            this.XRayResearchDbcListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.XRayResearchDbcListView_OnDeleted);
            this.XRayResearchDbcListView.OnEdited += new System.EventHandler(this.XRayResearchDbcListView_OnEdited);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteXRayToolStripMenuItem,
            this.AddXRayToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 34);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(538, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // DeleteXRayToolStripMenuItem
            // 
            this.DeleteXRayToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DeleteXRayToolStripMenuItem.Name = "DeleteXRayToolStripMenuItem";
            this.DeleteXRayToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.DeleteXRayToolStripMenuItem.Text = "Удалить";
            this.DeleteXRayToolStripMenuItem.Click += new System.EventHandler(this.DeleteXRayToolStripMenuItem_Click);
            // 
            // AddXRayToolStripMenuItem
            // 
            this.AddXRayToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.AddXRayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.KTToolStripMenuItem,
            this.MRTToolStripMenuItem,
            this.XRayToolStripMenuItem,
            this.RndToolStripMenuItem,
            this.UzdToolStripMenuItem,
            this.FdToolStripMenuItem,
            this.EndoscopyToolStripMenuItem});
            this.AddXRayToolStripMenuItem.Name = "AddXRayToolStripMenuItem";
            this.AddXRayToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.AddXRayToolStripMenuItem.Text = "Добавить";
            this.AddXRayToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.AddXRayToolStripMenuItem1_DropDownItemClicked);
            // 
            // KTToolStripMenuItem
            // 
            this.KTToolStripMenuItem.Name = "KTToolStripMenuItem";
            this.KTToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.KTToolStripMenuItem.Text = "КТ";
            // 
            // MRTToolStripMenuItem
            // 
            this.MRTToolStripMenuItem.Name = "MRTToolStripMenuItem";
            this.MRTToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.MRTToolStripMenuItem.Text = "МРТ";
            // 
            // XRayToolStripMenuItem
            // 
            this.XRayToolStripMenuItem.Name = "XRayToolStripMenuItem";
            this.XRayToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.XRayToolStripMenuItem.Text = "Рентген";
            // 
            // RndToolStripMenuItem
            // 
            this.RndToolStripMenuItem.Name = "RndToolStripMenuItem";
            this.RndToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.RndToolStripMenuItem.Text = "РНД";
            // 
            // UzdToolStripMenuItem
            // 
            this.UzdToolStripMenuItem.Name = "UzdToolStripMenuItem";
            this.UzdToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.UzdToolStripMenuItem.Text = "УЗД";
            // 
            // FdToolStripMenuItem
            // 
            this.FdToolStripMenuItem.Name = "FdToolStripMenuItem";
            this.FdToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.FdToolStripMenuItem.Text = "ФД";
            // 
            // EndoscopyToolStripMenuItem
            // 
            this.EndoscopyToolStripMenuItem.Name = "EndoscopyToolStripMenuItem";
            this.EndoscopyToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.EndoscopyToolStripMenuItem.Text = "Эндоскопия";
            // 
            // NewXRayResearchButton
            // 
            this.NewXRayResearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NewXRayResearchButton.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.NewXRayResearchButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NewXRayResearchButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NewXRayResearchButton.ForeColor = System.Drawing.Color.FromArgb(27, 27, 27);
            this.NewXRayResearchButton.Location = new System.Drawing.Point(330, 6);
            this.NewXRayResearchButton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.NewXRayResearchButton.Name = "NewXRayResearchButton";
            this.NewXRayResearchButton.Size = new System.Drawing.Size(204, 24);
            this.NewXRayResearchButton.TabIndex = 3;
            this.NewXRayResearchButton.Text = "Добавить исследование";
            this.NewXRayResearchButton.UseVisualStyleBackColor = false;
            this.NewXRayResearchButton.Click += new System.EventHandler(this.NewXRayResearchButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.IsRecruitLabel);
            this.panel1.Controls.Add(this.NewXRayResearchButton);
            this.panel1.Controls.Add(this.IsQuotaCheckBox);
            this.panel1.Controls.Add(this.IsUrgencyLabel);
            this.panel1.Controls.Add(this.IsQuotaLabel);
            this.panel1.Controls.Add(this.IsUrgencyCheckBox);
            this.panel1.Controls.Add(this.IsRecruitCheckBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(538, 34);
            this.panel1.TabIndex = 83;
            // 
            // RouteToXRayResearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.XRayResearchDbcListView);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(538, 287);
            this.Name = "RouteToXRayResearchForm";
            this.Size = new System.Drawing.Size(538, 287);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label IsRecruitLabel;
        private System.Windows.Forms.Label IsQuotaLabel;
        private System.Windows.Forms.Label IsUrgencyLabel;
        private PriteTra.UI.DbcListView2 XRayResearchDbcListView;
        private System.Windows.Forms.CheckBox IsQuotaCheckBox;
        private System.Windows.Forms.CheckBox IsUrgencyCheckBox;
        private System.Windows.Forms.CheckBox IsRecruitCheckBox;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DeleteXRayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddXRayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem KTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MRTToolStripMenuItem;
        private System.Windows.Forms.Button NewXRayResearchButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem XRayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RndToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UzdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EndoscopyToolStripMenuItem;
    }
}
