/*
 * Sets up the layout, text, value limits and event wiring of the form's controls. Several controls
 * share a handler, so editing the time box next to either real date box runs the same handler as
 * that date box.
 */
namespace AKUZ.Client
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Web;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;

	using PriteTra.Common;
	using PriteTra.Connectivity;
	using PriteTra.Crypto;
	using PriteTra.Expression;
	using PriteTra.Interfaces;
	using PriteTra.Reporting;
	using PriteTra.UI;
	using PriteTra.Verification;

	using AKUZ.Common;

	using SELSARIA.BirthForAbortion;

	using EHR.Common;
	using EHR.Discharge;

	using FIAS.Common;

	using GraphicObjects;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;
	using Newtonsoft.Json.Serialization;

	using OBSC.Disp;
	using OBSC.Pregnancy;

	using STOR.Common;
	using STOR.Inventory;
	using STOR.Moving;
	
	using VMP.Common;

	using PriteTra.UI.VCLG2EHRLinkBox;

	public partial class MovementResultForm : AKUZDataForm
	{
		#region Методы, Задачи, Действия

		/// <summary>
		/// Assumes every control field it touches is already constructed. Otherwise the first
		/// property assignment throws. Tab images come from the form's own resources through the
		/// resource manager.
		/// </summary>
		private void InitializeComponentPart2() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovementResultForm));
			// 
			// DelCovIdButton
			//
			this.DelCovIdButton.Location = new System.Drawing.Point(4, 70);
			this.DelCovIdButton.Name = "DelCovIdButton";
			this.DelCovIdButton.Size = new System.Drawing.Size(16, 16);
			this.DelCovIdButton.TabIndex = 11;
			this.DelCovIdButton.TabStop = false;
			this.DelCovIdButton.UseVisualStyleBackColor = true;
			this.DelCovIdButton.Click += new System.EventHandler(this.DelCovIdButton_Click);
			// 
			// CovIdLinkLabel
			// 
			this.CovIdLinkLabel.AutoSize = true;
			this.CovIdLinkLabel.Location = new System.Drawing.Point(21, 71);
			this.CovIdLinkLabel.Name = "CovIdLinkLabel";
			this.CovIdLinkLabel.Size = new System.Drawing.Size(40, 13);
			this.CovIdLinkLabel.TabIndex = 12;
			this.CovIdLinkLabel.TabStop = true;
			this.CovIdLinkLabel.Text = "COVID";
			this.CovIdLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CovIdLinkLabel_LinkClicked);
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(71, 45);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(96, 13);
			this.label48.TabIndex = 4;
			this.label48.Text = "Внешняя причина";
			this.label48.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// DelOnkTretCaseButton
			// 
			this.DelOnkTretCaseButton.Image = ((System.Drawing.Image)(resources.GetObject("DelOnkTretCaseButton.Image")));
			this.DelOnkTretCaseButton.Location = new System.Drawing.Point(4, 44);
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
			this.ONKLinkLabel.Location = new System.Drawing.Point(21, 45);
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
			this.StageComboBox.Location = new System.Drawing.Point(189, 68);
			this.StageComboBox.Name = "StageComboBox";
			this.StageComboBox.Size = new System.Drawing.Size(141, 21);
			this.StageComboBox.TabIndex = 4;
			this.StageComboBox.TabStop = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(71, 71);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Стадия заболевания";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// TypeTrauma
			// 
			this.TypeTrauma.ChoiceAttributeMode = true;
			this.TypeTrauma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeTrauma.Location = new System.Drawing.Point(410, 41);
			this.TypeTrauma.Name = "TypeTrauma";
			this.TypeTrauma.Size = new System.Drawing.Size(213, 21);
			this.TypeTrauma.TabIndex = 3;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(336, 42);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(68, 13);
			this.label47.TabIndex = 6;
			this.label47.Text = "Тип травмы";
			this.label47.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// MkbExternalLinkBox
			// 
			this.MkbExternalLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbExternalLinkBox.EnteredText = "";
			this.MkbExternalLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MkbExternalLinkBox.Location = new System.Drawing.Point(189, 42);
			this.MkbExternalLinkBox.Name = "MkbExternalLinkBox";
			this.MkbExternalLinkBox.Size = new System.Drawing.Size(141, 20);
			this.MkbExternalLinkBox.TabIndex = 2;
			// 
			// tabPage2
			// 
			this.tabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage2.BackgroundImage")));
			this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPage2.Controls.Add(this.groupBox1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(635, 103);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Сопутствующие и осложнения";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.ComplicationDeseaseListView);
			this.groupBox1.Controls.Add(this.AddAssociated);
			this.groupBox1.Controls.Add(this.AddComplication);
			this.groupBox1.Controls.Add(this.DiagnosLinkLabel);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(629, 97);
			this.groupBox1.TabIndex = 88;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Сопутствующие заболевания и осложнения";
			// 
			// AddAssociated
			// 
			this.AddAssociated.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.AddAssociated.AutoSize = true;
			this.AddAssociated.Location = new System.Drawing.Point(237, 7);
			this.AddAssociated.Name = "AddAssociated";
			this.AddAssociated.Size = new System.Drawing.Size(208, 13);
			this.AddAssociated.TabIndex = 0;
			this.AddAssociated.TabStop = true;
			this.AddAssociated.Text = "Добавить сопутствующее заболевание";
			this.AddAssociated.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddAssociated_LinkClicked);
			// 
			// AddComplication
			// 
			this.AddComplication.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.AddComplication.AutoSize = true;
			this.AddComplication.Location = new System.Drawing.Point(447, 7);
			this.AddComplication.Name = "AddComplication";
			this.AddComplication.Size = new System.Drawing.Size(122, 13);
			this.AddComplication.TabIndex = 1;
			this.AddComplication.TabStop = true;
			this.AddComplication.Text = "Добавить осложнение";
			this.AddComplication.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddComplication_LinkClicked);
			// 
			// DiagnosLinkLabel
			// 
			this.DiagnosLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.DiagnosLinkLabel.AutoSize = true;
			this.DiagnosLinkLabel.Location = new System.Drawing.Point(568, 7);
			this.DiagnosLinkLabel.Name = "DiagnosLinkLabel";
			this.DiagnosLinkLabel.Size = new System.Drawing.Size(59, 13);
			this.DiagnosLinkLabel.TabIndex = 2;
			this.DiagnosLinkLabel.TabStop = true;
			this.DiagnosLinkLabel.Text = "Диагнозы";
			this.DiagnosLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Diagnos_LinkClicked);
			// 
			// tabPage3
			// 
			this.tabPage3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage3.BackgroundImage")));
			this.tabPage3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPage3.Controls.Add(this.PosthumousGroupBox);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(635, 103);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Патологоанатомический диагноз";
			this.tabPage3.UseVisualStyleBackColor = true;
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
			this.PosthumousGroupBox.Size = new System.Drawing.Size(629, 97);
			this.PosthumousGroupBox.TabIndex = 0;
			this.PosthumousGroupBox.TabStop = false;
			this.PosthumousGroupBox.Text = "Патологоанатомический диагноз";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.BackColor = System.Drawing.Color.Transparent;
			this.label33.Location = new System.Drawing.Point(6, 71);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(31, 13);
			this.label33.TabIndex = 8;
			this.label33.Text = "Врач";
			// 
			// DeathDocDateBox
			// 
			this.DeathDocDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeathDocDateBox.ButtonVisible = false;
			this.DeathDocDateBox.EditTextInShortDateFromat = true;
			this.DeathDocDateBox.Location = new System.Drawing.Point(466, 42);
			this.DeathDocDateBox.Name = "DeathDocDateBox";
			this.DeathDocDateBox.Size = new System.Drawing.Size(152, 20);
			this.DeathDocDateBox.TabIndex = 7;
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
			this.DeathDocComboBox.Location = new System.Drawing.Point(181, 42);
			this.DeathDocComboBox.Name = "DeathDocComboBox";
			this.DeathDocComboBox.Size = new System.Drawing.Size(175, 21);
			this.DeathDocComboBox.TabIndex = 5;
			// 
			// DeathDocPostLinkBox
			// 
			this.DeathDocPostLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeathDocPostLinkBox.EnteredText = "";
			this.DeathDocPostLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.DeathDocPostLinkBox.Location = new System.Drawing.Point(67, 68);
			this.DeathDocPostLinkBox.Name = "DeathDocPostLinkBox";
			this.DeathDocPostLinkBox.Size = new System.Drawing.Size(551, 20);
			this.DeathDocPostLinkBox.TabIndex = 9;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.BackColor = System.Drawing.Color.Transparent;
			this.label31.Location = new System.Drawing.Point(362, 46);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(100, 13);
			this.label31.TabIndex = 6;
			this.label31.Text = "Дата оформления";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.BackColor = System.Drawing.Color.Transparent;
			this.label32.Location = new System.Drawing.Point(6, 46);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(55, 13);
			this.label32.TabIndex = 3;
			this.label32.Text = "Номер №";
			// 
			// DeathDocNumberTextBox
			// 
			this.DeathDocNumberTextBox.Location = new System.Drawing.Point(67, 43);
			this.DeathDocNumberTextBox.Name = "DeathDocNumberTextBox";
			this.DeathDocNumberTextBox.Size = new System.Drawing.Size(97, 20);
			this.DeathDocNumberTextBox.TabIndex = 4;
			// 
			// tabPage6
			// 
			this.tabPage6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPage6.BackgroundImage")));
			this.tabPage6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.tabPage6.Controls.Add(this.panel6);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(635, 103);
			this.tabPage6.TabIndex = 3;
			this.tabPage6.Text = "Состояние при выписке";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel6.Controls.Add(this.TemperatureNumBox);
			this.panel6.Controls.Add(this.SaturationNumBox);
			this.panel6.Controls.Add(this.BreathFrequenceBox);
			this.panel6.Controls.Add(this.HeartRetractionFrequenceBox);
			this.panel6.Controls.Add(this.label63);
			this.panel6.Controls.Add(this.label64);
			this.panel6.Controls.Add(this.label65);
			this.panel6.Controls.Add(this.label66);
			this.panel6.Controls.Add(this.label67);
			this.panel6.Controls.Add(this.label68);
			this.panel6.Controls.Add(this.ArterialLowPressureBox);
			this.panel6.Controls.Add(this.label69);
			this.panel6.Controls.Add(this.ArterialHighPressureBox);
			this.panel6.Controls.Add(this.label70);
			this.panel6.Controls.Add(this.label71);
			this.panel6.Controls.Add(this.label72);
			this.panel6.Controls.Add(this.label73);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(3, 3);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(629, 97);
			this.panel6.TabIndex = 1;
			// 
			// TemperatureNumBox
			// 
			this.TemperatureNumBox.BackColor = System.Drawing.SystemColors.Info;
			this.TemperatureNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TemperatureNumBox.CheckRange = true;
			this.TemperatureNumBox.Location = new System.Drawing.Point(556, 12);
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
			this.SaturationNumBox.Location = new System.Drawing.Point(471, 12);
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
			this.BreathFrequenceBox.Location = new System.Drawing.Point(350, 12);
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
			this.HeartRetractionFrequenceBox.Location = new System.Drawing.Point(228, 12);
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
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.BackColor = System.Drawing.Color.Transparent;
			this.label63.Location = new System.Drawing.Point(394, 16);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(42, 13);
			this.label63.TabIndex = 71;
			this.label63.Text = " в мин.";
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.BackColor = System.Drawing.Color.Transparent;
			this.label64.Location = new System.Drawing.Point(599, 16);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(18, 13);
			this.label64.TabIndex = 76;
			this.label64.Text = "°C";
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.BackColor = System.Drawing.Color.Transparent;
			this.label65.Location = new System.Drawing.Point(538, 16);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(14, 13);
			this.label65.TabIndex = 75;
			this.label65.Text = "T";
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.BackColor = System.Drawing.Color.Transparent;
			this.label66.Location = new System.Drawing.Point(514, 16);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(15, 13);
			this.label66.TabIndex = 74;
			this.label66.Text = "%";
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.BackColor = System.Drawing.Color.Transparent;
			this.label67.Location = new System.Drawing.Point(436, 16);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(32, 13);
			this.label67.TabIndex = 73;
			this.label67.Text = "SpO₂";
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.BackColor = System.Drawing.Color.Transparent;
			this.label68.Location = new System.Drawing.Point(313, 16);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(33, 13);
			this.label68.TabIndex = 72;
			this.label68.Text = "ЧДД";
			// 
			// ArterialLowPressureBox
			// 
			this.ArterialLowPressureBox.BackColor = System.Drawing.SystemColors.Info;
			this.ArterialLowPressureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ArterialLowPressureBox.Location = new System.Drawing.Point(99, 12);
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
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.BackColor = System.Drawing.Color.Transparent;
			this.label69.Location = new System.Drawing.Point(272, 16);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(42, 13);
			this.label69.TabIndex = 77;
			this.label69.Text = " в мин.";
			// 
			// ArterialHighPressureBox
			// 
			this.ArterialHighPressureBox.BackColor = System.Drawing.SystemColors.Info;
			this.ArterialHighPressureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ArterialHighPressureBox.Location = new System.Drawing.Point(37, 12);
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
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.BackColor = System.Drawing.Color.Transparent;
			this.label70.Location = new System.Drawing.Point(195, 16);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(29, 13);
			this.label70.TabIndex = 78;
			this.label70.Text = "ЧСС";
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.BackColor = System.Drawing.Color.Transparent;
			this.label71.Location = new System.Drawing.Point(82, 16);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(12, 13);
			this.label71.TabIndex = 79;
			this.label71.Text = "/";
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.BackColor = System.Drawing.Color.Transparent;
			this.label72.Location = new System.Drawing.Point(143, 16);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(51, 13);
			this.label72.TabIndex = 80;
			this.label72.Text = "мм.рт.ст";
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.BackColor = System.Drawing.Color.Transparent;
			this.label73.Location = new System.Drawing.Point(10, 16);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(23, 13);
			this.label73.TabIndex = 81;
			this.label73.Text = "АД";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.DateBeginDateBox);
			this.panel1.Controls.Add(this.DateEndDateBox);
			this.panel1.Controls.Add(this.RealDateInBox);
			this.panel1.Controls.Add(this.RealDateOutBox);
			this.panel1.Controls.Add(this.RealTimeOutBox);
			this.panel1.Controls.Add(this.label28);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.StatCardNumberTextBox);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.PaymentTypeComboBox);
			this.panel1.Controls.Add(this.DivisionLinkBox);
			this.panel1.Controls.Add(this.BithdayTextBox);
			this.panel1.Controls.Add(this.StructureBedCombobox);
			this.panel1.Controls.Add(this.PatientTextBox);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.ChildLabel);
			this.panel1.Controls.Add(this.ChildNumber);
			this.panel1.Controls.Add(this.RealTimeInBox);
			this.panel1.Location = new System.Drawing.Point(6, 6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(638, 131);
			this.panel1.TabIndex = 0;
			// 
			// DateBeginDateBox
			// 
			this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateBeginDateBox.EditTextInShortDateFromat = true;
			this.DateBeginDateBox.ForceReadOnly = true;
			this.DateBeginDateBox.Location = new System.Drawing.Point(136, 81);
			this.DateBeginDateBox.Name = "DateBeginDateBox";
			this.DateBeginDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateBeginDateBox.TabIndex = 6;
			// 
			// DateEndDateBox
			// 
			this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateEndDateBox.EditTextInShortDateFromat = true;
			this.DateEndDateBox.ForceReadOnly = true;
			this.DateEndDateBox.Location = new System.Drawing.Point(136, 107);
			this.DateEndDateBox.Name = "DateEndDateBox";
			this.DateEndDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateEndDateBox.TabIndex = 7;
			// 
			// RealDateInBox
			// 
			this.RealDateInBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RealDateInBox.EditTextInShortDateFromat = true;
			this.RealDateInBox.Location = new System.Drawing.Point(437, 81);
			this.RealDateInBox.Name = "RealDateInBox";
			this.RealDateInBox.Size = new System.Drawing.Size(120, 20);
			this.RealDateInBox.TabIndex = 8;
			this.RealDateInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
			// 
			// RealDateOutBox
			// 
			this.RealDateOutBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RealDateOutBox.EditTextInShortDateFromat = true;
			this.RealDateOutBox.Location = new System.Drawing.Point(437, 107);
			this.RealDateOutBox.Name = "RealDateOutBox";
			this.RealDateOutBox.Size = new System.Drawing.Size(120, 20);
			this.RealDateOutBox.TabIndex = 9;
			this.RealDateOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
			// 
			// RealTimeOutBox
			// 
			this.RealTimeOutBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RealTimeOutBox.ButtonVisible = false;
			this.RealTimeOutBox.DateTimeFormat = "HH:mm";
			this.RealTimeOutBox.EditTextInShortDateFromat = true;
			this.RealTimeOutBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.RealTimeOutBox.Location = new System.Drawing.Point(563, 105);
			this.RealTimeOutBox.Name = "RealTimeOutBox";
			this.RealTimeOutBox.Size = new System.Drawing.Size(51, 20);
			this.RealTimeOutBox.TabIndex = 21;
			this.RealTimeOutBox.OnEdited += new System.EventHandler(this.RealDateOutBox_OnEdited);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.BackColor = System.Drawing.Color.Transparent;
			this.label28.Location = new System.Drawing.Point(262, 112);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(149, 13);
			this.label28.TabIndex = 19;
			this.label28.Text = "Фактическая дата выписки";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(4, 110);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(106, 13);
			this.label11.TabIndex = 17;
			this.label11.Text = "Стат. дата выписки";
			// 
			// ChildLabel
			// 
			this.ChildLabel.AutoSize = true;
			this.ChildLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ChildLabel.Location = new System.Drawing.Point(475, 6);
			this.ChildLabel.Name = "ChildLabel";
			this.ChildLabel.Size = new System.Drawing.Size(35, 13);
			this.ChildLabel.TabIndex = 4;
			this.ChildLabel.Text = "плод";
			// 
			// ChildNumber
			// 
			this.ChildNumber.AutoSize = true;
			this.ChildNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ChildNumber.Location = new System.Drawing.Point(456, 6);
			this.ChildNumber.Name = "ChildNumber";
			this.ChildNumber.Size = new System.Drawing.Size(14, 13);
			this.ChildNumber.TabIndex = 3;
			this.ChildNumber.Text = "1";
			// 
			// RealTimeInBox
			// 
			this.RealTimeInBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RealTimeInBox.ButtonVisible = false;
			this.RealTimeInBox.DateTimeFormat = "HH:mm";
			this.RealTimeInBox.EditTextInShortDateFromat = true;
			this.RealTimeInBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.RealTimeInBox.Location = new System.Drawing.Point(563, 81);
			this.RealTimeInBox.Name = "RealTimeInBox";
			this.RealTimeInBox.Size = new System.Drawing.Size(51, 20);
			this.RealTimeInBox.TabIndex = 16;
			this.RealTimeInBox.OnEdited += new System.EventHandler(this.RealDateInBox_OnEdited);
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panel2.Controls.Add(this.ls82LinkLabel);
			this.panel2.Controls.Add(this.KSG_VMP_TabControl);
			this.panel2.Controls.Add(this.ConsLinkLabel);
			this.panel2.Controls.Add(this.label35);
			this.panel2.Controls.Add(this.TransferTokenLinkBox);
			this.panel2.Controls.Add(this.MesDrugTherapySchemeCountNumBox);
			this.panel2.Controls.Add(this.label30);
			this.panel2.Controls.Add(this.PrintResultButton);
			this.panel2.Controls.Add(this.mesLabel);
			this.panel2.Controls.Add(this.holidaysLinkLabel);
			this.panel2.Controls.Add(this.DayInReanimation);
			this.panel2.Controls.Add(this.Faktdayslabel);
			this.panel2.Controls.Add(this.RecIdNumBox);
			this.panel2.Controls.Add(this.label46);
			this.panel2.Controls.Add(this.kslpTextBox);
			this.panel2.Controls.Add(this.kslpLinkLabel);
			this.panel2.Controls.Add(this.OutcomeCodeComboBox);
			this.panel2.Controls.Add(this.label19);
			this.panel2.Controls.Add(this.opllabel);
			this.panel2.Controls.Add(this.BillGroupBox);
			this.panel2.Controls.Add(this.label20);
			this.panel2.Controls.Add(this.TreatmentResultlinkBox);
			this.panel2.Controls.Add(this.TreatmentOutcomelinkBox);
			this.panel2.Controls.Add(this.PostingDateBox);
			this.panel2.Controls.Add(this.label18);
			this.panel2.Controls.Add(this.PostLinkBox);
			this.panel2.Controls.Add(this.label43);
			this.panel2.Controls.Add(this.DeathButton);
			this.panel2.Controls.Add(this.QualityControlButton);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.label17);
			this.panel2.Controls.Add(this.SanatoriumTreatmentComboBoxTbl);
			this.panel2.Controls.Add(this.label29);
			this.panel2.Controls.Add(this.label13);
			this.panel2.Controls.Add(this.DivergenceDiagnosesComboBox);
			this.panel2.Controls.Add(this.label9);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.holidaysLabel);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Location = new System.Drawing.Point(6, 276);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(638, 328);
			this.panel2.TabIndex = 2;
			// 
			// ls82LinkLabel
			// 
			this.ls82LinkLabel.AutoSize = true;
			this.ls82LinkLabel.Location = new System.Drawing.Point(150, 91);
			this.ls82LinkLabel.Name = "ls82LinkLabel";
			this.ls82LinkLabel.Size = new System.Drawing.Size(83, 13);
			this.ls82LinkLabel.TabIndex = 45;
			this.ls82LinkLabel.TabStop = true;
			this.ls82LinkLabel.Text = "Сведения о ЛС";
			this.ls82LinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ls82LinkLabel_LinkClicked);
			// 
			// KSG_VMP_TabControl
			// 
			this.KSG_VMP_TabControl.Controls.Add(this.KSGPage);
			this.KSG_VMP_TabControl.Controls.Add(this.VMPPage);
			this.KSG_VMP_TabControl.Controls.Add(this.ReanimationKSGPage);
			this.KSG_VMP_TabControl.Location = new System.Drawing.Point(3, 3);
			this.KSG_VMP_TabControl.Name = "KSG_VMP_TabControl";
			this.KSG_VMP_TabControl.SelectedIndex = 0;
			this.KSG_VMP_TabControl.Size = new System.Drawing.Size(633, 81);
			this.KSG_VMP_TabControl.TabIndex = 0;
			// 
			// KSGPage
			// 
			this.KSGPage.Controls.Add(this.UslTextBox);
			this.KSGPage.Controls.Add(this.label53);
			this.KSGPage.Controls.Add(this.MESTextBox);
			this.KSGPage.Controls.Add(this.MesDrugTherapySchemeVCLibLinkBox);
			this.KSGPage.Controls.Add(this.KSGButton);
			this.KSGPage.Controls.Add(this.SelectionMESButton);
			this.KSGPage.Controls.Add(this.HealingSelectionButton);
			this.KSGPage.Controls.Add(this.ConscriptButton);
			this.KSGPage.Controls.Add(this.DiagnosticMESButton);
			this.KSGPage.Controls.Add(this.label7);
			this.KSGPage.Location = new System.Drawing.Point(4, 22);
			this.KSGPage.Name = "KSGPage";
			this.KSGPage.Padding = new System.Windows.Forms.Padding(3);
			this.KSGPage.Size = new System.Drawing.Size(625, 55);
			this.KSGPage.TabIndex = 0;
			this.KSGPage.Text = "КСГ";
			this.KSGPage.UseVisualStyleBackColor = true;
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
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(5, 35);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(81, 13);
			this.label53.TabIndex = 4;
			this.label53.Text = "Доп. критерий";
			// 
			// MesDrugTherapySchemeVCLibLinkBox
			// 
			this.MesDrugTherapySchemeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MesDrugTherapySchemeVCLibLinkBox.EnteredText = "";
			this.MesDrugTherapySchemeVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MesDrugTherapySchemeVCLibLinkBox.Location = new System.Drawing.Point(90, 32);
			this.MesDrugTherapySchemeVCLibLinkBox.Name = "MesDrugTherapySchemeVCLibLinkBox";
			this.MesDrugTherapySchemeVCLibLinkBox.Size = new System.Drawing.Size(128, 20);
			this.MesDrugTherapySchemeVCLibLinkBox.TabIndex = 9;
			this.MesDrugTherapySchemeVCLibLinkBox.TabStop = false;
			this.MesDrugTherapySchemeVCLibLinkBox.OnEdited += new System.EventHandler(this.MesDrugTherapySchemeVCLibLinkBox_OnEdited);
			this.MesDrugTherapySchemeVCLibLinkBox.OnSelecting += new System.EventHandler(this.MesDrugTherapySchemeVCLibLinkBox_OnSelecting);
			// 
			// KSGButton
			// 
			this.KSGButton.AnimateGlow = true;
			this.KSGButton.BackColor = System.Drawing.Color.Transparent;
			this.KSGButton.Enabled = false;
			this.KSGButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KSGButton.ForeColor = System.Drawing.Color.Black;
			this.KSGButton.GlowColor = System.Drawing.Color.Teal;
			this.KSGButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.KSGButton.Location = new System.Drawing.Point(495, 6);
			this.KSGButton.Name = "KSGButton";
			this.KSGButton.Size = new System.Drawing.Size(127, 20);
			this.KSGButton.TabIndex = 1;
			this.KSGButton.Text = "Подобрать КСГ";
			this.KSGButton.Visible = false;
			this.KSGButton.Click += new System.EventHandler(this.KSGButton_Click);
			// 
			// VMPPage
			// 
			this.VMPPage.Controls.Add(this.label54);
			this.VMPPage.Controls.Add(this.PatientModelVCLibLinkBox);
			this.VMPPage.Controls.Add(this.VmpTextBox);
			this.VMPPage.Controls.Add(this.VmpPayTypeComboBox);
			this.VMPPage.Controls.Add(this.SelectionVMPButton);
			this.VMPPage.Controls.Add(this.VMPSelectionButton);
			this.VMPPage.Controls.Add(this.label21);
			this.VMPPage.Location = new System.Drawing.Point(4, 22);
			this.VMPPage.Name = "VMPPage";
			this.VMPPage.Padding = new System.Windows.Forms.Padding(3);
			this.VMPPage.Size = new System.Drawing.Size(625, 55);
			this.VMPPage.TabIndex = 1;
			this.VMPPage.Text = "ВМП";
			this.VMPPage.UseVisualStyleBackColor = true;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(5, 35);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(96, 13);
			this.label54.TabIndex = 47;
			this.label54.Text = "Модель пациента";
			// 
			// PatientModelVCLibLinkBox
			// 
			this.PatientModelVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PatientModelVCLibLinkBox.EnteredText = "";
			this.PatientModelVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientModelVCLibLinkBox.Location = new System.Drawing.Point(105, 32);
			this.PatientModelVCLibLinkBox.Name = "PatientModelVCLibLinkBox";
			this.PatientModelVCLibLinkBox.Size = new System.Drawing.Size(517, 20);
			this.PatientModelVCLibLinkBox.TabIndex = 46;
			this.PatientModelVCLibLinkBox.TabStop = false;
			this.PatientModelVCLibLinkBox.OnSelecting += new System.EventHandler(this.PatientModelVCLibLinkBox_OnSelecting);
			// 
			// ReanimationKSGPage
			// 
			this.ReanimationKSGPage.Controls.Add(this.KSG2TextBox);
			this.ReanimationKSGPage.Controls.Add(this.KSGButton2);
			this.ReanimationKSGPage.Controls.Add(this.label97);
			this.ReanimationKSGPage.Location = new System.Drawing.Point(4, 22);
			this.ReanimationKSGPage.Name = "ReanimationKSGPage";
			this.ReanimationKSGPage.Padding = new System.Windows.Forms.Padding(3);
			this.ReanimationKSGPage.Size = new System.Drawing.Size(625, 55);
			this.ReanimationKSGPage.TabIndex = 3;
			this.ReanimationKSGPage.Text = "Реанимационный КСГ";
			this.ReanimationKSGPage.UseVisualStyleBackColor = true;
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
			this.KSGButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			// label97
			// 
			this.label97.AutoSize = true;
			this.label97.BackColor = System.Drawing.Color.Transparent;
			this.label97.Location = new System.Drawing.Point(8, 10);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(55, 13);
			this.label97.TabIndex = 4;
			this.label97.Text = "МЭС/КСГ";
			// 
			// ConsLinkLabel
			// 
			this.ConsLinkLabel.AutoSize = true;
			this.ConsLinkLabel.Location = new System.Drawing.Point(569, 270);
			this.ConsLinkLabel.Name = "ConsLinkLabel";
			this.ConsLinkLabel.Size = new System.Drawing.Size(63, 13);
			this.ConsLinkLabel.TabIndex = 21;
			this.ConsLinkLabel.TabStop = true;
			this.ConsLinkLabel.Text = "Консилиум";
			this.ConsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ConsLinkLabel_LinkClicked);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.BackColor = System.Drawing.Color.Transparent;
			this.label35.Location = new System.Drawing.Point(4, 217);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(171, 13);
			this.label35.TabIndex = 25;
			this.label35.Text = "Признак поступления/перевода";
			// 
			// TransferTokenLinkBox
			// 
			this.TransferTokenLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TransferTokenLinkBox.EnteredText = "";
			this.TransferTokenLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TransferTokenLinkBox.Location = new System.Drawing.Point(186, 214);
			this.TransferTokenLinkBox.Name = "TransferTokenLinkBox";
			this.TransferTokenLinkBox.Size = new System.Drawing.Size(306, 20);
			this.TransferTokenLinkBox.TabIndex = 20;
			// 
			// MesDrugTherapySchemeCountNumBox
			// 
			this.MesDrugTherapySchemeCountNumBox.CheckRange = true;
			this.MesDrugTherapySchemeCountNumBox.Location = new System.Drawing.Point(350, 88);
			this.MesDrugTherapySchemeCountNumBox.MaxDecimal = 0;
			this.MesDrugTherapySchemeCountNumBox.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
			this.MesDrugTherapySchemeCountNumBox.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            int.MinValue});
			this.MesDrugTherapySchemeCountNumBox.Name = "MesDrugTherapySchemeCountNumBox";
			this.MesDrugTherapySchemeCountNumBox.Size = new System.Drawing.Size(41, 20);
			this.MesDrugTherapySchemeCountNumBox.TabIndex = 10;
			this.MesDrugTherapySchemeCountNumBox.TabStop = false;
			this.MesDrugTherapySchemeCountNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.BackColor = System.Drawing.Color.Transparent;
			this.label30.Location = new System.Drawing.Point(242, 91);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(105, 13);
			this.label30.TabIndex = 7;
			this.label30.Text = "дней выполнения - ";
			// 
			// PrintResultButton
			// 
			this.PrintResultButton.Location = new System.Drawing.Point(467, 240);
			this.PrintResultButton.Name = "PrintResultButton";
			this.PrintResultButton.Size = new System.Drawing.Size(167, 22);
			this.PrintResultButton.TabIndex = 20;
			this.PrintResultButton.TabStop = false;
			this.PrintResultButton.Text = "Печать выписки";
			this.PrintResultButton.UseVisualStyleBackColor = true;
			this.PrintResultButton.Click += new System.EventHandler(this.PrintResultButton_Click);
			// 
			// holidaysLinkLabel
			// 
			this.holidaysLinkLabel.AutoSize = true;
			this.holidaysLinkLabel.Location = new System.Drawing.Point(504, 114);
			this.holidaysLinkLabel.Name = "holidaysLinkLabel";
			this.holidaysLinkLabel.Size = new System.Drawing.Size(11, 13);
			this.holidaysLinkLabel.TabIndex = 43;
			this.holidaysLinkLabel.TabStop = true;
			this.holidaysLinkLabel.Text = "*";
			this.holidaysLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.holidaysLinkLabel_LinkClicked);
			// 
			// RecIdNumBox
			// 
			this.RecIdNumBox.ForceReadOnly = true;
			this.RecIdNumBox.Location = new System.Drawing.Point(593, 88);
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
			this.RecIdNumBox.Size = new System.Drawing.Size(41, 20);
			this.RecIdNumBox.TabIndex = 14;
			this.RecIdNumBox.TabStop = false;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(548, 91);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(42, 13);
			this.label46.TabIndex = 44;
			this.label46.Text = "Rec_Id";
			// 
			// kslpTextBox
			// 
			this.kslpTextBox.Location = new System.Drawing.Point(47, 88);
			this.kslpTextBox.Name = "kslpTextBox";
			this.kslpTextBox.ReadOnly = true;
			this.kslpTextBox.Size = new System.Drawing.Size(97, 20);
			this.kslpTextBox.TabIndex = 13;
			this.kslpTextBox.TabStop = false;
			// 
			// kslpLinkLabel
			// 
			this.kslpLinkLabel.AutoSize = true;
			this.kslpLinkLabel.Location = new System.Drawing.Point(4, 91);
			this.kslpLinkLabel.Name = "kslpLinkLabel";
			this.kslpLinkLabel.Size = new System.Drawing.Size(37, 13);
			this.kslpLinkLabel.TabIndex = 12;
			this.kslpLinkLabel.TabStop = true;
			this.kslpLinkLabel.Text = "КСЛП";
			this.kslpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.kslpLinkLabel_LinkClicked);
			// 
			// opllabel
			// 
			this.opllabel.CheckRange = true;
			this.opllabel.Location = new System.Drawing.Point(498, 88);
			this.opllabel.MaxDecimal = 0;
			this.opllabel.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
			this.opllabel.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            int.MinValue});
			this.opllabel.Name = "opllabel";
			this.opllabel.Size = new System.Drawing.Size(41, 20);
			this.opllabel.TabIndex = 11;
			this.opllabel.TabStop = false;
			this.opllabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			// 
			// BillGroupBox
			// 
			this.BillGroupBox.Controls.Add(this.BillButton);
			this.BillGroupBox.Controls.Add(this.DenyBillButton);
			this.BillGroupBox.Location = new System.Drawing.Point(499, 162);
			this.BillGroupBox.Name = "BillGroupBox";
			this.BillGroupBox.Size = new System.Drawing.Size(136, 46);
			this.BillGroupBox.TabIndex = 25;
			this.BillGroupBox.TabStop = false;
			this.BillGroupBox.Text = "Справка о стоимости";
			// 
			// BillButton
			// 
			this.BillButton.Location = new System.Drawing.Point(8, 19);
			this.BillButton.Name = "BillButton";
			this.BillButton.Size = new System.Drawing.Size(57, 22);
			this.BillButton.TabIndex = 0;
			this.BillButton.TabStop = false;
			this.BillButton.Text = "Печать";
			this.BillButton.UseVisualStyleBackColor = true;
			this.BillButton.Click += new System.EventHandler(this.BillButton_Click);
			// 
			// DenyBillButton
			// 
			this.DenyBillButton.Location = new System.Drawing.Point(71, 19);
			this.DenyBillButton.Name = "DenyBillButton";
			this.DenyBillButton.Size = new System.Drawing.Size(56, 22);
			this.DenyBillButton.TabIndex = 1;
			this.DenyBillButton.TabStop = false;
			this.DenyBillButton.Text = "Отказ";
			this.DenyBillButton.UseVisualStyleBackColor = true;
			this.DenyBillButton.Click += new System.EventHandler(this.DenyBillButton_Click);
			// 
			// TreatmentResultlinkBox
			// 
			this.TreatmentResultlinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TreatmentResultlinkBox.EnteredText = "";
			this.TreatmentResultlinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TreatmentResultlinkBox.Location = new System.Drawing.Point(115, 188);
			this.TreatmentResultlinkBox.Name = "TreatmentResultlinkBox";
			this.TreatmentResultlinkBox.Size = new System.Drawing.Size(168, 20);
			this.TreatmentResultlinkBox.TabIndex = 14;
			this.TreatmentResultlinkBox.OnEdited += new System.EventHandler(this.TreatmentResultlinkBox_OnEdited);
			this.TreatmentResultlinkBox.OnSelecting += new System.EventHandler(this.TreatmentResultlinkBox_OnSelecting);
			// 
			// TreatmentOutcomelinkBox
			// 
			this.TreatmentOutcomelinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TreatmentOutcomelinkBox.EnteredText = "";
			this.TreatmentOutcomelinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TreatmentOutcomelinkBox.Location = new System.Drawing.Point(333, 188);
			this.TreatmentOutcomelinkBox.Name = "TreatmentOutcomelinkBox";
			this.TreatmentOutcomelinkBox.Size = new System.Drawing.Size(159, 20);
			this.TreatmentOutcomelinkBox.TabIndex = 15;
			this.TreatmentOutcomelinkBox.OnSelecting += new System.EventHandler(this.TreatmentResultlinkBox_OnSelecting);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(4, 190);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(103, 13);
			this.label18.TabIndex = 21;
			this.label18.Text = "Результат лечения";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(289, 190);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(38, 13);
			this.label43.TabIndex = 23;
			this.label43.Text = "Исход";
			// 
			// DeathButton
			// 
			this.DeathButton.Location = new System.Drawing.Point(524, 135);
			this.DeathButton.Name = "DeathButton";
			this.DeathButton.Size = new System.Drawing.Size(108, 22);
			this.DeathButton.TabIndex = 13;
			this.DeathButton.Text = "Данные о смерти..";
			this.DeathButton.UseCompatibleTextRendering = true;
			this.DeathButton.UseVisualStyleBackColor = true;
			this.DeathButton.Click += new System.EventHandler(this.DeathButton_Click);
			// 
			// QualityControlButton
			// 
			this.QualityControlButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.QualityControlButton.Location = new System.Drawing.Point(498, 212);
			this.QualityControlButton.Name = "QualityControlButton";
			this.QualityControlButton.Size = new System.Drawing.Size(136, 23);
			this.QualityControlButton.TabIndex = 16;
			this.QualityControlButton.Text = "Оценка качества";
			this.QualityControlButton.UseVisualStyleBackColor = true;
			this.QualityControlButton.Click += new System.EventHandler(this.QualityControlButton_Click);
			// 
			// holidaysLabel
			// 
			this.holidaysLabel.AutoSize = true;
			this.holidaysLabel.BackColor = System.Drawing.Color.Transparent;
			this.holidaysLabel.Location = new System.Drawing.Point(366, 114);
			this.holidaysLabel.Name = "holidaysLabel";
			this.holidaysLabel.Size = new System.Drawing.Size(139, 13);
			this.holidaysLabel.TabIndex = 18;
			this.holidaysLabel.Text = "с учётом нерабочих дней -";
			// 
			// ServicesTabPage
			// 
			this.ServicesTabPage.Controls.Add(this.panel3);
			this.ServicesTabPage.Location = new System.Drawing.Point(4, 22);
			this.ServicesTabPage.Name = "ServicesTabPage";
			this.ServicesTabPage.Size = new System.Drawing.Size(652, 631);
			this.ServicesTabPage.TabIndex = 3;
			this.ServicesTabPage.Text = "Операции/Услуги";
			this.ServicesTabPage.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.RouteRecordVLibListView);
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Controls.Add(this.label62);
			this.panel3.Controls.Add(this.IVLLibListView);
			this.panel3.Controls.Add(this.label60);
			this.panel3.Controls.Add(this.AngioListView);
			this.panel3.Controls.Add(this.label59);
			this.panel3.Controls.Add(this.VmpServiceLinkListView);
			this.panel3.Controls.Add(this.label58);
			this.panel3.Controls.Add(this.HospitalServiceListView);
			this.panel3.Controls.Add(this.label57);
			this.panel3.Controls.Add(this.OperationListView);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Controls.Add(this.label61);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(652, 631);
			this.panel3.TabIndex = 6;
			// 
			// RouteRecordVLibListView
			// 
			this.RouteRecordVLibListView.CanAddObjects = false;
			this.RouteRecordVLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
			this.RouteRecordVLibListView.Location = new System.Drawing.Point(0, 543);
			this.RouteRecordVLibListView.MultiSelect = false;
			this.RouteRecordVLibListView.Name = "RouteRecordVLibListView";
			this.RouteRecordVLibListView.OwnerDraw = true;
			this.RouteRecordVLibListView.SelectedObject = null;
			this.RouteRecordVLibListView.ShowItemToolTips = true;
			this.RouteRecordVLibListView.Size = new System.Drawing.Size(652, 88);
			this.RouteRecordVLibListView.StyleType = null;
			this.RouteRecordVLibListView.TabIndex = 0;
			this.RouteRecordVLibListView.UseCompatibleStateImageBehavior = false;
			this.RouteRecordVLibListView.View = System.Windows.Forms.View.Details;
			this.RouteRecordVLibListView.ViewFilter = null;
			this.RouteRecordVLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteRecordVLibListView_OnOpen);
			this.RouteRecordVLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.RouteRecordVLibListView_OnDel);
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "МКБ";
			this.columnHeader6.Width = 79;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Диагноз";
			this.columnHeader9.Width = 238;
			// 
			// columnHeader26
			// 
			this.columnHeader26.Text = "Дата";
			this.columnHeader26.Width = 82;
			// 
			// columnHeader29
			// 
			this.columnHeader29.Text = "МО";
			this.columnHeader29.Width = 225;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.RouteToDiagnosticsLinkLabel);
			this.panel5.Controls.Add(this.SelectLinkLabel);
			this.panel5.Controls.Add(this.RouteToDoctorInspectionLinkLabel);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 518);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(652, 25);
			this.panel5.TabIndex = 4;
			// 
			// RouteToDiagnosticsLinkLabel
			// 
			this.RouteToDiagnosticsLinkLabel.AutoSize = true;
			this.RouteToDiagnosticsLinkLabel.Location = new System.Drawing.Point(532, 5);
			this.RouteToDiagnosticsLinkLabel.Name = "RouteToDiagnosticsLinkLabel";
			this.RouteToDiagnosticsLinkLabel.Size = new System.Drawing.Size(112, 13);
			this.RouteToDiagnosticsLinkLabel.TabIndex = 6;
			this.RouteToDiagnosticsLinkLabel.TabStop = true;
			this.RouteToDiagnosticsLinkLabel.Text = "Направить на услугу";
			this.RouteToDiagnosticsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RouteToDiagnosticsLinkLabel_LinkClicked);
			// 
			// SelectLinkLabel
			// 
			this.SelectLinkLabel.AutoSize = true;
			this.SelectLinkLabel.Location = new System.Drawing.Point(2, 7);
			this.SelectLinkLabel.Name = "SelectLinkLabel";
			this.SelectLinkLabel.Size = new System.Drawing.Size(51, 13);
			this.SelectLinkLabel.TabIndex = 5;
			this.SelectLinkLabel.TabStop = true;
			this.SelectLinkLabel.Text = "Выбрать";
			this.SelectLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectLinkLabel_LinkClicked);
			// 
			// RouteToDoctorInspectionLinkLabel
			// 
			this.RouteToDoctorInspectionLinkLabel.AutoSize = true;
		}
		#endregion
    }
}
