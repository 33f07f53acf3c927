using System;
using System.Collections.Generic;

namespace AKUZ.Client
{
    partial class FrmraccreditationprocedureForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>
        {
            {"accreditationKindvcLibLinkBox", new LinkInfo{ frmrAttr = AKUZ.Entities.FRMR_accreditationProcedure.siaaccreditationKindId, ehrIdAttr = EHR.Entities.EHR_RUS_ASGR7H8QQL.siaIdEHR} },
            {"specVcLibLinkBox", new LinkInfo{ frmrAttr = AKUZ.Entities.FRMR_accreditationProcedure.siaspecId, ehrIdAttr = EHR.Entities.EHR_RUS_D4NAIDHC4G.siaIdEHR} },
            {"profStandardvcLibLinkBox", new LinkInfo{ frmrAttr = AKUZ.Entities.FRMR_accreditationProcedure.siaprofStandardId, ehrIdAttr = EHR.Entities.EHR_RUS_NHMRQT1UKU.siaIdEHR} },
            {"institutionvcLibLinkBox", new LinkInfo{ frmrAttr = AKUZ.Entities.FRMR_accreditationProcedure.siainstitutionId, ehrIdAttr = EHR.Entities.EHR_RUS_KP1S0HAN1P.siaIdEHR} },

