namespace AKUZ.Messaging
{
    partial class HotTasksForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HotTaskSplitContainer = new System.Windows.Forms.SplitContainer();
            this.TasksList = new System.Windows.Forms.ListBox();
            this.BeepCheckBox = new System.Windows.Forms.CheckBox();
            this.OpacityLabel = new System.Windows.Forms.Label();
            this.OpacityBar = new System.Windows.Forms.TrackBar();
            this.OpenButton = new System.Windows.Forms.Button();
            this.ListBoxToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.BeepTimer = new System.Windows.Forms.Timer(this.components);
            this.BlankProcessTimer = new System.Windows.Forms.Timer(this.components);
            this.HotTaskSplitContainer.Panel1.SuspendLayout();
            this.HotTaskSplitContainer.Panel2.SuspendLayout();
            this.HotTaskSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpacityBar)).BeginInit();
            this.SuspendLayout();
            // 
            // HotTaskSplitContainer
            // 
            this.HotTaskSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HotTaskSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.HotTaskSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.HotTaskSplitContainer.Name = "HotTaskSplitContainer";
            this.HotTaskSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // HotTaskSplitContainer.Panel1
            // 
            this.HotTaskSplitContainer.Panel1.Controls.Add(this.TasksList);
            this.HotTaskSplitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // HotTaskSplitContainer.Panel2
            // 
            this.HotTaskSplitContainer.Panel2.Controls.Add(this.BeepCheckBox);
            this.HotTaskSplitContainer.Panel2.Controls.Add(this.OpacityLabel);
            this.HotTaskSplitContainer.Panel2.Controls.Add(this.OpacityBar);
            this.HotTaskSplitContainer.Panel2.Controls.Add(this.OpenButton);
            this.HotTaskSplitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.HotTaskSplitContainer.Size = new System.Drawing.Size(287, 613);
            this.HotTaskSplitContainer.SplitterDistance = 512;
            this.HotTaskSplitContainer.TabIndex = 0;
            // 
            // TasksList
            // 
            this.TasksList.BackColor = System.Drawing.SystemColors.Window;
            this.TasksList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TasksList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.TasksList.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TasksList.FormattingEnabled = true;
            this.TasksList.IntegralHeight = false;
            this.TasksList.ItemHeight = 60;
            this.TasksList.Location = new System.Drawing.Point(0, 0);
            this.TasksList.Name = "TasksList";
            this.TasksList.Size = new System.Drawing.Size(287, 512);
            this.TasksList.TabIndex = 1;
            // 
            // BeepCheckBox
            // 
            this.BeepCheckBox.AutoSize = true;
            this.BeepCheckBox.Location = new System.Drawing.Point(12, 11);
            this.BeepCheckBox.Name = "BeepCheckBox";
            this.BeepCheckBox.Size = new System.Drawing.Size(50, 17);
            this.BeepCheckBox.TabIndex = 2;
            this.BeepCheckBox.Text = "Звук";
            this.BeepCheckBox.UseVisualStyleBackColor = true;
            this.BeepCheckBox.CheckedChanged += new System.EventHandler(this.BeepCheckBox_CheckedChanged);
            // 
            // OpacityLabel
            // 
            this.OpacityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpacityLabel.AutoSize = true;
            this.OpacityLabel.Location = new System.Drawing.Point(177, 18);
            this.OpacityLabel.Name = "OpacityLabel";
            this.OpacityLabel.Size = new System.Drawing.Size(79, 13);
            this.OpacityLabel.TabIndex = 5;
            this.OpacityLabel.Text = "Прозрачность";
            // 
            // OpacityBar
            // 
            this.OpacityBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpacityBar.Location = new System.Drawing.Point(171, 34);
            this.OpacityBar.Maximum = 100;
            this.OpacityBar.Minimum = 60;
            this.OpacityBar.Name = "OpacityBar";
            this.OpacityBar.Size = new System.Drawing.Size(112, 45);
            this.OpacityBar.TabIndex = 4;
            this.OpacityBar.TickFrequency = 5;
            this.OpacityBar.Value = 100;
            this.OpacityBar.Scroll += new System.EventHandler(this.OpacityBar_Scroll);
            // 
            // OpenButton
            // 
            this.OpenButton.Location = new System.Drawing.Point(3, 56);
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Size = new System.Drawing.Size(75, 23);
            this.OpenButton.TabIndex = 3;
            this.OpenButton.Text = "Открыть";
            this.OpenButton.UseVisualStyleBackColor = true;
            this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "Вызовы скорой помощи";
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // BeepTimer
            // 
            this.BeepTimer.Interval = 7000;
            this.BeepTimer.Tick += new System.EventHandler(this.BeepTimer_Tick);
            // 
            // BlankProcessTimer
            // 
            this.BlankProcessTimer.Interval = 300000;
            this.BlankProcessTimer.Tick += new System.EventHandler(this.BlankProcessTimer_Tick);
            // 
            // HotTasksForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(287, 613);
            this.Controls.Add(this.HotTaskSplitContainer);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MinimumSize = new System.Drawing.Size(200, 470);
            this.Name = "HotTasksForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Вызовы скорой помощи";
            this.TopMost = true;
            this.HotTaskSplitContainer.Panel1.ResumeLayout(false);
            this.HotTaskSplitContainer.Panel2.ResumeLayout(false);
            this.HotTaskSplitContainer.Panel2.PerformLayout();
            this.HotTaskSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OpacityBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer HotTaskSplitContainer;
        private System.Windows.Forms.ListBox TasksList;
        private System.Windows.Forms.Label OpacityLabel;
        private System.Windows.Forms.TrackBar OpacityBar;
        private System.Windows.Forms.Button OpenButton;
        private System.Windows.Forms.ToolTip ListBoxToolTip;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox BeepCheckBox;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer BeepTimer;
        private System.Windows.Forms.Timer BlankProcessTimer;
    }
}
