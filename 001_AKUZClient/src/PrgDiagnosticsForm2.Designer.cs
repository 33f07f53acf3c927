using System.Windows.Forms;
using PriteTra.UI;
namespace AKUZ.Client
{									   
    partial class PrgDiagnosticsForm2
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
           this.PrgDateLabel = new System.Windows.Forms.Label();
           this.ShotNumberLabel = new System.Windows.Forms.Label();
           this.PrgDeviceLabel = new System.Windows.Forms.Label();
           this.PrgContingentLabel = new System.Windows.Forms.Label();
           this.ExaminationTypeLabel = new System.Windows.Forms.Label();
           this.PaymentTypeLabel = new System.Windows.Forms.Label();
           this.RiskGroupLabel = new System.Windows.Forms.Label();
           this.EpidNumberLabel = new System.Windows.Forms.Label();
           this.EpidDateLabel = new System.Windows.Forms.Label();
           this.MkbLabel = new System.Windows.Forms.Label();
           this.DiagnosisLabel = new System.Windows.Forms.Label();
           this.PrgDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
           this.ShotNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
           this.PrgDeviceVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
           this.PrgContingentVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
           this.ExaminationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
           this.PaymentTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
           this.EpidNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
           this.EpidDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
           this.PrgDecisionDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
           this.AddInfoDbcTextBox = new PriteTra.UI.DbcTextBox();
           this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
           this.PostLabel = new System.Windows.Forms.Label();
           this.label1 = new System.Windows.Forms.Label();
           this.AmbulanceCardLabel = new PriteTra.UI.DbcLabel();
           this.EventDateDTP = new PriteTra.UI.VCLibDateBox();
           this.label12 = new System.Windows.Forms.Label();
           this.EventPerposeComboBox = new PriteTra.UI.DbcComboBoxTbl();
           this.label9 = new System.Windows.Forms.Label();
           this.CloseDateBox = new PriteTra.UI.VCLibDateBox();
           this.CloseDateLabel = new System.Windows.Forms.Label();
           this.EventGroupBox = new System.Windows.Forms.GroupBox();
           this.DirectionLinkLabel = new System.Windows.Forms.LinkLabel();
           this.DirectorDORDERELComboBox = new PriteTra.UI.DbcComboBoxTbl();
           this.PrgGroupBox = new System.Windows.Forms.GroupBox();
           this.label2 = new System.Windows.Forms.Label();
           this.ResearchLinkBox = new PriteTra.UI.VCLibLinkBox();
           this.PrgRiskGroupCheckedListBox = new PriteTra.UI.DbcCheckedListBox();
           this.ForeignerDbcCheckBox = new PriteTra.UI.DbcCheckBox();
           this.label15 = new System.Windows.Forms.Label();
           this.LpuLinkBox = new PriteTra.UI.VCLibLinkBox();
           this.DecisionTabControl = new System.Windows.Forms.TabControl();
           this.DecisionTabPage = new System.Windows.Forms.TabPage();
           this.SicknessModeComboBox = new PriteTra.UI.DbcComboBoxTbl();
           this.label5 = new System.Windows.Forms.Label();
           this.label14 = new System.Windows.Forms.Label();
           this.label13 = new System.Windows.Forms.Label();
           this.ResultLinkBox = new PriteTra.UI.VCLibLinkBox();
           this.IshodLinkBox = new PriteTra.UI.VCLibLinkBox();
           this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
           this.label11 = new System.Windows.Forms.Label();
           this.label10 = new System.Windows.Forms.Label();
           this.PathologiesTabPage = new System.Windows.Forms.TabPage();
           this.PathologiesListView = new PriteTra.UI.VCLibListView();
           this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
           this.PrgDiagnosticsReTabPage = new System.Windows.Forms.TabPage();
           this.PrgDiagnosticsReVCLibListView = new PriteTra.UI.VCLibListView();
           this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
           this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
           this.PostLinkBox = new PriteTra.UI.PostLinkBox();
           this.PrgReasonExtraordinaryLinkBox = new PriteTra.UI.VCLibLinkBox();
           this.RiskGroupbLinkBox = new PriteTra.UI.VCLibLinkBox();
           this.label4 = new System.Windows.Forms.Label();
           this.label3 = new System.Windows.Forms.Label();
           ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
           this.EventGroupBox.SuspendLayout();
           this.PrgGroupBox.SuspendLayout();
           this.DecisionTabControl.SuspendLayout();
           this.DecisionTabPage.SuspendLayout();
           this.PathologiesTabPage.SuspendLayout();
           this.PrgDiagnosticsReTabPage.SuspendLayout();
           this.SuspendLayout();
           // 
           // PrgDateLabel
           // 
           this.PrgDateLabel.AutoSize = true;
           this.PrgDateLabel.Location = new System.Drawing.Point(9, 22);
           this.PrgDateLabel.Name = "PrgDateLabel";
           this.PrgDateLabel.Size = new System.Drawing.Size(82, 13);
           this.PrgDateLabel.TabIndex = 0;
           this.PrgDateLabel.Text = "Дата осмотра:";
           // 
           // ShotNumberLabel
           // 
           this.ShotNumberLabel.AutoSize = true;
           this.ShotNumberLabel.Location = new System.Drawing.Point(212, 22);
           this.ShotNumberLabel.Name = "ShotNumberLabel";
           this.ShotNumberLabel.Size = new System.Drawing.Size(54, 13);
           this.ShotNumberLabel.TabIndex = 2;
           this.ShotNumberLabel.Text = "№ кадра:";
           // 
           // PrgDeviceLabel
           // 
           this.PrgDeviceLabel.AutoSize = true;
           this.PrgDeviceLabel.Location = new System.Drawing.Point(341, 47);
           this.PrgDeviceLabel.Name = "PrgDeviceLabel";
           this.PrgDeviceLabel.Size = new System.Drawing.Size(52, 13);
           this.PrgDeviceLabel.TabIndex = 4;
           this.PrgDeviceLabel.Text = "Аппарат:";
           // 
           // PrgContingentLabel
           // 
           this.PrgContingentLabel.AutoSize = true;
           this.PrgContingentLabel.Location = new System.Drawing.Point(9, 169);
           this.PrgContingentLabel.Name = "PrgContingentLabel";
           this.PrgContingentLabel.Size = new System.Drawing.Size(68, 13);
           this.PrgContingentLabel.TabIndex = 12;
           this.PrgContingentLabel.Text = "Контингент:";
           // 
           // ExaminationTypeLabel
           // 
           this.ExaminationTypeLabel.AutoSize = true;
           this.ExaminationTypeLabel.Location = new System.Drawing.Point(9, 119);
           this.ExaminationTypeLabel.Name = "ExaminationTypeLabel";
           this.ExaminationTypeLabel.Size = new System.Drawing.Size(59, 13);
           this.ExaminationTypeLabel.TabIndex = 8;
           this.ExaminationTypeLabel.Text = "Тип обсл.:";
           // 
           // PaymentTypeLabel
           // 
           this.PaymentTypeLabel.AutoSize = true;
           this.PaymentTypeLabel.Location = new System.Drawing.Point(9, 144);
           this.PaymentTypeLabel.Name = "PaymentTypeLabel";
           this.PaymentTypeLabel.Size = new System.Drawing.Size(69, 13);
           this.PaymentTypeLabel.TabIndex = 10;
           this.PaymentTypeLabel.Text = "Вид оплаты:";
           // 
           // RiskGroupLabel
           // 
           this.RiskGroupLabel.AutoSize = true;
           this.RiskGroupLabel.Location = new System.Drawing.Point(9, 192);
           this.RiskGroupLabel.Name = "RiskGroupLabel";
           this.RiskGroupLabel.Size = new System.Drawing.Size(79, 13);
           this.RiskGroupLabel.TabIndex = 14;
           this.RiskGroupLabel.Text = "Соц.гр. риска:";
           // 
           // EpidNumberLabel
           // 
           this.EpidNumberLabel.Location = new System.Drawing.Point(6, 125);
           this.EpidNumberLabel.Name = "EpidNumberLabel";
           this.EpidNumberLabel.Size = new System.Drawing.Size(72, 31);
           this.EpidNumberLabel.TabIndex = 8;
           this.EpidNumberLabel.Text = "Номер эпид. передачи:";
           // 
           // EpidDateLabel
           // 
           this.EpidDateLabel.AutoSize = true;
           this.EpidDateLabel.Location = new System.Drawing.Point(223, 132);
           this.EpidDateLabel.Name = "EpidDateLabel";
           this.EpidDateLabel.Size = new System.Drawing.Size(86, 13);
           this.EpidDateLabel.TabIndex = 10;
           this.EpidDateLabel.Text = "Дата передачи:";
           // 
           // MkbLabel
           // 
           this.MkbLabel.AutoSize = true;
           this.MkbLabel.Location = new System.Drawing.Point(6, 43);
           this.MkbLabel.Name = "MkbLabel";
           this.MkbLabel.Size = new System.Drawing.Size(53, 13);
           this.MkbLabel.TabIndex = 2;
           this.MkbLabel.Text = "Код Мкб:";
           // 
           // DiagnosisLabel
           // 
           this.DiagnosisLabel.AutoSize = true;
           this.DiagnosisLabel.Location = new System.Drawing.Point(6, 67);
           this.DiagnosisLabel.Name = "DiagnosisLabel";
           this.DiagnosisLabel.Size = new System.Drawing.Size(54, 13);
           this.DiagnosisLabel.TabIndex = 6;
           this.DiagnosisLabel.Text = "Диагноз:";
           // 
           // PrgDateVCLibDateBox
           // 
           this.PrgDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.PrgDateVCLibDateBox.EditTextInShortDateFromat = true;
           this.PrgDateVCLibDateBox.Location = new System.Drawing.Point(93, 19);
           this.PrgDateVCLibDateBox.Name = "PrgDateVCLibDateBox";
           this.PrgDateVCLibDateBox.Size = new System.Drawing.Size(111, 20);
           this.PrgDateVCLibDateBox.TabIndex = 0;
           // 
           // ShotNumberDbcTextBox
           // 
           this.ShotNumberDbcTextBox.Location = new System.Drawing.Point(272, 19);
           this.ShotNumberDbcTextBox.Name = "ShotNumberDbcTextBox";
           this.ShotNumberDbcTextBox.Size = new System.Drawing.Size(59, 20);
           this.ShotNumberDbcTextBox.TabIndex = 1;
           // 
           // PrgDeviceVCLibLinkBox
           // 
           this.PrgDeviceVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.PrgDeviceVCLibLinkBox.EnteredText = "";
           this.PrgDeviceVCLibLinkBox.Location = new System.Drawing.Point(399, 43);
           this.PrgDeviceVCLibLinkBox.Name = "PrgDeviceVCLibLinkBox";
           this.PrgDeviceVCLibLinkBox.Size = new System.Drawing.Size(146, 20);
           this.PrgDeviceVCLibLinkBox.TabIndex = 4;
           this.PrgDeviceVCLibLinkBox.OnSelecting += new System.EventHandler(this.PrgDeviceVCLibLinkBox_OnSelecting);
           // 
           // PrgContingentVCLibLinkBox
           // 
           this.PrgContingentVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.PrgContingentVCLibLinkBox.EnteredText = "";
           this.PrgContingentVCLibLinkBox.Location = new System.Drawing.Point(93, 167);
           this.PrgContingentVCLibLinkBox.Name = "PrgContingentVCLibLinkBox";
           this.PrgContingentVCLibLinkBox.Size = new System.Drawing.Size(452, 20);
           this.PrgContingentVCLibLinkBox.TabIndex = 9;
           this.PrgContingentVCLibLinkBox.OnEdited += new System.EventHandler(this.PrgContingentVCLibLinkBox_OnEdited);
           // 
           // ExaminationTypeDbcComboBoxTbl
           // 
           this.ExaminationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
           this.ExaminationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.ExaminationTypeDbcComboBoxTbl.FormattingEnabled = true;
           this.ExaminationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(93, 115);
           this.ExaminationTypeDbcComboBoxTbl.Name = "ExaminationTypeDbcComboBoxTbl";
           this.ExaminationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(452, 21);
           this.ExaminationTypeDbcComboBoxTbl.TabIndex = 7;
           // 
           // PaymentTypeDbcComboBoxTbl
           // 
           this.PaymentTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.PaymentTypeDbcComboBoxTbl.EnumAutoFillMode = true;
           this.PaymentTypeDbcComboBoxTbl.FormattingEnabled = true;
           this.PaymentTypeDbcComboBoxTbl.Location = new System.Drawing.Point(93, 141);
           this.PaymentTypeDbcComboBoxTbl.Name = "PaymentTypeDbcComboBoxTbl";
           this.PaymentTypeDbcComboBoxTbl.Size = new System.Drawing.Size(452, 21);
           this.PaymentTypeDbcComboBoxTbl.TabIndex = 8;
           // 
           // EpidNumberDbcTextBox
           // 
           this.EpidNumberDbcTextBox.Location = new System.Drawing.Point(77, 129);
           this.EpidNumberDbcTextBox.Name = "EpidNumberDbcTextBox";
           this.EpidNumberDbcTextBox.Size = new System.Drawing.Size(95, 20);
           this.EpidNumberDbcTextBox.TabIndex = 9;
           // 
           // EpidDateVCLibDateBox
           // 
           this.EpidDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.EpidDateVCLibDateBox.EditTextInShortDateFromat = true;
           this.EpidDateVCLibDateBox.Location = new System.Drawing.Point(315, 129);
           this.EpidDateVCLibDateBox.Name = "EpidDateVCLibDateBox";
           this.EpidDateVCLibDateBox.Size = new System.Drawing.Size(115, 20);
           this.EpidDateVCLibDateBox.TabIndex = 11;
           // 
           // PrgDecisionDbcComboBoxTbl
           // 
           this.PrgDecisionDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.PrgDecisionDbcComboBoxTbl.EnumAutoFillMode = true;
           this.PrgDecisionDbcComboBoxTbl.FormattingEnabled = true;
           this.PrgDecisionDbcComboBoxTbl.Location = new System.Drawing.Point(77, 15);
           this.PrgDecisionDbcComboBoxTbl.Name = "PrgDecisionDbcComboBoxTbl";
           this.PrgDecisionDbcComboBoxTbl.Size = new System.Drawing.Size(442, 21);
           this.PrgDecisionDbcComboBoxTbl.TabIndex = 1;
           this.PrgDecisionDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PrgDecisionDbcComboBoxTbl_OnEdited);
           // 
           // AddInfoDbcTextBox
           // 
           this.AddInfoDbcTextBox.Location = new System.Drawing.Point(77, 156);
           this.AddInfoDbcTextBox.Multiline = true;
           this.AddInfoDbcTextBox.Name = "AddInfoDbcTextBox";
           this.AddInfoDbcTextBox.Size = new System.Drawing.Size(442, 38);
           this.AddInfoDbcTextBox.TabIndex = 13;
           // 
           // DiagnosisDbcTextBox
           // 
           this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(77, 68);
           this.DiagnosisDbcTextBox.Multiline = true;
           this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
           this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(442, 55);
           this.DiagnosisDbcTextBox.TabIndex = 7;
           // 
           // PostLabel
           // 
           this.PostLabel.AutoSize = true;
           this.PostLabel.Location = new System.Drawing.Point(9, 71);
           this.PostLabel.Name = "PostLabel";
           this.PostLabel.Size = new System.Drawing.Size(34, 13);
           this.PostLabel.TabIndex = 6;
           this.PostLabel.Text = "Врач:";
           // 
           // label1
           // 
           this.label1.AutoSize = true;
           this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
           this.label1.Location = new System.Drawing.Point(9, 8);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(131, 15);
           this.label1.TabIndex = 0;
           this.label1.Text = "Амбулаторная карта:";
           // 
           // AmbulanceCardLabel
           // 
           this.AmbulanceCardLabel.AutoSize = true;
           this.AmbulanceCardLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
           this.AmbulanceCardLabel.Location = new System.Drawing.Point(146, 8);
           this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
           this.AmbulanceCardLabel.Size = new System.Drawing.Size(74, 15);
           this.AmbulanceCardLabel.TabIndex = 1;
           this.AmbulanceCardLabel.Text = "dbcLabel1";
           // 
           // EventDateDTP
           // 
           this.EventDateDTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.EventDateDTP.EditTextInShortDateFromat = true;
           this.EventDateDTP.Location = new System.Drawing.Point(12, 35);
           this.EventDateDTP.Name = "EventDateDTP";
           this.EventDateDTP.Size = new System.Drawing.Size(112, 20);
           this.EventDateDTP.TabIndex = 1;
           // 
           // label12
           // 
           this.label12.AutoSize = true;
           this.label12.Location = new System.Drawing.Point(9, 19);
           this.label12.Name = "label12";
           this.label12.Size = new System.Drawing.Size(33, 13);
           this.label12.TabIndex = 0;
           this.label12.Text = "Дата";
           // 
           // EventPerposeComboBox
           // 
           this.EventPerposeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.EventPerposeComboBox.EnumAutoFillMode = true;
           this.EventPerposeComboBox.Location = new System.Drawing.Point(128, 35);
           this.EventPerposeComboBox.Name = "EventPerposeComboBox";
           this.EventPerposeComboBox.Size = new System.Drawing.Size(154, 21);
           this.EventPerposeComboBox.TabIndex = 2;
           // 
           // label9
           // 
           this.label9.AutoSize = true;
           this.label9.Location = new System.Drawing.Point(128, 19);
           this.label9.Name = "label9";
           this.label9.Size = new System.Drawing.Size(33, 13);
           this.label9.TabIndex = 3;
           this.label9.Text = "Цель";
           // 
           // CloseDateBox
           // 
           this.CloseDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.CloseDateBox.EditTextInShortDateFromat = true;
           this.CloseDateBox.Location = new System.Drawing.Point(430, 35);
           this.CloseDateBox.Name = "CloseDateBox";
           this.CloseDateBox.Size = new System.Drawing.Size(115, 20);
           this.CloseDateBox.TabIndex = 6;
           this.CloseDateBox.TabStop = false;
           // 
           // CloseDateLabel
           // 
           this.CloseDateLabel.AutoSize = true;
           this.CloseDateLabel.Location = new System.Drawing.Point(427, 19);
           this.CloseDateLabel.Name = "CloseDateLabel";
           this.CloseDateLabel.Size = new System.Drawing.Size(85, 13);
           this.CloseDateLabel.TabIndex = 7;
           this.CloseDateLabel.Text = "Дата закрытия";
           // 
           // EventGroupBox
           // 
           this.EventGroupBox.Controls.Add(this.DirectionLinkLabel);
           this.EventGroupBox.Controls.Add(this.CloseDateBox);
           this.EventGroupBox.Controls.Add(this.EventDateDTP);
           this.EventGroupBox.Controls.Add(this.EventPerposeComboBox);
           this.EventGroupBox.Controls.Add(this.label9);
           this.EventGroupBox.Controls.Add(this.CloseDateLabel);
           this.EventGroupBox.Controls.Add(this.label12);
           this.EventGroupBox.Controls.Add(this.DirectorDORDERELComboBox);
           this.EventGroupBox.Location = new System.Drawing.Point(3, 30);
           this.EventGroupBox.Name = "EventGroupBox";
           this.EventGroupBox.Size = new System.Drawing.Size(551, 64);
           this.EventGroupBox.TabIndex = 0;
           this.EventGroupBox.TabStop = false;
           this.EventGroupBox.Text = "Обращение";
           // 
           // DirectionLinkLabel
           // 
           this.DirectionLinkLabel.AutoSize = true;
           this.DirectionLinkLabel.Location = new System.Drawing.Point(288, 19);
           this.DirectionLinkLabel.Name = "DirectionLinkLabel";
           this.DirectionLinkLabel.Size = new System.Drawing.Size(75, 13);
           this.DirectionLinkLabel.TabIndex = 5;
           this.DirectionLinkLabel.TabStop = true;
           this.DirectionLinkLabel.Text = "Направление";
           this.DirectionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DirectionLinkLabel_LinkClicked);
           // 
           // DirectorDORDERELComboBox
           // 
           this.DirectorDORDERELComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.DirectorDORDERELComboBox.Location = new System.Drawing.Point(288, 37);
           this.DirectorDORDERELComboBox.Name = "DirectorDORDERELComboBox";
           this.DirectorDORDERELComboBox.Size = new System.Drawing.Size(113, 21);
           this.DirectorDORDERELComboBox.TabIndex = 4;
           this.DirectorDORDERELComboBox.SelectedIndexChanged += new System.EventHandler(this.DirectorDORDERELComboBox_SelectedIndexChanged);
           // 
           // PrgGroupBox
           // 
           this.PrgGroupBox.Controls.Add(this.label2);
           this.PrgGroupBox.Controls.Add(this.ResearchLinkBox);
           this.PrgGroupBox.Controls.Add(this.PrgRiskGroupCheckedListBox);
           this.PrgGroupBox.Controls.Add(this.ForeignerDbcCheckBox);
           this.PrgGroupBox.Controls.Add(this.label15);
           this.PrgGroupBox.Controls.Add(this.LpuLinkBox);
           this.PrgGroupBox.Controls.Add(this.DecisionTabControl);
           this.PrgGroupBox.Controls.Add(this.PostLinkBox);
           this.PrgGroupBox.Controls.Add(this.PaymentTypeDbcComboBoxTbl);
           this.PrgGroupBox.Controls.Add(this.ExaminationTypeDbcComboBoxTbl);
           this.PrgGroupBox.Controls.Add(this.PrgDateVCLibDateBox);
           this.PrgGroupBox.Controls.Add(this.PrgReasonExtraordinaryLinkBox);
           this.PrgGroupBox.Controls.Add(this.RiskGroupbLinkBox);
           this.PrgGroupBox.Controls.Add(this.PrgContingentVCLibLinkBox);
           this.PrgGroupBox.Controls.Add(this.ShotNumberDbcTextBox);
           this.PrgGroupBox.Controls.Add(this.PrgDeviceVCLibLinkBox);
           this.PrgGroupBox.Controls.Add(this.label4);
           this.PrgGroupBox.Controls.Add(this.label3);
           this.PrgGroupBox.Controls.Add(this.RiskGroupLabel);
           this.PrgGroupBox.Controls.Add(this.PaymentTypeLabel);
           this.PrgGroupBox.Controls.Add(this.ExaminationTypeLabel);
           this.PrgGroupBox.Controls.Add(this.PrgContingentLabel);
           this.PrgGroupBox.Controls.Add(this.PostLabel);
           this.PrgGroupBox.Controls.Add(this.PrgDateLabel);
           this.PrgGroupBox.Controls.Add(this.PrgDeviceLabel);
           this.PrgGroupBox.Controls.Add(this.ShotNumberLabel);
           this.PrgGroupBox.Location = new System.Drawing.Point(3, 100);
           this.PrgGroupBox.Name = "PrgGroupBox";
           this.PrgGroupBox.Size = new System.Drawing.Size(551, 565);
           this.PrgGroupBox.TabIndex = 3;
           this.PrgGroupBox.TabStop = false;
           this.PrgGroupBox.Text = "Флюорографический осмотр";
           // 
           // label2
           // 
           this.label2.AutoSize = true;
           this.label2.Location = new System.Drawing.Point(9, 94);
           this.label2.Name = "label2";
           this.label2.Size = new System.Drawing.Size(84, 13);
           this.label2.TabIndex = 142;
           this.label2.Text = "Исследование:";
           // 
           // ResearchLinkBox
           // 
           this.ResearchLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.ResearchLinkBox.EnteredText = "";
           this.ResearchLinkBox.Location = new System.Drawing.Point(93, 91);
           this.ResearchLinkBox.Name = "ResearchLinkBox";
           this.ResearchLinkBox.Size = new System.Drawing.Size(452, 20);
           this.ResearchLinkBox.TabIndex = 6;
           // 
           // PrgRiskGroupCheckedListBox
           // 
           this.PrgRiskGroupCheckedListBox.CheckOnClick = true;
           this.PrgRiskGroupCheckedListBox.ColumnWidth = 220;
           this.PrgRiskGroupCheckedListBox.FormattingEnabled = true;
           this.PrgRiskGroupCheckedListBox.Location = new System.Drawing.Point(93, 218);
           this.PrgRiskGroupCheckedListBox.MultiColumn = true;
           this.PrgRiskGroupCheckedListBox.Name = "PrgRiskGroupCheckedListBox";
           this.PrgRiskGroupCheckedListBox.ParentLink = null;
           this.PrgRiskGroupCheckedListBox.Size = new System.Drawing.Size(451, 64);
           this.PrgRiskGroupCheckedListBox.TabIndex = 13;
           // 
           // ForeignerDbcCheckBox
           // 
           this.ForeignerDbcCheckBox.AutoSize = true;
           this.ForeignerDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
           this.ForeignerDbcCheckBox.Location = new System.Drawing.Point(399, 22);
           this.ForeignerDbcCheckBox.Name = "ForeignerDbcCheckBox";
           this.ForeignerDbcCheckBox.Size = new System.Drawing.Size(93, 17);
           this.ForeignerDbcCheckBox.TabIndex = 2;
           this.ForeignerDbcCheckBox.Text = "Иногородний";
           this.ForeignerDbcCheckBox.UseVisualStyleBackColor = false;
           // 
           // label15
           // 
           this.label15.AutoSize = true;
           this.label15.Location = new System.Drawing.Point(9, 47);
           this.label15.Name = "label15";
           this.label15.Size = new System.Drawing.Size(24, 13);
           this.label15.TabIndex = 17;
           this.label15.Text = "МО";
           // 
           // LpuLinkBox
           // 
           this.LpuLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.LpuLinkBox.EnteredText = "";
           this.LpuLinkBox.Location = new System.Drawing.Point(93, 43);
           this.LpuLinkBox.Name = "LpuLinkBox";
           this.LpuLinkBox.Size = new System.Drawing.Size(238, 20);
           this.LpuLinkBox.TabIndex = 3;
           // 
           // DecisionTabControl
           // 
           this.DecisionTabControl.Controls.Add(this.DecisionTabPage);
           this.DecisionTabControl.Controls.Add(this.PathologiesTabPage);
           this.DecisionTabControl.Controls.Add(this.PrgDiagnosticsReTabPage);
           this.DecisionTabControl.Location = new System.Drawing.Point(12, 311);
           this.DecisionTabControl.Name = "DecisionTabControl";
           this.DecisionTabControl.SelectedIndex = 0;
           this.DecisionTabControl.Size = new System.Drawing.Size(533, 251);
           this.DecisionTabControl.TabIndex = 25;
           // 
           // DecisionTabPage
           // 
           this.DecisionTabPage.Controls.Add(this.SicknessModeComboBox);
           this.DecisionTabPage.Controls.Add(this.label5);
           this.DecisionTabPage.Controls.Add(this.label14);
           this.DecisionTabPage.Controls.Add(this.label13);
           this.DecisionTabPage.Controls.Add(this.ResultLinkBox);
           this.DecisionTabPage.Controls.Add(this.IshodLinkBox);
           this.DecisionTabPage.Controls.Add(this.MkbLinkBox);
           this.DecisionTabPage.Controls.Add(this.AddInfoDbcTextBox);
           this.DecisionTabPage.Controls.Add(this.DiagnosisDbcTextBox);
           this.DecisionTabPage.Controls.Add(this.EpidNumberDbcTextBox);
           this.DecisionTabPage.Controls.Add(this.EpidDateVCLibDateBox);
           this.DecisionTabPage.Controls.Add(this.EpidDateLabel);
           this.DecisionTabPage.Controls.Add(this.PrgDecisionDbcComboBoxTbl);
           this.DecisionTabPage.Controls.Add(this.label11);
           this.DecisionTabPage.Controls.Add(this.EpidNumberLabel);
           this.DecisionTabPage.Controls.Add(this.DiagnosisLabel);
           this.DecisionTabPage.Controls.Add(this.label10);
           this.DecisionTabPage.Controls.Add(this.MkbLabel);
           this.DecisionTabPage.Location = new System.Drawing.Point(4, 22);
           this.DecisionTabPage.Name = "DecisionTabPage";
           this.DecisionTabPage.Padding = new System.Windows.Forms.Padding(3);
           this.DecisionTabPage.Size = new System.Drawing.Size(525, 225);
           this.DecisionTabPage.TabIndex = 0;
           this.DecisionTabPage.Text = "Заключение";
           this.DecisionTabPage.UseVisualStyleBackColor = true;
           // 
           // SicknessModeComboBox
           // 
           this.SicknessModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
           this.SicknessModeComboBox.EnumAutoFillMode = true;
           this.SicknessModeComboBox.Location = new System.Drawing.Point(290, 41);
           this.SicknessModeComboBox.Name = "SicknessModeComboBox";
           this.SicknessModeComboBox.Size = new System.Drawing.Size(229, 21);
           this.SicknessModeComboBox.TabIndex = 5;
           // 
           // label5
           // 
           this.label5.AutoSize = true;
           this.label5.Location = new System.Drawing.Point(229, 44);
           this.label5.Name = "label5";
           this.label5.Size = new System.Drawing.Size(55, 13);
           this.label5.TabIndex = 4;
           this.label5.Text = "Характер";
           // 
           // label14
           // 
           this.label14.AutoSize = true;
           this.label14.Location = new System.Drawing.Point(272, 202);
           this.label14.Name = "label14";
           this.label14.Size = new System.Drawing.Size(41, 13);
           this.label14.TabIndex = 16;
           this.label14.Text = "Исход:";
           // 
           // label13
           // 
           this.label13.AutoSize = true;
           this.label13.Location = new System.Drawing.Point(6, 202);
           this.label13.Name = "label13";
           this.label13.Size = new System.Drawing.Size(62, 13);
           this.label13.TabIndex = 14;
           this.label13.Text = "Результат:";
           // 
           // ResultLinkBox
           // 
           this.ResultLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.ResultLinkBox.EnteredText = "";
           this.ResultLinkBox.Location = new System.Drawing.Point(77, 200);
           this.ResultLinkBox.Name = "ResultLinkBox";
           this.ResultLinkBox.Size = new System.Drawing.Size(189, 20);
           this.ResultLinkBox.TabIndex = 15;
           this.ResultLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
           // 
           // IshodLinkBox
           // 
           this.IshodLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.IshodLinkBox.EnteredText = "";
           this.IshodLinkBox.Location = new System.Drawing.Point(315, 200);
           this.IshodLinkBox.Name = "IshodLinkBox";
           this.IshodLinkBox.Size = new System.Drawing.Size(204, 20);
           this.IshodLinkBox.TabIndex = 17;
           this.IshodLinkBox.OnSelecting += new System.EventHandler(this.ResultLinkBox_OnSelecting);
           // 
           // MkbLinkBox
           // 
           this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.MkbLinkBox.EnteredText = "";
           this.MkbLinkBox.Location = new System.Drawing.Point(77, 42);
           this.MkbLinkBox.Name = "MkbLinkBox";
           this.MkbLinkBox.Size = new System.Drawing.Size(124, 20);
           this.MkbLinkBox.TabIndex = 3;
           this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
           // 
           // label11
           // 
           this.label11.Location = new System.Drawing.Point(6, 157);
           this.label11.Name = "label11";
           this.label11.Size = new System.Drawing.Size(65, 37);
           this.label11.TabIndex = 12;
           this.label11.Text = "Дополни- тельно:";
           // 
           // label10
           // 
           this.label10.AutoSize = true;
           this.label10.Location = new System.Drawing.Point(6, 18);
           this.label10.Name = "label10";
           this.label10.Size = new System.Drawing.Size(72, 13);
           this.label10.TabIndex = 0;
           this.label10.Text = "Заключение:";
           // 
           // PathologiesTabPage
           // 
           this.PathologiesTabPage.Controls.Add(this.PathologiesListView);
           this.PathologiesTabPage.Location = new System.Drawing.Point(4, 22);
           this.PathologiesTabPage.Name = "PathologiesTabPage";
           this.PathologiesTabPage.Padding = new System.Windows.Forms.Padding(3);
           this.PathologiesTabPage.Size = new System.Drawing.Size(525, 225);
           this.PathologiesTabPage.TabIndex = 1;
           this.PathologiesTabPage.Text = "Патологии";
           this.PathologiesTabPage.UseVisualStyleBackColor = true;
           // 
           // PathologiesListView
           // 
           this.PathologiesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19});
           this.PathologiesListView.Dock = System.Windows.Forms.DockStyle.Fill;
           this.PathologiesListView.FullRowSelect = true;
           this.PathologiesListView.GridLines = true;
           this.PathologiesListView.HideSelection = false;
           this.PathologiesListView.Location = new System.Drawing.Point(3, 3);
           this.PathologiesListView.MultiSelect = false;
           this.PathologiesListView.Name = "PathologiesListView";
           this.PathologiesListView.SelectedObject = null;
           this.PathologiesListView.Size = new System.Drawing.Size(519, 219);
           this.PathologiesListView.StyleType = null;
           this.PathologiesListView.TabIndex = 1;
           this.PathologiesListView.UseCompatibleStateImageBehavior = false;
           this.PathologiesListView.View = System.Windows.Forms.View.Details;
           this.PathologiesListView.ViewFilter = null;
           this.PathologiesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.PathologiesListView_OnOpen);
           // 
           // columnHeader11
           // 
           this.columnHeader11.Text = "Дата";
           this.columnHeader11.Width = 70;
           // 
           // columnHeader17
           // 
           this.columnHeader17.Text = "Врач";
           this.columnHeader17.Width = 130;
           // 
           // columnHeader18
           // 
           this.columnHeader18.Text = "Скиология";
           this.columnHeader18.Width = 150;
           // 
           // columnHeader19
           // 
           this.columnHeader19.Text = "Локализация";
           this.columnHeader19.Width = 150;
           // 
           // PrgDiagnosticsReTabPage
           // 
           this.PrgDiagnosticsReTabPage.Controls.Add(this.PrgDiagnosticsReVCLibListView);
           this.PrgDiagnosticsReTabPage.Location = new System.Drawing.Point(4, 22);
           this.PrgDiagnosticsReTabPage.Name = "PrgDiagnosticsReTabPage";
           this.PrgDiagnosticsReTabPage.Padding = new System.Windows.Forms.Padding(3);
           this.PrgDiagnosticsReTabPage.Size = new System.Drawing.Size(525, 225);
           this.PrgDiagnosticsReTabPage.TabIndex = 2;
           this.PrgDiagnosticsReTabPage.Text = "Дообследование флюорографического осмотра";
           this.PrgDiagnosticsReTabPage.UseVisualStyleBackColor = true;
           // 
           // PrgDiagnosticsReVCLibListView
           // 
           this.PrgDiagnosticsReVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
           this.PrgDiagnosticsReVCLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
           this.PrgDiagnosticsReVCLibListView.FullRowSelect = true;
           this.PrgDiagnosticsReVCLibListView.GridLines = true;
           this.PrgDiagnosticsReVCLibListView.HideSelection = false;
           this.PrgDiagnosticsReVCLibListView.Location = new System.Drawing.Point(3, 3);
           this.PrgDiagnosticsReVCLibListView.MultiSelect = false;
           this.PrgDiagnosticsReVCLibListView.Name = "PrgDiagnosticsReVCLibListView";
           this.PrgDiagnosticsReVCLibListView.SelectedObject = null;
           this.PrgDiagnosticsReVCLibListView.Size = new System.Drawing.Size(519, 219);
           this.PrgDiagnosticsReVCLibListView.StyleType = null;
           this.PrgDiagnosticsReVCLibListView.TabIndex = 0;
           this.PrgDiagnosticsReVCLibListView.UseCompatibleStateImageBehavior = false;
           this.PrgDiagnosticsReVCLibListView.View = System.Windows.Forms.View.Details;
           this.PrgDiagnosticsReVCLibListView.ViewFilter = null;
           this.PrgDiagnosticsReVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PrgDiagnosticsReVCLibListView_OnAdd);
           this.PrgDiagnosticsReVCLibListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.PrgDiagnosticsReVCLibListView_OnDeletedOrAdded);
           this.PrgDiagnosticsReVCLibListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.PrgDiagnosticsReVCLibListView_OnDeletedOrAdded);
           // 
           // columnHeader1
           // 
           this.columnHeader1.Text = "Дата";
           this.columnHeader1.Width = 80;
           // 
           // columnHeader2
           // 
           this.columnHeader2.Text = "Врач";
           this.columnHeader2.Width = 180;
           // 
           // columnHeader3
           // 
           this.columnHeader3.Text = "Заключение";
           this.columnHeader3.Width = 230;
           // 
           // PostLinkBox
           // 
           this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.PostLinkBox.EnteredText = "";
           this.PostLinkBox.Location = new System.Drawing.Point(93, 67);
           this.PostLinkBox.Name = "PostLinkBox";
           this.PostLinkBox.Size = new System.Drawing.Size(452, 20);
           this.PostLinkBox.TabIndex = 5;
           // 
           // PrgReasonExtraordinaryLinkBox
           // 
           this.PrgReasonExtraordinaryLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.PrgReasonExtraordinaryLinkBox.EnteredText = "";
           this.PrgReasonExtraordinaryLinkBox.Location = new System.Drawing.Point(93, 286);
           this.PrgReasonExtraordinaryLinkBox.Name = "PrgReasonExtraordinaryLinkBox";
           this.PrgReasonExtraordinaryLinkBox.Size = new System.Drawing.Size(452, 20);
           this.PrgReasonExtraordinaryLinkBox.TabIndex = 14;
           // 
           // RiskGroupbLinkBox
           // 
           this.RiskGroupbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           this.RiskGroupbLinkBox.EnteredText = "";
           this.RiskGroupbLinkBox.Location = new System.Drawing.Point(93, 192);
           this.RiskGroupbLinkBox.Name = "RiskGroupbLinkBox";
           this.RiskGroupbLinkBox.Size = new System.Drawing.Size(452, 20);
           this.RiskGroupbLinkBox.TabIndex = 11;
           // 
           // label4
           // 
           this.label4.Location = new System.Drawing.Point(9, 277);
           this.label4.Name = "label4";
           this.label4.Size = new System.Drawing.Size(78, 29);
           this.label4.TabIndex = 14;
           this.label4.Text = "Причина доср. флюор.";
           // 
           // label3
           // 
           this.label3.Location = new System.Drawing.Point(9, 218);
           this.label3.Name = "label3";
           this.label3.Size = new System.Drawing.Size(78, 29);
           this.label3.TabIndex = 14;
           this.label3.Text = "Доп. группы риска:";
           // 
           // PrgDiagnosticsForm2
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.Controls.Add(this.label1);
           this.Controls.Add(this.AmbulanceCardLabel);
           this.Controls.Add(this.PrgGroupBox);
           this.Controls.Add(this.EventGroupBox);
           this.FetchMode = PriteTra.UI.FetchMode.Default;
           this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
           this.MaximumSize = new System.Drawing.Size(559, 683);
           this.MinimumSize = new System.Drawing.Size(559, 683);
           this.Name = "PrgDiagnosticsForm2";
           this.Size = new System.Drawing.Size(559, 683);
           ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
           this.EventGroupBox.ResumeLayout(false);
           this.EventGroupBox.PerformLayout();
           this.PrgGroupBox.ResumeLayout(false);
           this.PrgGroupBox.PerformLayout();
           this.DecisionTabControl.ResumeLayout(false);
           this.DecisionTabPage.ResumeLayout(false);
           this.DecisionTabPage.PerformLayout();
           this.PathologiesTabPage.ResumeLayout(false);
           this.PrgDiagnosticsReTabPage.ResumeLayout(false);
           this.ResumeLayout(false);
           this.PerformLayout();

       }

        #endregion

        private VCLibDateBox PrgDateVCLibDateBox;
        private DbcTextBox ShotNumberDbcTextBox;
        private VCLibLinkBox PrgDeviceVCLibLinkBox;
        private VCLibLinkBox PrgContingentVCLibLinkBox;
        private DbcComboBoxTbl ExaminationTypeDbcComboBoxTbl;
        private DbcComboBoxTbl PaymentTypeDbcComboBoxTbl;
        private DbcTextBox EpidNumberDbcTextBox;
        private VCLibDateBox EpidDateVCLibDateBox;
        private DbcComboBoxTbl PrgDecisionDbcComboBoxTbl;
        private DbcTextBox AddInfoDbcTextBox;
        private DbcTextBox DiagnosisDbcTextBox;
        private Label PrgDateLabel;
        private Label ShotNumberLabel;
        private Label PrgDeviceLabel;
        private Label PrgContingentLabel;
        private Label ExaminationTypeLabel;
        private Label PaymentTypeLabel;
        private Label RiskGroupLabel;
        private Label EpidNumberLabel;
        private Label EpidDateLabel;
        private Label MkbLabel;
        private Label DiagnosisLabel;
        private Label PostLabel;
        private Label label1;
        private DbcLabel AmbulanceCardLabel;
        private VCLibDateBox EventDateDTP;
        private Label label12;
        private DbcComboBoxTbl EventPerposeComboBox;
        private Label label9;
        private VCLibDateBox CloseDateBox;
        private Label CloseDateLabel;
        private GroupBox EventGroupBox;
        private GroupBox PrgGroupBox;
        private PostLinkBox PostLinkBox;
        private VCLibListView PrgDiagnosticsReVCLibListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private TabControl DecisionTabControl;
        private TabPage DecisionTabPage;
        private TabPage PathologiesTabPage;
        private TabPage PrgDiagnosticsReTabPage;
        private VCLibListView PathologiesListView;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private Label label10;
        private Label label11;
        private MKBCodeLinkBox MkbLinkBox;
        private Label label14;
        private Label label13;
        private VCLibLinkBox ResultLinkBox;
        private VCLibLinkBox IshodLinkBox;
        private Label label15;
        private VCLibLinkBox LpuLinkBox;
        private DbcCheckBox ForeignerDbcCheckBox;
        private DbcCheckedListBox PrgRiskGroupCheckedListBox;
        private Label label3;
        private VCLibLinkBox ResearchLinkBox;
        private Label label2;
        private VCLibLinkBox PrgReasonExtraordinaryLinkBox;
		private Label label4;
		private VCLibLinkBox RiskGroupbLinkBox;
        private LinkLabel DirectionLinkLabel;
        private DbcComboBoxTbl DirectorDORDERELComboBox;
        private DbcComboBoxTbl SicknessModeComboBox;
		private Label label5;
	}
}