            {"mpSpecVcLibLinkBox", new LinkInfo{ frmrAttr = AKUZ.Entities.FRMR_accreditationProcedure.siampSpecId, ehrIdAttr = EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR} },
            {"postLinkBox", new LinkInfo{ frmrAttr = AKUZ.Entities.FRMR_accreditationProcedure.siapostId, ehrIdAttr = EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR } },
            {"educationLevelLibLinkBox", new LinkInfo{ frmrAttr = AKUZ.Entities.FRMR_accreditationProcedure.siaeducationLevel, ehrIdAttr = EHR.Entities.EHR_RUS_3NGT4IJ7V9.siaIdEHR } }
        };
        private struct LinkInfo { public PriteTra.Expression.StepString frmrAttr; public PriteTra.Expression.StepString ehrIdAttr; }
        private void vcLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            var obj = sender as PriteTra.UI.VCLibLinkBox;
            if (obj != null)
            {
                var data = DataObjectAtPath.GetAttribute(obj.DataPath) as PriteTra.Common.BaseObject;
                if (data == null) DataObjectAtPath.SetAttribute(dictionary[obj.Name].frmrAttr, null);
                else DataObjectAtPath.SetAttribute(dictionary[obj.Name].frmrAttr, data.GetAttribute(dictionary[obj.Name].ehrIdAttr));
                RefreshData();
            }
        }
        private AKUZ.Entities.FRMR_accreditationProcedure Frmraccreditationprocedure { get { return (AKUZ.Entities.FRMR_accreditationProcedure)DataObjectAtPath; } }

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.accreditationKindIdLabel = new System.Windows.Forms.Label();
            this.specIdLabel = new System.Windows.Forms.Label();
            this.profStandardIdLabel = new System.Windows.Forms.Label();
            this.institutionIdLabel = new System.Windows.Forms.Label();
            this.passDateLabel = new System.Windows.Forms.Label();
            this.accreditationKindIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.specIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.profStandardIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.institutionIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.passDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.accreditationKindvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.specVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.profStandardvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.institutionvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.mpSpecVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.mpSpecLabel = new System.Windows.Forms.Label();
            this.mpSpecIdAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.accreditationProceduresgroupBox = new System.Windows.Forms.GroupBox();
            this.FrmrsecretariesDbcListView = new PriteTra.UI.DbcListView2();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.registryNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.lastNameTextBox = new PriteTra.UI.DbcTextBox();
            this.applicationIdTextBox = new PriteTra.UI.DbcTextBox();
            this.firstNameTextBox = new PriteTra.UI.DbcTextBox();
            this.patronymicTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.postIdNumBox = new PriteTra.UI.AKUZNumBox();
            this.postLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.accreditationActivityKindComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.passedCheckBox = new PriteTra.UI.DbcCheckBox();
            this.excludedCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.endDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label9 = new System.Windows.Forms.Label();
            this.protocolDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label10 = new System.Windows.Forms.Label();
            this.protocolNumberTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.educationLevelakuzNumBox = new PriteTra.UI.AKUZNumBox();
            this.educationLevelLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dbcListView21 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.accreditationProceduresgroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // accreditationKindIdLabel
            // 
            this.accreditationKindIdLabel.AutoSize = true;
            this.accreditationKindIdLabel.Location = new System.Drawing.Point(11, 152);
            this.accreditationKindIdLabel.Name = "accreditationKindIdLabel";
            this.accreditationKindIdLabel.Size = new System.Drawing.Size(100, 13);
            this.accreditationKindIdLabel.TabIndex = 0;
            this.accreditationKindIdLabel.Text = "Вид аккредитации";
            // 
            // specIdLabel
            // 
            this.specIdLabel.AutoSize = true;
            this.specIdLabel.Location = new System.Drawing.Point(11, 206);
            this.specIdLabel.Name = "specIdLabel";
            this.specIdLabel.Size = new System.Drawing.Size(85, 13);
            this.specIdLabel.TabIndex = 2;
            this.specIdLabel.Text = "Специальность";
            // 
            // profStandardIdLabel
            // 
            this.profStandardIdLabel.AutoSize = true;
            this.profStandardIdLabel.Location = new System.Drawing.Point(11, 258);
            this.profStandardIdLabel.Name = "profStandardIdLabel";
            this.profStandardIdLabel.Size = new System.Drawing.Size(158, 13);
            this.profStandardIdLabel.TabIndex = 4;
            this.profStandardIdLabel.Text = "Профессиональный стандарт";
            // 
            // institutionIdLabel
            // 
            this.institutionIdLabel.AutoSize = true;
            this.institutionIdLabel.Location = new System.Drawing.Point(11, 283);
            this.institutionIdLabel.Name = "institutionIdLabel";
            this.institutionIdLabel.Size = new System.Drawing.Size(102, 13);
            this.institutionIdLabel.TabIndex = 6;
            this.institutionIdLabel.Text = "Место проведения";
            // 
            // passDateLabel
            // 
            this.passDateLabel.AutoSize = true;
            this.passDateLabel.Location = new System.Drawing.Point(282, 342);
            this.passDateLabel.Name = "passDateLabel";
            this.passDateLabel.Size = new System.Drawing.Size(96, 13);
            this.passDateLabel.TabIndex = 8;
            this.passDateLabel.Text = "Дата проведения";
            // 
            // accreditationKindIdAKUZNumBox
            // 
            this.accreditationKindIdAKUZNumBox.Editing = false;
            this.accreditationKindIdAKUZNumBox.Enabled = false;
            this.accreditationKindIdAKUZNumBox.ForceReadOnly = true;
            this.accreditationKindIdAKUZNumBox.Location = new System.Drawing.Point(177, 152);
            this.accreditationKindIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.accreditationKindIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.accreditationKindIdAKUZNumBox.Name = "accreditationKindIdAKUZNumBox";
            this.accreditationKindIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
            this.accreditationKindIdAKUZNumBox.TabIndex = 0;
            // 
            // specIdAKUZNumBox
            // 
            this.specIdAKUZNumBox.Editing = false;
            this.specIdAKUZNumBox.Enabled = false;
            this.specIdAKUZNumBox.ForceReadOnly = true;
            this.specIdAKUZNumBox.Location = new System.Drawing.Point(177, 206);
            this.specIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.specIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.specIdAKUZNumBox.Name = "specIdAKUZNumBox";
            this.specIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
            this.specIdAKUZNumBox.TabIndex = 2;
            // 
            // profStandardIdAKUZNumBox
            // 
            this.profStandardIdAKUZNumBox.Editing = false;
            this.profStandardIdAKUZNumBox.Enabled = false;
            this.profStandardIdAKUZNumBox.ForceReadOnly = true;
            this.profStandardIdAKUZNumBox.Location = new System.Drawing.Point(177, 258);
            this.profStandardIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.profStandardIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.profStandardIdAKUZNumBox.Name = "profStandardIdAKUZNumBox";
            this.profStandardIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
            this.profStandardIdAKUZNumBox.TabIndex = 4;
            // 
            // institutionIdAKUZNumBox
            // 
            this.institutionIdAKUZNumBox.Editing = false;
            this.institutionIdAKUZNumBox.Enabled = false;
            this.institutionIdAKUZNumBox.ForceReadOnly = true;
            this.institutionIdAKUZNumBox.Location = new System.Drawing.Point(177, 283);
            this.institutionIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.institutionIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.institutionIdAKUZNumBox.Name = "institutionIdAKUZNumBox";
            this.institutionIdAKUZNumBox.Size = new System.Drawing.Size(55, 20);
            this.institutionIdAKUZNumBox.TabIndex = 6;
            // 
            // passDateVCLibDateBox
            // 
            this.passDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.passDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.passDateVCLibDateBox.Enabled = false;
            this.passDateVCLibDateBox.ForceReadOnly = true;
            this.passDateVCLibDateBox.Location = new System.Drawing.Point(398, 338);
            this.passDateVCLibDateBox.Name = "passDateVCLibDateBox";
            this.passDateVCLibDateBox.Size = new System.Drawing.Size(135, 20);
            this.passDateVCLibDateBox.TabIndex = 8;
            // 
            // accreditationKindvcLibLinkBox
            // 
            this.accreditationKindvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.accreditationKindvcLibLinkBox.Enabled = false;
            this.accreditationKindvcLibLinkBox.EnteredText = "";
            this.accreditationKindvcLibLinkBox.ForceReadOnly = true;
            this.accreditationKindvcLibLinkBox.Location = new System.Drawing.Point(238, 152);
            this.accreditationKindvcLibLinkBox.Name = "accreditationKindvcLibLinkBox";
            this.accreditationKindvcLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.accreditationKindvcLibLinkBox.TabIndex = 1;
            this.accreditationKindvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // specVcLibLinkBox
            // 
            this.specVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.specVcLibLinkBox.Enabled = false;
            this.specVcLibLinkBox.EnteredText = "";
            this.specVcLibLinkBox.ForceReadOnly = true;
            this.specVcLibLinkBox.Location = new System.Drawing.Point(238, 206);
            this.specVcLibLinkBox.Name = "specVcLibLinkBox";
            this.specVcLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.specVcLibLinkBox.TabIndex = 3;
            this.specVcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // profStandardvcLibLinkBox
            // 
            this.profStandardvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.profStandardvcLibLinkBox.Enabled = false;
            this.profStandardvcLibLinkBox.EnteredText = "";
            this.profStandardvcLibLinkBox.ForceReadOnly = true;
            this.profStandardvcLibLinkBox.Location = new System.Drawing.Point(238, 258);
            this.profStandardvcLibLinkBox.Name = "profStandardvcLibLinkBox";
            this.profStandardvcLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.profStandardvcLibLinkBox.TabIndex = 5;
            this.profStandardvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // institutionvcLibLinkBox
            // 
            this.institutionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.institutionvcLibLinkBox.Enabled = false;
            this.institutionvcLibLinkBox.EnteredText = "";
            this.institutionvcLibLinkBox.ForceReadOnly = true;
            this.institutionvcLibLinkBox.Location = new System.Drawing.Point(238, 283);
            this.institutionvcLibLinkBox.Name = "institutionvcLibLinkBox";
            this.institutionvcLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.institutionvcLibLinkBox.TabIndex = 7;
            this.institutionvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // mpSpecVcLibLinkBox
            // 
            this.mpSpecVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mpSpecVcLibLinkBox.Enabled = false;
            this.mpSpecVcLibLinkBox.EnteredText = "";
            this.mpSpecVcLibLinkBox.ForceReadOnly = true;
            this.mpSpecVcLibLinkBox.Location = new System.Drawing.Point(238, 232);
            this.mpSpecVcLibLinkBox.Name = "mpSpecVcLibLinkBox";
            this.mpSpecVcLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.mpSpecVcLibLinkBox.TabIndex = 9;
            this.mpSpecVcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // mpSpecLabel
            // 
            this.mpSpecLabel.AutoSize = true;
            this.mpSpecLabel.Location = new System.Drawing.Point(11, 233);
            this.mpSpecLabel.Name = "mpSpecLabel";
            this.mpSpecLabel.Size = new System.Drawing.Size(149, 13);
            this.mpSpecLabel.TabIndex = 10;
            this.mpSpecLabel.Text = "Специальность(ординатура)";
            // 
            // mpSpecIdAkuzNumBox
            // 
            this.mpSpecIdAkuzNumBox.Editing = false;
            this.mpSpecIdAkuzNumBox.Enabled = false;
            this.mpSpecIdAkuzNumBox.ForceReadOnly = true;
            this.mpSpecIdAkuzNumBox.Location = new System.Drawing.Point(177, 232);
            this.mpSpecIdAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mpSpecIdAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mpSpecIdAkuzNumBox.Name = "mpSpecIdAkuzNumBox";
            this.mpSpecIdAkuzNumBox.Size = new System.Drawing.Size(55, 20);
            this.mpSpecIdAkuzNumBox.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Уникальный номер реестровой записи:";
            // 
            // accreditationProceduresgroupBox
            // 
            this.accreditationProceduresgroupBox.Controls.Add(this.FrmrsecretariesDbcListView);
            this.accreditationProceduresgroupBox.Location = new System.Drawing.Point(14, 526);
            this.accreditationProceduresgroupBox.Name = "accreditationProceduresgroupBox";
            this.accreditationProceduresgroupBox.Size = new System.Drawing.Size(519, 194);
            this.accreditationProceduresgroupBox.TabIndex = 12;
            this.accreditationProceduresgroupBox.TabStop = false;
            this.accreditationProceduresgroupBox.Text = "Информация о секретарях аккредитационной подкомиссии/центральной аккредитационной" +
    " комиссии, подписавшие документ";
            // 
            // FrmrsecretariesDbcListView
            // 
            this.FrmrsecretariesDbcListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmrsecretariesDbcListView.CanAddObjects = false;
            this.FrmrsecretariesDbcListView.CanDeleteObjects = false;
            this.FrmrsecretariesDbcListView.CanOpenObjects = true;
            this.FrmrsecretariesDbcListView.Enabled = false;
            this.FrmrsecretariesDbcListView.ForceReadOnly = false;
            this.FrmrsecretariesDbcListView.FullRowSelect = true;
            this.FrmrsecretariesDbcListView.GridLines = true;
            this.FrmrsecretariesDbcListView.HideSelection = false;
            this.FrmrsecretariesDbcListView.Location = new System.Drawing.Point(6, 35);
            this.FrmrsecretariesDbcListView.Name = "FrmrsecretariesDbcListView";
            this.FrmrsecretariesDbcListView.OwnerDraw = true;
            this.FrmrsecretariesDbcListView.SelectedObject = null;
            this.FrmrsecretariesDbcListView.ShowItemToolTips = true;
            this.FrmrsecretariesDbcListView.Size = new System.Drawing.Size(488, 145);
            this.FrmrsecretariesDbcListView.StyleType = null;
            this.FrmrsecretariesDbcListView.TabIndex = 11;
            this.FrmrsecretariesDbcListView.UseCompatibleStateImageBehavior = false;
            this.FrmrsecretariesDbcListView.View = System.Windows.Forms.View.Details;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(327, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Идентификатор заявления, полученного из ЛК врача в ФРМР:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Имя:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Фамилия:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Отчество:";
            // 
            // registryNumberTextBox
            // 
            this.registryNumberTextBox.ForceReadOnly = true;
            this.registryNumberTextBox.Location = new System.Drawing.Point(344, 9);
            this.registryNumberTextBox.Name = "registryNumberTextBox";
            this.registryNumberTextBox.Size = new System.Drawing.Size(137, 20);
            this.registryNumberTextBox.TabIndex = 14;
            // 
            // lastNameTextBox
            // 
            this.lastNameTextBox.ForceReadOnly = true;
            this.lastNameTextBox.Location = new System.Drawing.Point(177, 68);
            this.lastNameTextBox.Name = "lastNameTextBox";
            this.lastNameTextBox.Size = new System.Drawing.Size(231, 20);
            this.lastNameTextBox.TabIndex = 14;
            // 
            // applicationIdTextBox
            // 
            this.applicationIdTextBox.ForceReadOnly = true;
            this.applicationIdTextBox.Location = new System.Drawing.Point(344, 37);
            this.applicationIdTextBox.Name = "applicationIdTextBox";
            this.applicationIdTextBox.Size = new System.Drawing.Size(137, 20);
            this.applicationIdTextBox.TabIndex = 14;
            // 
            // firstNameTextBox
            // 
            this.firstNameTextBox.ForceReadOnly = true;
            this.firstNameTextBox.Location = new System.Drawing.Point(177, 97);
            this.firstNameTextBox.Name = "firstNameTextBox";
            this.firstNameTextBox.Size = new System.Drawing.Size(231, 20);
            this.firstNameTextBox.TabIndex = 14;
            // 
            // patronymicTextBox
            // 
            this.patronymicTextBox.ForceReadOnly = true;
            this.patronymicTextBox.Location = new System.Drawing.Point(177, 123);
            this.patronymicTextBox.Name = "patronymicTextBox";
            this.patronymicTextBox.Size = new System.Drawing.Size(231, 20);
            this.patronymicTextBox.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Должность";
            // 
            // postIdNumBox
            // 
            this.postIdNumBox.Editing = false;
            this.postIdNumBox.Enabled = false;
            this.postIdNumBox.ForceReadOnly = true;
            this.postIdNumBox.Location = new System.Drawing.Point(177, 178);
            this.postIdNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.postIdNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.postIdNumBox.Name = "postIdNumBox";
            this.postIdNumBox.Size = new System.Drawing.Size(55, 20);
            this.postIdNumBox.TabIndex = 2;
            // 
            // postLinkBox
            // 
            this.postLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox.Enabled = false;
            this.postLinkBox.EnteredText = "";
            this.postLinkBox.ForceReadOnly = true;
            this.postLinkBox.Location = new System.Drawing.Point(238, 178);
            this.postLinkBox.Name = "postLinkBox";
            this.postLinkBox.Size = new System.Drawing.Size(295, 20);
            this.postLinkBox.TabIndex = 3;
            this.postLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // accreditationActivityKindComboBoxTbl
            // 
            this.accreditationActivityKindComboBoxTbl.ChoiceAttributeMode = true;
            this.accreditationActivityKindComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accreditationActivityKindComboBoxTbl.ForceReadOnly = true;
            this.accreditationActivityKindComboBoxTbl.FormattingEnabled = true;
            this.accreditationActivityKindComboBoxTbl.Location = new System.Drawing.Point(177, 418);
            this.accreditationActivityKindComboBoxTbl.Name = "accreditationActivityKindComboBoxTbl";
            this.accreditationActivityKindComboBoxTbl.Size = new System.Drawing.Size(356, 21);
            this.accreditationActivityKindComboBoxTbl.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 421);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Вид деятельности ";
            // 
            // passedCheckBox
            // 
            this.passedCheckBox.AutoSize = true;
            this.passedCheckBox.ForceReadOnly = true;
            this.passedCheckBox.Location = new System.Drawing.Point(14, 445);
            this.passedCheckBox.Name = "passedCheckBox";
            this.passedCheckBox.Size = new System.Drawing.Size(224, 17);
            this.passedCheckBox.TabIndex = 16;
            this.passedCheckBox.Text = "Аккредитуемый прошел аккредитацию";
            this.passedCheckBox.UseVisualStyleBackColor = true;
            // 
            // excludedCheckBox
            // 
            this.excludedCheckBox.AutoSize = true;
            this.excludedCheckBox.ForceReadOnly = true;
            this.excludedCheckBox.Location = new System.Drawing.Point(14, 468);
            this.excludedCheckBox.Name = "excludedCheckBox";
            this.excludedCheckBox.Size = new System.Drawing.Size(230, 17);
            this.excludedCheckBox.TabIndex = 16;
            this.excludedCheckBox.Text = "Аккредитуемый исключен из протокола";
            this.excludedCheckBox.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 393);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(367, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Дата, до которой действительна пройденная процедура аккредитации";
            // 
            // endDateDateBox
            // 
            this.endDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.endDateDateBox.EditTextInShortDateFromat = true;
            this.endDateDateBox.Enabled = false;
            this.endDateDateBox.ForceReadOnly = true;
            this.endDateDateBox.Location = new System.Drawing.Point(398, 390);
            this.endDateDateBox.Name = "endDateDateBox";
            this.endDateDateBox.Size = new System.Drawing.Size(135, 20);
            this.endDateDateBox.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(282, 368);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Дата протокола";
            // 
            // protocolDateDateBox
            // 
            this.protocolDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.protocolDateDateBox.EditTextInShortDateFromat = true;
            this.protocolDateDateBox.Enabled = false;
            this.protocolDateDateBox.ForceReadOnly = true;
            this.protocolDateDateBox.Location = new System.Drawing.Point(398, 364);
            this.protocolDateDateBox.Name = "protocolDateDateBox";
            this.protocolDateDateBox.Size = new System.Drawing.Size(135, 20);
            this.protocolDateDateBox.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 495);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Номер протокола";
            // 
            // protocolNumberTextBox
            // 
            this.protocolNumberTextBox.ForceReadOnly = true;
            this.protocolNumberTextBox.Location = new System.Drawing.Point(177, 492);
            this.protocolNumberTextBox.Name = "protocolNumberTextBox";
            this.protocolNumberTextBox.Size = new System.Drawing.Size(231, 20);
            this.protocolNumberTextBox.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 312);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Вид аккредитации";
            // 
            // educationLevelakuzNumBox
            // 
            this.educationLevelakuzNumBox.Editing = false;
            this.educationLevelakuzNumBox.Enabled = false;
            this.educationLevelakuzNumBox.ForceReadOnly = true;
            this.educationLevelakuzNumBox.Location = new System.Drawing.Point(177, 312);
            this.educationLevelakuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.educationLevelakuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.educationLevelakuzNumBox.Name = "educationLevelakuzNumBox";
            this.educationLevelakuzNumBox.Size = new System.Drawing.Size(55, 20);
            this.educationLevelakuzNumBox.TabIndex = 0;
            // 
            // educationLevelLibLinkBox
            // 
            this.educationLevelLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.educationLevelLibLinkBox.Enabled = false;
            this.educationLevelLibLinkBox.EnteredText = "";
            this.educationLevelLibLinkBox.ForceReadOnly = true;
            this.educationLevelLibLinkBox.Location = new System.Drawing.Point(238, 312);
            this.educationLevelLibLinkBox.Name = "educationLevelLibLinkBox";
            this.educationLevelLibLinkBox.Size = new System.Drawing.Size(295, 20);
            this.educationLevelLibLinkBox.TabIndex = 1;
            this.educationLevelLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dbcListView21);
            this.groupBox1.Location = new System.Drawing.Point(14, 726);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(519, 194);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Идентификационный ключ аккредитуемого";
            // 
            // dbcListView21
            // 
            this.dbcListView21.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcListView21.CanAddObjects = false;
            this.dbcListView21.CanDeleteObjects = false;
            this.dbcListView21.CanOpenObjects = true;
            this.dbcListView21.Enabled = false;
            this.dbcListView21.ForceReadOnly = false;
            this.dbcListView21.FullRowSelect = true;
            this.dbcListView21.GridLines = true;
            this.dbcListView21.HideSelection = false;
            this.dbcListView21.Location = new System.Drawing.Point(6, 35);
            this.dbcListView21.Name = "dbcListView21";
            this.dbcListView21.OwnerDraw = true;
            this.dbcListView21.SelectedObject = null;
            this.dbcListView21.ShowItemToolTips = true;
            this.dbcListView21.Size = new System.Drawing.Size(488, 145);
            this.dbcListView21.StyleType = null;
            this.dbcListView21.TabIndex = 11;
            this.dbcListView21.UseCompatibleStateImageBehavior = false;
            this.dbcListView21.View = System.Windows.Forms.View.Details;
            // 
            // FrmraccreditationprocedureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.excludedCheckBox);
            this.Controls.Add(this.passedCheckBox);
            this.Controls.Add(this.accreditationActivityKindComboBoxTbl);
            this.Controls.Add(this.applicationIdTextBox);
            this.Controls.Add(this.patronymicTextBox);
            this.Controls.Add(this.firstNameTextBox);
            this.Controls.Add(this.protocolNumberTextBox);
            this.Controls.Add(this.lastNameTextBox);
            this.Controls.Add(this.registryNumberTextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.accreditationProceduresgroupBox);
            this.Controls.Add(this.mpSpecIdAkuzNumBox);
            this.Controls.Add(this.mpSpecLabel);
            this.Controls.Add(this.mpSpecVcLibLinkBox);
            this.Controls.Add(this.institutionvcLibLinkBox);
            this.Controls.Add(this.profStandardvcLibLinkBox);
            this.Controls.Add(this.postLinkBox);
            this.Controls.Add(this.specVcLibLinkBox);
            this.Controls.Add(this.educationLevelLibLinkBox);
            this.Controls.Add(this.educationLevelakuzNumBox);
            this.Controls.Add(this.accreditationKindvcLibLinkBox);
            this.Controls.Add(this.accreditationKindIdAKUZNumBox);
            this.Controls.Add(this.postIdNumBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.specIdAKUZNumBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.profStandardIdAKUZNumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.institutionIdAKUZNumBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.protocolDateDateBox);
            this.Controls.Add(this.endDateDateBox);
            this.Controls.Add(this.passDateVCLibDateBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.accreditationKindIdLabel);
            this.Controls.Add(this.specIdLabel);
            this.Controls.Add(this.profStandardIdLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.institutionIdLabel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.passDateLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(540, 169);
            this.Name = "FrmraccreditationprocedureForm";
            this.Size = new System.Drawing.Size(558, 937);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.accreditationProceduresgroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private PriteTra.UI.AKUZNumBox accreditationKindIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox specIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox profStandardIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox institutionIdAKUZNumBox;
        private PriteTra.UI.VCLibDateBox passDateVCLibDateBox;
        private System.Windows.Forms.Label accreditationKindIdLabel;
        private System.Windows.Forms.Label specIdLabel;
        private System.Windows.Forms.Label profStandardIdLabel;
        private System.Windows.Forms.Label institutionIdLabel;
        private System.Windows.Forms.Label passDateLabel;
        private PriteTra.UI.VCLibLinkBox accreditationKindvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox specVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox profStandardvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox institutionvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox mpSpecVcLibLinkBox;
        private System.Windows.Forms.Label mpSpecLabel;
        private PriteTra.UI.AKUZNumBox mpSpecIdAkuzNumBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox accreditationProceduresgroupBox;
        private PriteTra.UI.DbcListView2 FrmrsecretariesDbcListView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.DbcTextBox registryNumberTextBox;
        private PriteTra.UI.DbcTextBox lastNameTextBox;
        private PriteTra.UI.DbcTextBox applicationIdTextBox;
        private PriteTra.UI.DbcTextBox firstNameTextBox;
        private PriteTra.UI.DbcTextBox patronymicTextBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.AKUZNumBox postIdNumBox;
        private PriteTra.UI.VCLibLinkBox postLinkBox;
        private PriteTra.UI.DbcComboBoxTbl accreditationActivityKindComboBoxTbl;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcCheckBox passedCheckBox;
        private PriteTra.UI.DbcCheckBox excludedCheckBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.VCLibDateBox endDateDateBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.VCLibDateBox protocolDateDateBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcTextBox protocolNumberTextBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.AKUZNumBox educationLevelakuzNumBox;
        private PriteTra.UI.VCLibLinkBox educationLevelLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcListView2 dbcListView21;
    }
}
