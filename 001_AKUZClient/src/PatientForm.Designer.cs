using AKUZ.Common;
using AKUZ.Entities;
using FIAS.Entities;
using PriteTra.Common;
using PriteTra.Context;
using PriteTra.Expression;
using PriteTra.UI;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Diagnostics.Configuration;
using VCLib.Expressions;


namespace AKUZ.Client
{
    public partial class PatientForm
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientForm));
            this.PatientImages = new System.Windows.Forms.ImageList(this.components);
            this.TabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.RRPLabel = new System.Windows.Forms.Label();
            this.RRPButton = new System.Windows.Forms.Button();
            this.PatientUniqueIdTextBox = new PriteTra.UI.DbcTextBox();
            this.RequestEnrichmentButton = new System.Windows.Forms.Button();
            this.RequestSMEVButton = new System.Windows.Forms.Button();
            this.Familiapanel = new System.Windows.Forms.Panel();
            this.SNILSpanel = new System.Windows.Forms.Panel();
            this.Sexpanel = new System.Windows.Forms.Panel();
            this.Innpanel = new System.Windows.Forms.Panel();
            this.BirthDaypanel = new System.Windows.Forms.Panel();
            this.Fatherpanel = new System.Windows.Forms.Panel();
            this.Imiapanel = new System.Windows.Forms.Panel();
            this.SpecialCaselinkLabel = new System.Windows.Forms.LinkLabel();
            this.butRunIEMK = new System.Windows.Forms.Button();
            this.NSIlinkLabel = new System.Windows.Forms.LinkLabel();
            this.NofotoLabel = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.phonesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.parentsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader35 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.CheckSNILSButton = new System.Windows.Forms.Button();
            this.GenNumberButton = new System.Windows.Forms.Button();
            this.SNILSTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.categoriesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.AddFotoLabel = new System.Windows.Forms.LinkLabel();
            this.DrawLabel = new System.Windows.Forms.LinkLabel();
            this.AddFileLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteLabel = new System.Windows.Forms.LinkLabel();
            this.PhotoPictureBox = new System.Windows.Forms.PictureBox();
            this.SocialStatusLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SexComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BirthDayDateBox = new PriteTra.UI.VCLibDateBox();
            this.InnTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FirstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.NumberTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PatientDocButton = new System.Windows.Forms.Button();
            this.DocumentTextBox = new PriteTra.UI.DbcTextBox();
            this.PlaceOfBirthTextBox = new PriteTra.UI.DbcTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CitizenLabel = new System.Windows.Forms.Label();
            this.CitizenShipIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.PlaceMVDTextBox = new PriteTra.UI.DbcTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.PostMVDLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label27 = new System.Windows.Forms.Label();
            this.RankMVDLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SocialStatusMVDLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.EndDateMVDDateBox = new PriteTra.UI.VCLibDateBox();
            this.label43 = new System.Windows.Forms.Label();
            this.BeginDateMVDDateBox = new PriteTra.UI.VCLibDateBox();
            this.label34 = new System.Windows.Forms.Label();
            this.DocNumberMVDTextBox = new PriteTra.UI.DbcTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.DocSeriesMVDTextBox = new PriteTra.UI.DbcTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.DocumentTypeMVDComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.FamiliaMVDpanel = new System.Windows.Forms.Panel();
            this.SNILSMVDpanel = new System.Windows.Forms.Panel();
            this.SexMVDpanel = new System.Windows.Forms.Panel();
            this.BirthDayMVDpanel = new System.Windows.Forms.Panel();
            this.FatherMVDpanel = new System.Windows.Forms.Panel();
            this.ImiaMVDpanel = new System.Windows.Forms.Panel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.phonesMVDListView = new PriteTra.UI.VCLibListView();
            this.columnHeader37 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader38 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.RepresentativeMVDListView = new PriteTra.UI.VCLibListView();
            this.columnHeader39 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader40 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader41 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader42 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader43 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader44 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.GenNumberMVDButton = new System.Windows.Forms.Button();
            this.SNILSMVDTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.SexMVDComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.BirthDayMVDDateBox = new PriteTra.UI.VCLibDateBox();
            this.FatherNameMVDTextBox = new PriteTra.UI.DbcTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.FirstNameMVDTextBox = new PriteTra.UI.DbcTextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.LastNameMVDTextBox = new PriteTra.UI.DbcTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.NumberMVDTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.PatientDocMVDButton = new System.Windows.Forms.Button();
            this.DocumentMVDTextBox = new PriteTra.UI.DbcTextBox();
            this.PlaceOfBirthMVDTextBox = new PriteTra.UI.DbcTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.CitizenShipIdMVDVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.GetAttachHistoryButton = new System.Windows.Forms.Button();
            this.CheckInsExtLinkLabel = new System.Windows.Forms.LinkLabel();
            this.OpenHistoryLinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.RegistrationsListView = new PriteTra.UI.DbcListView2();
            this.RegistrationCancelLinkLabel = new System.Windows.Forms.LinkLabel();
            this.registrationButton = new System.Windows.Forms.Button();
            this.unregistrationButton = new System.Windows.Forms.Button();
            this.registrationForm1 = new RegistrationForm();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.AddInfoPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.realAndLegalCheckBox = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.AddressLegalTextBox = new PriteTra.UI.DbcTextBox();
            this.LegalRegDateBox = new PriteTra.UI.VCLibDateBox();
            this.AddressLegalEditButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.RealRegDateBox = new PriteTra.UI.VCLibDateBox();
            this.AddressRealForm = new PatientAddressForm();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.PatientSchoolsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader23 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader26 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader30 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader28 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.PatientJobListView = new PriteTra.UI.VCLibListView();
            this.columnHeader20 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader21 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader22 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader32 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader33 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.UnitedPolicypanel = new System.Windows.Forms.Panel();
            this.ChangeHistoryLinkLabel = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.PolicysListView = new PriteTra.UI.VCLibListView();
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader36 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.EnpDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PolisyOMSTextBox = new PriteTra.UI.DbcTextBox();
            this.PolicysToolBar = new System.Windows.Forms.ToolStrip();
            this.addOMSPolicyBtn = new System.Windows.Forms.ToolStripButton();
            this.addDMSPolicyBtn = new System.Windows.Forms.ToolStripButton();
            this.propPolicyBtn = new System.Windows.Forms.ToolStripButton();
            this.delPolicyBtn = new System.Windows.Forms.ToolStripButton();
            this.label26 = new System.Windows.Forms.Label();
            this.polisyOMSLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.PatientInfoToolStrip = new System.Windows.Forms.ToolStrip();
            this.DirectionsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.BenefitsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader24 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader29 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader25 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader27 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader34 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.FedBenefitLabel = new PriteTra.UI.DbcLabel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.InabilitiesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader111 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader31 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader17 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader18 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader19 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.AdvancedBloodInfoTextBox = new PriteTra.UI.DbcTextBox();
            this.AdvancedBloodInfopanel = new System.Windows.Forms.Panel();
            this.Kellanopanel = new System.Windows.Forms.Panel();
            this.Rhpanel = new System.Windows.Forms.Panel();
            this.BloodGrouppanel = new System.Windows.Forms.Panel();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.ContingentLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LastPRGvcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label19 = new System.Windows.Forms.Label();
            this.GetPRG = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.NextPRGvcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label25 = new System.Windows.Forms.Label();
            this.BloodGroupComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.KellComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.RhComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.CheckSNILSToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.process1 = new System.Diagnostics.Process();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.EnrichmentChecktimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.PolicysToolBar.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.PatientInfoToolStrip.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.SuspendLayout();
            // 
            // PatientImages
            // 
            this.PatientImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("PatientImages.ImageStream")));
            this.PatientImages.TransparentColor = System.Drawing.Color.White;
            this.PatientImages.Images.SetKeyName(0, "e.bmp");
            this.PatientImages.Images.SetKeyName(1, "1.bmp");
            this.PatientImages.Images.SetKeyName(2, "");
            this.PatientImages.Images.SetKeyName(3, "");
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.tabPage1);
            this.TabControl.Controls.Add(this.tabPage7);
            this.TabControl.Controls.Add(this.tabPage4);
            this.TabControl.Controls.Add(this.tabPage2);
            this.TabControl.Controls.Add(this.tabPage3);
            this.TabControl.Controls.Add(this.tabPage6);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(800, 530);
            this.TabControl.TabIndex = 0;
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.RRPLabel);
            this.tabPage1.Controls.Add(this.RRPButton);
            this.tabPage1.Controls.Add(this.PatientUniqueIdTextBox);
            this.tabPage1.Controls.Add(this.RequestEnrichmentButton);
            this.tabPage1.Controls.Add(this.RequestSMEVButton);
            this.tabPage1.Controls.Add(this.Familiapanel);
            this.tabPage1.Controls.Add(this.SNILSpanel);
            this.tabPage1.Controls.Add(this.Sexpanel);
            this.tabPage1.Controls.Add(this.Innpanel);
            this.tabPage1.Controls.Add(this.BirthDaypanel);
            this.tabPage1.Controls.Add(this.Fatherpanel);
            this.tabPage1.Controls.Add(this.Imiapanel);
            this.tabPage1.Controls.Add(this.SpecialCaselinkLabel);
            this.tabPage1.Controls.Add(this.butRunIEMK);
            this.tabPage1.Controls.Add(this.NSIlinkLabel);
            this.tabPage1.Controls.Add(this.NofotoLabel);
            this.tabPage1.Controls.Add(this.groupBox13);
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.CheckSNILSButton);
            this.tabPage1.Controls.Add(this.GenNumberButton);
            this.tabPage1.Controls.Add(this.SNILSTextBox);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.AddFotoLabel);
            this.tabPage1.Controls.Add(this.DrawLabel);
            this.tabPage1.Controls.Add(this.AddFileLabel);
            this.tabPage1.Controls.Add(this.DeleteLabel);
            this.tabPage1.Controls.Add(this.PhotoPictureBox);
            this.tabPage1.Controls.Add(this.SocialStatusLinkBox);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.SexComboBox);
            this.tabPage1.Controls.Add(this.BirthDayDateBox);
            this.tabPage1.Controls.Add(this.InnTextBox);
            this.tabPage1.Controls.Add(this.FatherNameTextBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.FirstNameTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.LastNameTextBox);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.NumberLabel);
            this.tabPage1.Controls.Add(this.NumberTextBox);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(792, 504);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Персональные данные";
            // 
            // RRPLabel
            // 
            this.RRPLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RRPLabel.AutoSize = true;
            this.RRPLabel.Location = new System.Drawing.Point(8, 465);
            this.RRPLabel.Name = "RRPLabel";
            this.RRPLabel.Size = new System.Drawing.Size(112, 13);
            this.RRPLabel.TabIndex = 41;
            this.RRPLabel.Text = "Идентификатор РРП";
            this.RRPLabel.Visible = false;
            // 
            // RRPButton
            // 
            this.RRPButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RRPButton.Location = new System.Drawing.Point(581, 460);
            this.RRPButton.Name = "RRPButton";
            this.RRPButton.Size = new System.Drawing.Size(199, 23);
            this.RRPButton.TabIndex = 40;
            this.RRPButton.Text = "Поиск пациента в РРП";
            this.RRPButton.UseVisualStyleBackColor = true;
            this.RRPButton.Visible = false;
            this.RRPButton.Click += new System.EventHandler(this.RRPButton_Click);
            // 
            // PatientUniqueIdTextBox
            // 
            this.PatientUniqueIdTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PatientUniqueIdTextBox.Enabled = false;
            this.PatientUniqueIdTextBox.Location = new System.Drawing.Point(136, 461);
            this.PatientUniqueIdTextBox.Name = "PatientUniqueIdTextBox";
            this.PatientUniqueIdTextBox.Size = new System.Drawing.Size(438, 20);
            this.PatientUniqueIdTextBox.TabIndex = 0;
            this.PatientUniqueIdTextBox.Visible = false;
            // 
            // RequestEnrichmentButton
            // 
            this.RequestEnrichmentButton.Location = new System.Drawing.Point(357, 136);
            this.RequestEnrichmentButton.Name = "RequestEnrichmentButton";
            this.RequestEnrichmentButton.Size = new System.Drawing.Size(45, 21);
            this.RequestEnrichmentButton.TabIndex = 39;
            this.RequestEnrichmentButton.Text = "СО";
            this.RequestEnrichmentButton.UseVisualStyleBackColor = true;
            this.RequestEnrichmentButton.Click += new System.EventHandler(this.RequestEnrichmentButton_Click);
            // 
            // RequestSMEVButton
            // 
            this.RequestSMEVButton.Enabled = false;
            this.RequestSMEVButton.Location = new System.Drawing.Point(306, 136);
            this.RequestSMEVButton.Name = "RequestSMEVButton";
            this.RequestSMEVButton.Size = new System.Drawing.Size(45, 21);
            this.RequestSMEVButton.TabIndex = 38;
            this.RequestSMEVButton.Text = "СМЭВ";
            this.RequestSMEVButton.UseVisualStyleBackColor = true;
            this.RequestSMEVButton.Click += new System.EventHandler(this.RequestSMEVButton_Click);
            // 
            // Familiapanel
            // 
            this.Familiapanel.BackColor = System.Drawing.SystemColors.Control;
            this.Familiapanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Familiapanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Familiapanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Familiapanel.Location = new System.Drawing.Point(561, 33);
            this.Familiapanel.Name = "Familiapanel";
            this.Familiapanel.Size = new System.Drawing.Size(21, 21);
            this.Familiapanel.TabIndex = 37;
            this.toolTip1.SetToolTip(this.Familiapanel, "Редактировать фамилию");
            this.Familiapanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // SNILSpanel
            // 
            this.SNILSpanel.BackColor = System.Drawing.SystemColors.Control;
            this.SNILSpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SNILSpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SNILSpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SNILSpanel.Location = new System.Drawing.Point(203, 137);
            this.SNILSpanel.Name = "SNILSpanel";
            this.SNILSpanel.Size = new System.Drawing.Size(21, 21);
            this.SNILSpanel.TabIndex = 37;
            this.toolTip1.SetToolTip(this.SNILSpanel, "Редактировать СНИЛС");
            this.SNILSpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // Sexpanel
            // 
            this.Sexpanel.BackColor = System.Drawing.SystemColors.Control;
            this.Sexpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Sexpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Sexpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Sexpanel.Location = new System.Drawing.Point(203, 110);
            this.Sexpanel.Name = "Sexpanel";
            this.Sexpanel.Size = new System.Drawing.Size(21, 21);
            this.Sexpanel.TabIndex = 37;
            this.toolTip1.SetToolTip(this.Sexpanel, "Изменить пол пациента");
            this.Sexpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // Innpanel
            // 
            this.Innpanel.BackColor = System.Drawing.SystemColors.Control;
            this.Innpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Innpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Innpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Innpanel.Location = new System.Drawing.Point(561, 137);
            this.Innpanel.Name = "Innpanel";
            this.Innpanel.Size = new System.Drawing.Size(21, 21);
            this.Innpanel.TabIndex = 37;
            this.toolTip1.SetToolTip(this.Innpanel, "Редактировать ИНН");
            this.Innpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // BirthDaypanel
            // 
            this.BirthDaypanel.BackColor = System.Drawing.SystemColors.Control;
            this.BirthDaypanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.BirthDaypanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BirthDaypanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BirthDaypanel.Location = new System.Drawing.Point(561, 110);
            this.BirthDaypanel.Name = "BirthDaypanel";
            this.BirthDaypanel.Size = new System.Drawing.Size(21, 21);
            this.BirthDaypanel.TabIndex = 37;
            this.toolTip1.SetToolTip(this.BirthDaypanel, "Редактировать дату рождения");
            this.BirthDaypanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // Fatherpanel
            // 
            this.Fatherpanel.BackColor = System.Drawing.SystemColors.Control;
            this.Fatherpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Fatherpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Fatherpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Fatherpanel.Location = new System.Drawing.Point(561, 85);
            this.Fatherpanel.Name = "Fatherpanel";
            this.Fatherpanel.Size = new System.Drawing.Size(21, 21);
            this.Fatherpanel.TabIndex = 37;
            this.toolTip1.SetToolTip(this.Fatherpanel, "Редактировать отчество");
            this.Fatherpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // Imiapanel
            // 
            this.Imiapanel.BackColor = System.Drawing.SystemColors.Control;
            this.Imiapanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Imiapanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Imiapanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Imiapanel.Location = new System.Drawing.Point(561, 59);
            this.Imiapanel.Name = "Imiapanel";
            this.Imiapanel.Size = new System.Drawing.Size(21, 21);
            this.Imiapanel.TabIndex = 37;
            this.toolTip1.SetToolTip(this.Imiapanel, "Редактировать имя");
            this.Imiapanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // SpecialCaselinkLabel
            // 
            this.SpecialCaselinkLabel.AutoSize = true;
            this.SpecialCaselinkLabel.Location = new System.Drawing.Point(231, 113);
            this.SpecialCaselinkLabel.Name = "SpecialCaselinkLabel";
            this.SpecialCaselinkLabel.Size = new System.Drawing.Size(84, 13);
            this.SpecialCaselinkLabel.TabIndex = 11;
            this.SpecialCaselinkLabel.TabStop = true;
            this.SpecialCaselinkLabel.Text = "Особый случай";
            this.SpecialCaselinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SpecialCaselinkLabel_LinkClicked);
            // 
            // butRunIEMK
            // 
            this.butRunIEMK.Image = global::AKUZ.Client.Properties.Resources.iemk;
            this.butRunIEMK.Location = new System.Drawing.Point(253, 136);
            this.butRunIEMK.Name = "butRunIEMK";
            this.butRunIEMK.Size = new System.Drawing.Size(47, 21);
            this.butRunIEMK.TabIndex = 17;
            this.butRunIEMK.TabStop = false;
            this.butRunIEMK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.butRunIEMK.UseVisualStyleBackColor = true;
            this.butRunIEMK.Click += new System.EventHandler(this.butRunIEMK_Click);
            // 
            // NSIlinkLabel
            // 
            this.NSIlinkLabel.AutoSize = true;
            this.NSIlinkLabel.Location = new System.Drawing.Point(586, 168);
            this.NSIlinkLabel.Name = "NSIlinkLabel";
            this.NSIlinkLabel.Size = new System.Drawing.Size(71, 13);
            this.NSIlinkLabel.TabIndex = 23;
            this.NSIlinkLabel.TabStop = true;
            this.NSIlinkLabel.Text = "справ.ИЭМК";
            this.NSIlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.NSIlinkLabel_LinkClicked);
            // 
            // NofotoLabel
            // 
            this.NofotoLabel.AutoSize = true;
            this.NofotoLabel.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.NofotoLabel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.NofotoLabel.Location = new System.Drawing.Point(603, 59);
            this.NofotoLabel.Name = "NofotoLabel";
            this.NofotoLabel.Size = new System.Drawing.Size(152, 37);
            this.NofotoLabel.TabIndex = 22;
            this.NofotoLabel.Text = "НЕТ ФОТО";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.phonesListView);
            this.groupBox13.Location = new System.Drawing.Point(586, 190);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(200, 100);
            this.groupBox13.TabIndex = 30;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Контактная информация";
            // 
            // phonesListView
            // 
            this.phonesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader3});
            this.phonesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phonesListView.FullRowSelect = true;
            this.phonesListView.GridLines = true;
            this.phonesListView.HeaderImages = null;
            this.phonesListView.HideSelection = false;
            this.phonesListView.Location = new System.Drawing.Point(3, 16);
            this.phonesListView.MultiSelect = false;
            this.phonesListView.Name = "phonesListView";
            this.phonesListView.OwnerDraw = true;
            this.phonesListView.SelectedObject = null;
            this.phonesListView.ShowItemToolTips = true;
            this.phonesListView.Size = new System.Drawing.Size(194, 81);
            this.phonesListView.StyleType = null;
            this.phonesListView.TabIndex = 0;
            this.phonesListView.UseCompatibleStateImageBehavior = false;
            this.phonesListView.View = System.Windows.Forms.View.Details;
            this.phonesListView.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Телефон/email";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Тип";
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox12.Controls.Add(this.parentsListView);
            this.groupBox12.Location = new System.Drawing.Point(6, 368);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(780, 90);
            this.groupBox12.TabIndex = 32;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Сведения о родителях/представителе пациента";
            // 
            // parentsListView
            // 
            this.parentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader8,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader35});
            this.parentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parentsListView.FullRowSelect = true;
            this.parentsListView.GridLines = true;
            this.parentsListView.HeaderImages = null;
            this.parentsListView.HideSelection = false;
            this.parentsListView.Location = new System.Drawing.Point(3, 16);
            this.parentsListView.MultiSelect = false;
            this.parentsListView.Name = "parentsListView";
            this.parentsListView.OwnerDraw = true;
            this.parentsListView.SelectedObject = null;
            this.parentsListView.ShowItemToolTips = true;
            this.parentsListView.Size = new System.Drawing.Size(774, 71);
            this.parentsListView.StyleType = null;
            this.parentsListView.TabIndex = 0;
            this.parentsListView.UseCompatibleStateImageBehavior = false;
            this.parentsListView.View = System.Windows.Forms.View.Details;
            this.parentsListView.ViewFilter = null;
            this.parentsListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.parentsListView_OnAdded);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Фамилия";
            this.columnHeader4.Width = 140;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Имя";
            this.columnHeader8.Width = 130;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Документ";
            this.columnHeader5.Width = 115;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Серия";
            this.columnHeader6.Width = 90;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Номер";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Текущий представитель";
            this.columnHeader35.Width = 170;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label9.Location = new System.Drawing.Point(406, 486);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(417, 15);
            this.label9.TabIndex = 34;
            this.label9.Text = "Списки: \"Ins\"-новая запись, \"Del\"-удалить запись; \"Enter\"-редактировать";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Enabled = false;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label10.Location = new System.Drawing.Point(5, 486);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(379, 15);
            this.label10.TabIndex = 33;
            this.label10.Text = "Перемещение: \"Tab\"-следующее поле, \"Shift-Tab\"-предыдущее поле";
            // 
            // CheckSNILSButton
            // 
            this.CheckSNILSButton.Image = global::AKUZ.Client.Properties.Resources.reload2;
            this.CheckSNILSButton.Location = new System.Drawing.Point(226, 137);
            this.CheckSNILSButton.Name = "CheckSNILSButton";
            this.CheckSNILSButton.Size = new System.Drawing.Size(23, 21);
            this.CheckSNILSButton.TabIndex = 16;
            this.CheckSNILSButton.TabStop = false;
            this.CheckSNILSButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.CheckSNILSButton.UseVisualStyleBackColor = true;
            this.CheckSNILSButton.Click += new System.EventHandler(this.CheckSNILSButton_Click);
            // 
            // GenNumberButton
            // 
            this.GenNumberButton.Location = new System.Drawing.Point(456, 6);
            this.GenNumberButton.Name = "GenNumberButton";
            this.GenNumberButton.Size = new System.Drawing.Size(124, 23);
            this.GenNumberButton.TabIndex = 2;
            this.GenNumberButton.Text = "Сгенерировать";
            this.GenNumberButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.GenNumberButton.UseVisualStyleBackColor = true;
            this.GenNumberButton.Click += new System.EventHandler(this.GenNumberButton_Click);
            // 
            // SNILSTextBox
            // 
            this.SNILSTextBox.Editing = false;
            this.SNILSTextBox.Location = new System.Drawing.Point(99, 138);
            this.SNILSTextBox.Mask = "999-999-999 99";
            this.SNILSTextBox.Name = "SNILSTextBox";
            this.SNILSTextBox.Size = new System.Drawing.Size(98, 20);
            this.SNILSTextBox.TabIndex = 15;
            this.SNILSTextBox.OnEdited += new System.EventHandler(this.SNILSTextBox_OnEdited);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.categoriesListView);
            this.groupBox3.Location = new System.Drawing.Point(6, 191);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(577, 99);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Социальные категории";
            // 
            // categoriesListView
            // 
            this.categoriesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader1});
            this.categoriesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoriesListView.FullRowSelect = true;
            this.categoriesListView.GridLines = true;
            this.categoriesListView.HeaderImages = null;
            this.categoriesListView.HideSelection = false;
            this.categoriesListView.Location = new System.Drawing.Point(3, 16);
            this.categoriesListView.MultiSelect = false;
            this.categoriesListView.Name = "categoriesListView";
            this.categoriesListView.OwnerDraw = true;
            this.categoriesListView.SelectedObject = null;
            this.categoriesListView.ShowItemToolTips = true;
            this.categoriesListView.Size = new System.Drawing.Size(571, 80);
            this.categoriesListView.StyleType = null;
            this.categoriesListView.TabIndex = 0;
            this.categoriesListView.UseCompatibleStateImageBehavior = false;
            this.categoriesListView.View = System.Windows.Forms.View.Details;
            this.categoriesListView.ViewFilter = null;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Социальная категория";
            this.columnHeader10.Width = 240;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата устан.";
            this.columnHeader1.Width = 80;
            // 
            // AddFotoLabel
            // 
            this.AddFotoLabel.AutoSize = true;
            this.AddFotoLabel.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.AddFotoLabel.Image = global::AKUZ.Client.Properties.Resources.cam;
            this.AddFotoLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.AddFotoLabel.Location = new System.Drawing.Point(686, 164);
            this.AddFotoLabel.Name = "AddFotoLabel";
            this.AddFotoLabel.Size = new System.Drawing.Size(25, 19);
            this.AddFotoLabel.TabIndex = 24;
            this.AddFotoLabel.TabStop = true;
            this.AddFotoLabel.Text = "    ";
            this.CheckSNILSToolTip.SetToolTip(this.AddFotoLabel, "Получить изображение \r\nс источника видео-захвата");
            this.AddFotoLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.photoAddLinkLabel_LinkClicked);
            // 
            // DrawLabel
            // 
            this.DrawLabel.AutoSize = true;
            this.DrawLabel.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.DrawLabel.Image = global::AKUZ.Client.Properties.Resources.draw;
            this.DrawLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.DrawLabel.Location = new System.Drawing.Point(739, 164);
            this.DrawLabel.Name = "DrawLabel";
            this.DrawLabel.Size = new System.Drawing.Size(25, 19);
            this.DrawLabel.TabIndex = 26;
            this.DrawLabel.TabStop = true;
            this.DrawLabel.Text = "    ";
            this.CheckSNILSToolTip.SetToolTip(this.DrawLabel, "Рисование");
            this.DrawLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DrawLabel_LinkClicked);
            // 
            // AddFileLabel
            // 
            this.AddFileLabel.AutoSize = true;
            this.AddFileLabel.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.AddFileLabel.Image = global::AKUZ.Client.Properties.Resources.files_image;
            this.AddFileLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.AddFileLabel.Location = new System.Drawing.Point(712, 164);
            this.AddFileLabel.Name = "AddFileLabel";
            this.AddFileLabel.Size = new System.Drawing.Size(29, 19);
            this.AddFileLabel.TabIndex = 25;
            this.AddFileLabel.TabStop = true;
            this.AddFileLabel.Text = "     ";
            this.CheckSNILSToolTip.SetToolTip(this.AddFileLabel, "Получить изображение из файла");
            this.AddFileLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddFileLabel_LinkClicked);
            // 
            // DeleteLabel
            // 
            this.DeleteLabel.AutoSize = true;
            this.DeleteLabel.Font = new System.Drawing.Font("Segoe UI", 10.125F);
            this.DeleteLabel.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.DeleteLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.DeleteLabel.Location = new System.Drawing.Point(762, 164);
            this.DeleteLabel.Name = "DeleteLabel";
            this.DeleteLabel.Size = new System.Drawing.Size(25, 19);
            this.DeleteLabel.TabIndex = 27;
            this.DeleteLabel.TabStop = true;
            this.DeleteLabel.Text = "    ";
            this.CheckSNILSToolTip.SetToolTip(this.DeleteLabel, "Удалить имеющееся изображение");
            this.DeleteLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteLabel_LinkClicked);
            // 
            // PhotoPictureBox
            // 
            this.PhotoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PhotoPictureBox.Enabled = false;
            this.PhotoPictureBox.Location = new System.Drawing.Point(589, 6);
            this.PhotoPictureBox.Name = "PhotoPictureBox";
            this.PhotoPictureBox.Size = new System.Drawing.Size(196, 147);
            this.PhotoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PhotoPictureBox.TabIndex = 35;
            this.PhotoPictureBox.TabStop = false;
            // 
            // SocialStatusLinkBox
            // 
            this.SocialStatusLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SocialStatusLinkBox.EnteredText = "";
            this.SocialStatusLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SocialStatusLinkBox.Location = new System.Drawing.Point(99, 164);
            this.SocialStatusLinkBox.Margin = new System.Windows.Forms.Padding(0);
            this.SocialStatusLinkBox.Name = "SocialStatusLinkBox";
            this.SocialStatusLinkBox.Size = new System.Drawing.Size(481, 20);
            this.SocialStatusLinkBox.TabIndex = 21;
            this.SocialStatusLinkBox.OnEdited += new System.EventHandler(this.SocialStatusLinkBox_OnEdited);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 167);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Соц. положение";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 141);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "СНИЛС";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Пол";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(420, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "ИНН";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(365, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Дата рождения";
            // 
            // SexComboBox
            // 
            this.SexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexComboBox.EnumAutoFillMode = true;
            this.SexComboBox.FormattingEnabled = true;
            this.SexComboBox.Location = new System.Drawing.Point(99, 111);
            this.SexComboBox.Name = "SexComboBox";
            this.SexComboBox.Size = new System.Drawing.Size(98, 21);
            this.SexComboBox.TabIndex = 10;
            // 
            // BirthDayDateBox
            // 
            this.BirthDayDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDayDateBox.EditTextInShortDateFromat = true;
            this.BirthDayDateBox.Location = new System.Drawing.Point(457, 111);
            this.BirthDayDateBox.Name = "BirthDayDateBox";
            this.BirthDayDateBox.Size = new System.Drawing.Size(104, 20);
            this.BirthDayDateBox.TabIndex = 13;
            this.BirthDayDateBox.Leave += new System.EventHandler(this.BirthDayDateBox_Leave);
            // 
            // InnTextBox
            // 
            this.InnTextBox.Location = new System.Drawing.Point(457, 137);
            this.InnTextBox.MaxLength = 12;
            this.InnTextBox.Name = "InnTextBox";
            this.InnTextBox.Size = new System.Drawing.Size(104, 20);
            this.InnTextBox.TabIndex = 19;
            this.InnTextBox.TabStop = false;
            this.InnTextBox.Leave += new System.EventHandler(this.LastNameTextBox_Leave);
            // 
            // FatherNameTextBox
            // 
            this.FatherNameTextBox.Location = new System.Drawing.Point(99, 85);
            this.FatherNameTextBox.Name = "FatherNameTextBox";
            this.FatherNameTextBox.Size = new System.Drawing.Size(462, 20);
            this.FatherNameTextBox.TabIndex = 8;
            this.FatherNameTextBox.Leave += new System.EventHandler(this.LastNameTextBox_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Отчество";
            // 
            // FirstNameTextBox
            // 
            this.FirstNameTextBox.Location = new System.Drawing.Point(99, 59);
            this.FirstNameTextBox.Name = "FirstNameTextBox";
            this.FirstNameTextBox.Size = new System.Drawing.Size(462, 20);
            this.FirstNameTextBox.TabIndex = 6;
            this.FirstNameTextBox.Leave += new System.EventHandler(this.LastNameTextBox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Имя";
            // 
            // LastNameTextBox
            // 
            this.LastNameTextBox.Location = new System.Drawing.Point(99, 33);
            this.LastNameTextBox.Name = "LastNameTextBox";
            this.LastNameTextBox.Size = new System.Drawing.Size(462, 20);
            this.LastNameTextBox.TabIndex = 4;
            this.LastNameTextBox.Leave += new System.EventHandler(this.LastNameTextBox_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Фамилия";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Font = new System.Drawing.Font("Segoe UI", 10.125F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)));
            this.NumberLabel.Location = new System.Drawing.Point(8, 10);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(106, 19);
            this.NumberLabel.TabIndex = 0;
            this.NumberLabel.Text = "Номер карты";
            this.NumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NumberTextBox.Font = new System.Drawing.Font("Segoe UI", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)));
            this.NumberTextBox.ForceReadOnly = true;
            this.NumberTextBox.Location = new System.Drawing.Point(118, 9);
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.ReadOnly = true;
            this.NumberTextBox.Size = new System.Drawing.Size(329, 22);
            this.NumberTextBox.TabIndex = 1;
            this.NumberTextBox.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PatientDocButton);
            this.groupBox2.Controls.Add(this.DocumentTextBox);
            this.groupBox2.Controls.Add(this.PlaceOfBirthTextBox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.CitizenLabel);
            this.groupBox2.Controls.Add(this.CitizenShipIdVCLibLinkBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 293);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(780, 72);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Удостоверение личности";
            // 
            // PatientDocButton
            // 
            this.PatientDocButton.Location = new System.Drawing.Point(657, 14);
            this.PatientDocButton.Name = "PatientDocButton";
            this.PatientDocButton.Size = new System.Drawing.Size(117, 23);
            this.PatientDocButton.TabIndex = 90;
            this.PatientDocButton.Text = "Заполнить";
            this.PatientDocButton.UseVisualStyleBackColor = true;
            this.PatientDocButton.Click += new System.EventHandler(this.PatientDocButton_Click);
            // 
            // DocumentTextBox
            // 
            this.DocumentTextBox.ForceReadOnly = true;
            this.DocumentTextBox.Location = new System.Drawing.Point(6, 16);
            this.DocumentTextBox.Name = "DocumentTextBox";
            this.DocumentTextBox.ReadOnly = true;
            this.DocumentTextBox.Size = new System.Drawing.Size(645, 20);
            this.DocumentTextBox.TabIndex = 95;
            // 
            // PlaceOfBirthTextBox
            // 
            this.PlaceOfBirthTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceOfBirthTextBox.Location = new System.Drawing.Point(468, 42);
            this.PlaceOfBirthTextBox.Name = "PlaceOfBirthTextBox";
            this.PlaceOfBirthTextBox.Size = new System.Drawing.Size(306, 20);
            this.PlaceOfBirthTextBox.TabIndex = 94;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(366, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 13);
            this.label14.TabIndex = 93;
            this.label14.Text = "Место рождения";
            // 
            // CitizenLabel
            // 
            this.CitizenLabel.AutoSize = true;
            this.CitizenLabel.Location = new System.Drawing.Point(6, 46);
            this.CitizenLabel.Name = "CitizenLabel";
            this.CitizenLabel.Size = new System.Drawing.Size(74, 13);
            this.CitizenLabel.TabIndex = 92;
            this.CitizenLabel.Text = "Гражданство";
            // 
            // CitizenShipIdVCLibLinkBox
            // 
            this.CitizenShipIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CitizenShipIdVCLibLinkBox.EnteredText = "";
            this.CitizenShipIdVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CitizenShipIdVCLibLinkBox.Location = new System.Drawing.Point(93, 43);
            this.CitizenShipIdVCLibLinkBox.Margin = new System.Windows.Forms.Padding(0);
            this.CitizenShipIdVCLibLinkBox.Name = "CitizenShipIdVCLibLinkBox";
            this.CitizenShipIdVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
            this.CitizenShipIdVCLibLinkBox.TabIndex = 91;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage7.Controls.Add(this.groupBox19);
            this.tabPage7.Controls.Add(this.groupBox17);
            this.tabPage7.Controls.Add(this.FamiliaMVDpanel);
            this.tabPage7.Controls.Add(this.SNILSMVDpanel);
            this.tabPage7.Controls.Add(this.SexMVDpanel);
            this.tabPage7.Controls.Add(this.BirthDayMVDpanel);
            this.tabPage7.Controls.Add(this.FatherMVDpanel);
            this.tabPage7.Controls.Add(this.ImiaMVDpanel);
            this.tabPage7.Controls.Add(this.groupBox15);
            this.tabPage7.Controls.Add(this.groupBox16);
            this.tabPage7.Controls.Add(this.label29);
            this.tabPage7.Controls.Add(this.label30);
            this.tabPage7.Controls.Add(this.GenNumberMVDButton);
            this.tabPage7.Controls.Add(this.SNILSMVDTextBox);
            this.tabPage7.Controls.Add(this.label32);
            this.tabPage7.Controls.Add(this.label33);
            this.tabPage7.Controls.Add(this.label35);
            this.tabPage7.Controls.Add(this.SexMVDComboBox);
            this.tabPage7.Controls.Add(this.BirthDayMVDDateBox);
            this.tabPage7.Controls.Add(this.FatherNameMVDTextBox);
            this.tabPage7.Controls.Add(this.label36);
            this.tabPage7.Controls.Add(this.FirstNameMVDTextBox);
            this.tabPage7.Controls.Add(this.label37);
            this.tabPage7.Controls.Add(this.LastNameMVDTextBox);
            this.tabPage7.Controls.Add(this.label38);
            this.tabPage7.Controls.Add(this.label39);
            this.tabPage7.Controls.Add(this.NumberMVDTextBox);
            this.tabPage7.Controls.Add(this.groupBox18);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(792, 504);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Персональные данные";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label46);
            this.groupBox19.Controls.Add(this.PlaceMVDTextBox);
            this.groupBox19.Controls.Add(this.label45);
            this.groupBox19.Controls.Add(this.PostMVDLinkBox);
            this.groupBox19.Controls.Add(this.label27);
            this.groupBox19.Controls.Add(this.RankMVDLinkBox);
            this.groupBox19.Controls.Add(this.SocialStatusMVDLinkBox);
            this.groupBox19.Controls.Add(this.label31);
            this.groupBox19.Location = new System.Drawing.Point(6, 294);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(780, 99);
            this.groupBox19.TabIndex = 90;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Информация о службе";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 73);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(81, 13);
            this.label46.TabIndex = 101;
            this.label46.Text = "Место службы";
            // 
            // PlaceMVDTextBox
            // 
            this.PlaceMVDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceMVDTextBox.Location = new System.Drawing.Point(142, 69);
            this.PlaceMVDTextBox.Name = "PlaceMVDTextBox";
            this.PlaceMVDTextBox.Size = new System.Drawing.Size(632, 20);
            this.PlaceMVDTextBox.TabIndex = 100;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(424, 45);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 13);
            this.label45.TabIndex = 96;
            this.label45.Text = "Должность";
            // 
            // PostMVDLinkBox
            // 
            this.PostMVDLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostMVDLinkBox.EnteredText = "";
            this.PostMVDLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostMVDLinkBox.Location = new System.Drawing.Point(505, 43);
            this.PostMVDLinkBox.Margin = new System.Windows.Forms.Padding(0);
            this.PostMVDLinkBox.Name = "PostMVDLinkBox";
            this.PostMVDLinkBox.Size = new System.Drawing.Size(269, 20);
            this.PostMVDLinkBox.TabIndex = 95;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 13);
            this.label27.TabIndex = 94;
            this.label27.Text = "Звание";
            // 
            // RankMVDLinkBox
            // 
            this.RankMVDLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RankMVDLinkBox.EnteredText = "";
            this.RankMVDLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RankMVDLinkBox.Location = new System.Drawing.Point(142, 43);
            this.RankMVDLinkBox.Margin = new System.Windows.Forms.Padding(0);
            this.RankMVDLinkBox.Name = "RankMVDLinkBox";
            this.RankMVDLinkBox.Size = new System.Drawing.Size(269, 20);
            this.RankMVDLinkBox.TabIndex = 93;
            // 
            // SocialStatusMVDLinkBox
            // 
            this.SocialStatusMVDLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SocialStatusMVDLinkBox.EnteredText = "";
            this.SocialStatusMVDLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SocialStatusMVDLinkBox.Location = new System.Drawing.Point(142, 16);
            this.SocialStatusMVDLinkBox.Margin = new System.Windows.Forms.Padding(0);
            this.SocialStatusMVDLinkBox.Name = "SocialStatusMVDLinkBox";
            this.SocialStatusMVDLinkBox.Size = new System.Drawing.Size(632, 20);
            this.SocialStatusMVDLinkBox.TabIndex = 92;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 19);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(126, 13);
            this.label31.TabIndex = 63;
            this.label31.Text = "Категория контингента";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label44);
            this.groupBox17.Controls.Add(this.EndDateMVDDateBox);
            this.groupBox17.Controls.Add(this.label43);
            this.groupBox17.Controls.Add(this.BeginDateMVDDateBox);
            this.groupBox17.Controls.Add(this.label34);
            this.groupBox17.Controls.Add(this.DocNumberMVDTextBox);
            this.groupBox17.Controls.Add(this.label28);
            this.groupBox17.Controls.Add(this.DocSeriesMVDTextBox);
            this.groupBox17.Controls.Add(this.label42);
            this.groupBox17.Controls.Add(this.DocumentTypeMVDComboBox);
            this.groupBox17.Location = new System.Drawing.Point(6, 216);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(780, 72);
            this.groupBox17.TabIndex = 89;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Документ";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(563, 46);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(95, 13);
            this.label44.TabIndex = 103;
            this.label44.Text = "Действителен по";
            // 
            // EndDateMVDDateBox
            // 
            this.EndDateMVDDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EndDateMVDDateBox.EditTextInShortDateFromat = true;
            this.EndDateMVDDateBox.Location = new System.Drawing.Point(670, 43);
            this.EndDateMVDDateBox.Name = "EndDateMVDDateBox";
            this.EndDateMVDDateBox.Size = new System.Drawing.Size(104, 20);
            this.EndDateMVDDateBox.TabIndex = 104;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(359, 46);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(73, 13);
            this.label43.TabIndex = 101;
            this.label43.Text = "Дата выдачи";
            // 
            // BeginDateMVDDateBox
            // 
            this.BeginDateMVDDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BeginDateMVDDateBox.EditTextInShortDateFromat = true;
            this.BeginDateMVDDateBox.Location = new System.Drawing.Point(441, 43);
            this.BeginDateMVDDateBox.Name = "BeginDateMVDDateBox";
            this.BeginDateMVDDateBox.Size = new System.Drawing.Size(104, 20);
            this.BeginDateMVDDateBox.TabIndex = 102;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(188, 46);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 13);
            this.label34.TabIndex = 100;
            this.label34.Text = "Номер";
            // 
            // DocNumberMVDTextBox
            // 
            this.DocNumberMVDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DocNumberMVDTextBox.Location = new System.Drawing.Point(240, 43);
            this.DocNumberMVDTextBox.Name = "DocNumberMVDTextBox";
            this.DocNumberMVDTextBox.Size = new System.Drawing.Size(99, 20);
            this.DocNumberMVDTextBox.TabIndex = 99;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 46);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 13);
            this.label28.TabIndex = 98;
            this.label28.Text = "Серия";
            // 
            // DocSeriesMVDTextBox
            // 
            this.DocSeriesMVDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DocSeriesMVDTextBox.Location = new System.Drawing.Point(95, 43);
            this.DocSeriesMVDTextBox.Name = "DocSeriesMVDTextBox";
            this.DocSeriesMVDTextBox.Size = new System.Drawing.Size(78, 20);
            this.DocSeriesMVDTextBox.TabIndex = 97;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 19);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(83, 13);
            this.label42.TabIndex = 96;
            this.label42.Text = "Тип документа";
            // 
            // DocumentTypeMVDComboBox
            // 
            this.DocumentTypeMVDComboBox.ChoiceAttributeMode = true;
            this.DocumentTypeMVDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocumentTypeMVDComboBox.EnumAutoFillMode = true;
            this.DocumentTypeMVDComboBox.FormattingEnabled = true;
            this.DocumentTypeMVDComboBox.Location = new System.Drawing.Point(95, 16);
            this.DocumentTypeMVDComboBox.Name = "DocumentTypeMVDComboBox";
            this.DocumentTypeMVDComboBox.Size = new System.Drawing.Size(679, 21);
            this.DocumentTypeMVDComboBox.TabIndex = 95;
            // 
            // FamiliaMVDpanel
            // 
            this.FamiliaMVDpanel.BackColor = System.Drawing.SystemColors.Control;
            this.FamiliaMVDpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.FamiliaMVDpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FamiliaMVDpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FamiliaMVDpanel.Location = new System.Drawing.Point(589, 32);
            this.FamiliaMVDpanel.Name = "FamiliaMVDpanel";
            this.FamiliaMVDpanel.Size = new System.Drawing.Size(21, 21);
            this.FamiliaMVDpanel.TabIndex = 84;
            this.toolTip1.SetToolTip(this.FamiliaMVDpanel, "Редактировать фамилию");
            this.FamiliaMVDpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // SNILSMVDpanel
            // 
            this.SNILSMVDpanel.BackColor = System.Drawing.SystemColors.Control;
            this.SNILSMVDpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SNILSMVDpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SNILSMVDpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SNILSMVDpanel.Location = new System.Drawing.Point(589, 110);
            this.SNILSMVDpanel.Name = "SNILSMVDpanel";
            this.SNILSMVDpanel.Size = new System.Drawing.Size(21, 21);
            this.SNILSMVDpanel.TabIndex = 83;
            this.toolTip1.SetToolTip(this.SNILSMVDpanel, "Редактировать СНИЛС");
            this.SNILSMVDpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // SexMVDpanel
            // 
            this.SexMVDpanel.BackColor = System.Drawing.SystemColors.Control;
            this.SexMVDpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.SexMVDpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SexMVDpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SexMVDpanel.Location = new System.Drawing.Point(185, 111);
            this.SexMVDpanel.Name = "SexMVDpanel";
            this.SexMVDpanel.Size = new System.Drawing.Size(21, 21);
            this.SexMVDpanel.TabIndex = 82;
            this.toolTip1.SetToolTip(this.SexMVDpanel, "Изменить пол пациента");
            this.SexMVDpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // BirthDayMVDpanel
            // 
            this.BirthDayMVDpanel.BackColor = System.Drawing.SystemColors.Control;
            this.BirthDayMVDpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.BirthDayMVDpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BirthDayMVDpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BirthDayMVDpanel.Location = new System.Drawing.Point(415, 110);
            this.BirthDayMVDpanel.Name = "BirthDayMVDpanel";
            this.BirthDayMVDpanel.Size = new System.Drawing.Size(21, 21);
            this.BirthDayMVDpanel.TabIndex = 80;
            this.toolTip1.SetToolTip(this.BirthDayMVDpanel, "Редактировать дату рождения");
            this.BirthDayMVDpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // FatherMVDpanel
            // 
            this.FatherMVDpanel.BackColor = System.Drawing.SystemColors.Control;
            this.FatherMVDpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.FatherMVDpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FatherMVDpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FatherMVDpanel.Location = new System.Drawing.Point(589, 84);
            this.FatherMVDpanel.Name = "FatherMVDpanel";
            this.FatherMVDpanel.Size = new System.Drawing.Size(21, 21);
            this.FatherMVDpanel.TabIndex = 79;
            this.toolTip1.SetToolTip(this.FatherMVDpanel, "Редактировать отчество");
            this.FatherMVDpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // ImiaMVDpanel
            // 
            this.ImiaMVDpanel.BackColor = System.Drawing.SystemColors.Control;
            this.ImiaMVDpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.ImiaMVDpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ImiaMVDpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImiaMVDpanel.Location = new System.Drawing.Point(589, 58);
            this.ImiaMVDpanel.Name = "ImiaMVDpanel";
            this.ImiaMVDpanel.Size = new System.Drawing.Size(21, 21);
            this.ImiaMVDpanel.TabIndex = 78;
            this.toolTip1.SetToolTip(this.ImiaMVDpanel, "Редактировать имя");
            this.ImiaMVDpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.phonesMVDListView);
            this.groupBox15.Location = new System.Drawing.Point(616, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(173, 126);
            this.groupBox15.TabIndex = 72;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Контактная информация";
            // 
            // phonesMVDListView
            // 
            this.phonesMVDListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader37,
            this.columnHeader38});
            this.phonesMVDListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phonesMVDListView.FullRowSelect = true;
            this.phonesMVDListView.GridLines = true;
            this.phonesMVDListView.HeaderImages = null;
            this.phonesMVDListView.HideSelection = false;
            this.phonesMVDListView.Location = new System.Drawing.Point(3, 16);
            this.phonesMVDListView.MultiSelect = false;
            this.phonesMVDListView.Name = "phonesMVDListView";
            this.phonesMVDListView.OwnerDraw = true;
            this.phonesMVDListView.SelectedObject = null;
            this.phonesMVDListView.ShowItemToolTips = true;
            this.phonesMVDListView.Size = new System.Drawing.Size(167, 107);
            this.phonesMVDListView.StyleType = null;
            this.phonesMVDListView.TabIndex = 0;
            this.phonesMVDListView.UseCompatibleStateImageBehavior = false;
            this.phonesMVDListView.View = System.Windows.Forms.View.Details;
            this.phonesMVDListView.ViewFilter = null;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "Телефон/email";
            this.columnHeader37.Width = 100;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "Тип";
            // 
            // groupBox16
            // 
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox16.Controls.Add(this.RepresentativeMVDListView);
            this.groupBox16.Location = new System.Drawing.Point(6, 399);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(780, 86);
            this.groupBox16.TabIndex = 74;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Представитель пациента (сотрудник/пенсионер)";
            // 
            // RepresentativeMVDListView
            // 
            this.RepresentativeMVDListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader39,
            this.columnHeader40,
            this.columnHeader41,
            this.columnHeader42,
            this.columnHeader43,
            this.columnHeader44});
            this.RepresentativeMVDListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RepresentativeMVDListView.FullRowSelect = true;
            this.RepresentativeMVDListView.GridLines = true;
            this.RepresentativeMVDListView.HeaderImages = null;
            this.RepresentativeMVDListView.HideSelection = false;
            this.RepresentativeMVDListView.Location = new System.Drawing.Point(3, 16);
            this.RepresentativeMVDListView.MultiSelect = false;
            this.RepresentativeMVDListView.Name = "RepresentativeMVDListView";
            this.RepresentativeMVDListView.OwnerDraw = true;
            this.RepresentativeMVDListView.SelectedObject = null;
            this.RepresentativeMVDListView.ShowItemToolTips = true;
            this.RepresentativeMVDListView.Size = new System.Drawing.Size(774, 67);
            this.RepresentativeMVDListView.StyleType = null;
            this.RepresentativeMVDListView.TabIndex = 0;
            this.RepresentativeMVDListView.UseCompatibleStateImageBehavior = false;
            this.RepresentativeMVDListView.View = System.Windows.Forms.View.Details;
            this.RepresentativeMVDListView.ViewFilter = null;
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "Фамилия";
            this.columnHeader39.Width = 140;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "Имя";
            this.columnHeader40.Width = 130;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "Документ";
            this.columnHeader41.Width = 115;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "Серия";
            this.columnHeader42.Width = 90;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "Номер";
            this.columnHeader43.Width = 100;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "Текущий представитель";
            this.columnHeader44.Width = 170;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.AutoSize = true;
            this.label29.Enabled = false;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label29.Location = new System.Drawing.Point(406, 486);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(417, 15);
            this.label29.TabIndex = 76;
            this.label29.Text = "Списки: \"Ins\"-новая запись, \"Del\"-удалить запись; \"Enter\"-редактировать";
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label30.AutoSize = true;
            this.label30.Enabled = false;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label30.Location = new System.Drawing.Point(5, 486);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(379, 15);
            this.label30.TabIndex = 75;
            this.label30.Text = "Перемещение: \"Tab\"-следующее поле, \"Shift-Tab\"-предыдущее поле";
            // 
            // GenNumberMVDButton
            // 
            this.GenNumberMVDButton.Location = new System.Drawing.Point(486, 6);
            this.GenNumberMVDButton.Name = "GenNumberMVDButton";
            this.GenNumberMVDButton.Size = new System.Drawing.Size(124, 23);
            this.GenNumberMVDButton.TabIndex = 45;
            this.GenNumberMVDButton.Text = "Сгенерировать";
            this.GenNumberMVDButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.GenNumberMVDButton.UseVisualStyleBackColor = true;
            this.GenNumberMVDButton.Click += new System.EventHandler(this.GenNumberButton_Click);
            // 
            // SNILSMVDTextBox
            // 
            this.SNILSMVDTextBox.Editing = false;
            this.SNILSMVDTextBox.Location = new System.Drawing.Point(495, 111);
            this.SNILSMVDTextBox.Mask = "999-999-999 99";
            this.SNILSMVDTextBox.Name = "SNILSMVDTextBox";
            this.SNILSMVDTextBox.Size = new System.Drawing.Size(88, 20);
            this.SNILSMVDTextBox.TabIndex = 58;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(444, 114);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(45, 13);
            this.label32.TabIndex = 57;
            this.label32.Text = "СНИЛС";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 113);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(27, 13);
            this.label33.TabIndex = 52;
            this.label33.Text = "Пол";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(213, 114);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(86, 13);
            this.label35.TabIndex = 55;
            this.label35.Text = "Дата рождения";
            // 
            // SexMVDComboBox
            // 
            this.SexMVDComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexMVDComboBox.EnumAutoFillMode = true;
            this.SexMVDComboBox.FormattingEnabled = true;
            this.SexMVDComboBox.Location = new System.Drawing.Point(99, 111);
            this.SexMVDComboBox.Name = "SexMVDComboBox";
            this.SexMVDComboBox.Size = new System.Drawing.Size(80, 21);
            this.SexMVDComboBox.TabIndex = 53;
            // 
            // BirthDayMVDDateBox
            // 
            this.BirthDayMVDDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDayMVDDateBox.EditTextInShortDateFromat = true;
            this.BirthDayMVDDateBox.Location = new System.Drawing.Point(305, 111);
            this.BirthDayMVDDateBox.Name = "BirthDayMVDDateBox";
            this.BirthDayMVDDateBox.Size = new System.Drawing.Size(104, 20);
            this.BirthDayMVDDateBox.TabIndex = 56;
            // 
            // FatherNameMVDTextBox
            // 
            this.FatherNameMVDTextBox.Location = new System.Drawing.Point(99, 85);
            this.FatherNameMVDTextBox.Name = "FatherNameMVDTextBox";
            this.FatherNameMVDTextBox.Size = new System.Drawing.Size(484, 20);
            this.FatherNameMVDTextBox.TabIndex = 51;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 88);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(54, 13);
            this.label36.TabIndex = 50;
            this.label36.Text = "Отчество";
            // 
            // FirstNameMVDTextBox
            // 
            this.FirstNameMVDTextBox.Location = new System.Drawing.Point(99, 59);
            this.FirstNameMVDTextBox.Name = "FirstNameMVDTextBox";
            this.FirstNameMVDTextBox.Size = new System.Drawing.Size(484, 20);
            this.FirstNameMVDTextBox.TabIndex = 49;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(9, 62);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 13);
            this.label37.TabIndex = 48;
            this.label37.Text = "Имя";
            // 
            // LastNameMVDTextBox
            // 
            this.LastNameMVDTextBox.Location = new System.Drawing.Point(99, 33);
            this.LastNameMVDTextBox.Name = "LastNameMVDTextBox";
            this.LastNameMVDTextBox.Size = new System.Drawing.Size(484, 20);
            this.LastNameMVDTextBox.TabIndex = 47;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 36);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 13);
            this.label38.TabIndex = 46;
            this.label38.Text = "Фамилия";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI", 10.125F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)));
            this.label39.Location = new System.Drawing.Point(8, 10);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(106, 19);
            this.label39.TabIndex = 42;
            this.label39.Text = "Номер карты";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NumberMVDTextBox
            // 
            this.NumberMVDTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NumberMVDTextBox.Font = new System.Drawing.Font("Segoe UI", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)));
            this.NumberMVDTextBox.ForceReadOnly = true;
            this.NumberMVDTextBox.Location = new System.Drawing.Point(118, 9);
            this.NumberMVDTextBox.Name = "NumberMVDTextBox";
            this.NumberMVDTextBox.ReadOnly = true;
            this.NumberMVDTextBox.Size = new System.Drawing.Size(329, 22);
            this.NumberMVDTextBox.TabIndex = 44;
            this.NumberMVDTextBox.TabStop = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.PatientDocMVDButton);
            this.groupBox18.Controls.Add(this.DocumentMVDTextBox);
            this.groupBox18.Controls.Add(this.PlaceOfBirthMVDTextBox);
            this.groupBox18.Controls.Add(this.label40);
            this.groupBox18.Controls.Add(this.label41);
            this.groupBox18.Controls.Add(this.CitizenShipIdMVDVCLibLinkBox);
            this.groupBox18.Location = new System.Drawing.Point(6, 138);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(780, 72);
            this.groupBox18.TabIndex = 73;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Удостоверение личности";
            // 
            // PatientDocMVDButton
            // 
            this.PatientDocMVDButton.Location = new System.Drawing.Point(657, 14);
            this.PatientDocMVDButton.Name = "PatientDocMVDButton";
            this.PatientDocMVDButton.Size = new System.Drawing.Size(117, 23);
            this.PatientDocMVDButton.TabIndex = 90;
            this.PatientDocMVDButton.Text = "Заполнить";
            this.PatientDocMVDButton.UseVisualStyleBackColor = true;
            this.PatientDocMVDButton.Click += new System.EventHandler(this.PatientDocButton_Click);
            // 
            // DocumentMVDTextBox
            // 
            this.DocumentMVDTextBox.ForceReadOnly = true;
            this.DocumentMVDTextBox.Location = new System.Drawing.Point(6, 16);
            this.DocumentMVDTextBox.Name = "DocumentMVDTextBox";
            this.DocumentMVDTextBox.ReadOnly = true;
            this.DocumentMVDTextBox.Size = new System.Drawing.Size(645, 20);
            this.DocumentMVDTextBox.TabIndex = 95;
            // 
            // PlaceOfBirthMVDTextBox
            // 
            this.PlaceOfBirthMVDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceOfBirthMVDTextBox.Location = new System.Drawing.Point(468, 42);
            this.PlaceOfBirthMVDTextBox.Name = "PlaceOfBirthMVDTextBox";
            this.PlaceOfBirthMVDTextBox.Size = new System.Drawing.Size(306, 20);
            this.PlaceOfBirthMVDTextBox.TabIndex = 94;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(366, 46);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(92, 13);
            this.label40.TabIndex = 93;
            this.label40.Text = "Место рождения";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 46);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(74, 13);
            this.label41.TabIndex = 92;
            this.label41.Text = "Гражданство";
            // 
            // CitizenShipIdMVDVCLibLinkBox
            // 
            this.CitizenShipIdMVDVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CitizenShipIdMVDVCLibLinkBox.EnteredText = "";
            this.CitizenShipIdMVDVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CitizenShipIdMVDVCLibLinkBox.Location = new System.Drawing.Point(93, 43);
            this.CitizenShipIdMVDVCLibLinkBox.Margin = new System.Windows.Forms.Padding(0);
            this.CitizenShipIdMVDVCLibLinkBox.Name = "CitizenShipIdMVDVCLibLinkBox";
            this.CitizenShipIdMVDVCLibLinkBox.Size = new System.Drawing.Size(262, 20);
            this.CitizenShipIdMVDVCLibLinkBox.TabIndex = 91;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(792, 504);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Адрес и прикрепление";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.GetAttachHistoryButton);
            this.groupBox11.Controls.Add(this.CheckInsExtLinkLabel);
            this.groupBox11.Controls.Add(this.OpenHistoryLinkLabel1);
            this.groupBox11.Controls.Add(this.groupBox10);
            this.groupBox11.Controls.Add(this.RegistrationCancelLinkLabel);
            this.groupBox11.Controls.Add(this.registrationButton);
            this.groupBox11.Controls.Add(this.unregistrationButton);
            this.groupBox11.Controls.Add(this.registrationForm1);
            this.groupBox11.Controls.Add(this.tabControl1);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Location = new System.Drawing.Point(3, 228);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(786, 273);
            this.groupBox11.TabIndex = 20;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Сведения о регистрации";
            // 
            // GetAttachHistoryButton
            // 
            this.GetAttachHistoryButton.Location = new System.Drawing.Point(593, 41);
            this.GetAttachHistoryButton.Name = "GetAttachHistoryButton";
            this.GetAttachHistoryButton.Size = new System.Drawing.Size(178, 35);
            this.GetAttachHistoryButton.TabIndex = 24;
            this.GetAttachHistoryButton.Text = "Запросить историю прикреплений";
            this.GetAttachHistoryButton.UseVisualStyleBackColor = true;
            this.GetAttachHistoryButton.Visible = false;
            this.GetAttachHistoryButton.Click += new System.EventHandler(this.GetAttachHistoryButton_Click);
            // 
            // CheckInsExtLinkLabel
            // 
            this.CheckInsExtLinkLabel.AutoSize = true;
            this.CheckInsExtLinkLabel.LinkColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CheckInsExtLinkLabel.Location = new System.Drawing.Point(568, 2);
            this.CheckInsExtLinkLabel.Name = "CheckInsExtLinkLabel";
            this.CheckInsExtLinkLabel.Size = new System.Drawing.Size(90, 13);
            this.CheckInsExtLinkLabel.TabIndex = 25;
            this.CheckInsExtLinkLabel.TabStop = true;
            this.CheckInsExtLinkLabel.Text = "Проверка в ЕРЗ";
            this.CheckInsExtLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckInsExtLinkLabel_LinkClicked);
            // 
            // OpenHistoryLinkLabel1
            // 
            this.OpenHistoryLinkLabel1.AutoSize = true;
            this.OpenHistoryLinkLabel1.LinkColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.OpenHistoryLinkLabel1.Location = new System.Drawing.Point(664, 2);
            this.OpenHistoryLinkLabel1.Name = "OpenHistoryLinkLabel1";
            this.OpenHistoryLinkLabel1.Size = new System.Drawing.Size(109, 13);
            this.OpenHistoryLinkLabel1.TabIndex = 25;
            this.OpenHistoryLinkLabel1.TabStop = true;
            this.OpenHistoryLinkLabel1.Text = "История изменений";
            this.OpenHistoryLinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenHistoryLinkLabel1_LinkClicked);
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.RegistrationsListView);
            this.groupBox10.Location = new System.Drawing.Point(7, 151);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(772, 112);
            this.groupBox10.TabIndex = 21;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "История прикрепления";
            // 
            // RegistrationsListView
            // 
            this.RegistrationsListView.CanOpenObjects = true;
            this.RegistrationsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegistrationsListView.ForceReadOnly = false;
            this.RegistrationsListView.FullRowSelect = true;
            this.RegistrationsListView.GridLines = true;
            this.RegistrationsListView.HideSelection = false;
            this.RegistrationsListView.Location = new System.Drawing.Point(3, 16);
            this.RegistrationsListView.MultiSelect = false;
            this.RegistrationsListView.Name = "RegistrationsListView";
            this.RegistrationsListView.OwnerDraw = true;
            this.RegistrationsListView.SelectedObject = null;
            this.RegistrationsListView.ShowItemToolTips = true;
            this.RegistrationsListView.Size = new System.Drawing.Size(766, 93);
            this.RegistrationsListView.StyleType = null;
            this.RegistrationsListView.TabIndex = 0;
            this.RegistrationsListView.UseCompatibleStateImageBehavior = false;
            this.RegistrationsListView.View = System.Windows.Forms.View.Details;
            this.RegistrationsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.RegistrationsListView_OnAdd);
            this.RegistrationsListView.OnAdded += new PriteTra.UI.DbcListViewEventHandler(this.RegistrationsListView_OnAddedOpenedOrDeleted);
            this.RegistrationsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.RegistrationsListView_OnAddedOpenedOrDeleted);
            this.RegistrationsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RegistrationsListView_OnDel);
            this.RegistrationsListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.RegistrationsListView_OnAddedOpenedOrDeleted);
            // 
            // RegistrationCancelLinkLabel
            // 
            this.RegistrationCancelLinkLabel.AutoSize = true;
            this.RegistrationCancelLinkLabel.Enabled = false;
            this.RegistrationCancelLinkLabel.LinkColor = System.Drawing.SystemColors.WindowText;
            this.RegistrationCancelLinkLabel.Location = new System.Drawing.Point(592, 133);
            this.RegistrationCancelLinkLabel.Name = "RegistrationCancelLinkLabel";
            this.RegistrationCancelLinkLabel.Size = new System.Drawing.Size(180, 13);
            this.RegistrationCancelLinkLabel.TabIndex = 3;
            this.RegistrationCancelLinkLabel.TabStop = true;
            this.RegistrationCancelLinkLabel.Text = "Отменить регистрацион действие";
            this.RegistrationCancelLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RegistrationCancelLinkLabel_LinkClicked);
            // 
            // registrationButton
            // 
            this.registrationButton.Location = new System.Drawing.Point(593, 78);
            this.registrationButton.Name = "registrationButton";
            this.registrationButton.Size = new System.Drawing.Size(178, 23);
            this.registrationButton.TabIndex = 1;
            this.registrationButton.Text = "Прикрепить / Сменить участок";
            this.registrationButton.UseVisualStyleBackColor = true;
            this.registrationButton.Click += new System.EventHandler(this.registrationButton_Click);
            // 
            // unregistrationButton
            // 
            this.unregistrationButton.Location = new System.Drawing.Point(593, 107);
            this.unregistrationButton.Name = "unregistrationButton";
            this.unregistrationButton.Size = new System.Drawing.Size(178, 23);
            this.unregistrationButton.TabIndex = 2;
            this.unregistrationButton.Text = "Открепить";
            this.unregistrationButton.UseVisualStyleBackColor = true;
            this.unregistrationButton.Click += new System.EventHandler(this.unregistrationButton_Click);
            // 
            // registrationForm1
            // 
            this.registrationForm1.DisplayAttributes = null;
            this.registrationForm1.DisplayFormat = null;
            this.registrationForm1.ForceReadOnly = true;
            this.registrationForm1.InModalState = false;
            this.registrationForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.registrationForm1.Location = new System.Drawing.Point(13, 42);
            this.registrationForm1.MinimumSize = new System.Drawing.Size(521, 86);
            this.registrationForm1.Name = "registrationForm1";
            this.registrationForm1.ShowErrorsForm = true;
            this.registrationForm1.Size = new System.Drawing.Size(521, 106);
            this.registrationForm1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(780, 254);
            this.tabControl1.TabIndex = 23;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.SystemColors.MenuBar;
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(772, 228);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Поликлиника";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.AddInfoPanel);
            this.groupBox4.Controls.Add(this.panel1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(3, 135);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(786, 93);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Адрес по прописке";
            // 
            // AddInfoPanel
            // 
            this.AddInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddInfoPanel.Location = new System.Drawing.Point(3, 66);
            this.AddInfoPanel.Name = "AddInfoPanel";
            this.AddInfoPanel.Size = new System.Drawing.Size(780, 24);
            this.AddInfoPanel.TabIndex = 26;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.realAndLegalCheckBox);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.AddressLegalTextBox);
            this.panel1.Controls.Add(this.LegalRegDateBox);
            this.panel1.Controls.Add(this.AddressLegalEditButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 50);
            this.panel1.TabIndex = 25;
            // 
            // realAndLegalCheckBox
            // 
            this.realAndLegalCheckBox.AutoSize = true;
            this.realAndLegalCheckBox.Location = new System.Drawing.Point(3, 7);
            this.realAndLegalCheckBox.Name = "realAndLegalCheckBox";
            this.realAndLegalCheckBox.Size = new System.Drawing.Size(194, 17);
            this.realAndLegalCheckBox.TabIndex = 17;
            this.realAndLegalCheckBox.Text = "Совпадает с местом жительства";
            this.realAndLegalCheckBox.UseVisualStyleBackColor = true;
            this.realAndLegalCheckBox.CheckedChanged += new System.EventHandler(this.realAndLegalCheckBox_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(368, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 13);
            this.label22.TabIndex = 23;
            this.label22.Text = "Дата регистрации";
            // 
            // AddressLegalTextBox
            // 
            this.AddressLegalTextBox.ForceReadOnly = true;
            this.AddressLegalTextBox.Location = new System.Drawing.Point(3, 27);
            this.AddressLegalTextBox.Name = "AddressLegalTextBox";
            this.AddressLegalTextBox.ReadOnly = true;
            this.AddressLegalTextBox.Size = new System.Drawing.Size(762, 20);
            this.AddressLegalTextBox.TabIndex = 18;
            // 
            // LegalRegDateBox
            // 
            this.LegalRegDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LegalRegDateBox.EditTextInShortDateFromat = true;
            this.LegalRegDateBox.Location = new System.Drawing.Point(474, 4);
            this.LegalRegDateBox.Name = "LegalRegDateBox";
            this.LegalRegDateBox.Size = new System.Drawing.Size(104, 20);
            this.LegalRegDateBox.TabIndex = 24;
            // 
            // AddressLegalEditButton
            // 
            this.AddressLegalEditButton.Location = new System.Drawing.Point(584, 3);
            this.AddressLegalEditButton.Name = "AddressLegalEditButton";
            this.AddressLegalEditButton.Size = new System.Drawing.Size(181, 21);
            this.AddressLegalEditButton.TabIndex = 2;
            this.AddressLegalEditButton.Text = "Редактировать";
            this.AddressLegalEditButton.UseVisualStyleBackColor = true;
            this.AddressLegalEditButton.Click += new System.EventHandler(this.AddressLegalEditButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.RealRegDateBox);
            this.groupBox1.Controls.Add(this.AddressRealForm);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(786, 132);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Место проживания";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(155, 109);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.TabIndex = 21;
            this.label13.Text = "Дата регистрации";
            // 
            // RealRegDateBox
            // 
            this.RealRegDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RealRegDateBox.EditTextInShortDateFromat = true;
            this.RealRegDateBox.Location = new System.Drawing.Point(261, 106);
            this.RealRegDateBox.Name = "RealRegDateBox";
            this.RealRegDateBox.Size = new System.Drawing.Size(104, 20);
            this.RealRegDateBox.TabIndex = 22;
            // 
            // AddressRealForm
            // 
            this.AddressRealForm.DisplayAttributes = null;
            this.AddressRealForm.DisplayFormat = null;
            this.AddressRealForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressRealForm.InModalState = false;
            this.AddressRealForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.AddressRealForm.Location = new System.Drawing.Point(3, 16);
            this.AddressRealForm.MinimumSize = new System.Drawing.Size(631, 113);
            this.AddressRealForm.Name = "AddressRealForm";
            this.AddressRealForm.ShowErrorsForm = true;
            this.AddressRealForm.Size = new System.Drawing.Size(780, 113);
            this.AddressRealForm.TabIndex = 0;
            this.AddressRealForm.UseFrontPercent = false;
            this.AddressRealForm.OnAddressEdited += new System.EventHandler(this.AddressRealForm_OnEdited);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(792, 504);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Страховка и место работы";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox9.Controls.Add(this.PatientSchoolsListView);
            this.groupBox9.Location = new System.Drawing.Point(6, 335);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(780, 128);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Место учебы ( по данным управления образования )";
            // 
            // PatientSchoolsListView
            // 
            this.PatientSchoolsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader23,
            this.columnHeader26,
            this.columnHeader30,
            this.columnHeader28});
            this.PatientSchoolsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientSchoolsListView.FullRowSelect = true;
            this.PatientSchoolsListView.GridLines = true;
            this.PatientSchoolsListView.HeaderImages = null;
            this.PatientSchoolsListView.HideSelection = false;
            this.PatientSchoolsListView.Location = new System.Drawing.Point(3, 16);
            this.PatientSchoolsListView.MultiSelect = false;
            this.PatientSchoolsListView.Name = "PatientSchoolsListView";
            this.PatientSchoolsListView.OwnerDraw = true;
            this.PatientSchoolsListView.SelectedObject = null;
            this.PatientSchoolsListView.ShowItemToolTips = true;
            this.PatientSchoolsListView.Size = new System.Drawing.Size(774, 109);
            this.PatientSchoolsListView.StyleType = null;
            this.PatientSchoolsListView.TabIndex = 0;
            this.PatientSchoolsListView.UseCompatibleStateImageBehavior = false;
            this.PatientSchoolsListView.View = System.Windows.Forms.View.Details;
            this.PatientSchoolsListView.ViewFilter = null;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "Учебное заведение";
            this.columnHeader23.Width = 495;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Класс";
            this.columnHeader26.Width = 68;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "Литера";
            this.columnHeader30.Width = 80;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Дата начала";
            this.columnHeader28.Width = 126;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox6.Controls.Add(this.PatientJobListView);
            this.groupBox6.Location = new System.Drawing.Point(6, 208);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(780, 123);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Место работы/учебы";
            // 
            // PatientJobListView
            // 
            this.PatientJobListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader9,
            this.columnHeader32,
            this.columnHeader33});
            this.PatientJobListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientJobListView.FullRowSelect = true;
            this.PatientJobListView.GridLines = true;
            this.PatientJobListView.HeaderImages = null;
            this.PatientJobListView.HideSelection = false;
            this.PatientJobListView.Location = new System.Drawing.Point(3, 16);
            this.PatientJobListView.MultiSelect = false;
            this.PatientJobListView.Name = "PatientJobListView";
            this.PatientJobListView.OwnerDraw = true;
            this.PatientJobListView.SelectedObject = null;
            this.PatientJobListView.ShowItemToolTips = true;
            this.PatientJobListView.Size = new System.Drawing.Size(774, 104);
            this.PatientJobListView.StyleType = null;
            this.PatientJobListView.TabIndex = 0;
            this.PatientJobListView.UseCompatibleStateImageBehavior = false;
            this.PatientJobListView.View = System.Windows.Forms.View.Details;
            this.PatientJobListView.ViewFilter = null;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Место";
            this.columnHeader20.Width = 70;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Организация";
            this.columnHeader21.Width = 186;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "Должность";
            this.columnHeader22.Width = 155;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата начала";
            this.columnHeader9.Width = 107;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "Дата окончания";
            this.columnHeader32.Width = 107;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Дополнительно";
            this.columnHeader33.Width = 140;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label8.Location = new System.Drawing.Point(406, 486);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(417, 15);
            this.label8.TabIndex = 4;
            this.label8.Text = "Списки: \"Ins\"-новая запись, \"Del\"-удалить запись; \"Enter\"-редактировать";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.Controls.Add(this.UnitedPolicypanel);
            this.groupBox5.Controls.Add(this.ChangeHistoryLinkLabel);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.PolicysListView);
            this.groupBox5.Controls.Add(this.EnpDbcTextBox);
            this.groupBox5.Controls.Add(this.PolisyOMSTextBox);
            this.groupBox5.Controls.Add(this.PolicysToolBar);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.polisyOMSLinkLabel);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(780, 196);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Сведения о страховании";
            // 
            // UnitedPolicypanel
            // 
            this.UnitedPolicypanel.BackColor = System.Drawing.SystemColors.Control;
            this.UnitedPolicypanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.UnitedPolicypanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.UnitedPolicypanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UnitedPolicypanel.Location = new System.Drawing.Point(595, 44);
            this.UnitedPolicypanel.Name = "UnitedPolicypanel";
            this.UnitedPolicypanel.Size = new System.Drawing.Size(21, 21);
            this.UnitedPolicypanel.TabIndex = 38;
            this.toolTip1.SetToolTip(this.UnitedPolicypanel, "Редактировать ЕНП");
            this.UnitedPolicypanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // ChangeHistoryLinkLabel
            // 
            this.ChangeHistoryLinkLabel.AutoSize = true;
            this.ChangeHistoryLinkLabel.Location = new System.Drawing.Point(665, -2);
            this.ChangeHistoryLinkLabel.Name = "ChangeHistoryLinkLabel";
            this.ChangeHistoryLinkLabel.Size = new System.Drawing.Size(109, 13);
            this.ChangeHistoryLinkLabel.TabIndex = 35;
            this.ChangeHistoryLinkLabel.TabStop = true;
            this.ChangeHistoryLinkLabel.Text = "История изменений";
            this.ChangeHistoryLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ChangeHistoryLinkLabel_LinkClicked);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(641, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 22);
            this.button1.TabIndex = 34;
            this.button1.TabStop = false;
            this.button1.Text = "АБ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // PolicysListView
            // 
            this.PolicysListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PolicysListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader36,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader11,
            this.columnHeader16});
            this.PolicysListView.FullRowSelect = true;
            this.PolicysListView.GridLines = true;
            this.PolicysListView.HeaderImages = null;
            this.PolicysListView.HideSelection = false;
            this.PolicysListView.Location = new System.Drawing.Point(6, 71);
            this.PolicysListView.MultiSelect = false;
            this.PolicysListView.Name = "PolicysListView";
            this.PolicysListView.OwnerDraw = true;
            this.PolicysListView.SelectedObject = null;
            this.PolicysListView.ShowItemToolTips = true;
            this.PolicysListView.Size = new System.Drawing.Size(771, 121);
            this.PolicysListView.StyleType = null;
            this.PolicysListView.TabIndex = 33;
            this.PolicysListView.UseCompatibleStateImageBehavior = false;
            this.PolicysListView.View = System.Windows.Forms.View.Details;
            this.PolicysListView.ViewFilter = null;
            this.PolicysListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PolicysListView_OnAdd);
            this.PolicysListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.PolicysListView_OnOpen);
            this.PolicysListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.PolicysListView_OnOpened);
            this.PolicysListView.OnDeleted += new PriteTra.UI.DbcListViewEventHandler(this.PolicysListView_OnDeleted);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Серия";
            this.columnHeader12.Width = 48;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Номер";
            this.columnHeader13.Width = 128;
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "Код СМО";
            this.columnHeader36.Width = 77;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Страховая организация";
            this.columnHeader14.Width = 199;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Дата выдачи";
            this.columnHeader15.Width = 95;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Действ.до";
            this.columnHeader11.Width = 99;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Тип полиса";
            this.columnHeader16.Width = 113;
            // 
            // EnpDbcTextBox
            // 
            this.EnpDbcTextBox.ForceReadOnly = true;
            this.EnpDbcTextBox.Location = new System.Drawing.Point(124, 44);
            this.EnpDbcTextBox.Name = "EnpDbcTextBox";
            this.EnpDbcTextBox.ReadOnly = true;
            this.EnpDbcTextBox.Size = new System.Drawing.Size(465, 20);
            this.EnpDbcTextBox.TabIndex = 0;
            // 
            // PolisyOMSTextBox
            // 
            this.PolisyOMSTextBox.ForceReadOnly = true;
            this.PolisyOMSTextBox.Location = new System.Drawing.Point(124, 18);
            this.PolisyOMSTextBox.Name = "PolisyOMSTextBox";
            this.PolisyOMSTextBox.ReadOnly = true;
            this.PolisyOMSTextBox.Size = new System.Drawing.Size(465, 20);
            this.PolisyOMSTextBox.TabIndex = 0;
            // 
            // PolicysToolBar
            // 
            this.PolicysToolBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PolicysToolBar.Dock = System.Windows.Forms.DockStyle.None;
            this.PolicysToolBar.ImageList = this.PatientImages;
            this.PolicysToolBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PolicysToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addOMSPolicyBtn,
            this.addDMSPolicyBtn,
            this.propPolicyBtn,
            this.delPolicyBtn});
            this.PolicysToolBar.Location = new System.Drawing.Point(670, 17);
            this.PolicysToolBar.Name = "PolicysToolBar";
            this.PolicysToolBar.Size = new System.Drawing.Size(104, 25);
            this.PolicysToolBar.TabIndex = 2;
            // 
            // addOMSPolicyBtn
            // 
            this.addOMSPolicyBtn.ImageIndex = 0;
            this.addOMSPolicyBtn.Name = "addOMSPolicyBtn";
            this.addOMSPolicyBtn.Size = new System.Drawing.Size(23, 22);
            this.addOMSPolicyBtn.ToolTipText = "Добавить полис ОМС";
            this.addOMSPolicyBtn.Click += new System.EventHandler(this.PolicysToolBar_ButtonClick);
            // 
            // addDMSPolicyBtn
            // 
            this.addDMSPolicyBtn.ImageIndex = 1;
            this.addDMSPolicyBtn.Name = "addDMSPolicyBtn";
            this.addDMSPolicyBtn.Size = new System.Drawing.Size(23, 22);
            this.addDMSPolicyBtn.ToolTipText = "Добавить полис ДМС";
            this.addDMSPolicyBtn.Click += new System.EventHandler(this.PolicysToolBar_ButtonClick);
            // 
            // propPolicyBtn
            // 
            this.propPolicyBtn.ImageIndex = 2;
            this.propPolicyBtn.Name = "propPolicyBtn";
            this.propPolicyBtn.Size = new System.Drawing.Size(23, 22);
            this.propPolicyBtn.ToolTipText = "Свойства";
            // 
            // delPolicyBtn
            // 
            this.delPolicyBtn.ImageIndex = 3;
            this.delPolicyBtn.Name = "delPolicyBtn";
            this.delPolicyBtn.Size = new System.Drawing.Size(23, 22);
            this.delPolicyBtn.ToolTipText = "Удалить";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 13);
            this.label26.TabIndex = 32;
            this.label26.Text = "ЕНП";
            // 
            // polisyOMSLinkLabel
            // 
            this.polisyOMSLinkLabel.AutoSize = true;
            this.polisyOMSLinkLabel.Location = new System.Drawing.Point(595, 22);
            this.polisyOMSLinkLabel.Name = "polisyOMSLinkLabel";
            this.polisyOMSLinkLabel.Size = new System.Drawing.Size(41, 13);
            this.polisyOMSLinkLabel.TabIndex = 1;
            this.polisyOMSLinkLabel.TabStop = true;
            this.polisyOMSLinkLabel.Text = "Новый";
            this.polisyOMSLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.polisyOMSLinkLabel_LinkClicked);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Текущий полис ОМС";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label7.Location = new System.Drawing.Point(5, 486);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(379, 15);
            this.label7.TabIndex = 3;
            this.label7.Text = "Перемещение: \"Tab\"-следующее поле, \"Shift-Tab\"-предыдущее поле";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.PatientInfoToolStrip);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(792, 504);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "Льгота/Инвалидность";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize = true;
            this.label18.Enabled = false;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label18.Location = new System.Drawing.Point(406, 486);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(417, 15);
            this.label18.TabIndex = 19;
            this.label18.Text = "Списки: \"Ins\"-новая запись, \"Del\"-удалить запись; \"Enter\"-редактировать";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            this.label20.Location = new System.Drawing.Point(5, 486);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(379, 15);
            this.label20.TabIndex = 18;
            this.label20.Text = "Перемещение: \"Tab\"-следующее поле, \"Shift-Tab\"-предыдущее поле";
            // 
            // PatientInfoToolStrip
            // 
            this.PatientInfoToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DirectionsToolStripButton});
            this.PatientInfoToolStrip.Location = new System.Drawing.Point(3, 3);
            this.PatientInfoToolStrip.Name = "PatientInfoToolStrip";
            this.PatientInfoToolStrip.Size = new System.Drawing.Size(786, 25);
            this.PatientInfoToolStrip.TabIndex = 17;
            // 
            // DirectionsToolStripButton
            // 
            this.DirectionsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DirectionsToolStripButton.Font = new System.Drawing.Font("Segoe UI", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.DirectionsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("DirectionsToolStripButton.Image")));
            this.DirectionsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DirectionsToolStripButton.Name = "DirectionsToolStripButton";
            this.DirectionsToolStripButton.Size = new System.Drawing.Size(227, 22);
            this.DirectionsToolStripButton.Text = "Направления в регистры льготников";
            this.DirectionsToolStripButton.Click += new System.EventHandler(this.DirectionsToolStripButton_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox8.Controls.Add(this.BenefitsListView);
            this.groupBox8.Controls.Add(this.linkLabel3);
            this.groupBox8.Controls.Add(this.FedBenefitLabel);
            this.groupBox8.Location = new System.Drawing.Point(6, 31);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(780, 261);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Сведения о льготах";
            // 
            // BenefitsListView
            // 
            this.BenefitsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.BenefitsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader29,
            this.columnHeader25,
            this.columnHeader27,
            this.columnHeader34});
            this.BenefitsListView.FullRowSelect = true;
            this.BenefitsListView.GridLines = true;
            this.BenefitsListView.HeaderImages = null;
            this.BenefitsListView.HideSelection = false;
            this.BenefitsListView.Location = new System.Drawing.Point(2, 50);
            this.BenefitsListView.MultiSelect = false;
            this.BenefitsListView.Name = "BenefitsListView";
            this.BenefitsListView.OwnerDraw = true;
            this.BenefitsListView.SelectedObject = null;
            this.BenefitsListView.ShowItemToolTips = true;
            this.BenefitsListView.Size = new System.Drawing.Size(772, 205);
            this.BenefitsListView.StyleType = null;
            this.BenefitsListView.TabIndex = 0;
            this.BenefitsListView.UseCompatibleStateImageBehavior = false;
            this.BenefitsListView.View = System.Windows.Forms.View.Details;
            this.BenefitsListView.ViewFilter = null;
            this.BenefitsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.BenefitsListView_OnAdd);
            this.BenefitsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.BenefitsListView_OnDel);
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Вид льготы";
            this.columnHeader24.Width = 156;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Льгота";
            this.columnHeader29.Width = 234;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Дата начала";
            this.columnHeader25.Width = 100;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Дата окончания";
            this.columnHeader27.Width = 100;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "МО";
            this.columnHeader34.Width = 70;
            // 
            // linkLabel3
            // 
            this.linkLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(681, 27);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(93, 13);
            this.linkLabel3.TabIndex = 1;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Добавить льготу";
            // 
            // FedBenefitLabel
            // 
            this.FedBenefitLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.FedBenefitLabel.ForeColor = System.Drawing.Color.Navy;
            this.FedBenefitLabel.Location = new System.Drawing.Point(6, 16);
            this.FedBenefitLabel.Name = "FedBenefitLabel";
            this.FedBenefitLabel.Size = new System.Drawing.Size(657, 31);
            this.FedBenefitLabel.TabIndex = 2;
            this.FedBenefitLabel.Text = "FedBenefitLabel";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox7.Controls.Add(this.InabilitiesListView);
            this.groupBox7.Location = new System.Drawing.Point(6, 298);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(780, 170);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Сведения о инвалидности";
            // 
            // InabilitiesListView
            // 
            this.InabilitiesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.InabilitiesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader111,
            this.columnHeader31,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19});
            this.InabilitiesListView.FullRowSelect = true;
            this.InabilitiesListView.GridLines = true;
            this.InabilitiesListView.HeaderImages = null;
            this.InabilitiesListView.HideSelection = false;
            this.InabilitiesListView.Location = new System.Drawing.Point(2, 19);
            this.InabilitiesListView.MultiSelect = false;
            this.InabilitiesListView.Name = "InabilitiesListView";
            this.InabilitiesListView.OwnerDraw = true;
            this.InabilitiesListView.SelectedObject = null;
            this.InabilitiesListView.ShowItemToolTips = true;
            this.InabilitiesListView.Size = new System.Drawing.Size(772, 145);
            this.InabilitiesListView.StyleType = null;
            this.InabilitiesListView.TabIndex = 0;
            this.InabilitiesListView.UseCompatibleStateImageBehavior = false;
            this.InabilitiesListView.View = System.Windows.Forms.View.Details;
            this.InabilitiesListView.ViewFilter = null;
            this.InabilitiesListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.InabilitiesListView_OnOpen);
            // 
            // columnHeader111
            // 
            this.columnHeader111.Text = "Дата начала";
            this.columnHeader111.Width = 100;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "Дата конца";
            this.columnHeader31.Width = 100;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Диагноз";
            this.columnHeader17.Width = 99;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Статус";
            this.columnHeader18.Width = 200;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Группа";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.AdvancedBloodInfoTextBox);
            this.tabPage6.Controls.Add(this.AdvancedBloodInfopanel);
            this.tabPage6.Controls.Add(this.Kellanopanel);
            this.tabPage6.Controls.Add(this.Rhpanel);
            this.tabPage6.Controls.Add(this.BloodGrouppanel);
            this.tabPage6.Controls.Add(this.groupBox14);
            this.tabPage6.Controls.Add(this.BloodGroupComboBox);
            this.tabPage6.Controls.Add(this.KellComboBox);
            this.tabPage6.Controls.Add(this.RhComboBox);
            this.tabPage6.Controls.Add(this.label24);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.label16);
            this.tabPage6.Controls.Add(this.label15);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(792, 504);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Медицинские данные";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // AdvancedBloodInfoTextBox
            // 
            this.AdvancedBloodInfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AdvancedBloodInfoTextBox.Location = new System.Drawing.Point(170, 90);
            this.AdvancedBloodInfoTextBox.Multiline = true;
            this.AdvancedBloodInfoTextBox.Name = "AdvancedBloodInfoTextBox";
            this.AdvancedBloodInfoTextBox.Size = new System.Drawing.Size(589, 81);
            this.AdvancedBloodInfoTextBox.TabIndex = 9;
            // 
            // AdvancedBloodInfopanel
            // 
            this.AdvancedBloodInfopanel.BackColor = System.Drawing.SystemColors.Control;
            this.AdvancedBloodInfopanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.AdvancedBloodInfopanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.AdvancedBloodInfopanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AdvancedBloodInfopanel.Location = new System.Drawing.Point(765, 90);
            this.AdvancedBloodInfopanel.Name = "AdvancedBloodInfopanel";
            this.AdvancedBloodInfopanel.Size = new System.Drawing.Size(21, 21);
            this.AdvancedBloodInfopanel.TabIndex = 37;
            this.AdvancedBloodInfopanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // Kellanopanel
            // 
            this.Kellanopanel.BackColor = System.Drawing.SystemColors.Control;
            this.Kellanopanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Kellanopanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Kellanopanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Kellanopanel.Location = new System.Drawing.Point(301, 63);
            this.Kellanopanel.Name = "Kellanopanel";
            this.Kellanopanel.Size = new System.Drawing.Size(21, 21);
            this.Kellanopanel.TabIndex = 37;
            this.Kellanopanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // Rhpanel
            // 
            this.Rhpanel.BackColor = System.Drawing.SystemColors.Control;
            this.Rhpanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.Rhpanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Rhpanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rhpanel.Location = new System.Drawing.Point(301, 36);
            this.Rhpanel.Name = "Rhpanel";
            this.Rhpanel.Size = new System.Drawing.Size(21, 21);
            this.Rhpanel.TabIndex = 37;
            this.Rhpanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // BloodGrouppanel
            // 
            this.BloodGrouppanel.BackColor = System.Drawing.SystemColors.Control;
            this.BloodGrouppanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.CustomActionsEditor_5850;
            this.BloodGrouppanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BloodGrouppanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BloodGrouppanel.Location = new System.Drawing.Point(301, 9);
            this.BloodGrouppanel.Name = "BloodGrouppanel";
            this.BloodGrouppanel.Size = new System.Drawing.Size(21, 21);
            this.BloodGrouppanel.TabIndex = 37;
            this.BloodGrouppanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.EditField_MouseClick);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.ContingentLinkBox);
            this.groupBox14.Controls.Add(this.LastPRGvcLibDateBox);
            this.groupBox14.Controls.Add(this.label19);
            this.groupBox14.Controls.Add(this.GetPRG);
            this.groupBox14.Controls.Add(this.label21);
            this.groupBox14.Controls.Add(this.NextPRGvcLibDateBox);
            this.groupBox14.Controls.Add(this.label25);
            this.groupBox14.Location = new System.Drawing.Point(6, 177);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(780, 87);
            this.groupBox14.TabIndex = 29;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Флюорография";
            // 
            // ContingentLinkBox
            // 
            this.ContingentLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContingentLinkBox.EnteredText = "";
            this.ContingentLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ContingentLinkBox.Location = new System.Drawing.Point(382, 47);
            this.ContingentLinkBox.Name = "ContingentLinkBox";
            this.ContingentLinkBox.Size = new System.Drawing.Size(394, 20);
            this.ContingentLinkBox.TabIndex = 30;
            this.ContingentLinkBox.OnEdited += new System.EventHandler(this.ContingentLinkBox_OnEdited);
            // 
            // LastPRGvcLibDateBox
            // 
            this.LastPRGvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastPRGvcLibDateBox.EditTextInShortDateFromat = true;
            this.LastPRGvcLibDateBox.Location = new System.Drawing.Point(164, 19);
            this.LastPRGvcLibDateBox.Name = "LastPRGvcLibDateBox";
            this.LastPRGvcLibDateBox.Size = new System.Drawing.Size(125, 20);
            this.LastPRGvcLibDateBox.TabIndex = 1;
            this.LastPRGvcLibDateBox.OnEdited += new System.EventHandler(this.LastPRGvcLibDateBox_OnEdited);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 17);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 26);
            this.label19.TabIndex = 0;
            this.label19.Text = "Дата пройденной\r\nфлюорографии";
            // 
            // GetPRG
            // 
            this.GetPRG.Location = new System.Drawing.Point(382, 18);
            this.GetPRG.Name = "GetPRG";
            this.GetPRG.Size = new System.Drawing.Size(394, 23);
            this.GetPRG.TabIndex = 5;
            this.GetPRG.TabStop = false;
            this.GetPRG.Text = "Запрос данных о флюорографии с сервера";
            this.GetPRG.UseVisualStyleBackColor = true;
            this.GetPRG.Click += new System.EventHandler(this.GetPRG_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(147, 26);
            this.label21.TabIndex = 2;
            this.label21.Text = "Плановая дата следующей \r\nфлюорографии";
            // 
            // NextPRGvcLibDateBox
            // 
            this.NextPRGvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NextPRGvcLibDateBox.EditTextInShortDateFromat = true;
            this.NextPRGvcLibDateBox.Location = new System.Drawing.Point(164, 45);
            this.NextPRGvcLibDateBox.Name = "NextPRGvcLibDateBox";
            this.NextPRGvcLibDateBox.Size = new System.Drawing.Size(125, 20);
            this.NextPRGvcLibDateBox.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(302, 50);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Контингент";
            // 
            // BloodGroupComboBox
            // 
            this.BloodGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BloodGroupComboBox.EnumAutoFillMode = true;
            this.BloodGroupComboBox.FormattingEnabled = true;
            this.BloodGroupComboBox.Location = new System.Drawing.Point(170, 9);
            this.BloodGroupComboBox.Name = "BloodGroupComboBox";
            this.BloodGroupComboBox.Size = new System.Drawing.Size(125, 21);
            this.BloodGroupComboBox.TabIndex = 6;
            // 
            // KellComboBox
            // 
            this.KellComboBox.ChoiceAttributeMode = true;
            this.KellComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KellComboBox.FormattingEnabled = true;
            this.KellComboBox.Location = new System.Drawing.Point(170, 63);
            this.KellComboBox.Name = "KellComboBox";
            this.KellComboBox.Size = new System.Drawing.Size(125, 21);
            this.KellComboBox.TabIndex = 7;
            // 
            // RhComboBox
            // 
            this.RhComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RhComboBox.EnumAutoFillMode = true;
            this.RhComboBox.FormattingEnabled = true;
            this.RhComboBox.Location = new System.Drawing.Point(170, 36);
            this.RhComboBox.Name = "RhComboBox";
            this.RhComboBox.Size = new System.Drawing.Size(125, 21);
            this.RhComboBox.TabIndex = 7;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 93);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(144, 39);
            this.label24.TabIndex = 0;
            this.label24.Text = "Иные сведения групповой \r\nпринадлежности крови \r\n(при наличии)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 67);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(109, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Система Kell-Cellano";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Резус-фактор";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Группа крови";
            // 
            // process1
            // 
            this.process1.StartInfo.Domain = "";
            this.process1.StartInfo.LoadUserProfile = false;
            this.process1.StartInfo.Password = null;
            this.process1.StartInfo.StandardErrorEncoding = null;
            this.process1.StartInfo.StandardOutputEncoding = null;
            this.process1.StartInfo.UserName = "";
            this.process1.SynchronizingObject = this;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // EnrichmentChecktimer
            // 
            this.EnrichmentChecktimer.Interval = 3000;
            this.EnrichmentChecktimer.Tick += new System.EventHandler(this.EnrichmentChecktimer_Tick);
            // 
            // PatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabControl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(800, 512);
            this.Name = "PatientForm";
            this.Size = new System.Drawing.Size(800, 530);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PhotoPictureBox)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.PolicysToolBar.ResumeLayout(false);
            this.PolicysToolBar.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.PatientInfoToolStrip.ResumeLayout(false);
            this.PatientInfoToolStrip.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
