using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Entities.FileStore;
using SELSARIA.Client;
using SELSARIA.Client.Documents;
using SELSARIA.Client.Search;
using SELSARIA.Entities;
using SELSARIA.Entities.Documents;
using SELSARIA.Entities.Search;
using EHR.Entities;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Reporting;

namespace AKUZ.Client
{
	public partial class CdaMseReferralForm : AKUZDataForm
	{
        #region Designer fields
        private System.Windows.Forms.ToolTip MainToolTip;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button DirectionButton;
		private System.Windows.Forms.Button AnamnesisButton;
		private System.Windows.Forms.Button DiagnosesButton;
		private System.Windows.Forms.Button VitalParamButton;
		private System.Windows.Forms.Button ObjConditionButton;
		private System.Windows.Forms.Button DeleteAnamnesisButton;
		private System.Windows.Forms.Button DeleteDirectionButton;
		private System.Windows.Forms.Button DeleteDiagnosesButton;
		private System.Windows.Forms.Button DeleteVitalParamButton;
		private System.Windows.Forms.Button DeleteObjConditionButton;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage MainTabPage;
		private System.Windows.Forms.GroupBox AddressesGroupBox;
		private DbcCheckBox ExistAddrInfDbcCheckBox;
		private DbcListView CdaMseReferralPatientContactsDbcListView;
		private System.Windows.Forms.ColumnHeader ContactTypeColumnHeader;
		private System.Windows.Forms.ColumnHeader ValueColumnHeader;
		private VCLibLinkBox AdministrativeGenderCodeVCLibLinkBox;
		private System.Windows.Forms.Label AdministrativeGenderCodeLabel;
		private VCLibLinkBox ProviderOrganizationVCLibLinkBox;
		private DbcFullTextSearchComboBox LegalFullADDRDbcFullTextSearchComboBox;
		private Label LegalFullADDRLabel;
		private System.Windows.Forms.LinkLabel IdentityDocLinkLabel;
		private System.Windows.Forms.Label PolicyNumberLabel;
		private System.Windows.Forms.Label RealFullADDRLabel;
		private DbcFullTextSearchComboBox RealFullADDRDbcFullTextSearchComboBox;
		private Button ConsentButton;
		private Button DeleteConsentButton;
		private DbcTextBox PolicyNumberDbcTextBox;
		private Label PolicySeriesLabel;
		private DbcTextBox PolicySeriesDbcTextBox;
		private VCLibLinkBox InsurancePolicyTypeVCLibLinkBox;
		private VCLibDateBox BirthTimeVCLibDateBox;
		private Label BirthTimeLabel;
		private DbcTextBox FatherNameDbcTextBox;
		private Label FatherNameLabel;
		private Label FirstNameLabel;
		private DbcTextBox FirstNameDbcTextBox;
		private Label LastNameLabel;
		private DbcTextBox LastNameDbcTextBox;
		private Label CdaMseReferralPatientContactsLabel;
		private Label SNILSLabel;
		private AKUZMaskedTextBox SNILSAKUZMaskedTextBox;
		private System.Windows.Forms.LinkLabel DeleteSourcePaymentLinkLabel;
		private System.Windows.Forms.LinkLabel DeleteCdaMseReferralGuardianLinkLabel;
		private System.Windows.Forms.LinkLabel CdaMseReferralGuardianLinkLabel;
		private System.Windows.Forms.LinkLabel SourcePaymentLinkLabel;
		private DbcLabel OpenAmbulanceEventDbcLabel;
		private Label label4;
		private Label label2;
        private System.Windows.Forms.LinkLabel RefreshPersDataLinkLabel;
		private System.Windows.Forms.LinkLabel OpenAKLinkLabel;
		private System.Windows.Forms.LinkLabel CreateAmbulanceEventLinkLabel;
		private System.Windows.Forms.LinkLabel PrefillLinkLabel;
		private System.Windows.Forms.LinkLabel SelectAmbulanceEventLinkLabel;
		private Label label3;
		private Label AuthorLabel;
		private VCLibLinkBox AuthorVCLibLinkBox;
		private DbcDateBox2 ComissionEndDateDbcDateBox2;
		private DbcDateBox2 ComissionStartDateDbcDateBox2;
		private Button DeleteProcButton;
		private DbcListView CdaMseReferralMembersDbcListView;
		private System.Windows.Forms.ColumnHeader PostColumnHeader;
		private Button ProcButton;
		private Label ComissionEndDateLabel;
		private Label ComissionStartDateLabel;
		private Label CdaMseReferralMembersLabel;
		private Button DeleteLinkdocsButton;
		private Button DeleteOutspecmedcareButton;
		private Button DeleteRegimeButton;
		private Button LinkdocsButton;
		private Button OutspecmedcareButton;
		private Button RegimeButton;
		private Label LegalAuthenticatorLabel;
		private Button DeleteStatecurButton;
		private VCLibLinkBox LegalAuthenticatorVCLibLinkBox;
		private Button DeleteEduButton;
		private Button WorkButton;
		private Button DeleteWorkButton;
		private Button EduButton;
		private Button StatecurButton;
		private System.Windows.Forms.LinkLabel DelContactLinkLabel;
		private System.Windows.Forms.LinkLabel DelMemberLinkLabel;
		private System.Windows.Forms.LinkLabel AddContactLinkLabel;
		private System.Windows.Forms.LinkLabel AddMemberLinkLabel;
		private Label ProviderOrganizationLabel;
		private Label InsurancePolicyTypeLabel;
		private Timer LifeTimer;
		private ToolTip GARFIASToolTip;
		private PictureBox LegalAddressPictureBox;
		private PictureBox RealAddressPictureBox;
		private Label FindFIASLegalAddressLabel;
		private Label FindFIASRealAddressLabel;
        private TabPage CardNoteTabPage;
        private DbcListView2 CardNoteAssociationsDbcListView2;
        private System.Windows.Forms.LinkLabel InformAboutLinkDocRequestLinkLabel;
        private System.Windows.Forms.Label EmdrNoticesLabel;
        private Button PrintButton;
        private Button CreateContentButton;
        private Button DeleteContentButton;
        private Panel panel2;
        private Panel panel1;
        private Button CheckFIASDataLegalAddressButton;
        private Button CheckFIASDataRealAddressButton;
        private DbcListView2 EmdrMessagesDbcListView2;
        private Label EmdrMessagesLabel;
        private CheckBox OnlyResultsCheckBox;
        private LinkLabel RequestNewAssociatedDocsLinkLabel;
        private CardNoteSignaturesForm CardNoteSignaturesForm;
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DirectionButton = new System.Windows.Forms.Button();
            this.AnamnesisButton = new System.Windows.Forms.Button();
            this.DiagnosesButton = new System.Windows.Forms.Button();
            this.VitalParamButton = new System.Windows.Forms.Button();
            this.ObjConditionButton = new System.Windows.Forms.Button();
            this.DeleteAnamnesisButton = new System.Windows.Forms.Button();
            this.DeleteDirectionButton = new System.Windows.Forms.Button();
            this.DeleteDiagnosesButton = new System.Windows.Forms.Button();
            this.DeleteVitalParamButton = new System.Windows.Forms.Button();
            this.DeleteObjConditionButton = new System.Windows.Forms.Button();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.ExistAddrInfDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AddressesGroupBox = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.FindFIASLegalAddressLabel = new System.Windows.Forms.Label();
            this.LegalAddressPictureBox = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.FindFIASRealAddressLabel = new System.Windows.Forms.Label();
            this.RealAddressPictureBox = new System.Windows.Forms.PictureBox();
            this.CheckFIASDataLegalAddressButton = new System.Windows.Forms.Button();
            this.CheckFIASDataRealAddressButton = new System.Windows.Forms.Button();
            this.RealFullADDRLabel = new System.Windows.Forms.Label();
            this.LegalFullADDRDbcFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            this.LegalFullADDRLabel = new System.Windows.Forms.Label();
            this.RealFullADDRDbcFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            this.CdaMseReferralPatientContactsDbcListView = new PriteTra.UI.DbcListView();
            this.ContactTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ValueColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AdministrativeGenderCodeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AdministrativeGenderCodeLabel = new System.Windows.Forms.Label();
            this.ProviderOrganizationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IdentityDocLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PolicyNumberLabel = new System.Windows.Forms.Label();
            this.ConsentButton = new System.Windows.Forms.Button();
            this.DeleteConsentButton = new System.Windows.Forms.Button();
            this.PolicyNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolicySeriesLabel = new System.Windows.Forms.Label();
            this.PolicySeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.InsurancePolicyTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BirthTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BirthTimeLabel = new System.Windows.Forms.Label();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CdaMseReferralPatientContactsLabel = new System.Windows.Forms.Label();
            this.SNILSLabel = new System.Windows.Forms.Label();
            this.SNILSAKUZMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.DeleteSourcePaymentLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteCdaMseReferralGuardianLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CdaMseReferralGuardianLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SourcePaymentLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenAmbulanceEventDbcLabel = new PriteTra.UI.DbcLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.RefreshPersDataLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenAKLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CreateAmbulanceEventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PrefillLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SelectAmbulanceEventLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.AuthorLabel = new System.Windows.Forms.Label();
            this.AuthorVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ComissionEndDateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
            this.ComissionStartDateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
            this.DeleteProcButton = new System.Windows.Forms.Button();
            this.CdaMseReferralMembersDbcListView = new PriteTra.UI.DbcListView();
            this.PostColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ProcButton = new System.Windows.Forms.Button();
            this.ComissionEndDateLabel = new System.Windows.Forms.Label();
            this.ComissionStartDateLabel = new System.Windows.Forms.Label();
            this.CdaMseReferralMembersLabel = new System.Windows.Forms.Label();
            this.DeleteLinkdocsButton = new System.Windows.Forms.Button();
            this.DeleteOutspecmedcareButton = new System.Windows.Forms.Button();
            this.DeleteRegimeButton = new System.Windows.Forms.Button();
            this.LinkdocsButton = new System.Windows.Forms.Button();
            this.OutspecmedcareButton = new System.Windows.Forms.Button();
            this.RegimeButton = new System.Windows.Forms.Button();
            this.LegalAuthenticatorLabel = new System.Windows.Forms.Label();
            this.DeleteStatecurButton = new System.Windows.Forms.Button();
            this.LegalAuthenticatorVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeleteEduButton = new System.Windows.Forms.Button();
            this.WorkButton = new System.Windows.Forms.Button();
            this.DeleteWorkButton = new System.Windows.Forms.Button();
            this.EduButton = new System.Windows.Forms.Button();
            this.StatecurButton = new System.Windows.Forms.Button();
            this.DelContactLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DelMemberLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddContactLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddMemberLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ProviderOrganizationLabel = new System.Windows.Forms.Label();
            this.InsurancePolicyTypeLabel = new System.Windows.Forms.Label();
            this.CardNoteTabPage = new System.Windows.Forms.TabPage();
            this.RequestNewAssociatedDocsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OnlyResultsCheckBox = new System.Windows.Forms.CheckBox();
            this.EmdrMessagesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CardNoteSignaturesForm = new CardNoteSignaturesForm();
            this.CardNoteAssociationsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.InformAboutLinkDocRequestLinkLabel = new System.Windows.Forms.LinkLabel();
            this.EmdrNoticesLabel = new System.Windows.Forms.Label();
            this.EmdrMessagesLabel = new System.Windows.Forms.Label();
            this.LifeTimer = new System.Windows.Forms.Timer(this.components);
            this.PrintButton = new System.Windows.Forms.Button();
            this.CreateContentButton = new System.Windows.Forms.Button();
            this.DeleteContentButton = new System.Windows.Forms.Button();
            this.MainToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.GARFIASToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.AddressesGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LegalAddressPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RealAddressPictureBox)).BeginInit();
            this.CardNoteTabPage.SuspendLayout();
            this.SuspendLayout();

            this.DirectionButton.Location = new System.Drawing.Point(15, 388);
            this.DirectionButton.Name = "DirectionButton";
            this.DirectionButton.Size = new System.Drawing.Size(199, 23);
            this.DirectionButton.TabIndex = 27;
            this.DirectionButton.Text = "Направление";
            this.DirectionButton.UseVisualStyleBackColor = true;
            this.DirectionButton.Click += new System.EventHandler(this.DirectionButton_Click);

            this.AnamnesisButton.Location = new System.Drawing.Point(16, 463);
            this.AnamnesisButton.Name = "AnamnesisButton";
            this.AnamnesisButton.Size = new System.Drawing.Size(198, 23);
            this.AnamnesisButton.TabIndex = 33;
            this.AnamnesisButton.Text = "Анамнез";
            this.AnamnesisButton.UseVisualStyleBackColor = true;
            this.AnamnesisButton.Click += new System.EventHandler(this.AnamnesisButton_Click);

            this.DiagnosesButton.Location = new System.Drawing.Point(271, 463);
            this.DiagnosesButton.Name = "DiagnosesButton";
            this.DiagnosesButton.Size = new System.Drawing.Size(198, 23);
            this.DiagnosesButton.TabIndex = 41;
            this.DiagnosesButton.Text = "Диагнозы";
            this.DiagnosesButton.UseVisualStyleBackColor = true;
            this.DiagnosesButton.Click += new System.EventHandler(this.DiagnosesButton_Click);

            this.VitalParamButton.Location = new System.Drawing.Point(271, 388);
            this.VitalParamButton.Name = "VitalParamButton";
            this.VitalParamButton.Size = new System.Drawing.Size(198, 23);
            this.VitalParamButton.TabIndex = 35;
            this.VitalParamButton.Text = "Витальные параметры";
            this.VitalParamButton.UseVisualStyleBackColor = true;
            this.VitalParamButton.Click += new System.EventHandler(this.VitalParamButton_Click);

            this.ObjConditionButton.Location = new System.Drawing.Point(519, 387);
            this.ObjConditionButton.Name = "ObjConditionButton";
            this.ObjConditionButton.Size = new System.Drawing.Size(198, 23);
            this.ObjConditionButton.TabIndex = 43;
            this.ObjConditionButton.Text = "Оценка состояния";
            this.ObjConditionButton.UseVisualStyleBackColor = true;
            this.ObjConditionButton.Click += new System.EventHandler(this.ObjConditionButton_Click);

            this.DeleteAnamnesisButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteAnamnesisButton.Location = new System.Drawing.Point(216, 463);
            this.DeleteAnamnesisButton.Name = "DeleteAnamnesisButton";
            this.DeleteAnamnesisButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteAnamnesisButton.TabIndex = 34;
            this.DeleteAnamnesisButton.UseVisualStyleBackColor = true;
            this.DeleteAnamnesisButton.Click += new System.EventHandler(this.DeleteAnamnesisButton_Click);

            this.DeleteDirectionButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDirectionButton.Location = new System.Drawing.Point(216, 388);
            this.DeleteDirectionButton.Name = "DeleteDirectionButton";
            this.DeleteDirectionButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteDirectionButton.TabIndex = 28;
            this.DeleteDirectionButton.UseVisualStyleBackColor = true;
            this.DeleteDirectionButton.Click += new System.EventHandler(this.DeleteDirectionButton_Click);

            this.DeleteDiagnosesButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteDiagnosesButton.Location = new System.Drawing.Point(471, 463);
            this.DeleteDiagnosesButton.Name = "DeleteDiagnosesButton";
            this.DeleteDiagnosesButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteDiagnosesButton.TabIndex = 42;
            this.DeleteDiagnosesButton.UseVisualStyleBackColor = true;
            this.DeleteDiagnosesButton.Click += new System.EventHandler(this.DeleteDiagnosesButton_Click);

            this.DeleteVitalParamButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteVitalParamButton.Location = new System.Drawing.Point(471, 388);
            this.DeleteVitalParamButton.Name = "DeleteVitalParamButton";
            this.DeleteVitalParamButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteVitalParamButton.TabIndex = 36;
            this.DeleteVitalParamButton.UseVisualStyleBackColor = true;
            this.DeleteVitalParamButton.Click += new System.EventHandler(this.DeleteVitalParamButton_Click);

            this.DeleteObjConditionButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteObjConditionButton.Location = new System.Drawing.Point(719, 387);
            this.DeleteObjConditionButton.Name = "DeleteObjConditionButton";
            this.DeleteObjConditionButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteObjConditionButton.TabIndex = 44;
            this.DeleteObjConditionButton.UseVisualStyleBackColor = true;
            this.DeleteObjConditionButton.Click += new System.EventHandler(this.DeleteObjConditionButton_Click);

            this.MainTabControl.Controls.Add(this.MainTabPage);
            this.MainTabControl.Controls.Add(this.CardNoteTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(3, 3);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(759, 547);
            this.MainTabControl.TabIndex = 1;

            this.MainTabPage.Controls.Add(this.ExistAddrInfDbcCheckBox);
            this.MainTabPage.Controls.Add(this.AddressesGroupBox);
            this.MainTabPage.Controls.Add(this.CdaMseReferralPatientContactsDbcListView);
            this.MainTabPage.Controls.Add(this.AdministrativeGenderCodeVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.AdministrativeGenderCodeLabel);
            this.MainTabPage.Controls.Add(this.ProviderOrganizationVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.IdentityDocLinkLabel);
            this.MainTabPage.Controls.Add(this.PolicyNumberLabel);
            this.MainTabPage.Controls.Add(this.ConsentButton);
            this.MainTabPage.Controls.Add(this.DeleteConsentButton);
            this.MainTabPage.Controls.Add(this.PolicyNumberDbcTextBox);
            this.MainTabPage.Controls.Add(this.PolicySeriesLabel);
            this.MainTabPage.Controls.Add(this.PolicySeriesDbcTextBox);
            this.MainTabPage.Controls.Add(this.InsurancePolicyTypeVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.BirthTimeVCLibDateBox);
            this.MainTabPage.Controls.Add(this.BirthTimeLabel);
            this.MainTabPage.Controls.Add(this.FatherNameDbcTextBox);
            this.MainTabPage.Controls.Add(this.FatherNameLabel);
            this.MainTabPage.Controls.Add(this.FirstNameLabel);
            this.MainTabPage.Controls.Add(this.FirstNameDbcTextBox);
            this.MainTabPage.Controls.Add(this.LastNameLabel);
            this.MainTabPage.Controls.Add(this.LastNameDbcTextBox);
            this.MainTabPage.Controls.Add(this.CdaMseReferralPatientContactsLabel);
            this.MainTabPage.Controls.Add(this.SNILSLabel);
            this.MainTabPage.Controls.Add(this.SNILSAKUZMaskedTextBox);
            this.MainTabPage.Controls.Add(this.DeleteSourcePaymentLinkLabel);
            this.MainTabPage.Controls.Add(this.DeleteCdaMseReferralGuardianLinkLabel);
            this.MainTabPage.Controls.Add(this.CdaMseReferralGuardianLinkLabel);
            this.MainTabPage.Controls.Add(this.SourcePaymentLinkLabel);
            this.MainTabPage.Controls.Add(this.OpenAmbulanceEventDbcLabel);
            this.MainTabPage.Controls.Add(this.label4);
            this.MainTabPage.Controls.Add(this.label2);
            this.MainTabPage.Controls.Add(this.RefreshPersDataLinkLabel);
            this.MainTabPage.Controls.Add(this.OpenAKLinkLabel);
            this.MainTabPage.Controls.Add(this.CreateAmbulanceEventLinkLabel);
            this.MainTabPage.Controls.Add(this.PrefillLinkLabel);
            this.MainTabPage.Controls.Add(this.SelectAmbulanceEventLinkLabel);
            this.MainTabPage.Controls.Add(this.label3);
            this.MainTabPage.Controls.Add(this.AuthorLabel);
            this.MainTabPage.Controls.Add(this.AuthorVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.ComissionEndDateDbcDateBox2);
            this.MainTabPage.Controls.Add(this.ComissionStartDateDbcDateBox2);
            this.MainTabPage.Controls.Add(this.DeleteProcButton);
            this.MainTabPage.Controls.Add(this.CdaMseReferralMembersDbcListView);
            this.MainTabPage.Controls.Add(this.ProcButton);
            this.MainTabPage.Controls.Add(this.ComissionEndDateLabel);
            this.MainTabPage.Controls.Add(this.ComissionStartDateLabel);
            this.MainTabPage.Controls.Add(this.CdaMseReferralMembersLabel);
            this.MainTabPage.Controls.Add(this.DeleteLinkdocsButton);
            this.MainTabPage.Controls.Add(this.DeleteOutspecmedcareButton);
            this.MainTabPage.Controls.Add(this.DeleteRegimeButton);
            this.MainTabPage.Controls.Add(this.LinkdocsButton);
            this.MainTabPage.Controls.Add(this.OutspecmedcareButton);
            this.MainTabPage.Controls.Add(this.RegimeButton);
            this.MainTabPage.Controls.Add(this.LegalAuthenticatorLabel);
            this.MainTabPage.Controls.Add(this.DeleteStatecurButton);
            this.MainTabPage.Controls.Add(this.LegalAuthenticatorVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.AnamnesisButton);
            this.MainTabPage.Controls.Add(this.DirectionButton);
            this.MainTabPage.Controls.Add(this.DeleteDirectionButton);
            this.MainTabPage.Controls.Add(this.DeleteObjConditionButton);
            this.MainTabPage.Controls.Add(this.DeleteVitalParamButton);
            this.MainTabPage.Controls.Add(this.ObjConditionButton);
            this.MainTabPage.Controls.Add(this.DeleteAnamnesisButton);
            this.MainTabPage.Controls.Add(this.DiagnosesButton);
            this.MainTabPage.Controls.Add(this.DeleteEduButton);
            this.MainTabPage.Controls.Add(this.WorkButton);
            this.MainTabPage.Controls.Add(this.DeleteWorkButton);
            this.MainTabPage.Controls.Add(this.EduButton);
            this.MainTabPage.Controls.Add(this.DeleteDiagnosesButton);
            this.MainTabPage.Controls.Add(this.StatecurButton);
            this.MainTabPage.Controls.Add(this.VitalParamButton);
            this.MainTabPage.Controls.Add(this.DelContactLinkLabel);
            this.MainTabPage.Controls.Add(this.DelMemberLinkLabel);
            this.MainTabPage.Controls.Add(this.AddContactLinkLabel);
            this.MainTabPage.Controls.Add(this.AddMemberLinkLabel);
            this.MainTabPage.Controls.Add(this.ProviderOrganizationLabel);
            this.MainTabPage.Controls.Add(this.InsurancePolicyTypeLabel);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(751, 521);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Основная информация";
            this.MainTabPage.UseVisualStyleBackColor = true;

            this.ExistAddrInfDbcCheckBox.AutoSize = true;
            this.ExistAddrInfDbcCheckBox.Location = new System.Drawing.Point(23, 260);
            this.ExistAddrInfDbcCheckBox.Name = "ExistAddrInfDbcCheckBox";
            this.ExistAddrInfDbcCheckBox.Size = new System.Drawing.Size(110, 17);
            this.ExistAddrInfDbcCheckBox.TabIndex = 63;
            this.ExistAddrInfDbcCheckBox.Text = "Инф. об адресах";
            this.ExistAddrInfDbcCheckBox.UseVisualStyleBackColor = true;
            this.ExistAddrInfDbcCheckBox.CheckedChanged += new System.EventHandler(this.ExistAddrInfDbcCheckBox_CheckedChanged);

            this.AddressesGroupBox.Controls.Add(this.panel2);
            this.AddressesGroupBox.Controls.Add(this.panel1);
            this.AddressesGroupBox.Controls.Add(this.CheckFIASDataLegalAddressButton);
            this.AddressesGroupBox.Controls.Add(this.CheckFIASDataRealAddressButton);
            this.AddressesGroupBox.Controls.Add(this.RealFullADDRLabel);
            this.AddressesGroupBox.Controls.Add(this.LegalFullADDRDbcFullTextSearchComboBox);
            this.AddressesGroupBox.Controls.Add(this.LegalFullADDRLabel);
            this.AddressesGroupBox.Controls.Add(this.RealFullADDRDbcFullTextSearchComboBox);
            this.AddressesGroupBox.Location = new System.Drawing.Point(10, 261);
            this.AddressesGroupBox.Name = "AddressesGroupBox";
            this.AddressesGroupBox.Size = new System.Drawing.Size(732, 69);
            this.AddressesGroupBox.TabIndex = 22;
            this.AddressesGroupBox.TabStop = false;
            this.AddressesGroupBox.Text = "                                      ";

            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.FindFIASLegalAddressLabel);
            this.panel2.Controls.Add(this.LegalAddressPictureBox);
            this.panel2.Location = new System.Drawing.Point(567, 14);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(133, 21);
            this.panel2.TabIndex = 70;

            this.FindFIASLegalAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FindFIASLegalAddressLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FindFIASLegalAddressLabel.Location = new System.Drawing.Point(20, 0);
            this.FindFIASLegalAddressLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.FindFIASLegalAddressLabel.Name = "FindFIASLegalAddressLabel";
            this.FindFIASLegalAddressLabel.Size = new System.Drawing.Size(113, 21);
            this.FindFIASLegalAddressLabel.TabIndex = 69;
            this.FindFIASLegalAddressLabel.Text = "Не найден в ФИАС";
            this.FindFIASLegalAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.LegalAddressPictureBox.BackgroundImage = global::AKUZ.Client.Properties.Resources.Warning16x16;
            this.LegalAddressPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.LegalAddressPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.LegalAddressPictureBox.Location = new System.Drawing.Point(0, 0);
            this.LegalAddressPictureBox.Name = "LegalAddressPictureBox";
            this.LegalAddressPictureBox.Size = new System.Drawing.Size(20, 21);
            this.LegalAddressPictureBox.TabIndex = 0;
            this.LegalAddressPictureBox.TabStop = false;

            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.FindFIASRealAddressLabel);
            this.panel1.Controls.Add(this.RealAddressPictureBox);
            this.panel1.Location = new System.Drawing.Point(567, 40);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(133, 21);
            this.panel1.TabIndex = 64;

            this.FindFIASRealAddressLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FindFIASRealAddressLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FindFIASRealAddressLabel.Location = new System.Drawing.Point(20, 0);
            this.FindFIASRealAddressLabel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.FindFIASRealAddressLabel.Name = "FindFIASRealAddressLabel";
            this.FindFIASRealAddressLabel.Size = new System.Drawing.Size(113, 21);
            this.FindFIASRealAddressLabel.TabIndex = 69;
            this.FindFIASRealAddressLabel.Text = "Не найден в ФИАС";
            this.FindFIASRealAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.RealAddressPictureBox.BackgroundImage = global::AKUZ.Client.Properties.Resources.Warning16x16;
            this.RealAddressPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RealAddressPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.RealAddressPictureBox.Location = new System.Drawing.Point(0, 0);
            this.RealAddressPictureBox.Name = "RealAddressPictureBox";
            this.RealAddressPictureBox.Size = new System.Drawing.Size(20, 21);
            this.RealAddressPictureBox.TabIndex = 0;
            this.RealAddressPictureBox.TabStop = false;

            this.CheckFIASDataLegalAddressButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.CheckFIASDataLegalAddressButton.Location = new System.Drawing.Point(703, 14);
            this.CheckFIASDataLegalAddressButton.Name = "CheckFIASDataLegalAddressButton";
            this.CheckFIASDataLegalAddressButton.Size = new System.Drawing.Size(23, 21);
            this.CheckFIASDataLegalAddressButton.TabIndex = 74;
            this.CheckFIASDataLegalAddressButton.TabStop = false;
            this.CheckFIASDataLegalAddressButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.CheckFIASDataLegalAddressButton.UseVisualStyleBackColor = true;
            this.CheckFIASDataLegalAddressButton.Click += new System.EventHandler(this.CheckFIASDataLegalAddressLabel_Click);

            this.CheckFIASDataRealAddressButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.CheckFIASDataRealAddressButton.Location = new System.Drawing.Point(703, 40);
            this.CheckFIASDataRealAddressButton.Name = "CheckFIASDataRealAddressButton";
            this.CheckFIASDataRealAddressButton.Size = new System.Drawing.Size(23, 21);
            this.CheckFIASDataRealAddressButton.TabIndex = 73;
            this.CheckFIASDataRealAddressButton.TabStop = false;
            this.CheckFIASDataRealAddressButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.CheckFIASDataRealAddressButton.UseVisualStyleBackColor = true;
            this.CheckFIASDataRealAddressButton.Click += new System.EventHandler(this.CheckFIASDataRealAddressButton_Click);

            this.RealFullADDRLabel.AutoSize = true;
            this.RealFullADDRLabel.Location = new System.Drawing.Point(8, 43);
            this.RealFullADDRLabel.Name = "RealFullADDRLabel";
            this.RealFullADDRLabel.Size = new System.Drawing.Size(105, 13);
            this.RealFullADDRLabel.TabIndex = 61;
            this.RealFullADDRLabel.Text = "Место жительства:";

            this.LegalFullADDRDbcFullTextSearchComboBox.AllowResizeDropDown = true;
            this.LegalFullADDRDbcFullTextSearchComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LegalFullADDRDbcFullTextSearchComboBox.Cacheable = false;
            this.LegalFullADDRDbcFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.LegalFullADDRDbcFullTextSearchComboBox.DisplayPath = null;
            this.LegalFullADDRDbcFullTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.LegalFullADDRDbcFullTextSearchComboBox.FetchAttributes = null;
            this.LegalFullADDRDbcFullTextSearchComboBox.ForceReadOnly = true;
            this.LegalFullADDRDbcFullTextSearchComboBox.HiddenFilter = null;
            this.LegalFullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
            this.LegalFullADDRDbcFullTextSearchComboBox.Location = new System.Drawing.Point(135, 14);
            this.LegalFullADDRDbcFullTextSearchComboBox.MinQueryItemCount = 10;
            this.LegalFullADDRDbcFullTextSearchComboBox.Name = "LegalFullADDRDbcFullTextSearchComboBox";
            this.LegalFullADDRDbcFullTextSearchComboBox.Size = new System.Drawing.Size(426, 21);
            this.LegalFullADDRDbcFullTextSearchComboBox.TabIndex = 0;
            this.LegalFullADDRDbcFullTextSearchComboBox.TempTableMode = false;

            this.LegalFullADDRLabel.AutoSize = true;
            this.LegalFullADDRLabel.Location = new System.Drawing.Point(8, 18);
            this.LegalFullADDRLabel.Name = "LegalFullADDRLabel";
            this.LegalFullADDRLabel.Size = new System.Drawing.Size(109, 13);
            this.LegalFullADDRLabel.TabIndex = 61;
            this.LegalFullADDRLabel.Text = "Место регистрации:";

            this.RealFullADDRDbcFullTextSearchComboBox.AllowResizeDropDown = true;
            this.RealFullADDRDbcFullTextSearchComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RealFullADDRDbcFullTextSearchComboBox.Cacheable = false;
            this.RealFullADDRDbcFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.RealFullADDRDbcFullTextSearchComboBox.DisplayPath = null;
            this.RealFullADDRDbcFullTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.RealFullADDRDbcFullTextSearchComboBox.FetchAttributes = null;
            this.RealFullADDRDbcFullTextSearchComboBox.ForceReadOnly = true;
            this.RealFullADDRDbcFullTextSearchComboBox.HiddenFilter = null;
            this.RealFullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
            this.RealFullADDRDbcFullTextSearchComboBox.Location = new System.Drawing.Point(135, 40);
            this.RealFullADDRDbcFullTextSearchComboBox.MinQueryItemCount = 10;
            this.RealFullADDRDbcFullTextSearchComboBox.Name = "RealFullADDRDbcFullTextSearchComboBox";
            this.RealFullADDRDbcFullTextSearchComboBox.Size = new System.Drawing.Size(426, 21);
            this.RealFullADDRDbcFullTextSearchComboBox.TabIndex = 1;
            this.RealFullADDRDbcFullTextSearchComboBox.TempTableMode = false;

            this.CdaMseReferralPatientContactsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ContactTypeColumnHeader,
            this.ValueColumnHeader});
            this.CdaMseReferralPatientContactsDbcListView.FullRowSelect = true;
            this.CdaMseReferralPatientContactsDbcListView.GridLines = true;
            this.CdaMseReferralPatientContactsDbcListView.HeaderImages = null;
            this.CdaMseReferralPatientContactsDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.CdaMseReferralPatientContactsDbcListView.HideSelection = false;
            this.CdaMseReferralPatientContactsDbcListView.Location = new System.Drawing.Point(391, 64);
            this.CdaMseReferralPatientContactsDbcListView.MultiSelect = false;
            this.CdaMseReferralPatientContactsDbcListView.Name = "CdaMseReferralPatientContactsDbcListView";
            this.CdaMseReferralPatientContactsDbcListView.OwnerDraw = true;
            this.CdaMseReferralPatientContactsDbcListView.SelectedObject = null;
            this.CdaMseReferralPatientContactsDbcListView.ShowItemToolTips = true;
            this.CdaMseReferralPatientContactsDbcListView.Size = new System.Drawing.Size(351, 58);
            this.CdaMseReferralPatientContactsDbcListView.StyleType = null;
            this.CdaMseReferralPatientContactsDbcListView.TabIndex = 17;
            this.CdaMseReferralPatientContactsDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaMseReferralPatientContactsDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaMseReferralPatientContactsDbcListView.ViewFilter = null;

            this.ContactTypeColumnHeader.Text = "Тип контакта";
            this.ContactTypeColumnHeader.Width = 110;

            this.ValueColumnHeader.Text = "Значение";
            this.ValueColumnHeader.Width = 194;

            this.AdministrativeGenderCodeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AdministrativeGenderCodeVCLibLinkBox.EnteredText = "";
            this.AdministrativeGenderCodeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AdministrativeGenderCodeVCLibLinkBox.ForceReadOnly = true;
            this.AdministrativeGenderCodeVCLibLinkBox.Location = new System.Drawing.Point(103, 127);
            this.AdministrativeGenderCodeVCLibLinkBox.Name = "AdministrativeGenderCodeVCLibLinkBox";
            this.AdministrativeGenderCodeVCLibLinkBox.Size = new System.Drawing.Size(120, 20);
            this.AdministrativeGenderCodeVCLibLinkBox.TabIndex = 7;

            this.AdministrativeGenderCodeLabel.AutoSize = true;
            this.AdministrativeGenderCodeLabel.Location = new System.Drawing.Point(9, 131);
            this.AdministrativeGenderCodeLabel.Name = "AdministrativeGenderCodeLabel";
            this.AdministrativeGenderCodeLabel.Size = new System.Drawing.Size(30, 13);
            this.AdministrativeGenderCodeLabel.TabIndex = 59;
            this.AdministrativeGenderCodeLabel.Text = "Пол:";

            this.ProviderOrganizationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ProviderOrganizationVCLibLinkBox.EnteredText = "";
            this.ProviderOrganizationVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ProviderOrganizationVCLibLinkBox.ForceReadOnly = true;
            this.ProviderOrganizationVCLibLinkBox.Location = new System.Drawing.Point(391, 145);
            this.ProviderOrganizationVCLibLinkBox.Name = "ProviderOrganizationVCLibLinkBox";
            this.ProviderOrganizationVCLibLinkBox.Size = new System.Drawing.Size(349, 20);
            this.ProviderOrganizationVCLibLinkBox.TabIndex = 18;

            this.IdentityDocLinkLabel.AutoSize = true;
            this.IdentityDocLinkLabel.Location = new System.Drawing.Point(9, 223);
            this.IdentityDocLinkLabel.Name = "IdentityDocLinkLabel";
            this.IdentityDocLinkLabel.Size = new System.Drawing.Size(200, 13);
            this.IdentityDocLinkLabel.TabIndex = 12;
            this.IdentityDocLinkLabel.TabStop = true;
            this.IdentityDocLinkLabel.Text = "Документ, удостоверяющий личность";
            this.IdentityDocLinkLabel.Click += new System.EventHandler(this.IdentityDocLinkLabel_Click);

            this.PolicyNumberLabel.AutoSize = true;
            this.PolicyNumberLabel.Location = new System.Drawing.Point(159, 203);
            this.PolicyNumberLabel.Name = "PolicyNumberLabel";
            this.PolicyNumberLabel.Size = new System.Drawing.Size(83, 13);
            this.PolicyNumberLabel.TabIndex = 50;
            this.PolicyNumberLabel.Text = "Номер полиса:";

            this.ConsentButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ConsentButton.Location = new System.Drawing.Point(271, 488);
            this.ConsentButton.Name = "ConsentButton";
            this.ConsentButton.Size = new System.Drawing.Size(198, 23);
            this.ConsentButton.TabIndex = 41;
            this.ConsentButton.Text = "Сведения о согласии";
            this.ConsentButton.UseVisualStyleBackColor = true;
            this.ConsentButton.Click += new System.EventHandler(this.ConsentButton_Click);

            this.DeleteConsentButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteConsentButton.Location = new System.Drawing.Point(471, 488);
            this.DeleteConsentButton.Name = "DeleteConsentButton";
            this.DeleteConsentButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteConsentButton.TabIndex = 42;
            this.DeleteConsentButton.UseVisualStyleBackColor = true;
            this.DeleteConsentButton.Click += new System.EventHandler(this.DeleteConsentButton_Click);

            this.PolicyNumberDbcTextBox.ForceReadOnly = true;
            this.PolicyNumberDbcTextBox.Location = new System.Drawing.Point(246, 199);
            this.PolicyNumberDbcTextBox.Name = "PolicyNumberDbcTextBox";
            this.PolicyNumberDbcTextBox.Size = new System.Drawing.Size(116, 20);
            this.PolicyNumberDbcTextBox.TabIndex = 11;

            this.PolicySeriesLabel.AutoSize = true;
            this.PolicySeriesLabel.Location = new System.Drawing.Point(9, 203);
            this.PolicySeriesLabel.Name = "PolicySeriesLabel";
            this.PolicySeriesLabel.Size = new System.Drawing.Size(80, 13);
            this.PolicySeriesLabel.TabIndex = 48;
            this.PolicySeriesLabel.Text = "Серия полиса:";

            this.PolicySeriesDbcTextBox.ForceReadOnly = true;
            this.PolicySeriesDbcTextBox.Location = new System.Drawing.Point(103, 199);
            this.PolicySeriesDbcTextBox.Name = "PolicySeriesDbcTextBox";
            this.PolicySeriesDbcTextBox.Size = new System.Drawing.Size(52, 20);
            this.PolicySeriesDbcTextBox.TabIndex = 10;

            this.InsurancePolicyTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InsurancePolicyTypeVCLibLinkBox.EnteredText = "";
            this.InsurancePolicyTypeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InsurancePolicyTypeVCLibLinkBox.ForceReadOnly = true;
            this.InsurancePolicyTypeVCLibLinkBox.Location = new System.Drawing.Point(103, 175);
            this.InsurancePolicyTypeVCLibLinkBox.Name = "InsurancePolicyTypeVCLibLinkBox";
            this.InsurancePolicyTypeVCLibLinkBox.Size = new System.Drawing.Size(259, 20);
            this.InsurancePolicyTypeVCLibLinkBox.TabIndex = 9;

            this.BirthTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthTimeVCLibDateBox.ForceReadOnly = true;
            this.BirthTimeVCLibDateBox.Location = new System.Drawing.Point(103, 151);
            this.BirthTimeVCLibDateBox.Name = "BirthTimeVCLibDateBox";
            this.BirthTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthTimeVCLibDateBox.TabIndex = 8;

            this.BirthTimeLabel.AutoSize = true;
            this.BirthTimeLabel.Location = new System.Drawing.Point(7, 154);
            this.BirthTimeLabel.Name = "BirthTimeLabel";
            this.BirthTimeLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthTimeLabel.TabIndex = 44;
            this.BirthTimeLabel.Text = "Дата рождения:";

            this.FatherNameDbcTextBox.ForceReadOnly = true;
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(103, 102);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(261, 20);
            this.FatherNameDbcTextBox.TabIndex = 6;

            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(9, 105);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 42;
            this.FatherNameLabel.Text = "Отчество:";

            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(9, 81);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 40;
            this.FirstNameLabel.Text = "Имя:";

            this.FirstNameDbcTextBox.ForceReadOnly = true;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(103, 78);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(261, 20);
            this.FirstNameDbcTextBox.TabIndex = 5;

            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(9, 56);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 38;
            this.LastNameLabel.Text = "Фамилия:";

            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(103, 53);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(261, 20);
            this.LastNameDbcTextBox.TabIndex = 4;

            this.CdaMseReferralPatientContactsLabel.AutoSize = true;
            this.CdaMseReferralPatientContactsLabel.Location = new System.Drawing.Point(388, 48);
            this.CdaMseReferralPatientContactsLabel.Name = "CdaMseReferralPatientContactsLabel";
            this.CdaMseReferralPatientContactsLabel.Size = new System.Drawing.Size(59, 13);
            this.CdaMseReferralPatientContactsLabel.TabIndex = 35;
            this.CdaMseReferralPatientContactsLabel.Text = "Контакты:";

            this.SNILSLabel.AutoSize = true;
            this.SNILSLabel.Location = new System.Drawing.Point(9, 30);
            this.SNILSLabel.Name = "SNILSLabel";
            this.SNILSLabel.Size = new System.Drawing.Size(48, 13);
            this.SNILSLabel.TabIndex = 35;
            this.SNILSLabel.Text = "СНИЛС:";

            this.SNILSAKUZMaskedTextBox.Editing = false;
            this.SNILSAKUZMaskedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILSAKUZMaskedTextBox.ForceReadOnly = true;
            this.SNILSAKUZMaskedTextBox.Location = new System.Drawing.Point(103, 27);
            this.SNILSAKUZMaskedTextBox.Mask = "999-999-999 99";
            this.SNILSAKUZMaskedTextBox.Name = "SNILSAKUZMaskedTextBox";
            this.SNILSAKUZMaskedTextBox.Size = new System.Drawing.Size(120, 21);
            this.SNILSAKUZMaskedTextBox.TabIndex = 3;

            this.DeleteSourcePaymentLinkLabel.AutoSize = true;
            this.DeleteSourcePaymentLinkLabel.LinkColor = System.Drawing.Color.Red;
            this.DeleteSourcePaymentLinkLabel.Location = new System.Drawing.Point(560, 29);
            this.DeleteSourcePaymentLinkLabel.Name = "DeleteSourcePaymentLinkLabel";
            this.DeleteSourcePaymentLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteSourcePaymentLinkLabel.TabIndex = 34;
            this.DeleteSourcePaymentLinkLabel.TabStop = true;
            this.DeleteSourcePaymentLinkLabel.Text = "Удалить";
            this.DeleteSourcePaymentLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteSourcePaymentLinkLabel_LinkClicked);

            this.DeleteCdaMseReferralGuardianLinkLabel.AutoSize = true;
            this.DeleteCdaMseReferralGuardianLinkLabel.LinkColor = System.Drawing.Color.Red;
            this.DeleteCdaMseReferralGuardianLinkLabel.Location = new System.Drawing.Point(314, 242);
            this.DeleteCdaMseReferralGuardianLinkLabel.Name = "DeleteCdaMseReferralGuardianLinkLabel";
            this.DeleteCdaMseReferralGuardianLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteCdaMseReferralGuardianLinkLabel.TabIndex = 34;
            this.DeleteCdaMseReferralGuardianLinkLabel.TabStop = true;
            this.DeleteCdaMseReferralGuardianLinkLabel.Text = "Удалить";
            this.DeleteCdaMseReferralGuardianLinkLabel.Click += new System.EventHandler(this.DeleteCdaMseReferralGuardianLinkLabel_Click);

            this.CdaMseReferralGuardianLinkLabel.AutoSize = true;
            this.CdaMseReferralGuardianLinkLabel.Location = new System.Drawing.Point(10, 242);
            this.CdaMseReferralGuardianLinkLabel.Name = "CdaMseReferralGuardianLinkLabel";
            this.CdaMseReferralGuardianLinkLabel.Size = new System.Drawing.Size(292, 13);
            this.CdaMseReferralGuardianLinkLabel.TabIndex = 13;
            this.CdaMseReferralGuardianLinkLabel.TabStop = true;
            this.CdaMseReferralGuardianLinkLabel.Text = "Сведения о законном (уполномоченном) представителе";
            this.CdaMseReferralGuardianLinkLabel.Click += new System.EventHandler(this.CdaMseReferralGuardianLinkLabel_Click);

            this.SourcePaymentLinkLabel.AutoSize = true;
            this.SourcePaymentLinkLabel.Location = new System.Drawing.Point(388, 29);
            this.SourcePaymentLinkLabel.Name = "SourcePaymentLinkLabel";
            this.SourcePaymentLinkLabel.Size = new System.Drawing.Size(166, 13);
            this.SourcePaymentLinkLabel.TabIndex = 14;
            this.SourcePaymentLinkLabel.TabStop = true;
            this.SourcePaymentLinkLabel.Text = "Сведения об источнике оплаты";
            this.SourcePaymentLinkLabel.Click += new System.EventHandler(this.SourcePaymentLinkLabel_Click);

            this.OpenAmbulanceEventDbcLabel.AutoSize = true;
            this.OpenAmbulanceEventDbcLabel.Location = new System.Drawing.Point(123, 5);
            this.OpenAmbulanceEventDbcLabel.Name = "OpenAmbulanceEventDbcLabel";
            this.OpenAmbulanceEventDbcLabel.Size = new System.Drawing.Size(57, 13);
            this.OpenAmbulanceEventDbcLabel.TabIndex = 1;
            this.OpenAmbulanceEventDbcLabel.Text = "dbcLabel1";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Случай обращения:";

            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(730, 2);
            this.label2.TabIndex = 27;

            this.RefreshPersDataLinkLabel.AutoSize = true;
            this.RefreshPersDataLinkLabel.Location = new System.Drawing.Point(306, 32);
            this.RefreshPersDataLinkLabel.Name = "RefreshPersDataLinkLabel";
            this.RefreshPersDataLinkLabel.Size = new System.Drawing.Size(56, 13);
            this.RefreshPersDataLinkLabel.TabIndex = 0;
            this.RefreshPersDataLinkLabel.TabStop = true;
            this.RefreshPersDataLinkLabel.Text = "Обновить";
            this.MainToolTip.SetToolTip(this.RefreshPersDataLinkLabel, "Обновить персональные данные в направлении их амбулаторной карты");
            this.RefreshPersDataLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefreshPersDataLinkLabel_LinkClicked);

            this.OpenAKLinkLabel.AutoSize = true;
            this.OpenAKLinkLabel.Location = new System.Drawing.Point(229, 32);
            this.OpenAKLinkLabel.Name = "OpenAKLinkLabel";
            this.OpenAKLinkLabel.Size = new System.Drawing.Size(68, 13);
            this.OpenAKLinkLabel.TabIndex = 0;
            this.OpenAKLinkLabel.TabStop = true;
            this.OpenAKLinkLabel.Text = "Открыть АК";
            this.MainToolTip.SetToolTip(this.OpenAKLinkLabel, "Открыть амбулаторную карты");
            this.OpenAKLinkLabel.Click += new System.EventHandler(this.OpenAKLinkLabel_Click);

            this.CreateAmbulanceEventLinkLabel.AutoSize = true;
            this.CreateAmbulanceEventLinkLabel.Location = new System.Drawing.Point(186, 5);
            this.CreateAmbulanceEventLinkLabel.Name = "CreateAmbulanceEventLinkLabel";
            this.CreateAmbulanceEventLinkLabel.Size = new System.Drawing.Size(83, 13);
            this.CreateAmbulanceEventLinkLabel.TabIndex = 0;
            this.CreateAmbulanceEventLinkLabel.TabStop = true;
            this.CreateAmbulanceEventLinkLabel.Text = "создать новый";
            this.CreateAmbulanceEventLinkLabel.Visible = false;
            this.CreateAmbulanceEventLinkLabel.Click += new System.EventHandler(this.CreateAmbulanceEventLinkLabel_Click);

            this.PrefillLinkLabel.AutoSize = true;
            this.PrefillLinkLabel.Location = new System.Drawing.Point(479, 5);
            this.PrefillLinkLabel.Name = "PrefillLinkLabel";
            this.PrefillLinkLabel.Size = new System.Drawing.Size(263, 13);
            this.PrefillLinkLabel.TabIndex = 2;
            this.PrefillLinkLabel.TabStop = true;
            this.PrefillLinkLabel.Text = "предзаполнить из ранее созданного направления";
            this.PrefillLinkLabel.Click += new System.EventHandler(this.PrefillLinkLabel_Click);

            this.SelectAmbulanceEventLinkLabel.AutoSize = true;
            this.SelectAmbulanceEventLinkLabel.Location = new System.Drawing.Point(279, 5);
            this.SelectAmbulanceEventLinkLabel.Name = "SelectAmbulanceEventLinkLabel";
            this.SelectAmbulanceEventLinkLabel.Size = new System.Drawing.Size(87, 13);
            this.SelectAmbulanceEventLinkLabel.TabIndex = 1;
            this.SelectAmbulanceEventLinkLabel.TabStop = true;
            this.SelectAmbulanceEventLinkLabel.Text = "выбрать другой";
            this.SelectAmbulanceEventLinkLabel.Visible = false;
            this.SelectAmbulanceEventLinkLabel.Click += new System.EventHandler(this.SelectAmbulanceEventLinkLabel_Click);

            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(375, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2, 240);
            this.label3.TabIndex = 25;

            this.AuthorLabel.AutoSize = true;
            this.AuthorLabel.Location = new System.Drawing.Point(386, 361);
            this.AuthorLabel.Name = "AuthorLabel";
            this.AuthorLabel.Size = new System.Drawing.Size(97, 13);
            this.AuthorLabel.TabIndex = 24;
            this.AuthorLabel.Text = "Автор документа:";

            this.AuthorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AuthorVCLibLinkBox.EnteredText = "";
            this.AuthorVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.AuthorVCLibLinkBox.Location = new System.Drawing.Point(496, 359);
            this.AuthorVCLibLinkBox.Name = "AuthorVCLibLinkBox";
            this.AuthorVCLibLinkBox.Size = new System.Drawing.Size(244, 20);
            this.AuthorVCLibLinkBox.TabIndex = 26;
            this.AuthorVCLibLinkBox.OnSelecting += new System.EventHandler(this.AuthorVCLibLinkBox_OnSelecting);

            this.ComissionEndDateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
            this.ComissionEndDateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ComissionEndDateDbcDateBox2.Location = new System.Drawing.Point(204, 359);
            this.ComissionEndDateDbcDateBox2.Name = "ComissionEndDateDbcDateBox2";
            this.ComissionEndDateDbcDateBox2.ShowCheckBox = true;
            this.ComissionEndDateDbcDateBox2.Size = new System.Drawing.Size(145, 20);
            this.ComissionEndDateDbcDateBox2.TabIndex = 24;

            this.ComissionStartDateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
            this.ComissionStartDateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ComissionStartDateDbcDateBox2.Location = new System.Drawing.Point(204, 335);
            this.ComissionStartDateDbcDateBox2.Name = "ComissionStartDateDbcDateBox2";
            this.ComissionStartDateDbcDateBox2.Size = new System.Drawing.Size(145, 20);
            this.ComissionStartDateDbcDateBox2.TabIndex = 23;

            this.DeleteProcButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteProcButton.Location = new System.Drawing.Point(471, 437);
            this.DeleteProcButton.Name = "DeleteProcButton";
            this.DeleteProcButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteProcButton.TabIndex = 40;
            this.DeleteProcButton.UseVisualStyleBackColor = true;
            this.DeleteProcButton.Click += new System.EventHandler(this.DeleteProcButton_Click);

            this.CdaMseReferralMembersDbcListView.CanOpenObjects = false;
            this.CdaMseReferralMembersDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PostColumnHeader});
            this.CdaMseReferralMembersDbcListView.FullRowSelect = true;
            this.CdaMseReferralMembersDbcListView.GridLines = true;
            this.CdaMseReferralMembersDbcListView.HeaderImages = null;
            this.CdaMseReferralMembersDbcListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.CdaMseReferralMembersDbcListView.HideSelection = false;
            this.CdaMseReferralMembersDbcListView.Location = new System.Drawing.Point(391, 184);
            this.CdaMseReferralMembersDbcListView.MultiSelect = false;
            this.CdaMseReferralMembersDbcListView.Name = "CdaMseReferralMembersDbcListView";
            this.CdaMseReferralMembersDbcListView.OwnerDraw = true;
            this.CdaMseReferralMembersDbcListView.SelectedObject = null;
            this.CdaMseReferralMembersDbcListView.ShowItemToolTips = true;
            this.CdaMseReferralMembersDbcListView.Size = new System.Drawing.Size(351, 77);
            this.CdaMseReferralMembersDbcListView.StyleType = null;
            this.CdaMseReferralMembersDbcListView.TabIndex = 21;
            this.CdaMseReferralMembersDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaMseReferralMembersDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaMseReferralMembersDbcListView.ViewFilter = null;
            this.CdaMseReferralMembersDbcListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaMseReferralMembersDbcListView_OnAdd);

            this.PostColumnHeader.Text = "Член врачебной комиссии";
            this.PostColumnHeader.Width = 273;

            this.ProcButton.Location = new System.Drawing.Point(271, 438);
            this.ProcButton.Name = "ProcButton";
            this.ProcButton.Size = new System.Drawing.Size(198, 23);
            this.ProcButton.TabIndex = 39;
            this.ProcButton.Text = "Медицинские обследования";
            this.ProcButton.UseVisualStyleBackColor = true;
            this.ProcButton.Click += new System.EventHandler(this.ProcButton_Click);

            this.ComissionEndDateLabel.AutoSize = true;
            this.ComissionEndDateLabel.Location = new System.Drawing.Point(10, 362);
            this.ComissionEndDateLabel.Name = "ComissionEndDateLabel";
            this.ComissionEndDateLabel.Size = new System.Drawing.Size(145, 13);
            this.ComissionEndDateLabel.TabIndex = 14;
            this.ComissionEndDateLabel.Text = "Дата окончания комиссии:";

            this.ComissionStartDateLabel.AutoSize = true;
            this.ComissionStartDateLabel.Location = new System.Drawing.Point(10, 339);
            this.ComissionStartDateLabel.Name = "ComissionStartDateLabel";
            this.ComissionStartDateLabel.Size = new System.Drawing.Size(127, 13);
            this.ComissionStartDateLabel.TabIndex = 14;
            this.ComissionStartDateLabel.Text = "Дата начала комиссии:";

            this.CdaMseReferralMembersLabel.AutoSize = true;
            this.CdaMseReferralMembersLabel.Location = new System.Drawing.Point(388, 168);
            this.CdaMseReferralMembersLabel.Name = "CdaMseReferralMembersLabel";
            this.CdaMseReferralMembersLabel.Size = new System.Drawing.Size(153, 13);
            this.CdaMseReferralMembersLabel.TabIndex = 14;
            this.CdaMseReferralMembersLabel.Text = "Члены врачебной комиссии:";

            this.DeleteLinkdocsButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteLinkdocsButton.Location = new System.Drawing.Point(719, 462);
            this.DeleteLinkdocsButton.Name = "DeleteLinkdocsButton";
            this.DeleteLinkdocsButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteLinkdocsButton.TabIndex = 50;
            this.DeleteLinkdocsButton.UseVisualStyleBackColor = true;
            this.DeleteLinkdocsButton.Click += new System.EventHandler(this.DeleteLinkdocsButton_Click);

            this.DeleteOutspecmedcareButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteOutspecmedcareButton.Location = new System.Drawing.Point(719, 437);
            this.DeleteOutspecmedcareButton.Name = "DeleteOutspecmedcareButton";
            this.DeleteOutspecmedcareButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteOutspecmedcareButton.TabIndex = 48;
            this.DeleteOutspecmedcareButton.UseVisualStyleBackColor = true;
            this.DeleteOutspecmedcareButton.Click += new System.EventHandler(this.DeleteOutspecmedcareButton_Click);

            this.DeleteRegimeButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteRegimeButton.Location = new System.Drawing.Point(719, 412);
            this.DeleteRegimeButton.Name = "DeleteRegimeButton";
            this.DeleteRegimeButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteRegimeButton.TabIndex = 46;
            this.DeleteRegimeButton.UseVisualStyleBackColor = true;
            this.DeleteRegimeButton.Click += new System.EventHandler(this.DeleteRegimeButton_Click);

            this.LinkdocsButton.Location = new System.Drawing.Point(519, 462);
            this.LinkdocsButton.Name = "LinkdocsButton";
            this.LinkdocsButton.Size = new System.Drawing.Size(198, 23);
            this.LinkdocsButton.TabIndex = 49;
            this.LinkdocsButton.Text = "Связанные документы";
            this.LinkdocsButton.UseVisualStyleBackColor = true;
            this.LinkdocsButton.Click += new System.EventHandler(this.LinkdocsButton_Click);

            this.OutspecmedcareButton.Location = new System.Drawing.Point(519, 437);
            this.OutspecmedcareButton.Name = "OutspecmedcareButton";
            this.OutspecmedcareButton.Size = new System.Drawing.Size(198, 23);
            this.OutspecmedcareButton.TabIndex = 47;
            this.OutspecmedcareButton.Text = "Посторонний спец. мед.уход";
            this.OutspecmedcareButton.UseVisualStyleBackColor = true;
            this.OutspecmedcareButton.Click += new System.EventHandler(this.OutspecmedcareButton_Click);

            this.RegimeButton.Location = new System.Drawing.Point(519, 412);
            this.RegimeButton.Name = "RegimeButton";
            this.RegimeButton.Size = new System.Drawing.Size(198, 23);
            this.RegimeButton.TabIndex = 45;
            this.RegimeButton.Text = "Рекомендации";
            this.RegimeButton.UseVisualStyleBackColor = true;
            this.RegimeButton.Click += new System.EventHandler(this.RegimeButton_Click);

            this.LegalAuthenticatorLabel.AutoSize = true;
            this.LegalAuthenticatorLabel.Location = new System.Drawing.Point(386, 340);
            this.LegalAuthenticatorLabel.Name = "LegalAuthenticatorLabel";
            this.LegalAuthenticatorLabel.Size = new System.Drawing.Size(100, 13);
            this.LegalAuthenticatorLabel.TabIndex = 5;
            this.LegalAuthenticatorLabel.Text = "Председатель ВК:";

            this.DeleteStatecurButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteStatecurButton.Location = new System.Drawing.Point(471, 413);
            this.DeleteStatecurButton.Name = "DeleteStatecurButton";
            this.DeleteStatecurButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteStatecurButton.TabIndex = 38;
            this.DeleteStatecurButton.UseVisualStyleBackColor = true;
            this.DeleteStatecurButton.Click += new System.EventHandler(this.DeleteStatecurButton_Click);

            this.LegalAuthenticatorVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LegalAuthenticatorVCLibLinkBox.EnteredText = "";
            this.LegalAuthenticatorVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LegalAuthenticatorVCLibLinkBox.Location = new System.Drawing.Point(496, 336);
            this.LegalAuthenticatorVCLibLinkBox.Name = "LegalAuthenticatorVCLibLinkBox";
            this.LegalAuthenticatorVCLibLinkBox.Size = new System.Drawing.Size(244, 20);
            this.LegalAuthenticatorVCLibLinkBox.TabIndex = 25;
            this.LegalAuthenticatorVCLibLinkBox.OnEdited += new System.EventHandler(this.LegalAuthenticatorVCLibLinkBox_OnEdited);
            this.LegalAuthenticatorVCLibLinkBox.OnSelecting += new System.EventHandler(this.LegalAuthenticatorVCLibLinkBox_OnSelecting);

            this.DeleteEduButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteEduButton.Location = new System.Drawing.Point(216, 438);
            this.DeleteEduButton.Name = "DeleteEduButton";
            this.DeleteEduButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteEduButton.TabIndex = 32;
            this.DeleteEduButton.UseVisualStyleBackColor = true;
            this.DeleteEduButton.Click += new System.EventHandler(this.DeleteEduButton_Click);

            this.WorkButton.Location = new System.Drawing.Point(15, 413);
            this.WorkButton.Name = "WorkButton";
            this.WorkButton.Size = new System.Drawing.Size(199, 23);
            this.WorkButton.TabIndex = 29;
            this.WorkButton.Text = "Трудовая деятельность";
            this.WorkButton.UseVisualStyleBackColor = true;
            this.WorkButton.Click += new System.EventHandler(this.WorkButton_Click);

            this.DeleteWorkButton.Image = global::AKUZ.Client.Properties.Resources.delete_16;
            this.DeleteWorkButton.Location = new System.Drawing.Point(216, 413);
            this.DeleteWorkButton.Name = "DeleteWorkButton";
            this.DeleteWorkButton.Size = new System.Drawing.Size(23, 23);
            this.DeleteWorkButton.TabIndex = 30;
            this.DeleteWorkButton.UseVisualStyleBackColor = true;
            this.DeleteWorkButton.Click += new System.EventHandler(this.DeleteWorkButton_Click);

            this.EduButton.Location = new System.Drawing.Point(15, 438);
            this.EduButton.Name = "EduButton";
            this.EduButton.Size = new System.Drawing.Size(199, 23);
            this.EduButton.TabIndex = 31;
            this.EduButton.Text = "Образование";
            this.EduButton.UseVisualStyleBackColor = true;
            this.EduButton.Click += new System.EventHandler(this.EduButton_Click);

            this.StatecurButton.Location = new System.Drawing.Point(271, 413);
            this.StatecurButton.Name = "StatecurButton";
            this.StatecurButton.Size = new System.Drawing.Size(198, 23);
            this.StatecurButton.TabIndex = 37;
            this.StatecurButton.Text = "Состояние при направлении";
            this.StatecurButton.UseVisualStyleBackColor = true;
            this.StatecurButton.Click += new System.EventHandler(this.StatecurButton_Click);

            this.DelContactLinkLabel.AutoSize = true;
            this.DelContactLinkLabel.Location = new System.Drawing.Point(669, 48);
            this.DelContactLinkLabel.Name = "DelContactLinkLabel";
            this.DelContactLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.DelContactLinkLabel.TabIndex = 16;
            this.DelContactLinkLabel.TabStop = true;
            this.DelContactLinkLabel.Text = "Удалить (del)";

            this.DelMemberLinkLabel.AutoSize = true;
            this.DelMemberLinkLabel.Location = new System.Drawing.Point(669, 168);
            this.DelMemberLinkLabel.Name = "DelMemberLinkLabel";
            this.DelMemberLinkLabel.Size = new System.Drawing.Size(73, 13);
            this.DelMemberLinkLabel.TabIndex = 20;
            this.DelMemberLinkLabel.TabStop = true;
            this.DelMemberLinkLabel.Text = "Удалить (del)";

            this.AddContactLinkLabel.AutoSize = true;
            this.AddContactLinkLabel.Location = new System.Drawing.Point(584, 48);
            this.AddContactLinkLabel.Name = "AddContactLinkLabel";
            this.AddContactLinkLabel.Size = new System.Drawing.Size(79, 13);
            this.AddContactLinkLabel.TabIndex = 15;
            this.AddContactLinkLabel.TabStop = true;
            this.AddContactLinkLabel.Text = "Добавить (ins)";

            this.AddMemberLinkLabel.AutoSize = true;
            this.AddMemberLinkLabel.Location = new System.Drawing.Point(584, 168);
            this.AddMemberLinkLabel.Name = "AddMemberLinkLabel";
            this.AddMemberLinkLabel.Size = new System.Drawing.Size(79, 13);
            this.AddMemberLinkLabel.TabIndex = 19;
            this.AddMemberLinkLabel.TabStop = true;
            this.AddMemberLinkLabel.Text = "Добавить (ins)";

            this.ProviderOrganizationLabel.AutoSize = true;
            this.ProviderOrganizationLabel.Location = new System.Drawing.Point(388, 128);
            this.ProviderOrganizationLabel.Name = "ProviderOrganizationLabel";
            this.ProviderOrganizationLabel.Size = new System.Drawing.Size(300, 13);
            this.ProviderOrganizationLabel.TabIndex = 56;
            this.ProviderOrganizationLabel.Text = "Организация (МО или его филиал), направившая на МСЭ:";

            this.InsurancePolicyTypeLabel.AutoSize = true;
            this.InsurancePolicyTypeLabel.Location = new System.Drawing.Point(8, 178);
            this.InsurancePolicyTypeLabel.Name = "InsurancePolicyTypeLabel";
            this.InsurancePolicyTypeLabel.Size = new System.Drawing.Size(95, 13);
            this.InsurancePolicyTypeLabel.TabIndex = 45;
            this.InsurancePolicyTypeLabel.Text = "Тип полиса ОМС:";

            this.CardNoteTabPage.Controls.Add(this.RequestNewAssociatedDocsLinkLabel);
            this.CardNoteTabPage.Controls.Add(this.OnlyResultsCheckBox);
            this.CardNoteTabPage.Controls.Add(this.EmdrMessagesDbcListView2);
            this.CardNoteTabPage.Controls.Add(this.CardNoteSignaturesForm);
            this.CardNoteTabPage.Controls.Add(this.CardNoteAssociationsDbcListView2);
            this.CardNoteTabPage.Controls.Add(this.InformAboutLinkDocRequestLinkLabel);
            this.CardNoteTabPage.Controls.Add(this.EmdrNoticesLabel);
            this.CardNoteTabPage.Controls.Add(this.EmdrMessagesLabel);
            this.CardNoteTabPage.Location = new System.Drawing.Point(4, 22);
            this.CardNoteTabPage.Name = "CardNoteTabPage";
            this.CardNoteTabPage.Size = new System.Drawing.Size(751, 521);
            this.CardNoteTabPage.TabIndex = 3;
            this.CardNoteTabPage.Text = "Медицинская документация";
            this.CardNoteTabPage.UseVisualStyleBackColor = true;

            this.RequestNewAssociatedDocsLinkLabel.AutoSize = true;
            this.RequestNewAssociatedDocsLinkLabel.Location = new System.Drawing.Point(175, 380);
            this.RequestNewAssociatedDocsLinkLabel.Name = "RequestNewAssociatedDocsLinkLabel";
            this.RequestNewAssociatedDocsLinkLabel.Size = new System.Drawing.Size(172, 13);
            this.RequestNewAssociatedDocsLinkLabel.TabIndex = 7;
            this.RequestNewAssociatedDocsLinkLabel.TabStop = true;
            this.RequestNewAssociatedDocsLinkLabel.Text = "Загрузить документы для связи";
            this.RequestNewAssociatedDocsLinkLabel.Click += new System.EventHandler(this.RequestNewAssociatedDocsLinkLabel_Click);

            this.OnlyResultsCheckBox.AutoSize = true;
            this.OnlyResultsCheckBox.Location = new System.Drawing.Point(620, 379);
            this.OnlyResultsCheckBox.Name = "OnlyResultsCheckBox";
            this.OnlyResultsCheckBox.Size = new System.Drawing.Size(125, 17);
            this.OnlyResultsCheckBox.TabIndex = 6;
            this.OnlyResultsCheckBox.Text = "Только результаты";
            this.OnlyResultsCheckBox.UseVisualStyleBackColor = true;
            this.OnlyResultsCheckBox.CheckedChanged += new System.EventHandler(this.OnlyResultsCheckBox_CheckedChanged);

            this.EmdrMessagesDbcListView2.CanAddObjects = false;
            this.EmdrMessagesDbcListView2.CanDeleteObjects = false;
            this.EmdrMessagesDbcListView2.CanOpenObjects = true;
            this.EmdrMessagesDbcListView2.ForceReadOnly = false;
            this.EmdrMessagesDbcListView2.FullRowSelect = true;
            this.EmdrMessagesDbcListView2.GridLines = true;
            this.EmdrMessagesDbcListView2.HideSelection = false;
            this.EmdrMessagesDbcListView2.Location = new System.Drawing.Point(8, 270);
            this.EmdrMessagesDbcListView2.Name = "EmdrMessagesDbcListView2";
            this.EmdrMessagesDbcListView2.OwnerDraw = true;
            this.EmdrMessagesDbcListView2.SelectedObject = null;
            this.EmdrMessagesDbcListView2.ShowItemToolTips = true;
            this.EmdrMessagesDbcListView2.Size = new System.Drawing.Size(737, 102);
            this.EmdrMessagesDbcListView2.StyleType = null;
            this.EmdrMessagesDbcListView2.TabIndex = 5;
            this.EmdrMessagesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.EmdrMessagesDbcListView2.View = System.Windows.Forms.View.Details;

            this.CardNoteSignaturesForm.DisplayAttributes = null;
            this.CardNoteSignaturesForm.DisplayFormat = null;
            this.CardNoteSignaturesForm.InModalState = false;
            this.CardNoteSignaturesForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.CardNoteSignaturesForm.Location = new System.Drawing.Point(8, 3);
            this.CardNoteSignaturesForm.Name = "CardNoteSignaturesForm";
            this.CardNoteSignaturesForm.ShowErrorsForm = true;
            this.CardNoteSignaturesForm.Size = new System.Drawing.Size(737, 246);
            this.CardNoteSignaturesForm.TabIndex = 4;

            this.CardNoteAssociationsDbcListView2.CanAddObjects = false;
            this.CardNoteAssociationsDbcListView2.CanOpenObjects = true;
            this.CardNoteAssociationsDbcListView2.ForceReadOnly = false;
            this.CardNoteAssociationsDbcListView2.FullRowSelect = true;
            this.CardNoteAssociationsDbcListView2.GridLines = true;
            this.CardNoteAssociationsDbcListView2.HideSelection = false;
            this.CardNoteAssociationsDbcListView2.Location = new System.Drawing.Point(8, 400);
            this.CardNoteAssociationsDbcListView2.Name = "CardNoteAssociationsDbcListView2";
            this.CardNoteAssociationsDbcListView2.OwnerDraw = true;
            this.CardNoteAssociationsDbcListView2.SelectedObject = null;
            this.CardNoteAssociationsDbcListView2.ShowItemToolTips = true;
            this.CardNoteAssociationsDbcListView2.Size = new System.Drawing.Size(737, 107);
            this.CardNoteAssociationsDbcListView2.StyleType = null;
            this.CardNoteAssociationsDbcListView2.TabIndex = 3;
            this.CardNoteAssociationsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CardNoteAssociationsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CardNoteAssociationsDbcListView2.OnOpen += new PriteTra.UI.DbcListViewEventHandler(this.CardNoteAssociationsDbcListView2_OnOpen);
            this.CardNoteAssociationsDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.CardNoteAssociationsDbcListView2_OnDel);

            this.InformAboutLinkDocRequestLinkLabel.AutoSize = true;
            this.InformAboutLinkDocRequestLinkLabel.Location = new System.Drawing.Point(353, 380);
            this.InformAboutLinkDocRequestLinkLabel.Name = "InformAboutLinkDocRequestLinkLabel";
            this.InformAboutLinkDocRequestLinkLabel.Size = new System.Drawing.Size(259, 13);
            this.InformAboutLinkDocRequestLinkLabel.TabIndex = 2;
            this.InformAboutLinkDocRequestLinkLabel.TabStop = true;
            this.InformAboutLinkDocRequestLinkLabel.Text = "Запросить существующие связанные документы";
            this.InformAboutLinkDocRequestLinkLabel.Click += new System.EventHandler(this.InformAboutLinkDocRequestLinkLabel_Click);

            this.EmdrNoticesLabel.AutoSize = true;
            this.EmdrNoticesLabel.Location = new System.Drawing.Point(8, 380);
            this.EmdrNoticesLabel.Name = "EmdrNoticesLabel";
            this.EmdrNoticesLabel.Size = new System.Drawing.Size(123, 13);
            this.EmdrNoticesLabel.TabIndex = 1;
            this.EmdrNoticesLabel.Text = "Связанные документы";

            this.EmdrMessagesLabel.AutoSize = true;
            this.EmdrMessagesLabel.Location = new System.Drawing.Point(8, 252);
            this.EmdrMessagesLabel.Name = "EmdrMessagesLabel";
            this.EmdrMessagesLabel.Size = new System.Drawing.Size(137, 13);
            this.EmdrMessagesLabel.TabIndex = 1;
            this.EmdrMessagesLabel.Text = "Результаты регистрации:";

            this.LifeTimer.Interval = 60000;
            this.LifeTimer.Tick += new System.EventHandler(this.LifeTimer_Tick);

            this.PrintButton.BackColor = System.Drawing.SystemColors.Control;
            this.PrintButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PrintButton.ForeColor = System.Drawing.SystemColors.Highlight;
            this.PrintButton.Location = new System.Drawing.Point(498, 556);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(264, 28);
            this.PrintButton.TabIndex = 4;
            this.PrintButton.Text = "Печать";
            this.PrintButton.UseVisualStyleBackColor = false;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);

            this.CreateContentButton.BackColor = System.Drawing.SystemColors.Control;
            this.CreateContentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CreateContentButton.ForeColor = System.Drawing.SystemColors.Highlight;
            this.CreateContentButton.Location = new System.Drawing.Point(7, 556);
            this.CreateContentButton.Name = "CreateContentButton";
            this.CreateContentButton.Size = new System.Drawing.Size(449, 28);
            this.CreateContentButton.TabIndex = 5;
            this.CreateContentButton.Text = "Сформировать документ";
            this.CreateContentButton.UseVisualStyleBackColor = false;
            this.CreateContentButton.Click += new System.EventHandler(this.CreateContentButton_Click);

            this.DeleteContentButton.BackColor = System.Drawing.SystemColors.Control;
            this.DeleteContentButton.BackgroundImage = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteContentButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DeleteContentButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DeleteContentButton.ForeColor = System.Drawing.SystemColors.Highlight;
            this.DeleteContentButton.Location = new System.Drawing.Point(462, 556);
            this.DeleteContentButton.Name = "DeleteContentButton";
            this.DeleteContentButton.Size = new System.Drawing.Size(30, 28);
            this.DeleteContentButton.TabIndex = 6;
            this.DeleteContentButton.UseVisualStyleBackColor = false;
            this.DeleteContentButton.Click += new System.EventHandler(this.DeleteContentButton_Click);

            this.MainToolTip.IsBalloon = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DeleteContentButton);
            this.Controls.Add(this.CreateContentButton);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.MainTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(767, 586);
            this.MinimumSize = new System.Drawing.Size(767, 586);
            this.Name = "CdaMseReferralForm";
            this.Size = new System.Drawing.Size(767, 586);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.MainTabPage.PerformLayout();
            this.AddressesGroupBox.ResumeLayout(false);
            this.AddressesGroupBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LegalAddressPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RealAddressPictureBox)).EndInit();
            this.CardNoteTabPage.ResumeLayout(false);
            this.CardNoteTabPage.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region ObjectClasses
        private CdaMseReferral obj = null;
        public CdaMseReferralsForm ParentForm { get; set; }
        private Guid? contactId = null;
        private Guid? memberId = null;
        private ObjectsList<CdaMseReferralPatientContact> ListViewContacts = new ObjectsList<CdaMseReferralPatientContact>();
        private ObjectsList<CdaMseReferralMember> ListViewMembers = new ObjectsList<CdaMseReferralMember>();
        private BaseObjectController controller = new BaseObjectController();
        private CdaMseReferralController cdaMseReferralController = new CdaMseReferralController();
        private DirectionController directionController = new DirectionController();
        #endregion

        #region Public Functions

		public override BaseObject Object
		{
			get { return obj; }
			set {
				obj = value as CdaMseReferral;

                if (obj == null)
                    return;

                // For service cases the identifier check runs before any controls are touched, so
                // the check sees the object exactly as it was loaded.
                if (obj.Assoc.ServiceCaseFlg)
                    obj.CheckElvovexUnifiedIdentifierBr();

                // FetchOnlyData opens the form read-only. This setter therefore disables every
                // action that writes: the refresh, contact and member links, and the
                // linked-document request on load.
                RefreshPersDataLinkLabel.Enabled = !FetchOnlyData;
                // Registration results and linked documents exist only for a saved referral, so
                // their labels are hidden while the object is being created.
                EmdrNoticesLabel.Visible = EmdrMessagesLabel.Visible = !CreatingObject;

                // Запрос существующих сопроводительных документов
                obj.RefreshLinkDocsOnLoad = !FetchOnlyData;

                AddContactLinkLabel.Enabled = DelContactLinkLabel.Enabled = !FetchOnlyData;
                AddMemberLinkLabel.Enabled = DelMemberLinkLabel.Enabled = !FetchOnlyData;
            }
		}

        /// <summary>
        /// Copies personal data from the linked ambulatory card (Ext2pkey) into the referral. Each
        /// field is copied only when the card's value is not null, so null values on the card never
        /// clear data already on the referral. Addresses are copied after the person block and are
        /// also skipped when null.
        /// </summary>
        private void RefreshPersDataOmport()
		{
			if (obj != null && obj.Assoc.Ext2pkey != null)
            {
                var ak = obj.Assoc.Ext2pkey;

                if (!MetadataUtil.IsNullObjectAndNullComplex(ak.Person))
                {
                    var person = ak.Person;

                    if (person.BirthDt != null)
                        obj.BirthTime = person.BirthDt;

                    if (person.SurNm != null)
                        obj.LastName = person.SurNm;

                    if (person.FirstNm != null)
                        obj.FirstName = person.FirstNm;

                    if (person.PatrNm != null)
                        obj.FatherName = person.PatrNm;

                    if (person.SexCdComplVc != null)
                        obj.AdministrativeGenderCode = person.SexCdComplVc.Complex;

                    if (!MetadataUtil.IsNullObjectAndNullComplex(person.SnilsPfr))
                    {
                        var snils = person.SnilsPfr;

                        if (snils.SnilsNb != null)
                        {
                            obj.SNILS = snils.SnilsNb;
                            SNILSAKUZMaskedTextBox.Text = snils.SnilsNb;
                        }
                    }

                    // Поиск карты
                    if (!MetadataUtil.IsNullObjectAndNullComplex(obj.Person))
                    {
                        var person2 = obj.Person;

                        // The comparison uses the registry person's fields as they stand,
                        // including nulls. A registry person with a null surname therefore counts
                        // as different and causes the Person record to be rewritten with a null
                        // surname, even though the fields on the referral were left unchanged for
                        // nulls above.
                        if (person2.LastName != person.SurNm ||
                            person2.FirstName != person.FirstNm ||
                            person2.FatherName != person.PatrNm ||
                            person2.SexCdComplVc != person.SexCdComplVc ||
                            person2.BirthTime != person.BirthDt)
                        {
                            // Runs only when the card's person differs from the registry person in
                            // name, sex or birth date. It fetches the Person record by key and
                            // overwrites its name, sex and birth date from the registry, then
                            // persists it at once. The save happens outside the form's own save.
                            // Indexing [0] assumes the fetch returns at least one row, and the
                            // (DateTime) cast on BirthDt throws if the birth date is null.
                            var person1 = new ClientExecutor().Fetch(
                                ClassLoader.GetClassName("Person"),
                                new Expression(Field.Alias("Person", "pkey"), Field.Par("personpkey")),
                                new NameValueCollection { { "personpkey", obj.Person.Complex.Key.ToString() } })[0] as Person;

                            person1.LastName = person.SurNm;
                            person1.FirstName = person.FirstNm;
                            person1.FatherName = person.PatrNm;
                            person1.SexCodevl = person.SexCdComplVc?.Complex;
                            person1.BirthTime = (DateTime)person.BirthDt;
                            person1.UpdateExecutor().Execute();
                        }
                    }
                       
                }

                if (obj.Assoc.Ext2pkey.Adr1pkey != null)
                    obj.Adr1pkey = obj.Assoc.Ext2pkey.Adr1pkey;
                if (obj.Assoc.Ext2pkey.Adr2pkey != null)
                    obj.Adr2pkey = obj.Assoc.Ext2pkey.Adr2pkey;
            }
		}

        /// <summary>
        /// Заполнение ФИО и ДР в огранизации, назначившей МСЭ 
        /// из амбулаторной карты пациента с типом доков АК
        /// </summary>
        private void RefreshPersonFio()
		{
			if (obj != null && obj.Assoc.Ext2pkey != null)
            {
                var ak = obj.Assoc.Ext2pkey;

                if (!MetadataUtil.IsNullObjectAndNullComplex(ak.Person))
                {
                    var person = ak.Person;

                    if (person.BirthDt != null)
                        obj.OrganizationBirthTime = person.BirthDt;

                    if (person.SurNm != null)
                        obj.OrganizationLastName = person.SurNm;

                    if (person.FirstNm != null)
                        obj.OrganizationFirstName = person.FirstNm;

                    if (person.PatrNm != null)
                        obj.OrganizationFatherName = person.PatrNm;
                }
            }
		}
        #endregion

        #region Private Functions
        /// <summary>
        /// Runs only while Assoc.CheckFIASFlg is set. A registry search starts only for an address
        /// that exists and has no HouseFiasGuid yet. The warning icons are hidden before the search
        /// in both branches; FindAddressFIAS shows them again through UncheckFIAS when the search
        /// fails. Any exception is logged and swallowed, so a failed check never blocks the form.
        /// </summary>
        private void CheckFIAS()
        {
            try
            {
                if (obj != null && obj.Assoc.CheckFIASFlg)
                {
                    // Проверяется регистрационный адрес
                    if (!MetadataUtil.IsNullObjectAndNullComplex(obj.SourceLegalAdr) && !obj.SourceLegalAdr.HouseFiasGuid.HasValue)
                    {
                        FindFIASLegalAddressLabel.Visible = false;
                        LegalAddressPictureBox.Visible = false;
                        FindAddressFIAS(1);
                    }
                    else
                    {
                        FindFIASLegalAddressLabel.Visible = false;
                        LegalAddressPictureBox.Visible = false;
                    }
                    // Проверяется фактический адрес
                    if (!MetadataUtil.IsNullObjectAndNullComplex(obj.SourceRealAdr) && !obj.SourceRealAdr.HouseFiasGuid.HasValue)
                    {
                        FindFIASRealAddressLabel.Visible = false;
                        RealAddressPictureBox.Visible = false;
                        FindAddressFIAS(2);
                    }
                    else
                    {
                        FindFIASRealAddressLabel.Visible = false;
                        RealAddressPictureBox.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }
        }

        /// <summary>
        /// Marks both addresses as not found in the registry. It switches the combo boxes to
        /// cached, non-exact free-text search so the user can pick an address by hand. It then
        /// clears CheckFIASFlg, which stops CheckFIAS from searching again for this object.
        /// </summary>
        private void UncheckFIAS()
        {
            try
            {
                if (obj != null && obj.Assoc.CheckFIASFlg)
                {
                    if (obj.SourceLegalAdr != null)
                    {
                        FindFIASLegalAddressLabel.Visible = true;
                        LegalAddressPictureBox.Visible = true;
                        LegalFullADDRDbcFullTextSearchComboBox.Text = obj.SourceLegalAdr.AdrTxt;
                        LegalFullADDRDbcFullTextSearchComboBox.Cacheable = true;
                        LegalFullADDRDbcFullTextSearchComboBox.IsExactSearch = false;
                    }
                    if (obj.SourceRealAdr != null)
                    {
                        FindFIASRealAddressLabel.Visible = true;
                        RealAddressPictureBox.Visible = true;
                        RealFullADDRDbcFullTextSearchComboBox.Text = obj.SourceRealAdr.AdrTxt;
                        RealFullADDRDbcFullTextSearchComboBox.Cacheable = true;
                        RealFullADDRDbcFullTextSearchComboBox.IsExactSearch = false;
                    }
                    // The refresh buttons are shown only where the address box is editable. A
                    // read-only form therefore never offers a new search.
                    CheckFIASDataLegalAddressButton.Visible = !LegalFullADDRDbcFullTextSearchComboBox.ReadOnly;
                    CheckFIASDataRealAddressButton.Visible = !RealFullADDRDbcFullTextSearchComboBox.ReadOnly;
                    obj.Assoc.CheckFIASFlg = false;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }
        }
        #endregion

        #region FIAS

        /// <summary>
        /// number selects the address: 1 is the registration address (SourceLegalAdr) and 2 is the
        /// residence address (SourceRealAdr). Any other value searches with empty text and changes
        /// no address fields.
        /// </summary>
        private void FindAddressFIAS(int number)
        {
            DateTime d1 = DateTime.Now;
            var FiasController = new VCLib.Entities.FiasController();
            int timestamp;
            string addresstxt = "";
            string housestatekey1 = null;
            System.Guid? housekey1 = null;
            System.Object house;

            if (number == 1 && obj.SourceLegalAdr != null) //Регистрационный адрес
            {
                addresstxt = obj.SourceLegalAdr.AdrTxt;
                housestatekey1 = "{8C1CE68B-FF3F-4B46-8A52-7796ECB333AD}";


                // All registry-derived fields are cleared before the search. A failed or partial
                // search therefore leaves no data from an earlier match mixed with the new result.
                obj.SourceLegalAdr.HouseFiasGuid = null;
                obj.SourceLegalAdr.LandFiasGuid = null;
                obj.SourceLegalAdr.FiasAddressStr = null;
                obj.SourceLegalAdr.HouseFiasGuidHist = null;
                obj.SourceLegalAdr.GarArea = null;
                obj.SourceLegalAdr.GarAreaId = null;
                obj.SourceLegalAdr.GarCity = null;
                obj.SourceLegalAdr.GarCityId = null;
                obj.SourceLegalAdr.GarElementsFinalArr = null;
                obj.SourceLegalAdr.GarElementsIndexArr = null;
                obj.SourceLegalAdr.GarNaspunkt = null;
                obj.SourceLegalAdr.GarNaspunktId = null;
                obj.SourceLegalAdr.GarRegion = null;
                obj.SourceLegalAdr.GarRegionId = null;
                obj.SourceLegalAdr.GarStreet = null;
                obj.SourceLegalAdr.GarStreetId = null;
            }
            else if (number == 2 && obj.SourceRealAdr != null) //Адрес проживания
            {
                addresstxt = obj.SourceRealAdr.AdrTxt;
                housestatekey1 = "{8C1CE68B-FF3F-4B46-8A52-7796ECB333AD}";

                obj.SourceRealAdr.HouseFiasGuid = null;
                obj.SourceRealAdr.LandFiasGuid = null;
                obj.SourceRealAdr.FiasAddressStr = null;
                obj.SourceRealAdr.HouseFiasGuidHist = null;
                obj.SourceRealAdr.GarArea = null;
                obj.SourceRealAdr.GarAreaId = null;
                obj.SourceRealAdr.GarCity = null;
                obj.SourceRealAdr.GarCityId = null;
                obj.SourceRealAdr.GarElementsFinalArr = null;
                obj.SourceRealAdr.GarElementsIndexArr = null;
                obj.SourceRealAdr.GarNaspunkt = null;
                obj.SourceRealAdr.GarNaspunktId = null;
                obj.SourceRealAdr.GarRegion = null;
                obj.SourceRealAdr.GarRegionId = null;
                obj.SourceRealAdr.GarStreet = null;
                obj.SourceRealAdr.GarStreetId = null;
            }

            // time_cancelled is passed by ref, so it can be cancelled from outside. timestamp is
            // filled by the call but not used here.
            house = FiasController.ProcessFIASSearchHouse(
               addressTxt: addresstxt, houseStatekey: housestatekey1, landkey: null, housekey: housekey1, timestamp: out timestamp,
               cancelled: ref time_cancelled);

            // A match needs three things: no error message, a non-null table, and at least one
            // row. Only the first row is used. Anything else counts as not found and falls through
            // to UncheckFIAS.
            if (String.IsNullOrEmpty(((VCLib.Entities.RecordsObject)house).ErrorMessage) && ((VCLib.Entities.RecordsObject)house).Data != null && ((VCLib.Entities.RecordsObject)house).Data.Rows.Count > 0)
            {
                switch (number)
                {
                    // Адрес                
                    case 1:
                        // Casting a DBNull cell to Guid? or string throws InvalidCastException.
                        // The empty catch stops at the first such column, so any fields assigned
                        // after it stay null, as cleared above.
                        try
                        {
                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["house_guid"] != null)
                            {
                                obj.SourceLegalAdr.HouseFiasGuid = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["house_guid"];
                            }

                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["land_guid"] != null)
                            {
                                obj.SourceLegalAdr.LandFiasGuid = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["land_guid"];
                            }

                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["houseguid_hist"] != null)
                            {
                                obj.SourceLegalAdr.HouseFiasGuidHist = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["houseguid_hist"];
                            }

                            if ((string)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["addressstr"] != null)
                            {
                                obj.SourceLegalAdr.FiasAddressStr = (string)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["addressstr"];
                            }

                            obj.SourceLegalAdr.HouseKladrCode = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["housekladrcode"] as string;
                            // This assignment overwrites HouseFiasGuidHist from the guid_hist
                            // column even when the houseguid_hist column above set it. The later
                            // column therefore wins.
                            obj.SourceLegalAdr.HouseFiasGuidHist = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["guid_hist"];
                            obj.SourceLegalAdr.GarArea = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["gararea"] as string;
                            obj.SourceLegalAdr.GarAreaId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["gararea_id"] as string;
                            obj.SourceLegalAdr.GarCity = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garcity"] as string;
                            obj.SourceLegalAdr.GarCityId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garcity_id"] as string;
                            obj.SourceLegalAdr.GarElementsFinalArr = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garelementsfinalarr"] as string;
                            obj.SourceLegalAdr.GarElementsIndexArr = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garelementsindexarr"] as string;
                            obj.SourceLegalAdr.GarNaspunkt = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garnasppunkt"] as string;
                            obj.SourceLegalAdr.GarNaspunktId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garnasppunkt_id"] as string;
                            obj.SourceLegalAdr.GarRegion = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garregion"] as string;
                            obj.SourceLegalAdr.GarRegionId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garregion_id"] as string;
                            obj.SourceLegalAdr.GarStreet = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garstreet"] as string;
                            obj.SourceLegalAdr.GarStreetId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garstreet_id"] as string;
                        }
                        catch (Exception)
                        {

                        }
                        break;
                    // Адрес проживания
                    case 2:
                        try
                        {
                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["house_guid"] != null)
                            {
                                obj.SourceRealAdr.HouseFiasGuid = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["house_guid"];
                            }

                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["land_guid"] != null)
                            {
                                obj.SourceRealAdr.LandFiasGuid = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["land_guid"];
                            }

                            if ((Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["houseguid_hist"] != null)
                            {
                                obj.SourceRealAdr.HouseFiasGuidHist = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["houseguid_hist"];
                            }

                            if ((string)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["addressstr"] != null)
                            {
                                obj.SourceRealAdr.FiasAddressStr = (string)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["addressstr"];
                            }

                            obj.SourceRealAdr.HouseKladrCode = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["housekladrcode"] as string;
                            obj.SourceRealAdr.HouseFiasGuidHist = (Guid?)((VCLib.Entities.RecordsObject)house).Data.Rows[0]["guid_hist"];
                            obj.SourceRealAdr.GarArea = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["gararea"] as string;
                            obj.SourceRealAdr.GarAreaId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["gararea_id"] as string;
                            obj.SourceRealAdr.GarCity = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garcity"] as string;
                            obj.SourceRealAdr.GarCityId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garcity_id"] as string;
                            obj.SourceRealAdr.GarElementsFinalArr = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garelementsfinalarr"] as string;
                            obj.SourceRealAdr.GarElementsIndexArr = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garelementsindexarr"] as string;
                            obj.SourceRealAdr.GarNaspunkt = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garnasppunkt"] as string;
                            obj.SourceRealAdr.GarNaspunktId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garnasppunkt_id"] as string;
                            obj.SourceRealAdr.GarRegion = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garregion"] as string;
                            obj.SourceRealAdr.GarRegionId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garregion_id"] as string;
                            obj.SourceRealAdr.GarStreet = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garstreet"] as string;
                            obj.SourceRealAdr.GarStreetId = ((VCLib.Entities.RecordsObject)house).Data.Rows[0]["garstreet_id"] as string;
                        }
                        catch (Exception)
                        {

                        }
                        break;
                }
            }
            else
            {
                updError();
                UncheckFIAS();
            }
            // Если есть адреса в ФИАС
            if (obj.SourceLegalAdr != null)
            {
                if (obj.SourceLegalAdr.HouseFiasGuid != null)
                {
                    // Заполняются строки с найденным адресом
                    LegalFullADDRDbcFullTextSearchComboBox.Text = obj.SourceLegalAdr.FiasAddressStr;
                    LegalFullADDRDbcFullTextSearchComboBox.Cacheable = false;
                    LegalFullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
                    FindFIASLegalAddressLabel.Visible = false;
                    LegalAddressPictureBox.Visible = false;
                    if (obj.Assoc.CheckFIASFlg)
                        obj.Assoc.CheckFIASFlg = false;
                }
            }
            if (obj.SourceRealAdr != null)
            {
                if (obj.SourceRealAdr.HouseFiasGuid != null)
                {
                    RealFullADDRDbcFullTextSearchComboBox.Text = obj.SourceRealAdr.FiasAddressStr;
                    RealFullADDRDbcFullTextSearchComboBox.Cacheable = false;
                    RealFullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
                    FindFIASRealAddressLabel.Visible = false;
                    RealAddressPictureBox.Visible = false;
                    if (obj.Assoc.CheckFIASFlg)
                        obj.Assoc.CheckFIASFlg = false;
                }
            }
            // Measures the time taken by the whole search, including the registry call, and writes
            // it only to debug output.
            DateTime d2 = DateTime.Now;
            TimeSpan t = d2.Subtract(d1);
            Debug.WriteLine("Выполнялось: " + t.TotalMilliseconds);
        }

        #endregion

        /// <summary>
        /// Loads the direction linked through Assoc.Directionpkey. Transport and suicide-risk
        /// fields are copied only when SendDepartmentCode is still empty, so values the user
        /// already has are never overwritten. The person is taken from the direction only when the
        /// referral has none.
        /// </summary>
        private void DirectionOpen()
        {
            if (MetadataUtil.IsNullObjectAndNullComplex(obj.Assoc.Directionpkey))
                return;
            var Direction = directionController.Load(obj.Assoc.Directionpkey.Key, null);
            if (MetadataUtil.IsNullObjectAndNullComplex(obj.SendDepartmentCode))
            {
                obj.SendDepartmentCode = Direction.NonMedTransportRefusFlg1Cd;
                obj.SuicideActionsNotRiskFlg = Direction.SuicideActionsNotRiskFlg;
                obj.RealizeSuicideAttemptFlg = Direction.RealizeSuicideAttemptFlg;
                obj.AmbulanceRenderAllFlg = Direction.AmbulanceRenderAllFlg;
                obj.TypeMedTransportCode = Direction.TypeMedTransportCd;
                obj.TransportMethodFlg = Direction.TransportMethodFlg;
                obj.TransportTimeUnknownFlg = Direction.TransportTimeUnknownFlg;
            }
            if (MetadataUtil.IsNullObjectAndNullComplex(obj.Person)) obj.Person = Direction.Person;
        }

        #region Personal credentails

        /// <summary>
        /// Skipped when there is no person or the form is read-only. OpenForm runs under LockObject
        /// so that parallel callers do not open two scanner forms. When the scan returns false and
        /// the scanned person differs from the current one, the referral is re-pointed to the
        /// scanned person, using that person's ShortName fetched by key.
        /// </summary>
        private void ScanDocuments()
        {
            if (obj.Person == null || FetchOnlyData)
                return;
            ScanningDocumentForm scanningForm = null;
            Cursor = Cursors.WaitCursor;
            lock (LockObject)
            {
                scanningForm = AppRootController.Instance.OpenForm(
                   typeof(ScanningDocumentForm), null) as ScanningDocumentForm;
            }
            Cursor = Cursors.Default;
            if (scanningForm != null)
            {
                scanningForm.ParentForm = this;

                if (!scanningForm.ScanResultWaitingBt(
                    "Не найден сканер для создания документа",
                    "Ошибка сканирования"))
                {
                    if (MetadataUtil.IsNullObjectAndNullComplex(obj.Person))
                        return;
                    if (this.obj.Person.Complex != scanningForm.PersonExtendedKeys.PersonKey)
                    {
                        var person1 = new ClientExecutor().Fetch(
                            ClassLoader.GetClassName("Person"),
                            new Expression(Field.Alias("Person", "pkey"), Field.Par("personpkey")),
                            new NameValueCollection { { "personpkey", scanningForm.PersonExtendedKeys.PersonKey.ToString() } })[0] as Person;

                        obj.Person = new Complex<Person>(scanningForm.PersonExtendedKeys.PersonKey, person1.ShortName);
                    }
                }
            }
        }

        private void CdaMseReferralPatientContactsDbcListView_Obj_OnSelecting(object sender, LinkBoxEventHandler e)
        {
            e.PersonKey = PersonFilterKey;
        }

        /// <summary>
        /// Sets the maximum number length from the identity document type, for example 10 for a
        /// passport and 7 for the Soviet-type passport codes. ИНОЙДОКУМЕНТ gets 32767, the TextBox
        /// default, which means no practical limit. The number box is cleared first, so switching
        /// the document type never keeps an over-long number. It becomes read-only again once the
        /// referral already has an identity document.
        /// </summary>
        private void CdaMseReferralPatientContactsDbcListView_Obj_OnSelected(object sender, LinkBoxEventHandler e)
        {
            if (IdentityDocDbcLinkBox.Obj != null)
            {
                PolicyNumberDbcTextBox.ForceReadOnly = false;
                PolicyNumberDbcTextBox.Text = null;
                TextBox tb = PolicyNumberDbcTextBox.WinFormsControl as TextBox;
                switch (IdentityDocDbcLinkBox.Obj.DocTypeCode)
                {
                    case DocType.DocTypeCode.ПАСПОРТ:
                        tb.MaxLength = 10;
                        break;
                    case DocType.DocTypeCode.ВАЕННЫЙБИЛЕТ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.ВОДИТЕЛЬСКИЙДОКУМЕНТ:
                        tb.MaxLength = 10;
                        break;
                    case DocType.DocTypeCode.ДОГОВОРСОЦИАЛЬНОГОНАЙМА:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.ДОКУМЕНТПОДТВЕРЖДАЮЩИЙНАЛИЧИЕРЕГИСТРАЦИИ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.ЗАГРАНИЧНЫЙПАСПОРТ:
                        tb.MaxLength = 13;
                        break;
                    case DocType.DocTypeCode.ИНОЙДОКУМЕНТ:
                        tb.MaxLength = 32767;
                        break;
                    case DocType.DocTypeCode.РАЗРЕШЕНИЕНАВРЕМЕННОЕПРОЖИВАНИЕ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.РАЗРЕШЕНИЕНАВРЕМЕННОПРЕБЫВАНИЕ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.СВИДЕТЕЛЬСТВОВРЕМЕННОМПРЕБЫВАНИИ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.УДОСТОВЕРЕНИЕБЕЖЕНЦА:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.ПАСПОРТ_СЕРИЯ:
                        tb.MaxLength = 16;
                        break;
                    case DocType.DocTypeCode.ПАСПОРТ_ВОИННЕГО:
                    case DocType.DocTypeCode.ПАСПОРТ_ССР:
                        tb.MaxLength = 7;
                        break;
                    case DocType.DocTypeCode.ПАСПОРТ_МОРЯКАРФ:
                        tb.MaxLength = 9;
                        break;
                    case DocType.DocTypeCode.ВИДНАЖИТЕЛЬСТВО_ИНОСТРАННОГОГРАЖДАНИНА:
                        tb.MaxLength = 11;
                        break;
                }
                PolicyNumberDbcTextBox.ForceReadOnly = !MetadataUtil.IsNullObjectAndNullComplex(obj.IdentityDoc);
            }
        }


        #endregion

        #region CreateAmbulanceEvent




        // Предзаполнить направление из связанного случая обращения
        private Direction PrefillDirection(CarePrehospitalAspect ambulanceEvent, DateTime? imposeTime)
		{
			// This local obj shadows the form's obj field, so everything in this method writes to
			// the new Direction.
			var obj = new Direction();

			if (ambulanceEvent.Direction == null)
			{
				if (!MetadataUtil.IsNullObjectAndNullComplex(ambulanceEvent.EHRDocument.OrganizationVpersVkontakte))
					obj.OrganizationVpers = ambulanceEvent.EHRDocument.OrganizationVpersVkontakte;

				if (ambulanceEvent.EHRDocument.DocServiceTpCode != null)
				{
					// The HOSPITAL2015 code, or a code version dated on or after 1 January 2015,
					// selects the newer mapping. Code_ver.ToDateTime uses today's date as its
					// fallback, so an unparsable version counts as current.
					if (ambulanceEvent.EHRDocument.DocServiceTpCode.Complex.Code == AKUZ.Common.DocServiceTp.HOSPITAL2015 ||
					    ambulanceEvent.EHRDocument.DocServiceTpCode.Complex.Code_ver != null &&
					    ambulanceEvent.EHRDocument.DocServiceTpCode.Complex.Code_ver.ToDateTime(
						    DateTime.Now.Date) >= new DateTime(2015, 1, 1))
					{
						// When DocTypeFlg is true, the event codes are copied unchanged. Otherwise
						// they are converted through the DocCarePrehospitalTp mapping, and null
						// codes are skipped.
						if (ambulanceEvent.DocTypeFlg != null && ambulanceEvent.DocTypeFlg.Flg.HasValue && (bool) ambulanceEvent.DocTypeFlg.Flg)
						{
							obj.PlaceRefuseCode = ambulanceEvent.StationaryLocalityTp;
							obj.CauseRefusedHospitalCode = ambulanceEvent.CauseForHospitalization;
						}
						else
						{
							if (ambulanceEvent.StationaryLocalityTp != null)
								obj.PlaceRefuseCode = DocCarePrehospitalTp.GetDocCarePrehospAspectsFromStationaryLocalityTp(
									ambulanceEvent.StationaryLocalityTp);

							if (ambulanceEvent.CauseForHospitalization != null)
								obj.CauseRefusedHospitalCode = DocCarePrehospitalTp.GetDocCarePrehospAspectsFromCauseForHospitalization(
									ambulanceEvent.CauseForHospitalization);
						}
					}
				}
			}
			else
			{
				if (ambulanceEvent.Direction.IssueMedicalCertificatePregnancyFlg != null)
					obj.IssueMedicalCertificatePregnancyFlg = ambulanceEvent.Direction.IssueMedicalCertificatePregnancyFlg;
			}

			return obj;
		}



        // Поиск случая обращения по направлению
        private void ProcessAmbulanceEvent()
		{
			if (obj == null) return;

            // Если только что создали, то фамилия разработчика не тянется
			if (CreatingObject)
				AuthorVCLibLinkBox.LinkedObject = obj.Assoc.UpdateExecutor().CurrentUser;

            // Если есть направление, то ищем ее
            if (obj.IsComplexKeyFilled)
            {
                string sql = @"
SELECT top 1 s.pkey FROM sstat_view s
WHERE  ((??:cdaorg_t_link2cpreasponse_3x3x9:) = 1 and s.directionpkey = ??:opkey:)";

                // The query returns at most one event through TOP 1. Without an ORDER BY, which
                // row it returns when several match is not defined.
                var dt = obj.UpdateExecutor().ExecuteDataTable(sql);

                if (dt.Rows.Count > 0)
                {
                    string description;

                    // Character 12 of ConfigString1 ("1") selects the description without the
                    // creation date. Any shorter string, or any other value, includes the date.
                    if (executor.Instance.ConfigString1.Length > 12 && executor.Instance.ConfigString1.Substring(11, 1) == "1")
                        description = CarePrehospitalAspect.GetDescription(new Guid(dt.Rows[0]["pkey"].ToString()));
                    else
                        description = CarePrehospitalAspect.GetDescriptionWithCreationDate(new Guid(dt.Rows[0]["pkey"].ToString()));

                    OpenAmbulanceEventDbcLabel.SetText(description);
                    OpenAmbulanceEventDbcLabel.Tag = new Guid(dt.Rows[0]["pkey"].ToString());
                }
                else
                {
                    OpenAmbulanceEventDbcLabel.SetText(null);
                    OpenAmbulanceEventDbcLabel.Tag = null;
                }
            }
        }

        #endregion

        private void DelContactLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (contactId == null) return;
            // The contact is deleted in the database before it is removed from the list. With
            // ThrowError set, a failed delete throws, and the list stays as it was.
            controller.Delete(new CdaMseReferralPatientContact { Complex = new Complex(contactId), Assoc = { ThrowError = true } });
            contactId = null;
			// contactId is assumed to belong to the selected item. The list is removed by
			// SelectedItem, not by the id.
			ListViewContacts.RemoveItem(ListViewContacts.SelectedItem);
			CdaMseReferralPatientContactsDbcListView.SelectedItems.ReplaceObjects(ListViewContacts);
		}

        private void DelMemberLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (memberId == null) return;
			controller.Delete(new CdaMseReferralMember {Complex = new Complex(memberId), Assoc = {ThrowError = true}});
            memberId = null;
			ListViewMembers.RemoveItem(ListViewMembers.SelectedItem);
			CdaMseReferralMembersDbcListView.SelectedItems.ReplaceObjects(ListViewMembers);
		}

        private void AddContactLinkLabel_Click(object sender, EventArgs e)
        {
            // Adding is blocked for read-only or fetch-only referrals. The child gets its Parent
            // and ParentComplex before Request so that it is created under this referral.
            if (obj == null || (obj.Assoc != null && (obj.Assoc.ReadOnlyFlg || FetchOnlyData))) return;
            var cnt = ListViewContacts.Count;
            var contact = new CdaMseReferralPatientContact();
            var frm = ParentForm.OpenForm(contact) as CdaMseReferralPatientContactForm;
            frm.Object.Parent = this.obj;
            frm.Object.ParentComplex = this.obj.Complex;
            frm.Request();
            if (frm.ShowDialog(ParentForm) == DialogResult.OK)
                ListViewContacts.AddItem(frm.Object as CdaMseReferralPatientContact);
            // The view is refreshed only when a contact was actually added, that is when the
            // dialog returned OK.
            if (ListViewContacts.Count > cnt)
                CdaMseReferralPatientContactsDbcListView.SelectedItems.ReplaceObjects(ListViewContacts);
        }

        private void AddMemberLinkLabel_Click(object sender, EventArgs e)
		{
			if (obj == null || (obj.Assoc != null && (obj.Assoc.ReadOnlyFlg || FetchOnlyData))) return;

			var cnt = ListViewMembers.Count;
			var member = new CdaMseReferralMember();
			var frm = ParentForm.OpenForm(member) as CdaMseReferralMemberForm;
			frm.Object.Parent = this.obj;
			frm.Object.ParentComplex = this.obj.Complex;
			frm.Request();

			if (frm.ShowDialog(ParentForm) == DialogResult.OK)
				ListViewMembers.AddItem((CdaMseReferralMember) frm.Object);

			if (ListViewMembers.Count > cnt)
				CdaMseReferralMembersDbcListView.SelectedItems.ReplaceObjects(ListViewMembers);
		}

        #region Sources
        private void OpenSourcePayment(bool createOnLoad)
		{
			if (obj == null)
				return;

			var SourcePaymentForm = AppRootController.Instance.OpenForm(
                typeof(SourcePaymentForm), obj.Complex.Key) as SourcePaymentForm;

			if (SourcePaymentForm != null && SourcePaymentForm.Object == null)
			{
				SourcePaymentForm.Controller_SourcePayment = cdaMseReferralController;

                if (createOnLoad)
                    SourcePaymentForm.CreateOnLoad = true;

                SourcePaymentForm.ParentForm = this;
				SourcePaymentForm.ShowDialog(ParentForm);
			}
		}

		/// <summary>
		/// The (Guid) cast throws when SourcePaymentpkey is null. Callers must check that a payment
		/// source exists. The key is cleared only after the delete succeeds.
		/// </summary>
		private void DeleteSourcePayment()
		{
            cdaMseReferralController.Delete(new SourcePayment((Guid)obj.SourcePaymentpkey));
            obj.SourcePaymentpkey = null;

        }

        private void OpenGuardian(bool createOnLoad)
		{
			if (obj == null)
				return;

			var GuardianForm = AppRootController.Instance.OpenForm(
				typeof(CdaMseReferralGuardianForm), obj.Complex.Key) as CdaMseReferralGuardianForm;

			if (GuardianForm != null && GuardianForm.Object == null)
			{
				GuardianForm.ControllerGuardian = cdaMseReferralController;

                if (createOnLoad)
                    GuardianForm.CreateOnLoad = true;

                GuardianForm.ParentForm = this;
				GuardianForm.ShowDialog(ParentForm);
			}
		}

        /// <summary>
        /// The same rule applies as for DeleteSourcePayment: the guardian key must be set.
        /// </summary>
        private void DeleteGuardian()
		{
            cdaMseReferralController.Delete(new CdaMseReferralGuardian((Guid)obj.CdaMseReferralGuardianpkey));
            obj.CdaMseReferralGuardianpkey = null;
        }
        #endregion


		private void Statecur2ButtonYear_Click(object sender, EventArgs e)
		{
			if (obj == null)
				return;

			// The referral is saved before the child form opens, so that the child loads saved
			// data.
			cdaMseReferralController.SaveCurrent(obj);

			var StatecurForm = ParentForm.OpenForm(
				"CdaMseReferralStatecur2", obj.Complex, true, DialogResult.Abort) as CdaMseReferralStatecur2Form;

			if (StatecurForm != null)
				StatecurForm.ConnectObject(obj);
		}

		private void Statecur2ButtonSex_Click(object sender, EventArgs e)
		{
			if (obj == null) return;

			cdaMseReferralController.SaveCurrent(obj);

			var StatecurForm = ParentForm.OpenForm(
				"CdaMseReferralStatecur2", obj.Complex, true, DialogResult.Abort) as CdaMseReferralStatecur2Form;

			if (StatecurForm != null)
				StatecurForm.ConnectObject(obj);
		}

		private void Statecur2ButtonVillage_Click(object sender, EventArgs e)
		{
			if (obj == null) return;

			cdaMseReferralController.SaveCurrent(obj);

			var StatecurForm = ParentForm.OpenForm(
				"CdaMseReferralStatecur2", obj.Complex, true, DialogResult.Abort) as CdaMseReferralStatecur2Form;

			if (StatecurForm != null)
				StatecurForm.ConnectObject(obj);
		}

























        private void SNILSAKUZMaskedTextBox_DbcEditTextChanged(object sender, DbcEventArgs e)
		{
			if (obj == null || obj.Person == null) return;
			// Every text change writes a new Snils record at once, with type codes "3"/"3". The
			// box is then overwritten with the stored number, so it shows the value as the server
			// saved it.
			var snils = obj.UpdateExecutor().Persist(
				typeof(Snils),
				new[]
				{
					new Statement(Field.Alias("person_snils", "snils_nb"), SNILSAKUZMaskedTextBox.EnteredText),
					new Statement(Field.Alias("person_snils", "snils_type_cd"), "3"),
					new Statement(Field.Alias("person_snils", "snilsowner_type_cd"), "3")
				},
				false).fetch<Snils>();

			obj.Person.SendSnils = snils;
			SNILSAKUZMaskedTextBox.Text = snils.SnilsNb;
		}

        private void FindAddressFIASLabel_Click(object sender, EventArgs e)
        {
            int numb = 0;
            // Finds out which address the button refers to by comparing the sender with the two
            // refresh buttons. Any other sender passes 0, which searches nothing.
            if (sender.Equals(CheckFIASDataLegalAddressButton))
            {
                numb = 1;
                LegalAddressPictureBox.Visible = false;
                FindFIASLegalAddressLabel.Visible = false;
            }
            else if (sender.Equals(CheckFIASDataRealAddressButton))
            {
                numb = 2;
                RealAddressPictureBox.Visible = false;
                FindFIASRealAddressLabel.Visible = false;
            }
            FindAddressFIAS(numb);
        }

        private void FindAddressFIASLabel_MouseEnter(object sender, EventArgs e)
        {
            GARFIASToolTip.Active = true;
        }

        private void FindAddressFIASLabel_MouseLeave(object sender, EventArgs e)
        {
            GARFIASToolTip.Active = false;
        }

        private void AdministrativeGenderCodeVCLibLinkBox_OnSelected(object sender, LinkBoxEventHandler e)
		{
        }


        #region Medical documents


        #endregion

        #region EMDRAndFileStore


        /// <summary>
        /// Обновляет связанные документы ЭМД и файлового хранилища
        /// </summary>
        private void UpdateEmdrDocument()
        {
            // The request for linked documents runs before the registry association request. Both
            // clear the request flags afterwards, so the automatic request on load does not
            // repeat.
            obj.RequestAssociatedDocsThread(true);
            obj.RequestEmdrDocumentAssociation(true);
            obj.NeedRequestDoc = false;
            obj.RequestNewAssociatedDocs = false;
        }



        /// <summary>
        /// Asks only for existing associations (false), unlike UpdateEmdrDocument, which also
        /// requests new linked documents.
        /// </summary>
        private void RequestExistingAssociatedDocuments()
        {
            obj.RequestEmdrDocumentAssociation(false);
            obj.NeedRequestDoc = false;
            obj.RequestNewAssociatedDocs = false;
        }

        // Запрос подписей в ЭМД - General 
        private void RefreshSignature(object sender, EventArgs e)
        {
            // The query lists the registration steps of the referral's responses for the five
            // record types. It drops ignored records and, when @IsAssociationCheck is on, keeps
            // only the associated response. Protocol code 008 rows get the processing status in
            // brackets and are marked convertible.
            GRSQL = @"
SELECT s.pkey, s.createddtm, s.datatransferprotocolname, s.stepnb,
       -- Поля для Статуса
       case 
           when ealt.messagecnt > 1 and ealsula.messagecnt = 1 and s.IsWaitingMessage = 0
               then 'Несоответствие cформированного ЭМД направлению'
       end as ErrorMessagesLastOnLevel,

       case 
           when 
               ealv.appsyspkey is not null 
               and not(s.datatransferprotocolcode = '008'
               and s.IsWaitingMessage = 1)
               then 'Результат обязательной проверки на предмет связанных документов. Ответ получен.'
           else 'Запрос на наличие связанного документа'
       end as status,
--------
       rtrim(
        concat(
          s.datatransferprotocolname,
          case when (sul.ProcessingStatusName is not null) and (s.datatransferprotocolcode = '008') then ' [' + sul.ProcessingStatusName + ']' end,
          -- выводим актуальное состояние по последнему входящему сообщению в случае ЭПС ожидание ответа
          --case when s.ProcessingStatusName is null and s.datatransferprotocolcode = '008' and s.IsWaitingMessage = 1 
          --  then  dbo.rf_GetProcessingStatusNameEmd(s.pkey,s.filestorepkey)
          --else 
            case when s.ProcessingStatusName is null and s.datatransferprotocolcode = '008' and s.IsWaitingMessage = 1 then '. Запрос на наличие связанного документа'
          else ''--case when s.ProcessingStatusName is null and s.IsWaitingMessage = 0 then '. Последнее входящее сообщение отсутствует' end
             end--end
       ))
       as name,
       -- Текст, соответствующий положительному ответу (Success)
       s.SuccessRecievingRemark,
       -- Текст, соответствующий отрицательному ответу (Fault)
       s.FaultRecievingRemark,
       case 
           when s.datatransferprotocolcode = '008'
           then 1
           else 0
       end as isconvertable                       
FROM sstat_view s
-- Не выводим в список запросы подписей, если в документе есть связанные файлы, которые не отправляются в ЭПС
left join n_cda_associationonly_view2 A2 
on s.pkey = A2.cpresponse1pkey
AND s.recordtypepkey IN (234060001, 234060002, 234060024, 234060025, 234060026) 
left join emdrvstignore_view emdrv with(noexpand) on emdrv.appsyspkey = s.pkey

left join (
    select 
        ealt.appsyspkey
        , count(distinct try_cast([PROCESSING_RULE_ID] as nvarchar(200))) messagecnt 
    from n_cda_emdrvstlast_view ealt with(noexpand) 
    join n_cda_association_view a2 with(noexpand) 
        on try_cast([PROCESSING_RULE_ID] as nvarchar(200))  = a2.cda_id
    where a = 1 and processingstatuspkey <> '0E4ACC2F-2FBF-43DF-9F42-D558B7E92886'
    group by ealt.appsyspkey
) ealt on ealt.appsyspkey = s.pkey

left join (
    select 
          ealsula.appsyspkey
        , count( distinct try_cast([PROCESSING_RULE_ID] as nvarchar(200))) messagecnt 
    from n_cda_emdrvstlast_view ealsula with(noexpand)
    join n_cda_association_view a2 with(noexpand) 
        on try_cast([PROCESSING_RULE_ID] as nvarchar(200))   = a2.cda_id
    where a = 1
      and processingstatuspkey <> '0E4ACC2F-2FBF-43DF-9F42-D558B7E92886' 
      and not (processingstatuscode = '09' and messagetext like  N'%Или документ на такой пациент отсутствует в ранее отправленных документах;%')
    group by ealsula.appsyspkey
) ealsula on ealsula.appsyspkey = s.pkey

left join (
    select 
         appsyspkey
        , count(processingstatuscode) messagecnt 
    from n_cda_emdrvstlast_view  with(noexpand)
    WHERE [PROCESSING_RULE_ID] IS NULL 
        AND NOT (processingstatuscode = '09' and messagetext like  N'%cda_id%') AND IsWaitingMessage = 0
    group by appsyspkey
) ealsulao on ealsulao.appsyspkey = s.pkey

left join n_cda_emdrvstlast_view ealv with(noexpand) 
on ealv.appsyspkey = s.pkey   

left join n_cda_emdrvstlast_view sul with(noexpand) 
on sul.appsyspkey = s.pkey 
AND sul.datatransferprotocolcode = '008'
and s.datatransferprotocolcode = sul.datatransferprotocolcode

WHERE ((??:cpreasponse1pkey:) = s.cpresponse1pkey OR (??:cpreasponse2pkey:) = s.cpresponse2pkey)
AND s.recordtypepkey IN (234060001, 234060002, 234060024, 234060025, 234060026) 
AND ((??:cpreasponse2pkey:) = A2.cpresponse2pkey or @IsAssociationCheck = 0)
AND emdrv.appsyspkey is null
order by s.createddtm";

            // The NodeQuery attribute is assumed to exist; FirstOrDefault returning null would
            // throw here. The query must be set before SetQueryByMetadata, which reads it.
            CardNoteSignaturesForm.Metadata.Attributes.Where(x => x.Key == "NodeQuery").FirstOrDefault().Value = GRSQL;
            CardNoteSignaturesForm.Object = new AmbulanceCard();
            // The empty AmbulanceCard carries this referral as its Predecessor, so the signature
            // list is limited to the referral's documents.
            CardNoteSignaturesForm.Object.Assoc.Predecessor = obj;
            CardNoteSignaturesForm.Metadata.Name = "GeneralByCprAmb";
            CardNoteSignaturesForm.IsCustomQueryEditing = false;
            CardNoteSignaturesForm.SetQueryByMetadata();
            CardNoteSignaturesForm.FetchAll(true);
            CardNoteSignaturesForm.DisplayFormat = "Документы по направлению";
            CardNoteSignaturesForm.SignatureQueryInvoke();
            CardNoteSignaturesForm.saveSignatureQuery = true;
        }
        #endregion
    }

    #region Miscellaneous

    /// <summary>
    /// An empty BaseObject that serves only as the host object for the signature list query.
    /// </summary>
    public class AmbulanceCard : BaseObject { }

    #endregion
}
