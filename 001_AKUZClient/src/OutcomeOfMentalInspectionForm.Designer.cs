using System;
using System.Collections.Generic;

namespace AKUZ.Client
{
    partial class OutcomeOfMentalInspectionForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutcomeOfMentalInspectionForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipMkbText = new System.Windows.Forms.ToolTip(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DescrTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DSurveillanceGroupBox = new System.Windows.Forms.GroupBox();
            this.Statuslabel = new System.Windows.Forms.LinkLabel();
            this.PrDnDiagnosComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.DinfoLlabel = new System.Windows.Forms.LinkLabel();
            this.FillDispansLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.EducationDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label9 = new System.Windows.Forms.Label();
            this.GuardianshipDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label4 = new System.Windows.Forms.Label();
            this.FamilyStatusComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label3 = new System.Windows.Forms.Label();
            this.EfficiencyDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label7 = new System.Windows.Forms.Label();
            this.ResidenceStateComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label6 = new System.Windows.Forms.Label();
            this.LivingComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MkbTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.AccompanyDiseasesListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SurveillanceEndReasonComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label11 = new System.Windows.Forms.Label();
            this.SurveillanceEndDateBox = new PriteTra.UI.VCLibDateBox();
            this.label13 = new System.Windows.Forms.Label();
            this.OutcomeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PostLinkBox = new PriteTra.UI.PostLinkBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.DSurveillanceGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Информация о пользователе";
            // 
            // toolTipMkbText
            // 
            this.toolTipMkbText.IsBalloon = true;
            this.toolTipMkbText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipMkbText.ToolTipTitle = "Диагноз по МКБ10";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DescrTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(547, 627);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Заключение / Рекомендации";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DescrTextBox
            // 
            this.DescrTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescrTextBox.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DescrTextBox.Location = new System.Drawing.Point(3, 3);
            this.DescrTextBox.Multiline = true;
            this.DescrTextBox.Name = "DescrTextBox";
            this.DescrTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescrTextBox.Size = new System.Drawing.Size(541, 621);
            this.DescrTextBox.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DSurveillanceGroupBox);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(547, 627);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Диагноз";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DSurveillanceGroupBox
            // 
            this.DSurveillanceGroupBox.Controls.Add(this.Statuslabel);
            this.DSurveillanceGroupBox.Controls.Add(this.PrDnDiagnosComboBox);
            this.DSurveillanceGroupBox.Controls.Add(this.DinfoLlabel);
            this.DSurveillanceGroupBox.Controls.Add(this.FillDispansLinkLabel);
            this.DSurveillanceGroupBox.Controls.Add(this.label12);
            this.DSurveillanceGroupBox.Controls.Add(this.label57);
            this.DSurveillanceGroupBox.Location = new System.Drawing.Point(6, 419);
            this.DSurveillanceGroupBox.Name = "DSurveillanceGroupBox";
            this.DSurveillanceGroupBox.Size = new System.Drawing.Size(538, 76);
            this.DSurveillanceGroupBox.TabIndex = 18;
            this.DSurveillanceGroupBox.TabStop = false;
            this.DSurveillanceGroupBox.Text = "Наблюдение за пациентом";
            // 
            // Statuslabel
            // 
            this.Statuslabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Statuslabel.Location = new System.Drawing.Point(143, 16);
            this.Statuslabel.Name = "Statuslabel";
            this.Statuslabel.Size = new System.Drawing.Size(247, 25);
            this.Statuslabel.TabIndex = 9;
            this.Statuslabel.TabStop = true;
            this.Statuslabel.Text = "  ";
            this.Statuslabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PrDnDiagnosComboBox
            // 
            this.PrDnDiagnosComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        )));
            this.PrDnDiagnosComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PrDnDiagnosComboBox.EnumAutoFillMode = true;
            this.PrDnDiagnosComboBox.Location = new System.Drawing.Point(144, 49);
            this.PrDnDiagnosComboBox.Name = "PrDnDiagnosComboBox";
            this.PrDnDiagnosComboBox.Size = new System.Drawing.Size(384, 21);
            this.PrDnDiagnosComboBox.TabIndex = 6;
            this.PrDnDiagnosComboBox.OnEdited += new System.EventHandler(this.PrDnDiagnosComboBox_OnEdited);
            // 
            // DinfoLlabel
            // 
            this.DinfoLlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DinfoLlabel.AutoSize = true;
            this.DinfoLlabel.Location = new System.Drawing.Point(391, 22);
            this.DinfoLlabel.Name = "DinfoLlabel";
            this.DinfoLlabel.Size = new System.Drawing.Size(125, 13);
            this.DinfoLlabel.TabIndex = 8;
            this.DinfoLlabel.TabStop = true;
            this.DinfoLlabel.Text = "Оформить наблюдение";
            this.DinfoLlabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DinfoLlabel_LinkClicked);
            // 
            // FillDispansLinkLabel
            // 
            this.FillDispansLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FillDispansLinkLabel.AutoSize = true;
            this.FillDispansLinkLabel.Location = new System.Drawing.Point(95, 54);
            this.FillDispansLinkLabel.Name = "FillDispansLinkLabel";
            this.FillDispansLinkLabel.Size = new System.Drawing.Size(46, 13);
            this.FillDispansLinkLabel.TabIndex = 5;
            this.FillDispansLinkLabel.TabStop = true;
            this.FillDispansLinkLabel.Text = "заполн.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Текущий статус:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(5, 54);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(71, 13);
            this.label57.TabIndex = 4;
            this.label57.Text = "Наблюдение";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.EducationDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.GuardianshipDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.FamilyStatusComboBoxTbl);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.EfficiencyDbcComboBoxTbl);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.ResidenceStateComboBoxTbl);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.LivingComboBoxTbl);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(535, 176);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Общие данные";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Образование:";
            // 
            // EducationDbcComboBoxTbl
            // 
            this.EducationDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EducationDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EducationDbcComboBoxTbl.FormattingEnabled = true;
            this.EducationDbcComboBoxTbl.Location = new System.Drawing.Point(144, 139);
            this.EducationDbcComboBoxTbl.Name = "EducationDbcComboBoxTbl";
            this.EducationDbcComboBoxTbl.Size = new System.Drawing.Size(387, 21);
            this.EducationDbcComboBoxTbl.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 119);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Находится под опекой:";
            // 
            // GuardianshipDbcComboBoxTbl
            // 
            this.GuardianshipDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GuardianshipDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GuardianshipDbcComboBoxTbl.FormattingEnabled = true;
            this.GuardianshipDbcComboBoxTbl.Location = new System.Drawing.Point(144, 115);
            this.GuardianshipDbcComboBoxTbl.Name = "GuardianshipDbcComboBoxTbl";
            this.GuardianshipDbcComboBoxTbl.Size = new System.Drawing.Size(387, 21);
            this.GuardianshipDbcComboBoxTbl.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Семейное положение:";
            // 
            // FamilyStatusComboBoxTbl
            // 
            this.FamilyStatusComboBoxTbl.ChoiceAttributeMode = true;
            this.FamilyStatusComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FamilyStatusComboBoxTbl.FormattingEnabled = true;
            this.FamilyStatusComboBoxTbl.Location = new System.Drawing.Point(144, 91);
            this.FamilyStatusComboBoxTbl.Name = "FamilyStatusComboBoxTbl";
            this.FamilyStatusComboBoxTbl.Size = new System.Drawing.Size(387, 21);
            this.FamilyStatusComboBoxTbl.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Дееспособность:";
            // 
            // EfficiencyDbcComboBoxTbl
            // 
            this.EfficiencyDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EfficiencyDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EfficiencyDbcComboBoxTbl.FormattingEnabled = true;
            this.EfficiencyDbcComboBoxTbl.Location = new System.Drawing.Point(144, 67);
            this.EfficiencyDbcComboBoxTbl.Name = "EfficiencyDbcComboBoxTbl";
            this.EfficiencyDbcComboBoxTbl.Size = new System.Drawing.Size(387, 21);
            this.EfficiencyDbcComboBoxTbl.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Условия проживания:";
            // 
            // ResidenceStateComboBoxTbl
            // 
            this.ResidenceStateComboBoxTbl.ChoiceAttributeMode = true;
            this.ResidenceStateComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResidenceStateComboBoxTbl.FormattingEnabled = true;
            this.ResidenceStateComboBoxTbl.Location = new System.Drawing.Point(144, 43);
            this.ResidenceStateComboBoxTbl.Name = "ResidenceStateComboBoxTbl";
            this.ResidenceStateComboBoxTbl.Size = new System.Drawing.Size(387, 21);
            this.ResidenceStateComboBoxTbl.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Проживание:";
            // 
            // LivingComboBoxTbl
            // 
            this.LivingComboBoxTbl.ChoiceAttributeMode = true;
            this.LivingComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LivingComboBoxTbl.FormattingEnabled = true;
            this.LivingComboBoxTbl.Location = new System.Drawing.Point(144, 19);
            this.LivingComboBoxTbl.Name = "LivingComboBoxTbl";
            this.LivingComboBoxTbl.Size = new System.Drawing.Size(387, 21);
            this.LivingComboBoxTbl.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.MkbTextBox);
            this.groupBox1.Controls.Add(this.MkbLabel);
            this.groupBox1.Controls.Add(this.MkbLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 188);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(535, 109);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные по основному заболеванию";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.label1, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.label1.Location = new System.Drawing.Point(8, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Диагноз";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbTextBox
            // 
            this.MkbTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MkbTextBox.Location = new System.Drawing.Point(110, 49);
            this.MkbTextBox.Multiline = true;
            this.MkbTextBox.Name = "MkbTextBox";
            this.MkbTextBox.Size = new System.Drawing.Size(416, 54);
            this.MkbTextBox.TabIndex = 2;
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.errorProvider.SetIconAlignment(this.MkbLabel, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.MkbLabel.Location = new System.Drawing.Point(8, 29);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(30, 13);
            this.MkbLabel.TabIndex = 0;
            this.MkbLabel.Text = "МКБ";
            this.MkbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MkbLinkBox
            // 
            this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbLinkBox.EnteredText = "";
            this.MkbLinkBox.Location = new System.Drawing.Point(110, 25);
            this.MkbLinkBox.Name = "MkbLinkBox";
            this.MkbLinkBox.Size = new System.Drawing.Size(99, 20);
            this.MkbLinkBox.TabIndex = 1;
            this.MkbLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.AccompanyDiseasesListView);
            this.groupBox4.Location = new System.Drawing.Point(6, 303);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(535, 111);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Сопутствующие заболевания";
            // 
            // AccompanyDiseasesListView
            // 
            this.AccompanyDiseasesListView.BackColor = System.Drawing.SystemColors.Window;
            this.AccompanyDiseasesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.AccompanyDiseasesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccompanyDiseasesListView.FocusColor = System.Drawing.SystemColors.Info;
            this.AccompanyDiseasesListView.FullRowSelect = true;
            this.AccompanyDiseasesListView.GridLines = true;
            this.AccompanyDiseasesListView.HideSelection = false;
            this.AccompanyDiseasesListView.Location = new System.Drawing.Point(3, 16);
            this.AccompanyDiseasesListView.MultiSelect = false;
            this.AccompanyDiseasesListView.Name = "AccompanyDiseasesListView";
            this.AccompanyDiseasesListView.SelectedObject = null;
            this.AccompanyDiseasesListView.Size = new System.Drawing.Size(529, 92);
            this.AccompanyDiseasesListView.StyleType = null;
            this.AccompanyDiseasesListView.TabIndex = 0;
            this.AccompanyDiseasesListView.TabStop = false;
            this.AccompanyDiseasesListView.UseCompatibleStateImageBehavior = false;
            this.AccompanyDiseasesListView.View = System.Windows.Forms.View.Details;
            this.AccompanyDiseasesListView.ViewFilter = null;
            this.AccompanyDiseasesListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.AccompanyDiseasesListView_OnAdd);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "МКБ";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Диагноз";
            this.columnHeader2.Width = 436;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.SurveillanceEndReasonComboBox);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.SurveillanceEndDateBox);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.OutcomeLinkBox);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.PostLinkBox);
            this.groupBox3.Location = new System.Drawing.Point(6, 501);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(535, 121);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Исход осмотра";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Причина:";
            // 
            // SurveillanceEndReasonComboBox
            // 
            this.SurveillanceEndReasonComboBox.ChoiceAttributeMode = true;
            this.SurveillanceEndReasonComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SurveillanceEndReasonComboBox.FormattingEnabled = true;
            this.SurveillanceEndReasonComboBox.Location = new System.Drawing.Point(159, 91);
            this.SurveillanceEndReasonComboBox.Name = "SurveillanceEndReasonComboBox";
            this.SurveillanceEndReasonComboBox.Size = new System.Drawing.Size(372, 21);
            this.SurveillanceEndReasonComboBox.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Дата снятия с наблюдения";
            // 
            // SurveillanceEndDateBox
            // 
            this.SurveillanceEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurveillanceEndDateBox.EditTextInShortDateFromat = true;
            this.SurveillanceEndDateBox.Location = new System.Drawing.Point(159, 65);
            this.SurveillanceEndDateBox.Name = "SurveillanceEndDateBox";
            this.SurveillanceEndDateBox.Size = new System.Drawing.Size(92, 20);
            this.SurveillanceEndDateBox.TabIndex = 5;
            this.SurveillanceEndDateBox.OnEdited += new System.EventHandler(this.SurveillanceEndDateBox_OnEdited);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Исход обращения";
            // 
            // OutcomeLinkBox
            // 
            this.OutcomeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OutcomeLinkBox.EnteredText = "";
            this.OutcomeLinkBox.Location = new System.Drawing.Point(159, 16);
            this.OutcomeLinkBox.Name = "OutcomeLinkBox";
            this.OutcomeLinkBox.Size = new System.Drawing.Size(372, 20);
            this.OutcomeLinkBox.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Врач";
            // 
            // PostLinkBox
            // 
            this.PostLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Location = new System.Drawing.Point(159, 39);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(369, 20);
            this.PostLinkBox.TabIndex = 3;
            this.PostLinkBox.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(555, 653);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            // 
            // OutcomeOfMentalInspectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(555, 572);
            this.Name = "OutcomeOfMentalInspectionForm";
            this.Size = new System.Drawing.Size(555, 653);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.DSurveillanceGroupBox.ResumeLayout(false);
            this.DSurveillanceGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcTextBox DescrTextBox;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox4;
        private PriteTra.UI.VCLibListView AccompanyDiseasesListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.VCLibLinkBox OutcomeLinkBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcComboBoxTbl FamilyStatusComboBoxTbl;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcComboBoxTbl EfficiencyDbcComboBoxTbl;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcComboBoxTbl ResidenceStateComboBoxTbl;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcComboBoxTbl LivingComboBoxTbl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel DinfoLlabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox MkbTextBox;
        private System.Windows.Forms.Label MkbLabel;
        private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
        private System.Windows.Forms.ToolTip toolTipMkbText;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcComboBoxTbl GuardianshipDbcComboBoxTbl;
        private System.Windows.Forms.LinkLabel Statuslabel;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcComboBoxTbl SurveillanceEndReasonComboBox;
        private System.Windows.Forms.Label label11;
        private PriteTra.UI.VCLibDateBox SurveillanceEndDateBox;
        private System.Windows.Forms.GroupBox DSurveillanceGroupBox;
        private PriteTra.UI.DbcComboBoxTbl PrDnDiagnosComboBox;
        private System.Windows.Forms.LinkLabel FillDispansLinkLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcComboBoxTbl EducationDbcComboBoxTbl;
    }
}
