namespace AKUZ.Client
{
    partial class CdaMedicalExaminationAddinsForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ServicesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader28 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.DbcChildCollectionControl = new AKUZ.Client.DbcChildCollectionControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.PaiServicesListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.MedicalSertificateListView = new PriteTra.UI.VCLibListView();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.AllowDrop = true;
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage18);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.ItemSize = new System.Drawing.Size(240, 16);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.MinimumSize = new System.Drawing.Size(463, 312);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(463, 312);
            this.tabControl2.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Info;
            this.tabPage1.Controls.Add(this.ServicesListView);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Location = new System.Drawing.Point(4, 20);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(455, 288);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Медицинские услуги";
            // 
            // ServicesListView
            // 
            this.ServicesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader6});
            this.ServicesListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ServicesListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ServicesListView.FullRowSelect = true;
            this.ServicesListView.GridLines = true;
            this.ServicesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ServicesListView.HideSelection = false;
            this.ServicesListView.Location = new System.Drawing.Point(3, 20);
            this.ServicesListView.MultiSelect = false;
            this.ServicesListView.Name = "ServicesListView";
            this.ServicesListView.SelectedObject = null;
            this.ServicesListView.ShowItemToolTips = true;
            this.ServicesListView.Size = new System.Drawing.Size(449, 265);
            this.ServicesListView.StyleType = null;
            this.ServicesListView.TabIndex = 7;
            this.ServicesListView.UseCompatibleStateImageBehavior = false;
            this.ServicesListView.View = System.Windows.Forms.View.Details;
            this.ServicesListView.ViewFilter = null;
            this.ServicesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnAdd);
            this.ServicesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnOpen);
            this.ServicesListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesListView_OnDel);
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Код";
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Наименование";
            this.columnHeader28.Width = 230;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Кол-во";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "МКБ";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "УЕТ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label14.Location = new System.Drawing.Point(3, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(124, 15);
            this.label14.TabIndex = 1010;
            this.label14.Text = "Медицинские услуги";
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.DbcChildCollectionControl);
            this.tabPage18.Location = new System.Drawing.Point(4, 20);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Size = new System.Drawing.Size(455, 288);
            this.tabPage18.TabIndex = 12;
            this.tabPage18.Text = "Медицинские записи";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // DbcChildCollectionControl
            // 
            this.DbcChildCollectionControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbcChildCollectionControl.AutoScroll = true;
            this.DbcChildCollectionControl.Location = new System.Drawing.Point(3, 3);
            this.DbcChildCollectionControl.Name = "DbcChildCollectionControl";
            this.DbcChildCollectionControl.Size = new System.Drawing.Size(449, 282);
            this.DbcChildCollectionControl.StyleType = null;
            this.DbcChildCollectionControl.TabIndex = 3;
            this.DbcChildCollectionControl.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.DbcChildCollectionControl_OnAdd);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.PaiServicesListView);
            this.tabPage3.Location = new System.Drawing.Point(4, 20);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(455, 288);
            this.tabPage3.TabIndex = 14;
            this.tabPage3.Text = "Платные услуги";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // PaiServicesListView
            // 
            this.PaiServicesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader13,
            this.columnHeader12});
            this.PaiServicesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaiServicesListView.FullRowSelect = true;
            this.PaiServicesListView.GridLines = true;
            this.PaiServicesListView.HideSelection = false;
            this.PaiServicesListView.Location = new System.Drawing.Point(3, 3);
            this.PaiServicesListView.MultiSelect = false;
            this.PaiServicesListView.Name = "PaiServicesListView";
            this.PaiServicesListView.Size = new System.Drawing.Size(449, 282);
            this.PaiServicesListView.TabIndex = 2;
            this.PaiServicesListView.UseCompatibleStateImageBehavior = false;
            this.PaiServicesListView.View = System.Windows.Forms.View.Details;
            this.PaiServicesListView.ItemActivate += new System.EventHandler(this.PaiServicesListView_ItemActivate);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Наименование";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Медицинская запись";
            this.columnHeader8.Width = 107;
            // 
            // columnHeader13
            // 
            this.columnHeader13.DisplayIndex = 3;
            this.columnHeader13.Text = "Проводка";
            this.columnHeader13.Width = 78;
            // 
            // columnHeader12
            // 
            this.columnHeader12.DisplayIndex = 2;
            this.columnHeader12.Text = "Признак оплаты";
            this.columnHeader12.Width = 101;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.MedicalSertificateListView);
            this.tabPage4.Location = new System.Drawing.Point(4, 20);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(455, 288);
            this.tabPage4.TabIndex = 15;
            this.tabPage4.Text = "Больничные листы";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // MedicalSertificateListView
            // 
            this.MedicalSertificateListView.BackColor = System.Drawing.SystemColors.Info;
            this.MedicalSertificateListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16});
            this.MedicalSertificateListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicalSertificateListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.MedicalSertificateListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.MedicalSertificateListView.FullRowSelect = true;
            this.MedicalSertificateListView.GridLines = true;
            this.MedicalSertificateListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.MedicalSertificateListView.HideSelection = false;
            this.MedicalSertificateListView.Location = new System.Drawing.Point(3, 3);
            this.MedicalSertificateListView.MultiSelect = false;
            this.MedicalSertificateListView.Name = "MedicalSertificateListView";
            this.MedicalSertificateListView.SelectedObject = null;
            this.MedicalSertificateListView.ShowItemToolTips = true;
            this.MedicalSertificateListView.Size = new System.Drawing.Size(449, 282);
            this.MedicalSertificateListView.StyleType = null;
            this.MedicalSertificateListView.TabIndex = 13;
            this.MedicalSertificateListView.UseCompatibleStateImageBehavior = false;
            this.MedicalSertificateListView.View = System.Windows.Forms.View.Details;
            this.MedicalSertificateListView.ViewFilter = null;
            this.MedicalSertificateListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MedicalSertificateListView_OnAdd);
            // 
            // columnHeader14
            // 
            this.columnHeader14.DisplayIndex = 1;
            this.columnHeader14.Text = "Номер";
            this.columnHeader14.Width = 104;
            // 
            // columnHeader15
            // 
            this.columnHeader15.DisplayIndex = 2;
            this.columnHeader15.Text = "Дата с";
            this.columnHeader15.Width = 210;
            // 
            // columnHeader16
            // 
            this.columnHeader16.DisplayIndex = 0;
            this.columnHeader16.Text = "Дата по";
            this.columnHeader16.Width = 139;
            // 
            // CdaMedicalExaminationAddinsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.formFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.tabControl2);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(463, 175);
            this.Name = "CdaMedicalExaminationAddinsForm";
            this.Size = new System.Drawing.Size(463, 312);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage18.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.VCLibListView ServicesListView;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage18;
        private DbcChildCollectionControl DbcChildCollectionControl;
        private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.Controls.SimpleControls.SmartListView PaiServicesListView;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.TabPage tabPage4;
        private PriteTra.UI.VCLibListView MedicalSertificateListView;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
    }
}
