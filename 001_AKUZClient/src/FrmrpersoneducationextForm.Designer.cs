using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
namespace AKUZ.Client {
    public class FrmrpersoneducationextForm : AKUZDataForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private AKUZNumBox profEducationKindIdAKUZNumBox;
        private AKUZNumBox institutionIdAKUZNumBox;
        private AKUZNumBox hoursCountAKUZNumBox;
        private DbcTextBox themeDbcTextBox;
        private DbcTextBox docSerialDbcTextBox;
        private DbcTextBox docNumberDbcTextBox;
        private VCLibDateBox docDateVCLibDateBox;
        private AKUZNumBox specIdAKUZNumBox;
        private VCLibLinkBox FrmrPersonVCLibLinkBox;
        private System.Windows.Forms.Label profEducationKindIdLabel;
        private System.Windows.Forms.Label institutionIdLabel;
        private System.Windows.Forms.Label hoursCountLabel;
        private System.Windows.Forms.Label themeLabel;
        private System.Windows.Forms.Label docSerialLabel;
        private System.Windows.Forms.Label docNumberLabel;
        private System.Windows.Forms.Label docDateLabel;
        private System.Windows.Forms.Label specIdLabel;
        private System.Windows.Forms.Label FrmrPersonLabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private VCLibDateBox modifyDateVCLibDateBox;
        private VCLibDateBox createDateVCLibDateBox;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label modifyDateLabel;
        private FRMR_person_education_ext Frmrpersoneducationext => (FRMR_person_education_ext)DataObjectAtPath;
        private System.Windows.Forms.Label ObjectStatusLabel;
        private DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private VCLibLinkBox specvcLibLinkBox;
        private VCLibLinkBox institutionvcLibLinkBox;
        private VCLibLinkBox profEducationKindvcLibLinkBox;
        private ToolStrip ActionsToolStrip;
        private ToolStripButton MarkToDeleteToolStripButton;

        public FrmrpersoneducationextForm() {
            InitializeComponent();
        }

