namespace AKUZ.Client
{
	partial class EmdrRequestForm
	{
		#region Private Fields (7) 
		  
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
		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.RegistryItemlistView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.DocumentKindCodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RegistrationDateСolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.StoreTillDateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EmdrIDcolumnHeader = new System.Windows.Forms.ColumnHeader();
            this.LocalUidColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.LoadedDocHeader = new System.Windows.Forms.ColumnHeader();
            this.FilterGroupBox = new System.Windows.Forms.GroupBox();
            this.SelLPUlinkLabel = new System.Windows.Forms.LinkLabel();
            this.ShowAllCerts = new System.Windows.Forms.LinkLabel();
            this.FIOPatientLabel = new System.Windows.Forms.Label();
            this.FIODoctorLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PatientLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DateFromLabel = new System.Windows.Forms.Label();
            this.EndPeriodDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.StartPeriodDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.LpuLabel = new System.Windows.Forms.Label();
            this.DocumentKindsTreeView = new System.Windows.Forms.TreeView();
            this.DocumentsGroupBox = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LPUtoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.FilterGroupBox.SuspendLayout();
            this.DocumentsGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RegistryItemlistView
            // 
            this.RegistryItemlistView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.RegistryItemlistView.AllowColumnReorder = true;
            this.RegistryItemlistView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DocumentKindCodeColumnHeader,
            this.RegistrationDateСolumnHeader,
            this.StoreTillDateColumnHeader,
            this.EmdrIDcolumnHeader,
            this.LocalUidColumnHeader,
            this.LoadedDocHeader});
            this.RegistryItemlistView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegistryItemlistView.FullRowSelect = true;
            this.RegistryItemlistView.GridLines = true;
            this.RegistryItemlistView.HeaderImages = null;
            this.RegistryItemlistView.HideSelection = false;
            this.RegistryItemlistView.Location = new System.Drawing.Point(3, 16);
            this.RegistryItemlistView.Name = "RegistryItemlistView";
            this.RegistryItemlistView.OwnerDraw = true;
            this.RegistryItemlistView.ShowItemToolTips = true;
            this.RegistryItemlistView.Size = new System.Drawing.Size(647, 452);
            this.RegistryItemlistView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.RegistryItemlistView.TabIndex = 0;
            this.RegistryItemlistView.UseCompatibleStateImageBehavior = false;
            this.RegistryItemlistView.View = System.Windows.Forms.View.Details;
            this.RegistryItemlistView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.RegistryItemlistView_ColumnClick);
            this.RegistryItemlistView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.RegistryItemlistView_MouseDoubleClick);
            // 
            // DocumentKindCodeColumnHeader
            // 
            this.DocumentKindCodeColumnHeader.Text = "Вид документа";
            this.DocumentKindCodeColumnHeader.Width = 94;
            // 
            // RegistrationDateСolumnHeader
            // 
            this.RegistrationDateСolumnHeader.Text = "Дата регистрации";
            this.RegistrationDateСolumnHeader.Width = 96;
            // 
            // StoreTillDateColumnHeader
            // 
            this.StoreTillDateColumnHeader.Text = "Срок хранения";
            this.StoreTillDateColumnHeader.Width = 64;
            // 
            // EmdrIDcolumnHeader
            // 
            this.EmdrIDcolumnHeader.Text = "ID документа";
            // 
            // LocalUidColumnHeader
            // 
            this.LocalUidColumnHeader.Text = "Номер документа в реестре ";
            this.LocalUidColumnHeader.Width = 198;
            // 
            // LoadedDocHeader
            // 
            this.LoadedDocHeader.Text = "Загрузка документа";
            this.LoadedDocHeader.Width = 69;
            // 
            // FilterGroupBox
            // 
            this.FilterGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilterGroupBox.Controls.Add(this.SelLPUlinkLabel);
            this.FilterGroupBox.Controls.Add(this.ShowAllCerts);
            this.FilterGroupBox.Controls.Add(this.FIOPatientLabel);
            this.FilterGroupBox.Controls.Add(this.FIODoctorLabel);
            this.FilterGroupBox.Controls.Add(this.label2);
            this.FilterGroupBox.Controls.Add(this.PatientLabel);
            this.FilterGroupBox.Controls.Add(this.label1);
            this.FilterGroupBox.Controls.Add(this.DateFromLabel);
            this.FilterGroupBox.Controls.Add(this.EndPeriodDateTimePicker);
            this.FilterGroupBox.Controls.Add(this.StartPeriodDateTimePicker);
            this.FilterGroupBox.Controls.Add(this.LpuLabel);
            this.FilterGroupBox.Location = new System.Drawing.Point(491, 4);
            this.FilterGroupBox.Name = "FilterGroupBox";
            this.FilterGroupBox.Size = new System.Drawing.Size(652, 132);
            this.FilterGroupBox.TabIndex = 2;
            this.FilterGroupBox.TabStop = false;
            // 
            // SelLPUlinkLabel
            // 
            this.SelLPUlinkLabel.AutoSize = true;
            this.SelLPUlinkLabel.Location = new System.Drawing.Point(66, 57);
            this.SelLPUlinkLabel.Name = "SelLPUlinkLabel";
            this.SelLPUlinkLabel.Size = new System.Drawing.Size(165, 13);
            this.SelLPUlinkLabel.TabIndex = 0;
            this.SelLPUlinkLabel.TabStop = true;
            this.SelLPUlinkLabel.Text = "Все медицинские организации";
            this.SelLPUlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelLPUlinkLabel_LinkClicked);
            // 
            // ShowAllCerts
            // 
            this.ShowAllCerts.AutoSize = true;
            this.ShowAllCerts.Location = new System.Drawing.Point(6, 108);
            this.ShowAllCerts.Name = "ShowAllCerts";
            this.ShowAllCerts.Size = new System.Drawing.Size(97, 13);
            this.ShowAllCerts.TabIndex = 3;
            this.ShowAllCerts.TabStop = true;
            this.ShowAllCerts.Text = "Все сертификаты";
            this.ShowAllCerts.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ShowAllCerts_LinkClicked);
            // 
            // FIOPatientLabel
            // 
            this.FIOPatientLabel.AutoSize = true;
            this.FIOPatientLabel.Location = new System.Drawing.Point(66, 20);
            this.FIOPatientLabel.Name = "FIOPatientLabel";
            this.FIOPatientLabel.Size = new System.Drawing.Size(84, 13);
            this.FIOPatientLabel.TabIndex = 12;
            this.FIOPatientLabel.Text = "ФИО пациента";
            // 
            // FIODoctorLabel
            // 
            this.FIODoctorLabel.AutoSize = true;
            this.FIODoctorLabel.Location = new System.Drawing.Point(66, 37);
            this.FIODoctorLabel.Name = "FIODoctorLabel";
            this.FIODoctorLabel.Size = new System.Drawing.Size(66, 13);
            this.FIODoctorLabel.TabIndex = 12;
            this.FIODoctorLabel.Text = "ФИО врача";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Врач";
            // 
            // PatientLabel
            // 
            this.PatientLabel.AutoSize = true;
            this.PatientLabel.Location = new System.Drawing.Point(6, 20);
            this.PatientLabel.Name = "PatientLabel";
            this.PatientLabel.Size = new System.Drawing.Size(50, 13);
            this.PatientLabel.TabIndex = 12;
            this.PatientLabel.Text = "Пациент";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(236, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "по";
            // 
            // DateFromLabel
            // 
            this.DateFromLabel.AutoSize = true;
            this.DateFromLabel.Location = new System.Drawing.Point(7, 83);
            this.DateFromLabel.Name = "DateFromLabel";
            this.DateFromLabel.Size = new System.Drawing.Size(42, 13);
            this.DateFromLabel.TabIndex = 6;
            this.DateFromLabel.Text = "Дата с";
            // 
            // EndPeriodDateTimePicker
            // 
            this.EndPeriodDateTimePicker.Location = new System.Drawing.Point(261, 79);
            this.EndPeriodDateTimePicker.Name = "EndPeriodDateTimePicker";
            this.EndPeriodDateTimePicker.Size = new System.Drawing.Size(161, 20);
            this.EndPeriodDateTimePicker.TabIndex = 2;
            this.EndPeriodDateTimePicker.ValueChanged += new System.EventHandler(this.EndPeriodDateTimePicker_ValueChanged);
            // 
            // StartPeriodDateTimePicker
            // 
            this.StartPeriodDateTimePicker.Location = new System.Drawing.Point(69, 79);
            this.StartPeriodDateTimePicker.Name = "StartPeriodDateTimePicker";
            this.StartPeriodDateTimePicker.Size = new System.Drawing.Size(161, 20);
            this.StartPeriodDateTimePicker.TabIndex = 1;
            this.StartPeriodDateTimePicker.ValueChanged += new System.EventHandler(this.StartPeriodDateTimePicker_ValueChanged);
            // 
            // LpuLabel
            // 
            this.LpuLabel.AutoSize = true;
            this.LpuLabel.Location = new System.Drawing.Point(7, 60);
            this.LpuLabel.Name = "LpuLabel";
            this.LpuLabel.Size = new System.Drawing.Size(24, 13);
            this.LpuLabel.TabIndex = 1;
            this.LpuLabel.Text = "МО";
            // 
            // DocumentKindsTreeView
            // 
            this.DocumentKindsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentKindsTreeView.Location = new System.Drawing.Point(3, 16);
            this.DocumentKindsTreeView.Name = "DocumentKindsTreeView";
            this.DocumentKindsTreeView.PathSeparator = ".";
            this.DocumentKindsTreeView.Size = new System.Drawing.Size(479, 583);
            this.DocumentKindsTreeView.TabIndex = 0;
            this.DocumentKindsTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DocumentKindsTreeView_NodeMouseClick);
            // 
            // DocumentsGroupBox
            // 
            this.DocumentsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocumentsGroupBox.Controls.Add(this.RegistryItemlistView);
            this.DocumentsGroupBox.Location = new System.Drawing.Point(490, 138);
            this.DocumentsGroupBox.Name = "DocumentsGroupBox";
            this.DocumentsGroupBox.Size = new System.Drawing.Size(653, 471);
            this.DocumentsGroupBox.TabIndex = 1;
            this.DocumentsGroupBox.TabStop = false;
            this.DocumentsGroupBox.Text = "Документы";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.DocumentKindsTreeView);
            this.groupBox2.Location = new System.Drawing.Point(0, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(485, 602);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Тип документа";
            // 
            // LPUtoolTip
            // 
            this.LPUtoolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // EmdrRequestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.DocumentsGroupBox);
            this.Controls.Add(this.FilterGroupBox);
            this.Name = "EmdrRequestForm";
            this.Size = new System.Drawing.Size(1146, 612);
            this.Load += new System.EventHandler(this.EmdrRequestForm_Load);
            this.FilterGroupBox.ResumeLayout(false);
            this.FilterGroupBox.PerformLayout();
            this.DocumentsGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		#endregion Private Fields 
		#region Private Methods (2) 

		#endregion Private Methods 
		private PriteTra.Controls.SimpleControls.SmartListView RegistryItemlistView;
		private System.Windows.Forms.GroupBox FilterGroupBox;
		private System.Windows.Forms.TreeView DocumentKindsTreeView;
		private System.Windows.Forms.Label DateFromLabel;
		private System.Windows.Forms.DateTimePicker EndPeriodDateTimePicker;
		private System.Windows.Forms.DateTimePicker StartPeriodDateTimePicker;
		private System.Windows.Forms.Label LpuLabel;
		private System.Windows.Forms.GroupBox DocumentsGroupBox;
		private System.Windows.Forms.Label PatientLabel;
		private System.Windows.Forms.ColumnHeader RegistrationDateСolumnHeader;
		private System.Windows.Forms.ColumnHeader StoreTillDateColumnHeader;
		private System.Windows.Forms.LinkLabel ShowAllCerts;
		private System.Windows.Forms.Label FIOPatientLabel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel SelLPUlinkLabel;
		private System.Windows.Forms.ToolTip LPUtoolTip;
		private System.Windows.Forms.Label FIODoctorLabel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ColumnHeader LocalUidColumnHeader;
		private System.Windows.Forms.ColumnHeader LoadedDocHeader;
		public System.Windows.Forms.ColumnHeader DocumentKindCodeColumnHeader;
		private System.Windows.Forms.ColumnHeader EmdrIDcolumnHeader;
		private System.Windows.Forms.Timer timer1;
	}
}
