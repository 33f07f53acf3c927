namespace AKUZ.Client
{
    partial class PatientLogSettingsForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.EntitiesLabel = new System.Windows.Forms.Label();
            this.UserTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.PathToPatientLexemBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.label7 = new System.Windows.Forms.Label();
            this.PathToPatientLexemBoxLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LogDateLexemDbcTextBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.label6 = new System.Windows.Forms.Label();
            this.LogDateLexemDbcTextBoxLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.SukienNameLexemDbcTextBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.label5 = new System.Windows.Forms.Label();
            this.SukienNameLexemDbcTextBoxLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DescriptionLexemBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.label4 = new System.Windows.Forms.Label();
            this.DescriptionLexemBoxLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.ResultLexemBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.label3 = new System.Windows.Forms.Label();
            this.DeviationlinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.PathToAmbulanceEventLexemBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.label9 = new System.Windows.Forms.Label();
            this.AmbulanceEventLink = new System.Windows.Forms.LinkLabel();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.PathToAmbulanceCardLexemBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.label10 = new System.Windows.Forms.Label();
            this.AmbulanceCardId = new System.Windows.Forms.LinkLabel();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.LogParameterListView = new PriteTra.UI.DbcListView2();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CreateDateTextBox = new PriteTra.UI.DbcTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TypeLogComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BaseEntityCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EntitylinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EntitylinkBox2 = new PriteTra.UI.LinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.SuspendLayout();
            // 
            // EntitiesLabel
            // 
            this.EntitiesLabel.AutoSize = true;
            this.EntitiesLabel.Location = new System.Drawing.Point(7, 9);
            this.EntitiesLabel.Name = "EntitiesLabel";
            this.EntitiesLabel.Size = new System.Drawing.Size(122, 15);
            this.EntitiesLabel.TabIndex = 0;
            this.EntitiesLabel.Text = "Объект логирования";
            // 
            // UserTextBox
            // 
            this.UserTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UserTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UserTextBox.Location = new System.Drawing.Point(160, 420);
            this.UserTextBox.Name = "UserTextBox";
            this.UserTextBox.ReadOnly = true;
            this.UserTextBox.Size = new System.Drawing.Size(578, 23);
            this.UserTextBox.TabIndex = 7;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Location = new System.Drawing.Point(5, 63);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(742, 351);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.PathToPatientLexemBox);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.PathToPatientLexemBoxLabel);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(734, 323);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Лексема для определения пациента";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // PathToPatientLexemBox
            // 
            this.PathToPatientLexemBox.BackColor = System.Drawing.SystemColors.Window;
            this.PathToPatientLexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PathToPatientLexemBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PathToPatientLexemBox.Location = new System.Drawing.Point(3, 20);
            this.PathToPatientLexemBox.Name = "PathToPatientLexemBox";
            this.PathToPatientLexemBox.Size = new System.Drawing.Size(728, 265);
            this.PathToPatientLexemBox.TabIndex = 3;
            this.PathToPatientLexemBox.ValueMode = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label7.Location = new System.Drawing.Point(3, 285);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(728, 35);
            this.label7.TabIndex = 5;
            this.label7.Text = "* - лексема должна возвращать пациента\r\n";
            // 
            // PathToPatientLexemBoxLabel
            // 
            this.PathToPatientLexemBoxLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PathToPatientLexemBoxLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PathToPatientLexemBoxLabel.Location = new System.Drawing.Point(3, 3);
            this.PathToPatientLexemBoxLabel.Name = "PathToPatientLexemBoxLabel";
            this.PathToPatientLexemBoxLabel.Size = new System.Drawing.Size(728, 17);
            this.PathToPatientLexemBoxLabel.TabIndex = 2;
            this.PathToPatientLexemBoxLabel.TabStop = true;
            this.PathToPatientLexemBoxLabel.Text = "Изменить";
            this.PathToPatientLexemBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PathToPatientLexemBoxLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PathToPatientLexemBoxLabel_LinkClicked);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LogDateLexemDbcTextBox);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.LogDateLexemDbcTextBoxLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(734, 323);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Лексема заполнения даты события";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LogDateLexemDbcTextBox
            // 
            this.LogDateLexemDbcTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.LogDateLexemDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogDateLexemDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogDateLexemDbcTextBox.Location = new System.Drawing.Point(3, 20);
            this.LogDateLexemDbcTextBox.Name = "LogDateLexemDbcTextBox";
            this.LogDateLexemDbcTextBox.Size = new System.Drawing.Size(728, 265);
            this.LogDateLexemDbcTextBox.TabIndex = 3;
            this.LogDateLexemDbcTextBox.ValueMode = true;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label6.Location = new System.Drawing.Point(3, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(728, 35);
            this.label6.TabIndex = 5;
            this.label6.Text = "* - лексема должна возвращать дату события\r\n";
            // 
            // LogDateLexemDbcTextBoxLabel
            // 
            this.LogDateLexemDbcTextBoxLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.LogDateLexemDbcTextBoxLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LogDateLexemDbcTextBoxLabel.Location = new System.Drawing.Point(3, 3);
            this.LogDateLexemDbcTextBoxLabel.Name = "LogDateLexemDbcTextBoxLabel";
            this.LogDateLexemDbcTextBoxLabel.Size = new System.Drawing.Size(728, 17);
            this.LogDateLexemDbcTextBoxLabel.TabIndex = 2;
            this.LogDateLexemDbcTextBoxLabel.TabStop = true;
            this.LogDateLexemDbcTextBoxLabel.Text = "Изменить";
            this.LogDateLexemDbcTextBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LogDateLexemDbcTextBoxLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LogDateLexemDbcTextBoxLabel_LinkClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.SukienNameLexemDbcTextBox);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.SukienNameLexemDbcTextBoxLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(734, 325);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Лексема заполнения наименования события";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // SukienNameLexemDbcTextBox
            // 
            this.SukienNameLexemDbcTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.SukienNameLexemDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SukienNameLexemDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SukienNameLexemDbcTextBox.Location = new System.Drawing.Point(3, 20);
            this.SukienNameLexemDbcTextBox.Name = "SukienNameLexemDbcTextBox";
            this.SukienNameLexemDbcTextBox.Size = new System.Drawing.Size(728, 267);
            this.SukienNameLexemDbcTextBox.TabIndex = 3;
            this.SukienNameLexemDbcTextBox.ValueMode = true;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label5.Location = new System.Drawing.Point(3, 287);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(728, 35);
            this.label5.TabIndex = 5;
            this.label5.Text = "* - лексема должна возвращать короткое наименование события\r\n";
            // 
            // SukienNameLexemDbcTextBoxLabel
            // 
            this.SukienNameLexemDbcTextBoxLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.SukienNameLexemDbcTextBoxLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SukienNameLexemDbcTextBoxLabel.Location = new System.Drawing.Point(3, 3);
            this.SukienNameLexemDbcTextBoxLabel.Name = "SukienNameLexemDbcTextBoxLabel";
            this.SukienNameLexemDbcTextBoxLabel.Size = new System.Drawing.Size(728, 17);
            this.SukienNameLexemDbcTextBoxLabel.TabIndex = 2;
            this.SukienNameLexemDbcTextBoxLabel.TabStop = true;
            this.SukienNameLexemDbcTextBoxLabel.Text = "Изменить";
            this.SukienNameLexemDbcTextBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SukienNameLexemDbcTextBoxLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SukienNameLexemDbcTextBoxLabel_LinkClicked);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.DescriptionLexemBox);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.DescriptionLexemBoxLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(734, 325);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Лексема заполнения описания события";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DescriptionLexemBox
            // 
            this.DescriptionLexemBox.BackColor = System.Drawing.SystemColors.Window;
            this.DescriptionLexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DescriptionLexemBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescriptionLexemBox.Location = new System.Drawing.Point(0, 17);
            this.DescriptionLexemBox.Name = "DescriptionLexemBox";
            this.DescriptionLexemBox.Size = new System.Drawing.Size(734, 273);
            this.DescriptionLexemBox.TabIndex = 3;
            this.DescriptionLexemBox.ValueMode = true;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.Location = new System.Drawing.Point(0, 290);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(734, 35);
            this.label4.TabIndex = 5;
            this.label4.Text = "* - лексема должна возвращать короткое описание события\r\n";
            // 
            // DescriptionLexemBoxLabel
            // 
            this.DescriptionLexemBoxLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.DescriptionLexemBoxLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DescriptionLexemBoxLabel.Location = new System.Drawing.Point(0, 0);
            this.DescriptionLexemBoxLabel.Name = "DescriptionLexemBoxLabel";
            this.DescriptionLexemBoxLabel.Size = new System.Drawing.Size(734, 17);
            this.DescriptionLexemBoxLabel.TabIndex = 0;
            this.DescriptionLexemBoxLabel.TabStop = true;
            this.DescriptionLexemBoxLabel.Text = "Изменить";
            this.DescriptionLexemBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DescriptionLexemBoxLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DescriptionLexemBoxLabel_LinkClicked);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.ResultLexemBox);
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this.DeviationlinkLabel);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(734, 325);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Лексема исключения объекта из логирования";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // ResultLexemBox
            // 
            this.ResultLexemBox.BackColor = System.Drawing.SystemColors.Window;
            this.ResultLexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResultLexemBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultLexemBox.Location = new System.Drawing.Point(3, 20);
            this.ResultLexemBox.Name = "ResultLexemBox";
            this.ResultLexemBox.Size = new System.Drawing.Size(728, 267);
            this.ResultLexemBox.TabIndex = 3;
            this.ResultLexemBox.ValueMode = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Location = new System.Drawing.Point(3, 287);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(728, 35);
            this.label3.TabIndex = 4;
            this.label3.Text = "* - лексема должна возвращать true (если надо исключить) либо false\r\nПо умолчанию false\r\n";
            // 
            // DeviationlinkLabel
            // 
            this.DeviationlinkLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.DeviationlinkLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviationlinkLabel.Location = new System.Drawing.Point(3, 3);
            this.DeviationlinkLabel.Name = "DeviationlinkLabel";
            this.DeviationlinkLabel.Size = new System.Drawing.Size(728, 17);
            this.DeviationlinkLabel.TabIndex = 2;
            this.DeviationlinkLabel.TabStop = true;
            this.DeviationlinkLabel.Text = "Изменить";
            this.DeviationlinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DeviationlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeviationlinkLabel_LinkClicked);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.PathToAmbulanceEventLexemBox);
            this.tabPage6.Controls.Add(this.label9);
            this.tabPage6.Controls.Add(this.AmbulanceEventLink);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(734, 325);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Лексема для случая обращения";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // PathToAmbulanceEventLexemBox
            // 
            this.PathToAmbulanceEventLexemBox.BackColor = System.Drawing.SystemColors.Window;
            this.PathToAmbulanceEventLexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PathToAmbulanceEventLexemBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PathToAmbulanceEventLexemBox.Location = new System.Drawing.Point(3, 20);
            this.PathToAmbulanceEventLexemBox.Name = "PathToAmbulanceEventLexemBox";
            this.PathToAmbulanceEventLexemBox.Size = new System.Drawing.Size(728, 267);
            this.PathToAmbulanceEventLexemBox.TabIndex = 6;
            this.PathToAmbulanceEventLexemBox.ValueMode = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label9.Location = new System.Drawing.Point(3, 287);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(728, 35);
            this.label9.TabIndex = 7;
            this.label9.Text = "* - лексема должна возвращать EventId\r\n";
            // 
            // AmbulanceEventLink
            // 
            this.AmbulanceEventLink.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.AmbulanceEventLink.Dock = System.Windows.Forms.DockStyle.Top;
            this.AmbulanceEventLink.Location = new System.Drawing.Point(3, 3);
            this.AmbulanceEventLink.Name = "AmbulanceEventLink";
            this.AmbulanceEventLink.Size = new System.Drawing.Size(728, 17);
            this.AmbulanceEventLink.TabIndex = 5;
            this.AmbulanceEventLink.TabStop = true;
            this.AmbulanceEventLink.Text = "Изменить";
            this.AmbulanceEventLink.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AmbulanceEventLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AmbulanceEventLink_LinkClicked);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.PathToAmbulanceCardLexemBox);
            this.tabPage7.Controls.Add(this.label10);
            this.tabPage7.Controls.Add(this.AmbulanceCardId);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(734, 325);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Лексема для амбулаторной карты";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // PathToAmbulanceCardLexemBox
            // 
            this.PathToAmbulanceCardLexemBox.BackColor = System.Drawing.SystemColors.Window;
            this.PathToAmbulanceCardLexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PathToAmbulanceCardLexemBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PathToAmbulanceCardLexemBox.Location = new System.Drawing.Point(3, 20);
            this.PathToAmbulanceCardLexemBox.Name = "PathToAmbulanceCardLexemBox";
            this.PathToAmbulanceCardLexemBox.Size = new System.Drawing.Size(728, 267);
            this.PathToAmbulanceCardLexemBox.TabIndex = 9;
            this.PathToAmbulanceCardLexemBox.ValueMode = true;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.label10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label10.Location = new System.Drawing.Point(3, 287);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(728, 35);
            this.label10.TabIndex = 10;
            this.label10.Text = "* - лексема должна возвращать AmbulanceCardId\r\n";
            // 
            // AmbulanceCardId
            // 
            this.AmbulanceCardId.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.AmbulanceCardId.Dock = System.Windows.Forms.DockStyle.Top;
            this.AmbulanceCardId.Location = new System.Drawing.Point(3, 3);
            this.AmbulanceCardId.Name = "AmbulanceCardId";
            this.AmbulanceCardId.Size = new System.Drawing.Size(728, 17);
            this.AmbulanceCardId.TabIndex = 8;
            this.AmbulanceCardId.TabStop = true;
            this.AmbulanceCardId.Text = "Изменить";
            this.AmbulanceCardId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AmbulanceCardId.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AmbulanceCardId_LinkClicked);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.LogParameterListView);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(734, 325);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Лексема для дополнительного параметра логирования";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // LogParameterListView
            // 
            this.LogParameterListView.CanOpenObjects = true;
            this.LogParameterListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1});
            this.LogParameterListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogParameterListView.ForceReadOnly = false;
            this.LogParameterListView.FullRowSelect = true;
            this.LogParameterListView.GridLines = true;
            this.LogParameterListView.HideSelection = false;
            this.LogParameterListView.Location = new System.Drawing.Point(3, 3);
            this.LogParameterListView.Name = "LogParameterListView";
            this.LogParameterListView.SelectedObject = null;
            this.LogParameterListView.ShowItemToolTips = true;
            this.LogParameterListView.Size = new System.Drawing.Size(728, 319);
            this.LogParameterListView.StyleType = null;
            this.LogParameterListView.TabIndex = 0;
            this.LogParameterListView.UseCompatibleStateImageBehavior = false;
            this.LogParameterListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Имя параметра";
            this.columnHeader2.Width = 151;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Путь до атрибута";
            this.columnHeader1.Width = 416;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 423);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Пользователь";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 452);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "Дата создания правила";
            // 
            // CreateDateTextBox
            // 
            this.CreateDateTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CreateDateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CreateDateTextBox.Location = new System.Drawing.Point(160, 448);
            this.CreateDateTextBox.Name = "CreateDateTextBox";
            this.CreateDateTextBox.ReadOnly = true;
            this.CreateDateTextBox.Size = new System.Drawing.Size(198, 23);
            this.CreateDateTextBox.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Тип логирования";
            // 
            // TypeLogComboBox
            // 
            this.TypeLogComboBox.ChoiceAttributeMode = true;
            this.TypeLogComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeLogComboBox.FormattingEnabled = true;
            this.TypeLogComboBox.Location = new System.Drawing.Point(150, 34);
            this.TypeLogComboBox.Name = "TypeLogComboBox";
            this.TypeLogComboBox.Size = new System.Drawing.Size(284, 23);
            this.TypeLogComboBox.TabIndex = 8;
            // 
            // BaseEntityCheckBox
            // 
            this.BaseEntityCheckBox.AutoSize = true;
            this.BaseEntityCheckBox.Location = new System.Drawing.Point(454, 38);
            this.BaseEntityCheckBox.Name = "BaseEntityCheckBox";
            this.BaseEntityCheckBox.Size = new System.Drawing.Size(126, 19);
            this.BaseEntityCheckBox.TabIndex = 10;
            this.BaseEntityCheckBox.Text = "Базовая сущность";
            this.BaseEntityCheckBox.UseVisualStyleBackColor = true;
            this.BaseEntityCheckBox.CheckedChanged += new System.EventHandler(this.BaseEntityCheckBox_CheckedChanged);
            // 
            // EntitylinkBox
            // 
            this.EntitylinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntitylinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntitylinkBox.EnteredText = "";
            this.EntitylinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EntitylinkBox.Location = new System.Drawing.Point(150, 7);
            this.EntitylinkBox.Name = "EntitylinkBox";
            this.EntitylinkBox.Size = new System.Drawing.Size(593, 21);
            this.EntitylinkBox.TabIndex = 17;
            // 
            // EntitylinkBox2
            // 
            this.EntitylinkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EntitylinkBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EntitylinkBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.EntitylinkBox2.Location = new System.Drawing.Point(422, 448);
            this.EntitylinkBox2.Name = "EntitylinkBox2";
            this.EntitylinkBox2.Size = new System.Drawing.Size(321, 20);
            this.EntitylinkBox2.TabIndex = 9;
            this.EntitylinkBox2.OnEdited += new System.EventHandler(this.EntitylinkBox_OnEdited);
            // 
            // PatientLogSettingsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.EntitylinkBox);
            this.Controls.Add(this.BaseEntityCheckBox);
            this.Controls.Add(this.EntitylinkBox2);
            this.Controls.Add(this.TypeLogComboBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.EntitiesLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CreateDateTextBox);
            this.Controls.Add(this.UserTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MinimumSize = new System.Drawing.Size(750, 477);
            this.Name = "PatientLogSettingsForm";
            this.Size = new System.Drawing.Size(750, 477);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox UserTextBox;
        private System.Windows.Forms.Label EntitiesLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox CreateDateTextBox;
        private System.Windows.Forms.LinkLabel LogDateLexemDbcTextBoxLabel;
        private System.Windows.Forms.LinkLabel SukienNameLexemDbcTextBoxLabel;
        private System.Windows.Forms.LinkLabel DescriptionLexemBoxLabel;
        private PriteTra.UI.VCViewLexemBoxTT LogDateLexemDbcTextBox;
        private PriteTra.UI.VCViewLexemBoxTT SukienNameLexemDbcTextBox;
        private PriteTra.UI.VCViewLexemBoxTT DescriptionLexemBox;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.LinkLabel PathToPatientLexemBoxLabel;
        private PriteTra.UI.VCViewLexemBoxTT PathToPatientLexemBox;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.LinkLabel DeviationlinkLabel;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCViewLexemBoxTT ResultLexemBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcComboBoxTbl TypeLogComboBox;
        private System.Windows.Forms.TabPage tabPage6;
        private PriteTra.UI.VCViewLexemBoxTT PathToAmbulanceEventLexemBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.LinkLabel AmbulanceEventLink;
        private System.Windows.Forms.TabPage tabPage7;
        private PriteTra.UI.VCViewLexemBoxTT PathToAmbulanceCardLexemBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.LinkLabel AmbulanceCardId;
        private PriteTra.UI.DbcCheckBox BaseEntityCheckBox;
        private System.Windows.Forms.TabPage tabPage8;
        private PriteTra.UI.DbcListView2 LogParameterListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.VCLibLinkBox EntitylinkBox;
        private PriteTra.UI.LinkBox EntitylinkBox2;
    }
}
