namespace AKUZ.Client
{
    partial class OpenNewEmergencyEventForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenNewEmergencyEventForm));
            this.DeliveryDateBox = new PriteTra.UI.VCLibDateBox();
            this.EventDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.patientInfoForm1 = new AKUZ.Client.PatientHospitalInfoForm();
            this.label3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.IncomingStatusComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.IncomingComplaintsTextBox = new PriteTra.UI.VCMultiLineTextBoxTT();
            this.HospitalizationTypeBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ChanelHospitalizationLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RoomLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.vcPageControl1 = new PriteTra.UI.VCPageControl();
            this.vcPage1 = new PriteTra.UI.VCPage();
            this.vcPage2 = new PriteTra.UI.VCPage();
            this.RoutesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ShablonlinkLabel = new System.Windows.Forms.LinkLabel();
            this.OneRoutelinkLabel = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.PatientIdentifyCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.vcPageControl1.SuspendLayout();
            this.vcPage1.SuspendLayout();
            this.vcPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeliveryDateBox
            // 
            this.DeliveryDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DeliveryDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeliveryDateBox.DateTimeFormat = "HH:mm";
            this.DeliveryDateBox.EditTextInShortDateFromat = true;
            this.DeliveryDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.DeliveryDateBox.Location = new System.Drawing.Point(394, 126);
            this.DeliveryDateBox.Name = "DeliveryDateBox";
            this.DeliveryDateBox.Size = new System.Drawing.Size(90, 20);
            this.DeliveryDateBox.TabIndex = 2;
            // 
            // EventDateDateBox
            // 
            this.EventDateDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.EventDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EventDateDateBox.EditTextInShortDateFromat = true;
            this.EventDateDateBox.Location = new System.Drawing.Point(224, 126);
            this.EventDateDateBox.Name = "EventDateDateBox";
            this.EventDateDateBox.Size = new System.Drawing.Size(113, 20);
            this.EventDateDateBox.TabIndex = 1;
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = System.Drawing.SystemColors.Control;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.patientInfoForm1.InModalState = false;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new System.Drawing.Point(7, 9);
            this.patientInfoForm1.MinimumSize = new System.Drawing.Size(414, 61);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new System.Drawing.Size(577, 69);
            this.patientInfoForm1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(343, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 88;
            this.label3.Text = "Время";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(7, 129);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(107, 13);
            this.label23.TabIndex = 90;
            this.label23.Text = "Дата обращения";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel1.Location = new System.Drawing.Point(7, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 5);
            this.panel1.TabIndex = 93;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label2.Location = new System.Drawing.Point(7, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "Тип госпитализации";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label4.Location = new System.Drawing.Point(7, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(165, 13);
            this.label4.TabIndex = 92;
            this.label4.Text = "Состояние при обращении";
            // 
            // IncomingStatusComboBox
            // 
            this.IncomingStatusComboBox.ChoiceAttributeMode = true;
            this.IncomingStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IncomingStatusComboBox.Location = new System.Drawing.Point(224, 205);
            this.IncomingStatusComboBox.Name = "IncomingStatusComboBox";
            this.IncomingStatusComboBox.Size = new System.Drawing.Size(260, 21);
            this.IncomingStatusComboBox.TabIndex = 5;
            // 
            // IncomingComplaintsTextBox
            // 
            this.IncomingComplaintsTextBox.BackTitleColor = System.Drawing.SystemColors.InactiveCaption;
            this.IncomingComplaintsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IncomingComplaintsTextBox.Description = "Жалобы при обращении за мед.помощью";
            this.IncomingComplaintsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IncomingComplaintsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.IncomingComplaintsTextBox.Location = new System.Drawing.Point(0, 0);
            this.IncomingComplaintsTextBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.IncomingComplaintsTextBox.Name = "IncomingComplaintsTextBox";
            this.IncomingComplaintsTextBox.Size = new System.Drawing.Size(623, 145);
            this.IncomingComplaintsTextBox.TabIndex = 0;
            this.IncomingComplaintsTextBox.ToolTipBackColor = System.Drawing.Color.Yellow;
            this.IncomingComplaintsTextBox.ToolTipText = "Заполняется со слов пациента\r\nУказывается только основная жалоба";
            this.IncomingComplaintsTextBox.UnderlinedSections = ((System.Collections.Generic.Dictionary<int, int>)(resources.GetObject("IncomingComplaintsTextBox.UnderlinedSections")));
            // 
            // HospitalizationTypeBox
            // 
            this.HospitalizationTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HospitalizationTypeBox.EnumAutoFillMode = true;
            this.HospitalizationTypeBox.Location = new System.Drawing.Point(224, 153);
            this.HospitalizationTypeBox.Name = "HospitalizationTypeBox";
            this.HospitalizationTypeBox.Size = new System.Drawing.Size(260, 21);
            this.HospitalizationTypeBox.TabIndex = 3;
            this.HospitalizationTypeBox.OnEdited += new System.EventHandler(this.HospitalizationTypeBox_OnEdited);
            // 
            // ChanelHospitalizationLinkBox
            // 
            this.ChanelHospitalizationLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChanelHospitalizationLinkBox.EnteredText = "";
            this.ChanelHospitalizationLinkBox.Location = new System.Drawing.Point(224, 180);
            this.ChanelHospitalizationLinkBox.Name = "ChanelHospitalizationLinkBox";
            this.ChanelHospitalizationLinkBox.Size = new System.Drawing.Size(260, 20);
            this.ChanelHospitalizationLinkBox.TabIndex = 4;
            this.ChanelHospitalizationLinkBox.OnEdited += new System.EventHandler(this.ChanelHospitalizationLinkBox_OnEdited);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label5.Location = new System.Drawing.Point(7, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 13);
            this.label5.TabIndex = 92;
            this.label5.Text = "Канал госпитализации";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label6.Location = new System.Drawing.Point(7, 234);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 13);
            this.label6.TabIndex = 92;
            this.label6.Text = "Кабинет приема";
            // 
            // RoomLinkBox
            // 
            this.RoomLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoomLinkBox.EnteredText = "";
            this.RoomLinkBox.Location = new System.Drawing.Point(224, 231);
            this.RoomLinkBox.Name = "RoomLinkBox";
            this.RoomLinkBox.Size = new System.Drawing.Size(260, 20);
            this.RoomLinkBox.TabIndex = 6;
            // 
            // vcPageControl1
            // 
            this.vcPageControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vcPageControl1.Controls.Add(this.vcPage1);
            this.vcPageControl1.Controls.Add(this.vcPage2);
            this.vcPageControl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vcPageControl1.Location = new System.Drawing.Point(3, 274);
            this.vcPageControl1.Name = "vcPageControl1";
            this.vcPageControl1.Pages.AddRange(new PriteTra.UI.VCPage[] {
            this.vcPage1,
            this.vcPage2});
            this.vcPageControl1.Size = new System.Drawing.Size(623, 145);
            this.vcPageControl1.TabIndex = 94;
            this.vcPageControl1.VCPage = this.vcPage1;
            // 
            // vcPage1
            // 
            this.vcPage1.Controls.Add(this.IncomingComplaintsTextBox);
            this.vcPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage1.Location = new System.Drawing.Point(0, 0);
            this.vcPage1.Name = "vcPage1";
            this.vcPage1.Size = new System.Drawing.Size(623, 145);
            this.vcPage1.TabIndex = 0;
            // 
            // vcPage2
            // 
            this.vcPage2.Controls.Add(this.RoutesListView);
            this.vcPage2.Controls.Add(this.panel2);
            this.vcPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcPage2.Location = new System.Drawing.Point(0, 0);
            this.vcPage2.Name = "vcPage2";
            this.vcPage2.Size = new System.Drawing.Size(623, 128);
            this.vcPage2.TabIndex = 1;
            // 
            // RoutesListView
            // 
            this.RoutesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RoutesListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RoutesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.RoutesListView.FullRowSelect = true;
            this.RoutesListView.GridLines = true;
            this.RoutesListView.HeaderImages = null;
            this.RoutesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.RoutesListView.HideSelection = false;
            this.RoutesListView.Location = new System.Drawing.Point(0, 28);
            this.RoutesListView.MultiSelect = false;
            this.RoutesListView.Name = "RoutesListView";
            this.RoutesListView.OwnerDraw = true;
            this.RoutesListView.SelectedObject = null;
            this.RoutesListView.ShowItemToolTips = true;
            this.RoutesListView.Size = new System.Drawing.Size(623, 99);
            this.RoutesListView.StyleType = null;
            this.RoutesListView.TabIndex = 2;
            this.RoutesListView.UseCompatibleStateImageBehavior = false;
            this.RoutesListView.View = System.Windows.Forms.View.Details;
            this.RoutesListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 450;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel2.Controls.Add(this.ShablonlinkLabel);
            this.panel2.Controls.Add(this.OneRoutelinkLabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(623, 23);
            this.panel2.TabIndex = 1;
            // 
            // ShablonlinkLabel
            // 
            this.ShablonlinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShablonlinkLabel.AutoSize = true;
            this.ShablonlinkLabel.Location = new System.Drawing.Point(438, 5);
            this.ShablonlinkLabel.Name = "ShablonlinkLabel";
            this.ShablonlinkLabel.Size = new System.Drawing.Size(182, 13);
            this.ShablonlinkLabel.TabIndex = 0;
            this.ShablonlinkLabel.TabStop = true;
            this.ShablonlinkLabel.Text = "Добавить несколько направлений";
            this.ShablonlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ShablonlinkLabel_LinkClicked);
            // 
            // OneRoutelinkLabel
            // 
            this.OneRoutelinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OneRoutelinkLabel.AutoSize = true;
            this.OneRoutelinkLabel.Location = new System.Drawing.Point(306, 5);
            this.OneRoutelinkLabel.Name = "OneRoutelinkLabel";
            this.OneRoutelinkLabel.Size = new System.Drawing.Size(126, 13);
            this.OneRoutelinkLabel.TabIndex = 0;
            this.OneRoutelinkLabel.TabStop = true;
            this.OneRoutelinkLabel.Text = "Добавить направление";
            this.OneRoutelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OneRoutelinkLabel_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(7, 256);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(50, 13);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Жалобы";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(75, 256);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(165, 13);
            this.linkLabel2.TabIndex = 8;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Направления на исследования";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label1.Location = new System.Drawing.Point(9, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Идентификация";
            // 
            // PatientIdentifyCheckBox
            // 
            this.PatientIdentifyCheckBox.AutoSize = true;
            this.PatientIdentifyCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PatientIdentifyCheckBox.Location = new System.Drawing.Point(223, 100);
            this.PatientIdentifyCheckBox.Name = "PatientIdentifyCheckBox";
            this.PatientIdentifyCheckBox.Size = new System.Drawing.Size(130, 19);
            this.PatientIdentifyCheckBox.TabIndex = 0;
            this.PatientIdentifyCheckBox.Text = "Со слов пациента";
            this.PatientIdentifyCheckBox.UseVisualStyleBackColor = true;
            // 
            // OpenNewEmergencyEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PatientIdentifyCheckBox);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.vcPageControl1);
            this.Controls.Add(this.RoomLinkBox);
            this.Controls.Add(this.ChanelHospitalizationLinkBox);
            this.Controls.Add(this.IncomingStatusComboBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.patientInfoForm1);
            this.Controls.Add(this.HospitalizationTypeBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DeliveryDateBox);
            this.Controls.Add(this.EventDateDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label23);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(629, 400);
            this.Name = "OpenNewEmergencyEventForm";
            this.Size = new System.Drawing.Size(629, 422);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.vcPageControl1.ResumeLayout(false);
            this.vcPage1.ResumeLayout(false);
            this.vcPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DeliveryDateBox;
        private PriteTra.UI.VCLibDateBox EventDateDateBox;
        private PatientHospitalInfoForm patientInfoForm1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcComboBoxTbl IncomingStatusComboBox;
        private PriteTra.UI.VCMultiLineTextBoxTT IncomingComplaintsTextBox;
        private PriteTra.UI.DbcComboBoxTbl HospitalizationTypeBox;
        private PriteTra.UI.VCLibLinkBox ChanelHospitalizationLinkBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox RoomLinkBox;
        private PriteTra.UI.VCPageControl vcPageControl1;
        private PriteTra.UI.VCPage vcPage1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private PriteTra.UI.VCPage vcPage2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel ShablonlinkLabel;
        private System.Windows.Forms.LinkLabel OneRoutelinkLabel;
        private PriteTra.UI.VCLibListView RoutesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcCheckBox PatientIdentifyCheckBox;
    }
}
