namespace AKUZ.Client
{
	partial class UserForm
	{
		private System.ComponentModel.IContainer components;
		protected PriteTra.UI.VCLibLinkBox BranchVCLibLinkBox;
		private System.Windows.Forms.Label BranchLabel;
		private System.Windows.Forms.TabControl UserTabControl;
		private System.Windows.Forms.TabPage SettingsTabPage;
		private System.Windows.Forms.TabPage LoginsTabPage;
		private PriteTra.UI.VCLibListView LoginsAKUZListView;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.LinkLabel DeleteLogin;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		private System.Windows.Forms.LinkLabel AddLogin;
		private System.Windows.Forms.Label MOLabel;
		protected PriteTra.UI.LinkBox MOLinkBox;
		private System.Windows.Forms.Label PostLabel;
		protected PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
		private System.Windows.Forms.TabPage ParametersTabPage;
		private System.Windows.Forms.ColumnHeader ParamNameColumn;
		private System.Windows.Forms.ColumnHeader ParamValueColumn;
		private PriteTra.UI.AdminModule.UsersForm baseUserForm;
		private PriteTra.Controls.SimpleControls.SmartListView ParametersListView;
		private System.Windows.Forms.TextBox MOCodeTextBox;
		private System.Windows.Forms.TextBox BranchCodeTextBox;
		private System.Windows.Forms.TextBox PostCodeTextBox;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BranchLabel = new System.Windows.Forms.Label();
			this.UserTabControl = new System.Windows.Forms.TabControl();
			this.SettingsTabPage = new System.Windows.Forms.TabPage();
			this.PostCodeTextBox = new System.Windows.Forms.TextBox();
			this.BranchCodeTextBox = new System.Windows.Forms.TextBox();
			this.MOCodeTextBox = new System.Windows.Forms.TextBox();
			this.baseUserForm = new PriteTra.UI.AdminModule.UsersForm();
			this.MOLabel = new System.Windows.Forms.Label();
			this.MOLinkBox = new PriteTra.UI.LinkBox();
			this.PostLabel = new System.Windows.Forms.Label();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.LoginsTabPage = new System.Windows.Forms.TabPage();
			this.AddLogin = new System.Windows.Forms.LinkLabel();
			this.DeleteLogin = new System.Windows.Forms.LinkLabel();
			this.LoginsAKUZListView = new PriteTra.UI.VCLibListView();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
			this.ParametersTabPage = new System.Windows.Forms.TabPage();
			this.ParametersListView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.ParamNameColumn = new System.Windows.Forms.ColumnHeader();
			this.ParamValueColumn = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.UserTabControl.SuspendLayout();
			this.SettingsTabPage.SuspendLayout();
			this.LoginsTabPage.SuspendLayout();
			this.ParametersTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// BranchVCLibLinkBox
			// 
			this.BranchVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.BranchVCLibLinkBox.EnteredText = "";
			this.BranchVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.BranchVCLibLinkBox.Location = new System.Drawing.Point(160, 436);
			this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
			this.BranchVCLibLinkBox.Size = new System.Drawing.Size(411, 20);
			this.BranchVCLibLinkBox.TabIndex = 4;
			this.BranchVCLibLinkBox.OnEdited += new System.EventHandler(this.BranchVCLibLinkBox_OnEdited);
			this.BranchVCLibLinkBox.OnSelecting += new System.EventHandler(this.BranchVCLibLinkBox_OnSelecting);
			// 
			// BranchLabel
			// 
			this.BranchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BranchLabel.AutoSize = true;
			this.BranchLabel.Location = new System.Drawing.Point(5, 439);
			this.BranchLabel.Name = "BranchLabel";
			this.BranchLabel.Size = new System.Drawing.Size(48, 13);
			this.BranchLabel.TabIndex = 12;
			this.BranchLabel.Text = "Филиал";
			// 
			// UserTabControl
			// 
			this.UserTabControl.Controls.Add(this.SettingsTabPage);
			this.UserTabControl.Controls.Add(this.LoginsTabPage);
			this.UserTabControl.Controls.Add(this.ParametersTabPage);
			this.UserTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UserTabControl.Location = new System.Drawing.Point(0, 0);
			this.UserTabControl.Name = "UserTabControl";
			this.UserTabControl.SelectedIndex = 0;
			this.UserTabControl.Size = new System.Drawing.Size(585, 512);
			this.UserTabControl.TabIndex = 0;
			// 
			// SettingsTabPage
			// 
			this.SettingsTabPage.Controls.Add(this.PostCodeTextBox);
			this.SettingsTabPage.Controls.Add(this.BranchCodeTextBox);
			this.SettingsTabPage.Controls.Add(this.MOCodeTextBox);
			this.SettingsTabPage.Controls.Add(this.baseUserForm);
			this.SettingsTabPage.Controls.Add(this.MOLabel);
			this.SettingsTabPage.Controls.Add(this.MOLinkBox);
			this.SettingsTabPage.Controls.Add(this.PostLabel);
			this.SettingsTabPage.Controls.Add(this.BranchLabel);
			this.SettingsTabPage.Controls.Add(this.PostVCLibLinkBox);
			this.SettingsTabPage.Controls.Add(this.BranchVCLibLinkBox);
			this.SettingsTabPage.Location = new System.Drawing.Point(4, 22);
			this.SettingsTabPage.Name = "SettingsTabPage";
			this.SettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.SettingsTabPage.Size = new System.Drawing.Size(577, 486);
			this.SettingsTabPage.TabIndex = 0;
			this.SettingsTabPage.Text = "Учетная запись";
			this.SettingsTabPage.UseVisualStyleBackColor = true;
			// 
			// PostCodeTextBox
			// 
			this.PostCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PostCodeTextBox.Location = new System.Drawing.Point(75, 460);
			this.PostCodeTextBox.Name = "PostCodeTextBox";
			this.PostCodeTextBox.ReadOnly = true;
			this.PostCodeTextBox.Size = new System.Drawing.Size(79, 20);
			this.PostCodeTextBox.TabIndex = 5;
			// 
			// BranchCodeTextBox
			// 
			this.BranchCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.BranchCodeTextBox.Location = new System.Drawing.Point(75, 436);
			this.BranchCodeTextBox.Name = "BranchCodeTextBox";
			this.BranchCodeTextBox.ReadOnly = true;
			this.BranchCodeTextBox.Size = new System.Drawing.Size(79, 20);
			this.BranchCodeTextBox.TabIndex = 3;
			// 
			// MOCodeTextBox
			// 
			this.MOCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.MOCodeTextBox.Location = new System.Drawing.Point(75, 411);
			this.MOCodeTextBox.Name = "MOCodeTextBox";
			this.MOCodeTextBox.ReadOnly = true;
			this.MOCodeTextBox.Size = new System.Drawing.Size(79, 20);
			this.MOCodeTextBox.TabIndex = 1;
			// 
			// baseUserForm
			// 
			this.baseUserForm.AllowDrop = true;
			this.baseUserForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.baseUserForm.DisplayAttributes = null;
			this.baseUserForm.DisplayFormat = null;
			this.baseUserForm.InModalState = false;
			this.baseUserForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.baseUserForm.Location = new System.Drawing.Point(6, 6);
			this.baseUserForm.MinimumSize = new System.Drawing.Size(400, 200);
			this.baseUserForm.Name = "baseUserForm";
			this.baseUserForm.ShowErrorsForm = true;
			this.baseUserForm.Size = new System.Drawing.Size(565, 402);
			this.baseUserForm.TabIndex = 0;
			// 
			// MOLabel
			// 
			this.MOLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.MOLabel.AutoSize = true;
			this.MOLabel.Location = new System.Drawing.Point(5, 414);
			this.MOLabel.Name = "MOLabel";
			this.MOLabel.Size = new System.Drawing.Size(24, 13);
			this.MOLabel.TabIndex = 15;
			this.MOLabel.Text = "МО";
			// 
			// MOLinkBox
			// 
			this.MOLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MOLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MOLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MOLinkBox.Location = new System.Drawing.Point(160, 411);
			this.MOLinkBox.Name = "MOLinkBox";
			this.MOLinkBox.Size = new System.Drawing.Size(411, 20);
			this.MOLinkBox.TabIndex = 2;
			this.MOLinkBox.OnEdited += new System.EventHandler(this.MOLinkBox_OnEdited);
			// 
			// PostLabel
			// 
			this.PostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(5, 463);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(65, 13);
			this.PostLabel.TabIndex = 18;
			this.PostLabel.Text = "Должность";
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(160, 460);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(411, 20);
			this.PostVCLibLinkBox.TabIndex = 6;
			this.PostVCLibLinkBox.OnEdited += new System.EventHandler(this.PostVCLibLinkBox_OnEdited);
			this.PostVCLibLinkBox.OnSelecting += new System.EventHandler(this.PostVCLibLinkBox_OnSelecting);
			// 
			// LoginsTabPage
			// 
			this.LoginsTabPage.Controls.Add(this.AddLogin);
			this.LoginsTabPage.Controls.Add(this.DeleteLogin);
			this.LoginsTabPage.Controls.Add(this.LoginsAKUZListView);
			this.LoginsTabPage.Location = new System.Drawing.Point(4, 22);
			this.LoginsTabPage.Name = "LoginsTabPage";
			this.LoginsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.LoginsTabPage.Size = new System.Drawing.Size(577, 486);
			this.LoginsTabPage.TabIndex = 1;
			this.LoginsTabPage.Text = "Доступ к другим МО";
			this.LoginsTabPage.UseVisualStyleBackColor = true;
			// 
			// AddLogin
			// 
			this.AddLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddLogin.AutoSize = true;
			this.AddLogin.Location = new System.Drawing.Point(461, 5);
			this.AddLogin.Name = "AddLogin";
			this.AddLogin.Size = new System.Drawing.Size(57, 13);
			this.AddLogin.TabIndex = 0;
			this.AddLogin.TabStop = true;
			this.AddLogin.Text = "Добавить";
			this.AddLogin.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLogin_LinkClicked);
			// 
			// DeleteLogin
			// 
			this.DeleteLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteLogin.AutoSize = true;
			this.DeleteLogin.Location = new System.Drawing.Point(524, 5);
			this.DeleteLogin.Name = "DeleteLogin";
			this.DeleteLogin.Size = new System.Drawing.Size(50, 13);
			this.DeleteLogin.TabIndex = 1;
			this.DeleteLogin.TabStop = true;
			this.DeleteLogin.Text = "Удалить";
			// 
			// LoginsAKUZListView
			// 
			this.LoginsAKUZListView.AddByModalForm = false;
			this.LoginsAKUZListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LoginsAKUZListView.CanAddObjects = false;
			this.LoginsAKUZListView.CanOpenObjects = false;
			this.LoginsAKUZListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18});
			this.LoginsAKUZListView.FocusColor = System.Drawing.SystemColors.Info;
			this.LoginsAKUZListView.FullRowSelect = true;
			this.LoginsAKUZListView.GridLines = true;
			this.LoginsAKUZListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.LoginsAKUZListView.HideSelection = false;
			this.LoginsAKUZListView.Location = new System.Drawing.Point(6, 21);
			this.LoginsAKUZListView.MultiSelect = false;
			this.LoginsAKUZListView.Name = "LoginsAKUZListView";
			this.LoginsAKUZListView.OwnerDraw = true;
			this.LoginsAKUZListView.SelectedObject = null;
			this.LoginsAKUZListView.ShowItemToolTips = true;
			this.LoginsAKUZListView.Size = new System.Drawing.Size(565, 459);
			this.LoginsAKUZListView.StyleType = null;
			this.LoginsAKUZListView.TabIndex = 2;
			this.LoginsAKUZListView.TabStop = false;
			this.LoginsAKUZListView.UseCompatibleStateImageBehavior = false;
			this.LoginsAKUZListView.View = System.Windows.Forms.View.Details;
			this.LoginsAKUZListView.ViewFilter = null;
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Логин";
			this.columnHeader15.Width = 106;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "Код";
			this.columnHeader16.Width = 58;
			// 
			// columnHeader17
			// 
			this.columnHeader17.Text = "Наименование";
			this.columnHeader17.Width = 197;
			// 
			// columnHeader18
			// 
			this.columnHeader18.Text = "Адрес";
			this.columnHeader18.Width = 194;
			// 
			// ParametersTabPage
			// 
			this.ParametersTabPage.Controls.Add(this.ParametersListView);
			this.ParametersTabPage.Location = new System.Drawing.Point(4, 22);
			this.ParametersTabPage.Name = "ParametersTabPage";
			this.ParametersTabPage.Size = new System.Drawing.Size(577, 486);
			this.ParametersTabPage.TabIndex = 2;
			this.ParametersTabPage.Text = "Параметры";
			this.ParametersTabPage.UseVisualStyleBackColor = true;
			this.ParametersTabPage.Enter += new System.EventHandler(this.ParametersTabPage_Enter);
			// 
			// ParametersListView
			// 
			this.ParametersListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ParametersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ParamNameColumn,
            this.ParamValueColumn});
			this.ParametersListView.FullRowSelect = true;
			this.ParametersListView.HeaderImages = null;
			this.ParametersListView.HideSelection = false;
			this.ParametersListView.Location = new System.Drawing.Point(3, 3);
			this.ParametersListView.MultiSelect = false;
			this.ParametersListView.Name = "ParametersListView";
			this.ParametersListView.OwnerDraw = true;
			this.ParametersListView.ShowItemToolTips = true;
			this.ParametersListView.Size = new System.Drawing.Size(571, 480);
			this.ParametersListView.TabIndex = 0;
			this.ParametersListView.UseCompatibleStateImageBehavior = false;
			this.ParametersListView.View = System.Windows.Forms.View.Details;
			// 
			// ParamNameColumn
			// 
			this.ParamNameColumn.Text = "Параметр";
			this.ParamNameColumn.Width = 200;
			// 
			// ParamValueColumn
			// 
			this.ParamValueColumn.Text = "Значение";
			this.ParamValueColumn.Width = 360;
			// 
			// UserForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.UserTabControl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(585, 512);
			this.Name = "UserForm";
			this.Size = new System.Drawing.Size(585, 512);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.UserTabControl.ResumeLayout(false);
			this.SettingsTabPage.ResumeLayout(false);
			this.SettingsTabPage.PerformLayout();
			this.LoginsTabPage.ResumeLayout(false);
			this.LoginsTabPage.PerformLayout();
			this.ParametersTabPage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
