namespace AKUZ.Client
{
    partial class FastHospitalisationCreaterNextForm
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

        #region Code generated in the Forms designer
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ReferralDateDTP = new PriteTra.UI.VCLibDateBox();
            this.label8 = new System.Windows.Forms.Label();
            this.DivisionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.HospDateBox = new PriteTra.UI.VCLibDateBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CommunicationInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.FIOTextBox = new PriteTra.UI.DbcTextBox();
            this.CheckPhoneButton = new PriteTra.UI.GlassButton();
            this.EmailTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.MobilePhoneTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.InformationTabPage = new System.Windows.Forms.TabPage();
            this.HospitalisationTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.CDAbutton = new PriteTra.UI.GlassButton();
            this.GetNumberButton = new PriteTra.UI.GlassButton();
            this.dbcTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dbcTextBox2 = new PriteTra.UI.DbcTextBox();
            this.OtmenaglassButton = new PriteTra.UI.GlassButton();
            this.button1 = new PriteTra.UI.GlassButton();
            this.DeleteEntryButton = new PriteTra.UI.GlassButton();
            this.EntryButton = new PriteTra.UI.GlassButton();
            this.GiveDateButton = new PriteTra.UI.GlassButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NeedResearchListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ProfileLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FilesTabPage = new System.Windows.Forms.TabPage();
            this.FileListView = new PriteTra.UI.DbcListView2();
            this.FileAddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.FileDelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.CardNotesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.CommunicationInfoGroupBox.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.InformationTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.FilesTabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(107, 111);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(115, 20);
            this.MkbCodeLinkBox.TabIndex = 6;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Диагноз";
            // 
            // ReferralDateDTP
            // 
            this.ReferralDateDTP.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ReferralDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReferralDateDTP.EditTextInShortDateFromat = true;
            this.ReferralDateDTP.Location = new System.Drawing.Point(107, 33);
            this.ReferralDateDTP.Name = "ReferralDateDTP";
            this.ReferralDateDTP.Size = new System.Drawing.Size(185, 20);
            this.ReferralDateDTP.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Отделение";
            // 
            // DivisionLinkBox
            // 
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Location = new System.Drawing.Point(107, 59);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(342, 20);
            this.DivisionLinkBox.TabIndex = 4;
            this.DivisionLinkBox.OnEdited += new System.EventHandler(this.LinkBox_OnEdited);
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbTextBox.Location = new System.Drawing.Point(107, 137);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(342, 33);
            this.MkbTextBox.TabIndex = 7;
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(107, 330);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(342, 20);
            this.PostLinkBox.TabIndex = 10;
            // 
            // HospDateBox
            // 
            this.HospDateBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.HospDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HospDateBox.EditTextInShortDateFromat = true;
            this.HospDateBox.ForceReadOnly = true;
            this.HospDateBox.Location = new System.Drawing.Point(107, 356);
            this.HospDateBox.Name = "HospDateBox";
            this.HospDateBox.Size = new System.Drawing.Size(163, 20);
            this.HospDateBox.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 359);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Госпитализация";
            // 
            // CommunicationInfoGroupBox
            // 
            this.CommunicationInfoGroupBox.Controls.Add(this.FIOTextBox);
            this.CommunicationInfoGroupBox.Controls.Add(this.CheckPhoneButton);
            this.CommunicationInfoGroupBox.Controls.Add(this.EmailTextBox);
            this.CommunicationInfoGroupBox.Controls.Add(this.label11);
            this.CommunicationInfoGroupBox.Controls.Add(this.MobilePhoneTextBox);
            this.CommunicationInfoGroupBox.Controls.Add(this.label12);
            this.CommunicationInfoGroupBox.Location = new System.Drawing.Point(5, 383);
            this.CommunicationInfoGroupBox.Name = "CommunicationInfoGroupBox";
            this.CommunicationInfoGroupBox.Size = new System.Drawing.Size(444, 131);
            this.CommunicationInfoGroupBox.TabIndex = 15;
            this.CommunicationInfoGroupBox.TabStop = false;
            this.CommunicationInfoGroupBox.Text = "Информация";
            // 
            // FIOTextBox
            // 
            this.FIOTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FIOTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FIOTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FIOTextBox.Location = new System.Drawing.Point(6, 19);
            this.FIOTextBox.Multiline = true;
            this.FIOTextBox.Name = "FIOTextBox";
            this.FIOTextBox.Size = new System.Drawing.Size(432, 76);
            this.FIOTextBox.TabIndex = 0;
            // 
            // CheckPhoneButton
            // 
            this.CheckPhoneButton.BackColor = System.Drawing.Color.White;
            this.CheckPhoneButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.CheckPhoneButton.Location = new System.Drawing.Point(206, 101);
            this.CheckPhoneButton.Name = "CheckPhoneButton";
            this.CheckPhoneButton.Size = new System.Drawing.Size(23, 21);
            this.CheckPhoneButton.TabIndex = 1;
            this.CheckPhoneButton.TabStop = false;
            this.CheckPhoneButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.CheckPhoneButton.Click += new System.EventHandler(this.CheckPhoneButton_Click);
            // 
            // EmailTextBox
            // 
            this.EmailTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EmailTextBox.Location = new System.Drawing.Point(285, 102);
            this.EmailTextBox.Name = "EmailTextBox";
            this.EmailTextBox.Size = new System.Drawing.Size(153, 20);
            this.EmailTextBox.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(244, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "E-mail";
            // 
            // MobilePhoneTextBox
            // 
            this.MobilePhoneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MobilePhoneTextBox.Editing = false;
            this.MobilePhoneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MobilePhoneTextBox.Location = new System.Drawing.Point(85, 101);
            this.MobilePhoneTextBox.Mask = "8(000)000-00-00";
            this.MobilePhoneTextBox.Name = "MobilePhoneTextBox";
            this.MobilePhoneTextBox.SelectOnFocus = true;
            this.MobilePhoneTextBox.Size = new System.Drawing.Size(115, 21);
            this.MobilePhoneTextBox.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(4, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 27);
            this.label12.TabIndex = 0;
            this.label12.Text = "Мобильный телефон";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.InformationTabPage);
            this.MainTabControl.Controls.Add(this.FilesTabPage);
            this.MainTabControl.Controls.Add(this.tabPage1);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(463, 574);
            this.MainTabControl.TabIndex = 0;
            // 
            // InformationTabPage
            // 
            this.InformationTabPage.Controls.Add(this.HospitalisationTypeComboBox);
            this.InformationTabPage.Controls.Add(this.CDAbutton);
            this.InformationTabPage.Controls.Add(this.GetNumberButton);
            this.InformationTabPage.Controls.Add(this.dbcTextBox1);
            this.InformationTabPage.Controls.Add(this.label2);
            this.InformationTabPage.Controls.Add(this.dbcTextBox2);
            this.InformationTabPage.Controls.Add(this.OtmenaglassButton);
            this.InformationTabPage.Controls.Add(this.button1);
            this.InformationTabPage.Controls.Add(this.DeleteEntryButton);
            this.InformationTabPage.Controls.Add(this.EntryButton);
            this.InformationTabPage.Controls.Add(this.GiveDateButton);
            this.InformationTabPage.Controls.Add(this.groupBox1);
            this.InformationTabPage.Controls.Add(this.label17);
            this.InformationTabPage.Controls.Add(this.label18);
            this.InformationTabPage.Controls.Add(this.label1);
            this.InformationTabPage.Controls.Add(this.label8);
            this.InformationTabPage.Controls.Add(this.ProfileLinkBox);
            this.InformationTabPage.Controls.Add(this.DivisionLinkBox);
            this.InformationTabPage.Controls.Add(this.HospDateBox);
            this.InformationTabPage.Controls.Add(this.PostLinkBox);
            this.InformationTabPage.Controls.Add(this.label9);
            this.InformationTabPage.Controls.Add(this.label3);
            this.InformationTabPage.Controls.Add(this.label5);
            this.InformationTabPage.Controls.Add(this.ReferralDateDTP);
            this.InformationTabPage.Controls.Add(this.MkbTextBox);
            this.InformationTabPage.Controls.Add(this.CommunicationInfoGroupBox);
            this.InformationTabPage.Controls.Add(this.MkbCodeLinkBox);
            this.InformationTabPage.Location = new System.Drawing.Point(4, 22);
            this.InformationTabPage.Name = "InformationTabPage";
            this.InformationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.InformationTabPage.Size = new System.Drawing.Size(455, 548);
            this.InformationTabPage.TabIndex = 0;
            this.InformationTabPage.Text = "Общая информация";
            this.InformationTabPage.UseVisualStyleBackColor = true;
            // 
            // HospitalisationTypeComboBox
            // 
            this.HospitalisationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HospitalisationTypeComboBox.EnumAutoFillMode = true;
            this.HospitalisationTypeComboBox.FormattingEnabled = true;
            this.HospitalisationTypeComboBox.Location = new System.Drawing.Point(107, 177);
            this.HospitalisationTypeComboBox.Name = "HospitalisationTypeComboBox";
            this.HospitalisationTypeComboBox.Size = new System.Drawing.Size(185, 21);
            this.HospitalisationTypeComboBox.TabIndex = 8;
            // 
            // CDAbutton
            // 
            this.CDAbutton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CDAbutton.ForeColor = System.Drawing.Color.Black;
            this.CDAbutton.Location = new System.Drawing.Point(298, 520);
            this.CDAbutton.Name = "CDAbutton";
            this.CDAbutton.Size = new System.Drawing.Size(151, 22);
            this.CDAbutton.TabIndex = 18;
            this.CDAbutton.Text = "РЭМД";
            this.CDAbutton.Click += new System.EventHandler(this.CDAbutton_Click);
            // 
            // GetNumberButton
            // 
            this.GetNumberButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.GetNumberButton.BackColor = System.Drawing.Color.White;
            this.GetNumberButton.ForeColor = System.Drawing.Color.Black;
            this.GetNumberButton.Location = new System.Drawing.Point(107, 5);
            this.GetNumberButton.Name = "GetNumberButton";
            this.GetNumberButton.Size = new System.Drawing.Size(101, 22);
            this.GetNumberButton.TabIndex = 0;
            this.GetNumberButton.Text = "Получить номер";
            this.GetNumberButton.Click += new System.EventHandler(this.GetNumberButton_Click);
            // 
            // dbcTextBox1
            // 
            this.dbcTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dbcTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcTextBox1.ForceReadOnly = true;
            this.dbcTextBox1.Location = new System.Drawing.Point(298, 6);
            this.dbcTextBox1.Name = "dbcTextBox1";
            this.dbcTextBox1.Size = new System.Drawing.Size(151, 20);
            this.dbcTextBox1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 190;
            this.label2.Text = "Номер";
            // 
            // dbcTextBox2
            // 
            this.dbcTextBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dbcTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcTextBox2.Location = new System.Drawing.Point(214, 6);
            this.dbcTextBox2.Name = "dbcTextBox2";
            this.dbcTextBox2.Size = new System.Drawing.Size(78, 20);
            this.dbcTextBox2.TabIndex = 1;
            // 
            // OtmenaglassButton
            // 
            this.OtmenaglassButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OtmenaglassButton.ForeColor = System.Drawing.Color.Black;
            this.OtmenaglassButton.Location = new System.Drawing.Point(5, 520);
            this.OtmenaglassButton.Name = "OtmenaglassButton";
            this.OtmenaglassButton.Size = new System.Drawing.Size(96, 23);
            this.OtmenaglassButton.TabIndex = 16;
            this.OtmenaglassButton.Text = "Отмена";
            this.OtmenaglassButton.Click += new System.EventHandler(this.OtmenaglassButton_Click);
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(107, 520);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(185, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "Печать направления";
            this.button1.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // DeleteEntryButton
            // 
            this.DeleteEntryButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.DeleteEntryButton.BackColor = System.Drawing.Color.White;
            this.DeleteEntryButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteEntryButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteEntryButton.ForeColor = System.Drawing.Color.Black;
            this.DeleteEntryButton.Location = new System.Drawing.Point(422, 354);
            this.DeleteEntryButton.Name = "DeleteEntryButton";
            this.DeleteEntryButton.Size = new System.Drawing.Size(27, 23);
            this.DeleteEntryButton.TabIndex = 14;
            this.toolTip1.SetToolTip(this.DeleteEntryButton, "Удалить запись на прием");
            this.DeleteEntryButton.ToolTipText = "Удалить запись на прием";
            this.DeleteEntryButton.Click += new System.EventHandler(this.DeleteEntryButton_Click);
            // 
            // EntryButton
            // 
            this.EntryButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.EntryButton.BackColor = System.Drawing.Color.White;
            this.EntryButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.add_hosp;
            this.EntryButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.EntryButton.ForeColor = System.Drawing.Color.Black;
            this.EntryButton.Location = new System.Drawing.Point(384, 354);
            this.EntryButton.Name = "EntryButton";
            this.EntryButton.Size = new System.Drawing.Size(37, 23);
            this.EntryButton.TabIndex = 13;
            this.toolTip1.SetToolTip(this.EntryButton, "Записать на госпитализацию\r\n");
            this.EntryButton.ToolTipText = "Записать на госпитализацию";
            this.EntryButton.Click += new System.EventHandler(this.EntryButton_Click);
            // 
            // GiveDateButton
            // 
            this.GiveDateButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.GiveDateButton.BackColor = System.Drawing.Color.White;
            this.GiveDateButton.ForeColor = System.Drawing.Color.Black;
            this.GiveDateButton.Location = new System.Drawing.Point(274, 354);
            this.GiveDateButton.Name = "GiveDateButton";
            this.GiveDateButton.Size = new System.Drawing.Size(108, 23);
            this.GiveDateButton.TabIndex = 12;
            this.GiveDateButton.Text = "Подобрать дату";
            this.GiveDateButton.Click += new System.EventHandler(this.GiveDateButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NeedResearchListView);
            this.groupBox1.Location = new System.Drawing.Point(5, 207);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(444, 114);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Цели госпитализации";
            // 
            // NeedResearchListView
            // 
            this.NeedResearchListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NeedResearchListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader2});
            this.NeedResearchListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NeedResearchListView.FullRowSelect = true;
            this.NeedResearchListView.GridLines = true;
            this.NeedResearchListView.HideSelection = false;
            this.NeedResearchListView.Location = new System.Drawing.Point(3, 16);
            this.NeedResearchListView.MultiSelect = false;
            this.NeedResearchListView.Name = "NeedResearchListView";
            this.NeedResearchListView.SelectedObject = null;
            this.NeedResearchListView.ShowItemToolTips = true;
            this.NeedResearchListView.Size = new System.Drawing.Size(438, 95);
            this.NeedResearchListView.StyleType = null;
            this.NeedResearchListView.TabIndex = 0;
            this.NeedResearchListView.UseCompatibleStateImageBehavior = false;
            this.NeedResearchListView.View = System.Windows.Forms.View.Details;
            this.NeedResearchListView.ViewFilter = null;
            this.NeedResearchListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.NeedResearchListView_OnAdd);
            this.NeedResearchListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.NeedResearchListView_OnDel);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Операция";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Услуга";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата операции";
            this.columnHeader2.Width = 150;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 334);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 187;
            this.label17.Text = "Врач";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 38);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(33, 13);
            this.label18.TabIndex = 185;
            this.label18.Text = "Дата";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Профиль";
            // 
            // ProfileLinkBox
            // 
            this.ProfileLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProfileLinkBox.EnteredText = "";
            this.ProfileLinkBox.Location = new System.Drawing.Point(107, 85);
            this.ProfileLinkBox.Name = "ProfileLinkBox";
            this.ProfileLinkBox.Size = new System.Drawing.Size(342, 20);
            this.ProfileLinkBox.TabIndex = 5;
            this.ProfileLinkBox.OnEdited += new System.EventHandler(this.ProfileLinkBox_OnEdited);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Тип";
            // 
            // FilesTabPage
            // 
            this.FilesTabPage.Controls.Add(this.FileListView);
            this.FilesTabPage.Controls.Add(this.FileAddLinkLabel);
            this.FilesTabPage.Controls.Add(this.FileDelLinkLabel);
            this.FilesTabPage.Location = new System.Drawing.Point(4, 22);
            this.FilesTabPage.Name = "FilesTabPage";
            this.FilesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.FilesTabPage.Size = new System.Drawing.Size(455, 548);
            this.FilesTabPage.TabIndex = 1;
            this.FilesTabPage.Text = "Прикрепленные документы";
            this.FilesTabPage.UseVisualStyleBackColor = true;
            // 
            // FileListView
            // 
            this.FileListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileListView.CanAddObjects = false;
            this.FileListView.CanOpenObjects = true;
            this.FileListView.ForceReadOnly = false;
            this.FileListView.FullRowSelect = true;
            this.FileListView.GridLines = true;
            this.FileListView.HideSelection = false;
            this.FileListView.Location = new System.Drawing.Point(3, 22);
            this.FileListView.Name = "FileListView";
            this.FileListView.OwnerDraw = true;
            this.FileListView.SelectedObject = null;
            this.FileListView.ShowItemToolTips = true;
            this.FileListView.Size = new System.Drawing.Size(446, 520);
            this.FileListView.StyleType = null;
            this.FileListView.TabIndex = 28;
            this.FileListView.UseCompatibleStateImageBehavior = false;
            this.FileListView.View = System.Windows.Forms.View.Details;
            this.FileListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.FileListView_ItemActivate);
            // 
            // FileAddLinkLabel
            // 
            this.FileAddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FileAddLinkLabel.AutoSize = true;
            this.FileAddLinkLabel.Location = new System.Drawing.Point(336, 6);
            this.FileAddLinkLabel.Name = "FileAddLinkLabel";
            this.FileAddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.FileAddLinkLabel.TabIndex = 26;
            this.FileAddLinkLabel.TabStop = true;
            this.FileAddLinkLabel.Text = "Добавить";
            this.FileAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FileAddLinkLabel_LinkClicked);
            // 
            // FileDelLinkLabel
            // 
            this.FileDelLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FileDelLinkLabel.AutoSize = true;
            this.FileDelLinkLabel.Location = new System.Drawing.Point(399, 6);
            this.FileDelLinkLabel.Name = "FileDelLinkLabel";
            this.FileDelLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.FileDelLinkLabel.TabIndex = 27;
            this.FileDelLinkLabel.TabStop = true;
            this.FileDelLinkLabel.Text = "Удалить";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.CardNotesDbcListView2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(455, 548);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Медицинская документация";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // CardNotesDbcListView2
            // 
            this.CardNotesDbcListView2.CanOpenObjects = true;
            this.CardNotesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CardNotesDbcListView2.ForceReadOnly = false;
            this.CardNotesDbcListView2.FullRowSelect = true;
            this.CardNotesDbcListView2.GridLines = true;
            this.CardNotesDbcListView2.HideSelection = false;
            this.CardNotesDbcListView2.Location = new System.Drawing.Point(0, 0);
            this.CardNotesDbcListView2.Name = "CardNotesDbcListView2";
            this.CardNotesDbcListView2.OwnerDraw = true;
            this.CardNotesDbcListView2.SelectedObject = null;
            this.CardNotesDbcListView2.ShowItemToolTips = true;
            this.CardNotesDbcListView2.Size = new System.Drawing.Size(455, 548);
            this.CardNotesDbcListView2.StyleType = null;
            this.CardNotesDbcListView2.TabIndex = 0;
            this.CardNotesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CardNotesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // FastHospitalisationCreaterNextForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(466, 580);
            this.MinimumSize = new System.Drawing.Size(466, 580);
            this.Name = "FastHospitalisationCreaterNextForm";
            this.Size = new System.Drawing.Size(466, 580);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.CommunicationInfoGroupBox.ResumeLayout(false);
            this.CommunicationInfoGroupBox.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.InformationTabPage.ResumeLayout(false);
            this.InformationTabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.FilesTabPage.ResumeLayout(false);
            this.FilesTabPage.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
        public System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox ReferralDateDTP;
        public System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcTextBox MkbTextBox;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private PriteTra.UI.VCLibDateBox HospDateBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox CommunicationInfoGroupBox;
        private PriteTra.UI.DbcTextBox EmailTextBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.AKUZMaskedTextBox MobilePhoneTextBox;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.GlassButton CheckPhoneButton;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage InformationTabPage;
        private System.Windows.Forms.TabPage FilesTabPage;
        private PriteTra.UI.DbcListView2 FileListView;
        private System.Windows.Forms.LinkLabel FileAddLinkLabel;
        private System.Windows.Forms.LinkLabel FileDelLinkLabel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.VCLibListView NeedResearchListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcTextBox FIOTextBox;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        public System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox ProfileLinkBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private PriteTra.UI.GlassButton GiveDateButton;
        private PriteTra.UI.GlassButton GetNumberButton;
        private PriteTra.UI.DbcTextBox dbcTextBox1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox dbcTextBox2;
        private PriteTra.UI.GlassButton CDAbutton;
        private PriteTra.UI.GlassButton button1;
        private PriteTra.UI.GlassButton OtmenaglassButton;
        private PriteTra.UI.GlassButton EntryButton;
        private PriteTra.UI.GlassButton DeleteEntryButton;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private PriteTra.UI.DbcComboBoxTbl HospitalisationTypeComboBox;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage1;
        private PriteTra.UI.DbcListView2 CardNotesDbcListView2;
    }
}
