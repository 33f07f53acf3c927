namespace AKUZ.Client
{
    partial class FrbtPatientForm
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
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtPatientForm));
            this.SnilsDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.SnilsLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PatronymicLabel = new System.Windows.Forms.Label();
            this.PatronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GenderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.DocumentsTabPage = new System.Windows.Forms.TabPage();
            this.FrbtPatientDocumentsVCLibListView = new PriteTra.UI.VCLibListView();
            this.DocumentIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SerialColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NumberColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RecordsToolStrip = new System.Windows.Forms.ToolStrip();
            this.DeletePatientDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditPatientDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddPatientDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshPatientDocumentsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RelativesTabPage = new System.Windows.Forms.TabPage();
            this.FrbtPatientRelativesVCLibListView = new PriteTra.UI.VCLibListView();
            this.lastNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.firstNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.patronymicColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.DeleteFrbtPatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EditFrbtPatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.AddFrbtPatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshFrbtPatientRelativeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DecreedGroupIdLabel = new System.Windows.Forms.Label();
            this.DecreedGroupIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NoresidentStatusIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SocStatusIdLabel = new System.Windows.Forms.Label();
            this.NoresidentStatusIdLabel = new System.Windows.Forms.Label();
            this.SocStatusIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CitizenShipIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WorkplaceLabel = new System.Windows.Forms.Label();
            this.CitizenShipIdLabel = new System.Windows.Forms.Label();
            this.WorkplaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthLastNameLabel = new System.Windows.Forms.Label();
            this.BirthPlaceDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthPlaceLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.DocumentsTabPage.SuspendLayout();
            this.RecordsToolStrip.SuspendLayout();
            this.RelativesTabPage.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SnilsDbcTextBox
            // 
            this.SnilsDbcTextBox.Editing = false;
            this.SnilsDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SnilsDbcTextBox.ForceReadOnly = true;
            this.SnilsDbcTextBox.Location = new System.Drawing.Point(181, 13);
            this.SnilsDbcTextBox.Mask = "999-999-999 99";
            this.SnilsDbcTextBox.Name = "SnilsDbcTextBox";
            this.SnilsDbcTextBox.Size = new System.Drawing.Size(115, 21);
            this.SnilsDbcTextBox.TabIndex = 0;
            // 
            // SnilsLabel
            // 
            this.SnilsLabel.AutoSize = true;
            this.SnilsLabel.Location = new System.Drawing.Point(11, 17);
            this.SnilsLabel.Name = "SnilsLabel";
            this.SnilsLabel.Size = new System.Drawing.Size(48, 13);
            this.SnilsLabel.TabIndex = 27;
            this.SnilsLabel.Text = "СНИЛС:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(11, 65);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 28;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(181, 62);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(262, 20);
            this.FirstNameDbcTextBox.TabIndex = 2;
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(11, 39);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 30;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(181, 38);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(262, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // PatronymicLabel
            // 
            this.PatronymicLabel.AutoSize = true;
            this.PatronymicLabel.Location = new System.Drawing.Point(11, 89);
            this.PatronymicLabel.Name = "PatronymicLabel";
            this.PatronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.PatronymicLabel.TabIndex = 32;
            this.PatronymicLabel.Text = "Отчество:";
            // 
            // PatronymicDbcTextBox
            // 
            this.PatronymicDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatronymicDbcTextBox.Location = new System.Drawing.Point(181, 86);
            this.PatronymicDbcTextBox.Name = "PatronymicDbcTextBox";
            this.PatronymicDbcTextBox.Size = new System.Drawing.Size(262, 20);
            this.PatronymicDbcTextBox.TabIndex = 3;
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.Location = new System.Drawing.Point(11, 113);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 34;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(181, 111);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDateVCLibDateBox.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(314, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Пол:";
            // 
            // GenderDbcComboBoxTbl
            // 
            this.GenderDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GenderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GenderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenderDbcComboBoxTbl.FormattingEnabled = true;
            this.GenderDbcComboBoxTbl.Location = new System.Drawing.Point(349, 111);
            this.GenderDbcComboBoxTbl.Name = "GenderDbcComboBoxTbl";
            this.GenderDbcComboBoxTbl.Size = new System.Drawing.Size(94, 21);
            this.GenderDbcComboBoxTbl.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.DocumentsTabPage);
            this.tabControl1.Controls.Add(this.RelativesTabPage);
            this.tabControl1.Location = new System.Drawing.Point(14, 301);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(429, 148);
            this.tabControl1.TabIndex = 14;
            // 
            // DocumentsTabPage
            // 
            this.DocumentsTabPage.Controls.Add(this.FrbtPatientDocumentsVCLibListView);
            this.DocumentsTabPage.Controls.Add(this.RecordsToolStrip);
            this.DocumentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.DocumentsTabPage.Name = "DocumentsTabPage";
            this.DocumentsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DocumentsTabPage.Size = new System.Drawing.Size(421, 122);
            this.DocumentsTabPage.TabIndex = 0;
            this.DocumentsTabPage.Text = "Документы";
            this.DocumentsTabPage.UseVisualStyleBackColor = true;
            // 
            // FrbtPatientDocumentsVCLibListView
            // 
            this.FrbtPatientDocumentsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DocumentIdColumnHeader,
            this.SerialColumnHeader,
            this.NumberColumnHeader});
            this.FrbtPatientDocumentsVCLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtPatientDocumentsVCLibListView.FullRowSelect = true;
            this.FrbtPatientDocumentsVCLibListView.GridLines = true;
            this.FrbtPatientDocumentsVCLibListView.HideSelection = false;
            this.FrbtPatientDocumentsVCLibListView.Location = new System.Drawing.Point(3, 28);
            this.FrbtPatientDocumentsVCLibListView.MultiSelect = false;
            this.FrbtPatientDocumentsVCLibListView.Name = "FrbtPatientDocumentsVCLibListView";
            this.FrbtPatientDocumentsVCLibListView.SelectedObject = null;
            this.FrbtPatientDocumentsVCLibListView.Size = new System.Drawing.Size(415, 91);
            this.FrbtPatientDocumentsVCLibListView.StyleType = null;
            this.FrbtPatientDocumentsVCLibListView.TabIndex = 1;
            this.FrbtPatientDocumentsVCLibListView.UseCompatibleStateImageBehavior = false;
            this.FrbtPatientDocumentsVCLibListView.View = System.Windows.Forms.View.Details;
            this.FrbtPatientDocumentsVCLibListView.ViewFilter = null;
            this.FrbtPatientDocumentsVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrbtPatientDocumentsVCLibListView_OnAdd);
            this.FrbtPatientDocumentsVCLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrbtPatientDocumentsVCLibListView_OnOpen);
            this.FrbtPatientDocumentsVCLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrbtPatientDocumentsVCLibListView_OnDel);
            // 
            // DocumentIdColumnHeader
            // 
            this.DocumentIdColumnHeader.Text = "Тип документа";
            this.DocumentIdColumnHeader.Width = 159;
            // 
            // SerialColumnHeader
            // 
            this.SerialColumnHeader.Text = "Серия";
            this.SerialColumnHeader.Width = 72;
            // 
            // NumberColumnHeader
            // 
            this.NumberColumnHeader.Text = "Номер";
            this.NumberColumnHeader.Width = 114;
            // 
            // RecordsToolStrip
            // 
            this.RecordsToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.RecordsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeletePatientDocumentToolStripButton,
            this.EditPatientDocumentToolStripButton,
            this.AddPatientDocumentToolStripButton,
            this.RefreshPatientDocumentsToolStripButton});
            this.RecordsToolStrip.Location = new System.Drawing.Point(3, 3);
            this.RecordsToolStrip.Name = "RecordsToolStrip";
            this.RecordsToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RecordsToolStrip.Size = new System.Drawing.Size(415, 25);
            this.RecordsToolStrip.TabIndex = 0;
            this.RecordsToolStrip.Text = "toolStrip2";
            // 
            // DeletePatientDocumentToolStripButton
            // 
            this.DeletePatientDocumentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeletePatientDocumentToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeletePatientDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeletePatientDocumentToolStripButton.Name = "DeletePatientDocumentToolStripButton";
            this.DeletePatientDocumentToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeletePatientDocumentToolStripButton.Text = "toolStripButton4";
            this.DeletePatientDocumentToolStripButton.ToolTipText = "Удалить документ из регистра";
            // 
            // EditPatientDocumentToolStripButton
            // 
            this.EditPatientDocumentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditPatientDocumentToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditPatientDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditPatientDocumentToolStripButton.Name = "EditPatientDocumentToolStripButton";
            this.EditPatientDocumentToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditPatientDocumentToolStripButton.Text = "toolStripButton3";
            this.EditPatientDocumentToolStripButton.ToolTipText = "Редактировать документ в регистре";
            // 
            // AddPatientDocumentToolStripButton
            // 
            this.AddPatientDocumentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddPatientDocumentToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddPatientDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddPatientDocumentToolStripButton.Name = "AddPatientDocumentToolStripButton";
            this.AddPatientDocumentToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddPatientDocumentToolStripButton.Text = "toolStripButton2";
            this.AddPatientDocumentToolStripButton.ToolTipText = "Добавить новый документ в регистр";
            // 
            // RefreshPatientDocumentsToolStripButton
            // 
            this.RefreshPatientDocumentsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshPatientDocumentsToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshPatientDocumentsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshPatientDocumentsToolStripButton.Name = "RefreshPatientDocumentsToolStripButton";
            this.RefreshPatientDocumentsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshPatientDocumentsToolStripButton.Text = "toolStripButton1";
            this.RefreshPatientDocumentsToolStripButton.ToolTipText = "Запросить список всех документов из регистра";
            this.RefreshPatientDocumentsToolStripButton.Click += new System.EventHandler(this.RefreshPatientDocumentsToolStripButton_Click);
            // 
            // RelativesTabPage
            // 
            this.RelativesTabPage.Controls.Add(this.FrbtPatientRelativesVCLibListView);
            this.RelativesTabPage.Controls.Add(this.toolStrip1);
            this.RelativesTabPage.Location = new System.Drawing.Point(4, 22);
            this.RelativesTabPage.Name = "RelativesTabPage";
            this.RelativesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RelativesTabPage.Size = new System.Drawing.Size(421, 122);
            this.RelativesTabPage.TabIndex = 1;
            this.RelativesTabPage.Text = "Родственники";
            this.RelativesTabPage.UseVisualStyleBackColor = true;
            // 
            // FrbtPatientRelativesVCLibListView
            // 
            this.FrbtPatientRelativesVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lastNameColumnHeader,
            this.firstNameColumnHeader,
            this.patronymicColumnHeader});
            this.FrbtPatientRelativesVCLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrbtPatientRelativesVCLibListView.FullRowSelect = true;
            this.FrbtPatientRelativesVCLibListView.GridLines = true;
            this.FrbtPatientRelativesVCLibListView.HideSelection = false;
            this.FrbtPatientRelativesVCLibListView.Location = new System.Drawing.Point(3, 28);
            this.FrbtPatientRelativesVCLibListView.MultiSelect = false;
            this.FrbtPatientRelativesVCLibListView.Name = "FrbtPatientRelativesVCLibListView";
            this.FrbtPatientRelativesVCLibListView.SelectedObject = null;
            this.FrbtPatientRelativesVCLibListView.Size = new System.Drawing.Size(415, 91);
            this.FrbtPatientRelativesVCLibListView.StyleType = null;
            this.FrbtPatientRelativesVCLibListView.TabIndex = 1;
            this.FrbtPatientRelativesVCLibListView.UseCompatibleStateImageBehavior = false;
            this.FrbtPatientRelativesVCLibListView.View = System.Windows.Forms.View.Details;
            this.FrbtPatientRelativesVCLibListView.ViewFilter = null;
            this.FrbtPatientRelativesVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrbtPatientRelativesVCLibListView_OnAdd);
            this.FrbtPatientRelativesVCLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrbtPatientRelativesVCLibListView_OnOpen);
            this.FrbtPatientRelativesVCLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrbtPatientRelativesVCLibListView_OnDel);
            // 
            // lastNameColumnHeader
            // 
            this.lastNameColumnHeader.Text = "Фамилия";
            this.lastNameColumnHeader.Width = 120;
            // 
            // firstNameColumnHeader
            // 
            this.firstNameColumnHeader.Text = "Имя";
            this.firstNameColumnHeader.Width = 106;
            // 
            // patronymicColumnHeader
            // 
            this.patronymicColumnHeader.Text = "Отчество";
            this.patronymicColumnHeader.Width = 136;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteFrbtPatientRelativeToolStripButton,
            this.EditFrbtPatientRelativeToolStripButton,
            this.AddFrbtPatientRelativeToolStripButton,
            this.RefreshFrbtPatientRelativeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStrip1.Size = new System.Drawing.Size(415, 25);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip2";
            // 
            // DeleteFrbtPatientRelativeToolStripButton
            // 
            this.DeleteFrbtPatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteFrbtPatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteFrbtPatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteFrbtPatientRelativeToolStripButton.Name = "DeleteFrbtPatientRelativeToolStripButton";
            this.DeleteFrbtPatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.DeleteFrbtPatientRelativeToolStripButton.Text = "toolStripButton4";
            this.DeleteFrbtPatientRelativeToolStripButton.ToolTipText = "Удалить родственника пациента из регистра";
            // 
            // EditFrbtPatientRelativeToolStripButton
            // 
            this.EditFrbtPatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.EditFrbtPatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.edit_16;
            this.EditFrbtPatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditFrbtPatientRelativeToolStripButton.Name = "EditFrbtPatientRelativeToolStripButton";
            this.EditFrbtPatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.EditFrbtPatientRelativeToolStripButton.Text = "toolStripButton3";
            this.EditFrbtPatientRelativeToolStripButton.ToolTipText = "Редактировать данные родственника пациента в регистре";
            // 
            // AddFrbtPatientRelativeToolStripButton
            // 
            this.AddFrbtPatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddFrbtPatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.create_new_16;
            this.AddFrbtPatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddFrbtPatientRelativeToolStripButton.Name = "AddFrbtPatientRelativeToolStripButton";
            this.AddFrbtPatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AddFrbtPatientRelativeToolStripButton.Text = "toolStripButton2";
            this.AddFrbtPatientRelativeToolStripButton.ToolTipText = "Добавить нового родственника пациента в регистр";
            // 
            // RefreshFrbtPatientRelativeToolStripButton
            // 
            this.RefreshFrbtPatientRelativeToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshFrbtPatientRelativeToolStripButton.Image = global::AKUZ.Client.Properties.Resources.refresh_16;
            this.RefreshFrbtPatientRelativeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshFrbtPatientRelativeToolStripButton.Name = "RefreshFrbtPatientRelativeToolStripButton";
            this.RefreshFrbtPatientRelativeToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.RefreshFrbtPatientRelativeToolStripButton.Text = "toolStripButton1";
            this.RefreshFrbtPatientRelativeToolStripButton.ToolTipText = "Запросить список родственников пациента из регистра";
            this.RefreshFrbtPatientRelativeToolStripButton.Click += new System.EventHandler(this.RefreshFrbtPatientRelativeToolStripButton_Click);
            // 
            // DecreedGroupIdLabel
            // 
            this.DecreedGroupIdLabel.AutoSize = true;
            this.DecreedGroupIdLabel.Location = new System.Drawing.Point(11, 254);
            this.DecreedGroupIdLabel.Name = "DecreedGroupIdLabel";
            this.DecreedGroupIdLabel.Size = new System.Drawing.Size(139, 13);
            this.DecreedGroupIdLabel.TabIndex = 113;
            this.DecreedGroupIdLabel.Text = "Декретированная группа:";
            // 
            // DecreedGroupIdVCLibLinkBox
            // 
            this.DecreedGroupIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DecreedGroupIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DecreedGroupIdVCLibLinkBox.EnteredText = "";
            this.DecreedGroupIdVCLibLinkBox.Location = new System.Drawing.Point(181, 252);
            this.DecreedGroupIdVCLibLinkBox.Name = "DecreedGroupIdVCLibLinkBox";
            this.DecreedGroupIdVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
            this.DecreedGroupIdVCLibLinkBox.TabIndex = 12;
            // 
            // NoresidentStatusIdVCLibLinkBox
            // 
            this.NoresidentStatusIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NoresidentStatusIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NoresidentStatusIdVCLibLinkBox.EnteredText = "";
            this.NoresidentStatusIdVCLibLinkBox.Location = new System.Drawing.Point(181, 206);
            this.NoresidentStatusIdVCLibLinkBox.Name = "NoresidentStatusIdVCLibLinkBox";
            this.NoresidentStatusIdVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
            this.NoresidentStatusIdVCLibLinkBox.TabIndex = 10;
            // 
            // SocStatusIdLabel
            // 
            this.SocStatusIdLabel.AutoSize = true;
            this.SocStatusIdLabel.Location = new System.Drawing.Point(11, 231);
            this.SocStatusIdLabel.Name = "SocStatusIdLabel";
            this.SocStatusIdLabel.Size = new System.Drawing.Size(109, 13);
            this.SocStatusIdLabel.TabIndex = 112;
            this.SocStatusIdLabel.Text = "Социальный статус:";
            // 
            // NoresidentStatusIdLabel
            // 
            this.NoresidentStatusIdLabel.AutoSize = true;
            this.NoresidentStatusIdLabel.Location = new System.Drawing.Point(11, 208);
            this.NoresidentStatusIdLabel.Name = "NoresidentStatusIdLabel";
            this.NoresidentStatusIdLabel.Size = new System.Drawing.Size(164, 13);
            this.NoresidentStatusIdLabel.TabIndex = 115;
            this.NoresidentStatusIdLabel.Text = "Правовой статус нерезидента:";
            // 
            // SocStatusIdVCLibLinkBox
            // 
            this.SocStatusIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SocStatusIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SocStatusIdVCLibLinkBox.EnteredText = "";
            this.SocStatusIdVCLibLinkBox.Location = new System.Drawing.Point(181, 229);
            this.SocStatusIdVCLibLinkBox.Name = "SocStatusIdVCLibLinkBox";
            this.SocStatusIdVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
            this.SocStatusIdVCLibLinkBox.TabIndex = 11;
            // 
            // CitizenShipIdVCLibLinkBox
            // 
            this.CitizenShipIdVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CitizenShipIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CitizenShipIdVCLibLinkBox.EnteredText = "";
            this.CitizenShipIdVCLibLinkBox.Location = new System.Drawing.Point(181, 183);
            this.CitizenShipIdVCLibLinkBox.Name = "CitizenShipIdVCLibLinkBox";
            this.CitizenShipIdVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
            this.CitizenShipIdVCLibLinkBox.TabIndex = 9;
            // 
            // WorkplaceLabel
            // 
            this.WorkplaceLabel.AutoSize = true;
            this.WorkplaceLabel.Location = new System.Drawing.Point(11, 277);
            this.WorkplaceLabel.Name = "WorkplaceLabel";
            this.WorkplaceLabel.Size = new System.Drawing.Size(117, 13);
            this.WorkplaceLabel.TabIndex = 111;
            this.WorkplaceLabel.Text = "Место работы/учебы:";
            // 
            // CitizenShipIdLabel
            // 
            this.CitizenShipIdLabel.AutoSize = true;
            this.CitizenShipIdLabel.Location = new System.Drawing.Point(11, 186);
            this.CitizenShipIdLabel.Name = "CitizenShipIdLabel";
            this.CitizenShipIdLabel.Size = new System.Drawing.Size(77, 13);
            this.CitizenShipIdLabel.TabIndex = 114;
            this.CitizenShipIdLabel.Text = "Гражданство:";
            // 
            // WorkplaceDbcTextBox
            // 
            this.WorkplaceDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.WorkplaceDbcTextBox.Location = new System.Drawing.Point(181, 275);
            this.WorkplaceDbcTextBox.Name = "WorkplaceDbcTextBox";
            this.WorkplaceDbcTextBox.Size = new System.Drawing.Size(262, 20);
            this.WorkplaceDbcTextBox.TabIndex = 13;
            // 
            // BirthLastNameDbcTextBox
            // 
            this.BirthLastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthLastNameDbcTextBox.Location = new System.Drawing.Point(181, 135);
            this.BirthLastNameDbcTextBox.Name = "BirthLastNameDbcTextBox";
            this.BirthLastNameDbcTextBox.Size = new System.Drawing.Size(262, 20);
            this.BirthLastNameDbcTextBox.TabIndex = 6;
            // 
            // BirthLastNameLabel
            // 
            this.BirthLastNameLabel.AutoSize = true;
            this.BirthLastNameLabel.Location = new System.Drawing.Point(11, 138);
            this.BirthLastNameLabel.Name = "BirthLastNameLabel";
            this.BirthLastNameLabel.Size = new System.Drawing.Size(154, 13);
            this.BirthLastNameLabel.TabIndex = 30;
            this.BirthLastNameLabel.Text = "Фамилия, данная при рожд.:";
            // 
            // BirthPlaceDbcTextBox
            // 
            this.BirthPlaceDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BirthPlaceDbcTextBox.Location = new System.Drawing.Point(181, 159);
            this.BirthPlaceDbcTextBox.Name = "BirthPlaceDbcTextBox";
            this.BirthPlaceDbcTextBox.Size = new System.Drawing.Size(262, 20);
            this.BirthPlaceDbcTextBox.TabIndex = 7;
            // 
            // BirthPlaceLabel
            // 
            this.BirthPlaceLabel.AutoSize = true;
            this.BirthPlaceLabel.Location = new System.Drawing.Point(11, 163);
            this.BirthPlaceLabel.Name = "BirthPlaceLabel";
            this.BirthPlaceLabel.Size = new System.Drawing.Size(95, 13);
            this.BirthPlaceLabel.TabIndex = 30;
            this.BirthPlaceLabel.Text = "Место рождения:";
            // 
            // FrbtPatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NoresidentStatusIdVCLibLinkBox);
            this.Controls.Add(this.NoresidentStatusIdLabel);
            this.Controls.Add(this.DecreedGroupIdVCLibLinkBox);
            this.Controls.Add(this.DecreedGroupIdLabel);
            this.Controls.Add(this.CitizenShipIdVCLibLinkBox);
            this.Controls.Add(this.CitizenShipIdLabel);
            this.Controls.Add(this.WorkplaceLabel);
            this.Controls.Add(this.WorkplaceDbcTextBox);
            this.Controls.Add(this.BirthDateLabel);
            this.Controls.Add(this.SocStatusIdLabel);
            this.Controls.Add(this.SocStatusIdVCLibLinkBox);
            this.Controls.Add(this.PatronymicLabel);
            this.Controls.Add(this.BirthDateVCLibDateBox);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PatronymicDbcTextBox);
            this.Controls.Add(this.GenderDbcComboBoxTbl);
            this.Controls.Add(this.SnilsDbcTextBox);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.BirthPlaceLabel);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.SnilsLabel);
            this.Controls.Add(this.BirthPlaceDbcTextBox);
            this.Controls.Add(this.BirthLastNameDbcTextBox);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.BirthLastNameLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.Name = "FrbtPatientForm";
            this.Size = new System.Drawing.Size(453, 459);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.DocumentsTabPage.ResumeLayout(false);
            this.DocumentsTabPage.PerformLayout();
            this.RecordsToolStrip.ResumeLayout(false);
            this.RecordsToolStrip.PerformLayout();
            this.RelativesTabPage.ResumeLayout(false);
            this.RelativesTabPage.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.AKUZMaskedTextBox SnilsDbcTextBox;
        private System.Windows.Forms.Label SnilsLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private System.Windows.Forms.Label LastNameLabel;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private System.Windows.Forms.Label PatronymicLabel;
        private PriteTra.UI.DbcTextBox PatronymicDbcTextBox;
        private System.Windows.Forms.Label BirthDateLabel;
        private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcComboBoxTbl GenderDbcComboBoxTbl;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage DocumentsTabPage;
        private System.Windows.Forms.TabPage RelativesTabPage;
        private PriteTra.UI.VCLibListView FrbtPatientDocumentsVCLibListView;
        private PriteTra.UI.VCLibListView FrbtPatientRelativesVCLibListView;
        private System.Windows.Forms.ColumnHeader DocumentIdColumnHeader;
        private System.Windows.Forms.ColumnHeader SerialColumnHeader;
        private System.Windows.Forms.ColumnHeader lastNameColumnHeader;
        private System.Windows.Forms.ColumnHeader firstNameColumnHeader;
        private System.Windows.Forms.ColumnHeader patronymicColumnHeader;
        private System.Windows.Forms.ColumnHeader NumberColumnHeader;
        private System.Windows.Forms.ToolStrip RecordsToolStrip;
        private System.Windows.Forms.ToolStripButton DeletePatientDocumentToolStripButton;
        private System.Windows.Forms.ToolStripButton EditPatientDocumentToolStripButton;
        private System.Windows.Forms.ToolStripButton AddPatientDocumentToolStripButton;
        private System.Windows.Forms.ToolStripButton RefreshPatientDocumentsToolStripButton;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton DeleteFrbtPatientRelativeToolStripButton;
        private System.Windows.Forms.ToolStripButton EditFrbtPatientRelativeToolStripButton;
        private System.Windows.Forms.ToolStripButton AddFrbtPatientRelativeToolStripButton;
        private System.Windows.Forms.ToolStripButton RefreshFrbtPatientRelativeToolStripButton;
        private System.Windows.Forms.Label DecreedGroupIdLabel;
        private PriteTra.UI.VCLibLinkBox DecreedGroupIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox NoresidentStatusIdVCLibLinkBox;
        private System.Windows.Forms.Label SocStatusIdLabel;
        private System.Windows.Forms.Label NoresidentStatusIdLabel;
        private PriteTra.UI.VCLibLinkBox SocStatusIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox CitizenShipIdVCLibLinkBox;
        private System.Windows.Forms.Label WorkplaceLabel;
        private System.Windows.Forms.Label CitizenShipIdLabel;
        private PriteTra.UI.DbcTextBox WorkplaceDbcTextBox;
        private PriteTra.UI.DbcTextBox BirthLastNameDbcTextBox;
        private System.Windows.Forms.Label BirthLastNameLabel;
        private PriteTra.UI.DbcTextBox BirthPlaceDbcTextBox;
        private System.Windows.Forms.Label BirthPlaceLabel;
    }
}
