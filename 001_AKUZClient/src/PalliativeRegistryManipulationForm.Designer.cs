using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    public partial class PalliativeRegistryManipulationForm : AKUZDataForm
    {
        private IContainer components;
        
        private Label PostLabel;
        private VCLibDateBox DateVCLibDateBox;
        private VCLibLinkBox PostVCLibLinkBox;
        private DbcCheckBox VKReasonDbcCheckBox;
        private Label CloseReasonLabel;
        private DbcComboBoxTbl CloseReasonDbcComboBoxTbl;
        private Label EnotherCloseReasonLabel;
        private DbcTextBox EnotherCloseReasonDbcTextBox;
        private Label FirstNameLabel;
        private DbcTextBox FirstNameDbcTextBox;
        private DbcTextBox LastNameDbcTextBox;
        private DbcTextBox FatherNameDbcTextBox;
        private VCLibDateBox BirthdayVCLibDateBox;
        private DbcComboBoxTbl RegisrationTypeDbcComboBoxTbl;
        private Label RegisrationTypeLabel;
        private DbcTextBox BenefitsDbcTextBox;
        private DbcComboBoxTbl CareNeededDbcComboBoxTbl;
        private DbcBitCheckedListBox EnotherAssistanceDbcBitCheckedListBox;
        private DbcTextBox EnotherAssistancesDbcTextBox;
        private VCLibLinkBox LpuMainVCLibLinkBox;
        private DbcComboBoxTbl PalliativeRouteReasonDbcComboBoxTbl;
        private Label PalliativeRouteReasonLabel;
        private Label LastNameLabel;
        private Label FatherNameLabel;
        private Label BirthdayLabel;
        private Label BenefitsLabel;
        private Label CareNeededLabel;
        private Label EnotherAssistanceLabel;
        private Label EnotherAssistancesLabel;
        private Label LpuMainLabel;
        private GroupBox PatientGroupBox;
        private GroupBox ExcludeGroupBox;
        private GroupBox AddGroupBox;
        private GlassButton PalliativePatientReportButton;
        private GlassButton glassButton1;
        private VCLibDateBox DocIssueDateDateBox;
        private Label label14;
        private Label label24;
        private Label label15;
        private DbcTextBox DocIssueOrgTextBox;
        private DbcTextBox DocNumberTextBox;
        private Label label16;
        private DbcTextBox DocSerialTextBox;
        private DbcComboBoxTbl DocTypeComboBox;
        private DbcTextBox DiagnosisDbcTextBox;
        private MKBCodeLinkBox MKBLinkBox;
        private Label label2;
        private DbcCheckBox NeedsDisabilityDegreeDbcCheckBox;


        private DbcComboBoxTbl PatientGroupDbcComboBoxTbl;
        private Label PatientGroupLabel;
        private TabControl Main;
        private TabPage MainTabPage;
        private TabPage Documents;
        private DbcListView2 FilesDbcListView;
        private LinkLabel PrintFileLinkLabel;
        private LinkLabel OpenFileLinkLabel;
        private LinkLabel AddFileLinkLabel;
        private LinkLabel DeleteFileLinkLabel;
        private Label label3;
        private DbcTextBox DivisionNameTextBox;
        private VCLibDateBox RegDateBox;
        private VCLibLinkBox StateLinkBox;
        private GroupBox RegistrationGroupBox;
        private Label label8;
        private Label label7;
        private Label label1;
        private DbcListView2 PalliativeDisabilityDbcListView;
        private DbcListView2 AssociatedDiseasesDbcListView2;
        private Label label4;
        private Label label5;
        private DbcTextBox VKNumberDbcTextBox;
        private VCLibDateBox VKDocumentDateVcLibDateBox;
        private Label label6;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.PostLabel = new System.Windows.Forms.Label();
            this.CloseReasonLabel = new System.Windows.Forms.Label();
            this.EnotherCloseReasonLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.RegisrationTypeLabel = new System.Windows.Forms.Label();
            this.BenefitsLabel = new System.Windows.Forms.Label();
            this.CareNeededLabel = new System.Windows.Forms.Label();
            this.EnotherAssistanceLabel = new System.Windows.Forms.Label();
            this.EnotherAssistancesLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.PalliativeRouteReasonLabel = new System.Windows.Forms.Label();
            this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VKReasonDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CloseReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EnotherCloseReasonDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RegisrationTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BenefitsDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CareNeededDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.EnotherAssistanceDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.EnotherAssistancesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PalliativeRouteReasonDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.PatientGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PalliativeDisabilityDbcListView = new PriteTra.UI.DbcListView2();
            this.RegistrationGroupBox = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.RegDateBox = new PriteTra.UI.VCLibDateBox();
            this.DivisionNameTextBox = new PriteTra.UI.DbcTextBox();
            this.StateLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocIssueDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.DocIssueOrgTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.DocSerialTextBox = new PriteTra.UI.DbcTextBox();
            this.DocTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.ExcludeGroupBox = new System.Windows.Forms.GroupBox();
            this.AddGroupBox = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PatientGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.VKNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.VKDocumentDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AssociatedDiseasesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.label4 = new System.Windows.Forms.Label();
            this.PatientGroupLabel = new System.Windows.Forms.Label();
            this.NeedsDisabilityDegreeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PalliativePatientReportButton = new PriteTra.UI.GlassButton();
            this.glassButton1 = new PriteTra.UI.GlassButton();
            this.Main = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.Documents = new System.Windows.Forms.TabPage();
            this.FilesDbcListView = new PriteTra.UI.DbcListView2();
            this.PrintFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteFileLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.PatientGroupBox.SuspendLayout();
            this.RegistrationGroupBox.SuspendLayout();
            this.ExcludeGroupBox.SuspendLayout();
            this.AddGroupBox.SuspendLayout();
            this.Main.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.Documents.SuspendLayout();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(2, 955);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(65, 13);
            this.PostLabel.TabIndex = 3;
            this.PostLabel.Text = "Должность";
            // 
            // CloseReasonLabel
            // 
            this.CloseReasonLabel.AutoSize = true;
            this.CloseReasonLabel.Location = new System.Drawing.Point(6, 16);
            this.CloseReasonLabel.Name = "CloseReasonLabel";
            this.CloseReasonLabel.Size = new System.Drawing.Size(114, 13);
            this.CloseReasonLabel.TabIndex = 0;
            this.CloseReasonLabel.Text = "Причина исключения";
            // 
            // EnotherCloseReasonLabel
            // 
            this.EnotherCloseReasonLabel.AutoSize = true;
            this.EnotherCloseReasonLabel.Location = new System.Drawing.Point(6, 43);
            this.EnotherCloseReasonLabel.Name = "EnotherCloseReasonLabel";
            this.EnotherCloseReasonLabel.Size = new System.Drawing.Size(115, 13);
            this.EnotherCloseReasonLabel.TabIndex = 2;
            this.EnotherCloseReasonLabel.Text = "Иная причина снятия";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 42);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(29, 13);
            this.FirstNameLabel.TabIndex = 2;
            this.FirstNameLabel.Text = "Имя";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 18);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(56, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "Фамилия";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(6, 66);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(54, 13);
            this.FatherNameLabel.TabIndex = 4;
            this.FatherNameLabel.Text = "Отчество";
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(6, 90);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(86, 13);
            this.BirthdayLabel.TabIndex = 6;
            this.BirthdayLabel.Text = "Дата рождения";
            // 
            // RegisrationTypeLabel
            // 
            this.RegisrationTypeLabel.AutoSize = true;
            this.RegisrationTypeLabel.Location = new System.Drawing.Point(6, 166);
            this.RegisrationTypeLabel.Name = "RegisrationTypeLabel";
            this.RegisrationTypeLabel.Size = new System.Drawing.Size(128, 13);
            this.RegisrationTypeLabel.TabIndex = 17;
            this.RegisrationTypeLabel.Text = "Состояние регистрации";
            // 
            // BenefitsLabel
            // 
            this.BenefitsLabel.AutoSize = true;
            this.BenefitsLabel.Location = new System.Drawing.Point(6, 191);
            this.BenefitsLabel.Name = "BenefitsLabel";
            this.BenefitsLabel.Size = new System.Drawing.Size(107, 13);
            this.BenefitsLabel.TabIndex = 19;
            this.BenefitsLabel.Text = "Сведения о льготах";
            // 
            // CareNeededLabel
            // 
            this.CareNeededLabel.AutoSize = true;
            this.CareNeededLabel.Location = new System.Drawing.Point(7, 294);
            this.CareNeededLabel.Name = "CareNeededLabel";
            this.CareNeededLabel.Size = new System.Drawing.Size(190, 13);
            this.CareNeededLabel.TabIndex = 15;
            this.CareNeededLabel.Text = "Нуждается в паллиативной помощи";
            // 
            // EnotherAssistanceLabel
            // 
            this.EnotherAssistanceLabel.AutoSize = true;
            this.EnotherAssistanceLabel.Location = new System.Drawing.Point(7, 318);
            this.EnotherAssistanceLabel.Name = "EnotherAssistanceLabel";
            this.EnotherAssistanceLabel.Size = new System.Drawing.Size(184, 13);
            this.EnotherAssistanceLabel.TabIndex = 17;
            this.EnotherAssistanceLabel.Text = "Нуждается в других видах помощи";
            // 
            // EnotherAssistancesLabel
            // 
            this.EnotherAssistancesLabel.AutoSize = true;
            this.EnotherAssistancesLabel.Location = new System.Drawing.Point(7, 368);
            this.EnotherAssistancesLabel.Name = "EnotherAssistancesLabel";
            this.EnotherAssistancesLabel.Size = new System.Drawing.Size(146, 13);
            this.EnotherAssistancesLabel.TabIndex = 20;
            this.EnotherAssistancesLabel.Text = "Другие виды мероприятий:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(7, 22);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(24, 13);
            this.LpuMainLabel.TabIndex = 0;
            this.LpuMainLabel.Text = "МО";
            // 
            // PalliativeRouteReasonLabel
            // 
            this.PalliativeRouteReasonLabel.AutoSize = true;
            this.PalliativeRouteReasonLabel.Location = new System.Drawing.Point(7, 215);
            this.PalliativeRouteReasonLabel.Name = "PalliativeRouteReasonLabel";
            this.PalliativeRouteReasonLabel.Size = new System.Drawing.Size(63, 13);
            this.PalliativeRouteReasonLabel.TabIndex = 7;
            this.PalliativeRouteReasonLabel.Text = "Основание";
            // 
            // DateVCLibDateBox
            // 
            this.DateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateVCLibDateBox.Location = new System.Drawing.Point(75, 952);
            this.DateVCLibDateBox.Name = "DateVCLibDateBox";
            this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateVCLibDateBox.TabIndex = 4;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(201, 952);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(229, 20);
            this.PostVCLibLinkBox.TabIndex = 5;
            // 
            // VKReasonDbcCheckBox
            // 
            this.VKReasonDbcCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.VKReasonDbcCheckBox.AutoSize = true;
            this.VKReasonDbcCheckBox.Location = new System.Drawing.Point(436, 954);
            this.VKReasonDbcCheckBox.Name = "VKReasonDbcCheckBox";
            this.VKReasonDbcCheckBox.Size = new System.Drawing.Size(87, 17);
            this.VKReasonDbcCheckBox.TabIndex = 6;
            this.VKReasonDbcCheckBox.Text = "решение ВК";
            this.VKReasonDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // CloseReasonDbcComboBoxTbl
            // 
            this.CloseReasonDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CloseReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CloseReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.CloseReasonDbcComboBoxTbl.Location = new System.Drawing.Point(199, 13);
            this.CloseReasonDbcComboBoxTbl.Name = "CloseReasonDbcComboBoxTbl";
            this.CloseReasonDbcComboBoxTbl.Size = new System.Drawing.Size(313, 21);
            this.CloseReasonDbcComboBoxTbl.TabIndex = 1;
            // 
            // EnotherCloseReasonDbcTextBox
            // 
            this.EnotherCloseReasonDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EnotherCloseReasonDbcTextBox.Location = new System.Drawing.Point(199, 40);
            this.EnotherCloseReasonDbcTextBox.Name = "EnotherCloseReasonDbcTextBox";
            this.EnotherCloseReasonDbcTextBox.Size = new System.Drawing.Size(313, 20);
            this.EnotherCloseReasonDbcTextBox.TabIndex = 3;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(140, 39);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(372, 20);
            this.FirstNameDbcTextBox.TabIndex = 3;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(140, 15);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(372, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(140, 63);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(372, 20);
            this.FatherNameDbcTextBox.TabIndex = 5;
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(140, 87);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthdayVCLibDateBox.TabIndex = 7;
            // 
            // RegisrationTypeDbcComboBoxTbl
            // 
            this.RegisrationTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RegisrationTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.RegisrationTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegisrationTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.RegisrationTypeDbcComboBoxTbl.Location = new System.Drawing.Point(140, 163);
            this.RegisrationTypeDbcComboBoxTbl.Name = "RegisrationTypeDbcComboBoxTbl";
            this.RegisrationTypeDbcComboBoxTbl.Size = new System.Drawing.Size(372, 21);
            this.RegisrationTypeDbcComboBoxTbl.TabIndex = 18;
            // 
            // BenefitsDbcTextBox
            // 
            this.BenefitsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BenefitsDbcTextBox.Location = new System.Drawing.Point(140, 188);
            this.BenefitsDbcTextBox.Name = "BenefitsDbcTextBox";
            this.BenefitsDbcTextBox.Size = new System.Drawing.Size(372, 20);
            this.BenefitsDbcTextBox.TabIndex = 20;
            // 
            // CareNeededDbcComboBoxTbl
            // 
            this.CareNeededDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CareNeededDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.CareNeededDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CareNeededDbcComboBoxTbl.FormattingEnabled = true;
            this.CareNeededDbcComboBoxTbl.Location = new System.Drawing.Point(200, 291);
            this.CareNeededDbcComboBoxTbl.Name = "CareNeededDbcComboBoxTbl";
            this.CareNeededDbcComboBoxTbl.Size = new System.Drawing.Size(312, 21);
            this.CareNeededDbcComboBoxTbl.TabIndex = 16;
            // 
            // EnotherAssistanceDbcBitCheckedListBox
            // 
            this.EnotherAssistanceDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EnotherAssistanceDbcBitCheckedListBox.CheckOnClick = true;
            this.EnotherAssistanceDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.EnotherAssistanceDbcBitCheckedListBox.ItemsList = null;
            this.EnotherAssistanceDbcBitCheckedListBox.Location = new System.Drawing.Point(200, 316);
            this.EnotherAssistanceDbcBitCheckedListBox.Name = "EnotherAssistanceDbcBitCheckedListBox";
            this.EnotherAssistanceDbcBitCheckedListBox.Size = new System.Drawing.Size(312, 64);
            this.EnotherAssistanceDbcBitCheckedListBox.TabIndex = 18;
            // 
            // EnotherAssistancesDbcTextBox
            // 
            this.EnotherAssistancesDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EnotherAssistancesDbcTextBox.Location = new System.Drawing.Point(7, 386);
            this.EnotherAssistancesDbcTextBox.Multiline = true;
            this.EnotherAssistancesDbcTextBox.Name = "EnotherAssistancesDbcTextBox";
            this.EnotherAssistancesDbcTextBox.Size = new System.Drawing.Size(505, 87);
            this.EnotherAssistancesDbcTextBox.TabIndex = 21;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(108, 19);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(404, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // PalliativeRouteReasonDbcComboBoxTbl
            // 
            this.PalliativeRouteReasonDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PalliativeRouteReasonDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PalliativeRouteReasonDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PalliativeRouteReasonDbcComboBoxTbl.FormattingEnabled = true;
            this.PalliativeRouteReasonDbcComboBoxTbl.Location = new System.Drawing.Point(108, 212);
            this.PalliativeRouteReasonDbcComboBoxTbl.Name = "PalliativeRouteReasonDbcComboBoxTbl";
            this.PalliativeRouteReasonDbcComboBoxTbl.Size = new System.Drawing.Size(404, 21);
            this.PalliativeRouteReasonDbcComboBoxTbl.TabIndex = 8;
            this.PalliativeRouteReasonDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PalliativeRouteReasonDbcComboBoxTbl_OnEdited);
            // 
            // PatientGroupBox
            // 
            this.PatientGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientGroupBox.Controls.Add(this.label1);
            this.PatientGroupBox.Controls.Add(this.PalliativeDisabilityDbcListView);
            this.PatientGroupBox.Controls.Add(this.RegistrationGroupBox);
            this.PatientGroupBox.Controls.Add(this.DocIssueDateDateBox);
            this.PatientGroupBox.Controls.Add(this.label14);
            this.PatientGroupBox.Controls.Add(this.FirstNameLabel);
            this.PatientGroupBox.Controls.Add(this.label24);
            this.PatientGroupBox.Controls.Add(this.BenefitsDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.label15);
            this.PatientGroupBox.Controls.Add(this.DocIssueOrgTextBox);
            this.PatientGroupBox.Controls.Add(this.BenefitsLabel);
            this.PatientGroupBox.Controls.Add(this.DocNumberTextBox);
            this.PatientGroupBox.Controls.Add(this.label16);
            this.PatientGroupBox.Controls.Add(this.DocSerialTextBox);
            this.PatientGroupBox.Controls.Add(this.RegisrationTypeDbcComboBoxTbl);
            this.PatientGroupBox.Controls.Add(this.RegisrationTypeLabel);
            this.PatientGroupBox.Controls.Add(this.BirthdayVCLibDateBox);
            this.PatientGroupBox.Controls.Add(this.BirthdayLabel);
            this.PatientGroupBox.Controls.Add(this.DocTypeComboBox);
            this.PatientGroupBox.Controls.Add(this.FatherNameDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.FatherNameLabel);
            this.PatientGroupBox.Controls.Add(this.LastNameDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.FirstNameDbcTextBox);
            this.PatientGroupBox.Controls.Add(this.LastNameLabel);
            this.PatientGroupBox.Location = new System.Drawing.Point(2, 3);
            this.PatientGroupBox.Name = "PatientGroupBox";
            this.PatientGroupBox.Size = new System.Drawing.Size(518, 388);
            this.PatientGroupBox.TabIndex = 0;
            this.PatientGroupBox.TabStop = false;
            this.PatientGroupBox.Text = "Сведения о пациенте";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 288);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Сведения об инвалидности:";
            // 
            // PalliativeDisabilityDbcListView
            // 
            this.PalliativeDisabilityDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PalliativeDisabilityDbcListView.CanAddObjects = false;
            this.PalliativeDisabilityDbcListView.CanDeleteObjects = false;
            this.PalliativeDisabilityDbcListView.ForceReadOnly = false;
            this.PalliativeDisabilityDbcListView.FullRowSelect = true;
            this.PalliativeDisabilityDbcListView.GridLines = true;
            this.PalliativeDisabilityDbcListView.HideSelection = false;
            this.PalliativeDisabilityDbcListView.Location = new System.Drawing.Point(4, 304);
            this.PalliativeDisabilityDbcListView.Name = "PalliativeDisabilityDbcListView";
            this.PalliativeDisabilityDbcListView.OwnerDraw = true;
            this.PalliativeDisabilityDbcListView.SelectedObject = null;
            this.PalliativeDisabilityDbcListView.ShowItemToolTips = true;
            this.PalliativeDisabilityDbcListView.Size = new System.Drawing.Size(508, 78);
            this.PalliativeDisabilityDbcListView.StyleType = null;
            this.PalliativeDisabilityDbcListView.TabIndex = 23;
            this.PalliativeDisabilityDbcListView.UseCompatibleStateImageBehavior = false;
            this.PalliativeDisabilityDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // RegistrationGroupBox
            // 
            this.RegistrationGroupBox.Controls.Add(this.label7);
            this.RegistrationGroupBox.Controls.Add(this.label8);
            this.RegistrationGroupBox.Controls.Add(this.RegDateBox);
            this.RegistrationGroupBox.Controls.Add(this.DivisionNameTextBox);
            this.RegistrationGroupBox.Controls.Add(this.StateLinkBox);
            this.RegistrationGroupBox.Location = new System.Drawing.Point(4, 214);
            this.RegistrationGroupBox.Name = "RegistrationGroupBox";
            this.RegistrationGroupBox.Size = new System.Drawing.Size(511, 71);
            this.RegistrationGroupBox.TabIndex = 21;
            this.RegistrationGroupBox.TabStop = false;
            this.RegistrationGroupBox.Text = "Прикрепление к МО";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Участок";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Дата регистрации";
            // 
            // RegDateBox
            // 
            this.RegDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegDateBox.EditTextInShortDateFromat = true;
            this.RegDateBox.Location = new System.Drawing.Point(136, 19);
            this.RegDateBox.Name = "RegDateBox";
            this.RegDateBox.Size = new System.Drawing.Size(130, 20);
            this.RegDateBox.TabIndex = 1;
            // 
            // DivisionNameTextBox
            // 
            this.DivisionNameTextBox.ForceReadOnly = true;
            this.DivisionNameTextBox.Location = new System.Drawing.Point(136, 45);
            this.DivisionNameTextBox.Name = "DivisionNameTextBox";
            this.DivisionNameTextBox.ReadOnly = true;
            this.DivisionNameTextBox.Size = new System.Drawing.Size(278, 20);
            this.DivisionNameTextBox.TabIndex = 3;
            // 
            // StateLinkBox
            // 
            this.StateLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.StateLinkBox.EnteredText = "";
            this.StateLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StateLinkBox.Location = new System.Drawing.Point(420, 45);
            this.StateLinkBox.Name = "StateLinkBox";
            this.StateLinkBox.Size = new System.Drawing.Size(88, 20);
            this.StateLinkBox.TabIndex = 4;
            // 
            // DocIssueDateDateBox
            // 
            this.DocIssueDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DocIssueDateDateBox.EditTextInShortDateFromat = true;
            this.DocIssueDateDateBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocIssueDateDateBox.Location = new System.Drawing.Point(140, 138);
            this.DocIssueDateDateBox.Name = "DocIssueDateDateBox";
            this.DocIssueDateDateBox.Size = new System.Drawing.Size(120, 20);
            this.DocIssueDateDateBox.TabIndex = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 141);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "Выдан";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(266, 116);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 13);
            this.label24.TabIndex = 12;
            this.label24.Text = "Номер";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 116);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Серия";
            // 
            // DocIssueOrgTextBox
            // 
            this.DocIssueOrgTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocIssueOrgTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocIssueOrgTextBox.Location = new System.Drawing.Point(266, 138);
            this.DocIssueOrgTextBox.Name = "DocIssueOrgTextBox";
            this.DocIssueOrgTextBox.Size = new System.Drawing.Size(246, 21);
            this.DocIssueOrgTextBox.TabIndex = 16;
            // 
            // DocNumberTextBox
            // 
            this.DocNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocNumberTextBox.Location = new System.Drawing.Point(330, 113);
            this.DocNumberTextBox.Name = "DocNumberTextBox";
            this.DocNumberTextBox.Size = new System.Drawing.Size(182, 21);
            this.DocNumberTextBox.TabIndex = 13;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(266, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Документ";
            // 
            // DocSerialTextBox
            // 
            this.DocSerialTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DocSerialTextBox.Location = new System.Drawing.Point(140, 111);
            this.DocSerialTextBox.Name = "DocSerialTextBox";
            this.DocSerialTextBox.Size = new System.Drawing.Size(120, 21);
            this.DocSerialTextBox.TabIndex = 11;
            // 
            // DocTypeComboBox
            // 
            this.DocTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DocTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocTypeComboBox.EnumAutoFillMode = true;
            this.DocTypeComboBox.FormattingEnabled = true;
            this.DocTypeComboBox.Location = new System.Drawing.Point(330, 87);
            this.DocTypeComboBox.Name = "DocTypeComboBox";
            this.DocTypeComboBox.Size = new System.Drawing.Size(182, 21);
            this.DocTypeComboBox.TabIndex = 9;
            // 
            // ExcludeGroupBox
            // 
            this.ExcludeGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExcludeGroupBox.Controls.Add(this.CloseReasonLabel);
            this.ExcludeGroupBox.Controls.Add(this.EnotherCloseReasonDbcTextBox);
            this.ExcludeGroupBox.Controls.Add(this.EnotherCloseReasonLabel);
            this.ExcludeGroupBox.Controls.Add(this.CloseReasonDbcComboBoxTbl);
            this.ExcludeGroupBox.Location = new System.Drawing.Point(2, 883);
            this.ExcludeGroupBox.Name = "ExcludeGroupBox";
            this.ExcludeGroupBox.Size = new System.Drawing.Size(518, 63);
            this.ExcludeGroupBox.TabIndex = 2;
            this.ExcludeGroupBox.TabStop = false;
            this.ExcludeGroupBox.Text = "Исключение из регистра";
            // 
            // AddGroupBox
            // 
            this.AddGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddGroupBox.Controls.Add(this.label6);
            this.AddGroupBox.Controls.Add(this.PalliativeRouteReasonDbcComboBoxTbl);
            this.AddGroupBox.Controls.Add(this.PatientGroupDbcComboBoxTbl);
            this.AddGroupBox.Controls.Add(this.VKNumberDbcTextBox);
            this.AddGroupBox.Controls.Add(this.label5);
            this.AddGroupBox.Controls.Add(this.VKDocumentDateVcLibDateBox);
            this.AddGroupBox.Controls.Add(this.AssociatedDiseasesDbcListView2);
            this.AddGroupBox.Controls.Add(this.label4);
            this.AddGroupBox.Controls.Add(this.PatientGroupLabel);
            this.AddGroupBox.Controls.Add(this.NeedsDisabilityDegreeDbcCheckBox);
            this.AddGroupBox.Controls.Add(this.DiagnosisDbcTextBox);
            this.AddGroupBox.Controls.Add(this.MKBLinkBox);
            this.AddGroupBox.Controls.Add(this.EnotherAssistancesDbcTextBox);
            this.AddGroupBox.Controls.Add(this.label2);
            this.AddGroupBox.Controls.Add(this.CareNeededDbcComboBoxTbl);
            this.AddGroupBox.Controls.Add(this.LpuMainVCLibLinkBox);
            this.AddGroupBox.Controls.Add(this.LpuMainLabel);
            this.AddGroupBox.Controls.Add(this.PalliativeRouteReasonLabel);
            this.AddGroupBox.Controls.Add(this.CareNeededLabel);
            this.AddGroupBox.Controls.Add(this.EnotherAssistanceDbcBitCheckedListBox);
            this.AddGroupBox.Controls.Add(this.EnotherAssistanceLabel);
            this.AddGroupBox.Controls.Add(this.EnotherAssistancesLabel);
            this.AddGroupBox.Location = new System.Drawing.Point(2, 397);
            this.AddGroupBox.Name = "AddGroupBox";
            this.AddGroupBox.Size = new System.Drawing.Size(518, 479);
            this.AddGroupBox.TabIndex = 1;
            this.AddGroupBox.TabStop = false;
            this.AddGroupBox.Text = "Право на получение паллиативной помощи";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 244);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(136, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Дата протокола/справки";
            // 
            // PatientGroupDbcComboBoxTbl
            // 
            this.PatientGroupDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PatientGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PatientGroupDbcComboBoxTbl.FormattingEnabled = true;
            this.PatientGroupDbcComboBoxTbl.Location = new System.Drawing.Point(108, 266);
            this.PatientGroupDbcComboBoxTbl.Name = "PatientGroupDbcComboBoxTbl";
            this.PatientGroupDbcComboBoxTbl.Size = new System.Drawing.Size(404, 21);
            this.PatientGroupDbcComboBoxTbl.TabIndex = 14;
            // 
            // VKNumberDbcTextBox
            // 
            this.VKNumberDbcTextBox.Enabled = false;
            this.VKNumberDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.VKNumberDbcTextBox.Location = new System.Drawing.Point(108, 239);
            this.VKNumberDbcTextBox.Name = "VKNumberDbcTextBox";
            this.VKNumberDbcTextBox.Size = new System.Drawing.Size(120, 21);
            this.VKNumberDbcTextBox.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Номер протокола";
            // 
            // VKDocumentDateVcLibDateBox
            // 
            this.VKDocumentDateVcLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VKDocumentDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VKDocumentDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.VKDocumentDateVcLibDateBox.Enabled = false;
            this.VKDocumentDateVcLibDateBox.Location = new System.Drawing.Point(392, 239);
            this.VKDocumentDateVcLibDateBox.Name = "VKDocumentDateVcLibDateBox";
            this.VKDocumentDateVcLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VKDocumentDateVcLibDateBox.TabIndex = 12;
            // 
            // AssociatedDiseasesDbcListView2
            // 
            this.AssociatedDiseasesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AssociatedDiseasesDbcListView2.CanAddObjects = false;
            this.AssociatedDiseasesDbcListView2.CanDeleteObjects = false;
            this.AssociatedDiseasesDbcListView2.ForceReadOnly = false;
            this.AssociatedDiseasesDbcListView2.FullRowSelect = true;
            this.AssociatedDiseasesDbcListView2.GridLines = true;
            this.AssociatedDiseasesDbcListView2.HideSelection = false;
            this.AssociatedDiseasesDbcListView2.Location = new System.Drawing.Point(4, 128);
            this.AssociatedDiseasesDbcListView2.Name = "AssociatedDiseasesDbcListView2";
            this.AssociatedDiseasesDbcListView2.OwnerDraw = true;
            this.AssociatedDiseasesDbcListView2.SelectedObject = null;
            this.AssociatedDiseasesDbcListView2.ShowItemToolTips = true;
            this.AssociatedDiseasesDbcListView2.Size = new System.Drawing.Size(508, 78);
            this.AssociatedDiseasesDbcListView2.StyleType = null;
            this.AssociatedDiseasesDbcListView2.TabIndex = 6;
            this.AssociatedDiseasesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.AssociatedDiseasesDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(159, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Сопутствующие заболевания:";
            // 
            // PatientGroupLabel
            // 
            this.PatientGroupLabel.AutoSize = true;
            this.PatientGroupLabel.Location = new System.Drawing.Point(7, 269);
            this.PatientGroupLabel.Name = "PatientGroupLabel";
            this.PatientGroupLabel.Size = new System.Drawing.Size(92, 13);
            this.PatientGroupLabel.TabIndex = 13;
            this.PatientGroupLabel.Text = "Группа пациента";
            // 
            // NeedsDisabilityDegreeDbcCheckBox
            // 
            this.NeedsDisabilityDegreeDbcCheckBox.AutoSize = true;
            this.NeedsDisabilityDegreeDbcCheckBox.Location = new System.Drawing.Point(10, 342);
            this.NeedsDisabilityDegreeDbcCheckBox.Name = "NeedsDisabilityDegreeDbcCheckBox";
            this.NeedsDisabilityDegreeDbcCheckBox.Size = new System.Drawing.Size(165, 17);
            this.NeedsDisabilityDegreeDbcCheckBox.TabIndex = 19;
            this.NeedsDisabilityDegreeDbcCheckBox.Text = "Нуждается в инвалидности";
            this.NeedsDisabilityDegreeDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // DiagnosisDbcTextBox
            // 
            this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(108, 69);
            this.DiagnosisDbcTextBox.Multiline = true;
            this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
            this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(404, 40);
            this.DiagnosisDbcTextBox.TabIndex = 4;
            // 
            // MKBLinkBox
            // 
            this.MKBLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBLinkBox.EnteredText = "";
            this.MKBLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MKBLinkBox.Location = new System.Drawing.Point(108, 43);
            this.MKBLinkBox.Name = "MKBLinkBox";
            this.MKBLinkBox.Size = new System.Drawing.Size(98, 20);
            this.MKBLinkBox.TabIndex = 3;
            this.MKBLinkBox.OnEdited += new System.EventHandler(this.MKBCodeLinkBox_OnEdited);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Диагноз";
            // 
            // PalliativePatientReportButton
            // 
            this.PalliativePatientReportButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PalliativePatientReportButton.BackColor = System.Drawing.Color.Transparent;
            this.PalliativePatientReportButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PalliativePatientReportButton.ForeColor = System.Drawing.Color.Black;
            this.PalliativePatientReportButton.GlowColor = System.Drawing.Color.Teal;
            this.PalliativePatientReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PalliativePatientReportButton.Location = new System.Drawing.Point(2, 978);
            this.PalliativePatientReportButton.Name = "PalliativePatientReportButton";
            this.PalliativePatientReportButton.Size = new System.Drawing.Size(369, 25);
            this.PalliativePatientReportButton.TabIndex = 7;
            this.PalliativePatientReportButton.Text = "Добавить запись в регистр паллиативных больных";
            this.PalliativePatientReportButton.Click += new System.EventHandler(this.ONKPatientReportButton_Click);
            // 
            // glassButton1
            // 
            this.glassButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.glassButton1.BackColor = System.Drawing.Color.Transparent;
            this.glassButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.glassButton1.ForeColor = System.Drawing.Color.Black;
            this.glassButton1.GlowColor = System.Drawing.Color.Teal;
            this.glassButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.glassButton1.Location = new System.Drawing.Point(377, 978);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.Size = new System.Drawing.Size(143, 25);
            this.glassButton1.TabIndex = 8;
            this.glassButton1.Text = "Отказать";
            this.glassButton1.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // Main
            // 
            this.Main.Controls.Add(this.MainTabPage);
            this.Main.Controls.Add(this.Documents);
            this.Main.Location = new System.Drawing.Point(3, 3);
            this.Main.Name = "Main";
            this.Main.SelectedIndex = 0;
            this.Main.Size = new System.Drawing.Size(533, 1034);
            this.Main.TabIndex = 0;
            // 
            // MainTabPage
            // 
            this.MainTabPage.AutoScroll = true;
            this.MainTabPage.Controls.Add(this.PatientGroupBox);
            this.MainTabPage.Controls.Add(this.glassButton1);
            this.MainTabPage.Controls.Add(this.PostVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.PalliativePatientReportButton);
            this.MainTabPage.Controls.Add(this.PostLabel);
            this.MainTabPage.Controls.Add(this.AddGroupBox);
            this.MainTabPage.Controls.Add(this.VKReasonDbcCheckBox);
            this.MainTabPage.Controls.Add(this.ExcludeGroupBox);
            this.MainTabPage.Controls.Add(this.DateVCLibDateBox);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(525, 1008);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Основные данные";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // Documents
            // 
            this.Documents.Controls.Add(this.FilesDbcListView);
            this.Documents.Controls.Add(this.PrintFileLinkLabel);
            this.Documents.Controls.Add(this.OpenFileLinkLabel);
            this.Documents.Controls.Add(this.AddFileLinkLabel);
            this.Documents.Controls.Add(this.DeleteFileLinkLabel);
            this.Documents.Controls.Add(this.label3);
            this.Documents.Location = new System.Drawing.Point(4, 22);
            this.Documents.Name = "Documents";
            this.Documents.Padding = new System.Windows.Forms.Padding(3);
            this.Documents.Size = new System.Drawing.Size(525, 1008);
            this.Documents.TabIndex = 1;
            this.Documents.Text = "Прикреплённые документы";
            this.Documents.UseVisualStyleBackColor = true;
            // 
            // FilesDbcListView
            // 
            this.FilesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FilesDbcListView.CanOpenObjects = true;
            this.FilesDbcListView.ForceReadOnly = false;
            this.FilesDbcListView.FullRowSelect = true;
            this.FilesDbcListView.GridLines = true;
            this.FilesDbcListView.HideSelection = false;
            this.FilesDbcListView.Location = new System.Drawing.Point(3, 19);
            this.FilesDbcListView.Name = "FilesDbcListView";
            this.FilesDbcListView.SelectedObject = null;
            this.FilesDbcListView.ShowItemToolTips = true;
            this.FilesDbcListView.Size = new System.Drawing.Size(531, 986);
            this.FilesDbcListView.StyleType = null;
            this.FilesDbcListView.TabIndex = 45;
            this.FilesDbcListView.UseCompatibleStateImageBehavior = false;
            this.FilesDbcListView.View = System.Windows.Forms.View.Details;
            this.FilesDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesDbcListView_OnAdd);
            this.FilesDbcListView.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.FilesDbcListView_OnOpen);
            this.FilesDbcListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FilesDbcListView_OnDel);
            // 
            // PrintFileLinkLabel
            // 
            this.PrintFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintFileLinkLabel.AutoSize = true;
            this.PrintFileLinkLabel.Location = new System.Drawing.Point(493, 3);
            this.PrintFileLinkLabel.Name = "PrintFileLinkLabel";
            this.PrintFileLinkLabel.Size = new System.Drawing.Size(43, 13);
            this.PrintFileLinkLabel.TabIndex = 49;
            this.PrintFileLinkLabel.TabStop = true;
            this.PrintFileLinkLabel.Text = "Печать";
            this.PrintFileLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrintFileLinkLabel_LinkClicked);
            // 
            // OpenFileLinkLabel
            // 
            this.OpenFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenFileLinkLabel.AutoSize = true;
            this.OpenFileLinkLabel.Location = new System.Drawing.Point(436, 3);
            this.OpenFileLinkLabel.Name = "OpenFileLinkLabel";
            this.OpenFileLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.OpenFileLinkLabel.TabIndex = 48;
            this.OpenFileLinkLabel.TabStop = true;
            this.OpenFileLinkLabel.Text = "Открыть";
            // 
            // AddFileLinkLabel
            // 
            this.AddFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddFileLinkLabel.AutoSize = true;
            this.AddFileLinkLabel.Location = new System.Drawing.Point(317, 3);
            this.AddFileLinkLabel.Name = "AddFileLinkLabel";
            this.AddFileLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddFileLinkLabel.TabIndex = 46;
            this.AddFileLinkLabel.TabStop = true;
            this.AddFileLinkLabel.Text = "Добавить";
            // 
            // DeleteFileLinkLabel
            // 
            this.DeleteFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DeleteFileLinkLabel.AutoSize = true;
            this.DeleteFileLinkLabel.Location = new System.Drawing.Point(380, 3);
            this.DeleteFileLinkLabel.Name = "DeleteFileLinkLabel";
            this.DeleteFileLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteFileLinkLabel.TabIndex = 47;
            this.DeleteFileLinkLabel.TabStop = true;
            this.DeleteFileLinkLabel.Text = "Удалить";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 13);
            this.label3.TabIndex = 50;
            this.label3.Text = "Прикреплённые документы";
            // 
            // PalliativeRegistryManipulationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.Main);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(556, 1057);
            this.MinimumSize = new System.Drawing.Size(556, 665);
            this.Name = "PalliativeRegistryManipulationForm";
            this.Size = new System.Drawing.Size(539, 685);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.PatientGroupBox.ResumeLayout(false);
            this.PatientGroupBox.PerformLayout();
            this.RegistrationGroupBox.ResumeLayout(false);
            this.RegistrationGroupBox.PerformLayout();
            this.ExcludeGroupBox.ResumeLayout(false);
            this.ExcludeGroupBox.PerformLayout();
            this.AddGroupBox.ResumeLayout(false);
            this.AddGroupBox.PerformLayout();
            this.Main.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.MainTabPage.PerformLayout();
            this.Documents.ResumeLayout(false);
            this.Documents.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
