/*
 * Lays out the discharge-result form's controls and hooks up their click and edit handlers. It
 * covers the diagnosis, concomitant-disease and pathology tabs, the vital-sign boxes, the
 * treatment-group tabs and the admission and discharge date fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Net.Interfaces;
using PriteTra.Net.DataTableServer;
using PriteTra.UI.Forms;

using AKUZ.Common;

using VMP.Entities;

using VCLib.Common;
using VCLib.Crypto.VsnTools;
using VCLib.SDProcessing;

using PriteTra.Struct.Responses;

namespace AKUZ.Client
{
    public partial class FastMovementResultForm : AKUZDataForm
    {
        #region Component Designer generated code
        
        /// <summary>
        /// The delete-button images come from the form's resources. Range limits are built from
        /// decimal bit arrays, so {1,0,0,-2147483648} sets the sign bit and means -1. Temperature
        /// is limited to 35–43 with one decimal place.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FastMovementResultForm));
            this.HealDateLabel.Size = new System.Drawing.Size(83, 13);
            this.HealDateLabel.TabIndex = 29;
            this.HealDateLabel.Text = "Дата выписки:";
            //
            // headDoctorFullNameLabel
            //
            this.headDoctorFullNameLabel.AutoSize = true;
            this.headDoctorFullNameLabel.Location = new System.Drawing.Point(12, 45);
            this.headDoctorFullNameLabel.Name = "headDoctorFullNameLabel";
            this.headDoctorFullNameLabel.Size = new System.Drawing.Size(173, 13);
            this.headDoctorFullNameLabel.TabIndex = 23;
            this.headDoctorFullNameLabel.Text = "ФИО заведующего отделением:";

            
            this.commentDbcTextBox.Location = new System.Drawing.Point(7, 260);
            this.commentDbcTextBox.Multiline = true;
            this.commentDbcTextBox.Name = "commentDbcTextBox";
            this.commentDbcTextBox.Size = new System.Drawing.Size(623, 62);
            this.commentDbcTextBox.TabIndex = 28;
            // 
            // commentLabel
            // 
            this.commentLabel.AutoSize = true;
            this.commentLabel.Location = new System.Drawing.Point(12, 244);
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.Size = new System.Drawing.Size(159, 13);
            this.commentLabel.TabIndex = 27;
            this.commentLabel.Text = "Замечания к работе бригады:";
           
            //             
            // epicrisisLabel
            // 
            this.epicrisisLabel.AutoSize = true;
            this.epicrisisLabel.Location = new System.Drawing.Point(12, 70);
            this.epicrisisLabel.Name = "epicrisisLabel";
            this.epicrisisLabel.Size = new System.Drawing.Size(72, 13);
            this.epicrisisLabel.TabIndex = 25;
            this.epicrisisLabel.Text = "Заключение:";
            // 
            // epicrisisDbcTextBox
            // 
            this.epicrisisDbcTextBox.Location = new System.Drawing.Point(7, 86);
            this.epicrisisDbcTextBox.Multiline = true;
            this.epicrisisDbcTextBox.Name = "epicrisisDbcTextBox";
            this.epicrisisDbcTextBox.Size = new System.Drawing.Size(623, 71);
            this.epicrisisDbcTextBox.TabIndex = 26;
           
            
            tabControl1.Controls.Add(this.tabPage1);
            tabControl1.Controls.Add(this.tabPage2);
            tabControl1.Controls.Add(this.tabPage3);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 19);
            tabControl1.Margin = new System.Windows.Forms.Padding(0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(722, 132);
            tabControl1.TabIndex = 1;
            tabPage1.Controls.Add(this.groupBox1);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(714, 106);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Основное заболевание";
            tabPage1.UseVisualStyleBackColor = true;
            groupBox1.Controls.Add(this.DelCovIdButton);
            groupBox1.Controls.Add(this.CovIdLinkLabel);
            groupBox1.Controls.Add(this.MkbExternalLinkBox);
            groupBox1.Controls.Add(this.label48);
            groupBox1.Controls.Add(this.DelOnkTretCaseButton);
            groupBox1.Controls.Add(this.ONKLinkLabel);
            groupBox1.Controls.Add(this.StageComboBox);
            groupBox1.Controls.Add(this.label35);
            groupBox1.Controls.Add(this.TypeTrauma);
            groupBox1.Controls.Add(this.ClinicalMkbCodeLinkBox);
            groupBox1.Controls.Add(this.label47);
            groupBox1.Controls.Add(this.label27);
            groupBox1.Controls.Add(this.label22);
            groupBox1.Controls.Add(this.SicknessModeComboBoxTbl);
            groupBox1.Controls.Add(this.DiagnosisTextBox);
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(629, 100);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Основное заболевание";
            //
            // DelCovIdButton
            //
            this.DelCovIdButton.Image = ((System.Drawing.Image)(resources.GetObject("DelCovIdButton.Image")));
            this.DelCovIdButton.Location = new System.Drawing.Point(6, 72);
            this.DelCovIdButton.Name = "DelCovIdButton";
            this.DelCovIdButton.Size = new System.Drawing.Size(16, 16);
            this.DelCovIdButton.TabIndex = 13;
            this.DelCovIdButton.TabStop = false;
            this.DelCovIdButton.UseVisualStyleBackColor = true;
            this.DelCovIdButton.Click += new System.EventHandler(this.DelCovIdButton_Click);
            //
            // CovIdLinkLabel
            //
            this.CovIdLinkLabel.AutoSize = true;
            this.CovIdLinkLabel.Location = new System.Drawing.Point(23, 73);
            this.CovIdLinkLabel.Name = "CovIdLinkLabel";
            this.CovIdLinkLabel.Size = new System.Drawing.Size(40, 13);
            this.CovIdLinkLabel.TabIndex = 14;
            this.CovIdLinkLabel.TabStop = true;
            this.CovIdLinkLabel.Text = "COVID";
            this.CovIdLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CovIdLinkLabel_LinkClicked);
            // 
            // MkbExternalLinkBox
            //
            this.MkbExternalLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MkbExternalLinkBox.EnteredText = "";
            this.MkbExternalLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MkbExternalLinkBox.Location = new System.Drawing.Point(188, 46);
            this.MkbExternalLinkBox.Name = "MkbExternalLinkBox";
            this.MkbExternalLinkBox.Size = new System.Drawing.Size(144, 20);
            this.MkbExternalLinkBox.TabIndex = 2;
            // 
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(70, 48);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(96, 13);
            this.label48.TabIndex = 4;
            this.label48.Text = "Внешняя причина";
            this.label48.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // DelOnkTretCaseButton
            //
            this.DelOnkTretCaseButton.Image = ((System.Drawing.Image)(resources.GetObject("DelOnkTretCaseButton.Image")));
            this.DelOnkTretCaseButton.Location = new System.Drawing.Point(6, 46);
            this.DelOnkTretCaseButton.Name = "DelOnkTretCaseButton";
            this.DelOnkTretCaseButton.Size = new System.Drawing.Size(16, 16);
            this.DelOnkTretCaseButton.TabIndex = 2;
            this.DelOnkTretCaseButton.TabStop = false;
            this.DelOnkTretCaseButton.UseVisualStyleBackColor = true;
            this.DelOnkTretCaseButton.Click += new System.EventHandler(this.DelOnkTretCaseButton_Click);
            // 
            // ONKLinkLabel
            //
            this.ONKLinkLabel.AutoSize = true;
            this.ONKLinkLabel.Location = new System.Drawing.Point(23, 48);
            this.ONKLinkLabel.Name = "ONKLinkLabel";
            this.ONKLinkLabel.Size = new System.Drawing.Size(38, 13);
            this.ONKLinkLabel.TabIndex = 3;
            this.ONKLinkLabel.TabStop = true;
            this.ONKLinkLabel.Text = "ОНКО";
            this.ONKLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ONKLinkLabel_LinkClicked);
            //
            // StageComboBox
            //
            this.StageComboBox.ChoiceAttributeMode = true;
            this.StageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StageComboBox.Location = new System.Drawing.Point(188, 71);
            this.StageComboBox.Name = "StageComboBox";
            this.StageComboBox.Size = new System.Drawing.Size(144, 21);
            this.StageComboBox.TabIndex = 4;
            this.StageComboBox.TabStop = false;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(70, 74);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(112, 13);
            this.label35.TabIndex = 8;
            this.label35.Text = "Стадия заболевания";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // TypeTrauma
            // 
            this.TypeTrauma.ChoiceAttributeMode = true;
            this.TypeTrauma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TypeTrauma.Location = new System.Drawing.Point(412, 45);
            this.TypeTrauma.Name = "TypeTrauma";
            this.TypeTrauma.Size = new System.Drawing.Size(210, 21);
            this.TypeTrauma.TabIndex = 3;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(338, 48);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(68, 13);
            this.label47.TabIndex = 6;
            this.label47.Text = "Тип травмы";
            this.label47.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            tabPage2.Controls.Add(this.groupBox5);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(714, 106);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Сопутствующие заболевания";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.ComplicationDeseaseListView);
            this.groupBox5.Controls.Add(this.AddAssociated);
            this.groupBox5.Controls.Add(this.AddComplication);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(708, 100);
            this.groupBox5.TabIndex = 34;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Сопутствующие заболевания";
            
            this.AddAssociated.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddAssociated.AutoSize = true;
            this.AddAssociated.Location = new System.Drawing.Point(370, 7);
            this.AddAssociated.Name = "AddAssociated";
            this.AddAssociated.Size = new System.Drawing.Size(208, 13);
            this.AddAssociated.TabIndex = 24;
            this.AddAssociated.TabStop = true;
            this.AddAssociated.Text = "Добавить сопутствующее заболевание";
            this.AddAssociated.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddAssociated_LinkClicked);
            // 
            // AddComplication
            // 
            this.AddComplication.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddComplication.AutoSize = true;
            this.AddComplication.Location = new System.Drawing.Point(580, 7);
            this.AddComplication.Name = "AddComplication";
            this.AddComplication.Size = new System.Drawing.Size(122, 13);
            this.AddComplication.TabIndex = 23;
            this.AddComplication.TabStop = true;
            this.AddComplication.Text = "Добавить осложнение";
            this.AddComplication.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddComplication_LinkClicked);
            tabPage3.Controls.Add(this.PosthumousGroupBox);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new System.Windows.Forms.Padding(3);
            tabPage3.Size = new System.Drawing.Size(714, 106);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Патологоанатомический диагноз";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // PosthumousGroupBox
            // 
            this.PosthumousGroupBox.Controls.Add(this.label33);
            this.PosthumousGroupBox.Controls.Add(this.label12);
            this.PosthumousGroupBox.Controls.Add(this.DeathDocDateBox);
            this.PosthumousGroupBox.Controls.Add(this.DeathDocComboBox);
            this.PosthumousGroupBox.Controls.Add(this.DeathDocPostLinkBox);
            this.PosthumousGroupBox.Controls.Add(this.label31);
            this.PosthumousGroupBox.Controls.Add(this.DiagPosthumousTextBox);
            this.PosthumousGroupBox.Controls.Add(this.MkbPosthumousLinkBox);
            this.PosthumousGroupBox.Controls.Add(this.label32);
            this.PosthumousGroupBox.Controls.Add(this.DeathDocNumberTextBox);
            this.PosthumousGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PosthumousGroupBox.Location = new System.Drawing.Point(3, 3);
            this.PosthumousGroupBox.Name = "PosthumousGroupBox";
            this.PosthumousGroupBox.Size = new System.Drawing.Size(708, 100);
            this.PosthumousGroupBox.TabIndex = 17;
            this.PosthumousGroupBox.TabStop = false;
            this.PosthumousGroupBox.Text = "Патологоанатомический диагноз";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(6, 77);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(31, 13);
            this.label33.TabIndex = 93;
            this.label33.Text = "Врач";
            // 
            // DeathDocDateBox
            // 
            this.DeathDocDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeathDocDateBox.ButtonVisible = false;
            this.DeathDocDateBox.EditTextInShortDateFromat = true;
            this.DeathDocDateBox.Location = new System.Drawing.Point(468, 47);
            this.DeathDocDateBox.Name = "DeathDocDateBox";
            this.DeathDocDateBox.Size = new System.Drawing.Size(157, 20);
            this.DeathDocDateBox.TabIndex = 4;
            // 
            // DeathDocComboBox
            // 
            this.DeathDocComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "8",
            "9",
            "10"});
            this.DeathDocComboBox.ChoiceAttributeMode = true;
            this.DeathDocComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeathDocComboBox.FormattingEnabled = true;
            this.DeathDocComboBox.Location = new System.Drawing.Point(181, 48);
            this.DeathDocComboBox.Name = "DeathDocComboBox";
            this.DeathDocComboBox.Size = new System.Drawing.Size(175, 21);
            this.DeathDocComboBox.TabIndex = 3;
            // 
            // DeathDocPostLinkBox
            // 
            this.DeathDocPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeathDocPostLinkBox.EnteredText = "";
            this.DeathDocPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.DeathDocPostLinkBox.Location = new System.Drawing.Point(67, 74);
            this.DeathDocPostLinkBox.Name = "DeathDocPostLinkBox";
            this.DeathDocPostLinkBox.Size = new System.Drawing.Size(558, 20);
            this.DeathDocPostLinkBox.TabIndex = 5;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(362, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 13);
            this.label31.TabIndex = 90;
            this.label31.Text = "Дата оформления";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(6, 52);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(55, 13);
            this.label32.TabIndex = 92;
            this.label32.Text = "Номер №";
            // 
            // DeathDocNumberTextBox
            // 
            this.DeathDocNumberTextBox.Location = new System.Drawing.Point(67, 49);
            this.DeathDocNumberTextBox.Name = "DeathDocNumberTextBox";
            this.DeathDocNumberTextBox.Size = new System.Drawing.Size(97, 20);
            this.DeathDocNumberTextBox.TabIndex = 2;
            // 
            // TemperatureNumBox
            // 
            this.TemperatureNumBox.BackColor = System.Drawing.SystemColors.Info;
            this.TemperatureNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TemperatureNumBox.CheckRange = true;
            this.TemperatureNumBox.Location = new System.Drawing.Point(554, 24);
            this.TemperatureNumBox.MaxDecimal = 1;
            this.TemperatureNumBox.MaxValue = new decimal(new int[] {
            43,
            0,
            0,
            0});
            this.TemperatureNumBox.MinValue = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.TemperatureNumBox.Name = "TemperatureNumBox";
            this.TemperatureNumBox.Size = new System.Drawing.Size(40, 20);
            this.TemperatureNumBox.TabIndex = 70;
            // 
            // SaturationNumBox
            // 
            this.SaturationNumBox.BackColor = System.Drawing.SystemColors.Info;
            this.SaturationNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SaturationNumBox.CheckRange = true;
            this.SaturationNumBox.Location = new System.Drawing.Point(469, 24);
            this.SaturationNumBox.MaxDecimal = 0;
            this.SaturationNumBox.MaxLength = 3;
            this.SaturationNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SaturationNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SaturationNumBox.Name = "SaturationNumBox";
            this.SaturationNumBox.Size = new System.Drawing.Size(40, 20);
            this.SaturationNumBox.TabIndex = 69;
            // 
            // BreathFrequenceBox
            // 
            this.BreathFrequenceBox.BackColor = System.Drawing.SystemColors.Info;
            this.BreathFrequenceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BreathFrequenceBox.Location = new System.Drawing.Point(348, 24);
            this.BreathFrequenceBox.MaxLength = 3;
            this.BreathFrequenceBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BreathFrequenceBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BreathFrequenceBox.Name = "BreathFrequenceBox";
            this.BreathFrequenceBox.Size = new System.Drawing.Size(40, 20);
            this.BreathFrequenceBox.TabIndex = 68;
            // 
            // HeartRetractionFrequenceBox
            // 
            this.HeartRetractionFrequenceBox.BackColor = System.Drawing.SystemColors.Info;
            this.HeartRetractionFrequenceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeartRetractionFrequenceBox.Location = new System.Drawing.Point(226, 24);
            this.HeartRetractionFrequenceBox.MaxLength = 3;
            this.HeartRetractionFrequenceBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeartRetractionFrequenceBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeartRetractionFrequenceBox.Name = "HeartRetractionFrequenceBox";
            this.HeartRetractionFrequenceBox.Size = new System.Drawing.Size(40, 20);
            this.HeartRetractionFrequenceBox.TabIndex = 67;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Location = new System.Drawing.Point(392, 28);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(42, 13);
            this.label54.TabIndex = 71;
            this.label54.Text = " в мин.";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Location = new System.Drawing.Point(597, 28);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(18, 13);
            this.label63.TabIndex = 76;
            this.label63.Text = "°C";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Location = new System.Drawing.Point(536, 28);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(14, 13);
            this.label64.TabIndex = 75;
            this.label64.Text = "T";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Location = new System.Drawing.Point(512, 28);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(15, 13);
            this.label65.TabIndex = 74;
            this.label65.Text = "%";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Location = new System.Drawing.Point(434, 28);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(32, 13);
            this.label66.TabIndex = 73;
            this.label66.Text = "SpO₂";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Location = new System.Drawing.Point(311, 28);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(33, 13);
            this.label67.TabIndex = 72;
            this.label67.Text = "ЧДД";
            // 
            // ArterialLowPressureBox
            // 
            this.ArterialLowPressureBox.BackColor = System.Drawing.SystemColors.Info;
            this.ArterialLowPressureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArterialLowPressureBox.Location = new System.Drawing.Point(97, 24);
            this.ArterialLowPressureBox.MaxLength = 3;
            this.ArterialLowPressureBox.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ArterialLowPressureBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ArterialLowPressureBox.Name = "ArterialLowPressureBox";
            this.ArterialLowPressureBox.Size = new System.Drawing.Size(40, 20);
            this.ArterialLowPressureBox.TabIndex = 66;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Location = new System.Drawing.Point(270, 28);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(42, 13);
            this.label68.TabIndex = 77;
            this.label68.Text = " в мин.";
            // 
            // ArterialHighPressureBox
            // 
            this.ArterialHighPressureBox.BackColor = System.Drawing.SystemColors.Info;
            this.ArterialHighPressureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ArterialHighPressureBox.Location = new System.Drawing.Point(35, 24);
            this.ArterialHighPressureBox.MaxLength = 3;
            this.ArterialHighPressureBox.MaxValue = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.ArterialHighPressureBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ArterialHighPressureBox.Name = "ArterialHighPressureBox";
            this.ArterialHighPressureBox.Size = new System.Drawing.Size(40, 20);
            this.ArterialHighPressureBox.TabIndex = 65;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.Location = new System.Drawing.Point(193, 28);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(29, 13);
            this.label69.TabIndex = 78;
            this.label69.Text = "ЧСС";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.Location = new System.Drawing.Point(80, 28);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(12, 13);
            this.label70.TabIndex = 79;
            this.label70.Text = "/";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Location = new System.Drawing.Point(141, 28);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(51, 13);
            this.label71.TabIndex = 80;
            this.label71.Text = "мм.рт.ст";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Location = new System.Drawing.Point(8, 28);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(23, 13);
            this.label72.TabIndex = 81;
            this.label72.Text = "АД";
            panel2.Controls.Add(this.MesDrugTherapySchemeCountNumBox);
            panel2.Controls.Add(this.KSG_VMP_TabControl);
            panel2.Controls.Add(this.label46);
            panel2.Controls.Add(this.TreatmentResultlinkBox);
            panel2.Controls.Add(this.OutcomeCodeComboBox);
            panel2.Controls.Add(this.TransferTokenLinkBox);
            panel2.Controls.Add(this.label43);
            panel2.Controls.Add(this.RecIdNumBox);
            panel2.Controls.Add(this.PrintResultButton);
            panel2.Controls.Add(this.DayInReanimation);
            panel2.Controls.Add(this.Faktdayslabel);
            panel2.Controls.Add(this.mesLabel);
            panel2.Controls.Add(this.holidaysLinkLabel);
            panel2.Controls.Add(this.label5);
            panel2.Controls.Add(this.kslpTextBox);
            panel2.Controls.Add(this.ls82LinkLabel);
            panel2.Controls.Add(this.kslpLinkLabel);
            panel2.Controls.Add(this.holidaysLabel);
            panel2.Controls.Add(this.opllabel);
            panel2.Controls.Add(this.TreatmentOutcomelinkBox);
            panel2.Controls.Add(this.label4);
            panel2.Controls.Add(this.label3);
            panel2.Controls.Add(this.DeathButton);
            panel2.Controls.Add(this.label6);
            panel2.Controls.Add(this.QualityControlButton);
            panel2.Controls.Add(this.SanatoriumTreatmentComboBoxTbl);
            panel2.Controls.Add(this.label29);
            panel2.Controls.Add(this.DivergenceDiagnosesComboBox);
            panel2.Controls.Add(this.label13);
            panel2.Controls.Add(this.label9);
            panel2.Controls.Add(this.label17);
            panel2.Controls.Add(this.label8);
            panel2.Controls.Add(this.label10);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 19);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(722, 265);
            panel2.TabIndex = 2;
            //
            // MesDrugTherapySchemeCountNumBox
            // 
            this.MesDrugTherapySchemeCountNumBox.CheckRange = true;
            this.MesDrugTherapySchemeCountNumBox.Location = new System.Drawing.Point(351, 88);
            this.MesDrugTherapySchemeCountNumBox.MaxDecimal = 0;
            this.MesDrugTherapySchemeCountNumBox.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.MesDrugTherapySchemeCountNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.MesDrugTherapySchemeCountNumBox.Name = "MesDrugTherapySchemeCountNumBox";
            this.MesDrugTherapySchemeCountNumBox.Size = new System.Drawing.Size(41, 20);
            this.MesDrugTherapySchemeCountNumBox.TabIndex = 11;
            this.MesDrugTherapySchemeCountNumBox.TabStop = false;
            this.MesDrugTherapySchemeCountNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // KSG_VMP_TabControl
            // 
            KSG_VMP_TabControl.Controls.Add(this.KSGPage);
            KSG_VMP_TabControl.Controls.Add(this.VMPPage);
            KSG_VMP_TabControl.Controls.Add(this.ReanimationKSGPage);
            KSG_VMP_TabControl.Location = new System.Drawing.Point(3, 3);
            KSG_VMP_TabControl.Name = "KSG_VMP_TabControl";
            KSG_VMP_TabControl.SelectedIndex = 0;
            KSG_VMP_TabControl.Size = new System.Drawing.Size(633, 81);
            KSG_VMP_TabControl.TabIndex = 0;
            // 
            // KSGPage
            // 
            KSGPage.Controls.Add(this.UslTextBox);
            KSGPage.Controls.Add(this.MESTextBox);
            KSGPage.Controls.Add(this.label7);
            KSGPage.Controls.Add(this.SelectionMESButton);
            KSGPage.Controls.Add(this.HealingSelectionButton);
            KSGPage.Controls.Add(this.ConscriptButton);
            KSGPage.Controls.Add(this.DiagnosticMESButton);
            KSGPage.Controls.Add(this.MesDrugTherapySchemeLabel);
            KSGPage.Controls.Add(this.KSGButton);
            KSGPage.Controls.Add(this.MesDrugTherapySchemeVCLibLinkBox);
            KSGPage.Location = new System.Drawing.Point(4, 22);
            KSGPage.Name = "KSGPage";
            KSGPage.Padding = new System.Windows.Forms.Padding(3);
            KSGPage.Size = new System.Drawing.Size(625, 55);
            KSGPage.TabIndex = 0;
            KSGPage.Text = "КСГ";
            KSGPage.UseVisualStyleBackColor = true;
            // 
            // UslTextBox
            // 
            this.UslTextBox.Location = new System.Drawing.Point(222, 32);
            this.UslTextBox.Multiline = true;
            this.UslTextBox.Name = "UslTextBox";
            this.UslTextBox.ReadOnly = true;
            this.UslTextBox.Size = new System.Drawing.Size(400, 20);
            this.UslTextBox.TabIndex = 10;
            // 
            // MesDrugTherapySchemeLabel
            // 
            this.MesDrugTherapySchemeLabel.AutoSize = true;
            this.MesDrugTherapySchemeLabel.Location = new System.Drawing.Point(5, 35);
            this.MesDrugTherapySchemeLabel.Name = "MesDrugTherapySchemeLabel";
            this.MesDrugTherapySchemeLabel.Size = new System.Drawing.Size(81, 13);
            this.MesDrugTherapySchemeLabel.TabIndex = 4;
            this.MesDrugTherapySchemeLabel.Text = "Доп. критерий";
            // 
            // KSGButton
            // 
            this.KSGButton.AnimateGlow = true;
            this.KSGButton.BackColor = System.Drawing.Color.Transparent;
            this.KSGButton.Enabled = false;
            this.KSGButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.KSGButton.ForeColor = System.Drawing.Color.Black;
            this.KSGButton.GlowColor = System.Drawing.Color.Teal;
            this.KSGButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.KSGButton.Location = new System.Drawing.Point(498, 5);
            this.KSGButton.Name = "KSGButton";
            this.KSGButton.Size = new System.Drawing.Size(124, 20);
            this.KSGButton.TabIndex = 1;
            this.KSGButton.Text = "Подобрать КСГ";
            this.KSGButton.Visible = false;
            this.KSGButton.Click += new System.EventHandler(this.KSGButton_Click);
            // 
            // MesDrugTherapySchemeVCLibLinkBox
            // 
            this.MesDrugTherapySchemeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MesDrugTherapySchemeVCLibLinkBox.Enabled = false;
            this.MesDrugTherapySchemeVCLibLinkBox.EnteredText = "";
            this.MesDrugTherapySchemeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MesDrugTherapySchemeVCLibLinkBox.Location = new System.Drawing.Point(89, 32);
            this.MesDrugTherapySchemeVCLibLinkBox.Name = "MesDrugTherapySchemeVCLibLinkBox";
            this.MesDrugTherapySchemeVCLibLinkBox.Size = new System.Drawing.Size(127, 20);
            this.MesDrugTherapySchemeVCLibLinkBox.TabIndex = 9;
            this.MesDrugTherapySchemeVCLibLinkBox.TabStop = false;
            this.MesDrugTherapySchemeVCLibLinkBox.OnEdited += new System.EventHandler(this.MesDrugTherapySchemeVCLibLinkBox_OnEdited);
            this.MesDrugTherapySchemeVCLibLinkBox.OnSelecting += new System.EventHandler(this.MesDrugTherapySchemeVCLibLinkBox_OnSelecting);
            // 
            // VMPPage
            // 
            VMPPage.Controls.Add(this.PatientModelVCLibLinkBox);
            VMPPage.Controls.Add(this.label51);
            VMPPage.Controls.Add(this.VmpTextBox);
            VMPPage.Controls.Add(this.VmpPayTypeComboBox);
            VMPPage.Controls.Add(this.label21);
            VMPPage.Controls.Add(this.SelectionVMPButton);
            VMPPage.Controls.Add(this.VMPSelectionButton);
            VMPPage.Location = new System.Drawing.Point(4, 22);
            VMPPage.Name = "VMPPage";
            VMPPage.Padding = new System.Windows.Forms.Padding(3);
            VMPPage.Size = new System.Drawing.Size(625, 55);
            VMPPage.TabIndex = 1;
            VMPPage.Text = "ВМП";
            VMPPage.UseVisualStyleBackColor = true;
            // 
            // PatientModelVCLibLinkBox
            // 
            this.PatientModelVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PatientModelVCLibLinkBox.Enabled = false;
            this.PatientModelVCLibLinkBox.EnteredText = "";
            this.PatientModelVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.PatientModelVCLibLinkBox.Location = new System.Drawing.Point(105, 32);
            this.PatientModelVCLibLinkBox.Name = "PatientModelVCLibLinkBox";
            this.PatientModelVCLibLinkBox.Size = new System.Drawing.Size(517, 20);
            this.PatientModelVCLibLinkBox.TabIndex = 48;
            this.PatientModelVCLibLinkBox.TabStop = false;
            this.PatientModelVCLibLinkBox.OnEdited += new System.EventHandler(this.PatientModelVCLibLinkBox_OnEdited);
            this.PatientModelVCLibLinkBox.OnSelecting += new System.EventHandler(this.PatientModelVCLibLinkBox_OnSelecting);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(5, 35);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(96, 13);
            this.label51.TabIndex = 47;
            this.label51.Text = "Модель пациента";
            // 
            // ReanimationKSGPage
            // 
            ReanimationKSGPage.Controls.Add(this.KSG2TextBox);
            ReanimationKSGPage.Controls.Add(this.KSGButton2);
            ReanimationKSGPage.Controls.Add(this.label95);
            ReanimationKSGPage.Location = new System.Drawing.Point(4, 22);
            ReanimationKSGPage.Name = "ReanimationKSGPage";
            ReanimationKSGPage.Padding = new System.Windows.Forms.Padding(3);
            ReanimationKSGPage.Size = new System.Drawing.Size(625, 55);
            ReanimationKSGPage.TabIndex = 3;
            ReanimationKSGPage.Text = "Реанимационный КСГ";
            ReanimationKSGPage.UseVisualStyleBackColor = true;
            // 
            // KSG2TextBox
            // 
            this.KSG2TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KSG2TextBox.Location = new System.Drawing.Point(93, 6);
            this.KSG2TextBox.Multiline = true;
            this.KSG2TextBox.Name = "KSG2TextBox";
            this.KSG2TextBox.ReadOnly = true;
            this.KSG2TextBox.Size = new System.Drawing.Size(401, 20);
            this.KSG2TextBox.TabIndex = 3;
            // 
            // KSGButton2
            // 
            this.KSGButton2.AnimateGlow = true;
            this.KSGButton2.BackColor = System.Drawing.Color.Transparent;
            this.KSGButton2.Enabled = false;
            this.KSGButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.KSGButton2.ForeColor = System.Drawing.Color.Black;
            this.KSGButton2.GlowColor = System.Drawing.Color.Teal;
            this.KSGButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.KSGButton2.Location = new System.Drawing.Point(498, 6);
            this.KSGButton2.Name = "KSGButton2";
            this.KSGButton2.Size = new System.Drawing.Size(127, 20);
            this.KSGButton2.TabIndex = 5;
            this.KSGButton2.Text = "Подобрать КСГ";
            this.KSGButton2.Visible = false;
            this.KSGButton2.Click += new System.EventHandler(this.KSGButton2_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.BackColor = System.Drawing.Color.Transparent;
            this.label95.Location = new System.Drawing.Point(8, 10);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(55, 13);
            this.label95.TabIndex = 4;
            this.label95.Text = "МЭС/КСГ";
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(7, 214);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(171, 13);
            this.label46.TabIndex = 26;
            this.label46.Text = "Признак поступления/перевода";
            //
            // TreatmentResultlinkBox
            // 
            this.TreatmentResultlinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentResultlinkBox.EnteredText = "";
            this.TreatmentResultlinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.TreatmentResultlinkBox.Location = new System.Drawing.Point(121, 186);
            this.TreatmentResultlinkBox.Name = "TreatmentResultlinkBox";
            this.TreatmentResultlinkBox.Size = new System.Drawing.Size(165, 20);
            this.TreatmentResultlinkBox.TabIndex = 13;
            this.TreatmentResultlinkBox.OnEdited += new System.EventHandler(this.TreatmentResultlinkBox_OnEdited);
            this.TreatmentResultlinkBox.OnSelecting += new System.EventHandler(this.TreatmentResultlinkBox_OnSelecting);
            // 
            // TransferTokenLinkBox
            // 
            this.TransferTokenLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TransferTokenLinkBox.EnteredText = "";
            this.TransferTokenLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.TransferTokenLinkBox.ForceEditable = true;
            this.TransferTokenLinkBox.Location = new System.Drawing.Point(192, 211);
            this.TransferTokenLinkBox.Name = "TransferTokenLinkBox";
            this.TransferTokenLinkBox.Size = new System.Drawing.Size(303, 20);
            this.TransferTokenLinkBox.TabIndex = 15;
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Location = new System.Drawing.Point(252, 91);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(105, 13);
            this.label43.TabIndex = 6;
            this.label43.Text = "дней выполнения - ";
            // 
            // RecIdNumBox
            // 
            this.RecIdNumBox.ForceReadOnly = true;
            this.RecIdNumBox.Location = new System.Drawing.Point(591, 88);
            this.RecIdNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RecIdNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RecIdNumBox.Name = "RecIdNumBox";
            this.RecIdNumBox.Size = new System.Drawing.Size(45, 20);
            this.RecIdNumBox.TabIndex = 41;
            this.RecIdNumBox.TabStop = false;
            //
            // PrintResultButton
            //
            this.PrintResultButton.Location = new System.Drawing.Point(473, 238);
            this.PrintResultButton.Name = "PrintResultButton";
            this.PrintResultButton.Size = new System.Drawing.Size(163, 22);
            this.PrintResultButton.TabIndex = 18;
            this.PrintResultButton.TabStop = false;
            this.PrintResultButton.Text = "Печать выписки";
            this.PrintResultButton.UseVisualStyleBackColor = true;
            this.PrintResultButton.Click += new System.EventHandler(this.PrintResultButton_Click);
            //
            // holidaysLinkLabel
            //
            this.holidaysLinkLabel.AutoSize = true;
            this.holidaysLinkLabel.Location = new System.Drawing.Point(512, 114);
            this.holidaysLinkLabel.Name = "holidaysLinkLabel";
            this.holidaysLinkLabel.Size = new System.Drawing.Size(11, 13);
            this.holidaysLinkLabel.TabIndex = 39;
            this.holidaysLinkLabel.TabStop = true;
            this.holidaysLinkLabel.Text = "*";
            this.holidaysLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.holidaysLinkLabel_LinkClicked);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(544, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Rec_Id";
            //
            // kslpTextBox
            //
            this.kslpTextBox.Location = new System.Drawing.Point(50, 88);
            this.kslpTextBox.Name = "kslpTextBox";
            this.kslpTextBox.ReadOnly = true;
            this.kslpTextBox.Size = new System.Drawing.Size(97, 20);
            this.kslpTextBox.TabIndex = 13;
            this.kslpTextBox.TabStop = false;
            //
            // ls82LinkLabel
            //
            this.ls82LinkLabel.AutoSize = true;
            this.ls82LinkLabel.Location = new System.Drawing.Point(154, 91);
            this.ls82LinkLabel.Name = "ls82LinkLabel";
            this.ls82LinkLabel.Size = new System.Drawing.Size(83, 13);
            this.ls82LinkLabel.TabIndex = 14;
            this.ls82LinkLabel.TabStop = true;
            this.ls82LinkLabel.Text = "Сведения о ЛС";
            this.ls82LinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ls82LinkLabel_LinkClicked);
            //
            // kslpLinkLabel
            //
            this.kslpLinkLabel.AutoSize = true;
            this.kslpLinkLabel.Location = new System.Drawing.Point(7, 91);
            this.kslpLinkLabel.Name = "kslpLinkLabel";
            this.kslpLinkLabel.Size = new System.Drawing.Size(37, 13);
            this.kslpLinkLabel.TabIndex = 12;
            this.kslpLinkLabel.TabStop = true;
            this.kslpLinkLabel.Text = "КСЛП";
            this.kslpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.kslpLinkLabel_LinkClicked);
            //
            // holidaysLabel
            //
            this.holidaysLabel.AutoSize = true;
            this.holidaysLabel.BackColor = System.Drawing.Color.Transparent;
            this.holidaysLabel.Location = new System.Drawing.Point(372, 113);
            this.holidaysLabel.Name = "holidaysLabel";
            this.holidaysLabel.Size = new System.Drawing.Size(139, 13);
            this.holidaysLabel.TabIndex = 17;
            this.holidaysLabel.Text = "с учётом нерабочих дней -";
            //
            // opllabel
            //
            this.opllabel.CheckRange = true;
            this.opllabel.Location = new System.Drawing.Point(497, 88);
            this.opllabel.MaxDecimal = 0;
            this.opllabel.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.opllabel.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.opllabel.Name = "opllabel";
            this.opllabel.Size = new System.Drawing.Size(41, 20);
            this.opllabel.TabIndex = 13;
            this.opllabel.TabStop = false;
            this.opllabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // TreatmentOutcomelinkBox
            // 
            this.TreatmentOutcomelinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreatmentOutcomelinkBox.EnteredText = "";
            this.TreatmentOutcomelinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.TreatmentOutcomelinkBox.Location = new System.Drawing.Point(336, 186);
            this.TreatmentOutcomelinkBox.Name = "TreatmentOutcomelinkBox";
            this.TreatmentOutcomelinkBox.Size = new System.Drawing.Size(159, 20);
            this.TreatmentOutcomelinkBox.TabIndex = 14;
            this.TreatmentOutcomelinkBox.OnSelecting += new System.EventHandler(this.TreatmentResultlinkBox_OnSelecting);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 189);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Результат лечения";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(292, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Исход";
            //
            // DeathButton
            //
            this.DeathButton.Location = new System.Drawing.Point(501, 134);
            this.DeathButton.Name = "DeathButton";
            this.DeathButton.Size = new System.Drawing.Size(135, 22);
            this.DeathButton.TabIndex = 11;
            this.DeathButton.Text = "Данные о смерти..";
            this.DeathButton.UseCompatibleTextRendering = true;
            this.DeathButton.UseVisualStyleBackColor = true;
            this.DeathButton.Click += new System.EventHandler(this.DeathButton_Click); 
            //
            // QualityControlButton
            //
            this.QualityControlButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.QualityControlButton.Location = new System.Drawing.Point(501, 210);
            this.QualityControlButton.Name = "QualityControlButton";
            this.QualityControlButton.Size = new System.Drawing.Size(135, 23);
            this.QualityControlButton.TabIndex = 16;
            this.QualityControlButton.Text = "Оценка качества";
            this.QualityControlButton.UseVisualStyleBackColor = true;
            this.QualityControlButton.Click += new System.EventHandler(this.QualityControlButton_Click);
            panel1.Controls.Add(this.ConsLinkLabel);
            panel1.Controls.Add(this.DateBeginDateBox);
            panel1.Controls.Add(this.label26);
            panel1.Controls.Add(this.DateEndDateBox);
            panel1.Controls.Add(this.label25);
            panel1.Controls.Add(this.RealDateInBox);
            panel1.Controls.Add(this.ReestrSummTextBox);
            panel1.Controls.Add(this.RealDateOutBox);
            panel1.Controls.Add(this.ReestrNumberTextBox);
            panel1.Controls.Add(this.RealTimeOutBox);
            panel1.Controls.Add(this.label28);
            panel1.Controls.Add(this.label11);
            panel1.Controls.Add(this.label18);
            panel1.Controls.Add(this.label30);
            panel1.Controls.Add(this.RealTimeInBox);
            panel1.Controls.Add(this.label1);
            panel1.Controls.Add(this.label20);
            panel1.Controls.Add(this.label19);
            panel1.Controls.Add(this.label16);
            panel1.Controls.Add(this.PostLinkBox);
            panel1.Controls.Add(this.PaymentTypeComboBox);
            panel1.Controls.Add(this.BithdayTextBox);
            panel1.Controls.Add(this.PatientTextBox);
            panel1.Controls.Add(this.PostingDateBox);
            panel1.Controls.Add(this.StatCardNumberTextBox);
            panel1.Controls.Add(this.label15);
            panel1.Controls.Add(this.label2);
            panel1.Controls.Add(this.StrtuctureBedLinkBox);
            panel1.Controls.Add(this.ChildLabel);
            panel1.Controls.Add(this.DivisionLinkBox);
            panel1.Controls.Add(this.ChildNumber);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 19);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(722, 183);
            panel1.TabIndex = 0;
            //
            // ConsLinkLabel
            //
            this.ConsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.ConsLinkLabel.AutoSize = true;
            this.ConsLinkLabel.Location = new System.Drawing.Point(559, 132);
            this.ConsLinkLabel.Name = "ConsLinkLabel";
            this.ConsLinkLabel.Size = new System.Drawing.Size(63, 13);
            this.ConsLinkLabel.TabIndex = 12;
            this.ConsLinkLabel.TabStop = true;
            this.ConsLinkLabel.Text = "Консилиум";
            this.ConsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ConsLinkLabel_LinkClicked); 
            //
            // DateBeginDateBox
            //
            this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateBeginDateBox.EditTextInShortDateFromat = true;
            this.DateBeginDateBox.Location = new System.Drawing.Point(135, 78);
            this.DateBeginDateBox.Name = "DateBeginDateBox";
            this.DateBeginDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginDateBox.TabIndex = 6;
            //
            // DateEndDateBox
            //
            this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndDateBox.EditTextInShortDateFromat = true;
            this.DateEndDateBox.Location = new System.Drawing.Point(135, 104);
            this.DateEndDateBox.Name = "DateEndDateBox";
            this.DateEndDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndDateBox.TabIndex = 7;
            // 
            // RealDateInBox
            // 
            this.RealDateInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealDateInBox.EditTextInShortDateFromat = true;
            this.RealDateInBox.Location = new System.Drawing.Point(436, 78);
            this.RealDateInBox.Name = "RealDateInBox";
            this.RealDateInBox.Size = new System.Drawing.Size(120, 20);
            this.RealDateInBox.TabIndex = 8;
            this.RealDateInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
            // 
            // RealDateOutBox
            // 
            this.RealDateOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealDateOutBox.EditTextInShortDateFromat = true;
            this.RealDateOutBox.Location = new System.Drawing.Point(436, 104);
            this.RealDateOutBox.Name = "RealDateOutBox";
            this.RealDateOutBox.Size = new System.Drawing.Size(120, 20);
            this.RealDateOutBox.TabIndex = 9;
            this.RealDateOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
            //
            // RealTimeOutBox
            //
            this.RealTimeOutBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealTimeOutBox.ButtonVisible = false;
            this.RealTimeOutBox.DateTimeFormat = "HH:mm";
            this.RealTimeOutBox.EditTextInShortDateFromat = true;
            this.RealTimeOutBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.RealTimeOutBox.Location = new System.Drawing.Point(562, 102);
            this.RealTimeOutBox.Name = "RealTimeOutBox";
            this.RealTimeOutBox.Size = new System.Drawing.Size(51, 20);
            this.RealTimeOutBox.TabIndex = 21;
            this.RealTimeOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(261, 109);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(149, 13);
            this.label28.TabIndex = 19;
            this.label28.Text = "Фактическая дата выписки";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(3, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(106, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Стат. дата выписки";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(3, 82);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(126, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "Стат. дата поступления";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(261, 81);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(169, 13);
            this.label30.TabIndex = 14;
            this.label30.Text = "Фактическая дата поступления";
            // 
            // RealTimeInBox
            //
            this.RealTimeInBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealTimeInBox.ButtonVisible = false;
            this.RealTimeInBox.DateTimeFormat = "HH:mm";
            this.RealTimeInBox.EditTextInShortDateFromat = true;
            this.RealTimeInBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.RealTimeInBox.Location = new System.Drawing.Point(562, 78);
            this.RealTimeInBox.Name = "RealTimeInBox";
            this.RealTimeInBox.Size = new System.Drawing.Size(51, 20);
            this.RealTimeInBox.TabIndex = 16;
            this.RealTimeInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(3, 135);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 23;
            this.label20.Text = "Дата";
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(171, 135);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 25;
            this.label19.Text = "Врач";
            //
            // PostLinkBox
            //
            this.PostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostLinkBox.EnteredText = "";
            this.PostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.PostLinkBox.Location = new System.Drawing.Point(208, 130);
            this.PostLinkBox.Name = "PostLinkBox";
            this.PostLinkBox.Size = new System.Drawing.Size(348, 20);
            this.PostLinkBox.TabIndex = 11;
            //
            // PostingDateBox
            //
            this.PostingDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostingDateBox.EditTextInShortDateFromat = true;
            this.PostingDateBox.Location = new System.Drawing.Point(42, 130);
            this.PostingDateBox.Name = "PostingDateBox";
            this.PostingDateBox.Size = new System.Drawing.Size(123, 20);
            this.PostingDateBox.TabIndex = 10;
            //
            // StrtuctureBedLinkBox
            //
            this.StrtuctureBedLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StrtuctureBedLinkBox.EnteredText = "";
            this.StrtuctureBedLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.StrtuctureBedLinkBox.Location = new System.Drawing.Point(104, 52);
            this.StrtuctureBedLinkBox.Name = "StrtuctureBedLinkBox";
            this.StrtuctureBedLinkBox.Size = new System.Drawing.Size(228, 20);
            this.StrtuctureBedLinkBox.TabIndex = 5;
            //
            // ChildLabel
            //
            this.ChildLabel.AutoSize = true;
            this.ChildLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ChildLabel.Location = new System.Drawing.Point(474, 6);
            this.ChildLabel.Name = "ChildLabel";
            this.ChildLabel.Size = new System.Drawing.Size(35, 13);
            this.ChildLabel.TabIndex = 4;
            this.ChildLabel.Text = "плод";
            //
            // DivisionLinkBox
            //
            this.DivisionLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionLinkBox.EnteredText = "";
            this.DivisionLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.DivisionLinkBox.Location = new System.Drawing.Point(104, 27);
            this.DivisionLinkBox.Name = "DivisionLinkBox";
            this.DivisionLinkBox.Size = new System.Drawing.Size(228, 20);
            this.DivisionLinkBox.TabIndex = 3;
            this.DivisionLinkBox.OnEdited += new System.EventHandler(this.DivisionLinkBox_OnEdited);
            //
            // ChildNumber
            //
            this.ChildNumber.AutoSize = true;
            this.ChildNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.ChildNumber.Location = new System.Drawing.Point(455, 6);
            this.ChildNumber.Name = "ChildNumber";
            this.ChildNumber.Size = new System.Drawing.Size(14, 13);
            this.ChildNumber.TabIndex = 3;
            this.ChildNumber.Text = "1";


            //            
            // RouteRecordVLibListView
            //
            RouteRecordVLibListView.CanAddObjects = false;
            RouteRecordVLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader9,
            this.columnHeader26,
            this.columnHeader29});
            this.RouteRecordVLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RouteRecordVLibListView.FocusColor = System.Drawing.SystemColors.Info;
            this.RouteRecordVLibListView.FullRowSelect = true;
            this.RouteRecordVLibListView.GridLines = true;
            this.RouteRecordVLibListView.HeaderImages = null;
            this.RouteRecordVLibListView.HideSelection = false;
            this.RouteRecordVLibListView.Location = new System.Drawing.Point(0, 44);
            this.RouteRecordVLibListView.MultiSelect = false;
            this.RouteRecordVLibListView.Name = "RouteRecordVLibListView";
            this.RouteRecordVLibListView.OwnerDraw = true;
            this.RouteRecordVLibListView.SelectedObject = null;
            

        }
 
        #endregion
    }
}
