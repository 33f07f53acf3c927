namespace AKUZ.Client
{
    partial class UserSearchesWebForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox SearchNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FilterValueDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EntityIDVCLibLinkBox;
        private PriteTra.UI.DbcTextBox ContextDbcTextBox;
        private PriteTra.UI.DbcListView2 UserSearchesWebAccesssDbcListView2;
        private System.Windows.Forms.Label FilterValueLabel;
        private System.Windows.Forms.Label EntityIDLabel;
        private System.Windows.Forms.Label ContextLabel;
        private System.Windows.Forms.Label UserSearchesWebAccesssLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton MedicalRadioButton;
        private System.Windows.Forms.RadioButton AllRadioButton;
        private System.Windows.Forms.RadioButton UserRadioButton;
        private System.Windows.Forms.RadioButton DivisionRadioButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox FilterDescriptionTextBox;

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
            this.FilterValueLabel = new System.Windows.Forms.Label();
            this.EntityIDLabel = new System.Windows.Forms.Label();
            this.ContextLabel = new System.Windows.Forms.Label();
            this.UserSearchesWebAccesssLabel = new System.Windows.Forms.Label();
            this.SearchNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FilterValueDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EntityIDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ContextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UserSearchesWebAccesssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FilterDescriptionTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UserRadioButton = new System.Windows.Forms.RadioButton();
            this.DivisionRadioButton = new System.Windows.Forms.RadioButton();
            this.AllRadioButton = new System.Windows.Forms.RadioButton();
            this.MedicalRadioButton = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // FilterValueLabel
            // 
            this.FilterValueLabel.AutoSize = true;
            this.FilterValueLabel.Location = new System.Drawing.Point(6, 82);
            this.FilterValueLabel.Name = "FilterValueLabel";
            this.FilterValueLabel.Size = new System.Drawing.Size(138, 17);
            this.FilterValueLabel.TabIndex = 2;
            this.FilterValueLabel.Text = "Значение фильтра:";
            // 
            // EntityIDLabel
            // 
            this.EntityIDLabel.AutoSize = true;
            this.EntityIDLabel.Location = new System.Drawing.Point(10, 231);
            this.EntityIDLabel.Name = "EntityIDLabel";
            this.EntityIDLabel.Size = new System.Drawing.Size(128, 17);
            this.EntityIDLabel.TabIndex = 8;
            this.EntityIDLabel.Text = "Сущность данных:";
            // 
            // ContextLabel
            // 
            this.ContextLabel.AutoSize = true;
            this.ContextLabel.Location = new System.Drawing.Point(10, 260);
            this.ContextLabel.Name = "ContextLabel";
            this.ContextLabel.Size = new System.Drawing.Size(73, 17);
            this.ContextLabel.TabIndex = 14;
            this.ContextLabel.Text = "Контекст:";
            // 
            // UserSearchesWebAccesssLabel
            // 
            this.UserSearchesWebAccesssLabel.AutoSize = true;
            this.UserSearchesWebAccesssLabel.Location = new System.Drawing.Point(6, 479);
            this.UserSearchesWebAccesssLabel.Name = "UserSearchesWebAccesssLabel";
            this.UserSearchesWebAccesssLabel.Size = new System.Drawing.Size(354, 17);
            this.UserSearchesWebAccesssLabel.TabIndex = 16;
            this.UserSearchesWebAccesssLabel.Text = "Настройки доступа к пользовательскому контексту:";
            // 
            // SearchNameDbcTextBox
            // 
            this.SearchNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchNameDbcTextBox.Location = new System.Drawing.Point(9, 51);
            this.SearchNameDbcTextBox.Multiline = true;
            this.SearchNameDbcTextBox.Name = "SearchNameDbcTextBox";
            this.SearchNameDbcTextBox.Size = new System.Drawing.Size(503, 24);
            this.SearchNameDbcTextBox.TabIndex = 1;
            // 
            // FilterValueDbcTextBox
            // 
            this.FilterValueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterValueDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FilterValueDbcTextBox.Location = new System.Drawing.Point(9, 104);
            this.FilterValueDbcTextBox.Multiline = true;
            this.FilterValueDbcTextBox.Name = "FilterValueDbcTextBox";
            this.FilterValueDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.FilterValueDbcTextBox.Size = new System.Drawing.Size(503, 113);
            this.FilterValueDbcTextBox.TabIndex = 3;
            // 
            // EntityIDVCLibLinkBox
            // 
            this.EntityIDVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EntityIDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntityIDVCLibLinkBox.EnteredText = "";
            this.EntityIDVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EntityIDVCLibLinkBox.Location = new System.Drawing.Point(138, 231);
            this.EntityIDVCLibLinkBox.Name = "EntityIDVCLibLinkBox";
            this.EntityIDVCLibLinkBox.Size = new System.Drawing.Size(374, 20);
            this.EntityIDVCLibLinkBox.TabIndex = 9;
            // 
            // ContextDbcTextBox
            // 
            this.ContextDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ContextDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextDbcTextBox.Location = new System.Drawing.Point(138, 260);
            this.ContextDbcTextBox.Name = "ContextDbcTextBox";
            this.ContextDbcTextBox.Size = new System.Drawing.Size(374, 23);
            this.ContextDbcTextBox.TabIndex = 15;
            // 
            // UserSearchesWebAccesssDbcListView2
            // 
            this.UserSearchesWebAccesssDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UserSearchesWebAccesssDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UserSearchesWebAccesssDbcListView2.ForceReadOnly = false;
            this.UserSearchesWebAccesssDbcListView2.FullRowSelect = true;
            this.UserSearchesWebAccesssDbcListView2.GridLines = true;
            this.UserSearchesWebAccesssDbcListView2.HideSelection = false;
            this.UserSearchesWebAccesssDbcListView2.Location = new System.Drawing.Point(9, 507);
            this.UserSearchesWebAccesssDbcListView2.Name = "UserSearchesWebAccesssDbcListView2";
            this.UserSearchesWebAccesssDbcListView2.SelectedObject = null;
            this.UserSearchesWebAccesssDbcListView2.ShowItemToolTips = true;
            this.UserSearchesWebAccesssDbcListView2.Size = new System.Drawing.Size(503, 80);
            this.UserSearchesWebAccesssDbcListView2.StyleType = null;
            this.UserSearchesWebAccesssDbcListView2.TabIndex = 17;
            this.UserSearchesWebAccesssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.UserSearchesWebAccesssDbcListView2.View = System.Windows.Forms.View.Details;
            this.UserSearchesWebAccesssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.UserSearchesWebAccesssDbcListView2_OnAdd);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.groupBox1.Controls.Add(this.FilterDescriptionTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.UserSearchesWebAccesssDbcListView2);
            this.groupBox1.Controls.Add(this.UserSearchesWebAccesssLabel);
            this.groupBox1.Controls.Add(this.ContextDbcTextBox);
            this.groupBox1.Controls.Add(this.ContextLabel);
            this.groupBox1.Controls.Add(this.EntityIDVCLibLinkBox);
            this.groupBox1.Controls.Add(this.EntityIDLabel);
            this.groupBox1.Controls.Add(this.FilterValueDbcTextBox);
            this.groupBox1.Controls.Add(this.FilterValueLabel);
            this.groupBox1.Controls.Add(this.SearchNameDbcTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(518, 593);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения о фильтре:";
            // 
            // FilterDescriptionTextBox
            // 
            this.FilterDescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterDescriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FilterDescriptionTextBox.Location = new System.Drawing.Point(9, 431);
            this.FilterDescriptionTextBox.Multiline = true;
            this.FilterDescriptionTextBox.Name = "FilterDescriptionTextBox";
            this.FilterDescriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.FilterDescriptionTextBox.Size = new System.Drawing.Size(503, 45);
            this.FilterDescriptionTextBox.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 411);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 17);
            this.label2.TabIndex = 27;
            this.label2.Text = "Описание фильтра:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 17);
            this.label1.TabIndex = 26;
            this.label1.Text = "Наименование фильтра:";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.panel5.Location = new System.Drawing.Point(9, 499);
            this.panel5.MaximumSize = new System.Drawing.Size(345, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(345, 2);
            this.panel5.TabIndex = 25;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.panel1.Location = new System.Drawing.Point(9, 19);
            this.panel1.MaximumSize = new System.Drawing.Size(144, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 2);
            this.panel1.TabIndex = 21;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.UserRadioButton);
            this.groupBox2.Controls.Add(this.DivisionRadioButton);
            this.groupBox2.Controls.Add(this.AllRadioButton);
            this.groupBox2.Controls.Add(this.MedicalRadioButton);
            this.groupBox2.Location = new System.Drawing.Point(13, 299);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(499, 100);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Для кого применить фильтр?";
            // 
            // UserRadioButton
            // 
            this.UserRadioButton.AutoSize = true;
            this.UserRadioButton.Location = new System.Drawing.Point(6, 63);
            this.UserRadioButton.Name = "UserRadioButton";
            this.UserRadioButton.Size = new System.Drawing.Size(242, 21);
            this.UserRadioButton.TabIndex = 21;
            this.UserRadioButton.Text = "Для определенного сотрудника:";
            this.UserRadioButton.UseVisualStyleBackColor = true;
            this.UserRadioButton.CheckedChanged += new System.EventHandler(this.UserRadioButton_CheckedChanged);
            // 
            // DivisionRadioButton
            // 
            this.DivisionRadioButton.AutoSize = true;
            this.DivisionRadioButton.Location = new System.Drawing.Point(6, 29);
            this.DivisionRadioButton.Name = "DivisionRadioButton";
            this.DivisionRadioButton.Size = new System.Drawing.Size(233, 21);
            this.DivisionRadioButton.TabIndex = 20;
            this.DivisionRadioButton.Text = "Для определенного отделения";
            this.DivisionRadioButton.UseVisualStyleBackColor = true;
            this.DivisionRadioButton.CheckedChanged += new System.EventHandler(this.DivisionRadioButton_CheckedChanged);
            // 
            // AllRadioButton
            // 
            this.AllRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AllRadioButton.AutoSize = true;
            this.AllRadioButton.Location = new System.Drawing.Point(262, 63);
            this.AllRadioButton.Name = "AllRadioButton";
            this.AllRadioButton.Size = new System.Drawing.Size(85, 21);
            this.AllRadioButton.TabIndex = 18;
            this.AllRadioButton.TabStop = true;
            this.AllRadioButton.Text = "Для всех";
            this.AllRadioButton.UseVisualStyleBackColor = true;
            this.AllRadioButton.CheckedChanged += new System.EventHandler(this.AllRadioButton_CheckedChanged);
            // 
            // MedicalRadioButton
            // 
            this.MedicalRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MedicalRadioButton.AutoSize = true;
            this.MedicalRadioButton.Location = new System.Drawing.Point(262, 29);
            this.MedicalRadioButton.Name = "MedicalRadioButton";
            this.MedicalRadioButton.Size = new System.Drawing.Size(233, 21);
            this.MedicalRadioButton.TabIndex = 19;
            this.MedicalRadioButton.Text = "Для медицинского учреждения";
            this.MedicalRadioButton.UseVisualStyleBackColor = true;
            this.MedicalRadioButton.CheckedChanged += new System.EventHandler(this.MedicalRadioButton_CheckedChanged);
            // 
            // UserSearchesWebForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(518, 593);
            this.Name = "UserSearchesWebForm";
            this.Size = new System.Drawing.Size(518, 593);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