        protected override void CustomInitControls() {
            ObjectStatusDbcComboBoxTbl.SetDataPath(FRMR_person_education_ext.sichObjectStatus);
            Connect(ObjectStatusDbcComboBoxTbl);
            profEducationKindIdAKUZNumBox.SetDataPath(FRMR_person_education_ext.siaprofEducationKindId);
            Connect(profEducationKindIdAKUZNumBox);
            profEducationKindvcLibLinkBox.SetDataPath(FRMR_person_education_ext.sipprofEducationKind);
            Connect(profEducationKindvcLibLinkBox);
            profEducationKindvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_H8G6FMIPEP.siaIdEHR);
            profEducationKindvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            institutionIdAKUZNumBox.SetDataPath(FRMR_person_education_ext.siainstitutionId);
            Connect(institutionIdAKUZNumBox);
            institutionvcLibLinkBox.SetDataPath(FRMR_person_education_ext.sipinstitution);
            Connect(institutionvcLibLinkBox);
            institutionvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_KP1S0HAN1P.siaIdEHR);
            institutionvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            hoursCountAKUZNumBox.SetDataPath(FRMR_person_education_ext.siahoursCount);
            Connect(hoursCountAKUZNumBox);
            themeDbcTextBox.SetDataPath(FRMR_person_education_ext.siatheme);
            Connect(themeDbcTextBox);
            docSerialDbcTextBox.SetDataPath(FRMR_person_education_ext.siadocSerial);
            Connect(docSerialDbcTextBox);
            docNumberDbcTextBox.SetDataPath(FRMR_person_education_ext.siadocNumber);
            Connect(docNumberDbcTextBox);
            docDateVCLibDateBox.SetDataPath(FRMR_person_education_ext.siadocDate);
            Connect(docDateVCLibDateBox);
            specIdAKUZNumBox.SetDataPath(FRMR_person_education_ext.siaspecId);
            Connect(specIdAKUZNumBox);
            specvcLibLinkBox.SetDataPath(FRMR_person_education_ext.sipspec);
            Connect(specvcLibLinkBox);
            specvcLibLinkBox.FetchAttributes = new PathsCollection(EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR);
            specvcLibLinkBox.FetchAttributes.Add(Step.SSDisplayName);
            createDateVCLibDateBox.SetDataPath(FRMR_person_education_ext.siacreateDate);
            Connect(createDateVCLibDateBox);
            modifyDateVCLibDateBox.SetDataPath(FRMR_person_education_ext.siamodifyDate);
            Connect(modifyDateVCLibDateBox);
            FrmrPersonVCLibLinkBox.SetDataPath(FRMR_person_education_ext.sipFrmrPerson);
            Connect(FrmrPersonVCLibLinkBox);
        }

        void vcLibLinkBox_OnEdited(object sender, EventArgs e) {
            VCLibLinkBox ctrl = sender as VCLibLinkBox;
            if (ctrl != null) {
                BaseObject linkedObject = this.DataObjectAtPath.GetAttribute(ctrl.DataPath) as BaseObject;
                if (linkedObject == null) {
                    DataObjectAtPath.SetAttribute(dictionary[ctrl.Name].frmrAttr, null);
                } else {
                    DataObjectAtPath.SetAttribute(dictionary[ctrl.Name].frmrAttr, linkedObject.GetAttribute(dictionary[ctrl.Name].ehrIdAttr));
                }

                RefreshData();
            }
        }

        private struct LinkInfo {
            public StepString frmrAttr;
            public StepString ehrIdAttr;
        }
        private static Dictionary<string, LinkInfo> dictionary = new Dictionary<string, LinkInfo>() {
                    {"profEducationKindvcLibLinkBox", new LinkInfo() {frmrAttr=FRMR_person_education_ext.siaprofEducationKindId, ehrIdAttr=EHR.Entities.EHR_RUS_H8G6FMIPEP.siaIdEHR}},
                    {"institutionvcLibLinkBox", new LinkInfo() {frmrAttr=FRMR_person_education_ext.siainstitutionId, ehrIdAttr=EHR.Entities.EHR_RUS_KP1S0HAN1P.siaIdEHR}},
                    {"specvcLibLinkBox", new LinkInfo() {frmrAttr=FRMR_person_education_ext.siaspecId, ehrIdAttr=EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR}},
                };

        public override void RefreshData() {
            base.RefreshData();
            MarkToDeleteToolStripButton.Enabled = Frmrpersoneducationext.ObjectStatus.Value == 1 || Frmrpersoneducationext.ObjectStatus.Value == 2;
        }

        private void ActionsToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            if (e.ClickedItem == MarkToDeleteToolStripButton) {
                if (Frmrpersoneducationext.ObjectStatus.Value == 0) {
                    MessageBox.Show("Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else {
                    if (Frmrpersoneducationext.ObjectStatus.Value != 3) {
                        if (MessageBox.Show("Вы действительно хотите пометить объект к удалению?", "Пометить к удалению", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                            Frmrpersoneducationext.ObjectStatus.Value = 3;
                            SetDirty();
                            ObjectStatusDbcComboBoxTbl.RefreshData();
                            MarkToDeleteToolStripButton.Enabled = false;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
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
        private void InitializeComponent() {
            this.profEducationKindIdLabel = new System.Windows.Forms.Label();
            this.institutionIdLabel = new System.Windows.Forms.Label();
            this.hoursCountLabel = new System.Windows.Forms.Label();
            this.themeLabel = new System.Windows.Forms.Label();
            this.docSerialLabel = new System.Windows.Forms.Label();
            this.docNumberLabel = new System.Windows.Forms.Label();
            this.docDateLabel = new System.Windows.Forms.Label();
            this.specIdLabel = new System.Windows.Forms.Label();
            this.FrmrPersonLabel = new System.Windows.Forms.Label();
            this.profEducationKindIdAKUZNumBox = new AKUZNumBox();
            this.institutionIdAKUZNumBox = new AKUZNumBox();
            this.hoursCountAKUZNumBox = new AKUZNumBox();
            this.themeDbcTextBox = new DbcTextBox();
            this.docSerialDbcTextBox = new DbcTextBox();
            this.docNumberDbcTextBox = new DbcTextBox();
            this.docDateVCLibDateBox = new VCLibDateBox();
            this.specIdAKUZNumBox = new AKUZNumBox();
            this.FrmrPersonVCLibLinkBox = new VCLibLinkBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.modifyDateVCLibDateBox = new VCLibDateBox();
            this.createDateVCLibDateBox = new VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.ObjectStatusDbcComboBoxTbl = new DbcComboBoxTbl();
            this.specvcLibLinkBox = new VCLibLinkBox();
            this.institutionvcLibLinkBox = new VCLibLinkBox();
            this.profEducationKindvcLibLinkBox = new VCLibLinkBox();
            this.ActionsToolStrip = new System.Windows.Forms.ToolStrip();
            this.MarkToDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.ActionsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // profEducationKindIdLabel
            // 
            this.profEducationKindIdLabel.AutoSize = true;
            this.profEducationKindIdLabel.Location = new System.Drawing.Point(5, 163);
            this.profEducationKindIdLabel.Name = "profEducationKindIdLabel";
            this.profEducationKindIdLabel.Size = new System.Drawing.Size(54, 13);
            this.profEducationKindIdLabel.TabIndex = 0;
            this.profEducationKindIdLabel.Text = "Вид ДПО";
            // 
            // institutionIdLabel
            // 
            this.institutionIdLabel.AutoSize = true;
            this.institutionIdLabel.Location = new System.Drawing.Point(5, 188);
            this.institutionIdLabel.Name = "institutionIdLabel";
            this.institutionIdLabel.Size = new System.Drawing.Size(166, 13);
            this.institutionIdLabel.TabIndex = 2;
            this.institutionIdLabel.Text = "Образовательная организация";
            // 
            // hoursCountLabel
            // 
            this.hoursCountLabel.AutoSize = true;
            this.hoursCountLabel.Location = new System.Drawing.Point(5, 37);
            this.hoursCountLabel.Name = "hoursCountLabel";
            this.hoursCountLabel.Size = new System.Drawing.Size(98, 13);
            this.hoursCountLabel.TabIndex = 4;
            this.hoursCountLabel.Text = "Количество часов";
            // 
            // themeLabel
            // 
            this.themeLabel.AutoSize = true;
            this.themeLabel.Location = new System.Drawing.Point(5, 62);
            this.themeLabel.Name = "themeLabel";
            this.themeLabel.Size = new System.Drawing.Size(57, 13);
            this.themeLabel.TabIndex = 6;
            this.themeLabel.Text = "Тематика";
            // 
            // docSerialLabel
            // 
            this.docSerialLabel.AutoSize = true;
            this.docSerialLabel.Location = new System.Drawing.Point(5, 87);
            this.docSerialLabel.Name = "docSerialLabel";
            this.docSerialLabel.Size = new System.Drawing.Size(95, 13);
            this.docSerialLabel.TabIndex = 8;
            this.docSerialLabel.Text = "Серия документа";
            // 
            // docNumberLabel
            // 
            this.docNumberLabel.AutoSize = true;
            this.docNumberLabel.Location = new System.Drawing.Point(5, 112);
            this.docNumberLabel.Name = "docNumberLabel";
            this.docNumberLabel.Size = new System.Drawing.Size(98, 13);
            this.docNumberLabel.TabIndex = 10;
            this.docNumberLabel.Text = "Номер документа";
            // 
            // docDateLabel
            // 
            this.docDateLabel.AutoSize = true;
            this.docDateLabel.Location = new System.Drawing.Point(5, 137);
            this.docDateLabel.Name = "docDateLabel";
            this.docDateLabel.Size = new System.Drawing.Size(130, 13);
            this.docDateLabel.TabIndex = 12;
            this.docDateLabel.Text = "Дата выдачи документа";
            // 
            // specIdLabel
            // 
            this.specIdLabel.AutoSize = true;
            this.specIdLabel.Location = new System.Drawing.Point(5, 214);
            this.specIdLabel.Name = "specIdLabel";
            this.specIdLabel.Size = new System.Drawing.Size(85, 13);
            this.specIdLabel.TabIndex = 14;
            this.specIdLabel.Text = "Специальность";
            // 
            // FrmrPersonLabel
            // 
            this.FrmrPersonLabel.AutoSize = true;
            this.FrmrPersonLabel.Location = new System.Drawing.Point(5, 7);
            this.FrmrPersonLabel.Name = "FrmrPersonLabel";
            this.FrmrPersonLabel.Size = new System.Drawing.Size(126, 13);
            this.FrmrPersonLabel.TabIndex = 22;
            this.FrmrPersonLabel.Text = "Медицинский работник";
            // 
            // profEducationKindIdAKUZNumBox
            // 
            this.profEducationKindIdAKUZNumBox.Editing = false;
            this.profEducationKindIdAKUZNumBox.ForceReadOnly = true;
            this.profEducationKindIdAKUZNumBox.Location = new System.Drawing.Point(177, 163);
            this.profEducationKindIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.profEducationKindIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.profEducationKindIdAKUZNumBox.Name = "profEducationKindIdAKUZNumBox";
            this.profEducationKindIdAKUZNumBox.Size = new System.Drawing.Size(66, 20);
            this.profEducationKindIdAKUZNumBox.TabIndex = 6;
            // 
            // institutionIdAKUZNumBox
            // 
            this.institutionIdAKUZNumBox.Editing = false;
            this.institutionIdAKUZNumBox.ForceReadOnly = true;
            this.institutionIdAKUZNumBox.Location = new System.Drawing.Point(177, 188);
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
            this.institutionIdAKUZNumBox.Size = new System.Drawing.Size(66, 20);
            this.institutionIdAKUZNumBox.TabIndex = 8;
            // 
            // hoursCountAKUZNumBox
            // 
            this.hoursCountAKUZNumBox.Editing = false;
            this.hoursCountAKUZNumBox.Location = new System.Drawing.Point(177, 37);
            this.hoursCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.hoursCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.hoursCountAKUZNumBox.Name = "hoursCountAKUZNumBox";
            this.hoursCountAKUZNumBox.Size = new System.Drawing.Size(66, 20);
            this.hoursCountAKUZNumBox.TabIndex = 1;
            // 
            // themeDbcTextBox
            // 
            this.themeDbcTextBox.Location = new System.Drawing.Point(177, 62);
            this.themeDbcTextBox.Name = "themeDbcTextBox";
            this.themeDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.themeDbcTextBox.TabIndex = 2;
            // 
            // docSerialDbcTextBox
            // 
            this.docSerialDbcTextBox.Location = new System.Drawing.Point(177, 87);
            this.docSerialDbcTextBox.Name = "docSerialDbcTextBox";
            this.docSerialDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.docSerialDbcTextBox.TabIndex = 3;
            // 
            // docNumberDbcTextBox
            // 
            this.docNumberDbcTextBox.Location = new System.Drawing.Point(177, 112);
            this.docNumberDbcTextBox.Name = "docNumberDbcTextBox";
            this.docNumberDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.docNumberDbcTextBox.TabIndex = 4;
            // 
            // docDateVCLibDateBox
            // 
            this.docDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.docDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.docDateVCLibDateBox.Location = new System.Drawing.Point(177, 137);
            this.docDateVCLibDateBox.Name = "docDateVCLibDateBox";
            this.docDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.docDateVCLibDateBox.TabIndex = 5;
            // 
            // specIdAKUZNumBox
            // 
            this.specIdAKUZNumBox.Editing = false;
            this.specIdAKUZNumBox.ForceReadOnly = true;
            this.specIdAKUZNumBox.Location = new System.Drawing.Point(177, 214);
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
            this.specIdAKUZNumBox.Size = new System.Drawing.Size(66, 20);
            this.specIdAKUZNumBox.TabIndex = 10;
            // 
            // FrmrPersonVCLibLinkBox
            // 
            this.FrmrPersonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmrPersonVCLibLinkBox.EnteredText = "";
            this.FrmrPersonVCLibLinkBox.ForceReadOnly = true;
            this.FrmrPersonVCLibLinkBox.Location = new System.Drawing.Point(177, 5);
            this.FrmrPersonVCLibLinkBox.Name = "FrmrPersonVCLibLinkBox";
            this.FrmrPersonVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.FrmrPersonVCLibLinkBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.modifyDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.createDateLabel);
            this.groupBox2.Controls.Add(this.modifyDateLabel);
            this.groupBox2.Location = new System.Drawing.Point(415, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 71);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // modifyDateVCLibDateBox
            // 
            this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.modifyDateVCLibDateBox.ForceReadOnly = true;
            this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(106, 42);
            this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
            this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.modifyDateVCLibDateBox.TabIndex = 1;
            // 
            // createDateVCLibDateBox
            // 
            this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.createDateVCLibDateBox.ForceReadOnly = true;
            this.createDateVCLibDateBox.Location = new System.Drawing.Point(106, 17);
            this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
            this.createDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.createDateVCLibDateBox.TabIndex = 0;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(5, 20);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(89, 13);
            this.createDateLabel.TabIndex = 40;
            this.createDateLabel.Text = "Запись создана";
            // 
            // modifyDateLabel
            // 
            this.modifyDateLabel.AutoSize = true;
            this.modifyDateLabel.Location = new System.Drawing.Point(5, 42);
            this.modifyDateLabel.Name = "modifyDateLabel";
            this.modifyDateLabel.Size = new System.Drawing.Size(97, 13);
            this.modifyDateLabel.TabIndex = 42;
            this.modifyDateLabel.Text = "Запись изменена";
            // 
            // ObjectStatusLabel
            // 
            this.ObjectStatusLabel.AutoSize = true;
            this.ObjectStatusLabel.Location = new System.Drawing.Point(420, 7);
            this.ObjectStatusLabel.Name = "ObjectStatusLabel";
            this.ObjectStatusLabel.Size = new System.Drawing.Size(41, 13);
            this.ObjectStatusLabel.TabIndex = 26;
            this.ObjectStatusLabel.Text = "Статус";
            // 
            // ObjectStatusDbcComboBoxTbl
            // 
            this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(467, 3);
            this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 12;
            // 
            // specvcLibLinkBox
            // 
            this.specvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.specvcLibLinkBox.EnteredText = "";
            this.specvcLibLinkBox.Location = new System.Drawing.Point(249, 214);
            this.specvcLibLinkBox.Name = "specvcLibLinkBox";
            this.specvcLibLinkBox.Size = new System.Drawing.Size(392, 20);
            this.specvcLibLinkBox.TabIndex = 11;
            this.specvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // institutionvcLibLinkBox
            // 
            this.institutionvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.institutionvcLibLinkBox.EnteredText = "";
            this.institutionvcLibLinkBox.Location = new System.Drawing.Point(249, 188);
            this.institutionvcLibLinkBox.Name = "institutionvcLibLinkBox";
            this.institutionvcLibLinkBox.Size = new System.Drawing.Size(392, 20);
            this.institutionvcLibLinkBox.TabIndex = 9;
            this.institutionvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // profEducationKindvcLibLinkBox
            // 
            this.profEducationKindvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.profEducationKindvcLibLinkBox.EnteredText = "";
            this.profEducationKindvcLibLinkBox.Location = new System.Drawing.Point(249, 163);
            this.profEducationKindvcLibLinkBox.Name = "profEducationKindvcLibLinkBox";
            this.profEducationKindvcLibLinkBox.Size = new System.Drawing.Size(392, 20);
            this.profEducationKindvcLibLinkBox.TabIndex = 7;
            this.profEducationKindvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // ActionsToolStrip
            // 
            this.ActionsToolStrip.AutoSize = false;
            this.ActionsToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ActionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MarkToDeleteToolStripButton});
            this.ActionsToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ActionsToolStrip.Location = new System.Drawing.Point(603, 2);
            this.ActionsToolStrip.Name = "ActionsToolStrip";
            this.ActionsToolStrip.Size = new System.Drawing.Size(38, 25);
            this.ActionsToolStrip.TabIndex = 12;
            this.ActionsToolStrip.Text = "Действия с  объектом";
            this.ActionsToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ActionsToolStrip_ItemClicked);
            // 
            // MarkToDeleteToolStripButton
            // 
            this.MarkToDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MarkToDeleteToolStripButton.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.MarkToDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MarkToDeleteToolStripButton.Name = "MarkToDeleteToolStripButton";
            this.MarkToDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.MarkToDeleteToolStripButton.Text = "toolStripButton3";
            this.MarkToDeleteToolStripButton.ToolTipText = "Пометить к удалению";
            // 
            // FrmrpersoneducationextForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActionsToolStrip);
            this.Controls.Add(this.specvcLibLinkBox);
            this.Controls.Add(this.profEducationKindvcLibLinkBox);
            this.Controls.Add(this.institutionvcLibLinkBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ObjectStatusLabel);
            this.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
            this.Controls.Add(this.profEducationKindIdAKUZNumBox);
            this.Controls.Add(this.institutionIdAKUZNumBox);
            this.Controls.Add(this.hoursCountAKUZNumBox);
            this.Controls.Add(this.themeDbcTextBox);
            this.Controls.Add(this.docSerialDbcTextBox);
            this.Controls.Add(this.docNumberDbcTextBox);
            this.Controls.Add(this.docDateVCLibDateBox);
            this.Controls.Add(this.specIdAKUZNumBox);
            this.Controls.Add(this.FrmrPersonVCLibLinkBox);
            this.Controls.Add(this.profEducationKindIdLabel);
            this.Controls.Add(this.institutionIdLabel);
            this.Controls.Add(this.hoursCountLabel);
            this.Controls.Add(this.themeLabel);
            this.Controls.Add(this.docSerialLabel);
            this.Controls.Add(this.docNumberLabel);
            this.Controls.Add(this.docDateLabel);
            this.Controls.Add(this.specIdLabel);
            this.Controls.Add(this.FrmrPersonLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(651, 239);
            this.Name = "FrmrpersoneducationextForm";
            this.Size = new System.Drawing.Size(651, 239);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ActionsToolStrip.ResumeLayout(false);
            this.ActionsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
