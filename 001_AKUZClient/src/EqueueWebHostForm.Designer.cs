namespace AKUZ.Client
{
    partial class EqueueWebHostForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EqueueWebHostLpuMainLinksLabel = new System.Windows.Forms.Label();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.EqueueWebHostLpuMainLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AddEqueueWebHostLpuMainLinkLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelEqueueWebHostLpuMainLinkLinkLabel = new System.Windows.Forms.LinkLabel();
            this.InitializeButton = new System.Windows.Forms.Button();
            this.StatusButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EqueueWebHostLpuMainLinksLabel
            // 
            this.EqueueWebHostLpuMainLinksLabel.AutoSize = true;
            this.EqueueWebHostLpuMainLinksLabel.Location = new System.Drawing.Point(8, 103);
            this.EqueueWebHostLpuMainLinksLabel.Name = "EqueueWebHostLpuMainLinksLabel";
            this.EqueueWebHostLpuMainLinksLabel.Size = new System.Drawing.Size(76, 13);
            this.EqueueWebHostLpuMainLinksLabel.TabIndex = 0;
            this.EqueueWebHostLpuMainLinksLabel.Text = "Связки с МО:";
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(8, 39);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(41, 13);
            this.AddressLabel.TabIndex = 2;
            this.AddressLabel.Text = "Адрес:";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(8, 64);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DescriptionLabel.TabIndex = 4;
            this.DescriptionLabel.Text = "Описание:";
            // 
            // EqueueWebHostLpuMainLinksDbcListView2
            // 
            this.EqueueWebHostLpuMainLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EqueueWebHostLpuMainLinksDbcListView2.CanOpenObjects = true;
            this.EqueueWebHostLpuMainLinksDbcListView2.ForceReadOnly = false;
            this.EqueueWebHostLpuMainLinksDbcListView2.FullRowSelect = true;
            this.EqueueWebHostLpuMainLinksDbcListView2.GridLines = true;
            this.EqueueWebHostLpuMainLinksDbcListView2.HideSelection = false;
            this.EqueueWebHostLpuMainLinksDbcListView2.Location = new System.Drawing.Point(91, 103);
            this.EqueueWebHostLpuMainLinksDbcListView2.Name = "EqueueWebHostLpuMainLinksDbcListView2";
            this.EqueueWebHostLpuMainLinksDbcListView2.SelectedObject = null;
            this.EqueueWebHostLpuMainLinksDbcListView2.ShowItemToolTips = true;
            this.EqueueWebHostLpuMainLinksDbcListView2.Size = new System.Drawing.Size(350, 209);
            this.EqueueWebHostLpuMainLinksDbcListView2.StyleType = null;
            this.EqueueWebHostLpuMainLinksDbcListView2.TabIndex = 1;
            this.EqueueWebHostLpuMainLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.EqueueWebHostLpuMainLinksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // AddressDbcTextBox
            // 
            this.AddressDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressDbcTextBox.Location = new System.Drawing.Point(91, 35);
            this.AddressDbcTextBox.Name = "AddressDbcTextBox";
            this.AddressDbcTextBox.Size = new System.Drawing.Size(350, 20);
            this.AddressDbcTextBox.TabIndex = 3;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(91, 60);
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(350, 20);
            this.DescriptionDbcTextBox.TabIndex = 5;
            // 
            // AddEqueueWebHostLpuMainLinkLinkLabel
            // 
            this.AddEqueueWebHostLpuMainLinkLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddEqueueWebHostLpuMainLinkLinkLabel.AutoSize = true;
            this.AddEqueueWebHostLpuMainLinkLinkLabel.Location = new System.Drawing.Point(328, 87);
            this.AddEqueueWebHostLpuMainLinkLinkLabel.Name = "AddEqueueWebHostLpuMainLinkLinkLabel";
            this.AddEqueueWebHostLpuMainLinkLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddEqueueWebHostLpuMainLinkLinkLabel.TabIndex = 6;
            this.AddEqueueWebHostLpuMainLinkLinkLabel.TabStop = true;
            this.AddEqueueWebHostLpuMainLinkLinkLabel.Text = "Добавить";
            // 
            // DelEqueueWebHostLpuMainLinkLinkLabel
            // 
            this.DelEqueueWebHostLpuMainLinkLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelEqueueWebHostLpuMainLinkLinkLabel.AutoSize = true;
            this.DelEqueueWebHostLpuMainLinkLinkLabel.Location = new System.Drawing.Point(391, 87);
            this.DelEqueueWebHostLpuMainLinkLinkLabel.Name = "DelEqueueWebHostLpuMainLinkLinkLabel";
            this.DelEqueueWebHostLpuMainLinkLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelEqueueWebHostLpuMainLinkLinkLabel.TabIndex = 7;
            this.DelEqueueWebHostLpuMainLinkLinkLabel.TabStop = true;
            this.DelEqueueWebHostLpuMainLinkLinkLabel.Text = "Удалить";
            // 
            // InitializeButton
            // 
            this.InitializeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.InitializeButton.Location = new System.Drawing.Point(319, 7);
            this.InitializeButton.Name = "InitializeButton";
            this.InitializeButton.Size = new System.Drawing.Size(122, 23);
            this.InitializeButton.TabIndex = 8;
            this.InitializeButton.Text = "Инициализировать";
            this.InitializeButton.UseVisualStyleBackColor = true;
            this.InitializeButton.Click += new System.EventHandler(this.InitializeButton_Click);
            // 
            // StatusButton
            // 
            this.StatusButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusButton.Location = new System.Drawing.Point(191, 7);
            this.StatusButton.Name = "StatusButton";
            this.StatusButton.Size = new System.Drawing.Size(122, 23);
            this.StatusButton.TabIndex = 9;
            this.StatusButton.Text = "Проверить статус";
            this.StatusButton.UseVisualStyleBackColor = true;
            this.StatusButton.Click += new System.EventHandler(this.StatusButton_Click);
            // 
            // EqueueWebHostForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.StatusButton);
            this.Controls.Add(this.InitializeButton);
            this.Controls.Add(this.EqueueWebHostLpuMainLinksLabel);
            this.Controls.Add(this.EqueueWebHostLpuMainLinksDbcListView2);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.AddressDbcTextBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.Controls.Add(this.AddEqueueWebHostLpuMainLinkLinkLabel);
            this.Controls.Add(this.DelEqueueWebHostLpuMainLinkLinkLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "EqueueWebHostForm";
            this.Size = new System.Drawing.Size(450, 321);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcListView2 EqueueWebHostLpuMainLinksDbcListView2;
        private PriteTra.UI.DbcTextBox AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private System.Windows.Forms.Label EqueueWebHostLpuMainLinksLabel;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.LinkLabel AddEqueueWebHostLpuMainLinkLinkLabel;
        private System.Windows.Forms.LinkLabel DelEqueueWebHostLpuMainLinkLinkLabel;
        private System.Windows.Forms.Button InitializeButton;
        private System.Windows.Forms.Button StatusButton;
    }
}
