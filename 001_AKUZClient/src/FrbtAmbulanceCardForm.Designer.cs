using PriteTra;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{

	partial class FrbtAmbulanceCardForm
	{

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private DbcComboBoxTbl GenderDbcComboBoxTbl;
		private System.Windows.Forms.Label label1;
		private VCLibDateBox BirthDateRaldaViaDateBox;
		private System.Windows.Forms.Label BirthDateLabel;
		private DbcTextBox PatronymicDbcTextBox;
		private System.Windows.Forms.Label PatronymicLabel;
		private DbcTextBox LastNameDbcTextBox;
		private System.Windows.Forms.Label LastNameLabel;
		private DbcTextBox FirstNameDbcTextBox;
		private System.Windows.Forms.Label FirstNameLabel;
		private System.Windows.Forms.Label SnilsLabel;
		private AKUZMaskedTextBox SnilsDbcTextBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ToolStrip RecordsToolStrip;
		private System.Windows.Forms.ToolStripButton DeleteRecordToolStripButton;
		private System.Windows.Forms.ToolStripButton EditRecordToolStripButton;
		private System.Windows.Forms.ToolStripButton AddRecordToolStripButton;
		private System.Windows.Forms.ToolStripButton RefreshRecordsToolStripButton;
		private VCLibListView FrbtRecordsRaldaViaListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader PatientCardColumnHeader;
		private System.Windows.Forms.ColumnHeader RecordTypeColumnHeader;
		private System.Windows.Forms.ToolStripButton ReadOneRecordToolStripButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripTextBox PatientCardToolStripTextBox;
		private System.Windows.Forms.ToolStripLabel PatientCardToolStripLabel;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ToolStrip PatientToolStrip;
		private System.Windows.Forms.ToolStripButton RefreshToolStripButton;
		private System.Windows.Forms.ToolStripButton AddToolStripButton;
		private System.Windows.Forms.ToolStripButton EditToolStripButton;
		private System.Windows.Forms.ToolStripButton DeleteToolStripButton;


		#region Принудительное приведение свойства DataObject к типу

		private FRBT_PATIENT FrbtPatient
		{
			get { return (FRBT_PATIENT)DataObjectAtPath; }
		}
		#endregion
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtAmbulanceCardForm));
            this.GenderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label1 = new System.Windows.Forms.Label();
            this.BirthDateRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicLabel = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.SnilsLabel = new System.Windows.Forms.Label();
            this.SnilsDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PatientToolStrip = new System.Windows.Forms.ToolStrip();
            this.DeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.FrbtRecordsRaldaViaListView = new PriteTra.UI.VCLibListView();
            this.PatientCardColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.RecordTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RecordsToolStrip = new System.Windows.Forms.ToolStrip();
            this.DeleteRecordToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditRecordToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddRecordToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshRecordsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PatientCardToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.PatientCardToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.ReadOneRecordToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.PatientToolStrip.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.RecordsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // GenderDbcComboBoxTbl
            // 
            this.GenderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GenderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenderDbcComboBoxTbl.ForceReadOnly = true;
            this.GenderDbcComboBoxTbl.FormattingEnabled = true;
            this.GenderDbcComboBoxTbl.Location = new System.Drawing.Point(282, 88);
            this.GenderDbcComboBoxTbl.Name = "GenderDbcComboBoxTbl";
            this.GenderDbcComboBoxTbl.Size = new System.Drawing.Size(94, 21);
            this.GenderDbcComboBoxTbl.TabIndex = 50;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Пол:";
            // 
            // BirthDateRaldaViaDateBox
            // 
            this.BirthDateRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateRaldaViaDateBox.EditTextInShortDateFromat = true;
            this.BirthDateRaldaViaDateBox.ForceReadOnly = true;
            this.BirthDateRaldaViaDateBox.Location = new System.Drawing.Point(118, 87);
            this.BirthDateRaldaViaDateBox.Name = "BirthDateRaldaViaDateBox";
            this.BirthDateRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDateRaldaViaDateBox.TabIndex = 40;
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(6, 90);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 34;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.ForceReadOnly = true;
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(524, 56);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(173, 20);
            this.PatronymicDbcTextBox.TabIndex = 30;
            // 
            // PatronymicLabel
            // 
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new System.Drawing.Point(461, 59);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.PatronymicLabel.TabIndex = 32;
            this.PatronymicLabel.Text = "Отчество:";
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(65, 56);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(173, 20);
            this.LastNameDbcTextBox.TabIndex = 10;
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 59);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 30;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.ForceReadOnly = true;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(282, 56);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(173, 20);
            this.FirstNameDbcTextBox.TabIndex = 20;
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(244, 59);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 28;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new System.Drawing.Point(461, 90);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(48, 13);
            this.SnilsLabel.TabIndex = 27;
            this.SnilsLabel.Text = "СНИЛС:";
            // 
            // SnilsDbcTextBox
            // 
            this.SnilsDbcTextBox.Editing = false;
            this.SnilsDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SnilsDbcTextBox.ForceReadOnly = true;
            this.SnilsDbcTextBox.Location = new System.Drawing.Point(524, 86);
            this.SnilsDbcTextBox.Mask = "999-999-999 99";
            this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            this.SnilsDbcTextBox.Size = new System.Drawing.Size(115, 21);
            this.SnilsDbcTextBox.TabIndex = 60;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PatientToolStrip);
            this.groupBox1.Controls.Add(this.SnilsDbcTextBox);
            this.groupBox1.Controls.Add(this.SnilsLabel);
            this.groupBox1.Controls.Add(this.FirstNameLabel);
            this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
            this.groupBox1.Controls.Add(this.LastNameLabel);
            this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
            this.groupBox1.Controls.Add(this.PatronymicLabel);
            this.groupBox1.Controls.Add(this.PatronymicDbcTextBox);
            this.groupBox1.Controls.Add(this.BirthDateLabel);
            this.groupBox1.Controls.Add(this.BirthDateRaldaViaDateBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.GenderDbcComboBoxTbl);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(755, 129);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные пациента";
            // 
            // PatientToolStrip
            // 
            this.PatientToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteToolStripButton,
            this.EditToolStripButton,
            this.AddToolStripButton,
            this.RefreshToolStripButton});
            this.PatientToolStrip.Location = new System.Drawing.Point(3, 16);
            this.PatientToolStrip.Name = "PatientToolStrip";
            this.PatientToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PatientToolStrip.Size = new System.Drawing.Size(749, 25);
            this.PatientToolStrip.TabIndex = 28;
            this.PatientToolStrip.Text = "toolStrip1";
            // 
            // DeleteToolStripButton
            // 
            this.DeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteToolStripButton.Name = "DeleteToolStripButton";
            this.DeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteToolStripButton.Text = "toolStripButton4";
            this.DeleteToolStripButton.ToolTipText = "Удалить пациента из регистра";
            this.DeleteToolStripButton.Click += new System.EventHandler(this.DeleteToolStripButton_Click);
            // 
            // EditToolStripButton
            // 
            this.EditToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditToolStripButton.Name = "EditToolStripButton";
            this.EditToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditToolStripButton.Text = "toolStripButton3";
            this.EditToolStripButton.ToolTipText = "Редактировать данные пациента в регистре";
            this.EditToolStripButton.Click += new System.EventHandler(this.EditToolStripButton_Click);
            // 
            // AddToolStripButton
            // 
            this.AddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddToolStripButton.Name = "AddToolStripButton";
            this.AddToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddToolStripButton.Text = "toolStripButton2";
            this.AddToolStripButton.ToolTipText = "Добавить пациента в регистр";
            this.AddToolStripButton.Click += new System.EventHandler(this.AddToolStripButton_Click);
            // 
            // RefreshToolStripButton
            // 
            this.RefreshToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshToolStripButton.Name = "RefreshToolStripButton";
            this.RefreshToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshToolStripButton.Text = "toolStripButton1";
            this.RefreshToolStripButton.ToolTipText = "Запросить пациента из регистра";
            this.RefreshToolStripButton.Click += new System.EventHandler(this.RefreshToolStripButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.FrbtRecordsRaldaViaListView);
            this.groupBox2.Controls.Add(this.RecordsToolStrip);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 129);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(755, 286);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Список регистровых записей";
            // 
            // FrbtRecordsRaldaViaListView
            // 
            this.FrbtRecordsRaldaViaListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PatientCardColumnHeader,
            this.columnHeader2,
            this.columnHeader1,
            this.RecordTypeColumnHeader});
            this.FrbtRecordsRaldaViaListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtRecordsRaldaViaListView.FullRowSelect = true;
            this.FrbtRecordsRaldaViaListView.GridLines = true;
            this.FrbtRecordsRaldaViaListView.HideSelection = false;
            this.FrbtRecordsRaldaViaListView.Location = new System.Drawing.Point(3, 41);
            this.FrbtRecordsRaldaViaListView.MultiSelect = false;
            this.FrbtRecordsRaldaViaListView.Name = "FrbtRecordsRaldaViaListView";
            this.FrbtRecordsRaldaViaListView.SelectedObject = null;
            this.FrbtRecordsRaldaViaListView.Size = new System.Drawing.Size(749, 242);
            this.FrbtRecordsRaldaViaListView.StyleType = null;
            this.FrbtRecordsRaldaViaListView.TabIndex = 31;
            this.FrbtRecordsRaldaViaListView.UseCompatibleStateImageBehavior = false;
            this.FrbtRecordsRaldaViaListView.View = System.Windows.Forms.View.Details;
            this.FrbtRecordsRaldaViaListView.ViewFilter = null;
            this.FrbtRecordsRaldaViaListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrbtRecordsRaldaViaListView_OnAdd);
            this.FrbtRecordsRaldaViaListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrbtRecordsRaldaViaListView_OnOpen);
            this.FrbtRecordsRaldaViaListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrbtRecordsRaldaViaListView_OnDel);
            // 
            // PatientCardColumnHeader
            // 
            this.PatientCardColumnHeader.Text = "Номер карты";
            this.PatientCardColumnHeader.Width = 148;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата включения";
            this.columnHeader2.Width = 104;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата исключения";
            this.columnHeader1.Width = 151;
            // 
            // RecordTypeColumnHeader
            // 
            this.RecordTypeColumnHeader.Text = "Тип записи";
            this.RecordTypeColumnHeader.Width = 180;
            // 
            // RecordsToolStrip
            // 
            this.RecordsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteRecordToolStripButton,
            this.EditRecordToolStripButton,
            this.AddRecordToolStripButton,
            this.RefreshRecordsToolStripButton,
            this.toolStripSeparator1,
            this.PatientCardToolStripLabel,
            this.PatientCardToolStripTextBox,
            this.ReadOneRecordToolStripButton});
            this.RecordsToolStrip.Location = new System.Drawing.Point(3, 16);
            this.RecordsToolStrip.Name = "RecordsToolStrip";
            this.RecordsToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecordsToolStrip.Size = new System.Drawing.Size(749, 25);
            this.RecordsToolStrip.TabIndex = 30;
            this.RecordsToolStrip.Text = "toolStrip2";
            // 
            // DeleteRecordToolStripButton
            // 
            this.DeleteRecordToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteRecordToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteRecordToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteRecordToolStripButton.Name = "DeleteRecordToolStripButton";
            this.DeleteRecordToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteRecordToolStripButton.Text = "toolStripButton4";
            this.DeleteRecordToolStripButton.ToolTipText = "Удалить запись из регистра";
            // 
            // EditRecordToolStripButton
            // 
            this.EditRecordToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditRecordToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditRecordToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditRecordToolStripButton.Name = "EditRecordToolStripButton";
            this.EditRecordToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditRecordToolStripButton.Text = "toolStripButton3";
            this.EditRecordToolStripButton.ToolTipText = "Редактировать запись в регистре";
            // 
            // AddRecordToolStripButton
            // 
            this.AddRecordToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddRecordToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddRecordToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddRecordToolStripButton.Name = "AddRecordToolStripButton";
            this.AddRecordToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddRecordToolStripButton.Text = "toolStripButton2";
            this.AddRecordToolStripButton.ToolTipText = "Добавить новую запись в регистр";
            // 
            // RefreshRecordsToolStripButton
            // 
            this.RefreshRecordsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshRecordsToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshRecordsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshRecordsToolStripButton.Name = "RefreshRecordsToolStripButton";
            this.RefreshRecordsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshRecordsToolStripButton.Text = "toolStripButton1";
            this.RefreshRecordsToolStripButton.ToolTipText = "Запросить список всех записей из регистра";
            this.RefreshRecordsToolStripButton.Click += new System.EventHandler(this.RefreshRecordsToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // PatientCardToolStripLabel
            // 
            this.PatientCardToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.PatientCardToolStripLabel.Name = "PatientCardToolStripLabel";
            this.PatientCardToolStripLabel.Size = new System.Drawing.Size(186, 22);
            this.PatientCardToolStripLabel.Text = "Запрос записи по номеру карты";
            // 
            // PatientCardToolStripTextBox
            // 
            this.PatientCardToolStripTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.PatientCardToolStripTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.PatientCardToolStripTextBox.Name = "PatientCardToolStripTextBox";
            this.PatientCardToolStripTextBox.Size = new System.Drawing.Size(100, 25);
            // 
            // ReadOneRecordToolStripButton
            // 
            this.ReadOneRecordToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ReadOneRecordToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ReadOneRecordToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
            this.ReadOneRecordToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReadOneRecordToolStripButton.Name = "ReadOneRecordToolStripButton";
            this.ReadOneRecordToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ReadOneRecordToolStripButton.Text = "toolStripButton1";
            this.ReadOneRecordToolStripButton.ToolTipText = "Запросить одну запись из регистра";
            this.ReadOneRecordToolStripButton.Click += new System.EventHandler(this.ReadOneRecordToolStripButton_Click);
            // 
            // FrbtAmbulanceCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(713, 415);
            this.Name = "FrbtAmbulanceCardForm";
            this.Size = new System.Drawing.Size(755, 415);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.PatientToolStrip.ResumeLayout(false);
            this.PatientToolStrip.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.RecordsToolStrip.ResumeLayout(false);
            this.RecordsToolStrip.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		#endregion

	}

}
