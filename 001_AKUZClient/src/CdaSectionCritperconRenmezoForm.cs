/*
 * Defines a fixed-size WinForms data form for one CDA_SECTION_CRITPERCON_RENMEZO record, where
 * each input control is bound to one field of that record. InitializeComponent builds and places
 * the controls, and the CustomInitControls override then gives each control its data path and
 * registers it through Connect. Three date-time fields are each edited by a pair of controls bound
 * to the same path: one box for the date and one for the time.
 */
using PriteTra.TypeLib;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Client;
using VCLib.Entities;
using PriteTra.DataEntities;
using System.Drawing;
using PriteTra.UI.Common;
using System.Drawing.Drawing2D;
using AKUZ.Entities;
using AKUZ.Common;
using EHR.Entities;

namespace AKUZ.Client
{
    public class CdaSectionCritperconRenmezoForm : AKUZDataForm
    {
        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.VCLibDateBox SignsPrimaryVCLibDateBox;
        private PriteTra.UI.VCLibDateBox PrimaryNotificationVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.DbcTextBox KASEventIDDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox MedicalCareVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox BranchVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBcvqu912p4VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVfatd3j785VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusL0T0ENKF8HVCLibLinkBox;
        private PriteTra.UI.DbcTextBox DeathPlaceDescDbcTextBox;
        private System.Windows.Forms.Label SignsPrimaryDateTimeLabel;
        private System.Windows.Forms.Label PrimaryNotificationDateTimeLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label KASEventIDLabel;
        private System.Windows.Forms.Label EhrRusC42001Label;
        private System.Windows.Forms.Label MedicalCareDateTimeLabel;
        private System.Windows.Forms.Label BranchLabel;
        private System.Windows.Forms.Label EhrRusBcvqu912p4Label;
        private System.Windows.Forms.Label EhrRusVfatd3j785Label;
        private System.Windows.Forms.Label EhrRusL0T0ENKF8HLabel;
        private System.Windows.Forms.Label DeathPlaceDescLabel;
        /// <summary>
        /// These three are VCLibDateBox instances set up in InitializeComponent for time input in
        /// HH:mm with the button hidden, so they act as time boxes.
        /// </summary>
        private PriteTra.UI.VCLibDateBox SignsPrimaryVcLibTimeBox;
        private PriteTra.UI.VCLibDateBox PrimaryNotificationVcLibTimeBox;
        private PriteTra.UI.VCLibDateBox MedicalCareVcLibTimeBox;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Casts the base class's DataObjectAtPath; if the current object is some other type, the
        /// cast throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_CRITPERCON_RENMEZO CdaSectionCritperconRenmezo
        {
            get { return (CDA_SECTION_CRITPERCON_RENMEZO)DataObjectAtPath; }
        }

        public CdaSectionCritperconRenmezoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before it is passed to Connect. SignsPrimaryDateTime,
        /// PrimaryNotificationDateTime and MedicalCareDateTime are each bound twice, once to a date
        /// box and once to a time box, so both controls edit the same value.
        /// </summary>
        protected override void CustomInitControls()
        {
            SignsPrimaryVCLibDateBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.siaSignsPrimaryDateTime);
            Connect(SignsPrimaryVCLibDateBox);
            PrimaryNotificationVCLibDateBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.siaPrimaryNotificationDateTime);
            Connect(PrimaryNotificationVCLibDateBox);
            LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);
            KASEventIDDbcTextBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.siaKASEventID);
            Connect(KASEventIDDbcTextBox);
            EhrRusC42001VCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.sipEhrRusC42001);
            Connect(EhrRusC42001VCLibLinkBox);
            MedicalCareVCLibDateBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.siaMedicalCareDateTime);
            Connect(MedicalCareVCLibDateBox);
            BranchVCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.sipBranch);
            Connect(BranchVCLibLinkBox);
            EhrRusBcvqu912p4VCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.sipEhrRusBcvqu912p4);
            Connect(EhrRusBcvqu912p4VCLibLinkBox);
            EhrRusVfatd3j785VCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.sipEhrRusVfatd3j785);
            Connect(EhrRusVfatd3j785VCLibLinkBox);
            EhrRusL0T0ENKF8HVCLibLinkBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.sipEhrRusL0T0ENKF8H);
            Connect(EhrRusL0T0ENKF8HVCLibLinkBox);
            DeathPlaceDescDbcTextBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.siaDeathPlaceDesc);
            Connect(DeathPlaceDescDbcTextBox);
            // The time boxes reuse the date boxes' paths.
            MedicalCareVcLibTimeBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.siaMedicalCareDateTime);
            Connect(MedicalCareVcLibTimeBox);
            PrimaryNotificationVcLibTimeBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.siaPrimaryNotificationDateTime);
            Connect(PrimaryNotificationVcLibTimeBox);
            SignsPrimaryVcLibTimeBox.SetDataPath(CDA_SECTION_CRITPERCON_RENMEZO.siaSignsPrimaryDateTime);
            Connect(SignsPrimaryVcLibTimeBox);
        }

        /// <summary>
        /// When disposing is false, only the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while controls are configured and resumed at the end. Equal
        /// MinimumSize and MaximumSize keep the form at 603x310.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionCritperconRenmezoForm));
            this.SignsPrimaryDateTimeLabel = new System.Windows.Forms.Label();
            this.PrimaryNotificationDateTimeLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.KASEventIDLabel = new System.Windows.Forms.Label();
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.MedicalCareDateTimeLabel = new System.Windows.Forms.Label();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.EhrRusBcvqu912p4Label = new System.Windows.Forms.Label();
            this.EhrRusVfatd3j785Label = new System.Windows.Forms.Label();
            this.EhrRusL0T0ENKF8HLabel = new System.Windows.Forms.Label();
            this.DeathPlaceDescLabel = new System.Windows.Forms.Label();
            this.SignsPrimaryVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PrimaryNotificationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.KASEventIDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicalCareVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBcvqu912p4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVfatd3j785VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusL0T0ENKF8HVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathPlaceDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SignsPrimaryVcLibTimeBox = new PriteTra.UI.VCLibDateBox();
            this.PrimaryNotificationVcLibTimeBox = new PriteTra.UI.VCLibDateBox();
            this.MedicalCareVcLibTimeBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SignsPrimaryDateTimeLabel
            // 
            this.SignsPrimaryDateTimeLabel.AutoSize = true;
            this.SignsPrimaryDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.SignsPrimaryDateTimeLabel.Location = new System.Drawing.Point(6, 3);
            this.SignsPrimaryDateTimeLabel.Name = "SignsPrimaryDateTimeLabel";
            this.SignsPrimaryDateTimeLabel.Size = new System.Drawing.Size(303, 13);
            this.SignsPrimaryDateTimeLabel.TabIndex = 4;
            this.SignsPrimaryDateTimeLabel.Text = "Дата и время первичного возникновения признаков КАС:";
            // 
            // PrimaryNotificationDateTimeLabel
            // 
            this.PrimaryNotificationDateTimeLabel.AutoSize = true;
            this.PrimaryNotificationDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PrimaryNotificationDateTimeLabel.Location = new System.Drawing.Point(6, 28);
            this.PrimaryNotificationDateTimeLabel.Name = "PrimaryNotificationDateTimeLabel";
            this.PrimaryNotificationDateTimeLabel.Size = new System.Drawing.Size(305, 13);
            this.PrimaryNotificationDateTimeLabel.TabIndex = 6;
            this.PrimaryNotificationDateTimeLabel.Text = "Дата и время первичного извещения АДКЦ о случае КАС:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(6, 54);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 8;
            this.LpuMainLabel.Text = "МО:";
            // 
            // KASEventIDLabel
            // 
            this.KASEventIDLabel.AutoSize = true;
            this.KASEventIDLabel.BackColor = System.Drawing.Color.Transparent;
            this.KASEventIDLabel.Location = new System.Drawing.Point(6, 83);
            this.KASEventIDLabel.Name = "KASEventIDLabel";
            this.KASEventIDLabel.Size = new System.Drawing.Size(267, 13);
            this.KASEventIDLabel.TabIndex = 10;
            this.KASEventIDLabel.Text = "Уникальный идентификатор случая КАС в ВИМИС:";
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(6, 106);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
            this.EhrRusC42001Label.TabIndex = 12;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
            // 
            // MedicalCareDateTimeLabel
            // 
            this.MedicalCareDateTimeLabel.AutoSize = true;
            this.MedicalCareDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalCareDateTimeLabel.Location = new System.Drawing.Point(6, 132);
            this.MedicalCareDateTimeLabel.Name = "MedicalCareDateTimeLabel";
            this.MedicalCareDateTimeLabel.Size = new System.Drawing.Size(169, 13);
            this.MedicalCareDateTimeLabel.TabIndex = 14;
            this.MedicalCareDateTimeLabel.Text = "Дата начала оказания помощи:";
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.BackColor = System.Drawing.Color.Transparent;
            this.BranchLabel.Location = new System.Drawing.Point(6, 158);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(154, 13);
            this.BranchLabel.TabIndex = 16;
            this.BranchLabel.Text = "Структурное подразделение:";
            // 
            // EhrRusBcvqu912p4Label
            // 
            this.EhrRusBcvqu912p4Label.AutoSize = true;
            this.EhrRusBcvqu912p4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBcvqu912p4Label.Location = new System.Drawing.Point(6, 184);
            this.EhrRusBcvqu912p4Label.Name = "EhrRusBcvqu912p4Label";
            this.EhrRusBcvqu912p4Label.Size = new System.Drawing.Size(249, 13);
            this.EhrRusBcvqu912p4Label.TabIndex = 18;
            this.EhrRusBcvqu912p4Label.Text = "Группа акушерского стационара в составе МО:";
            // 
            // EhrRusVfatd3j785Label
            // 
            this.EhrRusVfatd3j785Label.AutoSize = true;
            this.EhrRusVfatd3j785Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVfatd3j785Label.Location = new System.Drawing.Point(6, 210);
            this.EhrRusVfatd3j785Label.Name = "EhrRusVfatd3j785Label";
            this.EhrRusVfatd3j785Label.Size = new System.Drawing.Size(213, 13);
            this.EhrRusVfatd3j785Label.TabIndex = 20;
            this.EhrRusVfatd3j785Label.Text = "Характер места пребывания пациентки:";
            // 
            // EhrRusL0T0ENKF8HLabel
            // 
            this.EhrRusL0T0ENKF8HLabel.AutoSize = true;
            this.EhrRusL0T0ENKF8HLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusL0T0ENKF8HLabel.Location = new System.Drawing.Point(8, 19);
            this.EhrRusL0T0ENKF8HLabel.Name = "EhrRusL0T0ENKF8HLabel";
            this.EhrRusL0T0ENKF8HLabel.Size = new System.Drawing.Size(172, 13);
            this.EhrRusL0T0ENKF8HLabel.TabIndex = 22;
            this.EhrRusL0T0ENKF8HLabel.Text = "Типы мест наступления смерти:";
            // 
            // DeathPlaceDescLabel
            // 
            this.DeathPlaceDescLabel.AutoSize = true;
            this.DeathPlaceDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeathPlaceDescLabel.Location = new System.Drawing.Point(8, 47);
            this.DeathPlaceDescLabel.Name = "DeathPlaceDescLabel";
            this.DeathPlaceDescLabel.Size = new System.Drawing.Size(227, 13);
            this.DeathPlaceDescLabel.TabIndex = 24;
            this.DeathPlaceDescLabel.Text = "Описание типа места наступления смерти:";
            // 
            // SignsPrimaryVCLibDateBox
            // 
            this.SignsPrimaryVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SignsPrimaryVCLibDateBox.EditTextInShortDateFromat = true;
            this.SignsPrimaryVCLibDateBox.Location = new System.Drawing.Point(327, 3);
            this.SignsPrimaryVCLibDateBox.Name = "SignsPrimaryVCLibDateBox";
            this.SignsPrimaryVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.SignsPrimaryVCLibDateBox.TabIndex = 0;
            // 
            // PrimaryNotificationVCLibDateBox
            // 
            this.PrimaryNotificationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PrimaryNotificationVCLibDateBox.EditTextInShortDateFromat = true;
            this.PrimaryNotificationVCLibDateBox.Location = new System.Drawing.Point(327, 28);
            this.PrimaryNotificationVCLibDateBox.Name = "PrimaryNotificationVCLibDateBox";
            this.PrimaryNotificationVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.PrimaryNotificationVCLibDateBox.TabIndex = 2;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(327, 54);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 4;
            // 
            // KASEventIDDbcTextBox
            // 
            this.KASEventIDDbcTextBox.Location = new System.Drawing.Point(327, 80);
            this.KASEventIDDbcTextBox.Name = "KASEventIDDbcTextBox";
            this.KASEventIDDbcTextBox.Size = new System.Drawing.Size(266, 20);
            this.KASEventIDDbcTextBox.TabIndex = 5;
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(327, 106);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 6;
            // 
            // MedicalCareVCLibDateBox
            // 
            this.MedicalCareVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalCareVCLibDateBox.EditTextInShortDateFromat = true;
            this.MedicalCareVCLibDateBox.Location = new System.Drawing.Point(327, 132);
            this.MedicalCareVCLibDateBox.Name = "MedicalCareVCLibDateBox";
            this.MedicalCareVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MedicalCareVCLibDateBox.TabIndex = 7;
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(327, 158);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.BranchVCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusBcvqu912p4VCLibLinkBox
            // 
            this.EhrRusBcvqu912p4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBcvqu912p4VCLibLinkBox.EnteredText = "";
            this.EhrRusBcvqu912p4VCLibLinkBox.Location = new System.Drawing.Point(327, 184);
            this.EhrRusBcvqu912p4VCLibLinkBox.Name = "EhrRusBcvqu912p4VCLibLinkBox";
            this.EhrRusBcvqu912p4VCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.EhrRusBcvqu912p4VCLibLinkBox.TabIndex = 10;
            // 
            // EhrRusVfatd3j785VCLibLinkBox
            // 
            this.EhrRusVfatd3j785VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVfatd3j785VCLibLinkBox.EnteredText = "";
            this.EhrRusVfatd3j785VCLibLinkBox.Location = new System.Drawing.Point(327, 210);
            this.EhrRusVfatd3j785VCLibLinkBox.Name = "EhrRusVfatd3j785VCLibLinkBox";
            this.EhrRusVfatd3j785VCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.EhrRusVfatd3j785VCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusL0T0ENKF8HVCLibLinkBox
            // 
            this.EhrRusL0T0ENKF8HVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusL0T0ENKF8HVCLibLinkBox.EnteredText = "";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Location = new System.Drawing.Point(324, 19);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Name = "EhrRusL0T0ENKF8HVCLibLinkBox";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Size = new System.Drawing.Size(266, 20);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.TabIndex = 0;
            // 
            // DeathPlaceDescDbcTextBox
            // 
            this.DeathPlaceDescDbcTextBox.Location = new System.Drawing.Point(324, 44);
            this.DeathPlaceDescDbcTextBox.Name = "DeathPlaceDescDbcTextBox";
            this.DeathPlaceDescDbcTextBox.Size = new System.Drawing.Size(266, 20);
            this.DeathPlaceDescDbcTextBox.TabIndex = 1;
            // 
            // SignsPrimaryVcLibTimeBox
            // 
            this.SignsPrimaryVcLibTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SignsPrimaryVcLibTimeBox.ButtonVisible = false;
            this.SignsPrimaryVcLibTimeBox.DateTimeFormat = "HH:mm";
            this.SignsPrimaryVcLibTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.SignsPrimaryVcLibTimeBox.Location = new System.Drawing.Point(453, 3);
            this.SignsPrimaryVcLibTimeBox.Name = "SignsPrimaryVcLibTimeBox";
            this.SignsPrimaryVcLibTimeBox.Size = new System.Drawing.Size(80, 20);
            this.SignsPrimaryVcLibTimeBox.TabIndex = 1;
            // 
            // PrimaryNotificationVcLibTimeBox
            // 
            this.PrimaryNotificationVcLibTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PrimaryNotificationVcLibTimeBox.ButtonVisible = false;
            this.PrimaryNotificationVcLibTimeBox.DateTimeFormat = "HH:mm";
            this.PrimaryNotificationVcLibTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.PrimaryNotificationVcLibTimeBox.Location = new System.Drawing.Point(453, 28);
            this.PrimaryNotificationVcLibTimeBox.Name = "PrimaryNotificationVcLibTimeBox";
            this.PrimaryNotificationVcLibTimeBox.Size = new System.Drawing.Size(80, 20);
            this.PrimaryNotificationVcLibTimeBox.TabIndex = 3;
            // 
            // MedicalCareVcLibTimeBox
            // 
            this.MedicalCareVcLibTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalCareVcLibTimeBox.ButtonVisible = false;
            this.MedicalCareVcLibTimeBox.DateTimeFormat = "HH:mm";
            this.MedicalCareVcLibTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.MedicalCareVcLibTimeBox.Location = new System.Drawing.Point(453, 132);
            this.MedicalCareVcLibTimeBox.Name = "MedicalCareVcLibTimeBox";
            this.MedicalCareVcLibTimeBox.Size = new System.Drawing.Size(80, 20);
            this.MedicalCareVcLibTimeBox.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.EhrRusL0T0ENKF8HVCLibLinkBox);
            this.groupBox1.Controls.Add(this.DeathPlaceDescDbcTextBox);
            this.groupBox1.Controls.Add(this.DeathPlaceDescLabel);
            this.groupBox1.Controls.Add(this.EhrRusL0T0ENKF8HLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 236);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(594, 71);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Уточнения при первичном выявлении КАС вне МО";
            // 
            // CdaSectionCritperconRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MedicalCareVcLibTimeBox);
            this.Controls.Add(this.SignsPrimaryVcLibTimeBox);
            this.Controls.Add(this.PrimaryNotificationVcLibTimeBox);
            this.Controls.Add(this.SignsPrimaryDateTimeLabel);
            this.Controls.Add(this.SignsPrimaryVCLibDateBox);
            this.Controls.Add(this.PrimaryNotificationDateTimeLabel);
            this.Controls.Add(this.PrimaryNotificationVCLibDateBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.KASEventIDLabel);
            this.Controls.Add(this.KASEventIDDbcTextBox);
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.MedicalCareDateTimeLabel);
            this.Controls.Add(this.MedicalCareVCLibDateBox);
            this.Controls.Add(this.BranchLabel);
            this.Controls.Add(this.BranchVCLibLinkBox);
            this.Controls.Add(this.EhrRusBcvqu912p4Label);
            this.Controls.Add(this.EhrRusBcvqu912p4VCLibLinkBox);
            this.Controls.Add(this.EhrRusVfatd3j785Label);
            this.Controls.Add(this.EhrRusVfatd3j785VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(603, 310);
            this.MinimumSize = new System.Drawing.Size(603, 310);
            this.Name = "CdaSectionCritperconRenmezoForm";
            this.Size = new System.Drawing.Size(603, 310);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
