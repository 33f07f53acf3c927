namespace AKUZ.Client
{
    partial class KvdNotificationForm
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
            this.components = new System.ComponentModel.Container();
            this.DateDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiagnosisDoctorLabel = new System.Windows.Forms.Label();
            this.DiagnosisDoctorLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagDateLabel = new System.Windows.Forms.Label();
            this.NoteTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbmkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
            this.TransmissionWayComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.TransmissionWayLabel = new System.Windows.Forms.Label();
            this.PregnancyComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.PregnancyLabel = new System.Windows.Forms.Label();
            this.LabConfirmationLabel = new System.Windows.Forms.Label();
            this.LabConfirmationAkuzLinkBox = new PriteTra.UI.DbcCheckedListBox();
            this.DetectionLpuLabel = new System.Windows.Forms.Label();
            this.DetectionLpuAkuzLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DetectionSpecLabel = new System.Windows.Forms.Label();
            this.DetectionSpecAkuzLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DetectionCaseLabel = new System.Windows.Forms.Label();
            this.DetectionCaseAkuzLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DiagnosisGroupBox = new System.Windows.Forms.GroupBox();
            this.ReinfectionCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NoteGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CommonGroupBox = new System.Windows.Forms.GroupBox();
            this.NotifyAddressGroupBox = new System.Windows.Forms.GroupBox();
            this.CrtDateLabel = new System.Windows.Forms.Label();
            this.CrtDateBox = new PriteTra.UI.VCLibDateBox();
            this.ObservedLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.GuideWireLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.WebNoticeLabel = new System.Windows.Forms.Label();
            this.ObservedLabel = new System.Windows.Forms.Label();
            this.GuideWireLabel = new System.Windows.Forms.Label();
            this.WebNoticeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressLegalEditLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressLegalTextBox = new PriteTra.UI.DbcTextBox();
            this.realAndLegalCheckBox = new System.Windows.Forms.CheckBox();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DecreedContingentLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NotifyChildInstitutionLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NotifyChildInstitutionLabel = new System.Windows.Forms.Label();
            this.NotifySoсGroupLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NotifySocGroupLabel = new System.Windows.Forms.Label();
            this.AgeTextBox = new System.Windows.Forms.TextBox();
            this.AgeLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DelContactLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddContactLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ContactsDbcListView = new PriteTra.UI.DbcListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.BKnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BKiDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BKhDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BKDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PKnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PKiDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PKhDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PKDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ChildHealedPanel = new PriteTra.UI.DbcRadioPanel();
            this.ProfRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.SpetialRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.NoHealRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.label11 = new System.Windows.Forms.Label();
            this.ChildInfoPanel = new PriteTra.UI.DbcRadioPanel();
            this.NoChildRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.ChildDeadRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.ChildAliveRadioButton = new PriteTra.UI.DbcRadioPanelButton();
            this.label9 = new System.Windows.Forms.Label();
            this.PregnancyComboBox1 = new PriteTra.UI.DbcComboBoxTbl();
            this.PregnantStopCauseVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ChildDeadMkbDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.ChildMkbConfirmedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PregnantStopYearTextBox = new PriteTra.UI.DbcNumBox();
            this.ChildMkbMkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.WomanHealedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.DetectionPlaceDbcComboBoxTbl1 = new PriteTra.UI.DbcComboBoxTbl();
            this.NoteTextBox1 = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.NotifyTypeVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RoomDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.RegStopDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.RegStopCauseVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = new System.Windows.Forms.Label();
            this.VichInfectedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ConvictionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.DiagnosisGroupBox.SuspendLayout();
            this.NoteGroupBox.SuspendLayout();
            this.CommonGroupBox.SuspendLayout();
            this.NotifyAddressGroupBox.SuspendLayout();
            this.PatientGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.ChildHealedPanel.SuspendLayout();
            this.ChildInfoPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateDateBox
            // 
            this.DateDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DateDateBox.ButtonVisible = false;
            this.DateDateBox.EditTextInShortDateFromat = true;
            this.DateDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DateDateBox.Location = new System.Drawing.Point(431, 99);
            this.DateDateBox.Name = "DateDateBox";
            this.DateDateBox.Size = new System.Drawing.Size(154, 20);
            this.DateDateBox.TabIndex = 6;
            // 
            // DateLabel
            // 
            this.DateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DateLabel.AutoSize = true;
            this.DateLabel.Location = new System.Drawing.Point(325, 101);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(100, 13);
            this.DateLabel.TabIndex = 5;
            this.DateLabel.Text = "Дата регистрации";
            // 
            // NumberLabel
            // 
            this.NumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(5, 103);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(101, 13);
            this.NumberLabel.TabIndex = 3;
            this.NumberLabel.Text = "Номер извещения";
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberTextBox.ForceReadOnly = true;
            this.NumberTextBox.Location = new System.Drawing.Point(117, 101);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.Size = new System.Drawing.Size(160, 20);
            this.NumberTextBox.TabIndex = 4;
            this.NumberTextBox.TabStop = false;
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.Location = new System.Drawing.Point(5, 22);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(30, 13);
            this.MkbLabel.TabIndex = 0;
            this.MkbLabel.Text = "МКБ";
            // 
            // DiagnosisDoctorLabel
            // 
            this.DiagnosisDoctorLabel.AutoSize = true;
            this.DiagnosisDoctorLabel.Location = new System.Drawing.Point(246, 126);
            this.DiagnosisDoctorLabel.Name = "DiagnosisDoctorLabel";
            this.DiagnosisDoctorLabel.Size = new System.Drawing.Size(31, 13);
            this.DiagnosisDoctorLabel.TabIndex = 10;
            this.DiagnosisDoctorLabel.Text = "Врач";
            // 
            // DiagnosisDoctorLinkBox
            // 
            this.DiagnosisDoctorLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisDoctorLinkBox.EnteredText = "";
            this.DiagnosisDoctorLinkBox.Location = new System.Drawing.Point(283, 124);
            this.DiagnosisDoctorLinkBox.Name = "DiagnosisDoctorLinkBox";
            this.DiagnosisDoctorLinkBox.Size = new System.Drawing.Size(302, 20);
            this.DiagnosisDoctorLinkBox.TabIndex = 11;
            // 
            // DiagDateDateBox
            // 
            this.DiagDateDateBox.ButtonVisible = false;
            this.DiagDateDateBox.EditTextInShortDateFromat = true;
            this.DiagDateDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DiagDateDateBox.Location = new System.Drawing.Point(117, 124);
            this.DiagDateDateBox.Name = "DiagDateDateBox";
            this.DiagDateDateBox.Size = new System.Drawing.Size(123, 20);
            this.DiagDateDateBox.TabIndex = 9;
            this.DiagDateDateBox.OnEdited += new System.EventHandler(this.DiagDateDateBox_OnEdited);
            // 
            // DiagDateLabel
            // 
            this.DiagDateLabel.AutoSize = true;
            this.DiagDateLabel.Location = new System.Drawing.Point(5, 126);
            this.DiagDateLabel.Name = "DiagDateLabel";
            this.DiagDateLabel.Size = new System.Drawing.Size(106, 13);
            this.DiagDateLabel.TabIndex = 8;
            this.DiagDateLabel.Text = "Дата установления";
            // 
            // NoteTextBox
            // 
            this.NoteTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NoteTextBox.Location = new System.Drawing.Point(117, 38);
            this.NoteTextBox.Multiline = true;
            this.NoteTextBox.Name = "NoteTextBox";
            this.NoteTextBox.Size = new System.Drawing.Size(468, 40);
            this.NoteTextBox.TabIndex = 3;
            // 
            // MkbmkbCodeLinkBox
            // 
            this.MkbmkbCodeLinkBox.EnteredText = "";
            this.MkbmkbCodeLinkBox.Location = new System.Drawing.Point(117, 20);
            this.MkbmkbCodeLinkBox.Name = "MkbmkbCodeLinkBox";
            this.MkbmkbCodeLinkBox.Size = new System.Drawing.Size(160, 20);
            this.MkbmkbCodeLinkBox.TabIndex = 1;
            this.MkbmkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbmkbCodeLinkBox_OnEdited);
            // 
            // DiagnosisTextBox
            // 
            this.DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisTextBox.Location = new System.Drawing.Point(283, 19);
            this.DiagnosisTextBox.Multiline = true;
            this.DiagnosisTextBox.Name = "DiagnosisTextBox";
            this.DiagnosisTextBox.Size = new System.Drawing.Size(302, 48);
            this.DiagnosisTextBox.TabIndex = 3;
            // 
            // TransmissionWayComboBox
            // 
            this.TransmissionWayComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TransmissionWayComboBox.ChoiceAttributeMode = true;
            this.TransmissionWayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TransmissionWayComboBox.FormattingEnabled = true;
            this.TransmissionWayComboBox.Location = new System.Drawing.Point(117, 46);
            this.TransmissionWayComboBox.Name = "TransmissionWayComboBox";
            this.TransmissionWayComboBox.Size = new System.Drawing.Size(160, 21);
            this.TransmissionWayComboBox.TabIndex = 5;
            // 
            // TransmissionWayLabel
            // 
            this.TransmissionWayLabel.AutoSize = true;
            this.TransmissionWayLabel.Location = new System.Drawing.Point(6, 49);
            this.TransmissionWayLabel.Name = "TransmissionWayLabel";
            this.TransmissionWayLabel.Size = new System.Drawing.Size(90, 13);
            this.TransmissionWayLabel.TabIndex = 4;
            this.TransmissionWayLabel.Text = "Путь заражения";
            // 
            // PregnancyComboBox
            // 
            this.PregnancyComboBox.ChoiceAttributeMode = true;
            this.PregnancyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PregnancyComboBox.FormattingEnabled = true;
            this.PregnancyComboBox.Location = new System.Drawing.Point(117, 14);
            this.PregnancyComboBox.Name = "PregnancyComboBox";
            this.PregnancyComboBox.Size = new System.Drawing.Size(123, 21);
            this.PregnancyComboBox.TabIndex = 1;
            // 
            // PregnancyLabel
            // 
            this.PregnancyLabel.AutoSize = true;
            this.PregnancyLabel.Location = new System.Drawing.Point(6, 17);
            this.PregnancyLabel.Name = "PregnancyLabel";
            this.PregnancyLabel.Size = new System.Drawing.Size(81, 13);
            this.PregnancyLabel.TabIndex = 0;
            this.PregnancyLabel.Text = "Беременность";
            // 
            // LabConfirmationLabel
            // 
            this.LabConfirmationLabel.AutoSize = true;
            this.LabConfirmationLabel.Location = new System.Drawing.Point(6, 77);
            this.LabConfirmationLabel.Name = "LabConfirmationLabel";
            this.LabConfirmationLabel.Size = new System.Drawing.Size(71, 13);
            this.LabConfirmationLabel.TabIndex = 6;
            this.LabConfirmationLabel.Text = "Лаб. подтв-е";
            // 
            // LabConfirmationAkuzLinkBox
            // 
            this.LabConfirmationAkuzLinkBox.AllowDrop = true;
            this.LabConfirmationAkuzLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LabConfirmationAkuzLinkBox.ColumnWidth = 220;
            this.LabConfirmationAkuzLinkBox.ItemsList = null;
            this.LabConfirmationAkuzLinkBox.Location = new System.Drawing.Point(117, 71);
            this.LabConfirmationAkuzLinkBox.Name = "LabConfirmationAkuzLinkBox";
            this.LabConfirmationAkuzLinkBox.Size = new System.Drawing.Size(468, 49);
            this.LabConfirmationAkuzLinkBox.TabIndex = 7;
            // 
            // DetectionLpuLabel
            // 
            this.DetectionLpuLabel.AutoSize = true;
            this.DetectionLpuLabel.Location = new System.Drawing.Point(6, 18);
            this.DetectionLpuLabel.Name = "DetectionLpuLabel";
            this.DetectionLpuLabel.Size = new System.Drawing.Size(31, 13);
            this.DetectionLpuLabel.TabIndex = 0;
            this.DetectionLpuLabel.Text = "МО";
            // 
            // DetectionLpuAkuzLinkBox
            // 
            this.DetectionLpuAkuzLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DetectionLpuAkuzLinkBox.EnteredText = "";
            this.DetectionLpuAkuzLinkBox.Location = new System.Drawing.Point(117, 18);
            this.DetectionLpuAkuzLinkBox.Name = "DetectionLpuAkuzLinkBox";
            this.DetectionLpuAkuzLinkBox.Size = new System.Drawing.Size(468, 20);
            this.DetectionLpuAkuzLinkBox.TabIndex = 1;
            // 
            // DetectionSpecLabel
            // 
            this.DetectionSpecLabel.AutoSize = true;
            this.DetectionSpecLabel.Location = new System.Drawing.Point(5, 40);
            this.DetectionSpecLabel.Name = "DetectionSpecLabel";
            this.DetectionSpecLabel.Size = new System.Drawing.Size(67, 13);
            this.DetectionSpecLabel.TabIndex = 2;
            this.DetectionSpecLabel.Text = "Специалист";
            // 
            // DetectionSpecAkuzLinkBox
            // 
            this.DetectionSpecAkuzLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DetectionSpecAkuzLinkBox.EnteredText = "";
            this.DetectionSpecAkuzLinkBox.Location = new System.Drawing.Point(117, 40);
            this.DetectionSpecAkuzLinkBox.Name = "DetectionSpecAkuzLinkBox";
            this.DetectionSpecAkuzLinkBox.Size = new System.Drawing.Size(468, 20);
            this.DetectionSpecAkuzLinkBox.TabIndex = 3;
            // 
            // DetectionCaseLabel
            // 
            this.DetectionCaseLabel.AutoSize = true;
            this.DetectionCaseLabel.Location = new System.Drawing.Point(6, 64);
            this.DetectionCaseLabel.Name = "DetectionCaseLabel";
            this.DetectionCaseLabel.Size = new System.Drawing.Size(90, 13);
            this.DetectionCaseLabel.TabIndex = 4;
            this.DetectionCaseLabel.Text = "Обстоятельства";
            // 
            // DetectionCaseAkuzLinkBox
            // 
            this.DetectionCaseAkuzLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DetectionCaseAkuzLinkBox.EnteredText = "";
            this.DetectionCaseAkuzLinkBox.Location = new System.Drawing.Point(117, 62);
            this.DetectionCaseAkuzLinkBox.Name = "DetectionCaseAkuzLinkBox";
            this.DetectionCaseAkuzLinkBox.Size = new System.Drawing.Size(468, 20);
            this.DetectionCaseAkuzLinkBox.TabIndex = 5;
            // 
            // DiagnosisGroupBox
            // 
            this.DiagnosisGroupBox.Controls.Add(this.LabConfirmationLabel);
            this.DiagnosisGroupBox.Controls.Add(this.TransmissionWayComboBox);
            this.DiagnosisGroupBox.Controls.Add(this.ReinfectionCheckBox);
            this.DiagnosisGroupBox.Controls.Add(this.MkbmkbCodeLinkBox);
            this.DiagnosisGroupBox.Controls.Add(this.LabConfirmationAkuzLinkBox);
            this.DiagnosisGroupBox.Controls.Add(this.DiagDateDateBox);
            this.DiagnosisGroupBox.Controls.Add(this.DiagDateLabel);
            this.DiagnosisGroupBox.Controls.Add(this.TransmissionWayLabel);
            this.DiagnosisGroupBox.Controls.Add(this.MkbLabel);
            this.DiagnosisGroupBox.Controls.Add(this.DiagnosisTextBox);
            this.DiagnosisGroupBox.Controls.Add(this.DiagnosisDoctorLinkBox);
            this.DiagnosisGroupBox.Controls.Add(this.DiagnosisDoctorLabel);
            this.DiagnosisGroupBox.Location = new System.Drawing.Point(6, 312);
            this.DiagnosisGroupBox.Name = "DiagnosisGroupBox";
            this.DiagnosisGroupBox.Size = new System.Drawing.Size(593, 146);
            this.DiagnosisGroupBox.TabIndex = 2;
            this.DiagnosisGroupBox.TabStop = false;
            this.DiagnosisGroupBox.Text = "Сведения о диагнозе";
            // 
            // ReinfectionCheckBox
            // 
            this.ReinfectionCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ReinfectionCheckBox.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.ReinfectionCheckBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.ReinfectionCheckBox.Location = new System.Drawing.Point(496, 0);
            this.ReinfectionCheckBox.Name = "ReinfectionCheckBox";
            this.ReinfectionCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReinfectionCheckBox.Size = new System.Drawing.Size(89, 17);
            this.ReinfectionCheckBox.TabIndex = 2;
            this.ReinfectionCheckBox.Text = "Реинфекция";
            this.ReinfectionCheckBox.UseVisualStyleBackColor = true;
            // 
            // NoteGroupBox
            // 
            this.NoteGroupBox.Controls.Add(this.NoteTextBox);
            this.NoteGroupBox.Controls.Add(this.PregnancyLabel);
            this.NoteGroupBox.Controls.Add(this.label1);
            this.NoteGroupBox.Controls.Add(this.PregnancyComboBox);
            this.NoteGroupBox.Location = new System.Drawing.Point(6, 550);
            this.NoteGroupBox.Name = "NoteGroupBox";
            this.NoteGroupBox.Size = new System.Drawing.Size(593, 84);
            this.NoteGroupBox.TabIndex = 4;
            this.NoteGroupBox.TabStop = false;
            this.NoteGroupBox.Text = "Дополнительно";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Примечание";
            // 
            // CommonGroupBox
            // 
            this.CommonGroupBox.Controls.Add(this.DetectionLpuLabel);
            this.CommonGroupBox.Controls.Add(this.DetectionSpecLabel);
            this.CommonGroupBox.Controls.Add(this.DetectionLpuAkuzLinkBox);
            this.CommonGroupBox.Controls.Add(this.DetectionCaseLabel);
            this.CommonGroupBox.Controls.Add(this.DetectionSpecAkuzLinkBox);
            this.CommonGroupBox.Controls.Add(this.DetectionCaseAkuzLinkBox);
            this.CommonGroupBox.Location = new System.Drawing.Point(6, 460);
            this.CommonGroupBox.Name = "CommonGroupBox";
            this.CommonGroupBox.Size = new System.Drawing.Size(593, 87);
            this.CommonGroupBox.TabIndex = 3;
            this.CommonGroupBox.TabStop = false;
            this.CommonGroupBox.Text = "Сведения о выявлении заболевания";
            // 
            // NotifyAddressGroupBox
            // 
            this.NotifyAddressGroupBox.Controls.Add(this.CrtDateLabel);
            this.NotifyAddressGroupBox.Controls.Add(this.CrtDateBox);
            this.NotifyAddressGroupBox.Controls.Add(this.ObservedLinkBox);
            this.NotifyAddressGroupBox.Controls.Add(this.GuideWireLinkBox);
            this.NotifyAddressGroupBox.Controls.Add(this.WebNoticeLabel);
            this.NotifyAddressGroupBox.Controls.Add(this.ObservedLabel);
            this.NotifyAddressGroupBox.Controls.Add(this.GuideWireLabel);
            this.NotifyAddressGroupBox.Controls.Add(this.WebNoticeLinkLabel);
            this.NotifyAddressGroupBox.Controls.Add(this.AddressLegalEditLinkLabel);
            this.NotifyAddressGroupBox.Controls.Add(this.AddressLegalTextBox);
            this.NotifyAddressGroupBox.Controls.Add(this.realAndLegalCheckBox);
            this.NotifyAddressGroupBox.Controls.Add(this.DateDateBox);
            this.NotifyAddressGroupBox.Controls.Add(this.DateLabel);
            this.NotifyAddressGroupBox.Controls.Add(this.NumberTextBox);
            this.NotifyAddressGroupBox.Controls.Add(this.NumberLabel);
            this.NotifyAddressGroupBox.Location = new System.Drawing.Point(6, 6);
            this.NotifyAddressGroupBox.Name = "NotifyAddressGroupBox";
            this.NotifyAddressGroupBox.Size = new System.Drawing.Size(593, 178);
            this.NotifyAddressGroupBox.TabIndex = 0;
            this.NotifyAddressGroupBox.TabStop = false;
            this.NotifyAddressGroupBox.Text = "Сведения об извещении";
            // 
            // CrtDateLabel
            // 
            this.CrtDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CrtDateLabel.AutoSize = true;
            this.CrtDateLabel.Location = new System.Drawing.Point(325, 76);
            this.CrtDateLabel.Name = "CrtDateLabel";
            this.CrtDateLabel.Size = new System.Drawing.Size(84, 13);
            this.CrtDateLabel.TabIndex = 14;
            this.CrtDateLabel.Text = "Дата создания";
            // 
            // CrtDateBox
            // 
            this.CrtDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.CrtDateBox.ButtonVisible = false;
            this.CrtDateBox.EditTextInShortDateFromat = true;
            this.CrtDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CrtDateBox.ForceReadOnly = true;
            this.CrtDateBox.Location = new System.Drawing.Point(431, 73);
            this.CrtDateBox.Name = "CrtDateBox";
            this.CrtDateBox.Size = new System.Drawing.Size(154, 20);
            this.CrtDateBox.TabIndex = 3;
            // 
            // ObservedLinkBox
            // 
            this.ObservedLinkBox.EnteredText = "";
            this.ObservedLinkBox.Location = new System.Drawing.Point(117, 153);
            this.ObservedLinkBox.Name = "ObservedLinkBox";
            this.ObservedLinkBox.Size = new System.Drawing.Size(468, 20);
            this.ObservedLinkBox.TabIndex = 10;
            // 
            // GuideWireLinkBox
            // 
            this.GuideWireLinkBox.EnteredText = "";
            this.GuideWireLinkBox.Location = new System.Drawing.Point(117, 126);
            this.GuideWireLinkBox.Name = "GuideWireLinkBox";
            this.GuideWireLinkBox.Size = new System.Drawing.Size(468, 20);
            this.GuideWireLinkBox.TabIndex = 8;
            // 
            // WebNoticeLabel
            // 
            this.WebNoticeLabel.AutoSize = true;
            this.WebNoticeLabel.ForeColor = System.Drawing.Color.Red;
            this.WebNoticeLabel.Location = new System.Drawing.Point(5, 181);
            this.WebNoticeLabel.Name = "WebNoticeLabel";
            this.WebNoticeLabel.Size = new System.Drawing.Size(252, 13);
            this.WebNoticeLabel.TabIndex = 11;
            this.WebNoticeLabel.Text = "Извещение создано на основе веб-извещения: ";
            this.WebNoticeLabel.Visible = false;
            // 
            // ObservedLabel
            // 
            this.ObservedLabel.AutoSize = true;
            this.ObservedLabel.Location = new System.Drawing.Point(5, 154);
            this.ObservedLabel.Name = "ObservedLabel";
            this.ObservedLabel.Size = new System.Drawing.Size(109, 13);
            this.ObservedLabel.TabIndex = 9;
            this.ObservedLabel.Text = "Наблюдающая МО";
            // 
            // GuideWireLabel
            // 
            this.GuideWireLabel.AutoSize = true;
            this.GuideWireLabel.Location = new System.Drawing.Point(5, 131);
            this.GuideWireLabel.Name = "GuideWireLabel";
            this.GuideWireLabel.Size = new System.Drawing.Size(104, 13);
            this.GuideWireLabel.TabIndex = 7;
            this.GuideWireLabel.Text = "Направившая МО";
            // 
            // WebNoticeLinkLabel
            // 
            this.WebNoticeLinkLabel.Location = new System.Drawing.Point(263, 181);
            this.WebNoticeLinkLabel.Name = "WebNoticeLinkLabel";
            this.WebNoticeLinkLabel.Size = new System.Drawing.Size(322, 13);
            this.WebNoticeLinkLabel.TabIndex = 12;
            this.WebNoticeLinkLabel.TabStop = true;
            this.WebNoticeLinkLabel.Text = "<не указан>";
            this.WebNoticeLinkLabel.Visible = false;
            this.WebNoticeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddressLegalEditLinkLabel_LinkClicked);
            // 
            // AddressLegalEditLinkLabel
            // 
            this.AddressLegalEditLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressLegalEditLinkLabel.AutoSize = true;
            this.AddressLegalEditLinkLabel.Location = new System.Drawing.Point(501, 20);
            this.AddressLegalEditLinkLabel.Name = "AddressLegalEditLinkLabel";
            this.AddressLegalEditLinkLabel.Size = new System.Drawing.Size(84, 13);
            this.AddressLegalEditLinkLabel.TabIndex = 1;
            this.AddressLegalEditLinkLabel.TabStop = true;
            this.AddressLegalEditLinkLabel.Text = "Редактировать";
            this.AddressLegalEditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddressLegalEditLinkLabel_LinkClicked);
            // 
            // AddressLegalTextBox
            // 
            this.AddressLegalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AddressLegalTextBox.ForceReadOnly = true;
            this.AddressLegalTextBox.Location = new System.Drawing.Point(6, 42);
            this.AddressLegalTextBox.Name = "AddressLegalTextBox";
            this.AddressLegalTextBox.ReadOnly = true;
            this.AddressLegalTextBox.Size = new System.Drawing.Size(581, 21);
            this.AddressLegalTextBox.TabIndex = 2;
            // 
            // realAndLegalCheckBox
            // 
            this.realAndLegalCheckBox.AutoSize = true;
            this.realAndLegalCheckBox.Location = new System.Drawing.Point(8, 19);
            this.realAndLegalCheckBox.Name = "realAndLegalCheckBox";
            this.realAndLegalCheckBox.Size = new System.Drawing.Size(242, 17);
            this.realAndLegalCheckBox.TabIndex = 0;
            this.realAndLegalCheckBox.Text = "Совпадает с текущим местом жительства";
            this.realAndLegalCheckBox.UseVisualStyleBackColor = true;
            this.realAndLegalCheckBox.CheckedChanged += new System.EventHandler(this.realAndLegalCheckBox_CheckedChanged);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Controls.Add(this.label2);
            this.PatientGroupBox.Controls.Add(this.DecreedContingentLinkBox);
            this.PatientGroupBox.Controls.Add(this.NotifyChildInstitutionLinkBox);
            this.PatientGroupBox.Controls.Add(this.NotifyChildInstitutionLabel);
            this.PatientGroupBox.Controls.Add(this.NotifySoсGroupLinkBox);
            this.PatientGroupBox.Controls.Add(this.NotifySocGroupLabel);
            this.PatientGroupBox.Controls.Add(this.AgeTextBox);
            this.PatientGroupBox.Controls.Add(this.AgeLabel);
            this.PatientGroupBox.Location = new System.Drawing.Point(6, 188);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(593, 121);
            this.PatientGroupBox.TabIndex = 1;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Сведения о пациенте";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Декр. Конт. на момент создания извещения";
            // 
            // DecreedContingentLinkBox
            // 
            this.DecreedContingentLinkBox.EnteredText = "";
            this.DecreedContingentLinkBox.Location = new System.Drawing.Point(249, 95);
            this.DecreedContingentLinkBox.Name = "DecreedContingentLinkBox";
            this.DecreedContingentLinkBox.Size = new System.Drawing.Size(336, 20);
            this.DecreedContingentLinkBox.TabIndex = 7;
            // 
            // NotifyChildInstitutionLinkBox
            // 
            this.NotifyChildInstitutionLinkBox.EnteredText = "";
            this.NotifyChildInstitutionLinkBox.Location = new System.Drawing.Point(249, 69);
            this.NotifyChildInstitutionLinkBox.Name = "NotifyChildInstitutionLinkBox";
            this.NotifyChildInstitutionLinkBox.Size = new System.Drawing.Size(336, 20);
            this.NotifyChildInstitutionLinkBox.TabIndex = 5;
            // 
            // NotifyChildInstitutionLabel
            // 
            this.NotifyChildInstitutionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NotifyChildInstitutionLabel.AutoSize = true;
            this.NotifyChildInstitutionLabel.Location = new System.Drawing.Point(5, 72);
            this.NotifyChildInstitutionLabel.Name = "NotifyChildInstitutionLabel";
            this.NotifyChildInstitutionLabel.Size = new System.Drawing.Size(240, 13);
            this.NotifyChildInstitutionLabel.TabIndex = 4;
            this.NotifyChildInstitutionLabel.Text = "ДДУ/школы на момент создания извещения";
            // 
            // NotifySoсGroupLinkBox
            // 
            this.NotifySoсGroupLinkBox.EnteredText = "";
            this.NotifySoсGroupLinkBox.Location = new System.Drawing.Point(249, 43);
            this.NotifySoсGroupLinkBox.Name = "NotifySoсGroupLinkBox";
            this.NotifySoсGroupLinkBox.Size = new System.Drawing.Size(336, 20);
            this.NotifySoсGroupLinkBox.TabIndex = 3;
            // 
            // NotifySocGroupLabel
            // 
            this.NotifySocGroupLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NotifySocGroupLabel.AutoSize = true;
            this.NotifySocGroupLabel.Location = new System.Drawing.Point(5, 46);
            this.NotifySocGroupLabel.Name = "NotifySocGroupLabel";
            this.NotifySocGroupLabel.Size = new System.Drawing.Size(232, 13);
            this.NotifySocGroupLabel.TabIndex = 2;
            this.NotifySocGroupLabel.Text = "Соц.Группа на момент создания извещения";
            // 
            // AgeTextBox
            // 
            this.AgeTextBox.Location = new System.Drawing.Point(249, 17);
            this.AgeTextBox.Name = "AgeTextBox";
            this.AgeTextBox.ReadOnly = true;
            this.AgeTextBox.Size = new System.Drawing.Size(336, 20);
            this.AgeTextBox.TabIndex = 1;
            // 
            // AgeLabel
            // 
            this.AgeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AgeLabel.AutoSize = true;
            this.AgeLabel.Location = new System.Drawing.Point(5, 20);
            this.AgeLabel.Name = "AgeLabel";
            this.AgeLabel.Size = new System.Drawing.Size(229, 13);
            this.AgeLabel.TabIndex = 0;
            this.AgeLabel.Text = "Возраст на момент установления диагноза";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.MinimumSize = new System.Drawing.Size(610, 663);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(610, 663);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.NotifyAddressGroupBox);
            this.tabPage1.Controls.Add(this.PatientGroupBox);
            this.tabPage1.Controls.Add(this.DiagnosisGroupBox);
            this.tabPage1.Controls.Add(this.NoteGroupBox);
            this.tabPage1.Controls.Add(this.CommonGroupBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(602, 637);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Основное";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(602, 637);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Дополнительно";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.DelContactLinkLabel);
            this.groupBox3.Controls.Add(this.AddContactLinkLabel);
            this.groupBox3.Controls.Add(this.tableLayoutPanel1);
            this.groupBox3.Location = new System.Drawing.Point(6, 382);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(590, 249);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Контактники";
            // 
            // DelContactLinkLabel
            // 
            this.DelContactLinkLabel.AutoSize = true;
            this.DelContactLinkLabel.Location = new System.Drawing.Point(534, 0);
            this.DelContactLinkLabel.Name = "DelContactLinkLabel";
            this.DelContactLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelContactLinkLabel.TabIndex = 2;
            this.DelContactLinkLabel.TabStop = true;
            this.DelContactLinkLabel.Text = "Удалить";
            // 
            // AddContactLinkLabel
            // 
            this.AddContactLinkLabel.AutoSize = true;
            this.AddContactLinkLabel.Location = new System.Drawing.Point(471, 0);
            this.AddContactLinkLabel.Name = "AddContactLinkLabel";
            this.AddContactLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddContactLinkLabel.TabIndex = 1;
            this.AddContactLinkLabel.TabStop = true;
            this.AddContactLinkLabel.Text = "Добавить";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.ContactsDbcListView, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.BKnDbcTextBox, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.BKiDbcTextBox, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.BKhDbcTextBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.BKDbcTextBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.PKnDbcTextBox, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.PKiDbcTextBox, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.PKhDbcTextBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.PKDbcTextBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label14, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label15, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label16, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label19, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label20, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label21, 6, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 230);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ContactsDbcListView
            // 
            this.ContactsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.tableLayoutPanel1.SetColumnSpan(this.ContactsDbcListView, 8);
            this.ContactsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContactsDbcListView.FullRowSelect = true;
            this.ContactsDbcListView.GridLines = true;
            this.ContactsDbcListView.HideSelection = false;
            this.ContactsDbcListView.Location = new System.Drawing.Point(3, 55);
            this.ContactsDbcListView.MultiSelect = false;
            this.ContactsDbcListView.Name = "ContactsDbcListView";
            this.ContactsDbcListView.SelectedObject = null;
            this.ContactsDbcListView.Size = new System.Drawing.Size(578, 172);
            this.ContactsDbcListView.StyleType = null;
            this.ContactsDbcListView.TabIndex = 16;
            this.ContactsDbcListView.UseCompatibleStateImageBehavior = false;
            this.ContactsDbcListView.View = System.Windows.Forms.View.Details;
            this.ContactsDbcListView.ViewFilter = null;
            this.ContactsDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ContactsDbcListView_OnAdd);
            this.ContactsDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ContactsDbcListView_OnAdd);
            this.ContactsDbcListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.PKhDbcTextBox_OnEdited);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Фамилия";
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Имя";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Отчество";
            this.columnHeader7.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Тип контакта";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Болен";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Мкб";
            // 
            // BKnDbcTextBox
            // 
            this.BKnDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BKnDbcTextBox.Location = new System.Drawing.Point(499, 29);
            this.BKnDbcTextBox.Name = "BKnDbcTextBox";
            this.BKnDbcTextBox.Size = new System.Drawing.Size(82, 20);
            this.BKnDbcTextBox.TabIndex = 15;
            this.BKnDbcTextBox.TabStop = false;
            this.BKnDbcTextBox.OnEdited += new System.EventHandler(this.PKhDbcTextBox_OnEdited);
            // 
            // BKiDbcTextBox
            // 
            this.BKiDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BKiDbcTextBox.Location = new System.Drawing.Point(316, 29);
            this.BKiDbcTextBox.Name = "BKiDbcTextBox";
            this.BKiDbcTextBox.Size = new System.Drawing.Size(80, 20);
            this.BKiDbcTextBox.TabIndex = 13;
            this.BKiDbcTextBox.TabStop = false;
            this.BKiDbcTextBox.OnEdited += new System.EventHandler(this.PKhDbcTextBox_OnEdited);
            // 
            // BKhDbcTextBox
            // 
            this.BKhDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BKhDbcTextBox.Location = new System.Drawing.Point(178, 29);
            this.BKhDbcTextBox.Name = "BKhDbcTextBox";
            this.BKhDbcTextBox.Size = new System.Drawing.Size(80, 20);
            this.BKhDbcTextBox.TabIndex = 11;
            this.BKhDbcTextBox.TabStop = false;
            this.BKhDbcTextBox.OnEdited += new System.EventHandler(this.PKhDbcTextBox_OnEdited);
            // 
            // BKDbcTextBox
            // 
            this.BKDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BKDbcTextBox.ForceReadOnly = true;
            this.BKDbcTextBox.Location = new System.Drawing.Point(34, 29);
            this.BKDbcTextBox.Name = "BKDbcTextBox";
            this.BKDbcTextBox.Size = new System.Drawing.Size(80, 20);
            this.BKDbcTextBox.TabIndex = 9;
            this.BKDbcTextBox.TabStop = false;
            // 
            // PKnDbcTextBox
            // 
            this.PKnDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PKnDbcTextBox.Location = new System.Drawing.Point(499, 3);
            this.PKnDbcTextBox.Name = "PKnDbcTextBox";
            this.PKnDbcTextBox.Size = new System.Drawing.Size(82, 20);
            this.PKnDbcTextBox.TabIndex = 7;
            this.PKnDbcTextBox.TabStop = false;
            this.PKnDbcTextBox.OnEdited += new System.EventHandler(this.PKhDbcTextBox_OnEdited);
            // 
            // PKiDbcTextBox
            // 
            this.PKiDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PKiDbcTextBox.Location = new System.Drawing.Point(316, 3);
            this.PKiDbcTextBox.Name = "PKiDbcTextBox";
            this.PKiDbcTextBox.Size = new System.Drawing.Size(80, 20);
            this.PKiDbcTextBox.TabIndex = 5;
            this.PKiDbcTextBox.TabStop = false;
            this.PKiDbcTextBox.OnEdited += new System.EventHandler(this.PKhDbcTextBox_OnEdited);
            // 
            // PKhDbcTextBox
            // 
            this.PKhDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PKhDbcTextBox.Location = new System.Drawing.Point(178, 3);
            this.PKhDbcTextBox.Name = "PKhDbcTextBox";
            this.PKhDbcTextBox.Size = new System.Drawing.Size(80, 20);
            this.PKhDbcTextBox.TabIndex = 3;
            this.PKhDbcTextBox.TabStop = false;
            this.PKhDbcTextBox.OnEdited += new System.EventHandler(this.PKhDbcTextBox_OnEdited);
            // 
            // PKDbcTextBox
            // 
            this.PKDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PKDbcTextBox.ForceReadOnly = true;
            this.PKDbcTextBox.Location = new System.Drawing.Point(34, 3);
            this.PKDbcTextBox.Name = "PKDbcTextBox";
            this.PKDbcTextBox.Size = new System.Drawing.Size(80, 20);
            this.PKDbcTextBox.TabIndex = 1;
            this.PKDbcTextBox.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(25, 26);
            this.label13.TabIndex = 0;
            this.label13.Text = "ПК:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(120, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 26);
            this.label14.TabIndex = 2;
            this.label14.Text = "ПК здор:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(264, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 26);
            this.label15.TabIndex = 4;
            this.label15.Text = "ПК бол:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(402, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 26);
            this.label16.TabIndex = 6;
            this.label16.Text = "не обследовано:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(3, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 26);
            this.label18.TabIndex = 8;
            this.label18.Text = "БК:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(120, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 26);
            this.label19.TabIndex = 10;
            this.label19.Text = "БК здор:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(264, 26);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 26);
            this.label20.TabIndex = 12;
            this.label20.Text = "БК бол:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(402, 26);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(91, 26);
            this.label21.TabIndex = 14;
            this.label21.Text = "не обследовано:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.ChildHealedPanel);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.ChildInfoPanel);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.PregnancyComboBox1);
            this.groupBox2.Controls.Add(this.PregnantStopCauseVcLibLinkBox);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.ChildDeadMkbDbcCheckBox);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.ChildMkbConfirmedDbcCheckBox);
            this.groupBox2.Controls.Add(this.PregnantStopYearTextBox);
            this.groupBox2.Controls.Add(this.ChildMkbMkbCodeLinkBox);
            this.groupBox2.Controls.Add(this.WomanHealedDbcCheckBox);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(6, 175);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(590, 201);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сведения о беременности";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 178);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Лечение ребенка";
            // 
            // ChildHealedPanel
            // 
            this.ChildHealedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildHealedPanel.Controls.Add(this.ProfRadioButton);
            this.ChildHealedPanel.Controls.Add(this.SpetialRadioButton);
            this.ChildHealedPanel.Controls.Add(this.NoHealRadioButton);
            this.ChildHealedPanel.Location = new System.Drawing.Point(122, 173);
            this.ChildHealedPanel.Name = "ChildHealedPanel";
            this.ChildHealedPanel.Size = new System.Drawing.Size(281, 24);
            this.ChildHealedPanel.TabIndex = 14;
            // 
            // ProfRadioButton
            // 
            this.ProfRadioButton.AutoSize = true;
            this.ProfRadioButton.ChoiceIndex = 0;
            this.ProfRadioButton.Location = new System.Drawing.Point(113, 3);
            this.ProfRadioButton.Name = "ProfRadioButton";
            this.ProfRadioButton.Size = new System.Drawing.Size(121, 17);
            this.ProfRadioButton.TabIndex = 1;
            this.ProfRadioButton.TabStop = true;
            this.ProfRadioButton.Text = "профилактическое";
            this.ProfRadioButton.UseVisualStyleBackColor = true;
            // 
            // SpetialRadioButton
            // 
            this.SpetialRadioButton.AutoSize = true;
            this.SpetialRadioButton.ChoiceIndex = 0;
            this.SpetialRadioButton.Location = new System.Drawing.Point(3, 3);
            this.SpetialRadioButton.Name = "SpetialRadioButton";
            this.SpetialRadioButton.Size = new System.Drawing.Size(104, 17);
            this.SpetialRadioButton.TabIndex = 0;
            this.SpetialRadioButton.TabStop = true;
            this.SpetialRadioButton.Text = "специфическое";
            this.SpetialRadioButton.UseVisualStyleBackColor = true;
            // 
            // NoHealRadioButton
            // 
            this.NoHealRadioButton.AutoSize = true;
            this.NoHealRadioButton.ChoiceIndex = 0;
            this.NoHealRadioButton.Location = new System.Drawing.Point(238, 3);
            this.NoHealRadioButton.Name = "NoHealRadioButton";
            this.NoHealRadioButton.Size = new System.Drawing.Size(42, 17);
            this.NoHealRadioButton.TabIndex = 2;
            this.NoHealRadioButton.TabStop = true;
            this.NoHealRadioButton.Text = "нет";
            this.NoHealRadioButton.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 149);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 10;
            this.label11.Text = "Сведения о ребенке";
            // 
            // ChildInfoPanel
            // 
            this.ChildInfoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildInfoPanel.Controls.Add(this.NoChildRadioButton);
            this.ChildInfoPanel.Controls.Add(this.ChildDeadRadioButton);
            this.ChildInfoPanel.Controls.Add(this.ChildAliveRadioButton);
            this.ChildInfoPanel.Location = new System.Drawing.Point(122, 144);
            this.ChildInfoPanel.Name = "ChildInfoPanel";
            this.ChildInfoPanel.Size = new System.Drawing.Size(281, 24);
            this.ChildInfoPanel.TabIndex = 11;
            // 
            // NoChildRadioButton
            // 
            this.NoChildRadioButton.AutoSize = true;
            this.NoChildRadioButton.ChoiceIndex = 0;
            this.NoChildRadioButton.Location = new System.Drawing.Point(192, 3);
            this.NoChildRadioButton.Name = "NoChildRadioButton";
            this.NoChildRadioButton.Size = new System.Drawing.Size(82, 17);
            this.NoChildRadioButton.TabIndex = 2;
            this.NoChildRadioButton.TabStop = true;
            this.NoChildRadioButton.Text = "отсутсвуют";
            this.NoChildRadioButton.UseVisualStyleBackColor = true;
            // 
            // ChildDeadRadioButton
            // 
            this.ChildDeadRadioButton.AutoSize = true;
            this.ChildDeadRadioButton.ChoiceIndex = 0;
            this.ChildDeadRadioButton.Location = new System.Drawing.Point(66, 3);
            this.ChildDeadRadioButton.Name = "ChildDeadRadioButton";
            this.ChildDeadRadioButton.Size = new System.Drawing.Size(120, 17);
            this.ChildDeadRadioButton.TabIndex = 1;
            this.ChildDeadRadioButton.TabStop = true;
            this.ChildDeadRadioButton.Text = "мертворожденный";
            this.ChildDeadRadioButton.UseVisualStyleBackColor = true;
            // 
            // ChildAliveRadioButton
            // 
            this.ChildAliveRadioButton.AutoSize = true;
            this.ChildAliveRadioButton.ChoiceIndex = 0;
            this.ChildAliveRadioButton.Location = new System.Drawing.Point(3, 3);
            this.ChildAliveRadioButton.Name = "ChildAliveRadioButton";
            this.ChildAliveRadioButton.Size = new System.Drawing.Size(57, 17);
            this.ChildAliveRadioButton.TabIndex = 0;
            this.ChildAliveRadioButton.TabStop = true;
            this.ChildAliveRadioButton.Text = "живой";
            this.ChildAliveRadioButton.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Беременность";
            // 
            // PregnancyComboBox1
            // 
            this.PregnancyComboBox1.ChoiceAttributeMode = true;
            this.PregnancyComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PregnancyComboBox1.FormattingEnabled = true;
            this.PregnancyComboBox1.Location = new System.Drawing.Point(122, 19);
            this.PregnancyComboBox1.Name = "PregnancyComboBox1";
            this.PregnancyComboBox1.Size = new System.Drawing.Size(123, 21);
            this.PregnancyComboBox1.TabIndex = 1;
            // 
            // PregnantStopCauseVcLibLinkBox
            // 
            this.PregnantStopCauseVcLibLinkBox.EnteredText = "";
            this.PregnantStopCauseVcLibLinkBox.Location = new System.Drawing.Point(122, 46);
            this.PregnantStopCauseVcLibLinkBox.Name = "PregnantStopCauseVcLibLinkBox";
            this.PregnantStopCauseVcLibLinkBox.Size = new System.Drawing.Size(281, 20);
            this.PregnantStopCauseVcLibLinkBox.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Причина окончания";
            // 
            // ChildDeadMkbDbcCheckBox
            // 
            this.ChildDeadMkbDbcCheckBox.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.ChildDeadMkbDbcCheckBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.ChildDeadMkbDbcCheckBox.Location = new System.Drawing.Point(378, 121);
            this.ChildDeadMkbDbcCheckBox.Name = "ChildDeadMkbDbcCheckBox";
            this.ChildDeadMkbDbcCheckBox.Size = new System.Drawing.Size(206, 17);
            this.ChildDeadMkbDbcCheckBox.TabIndex = 12;
            this.ChildDeadMkbDbcCheckBox.Text = "Ребенок умер по причине диагноза";
            this.ChildDeadMkbDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(409, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(81, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Год окончания";
            // 
            // ChildMkbConfirmedDbcCheckBox
            // 
            this.ChildMkbConfirmedDbcCheckBox.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.ChildMkbConfirmedDbcCheckBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.ChildMkbConfirmedDbcCheckBox.Location = new System.Drawing.Point(10, 121);
            this.ChildMkbConfirmedDbcCheckBox.Name = "ChildMkbConfirmedDbcCheckBox";
            this.ChildMkbConfirmedDbcCheckBox.Size = new System.Drawing.Size(274, 17);
            this.ChildMkbConfirmedDbcCheckBox.TabIndex = 9;
            this.ChildMkbConfirmedDbcCheckBox.Text = "Диагноз ребенка подтвержден морфологически";
            this.ChildMkbConfirmedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // PregnantStopYearTextBox
            // 
            this.PregnantStopYearTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PregnantStopYearTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PregnantStopYearTextBox.Location = new System.Drawing.Point(506, 17);
            this.PregnantStopYearTextBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PregnantStopYearTextBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PregnantStopYearTextBox.Name = "PregnantStopYearTextBox";
            this.PregnantStopYearTextBox.Size = new System.Drawing.Size(78, 21);
            this.PregnantStopYearTextBox.TabIndex = 3;
            // 
            // ChildMkbMkbCodeLinkBox
            // 
            this.ChildMkbMkbCodeLinkBox.EnteredText = "";
            this.ChildMkbMkbCodeLinkBox.Location = new System.Drawing.Point(122, 95);
            this.ChildMkbMkbCodeLinkBox.Name = "ChildMkbMkbCodeLinkBox";
            this.ChildMkbMkbCodeLinkBox.Size = new System.Drawing.Size(123, 20);
            this.ChildMkbMkbCodeLinkBox.TabIndex = 8;
            // 
            // WomanHealedDbcCheckBox
            // 
            this.WomanHealedDbcCheckBox.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.WomanHealedDbcCheckBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.WomanHealedDbcCheckBox.Location = new System.Drawing.Point(122, 72);
            this.WomanHealedDbcCheckBox.Name = "WomanHealedDbcCheckBox";
            this.WomanHealedDbcCheckBox.Size = new System.Drawing.Size(265, 17);
            this.WomanHealedDbcCheckBox.TabIndex = 6;
            this.WomanHealedDbcCheckBox.Text = "Получала лечение до окончания беременности";
            this.WomanHealedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Диагноз ребенка";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.DetectionPlaceDbcComboBoxTbl1);
            this.groupBox1.Controls.Add(this.NoteTextBox1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.NotifyTypeVcLibLinkBox);
            this.groupBox1.Controls.Add(this.RoomDbcTextBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.RegStopDateVcLibDateBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.RegStopCauseVcLibLinkBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.VichInfectedDbcCheckBox);
            this.groupBox1.Controls.Add(this.ConvictionDbcCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 163);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сведения об извещении";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 45);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(98, 13);
            this.label22.TabIndex = 13;
            this.label22.Text = "Место выявления";
            // 
            // DetectionPlaceDbcComboBoxTbl1
            // 
            this.DetectionPlaceDbcComboBoxTbl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DetectionPlaceDbcComboBoxTbl1.ChoiceAttributeMode = true;
            this.DetectionPlaceDbcComboBoxTbl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DetectionPlaceDbcComboBoxTbl1.FormattingEnabled = true;
            this.DetectionPlaceDbcComboBoxTbl1.Location = new System.Drawing.Point(122, 42);
            this.DetectionPlaceDbcComboBoxTbl1.Name = "DetectionPlaceDbcComboBoxTbl1";
            this.DetectionPlaceDbcComboBoxTbl1.Size = new System.Drawing.Size(281, 21);
            this.DetectionPlaceDbcComboBoxTbl1.TabIndex = 12;
            // 
            // NoteTextBox1
            // 
            this.NoteTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.NoteTextBox1.Location = new System.Drawing.Point(122, 118);
            this.NoteTextBox1.Multiline = true;
            this.NoteTextBox1.Name = "NoteTextBox1";
            this.NoteTextBox1.Size = new System.Drawing.Size(462, 40);
            this.NoteTextBox1.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Примечание";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Вид извещения";
            // 
            // NotifyTypeVcLibLinkBox
            // 
            this.NotifyTypeVcLibLinkBox.EnteredText = "";
            this.NotifyTypeVcLibLinkBox.Location = new System.Drawing.Point(122, 16);
            this.NotifyTypeVcLibLinkBox.Name = "NotifyTypeVcLibLinkBox";
            this.NotifyTypeVcLibLinkBox.Size = new System.Drawing.Size(281, 20);
            this.NotifyTypeVcLibLinkBox.TabIndex = 1;
            // 
            // RoomDbcTextBox
            // 
            this.RoomDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RoomDbcTextBox.Location = new System.Drawing.Point(506, 15);
            this.RoomDbcTextBox.Name = "RoomDbcTextBox";
            this.RoomDbcTextBox.Size = new System.Drawing.Size(78, 20);
            this.RoomDbcTextBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(412, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Номер кабинета";
            // 
            // RegStopDateVcLibDateBox
            // 
            this.RegStopDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.RegStopDateVcLibDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RegStopDateVcLibDateBox.Location = new System.Drawing.Point(122, 69);
            this.RegStopDateVcLibDateBox.Name = "RegStopDateVcLibDateBox";
            this.RegStopDateVcLibDateBox.Size = new System.Drawing.Size(123, 20);
            this.RegStopDateVcLibDateBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Дата снятия с учета";
            // 
            // RegStopCauseVcLibLinkBox
            // 
            this.RegStopCauseVcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RegStopCauseVcLibLinkBox.EnteredText = "";
            this.RegStopCauseVcLibLinkBox.Location = new System.Drawing.Point(307, 69);
            this.RegStopCauseVcLibLinkBox.Name = "RegStopCauseVcLibLinkBox";
            this.RegStopCauseVcLibLinkBox.Size = new System.Drawing.Size(277, 20);
            this.RegStopCauseVcLibLinkBox.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(251, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Причина";
            // 
            // VichInfectedDbcCheckBox
            // 
            this.VichInfectedDbcCheckBox.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.VichInfectedDbcCheckBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.VichInfectedDbcCheckBox.Location = new System.Drawing.Point(9, 95);
            this.VichInfectedDbcCheckBox.Name = "VichInfectedDbcCheckBox";
            this.VichInfectedDbcCheckBox.Size = new System.Drawing.Size(300, 17);
            this.VichInfectedDbcCheckBox.TabIndex = 8;
            this.VichInfectedDbcCheckBox.Text = "ВИЧ-инфицированный(подтверждено СПИД-центром)";
            this.VichInfectedDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // ConvictionDbcCheckBox
            // 
            this.ConvictionDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ConvictionDbcCheckBox.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.ConvictionDbcCheckBox, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.ConvictionDbcCheckBox.Location = new System.Drawing.Point(503, 95);
            this.ConvictionDbcCheckBox.Name = "ConvictionDbcCheckBox";
            this.ConvictionDbcCheckBox.Size = new System.Drawing.Size(81, 17);
            this.ConvictionDbcCheckBox.TabIndex = 9;
            this.ConvictionDbcCheckBox.Text = "Судимость";
            this.ConvictionDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // KvdNotificationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(610, 663);
            this.Name = "KvdNotificationForm";
            this.Size = new System.Drawing.Size(610, 663);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.DiagnosisGroupBox.ResumeLayout(false);
            this.DiagnosisGroupBox.PerformLayout();
            this.NoteGroupBox.ResumeLayout(false);
            this.NoteGroupBox.PerformLayout();
            this.CommonGroupBox.ResumeLayout(false);
            this.CommonGroupBox.PerformLayout();
            this.NotifyAddressGroupBox.ResumeLayout(false);
            this.NotifyAddressGroupBox.PerformLayout();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ChildHealedPanel.ResumeLayout(false);
            this.ChildHealedPanel.PerformLayout();
            this.ChildInfoPanel.ResumeLayout(false);
            this.ChildInfoPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateDateBox;
        private System.Windows.Forms.Label DateLabel;
        private System.Windows.Forms.Label NumberLabel;
        private PriteTra.UI.DbcTextBox NumberTextBox;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label DiagnosisDoctorLabel;
        private PriteTra.UI.VCLibLinkBox DiagnosisDoctorLinkBox;
        private PriteTra.UI.VCLibDateBox DiagDateDateBox;
        private System.Windows.Forms.Label DiagDateLabel;
        private PriteTra.UI.DbcTextBox NoteTextBox;
        private PriteTra.UI.MKBCodeLinkBox MkbmkbCodeLinkBox;
        private PriteTra.UI.DbcTextBox DiagnosisTextBox;
        private PriteTra.UI.DbcComboBoxTbl TransmissionWayComboBox;
        private System.Windows.Forms.Label TransmissionWayLabel;
        private PriteTra.UI.DbcComboBoxTbl PregnancyComboBox;
        private System.Windows.Forms.Label PregnancyLabel;
        private System.Windows.Forms.Label LabConfirmationLabel;
        private PriteTra.UI.DbcCheckedListBox LabConfirmationAkuzLinkBox;
        private System.Windows.Forms.Label DetectionLpuLabel;
        private PriteTra.UI.VCLibLinkBox DetectionLpuAkuzLinkBox;
        private System.Windows.Forms.Label DetectionSpecLabel;
        private PriteTra.UI.VCLibLinkBox DetectionSpecAkuzLinkBox;
        private System.Windows.Forms.Label DetectionCaseLabel;
        private PriteTra.UI.VCLibLinkBox DetectionCaseAkuzLinkBox;
        private System.Windows.Forms.GroupBox DiagnosisGroupBox;
        private System.Windows.Forms.GroupBox NoteGroupBox;
        private System.Windows.Forms.GroupBox CommonGroupBox;
        private PriteTra.UI.DbcCheckBox ReinfectionCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox NotifyAddressGroupBox;
        private System.Windows.Forms.LinkLabel AddressLegalEditLinkLabel;
        private PriteTra.UI.DbcTextBox AddressLegalTextBox;
        private System.Windows.Forms.CheckBox realAndLegalCheckBox;
        private PriteTra.UI.VCLibLinkBox ObservedLinkBox;
        private PriteTra.UI.VCLibLinkBox GuideWireLinkBox;
        private System.Windows.Forms.Label ObservedLabel;
        private System.Windows.Forms.Label GuideWireLabel;
        private System.Windows.Forms.GroupBox PatientGroupBox;
        private System.Windows.Forms.Label NotifySocGroupLabel;
        private System.Windows.Forms.TextBox AgeTextBox;
        private System.Windows.Forms.Label AgeLabel;
        private PriteTra.UI.VCLibLinkBox NotifySoсGroupLinkBox;
        private PriteTra.UI.VCLibLinkBox NotifyChildInstitutionLinkBox;
        private System.Windows.Forms.Label NotifyChildInstitutionLabel;
        private System.Windows.Forms.Label WebNoticeLabel;
        private System.Windows.Forms.LinkLabel WebNoticeLinkLabel;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox DecreedContingentLinkBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCLibLinkBox NotifyTypeVcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcCheckBox ConvictionDbcCheckBox;
        private PriteTra.UI.DbcTextBox RoomDbcTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcCheckBox VichInfectedDbcCheckBox;
        private PriteTra.UI.VCLibDateBox RegStopDateVcLibDateBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox RegStopCauseVcLibLinkBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcCheckBox WomanHealedDbcCheckBox;
        private PriteTra.UI.VCLibLinkBox PregnantStopCauseVcLibLinkBox;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcNumBox PregnantStopYearTextBox;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.MKBCodeLinkBox ChildMkbMkbCodeLinkBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcCheckBox ChildMkbConfirmedDbcCheckBox;
        private PriteTra.UI.DbcCheckBox ChildDeadMkbDbcCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private PriteTra.UI.DbcTextBox NoteTextBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcComboBoxTbl PregnancyComboBox1;
        private PriteTra.UI.DbcRadioPanel ChildInfoPanel;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.DbcRadioPanelButton ChildDeadRadioButton;
        private PriteTra.UI.DbcRadioPanelButton ChildAliveRadioButton;
        private PriteTra.UI.DbcRadioPanelButton NoChildRadioButton;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcRadioPanel ChildHealedPanel;
        private PriteTra.UI.DbcRadioPanelButton NoHealRadioButton;
        private PriteTra.UI.DbcRadioPanelButton ProfRadioButton;
        private PriteTra.UI.DbcRadioPanelButton SpetialRadioButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PriteTra.UI.DbcTextBox PKnDbcTextBox;
        private PriteTra.UI.DbcTextBox PKiDbcTextBox;
        private PriteTra.UI.DbcTextBox PKhDbcTextBox;
        private PriteTra.UI.DbcTextBox PKDbcTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private PriteTra.UI.DbcTextBox BKnDbcTextBox;
        private PriteTra.UI.DbcTextBox BKiDbcTextBox;
        private PriteTra.UI.DbcTextBox BKhDbcTextBox;
        private PriteTra.UI.DbcTextBox BKDbcTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcComboBoxTbl DetectionPlaceDbcComboBoxTbl1;
        private PriteTra.UI.DbcListView ContactsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.LinkLabel DelContactLinkLabel;
        private System.Windows.Forms.LinkLabel AddContactLinkLabel;
        private System.Windows.Forms.Label CrtDateLabel;
        private PriteTra.UI.VCLibDateBox CrtDateBox;
    }
}
