namespace AKUZ.Client
{
    partial class MonitoringProgramNotificationsListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitoringProgramNotificationsListForm));
            this.PostLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DayToolStrip = new System.Windows.Forms.ToolStrip();
            this.PrevWeekToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PrevDayToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.WorkDayToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.NextDayToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.NextWeekToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.NotificationsGroupBox = new System.Windows.Forms.GroupBox();
            this.NotificationsListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.WorkDayCalendar = new System.Windows.Forms.MonthCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.DayToolStrip.SuspendLayout();
            this.NotificationsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(17, 44);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(68, 13);
            this.PostLabel.TabIndex = 0;
            this.PostLabel.Text = "Должность:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(17, 16);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 2;
            this.LpuMainLabel.Text = "МО:";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(140, 39);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(274, 20);
            this.PostLinkBox.TabIndex = 1;
            this.PostLinkBox.OnEdited += new System.EventHandler(this.LinkBox_OnEdited);
            // 
            // LpuMainLinkBox
            // 
            this.LpuMainLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainLinkBox.EnteredText = "";
            this.LpuMainLinkBox.Location = new System.Drawing.Point(140, 11);
            this.LpuMainLinkBox.Name = "LpuMainLinkBox";
            this.LpuMainLinkBox.Size = new System.Drawing.Size(274, 20);
            this.LpuMainLinkBox.TabIndex = 3;
            this.LpuMainLinkBox.OnEdited += new System.EventHandler(this.LinkBox_OnEdited);
            // 
            // DayToolStrip
            // 
            this.DayToolStrip.AutoSize = false;
            this.DayToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.DayToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.DayToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.DayToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrevWeekToolStripButton,
            this.PrevDayToolStripButton,
            this.WorkDayToolStripButton,
            this.NextDayToolStripButton,
            this.NextWeekToolStripButton});
            this.DayToolStrip.Location = new System.Drawing.Point(140, 69);
            this.DayToolStrip.Name = "DayToolStrip";
            this.DayToolStrip.Size = new System.Drawing.Size(274, 25);
            this.DayToolStrip.TabIndex = 24;
            this.DayToolStrip.Text = "Дата расписания";
            this.DayToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DayToolStrip_ItemClicked);
            // 
            // PrevWeekToolStripButton
            // 
            this.PrevWeekToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrevWeekToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PrevWeekToolStripButton.Image")));
            this.PrevWeekToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrevWeekToolStripButton.Name = "PrevWeekToolStripButton";
            this.PrevWeekToolStripButton.Size = new System.Drawing.Size(28, 22);
            this.PrevWeekToolStripButton.ToolTipText = "Пред. неделя";
            // 
            // PrevDayToolStripButton
            // 
            this.PrevDayToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PrevDayToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PrevDayToolStripButton.Image")));
            this.PrevDayToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrevDayToolStripButton.Name = "PrevDayToolStripButton";
            this.PrevDayToolStripButton.Size = new System.Drawing.Size(28, 22);
            this.PrevDayToolStripButton.ToolTipText = "Предыдущий";
            // 
            // WorkDayToolStripButton
            // 
            this.WorkDayToolStripButton.AutoSize = false;
            this.WorkDayToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.WorkDayToolStripButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.WorkDayToolStripButton.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.WorkDayToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("WorkDayToolStripButton.Image")));
            this.WorkDayToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.WorkDayToolStripButton.Name = "WorkDayToolStripButton";
            this.WorkDayToolStripButton.Size = new System.Drawing.Size(155, 22);
            this.WorkDayToolStripButton.Text = "вс 30 сентября 2015";
            this.WorkDayToolStripButton.ToolTipText = "Выберите день";
            // 
            // NextDayToolStripButton
            // 
            this.NextDayToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NextDayToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NextDayToolStripButton.Image")));
            this.NextDayToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NextDayToolStripButton.Name = "NextDayToolStripButton";
            this.NextDayToolStripButton.Size = new System.Drawing.Size(28, 22);
            this.NextDayToolStripButton.ToolTipText = "Следующий";
            // 
            // NextWeekToolStripButton
            // 
            this.NextWeekToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NextWeekToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NextWeekToolStripButton.Image")));
            this.NextWeekToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NextWeekToolStripButton.Name = "NextWeekToolStripButton";
            this.NextWeekToolStripButton.Size = new System.Drawing.Size(28, 22);
            this.NextWeekToolStripButton.ToolTipText = "След. неделя";
            // 
            // NotificationsGroupBox
            // 
            this.NotificationsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NotificationsGroupBox.Controls.Add(this.NotificationsListView);
            this.NotificationsGroupBox.Location = new System.Drawing.Point(15, 101);
            this.NotificationsGroupBox.Name = "NotificationsGroupBox";
            this.NotificationsGroupBox.Size = new System.Drawing.Size(879, 454);
            this.NotificationsGroupBox.TabIndex = 25;
            this.NotificationsGroupBox.TabStop = false;
            this.NotificationsGroupBox.Text = "Уведомления";
            // 
            // NotificationsListView
            // 
            this.NotificationsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NotificationsListView.HideSelection = false;
            this.NotificationsListView.Location = new System.Drawing.Point(3, 16);
            this.NotificationsListView.Name = "NotificationsListView";
            this.NotificationsListView.Size = new System.Drawing.Size(873, 435);
            this.NotificationsListView.TabIndex = 25;
            this.NotificationsListView.UseCompatibleStateImageBehavior = false;
            this.NotificationsListView.DoubleClick += new System.EventHandler(this.NotificationsListView_DoubleClick);
            // 
            // WorkDayCalendar
            // 
            this.WorkDayCalendar.Location = new System.Drawing.Point(140, 90);
            this.WorkDayCalendar.Name = "WorkDayCalendar";
            this.WorkDayCalendar.TabIndex = 26;
            this.WorkDayCalendar.Visible = false;
            this.WorkDayCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.WorkDayCalendar_DateSelected);
            // 
            // MonitoringProgramNotificationsListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.WorkDayCalendar);
            this.Controls.Add(this.NotificationsGroupBox);
            this.Controls.Add(this.DayToolStrip);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostLinkBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Name = "MonitoringProgramNotificationsListForm";
            this.Size = new System.Drawing.Size(908, 559);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.DayToolStrip.ResumeLayout(false);
            this.DayToolStrip.PerformLayout();
            this.NotificationsGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private PriteTra.UI.VCLibLinkBox PostLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainLinkBox;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.ToolStrip DayToolStrip;
        private System.Windows.Forms.ToolStripButton PrevDayToolStripButton;
        private System.Windows.Forms.ToolStripButton PrevWeekToolStripButton;
        private System.Windows.Forms.ToolStripButton WorkDayToolStripButton;
        private System.Windows.Forms.ToolStripButton NextDayToolStripButton;
        private System.Windows.Forms.ToolStripButton NextWeekToolStripButton;
        private System.Windows.Forms.GroupBox NotificationsGroupBox;
        private PriteTra.Controls.SimpleControls.SmartListView NotificationsListView;
        private System.Windows.Forms.MonthCalendar WorkDayCalendar;
    }
}
