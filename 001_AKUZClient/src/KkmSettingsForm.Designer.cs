namespace AKUZ.Client
{
    partial class KkmSettingsForm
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

        #region Code Generator generated code

        private void InitializeComponent()
        {
            this.HostLabel = new System.Windows.Forms.Label();
            this.PortLabel = new System.Windows.Forms.Label();
            this.LoginLabel = new System.Windows.Forms.Label();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.DeviceNumberLabel = new System.Windows.Forms.Label();
            this.TimeOutLabel = new System.Windows.Forms.Label();
            this.FioLabel = new System.Windows.Forms.Label();
            this.InnLabel = new System.Windows.Forms.Label();
            this.PostsLabel = new System.Windows.Forms.Label();
            this.HostDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PortAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.LoginDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PasswordDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DeviceNumberAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TimeOutDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FioDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PostsDbcListView2 = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ConnectionSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.kkmTextBox = new PriteTra.UI.DbcTextBox();
            this.PrintGroupBox = new System.Windows.Forms.GroupBox();
            this.addPostLinkLabel = new System.Windows.Forms.LinkLabel();
            this.delPostLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.ConnectionSettingsGroupBox.SuspendLayout();
            this.PrintGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // HostLabel
            // 
            this.HostLabel.AutoSize = true;
            this.HostLabel.Location = new System.Drawing.Point(10, 50);
            this.HostLabel.Name = "HostLabel";
            this.HostLabel.Size = new System.Drawing.Size(34, 13);
            this.HostLabel.TabIndex = 0;
            this.HostLabel.Text = "Хост:";
            // 
            // PortLabel
            // 
            this.PortLabel.AutoSize = true;
            this.PortLabel.Location = new System.Drawing.Point(10, 75);
            this.PortLabel.Name = "PortLabel";
            this.PortLabel.Size = new System.Drawing.Size(35, 13);
            this.PortLabel.TabIndex = 2;
            this.PortLabel.Text = "Порт:";
            // 
            // LoginLabel
            // 
            this.LoginLabel.AutoSize = true;
            this.LoginLabel.Location = new System.Drawing.Point(10, 100);
            this.LoginLabel.Name = "LoginLabel";
            this.LoginLabel.Size = new System.Drawing.Size(41, 13);
            this.LoginLabel.TabIndex = 4;
            this.LoginLabel.Text = "Логин:";
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point(10, 125);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(48, 13);
            this.PasswordLabel.TabIndex = 6;
            this.PasswordLabel.Text = "Пароль:";
            // 
            // DeviceNumberLabel
            // 
            this.DeviceNumberLabel.AutoSize = true;
            this.DeviceNumberLabel.Location = new System.Drawing.Point(10, 150);
            this.DeviceNumberLabel.Name = "DeviceNumberLabel";
            this.DeviceNumberLabel.Size = new System.Drawing.Size(104, 13);
            this.DeviceNumberLabel.TabIndex = 8;
            this.DeviceNumberLabel.Text = "Номер устройства:";
            // 
            // TimeOutLabel
            // 
            this.TimeOutLabel.AutoSize = true;
            this.TimeOutLabel.Location = new System.Drawing.Point(10, 175);
            this.TimeOutLabel.Name = "TimeOutLabel";
            this.TimeOutLabel.Size = new System.Drawing.Size(96, 13);
            this.TimeOutLabel.TabIndex = 10;
            this.TimeOutLabel.Text = "Время ожидания:";
            // 
            // FioLabel
            // 
            this.FioLabel.AutoSize = true;
            this.FioLabel.Location = new System.Drawing.Point(6, 19);
            this.FioLabel.Name = "FioLabel";
            this.FioLabel.Size = new System.Drawing.Size(88, 13);
            this.FioLabel.TabIndex = 12;
            this.FioLabel.Text = "ФИО продавца:";
            // 
            // InnLabel
            // 
            this.InnLabel.AutoSize = true;
            this.InnLabel.Location = new System.Drawing.Point(6, 44);
            this.InnLabel.Name = "InnLabel";
            this.InnLabel.Size = new System.Drawing.Size(85, 13);
            this.InnLabel.TabIndex = 14;
            this.InnLabel.Text = "ИНН продавца:";
            // 
            // PostsLabel
            // 
            this.PostsLabel.AutoSize = true;
            this.PostsLabel.Location = new System.Drawing.Point(12, 296);
            this.PostsLabel.Name = "PostsLabel";
            this.PostsLabel.Size = new System.Drawing.Size(69, 13);
            this.PostsLabel.TabIndex = 16;
            this.PostsLabel.Text = "Сотрудники:";
            // 
            // HostDbcTextBox
            // 
            this.HostDbcTextBox.Location = new System.Drawing.Point(223, 50);
            this.HostDbcTextBox.Name = "HostDbcTextBox";
            this.HostDbcTextBox.Size = new System.Drawing.Size(239, 20);
            this.HostDbcTextBox.TabIndex = 1;
            // 
            // PortAKUZNumBox
            // 
            this.PortAKUZNumBox.Editing = false;
            this.PortAKUZNumBox.Location = new System.Drawing.Point(223, 75);
            this.PortAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PortAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PortAKUZNumBox.Name = "PortAKUZNumBox";
            this.PortAKUZNumBox.Size = new System.Drawing.Size(239, 20);
            this.PortAKUZNumBox.TabIndex = 3;
            // 
            // LoginDbcTextBox
            // 
            this.LoginDbcTextBox.Location = new System.Drawing.Point(223, 100);
            this.LoginDbcTextBox.Name = "LoginDbcTextBox";
            this.LoginDbcTextBox.Size = new System.Drawing.Size(239, 20);
            this.LoginDbcTextBox.TabIndex = 5;
            // 
            // PasswordDbcTextBox
            // 
            this.PasswordDbcTextBox.Location = new System.Drawing.Point(223, 125);
            this.PasswordDbcTextBox.Name = "PasswordDbcTextBox";
            this.PasswordDbcTextBox.Size = new System.Drawing.Size(239, 20);
            this.PasswordDbcTextBox.TabIndex = 7;
            // 
            // DeviceNumberAKUZNumBox
            // 
            this.DeviceNumberAKUZNumBox.Editing = false;
            this.DeviceNumberAKUZNumBox.Location = new System.Drawing.Point(223, 150);
            this.DeviceNumberAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DeviceNumberAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DeviceNumberAKUZNumBox.Name = "DeviceNumberAKUZNumBox";
            this.DeviceNumberAKUZNumBox.Size = new System.Drawing.Size(239, 20);
            this.DeviceNumberAKUZNumBox.TabIndex = 9;
            // 
            // TimeOutDbcTextBox
            // 
            this.TimeOutDbcTextBox.Location = new System.Drawing.Point(223, 175);
            this.TimeOutDbcTextBox.Name = "TimeOutDbcTextBox";
            this.TimeOutDbcTextBox.Size = new System.Drawing.Size(239, 20);
            this.TimeOutDbcTextBox.TabIndex = 11;
            // 
            // FioDbcTextBox
            // 
            this.FioDbcTextBox.Location = new System.Drawing.Point(223, 16);
            this.FioDbcTextBox.Name = "FioDbcTextBox";
            this.FioDbcTextBox.Size = new System.Drawing.Size(239, 20);
            this.FioDbcTextBox.TabIndex = 13;
            // 
            // InnDbcTextBox
            // 
            this.InnDbcTextBox.Location = new System.Drawing.Point(223, 41);
            this.InnDbcTextBox.Name = "InnDbcTextBox";
            this.InnDbcTextBox.Size = new System.Drawing.Size(239, 20);
            this.InnDbcTextBox.TabIndex = 15;
            // 
            // PostsDbcListView2
            // 
            this.PostsDbcListView2.CanOpenObjects = false;
            this.PostsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.PostsDbcListView2.FullRowSelect = true;
            this.PostsDbcListView2.GridLines = true;
            this.PostsDbcListView2.HeaderImages = null;
            this.PostsDbcListView2.HideSelection = false;
            this.PostsDbcListView2.Location = new System.Drawing.Point(7, 315);
            this.PostsDbcListView2.MultiSelect = false;
            this.PostsDbcListView2.Name = "PostsDbcListView2";
            this.PostsDbcListView2.OwnerDraw = true;
            this.PostsDbcListView2.SelectedObject = null;
            this.PostsDbcListView2.ShowItemToolTips = true;
            this.PostsDbcListView2.Size = new System.Drawing.Size(469, 165);
            this.PostsDbcListView2.StyleType = null;
            this.PostsDbcListView2.TabIndex = 17;
            this.PostsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PostsDbcListView2.View = System.Windows.Forms.View.Details;
            this.PostsDbcListView2.ViewFilter = null;
            this.PostsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PostsDbcListView2_OnAdd);
            this.PostsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.PostsDbcListView2_OnDel);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ФИО";
            this.columnHeader1.Width = 174;
            // 
            // ConnectionSettingsGroupBox
            // 
            this.ConnectionSettingsGroupBox.Controls.Add(this.label1);
            this.ConnectionSettingsGroupBox.Controls.Add(this.kkmTextBox);
            this.ConnectionSettingsGroupBox.Controls.Add(this.HostLabel);
            this.ConnectionSettingsGroupBox.Controls.Add(this.TimeOutDbcTextBox);
            this.ConnectionSettingsGroupBox.Controls.Add(this.HostDbcTextBox);
            this.ConnectionSettingsGroupBox.Controls.Add(this.TimeOutLabel);
            this.ConnectionSettingsGroupBox.Controls.Add(this.PortLabel);
            this.ConnectionSettingsGroupBox.Controls.Add(this.DeviceNumberAKUZNumBox);
            this.ConnectionSettingsGroupBox.Controls.Add(this.PortAKUZNumBox);
            this.ConnectionSettingsGroupBox.Controls.Add(this.DeviceNumberLabel);
            this.ConnectionSettingsGroupBox.Controls.Add(this.LoginLabel);
            this.ConnectionSettingsGroupBox.Controls.Add(this.PasswordDbcTextBox);
            this.ConnectionSettingsGroupBox.Controls.Add(this.LoginDbcTextBox);
            this.ConnectionSettingsGroupBox.Controls.Add(this.PasswordLabel);
            this.ConnectionSettingsGroupBox.Location = new System.Drawing.Point(6, 5);
            this.ConnectionSettingsGroupBox.Name = "ConnectionSettingsGroupBox";
            this.ConnectionSettingsGroupBox.Size = new System.Drawing.Size(469, 207);
            this.ConnectionSettingsGroupBox.TabIndex = 18;
            this.ConnectionSettingsGroupBox.TabStop = false;
            this.ConnectionSettingsGroupBox.Text = "Настройки подключения";
            
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Наименование кассы";
            // 
            // kkmTextBox
            // 
            this.kkmTextBox.Location = new System.Drawing.Point(223, 23);
            this.kkmTextBox.Name = "kkmTextBox";
            this.kkmTextBox.Size = new System.Drawing.Size(239, 20);
            this.kkmTextBox.TabIndex = 13;
            
            // 
            // PrintGroupBox
            // 
            this.PrintGroupBox.Controls.Add(this.FioLabel);
            this.PrintGroupBox.Controls.Add(this.InnDbcTextBox);
            this.PrintGroupBox.Controls.Add(this.InnLabel);
            this.PrintGroupBox.Controls.Add(this.FioDbcTextBox);
            this.PrintGroupBox.Location = new System.Drawing.Point(6, 218);
            this.PrintGroupBox.Name = "PrintGroupBox";
            this.PrintGroupBox.Size = new System.Drawing.Size(469, 73);
            this.PrintGroupBox.TabIndex = 19;
            this.PrintGroupBox.TabStop = false;
            this.PrintGroupBox.Text = "Настройки печати чеков";
            // 
            // addPostLinkLabel
            // 
            this.addPostLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addPostLinkLabel.AutoSize = true;
            this.addPostLinkLabel.Location = new System.Drawing.Point(361, 297);
            this.addPostLinkLabel.Name = "addPostLinkLabel";
            this.addPostLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.addPostLinkLabel.TabIndex = 20;
            this.addPostLinkLabel.TabStop = true;
            this.addPostLinkLabel.Text = "Добавить";
            // 
            // delPostLinkLabel
            // 
            this.delPostLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.delPostLinkLabel.AutoSize = true;
            this.delPostLinkLabel.Location = new System.Drawing.Point(424, 297);
            this.delPostLinkLabel.Name = "delPostLinkLabel";
            this.delPostLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.delPostLinkLabel.TabIndex = 21;
            this.delPostLinkLabel.TabStop = true;
            this.delPostLinkLabel.Text = "Удалить";
            // 
            // KkmSettingsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.addPostLinkLabel);
            this.Controls.Add(this.delPostLinkLabel);
            this.Controls.Add(this.PrintGroupBox);
            this.Controls.Add(this.ConnectionSettingsGroupBox);
            this.Controls.Add(this.PostsLabel);
            this.Controls.Add(this.PostsDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "KkmSettingsForm";
            this.Size = new System.Drawing.Size(483, 486);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ConnectionSettingsGroupBox.ResumeLayout(false);
            this.ConnectionSettingsGroupBox.PerformLayout();
            this.PrintGroupBox.ResumeLayout(false);
            this.PrintGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Declaration

        private PriteTra.UI.DbcTextBox HostDbcTextBox;
        private PriteTra.UI.AKUZNumBox PortAKUZNumBox;
        private PriteTra.UI.DbcTextBox LoginDbcTextBox;
        private PriteTra.UI.DbcTextBox PasswordDbcTextBox;
        private PriteTra.UI.AKUZNumBox DeviceNumberAKUZNumBox;
        private PriteTra.UI.DbcTextBox TimeOutDbcTextBox;
        private PriteTra.UI.DbcTextBox FioDbcTextBox;
        private PriteTra.UI.DbcTextBox InnDbcTextBox;
        private PriteTra.UI.DbcListView PostsDbcListView2;
        private System.Windows.Forms.Label HostLabel;
        private System.Windows.Forms.Label PortLabel;
        private System.Windows.Forms.Label LoginLabel;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.Label DeviceNumberLabel;
        private System.Windows.Forms.Label TimeOutLabel;
        private System.Windows.Forms.Label FioLabel;
        private System.Windows.Forms.Label InnLabel;
        private System.Windows.Forms.Label PostsLabel;
        private System.Windows.Forms.GroupBox ConnectionSettingsGroupBox;
        private System.Windows.Forms.GroupBox PrintGroupBox;
        private System.Windows.Forms.LinkLabel addPostLinkLabel;
        private System.Windows.Forms.LinkLabel delPostLinkLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox kkmTextBox;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        #endregion
    }
}
