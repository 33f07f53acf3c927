namespace AKUZ.Client
{
	partial class RekEventMainForm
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
			this.PatientLabel = new System.Windows.Forms.Label();
			this.EventTypeLabel = new System.Windows.Forms.Label();
			this.ExaminationTypeItemsLabel = new System.Windows.Forms.Label();
			this.ExaminationComissionLabel = new System.Windows.Forms.Label();
			this.AmbulanceCardLabel = new System.Windows.Forms.Label();
			this.PatientVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ExaminationComissionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.AmbulanceCardVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label1 = new System.Windows.Forms.Label();
			this.GenerateNumberbutton = new System.Windows.Forms.Button();
			this.EventTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.ExaminationTypeItemsComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label4 = new System.Windows.Forms.Label();
			this.ExpertiseDateBox = new PriteTra.UI.VCLibDateBox();
			this.CreateStringToJurnalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.button2 = new System.Windows.Forms.Button();
			this.AmbulanceEventLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ExpertiseListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.menuStrip2 = new System.Windows.Forms.MenuStrip();
			this.MainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintProtocolMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SignExpertiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteSemdItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteRefferallinkLabel = new System.Windows.Forms.LinkLabel();
			this.RefferallinkLabel = new System.Windows.Forms.LinkLabel();
			this.RefferalSummaryTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.PrintReffralLabel = new System.Windows.Forms.LinkLabel();
			this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.menuStrip2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// PatientLabel
			// 
			this.PatientLabel.AutoSize = true;
			this.PatientLabel.Location = new System.Drawing.Point(4, 60);
			this.PatientLabel.Name = "PatientLabel";
			this.PatientLabel.Size = new System.Drawing.Size(53, 13);
			this.PatientLabel.TabIndex = 0;
			this.PatientLabel.Text = "Пациент:";
			// 
			// EventTypeLabel
			// 
			this.EventTypeLabel.AutoSize = true;
			this.EventTypeLabel.Location = new System.Drawing.Point(4, 221);
			this.EventTypeLabel.Name = "EventTypeLabel";
			this.EventTypeLabel.Size = new System.Drawing.Size(142, 13);
			this.EventTypeLabel.TabIndex = 4;
			this.EventTypeLabel.Text = "Основной вид экспертизы";
			// 
			// ExaminationTypeItemsLabel
			// 
			this.ExaminationTypeItemsLabel.AutoSize = true;
			this.ExaminationTypeItemsLabel.Location = new System.Drawing.Point(4, 247);
			this.ExaminationTypeItemsLabel.Name = "ExaminationTypeItemsLabel";
			this.ExaminationTypeItemsLabel.Size = new System.Drawing.Size(116, 13);
			this.ExaminationTypeItemsLabel.TabIndex = 6;
			this.ExaminationTypeItemsLabel.Text = "Предмет экспертизы";
			// 
			// ExaminationComissionLabel
			// 
			this.ExaminationComissionLabel.AutoSize = true;
			this.ExaminationComissionLabel.Location = new System.Drawing.Point(4, 511);
			this.ExaminationComissionLabel.Name = "ExaminationComissionLabel";
			this.ExaminationComissionLabel.Size = new System.Drawing.Size(132, 13);
			this.ExaminationComissionLabel.TabIndex = 8;
			this.ExaminationComissionLabel.Text = "Медицинская комиссия:";
			// 
			// AmbulanceCardLabel
			// 
			this.AmbulanceCardLabel.AutoSize = true;
			this.AmbulanceCardLabel.Location = new System.Drawing.Point(4, 195);
			this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
			this.AmbulanceCardLabel.Size = new System.Drawing.Size(112, 13);
			this.AmbulanceCardLabel.TabIndex = 12;
			this.AmbulanceCardLabel.Text = "Амбулаторная карта";
			// 
			// PatientVCLibLinkBox
			// 
			this.PatientVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PatientVCLibLinkBox.EnteredText = "";
			this.PatientVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientVCLibLinkBox.Location = new System.Drawing.Point(179, 56);
			this.PatientVCLibLinkBox.Name = "PatientVCLibLinkBox";
			this.PatientVCLibLinkBox.Size = new System.Drawing.Size(575, 20);
			this.PatientVCLibLinkBox.TabIndex = 2;
			this.PatientVCLibLinkBox.OnEdited += new System.EventHandler(this.PatientVCLibLinkBox_OnEdited);
			// 
			// ExaminationComissionVCLibLinkBox
			// 
			this.ExaminationComissionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExaminationComissionVCLibLinkBox.EnteredText = "";
			this.ExaminationComissionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ExaminationComissionVCLibLinkBox.Location = new System.Drawing.Point(179, 505);
			this.ExaminationComissionVCLibLinkBox.Name = "ExaminationComissionVCLibLinkBox";
			this.ExaminationComissionVCLibLinkBox.Size = new System.Drawing.Size(575, 20);
			this.ExaminationComissionVCLibLinkBox.TabIndex = 7;
			// 
			// AmbulanceCardVCLibLinkBox
			// 
			this.AmbulanceCardVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AmbulanceCardVCLibLinkBox.EnteredText = "";
			this.AmbulanceCardVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AmbulanceCardVCLibLinkBox.ForceReadOnly = true;
			this.AmbulanceCardVCLibLinkBox.Location = new System.Drawing.Point(179, 191);
			this.AmbulanceCardVCLibLinkBox.Name = "AmbulanceCardVCLibLinkBox";
			this.AmbulanceCardVCLibLinkBox.Size = new System.Drawing.Size(494, 20);
			this.AmbulanceCardVCLibLinkBox.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(106, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Порядковый номер";
			// 
			// GenerateNumberbutton
			// 
			this.GenerateNumberbutton.Location = new System.Drawing.Point(299, 27);
			this.GenerateNumberbutton.Name = "GenerateNumberbutton";
			this.GenerateNumberbutton.Size = new System.Drawing.Size(154, 23);
			this.GenerateNumberbutton.TabIndex = 0;
			this.GenerateNumberbutton.Text = "Получить номер";
			this.GenerateNumberbutton.UseVisualStyleBackColor = true;
			this.GenerateNumberbutton.Click += new System.EventHandler(this.GenerateNumberbutton_Click);
			// 
			// EventTypeComboBox
			// 
			this.EventTypeComboBox.ChoiceAttributeMode = true;
			this.EventTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EventTypeComboBox.FormattingEnabled = true;
			this.EventTypeComboBox.Location = new System.Drawing.Point(179, 217);
			this.EventTypeComboBox.Name = "EventTypeComboBox";
			this.EventTypeComboBox.Size = new System.Drawing.Size(575, 21);
			this.EventTypeComboBox.TabIndex = 5;
			// 
			// ExaminationTypeItemsComboBox
			// 
			this.ExaminationTypeItemsComboBox.ChoiceAttributeMode = true;
			this.ExaminationTypeItemsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ExaminationTypeItemsComboBox.FormattingEnabled = true;
			this.ExaminationTypeItemsComboBox.Location = new System.Drawing.Point(179, 244);
			this.ExaminationTypeItemsComboBox.Name = "ExaminationTypeItemsComboBox";
			this.ExaminationTypeItemsComboBox.Size = new System.Drawing.Size(575, 21);
			this.ExaminationTypeItemsComboBox.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(473, 33);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(111, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Дата начала работы";
			// 
			// ExpertiseDateBox
			// 
			this.ExpertiseDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ExpertiseDateBox.EditTextInShortDateFromat = true;
			this.ExpertiseDateBox.Location = new System.Drawing.Point(599, 30);
			this.ExpertiseDateBox.Name = "ExpertiseDateBox";
			this.ExpertiseDateBox.Size = new System.Drawing.Size(155, 20);
			this.ExpertiseDateBox.TabIndex = 1;
			// 
			// CreateStringToJurnalToolStripMenuItem
			// 
			this.CreateStringToJurnalToolStripMenuItem.Name = "CreateStringToJurnalToolStripMenuItem";
			this.CreateStringToJurnalToolStripMenuItem.Size = new System.Drawing.Size(153, 20);
			this.CreateStringToJurnalToolStripMenuItem.Text = "Подтвердить экспертизу";
			this.CreateStringToJurnalToolStripMenuItem.Click += new System.EventHandler(this.CreateStringToJurnalToolStripMenuItem_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateStringToJurnalToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(767, 24);
			this.menuStrip1.TabIndex = 15;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(679, 188);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 4;
			this.button2.Text = "Добавить";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// AmbulanceEventLinkBox
			// 
			this.AmbulanceEventLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AmbulanceEventLinkBox.EnteredText = "";
			this.AmbulanceEventLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AmbulanceEventLinkBox.ForceReadOnly = true;
			this.AmbulanceEventLinkBox.Location = new System.Drawing.Point(172, 83);
			this.AmbulanceEventLinkBox.Name = "AmbulanceEventLinkBox";
			this.AmbulanceEventLinkBox.Size = new System.Drawing.Size(570, 20);
			this.AmbulanceEventLinkBox.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(5, 87);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(102, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = "Случай обращения";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ExpertiseListView);
			this.groupBox1.Controls.Add(this.menuStrip2);
			this.groupBox1.Location = new System.Drawing.Point(176, 271);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(578, 231);
			this.groupBox1.TabIndex = 24;
			this.groupBox1.TabStop = false;
			// 
			// ExpertiseListView
			// 
			this.ExpertiseListView.CanAddObjects = false;
			this.ExpertiseListView.CanDeleteObjects = false;
			this.ExpertiseListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.ExpertiseListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ExpertiseListView.FullRowSelect = true;
			this.ExpertiseListView.GridLines = true;
			this.ExpertiseListView.HeaderImages = null;
			this.ExpertiseListView.HideSelection = false;
			this.ExpertiseListView.Location = new System.Drawing.Point(3, 40);
			this.ExpertiseListView.MultiSelect = false;
			this.ExpertiseListView.Name = "ExpertiseListView";
			this.ExpertiseListView.OwnerDraw = true;
			this.ExpertiseListView.SelectedObject = null;
			this.ExpertiseListView.ShowItemToolTips = true;
			this.ExpertiseListView.Size = new System.Drawing.Size(572, 188);
			this.ExpertiseListView.StyleType = null;
			this.ExpertiseListView.TabIndex = 1;
			this.ExpertiseListView.UseCompatibleStateImageBehavior = false;
			this.ExpertiseListView.View = System.Windows.Forms.View.Details;
			this.ExpertiseListView.ViewFilter = null;
			this.ExpertiseListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.ExpertiseListView_ItemSelectionChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 418;
			// 
			// menuStrip2
			// 
			this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainToolStripMenuItem,
            this.DeleteMenuItem,
            this.PrintProtocolMenuItem,
            this.SignExpertiseToolStripMenuItem,
            this.DeleteSemdItem});
			this.menuStrip2.Location = new System.Drawing.Point(3, 16);
			this.menuStrip2.Name = "menuStrip2";
			this.menuStrip2.Size = new System.Drawing.Size(572, 24);
			this.menuStrip2.TabIndex = 0;
			this.menuStrip2.Text = "menuStrip2";
			// 
			// MainToolStripMenuItem
			// 
			this.MainToolStripMenuItem.Name = "MainToolStripMenuItem";
			this.MainToolStripMenuItem.Size = new System.Drawing.Size(135, 20);
			this.MainToolStripMenuItem.Text = "Добавить экспертизу";
			// 
			// DeleteMenuItem
			// 
			this.DeleteMenuItem.Name = "DeleteMenuItem";
			this.DeleteMenuItem.Size = new System.Drawing.Size(63, 20);
			this.DeleteMenuItem.Text = "Удалить";
			this.DeleteMenuItem.Click += new System.EventHandler(this.DeleteMenuItem_Click);
			// 
			// PrintProtocolMenuItem
			// 
			this.PrintProtocolMenuItem.Name = "PrintProtocolMenuItem";
			this.PrintProtocolMenuItem.Size = new System.Drawing.Size(120, 20);
			this.PrintProtocolMenuItem.Text = "Печать протокола";
			this.PrintProtocolMenuItem.Click += new System.EventHandler(this.PrintProtocolMenuItem_Click);
			// 
			// SignExpertiseToolStripMenuItem
			// 
			this.SignExpertiseToolStripMenuItem.Enabled = false;
			this.SignExpertiseToolStripMenuItem.Name = "SignExpertiseToolStripMenuItem";
			this.SignExpertiseToolStripMenuItem.Size = new System.Drawing.Size(140, 20);
			this.SignExpertiseToolStripMenuItem.Text = "Сформировать СЭМД";
			this.SignExpertiseToolStripMenuItem.Click += new System.EventHandler(this.SignExpertiseToolStripMenuItem_Click);
			// 
			// DeleteSemdItem
			// 
			this.DeleteSemdItem.Enabled = false;
			this.DeleteSemdItem.Name = "DeleteSemdItem";
			this.DeleteSemdItem.Size = new System.Drawing.Size(100, 20);
			this.DeleteSemdItem.Text = "Удалить СЭМД";
			this.DeleteSemdItem.Click += new System.EventHandler(this.DeleteSemdItem_Click);
			// 
			// DeleteRefferallinkLabel
			// 
			this.DeleteRefferallinkLabel.AutoSize = true;
			this.DeleteRefferallinkLabel.Location = new System.Drawing.Point(6, 62);
			this.DeleteRefferallinkLabel.Name = "DeleteRefferallinkLabel";
			this.DeleteRefferallinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DeleteRefferallinkLabel.TabIndex = 28;
			this.DeleteRefferallinkLabel.TabStop = true;
			this.DeleteRefferallinkLabel.Text = "Удалить";
			this.DeleteRefferallinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteRefferallinkLabel_LinkClicked);
			// 
			// RefferallinkLabel
			// 
			this.RefferallinkLabel.AutoSize = true;
			this.RefferallinkLabel.Location = new System.Drawing.Point(6, 16);
			this.RefferallinkLabel.Name = "RefferallinkLabel";
			this.RefferallinkLabel.Size = new System.Drawing.Size(107, 13);
			this.RefferallinkLabel.TabIndex = 26;
			this.RefferallinkLabel.TabStop = true;
			this.RefferallinkLabel.Text = "Направление на ВК";
			this.RefferallinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefferallinkLabel_LinkClicked);
			// 
			// RefferalSummaryTextBox
			// 
			this.RefferalSummaryTextBox.Location = new System.Drawing.Point(172, 13);
			this.RefferalSummaryTextBox.Multiline = true;
			this.RefferalSummaryTextBox.Name = "RefferalSummaryTextBox";
			this.RefferalSummaryTextBox.ReadOnly = true;
			this.RefferalSummaryTextBox.Size = new System.Drawing.Size(570, 64);
			this.RefferalSummaryTextBox.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.PrintReffralLabel);
			this.groupBox2.Controls.Add(this.RefferallinkLabel);
			this.groupBox2.Controls.Add(this.RefferalSummaryTextBox);
			this.groupBox2.Controls.Add(this.DeleteRefferallinkLabel);
			this.groupBox2.Controls.Add(this.AmbulanceEventLinkBox);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Location = new System.Drawing.Point(7, 76);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(747, 109);
			this.groupBox2.TabIndex = 29;
			this.groupBox2.TabStop = false;
			// 
			// PrintReffralLabel
			// 
			this.PrintReffralLabel.AutoSize = true;
			this.PrintReffralLabel.Location = new System.Drawing.Point(6, 40);
			this.PrintReffralLabel.Name = "PrintReffralLabel";
			this.PrintReffralLabel.Size = new System.Drawing.Size(140, 13);
			this.PrintReffralLabel.TabIndex = 26;
			this.PrintReffralLabel.TabStop = true;
			this.PrintReffralLabel.Text = "Распечатать направление";
			this.PrintReffralLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintReffralLabel_LinkClicked);
			// 
			// NumberDbcTextBox
			// 
			this.NumberDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NumberDbcTextBox.Location = new System.Drawing.Point(116, 27);
			this.NumberDbcTextBox.Name = "NumberDbcTextBox";
			this.NumberDbcTextBox.Size = new System.Drawing.Size(177, 20);
			this.NumberDbcTextBox.TabIndex = 30;
			// 
			// RekEventMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NumberDbcTextBox);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.ExpertiseDateBox);
			this.Controls.Add(this.ExaminationTypeItemsComboBox);
			this.Controls.Add(this.EventTypeComboBox);
			this.Controls.Add(this.GenerateNumberbutton);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PatientLabel);
			this.Controls.Add(this.PatientVCLibLinkBox);
			this.Controls.Add(this.EventTypeLabel);
			this.Controls.Add(this.ExaminationTypeItemsLabel);
			this.Controls.Add(this.ExaminationComissionLabel);
			this.Controls.Add(this.ExaminationComissionVCLibLinkBox);
			this.Controls.Add(this.AmbulanceCardLabel);
			this.Controls.Add(this.AmbulanceCardVCLibLinkBox);
			this.Controls.Add(this.menuStrip1);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.Name = "RekEventMainForm";
			this.Size = new System.Drawing.Size(767, 531);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.menuStrip2.ResumeLayout(false);
			this.menuStrip2.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private PriteTra.UI.VCLibLinkBox PatientVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox ExaminationComissionVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox AmbulanceCardVCLibLinkBox;
		private System.Windows.Forms.Label PatientLabel;
		private System.Windows.Forms.Label EventTypeLabel;
		private System.Windows.Forms.Label ExaminationTypeItemsLabel;
		private System.Windows.Forms.Label ExaminationComissionLabel;
		private System.Windows.Forms.Label AmbulanceCardLabel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button GenerateNumberbutton;
		private PriteTra.UI.DbcComboBoxTbl EventTypeComboBox;
		private PriteTra.UI.DbcComboBoxTbl ExaminationTypeItemsComboBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibDateBox ExpertiseDateBox;
		private System.Windows.Forms.ToolStripMenuItem CreateStringToJurnalToolStripMenuItem;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.Button button2;
		private PriteTra.UI.VCLibLinkBox AmbulanceEventLinkBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.MenuStrip menuStrip2;
		private System.Windows.Forms.ToolStripMenuItem MainToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DeleteMenuItem;
		private PriteTra.UI.VCLibListView ExpertiseListView;
		private System.Windows.Forms.LinkLabel DeleteRefferallinkLabel;
		private System.Windows.Forms.LinkLabel RefferallinkLabel;
		private PriteTra.UI.DbcTextBox RefferalSummaryTextBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.LinkLabel PrintReffralLabel;
		private System.Windows.Forms.ToolStripMenuItem PrintProtocolMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SignExpertiseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DeleteSemdItem;
		private PriteTra.UI.DbcTextBox NumberDbcTextBox;
	}
}
