using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;


namespace AKUZ.Client
{
	partial class CdaMseReferralSectionVitalparamForm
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
			this.BodyWeightLabel = new System.Windows.Forms.Label();
			this.ConstitutionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConstitutionLabel = new System.Windows.Forms.Label();
			this.CalculateIMTLinkLabel = new System.Windows.Forms.LinkLabel();
			this.BodyLengthLabel = new System.Windows.Forms.Label();
			this.BodyMassIndexLabel = new System.Windows.Forms.Label();
			this.WaistCircumferenceLabel = new System.Windows.Forms.Label();
			this.HipCircumferenceLabel = new System.Windows.Forms.Label();
			this.DailyVolumeShipmentsLabel = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.BirthWeightLabel = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.BodyWeightMeasurUnitLabel = new System.Windows.Forms.Label();
			this.BirthWeightMeasurUnitLabel = new System.Windows.Forms.Label();
			this.BodyLengthMeasurUnitLabel = new System.Windows.Forms.Label();
			this.BodyMassIndexMeasurUnitLabel = new System.Windows.Forms.Label();
			this.WaistCircumferenceMeasurUnitLabel = new System.Windows.Forms.Label();
			this.HipCircumferenceMeasurUnitLabel = new System.Windows.Forms.Label();
			this.DailyVolumeShipmentsMeasurUnitLabel = new System.Windows.Forms.Label();
			this.BodyWeightValueDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.BirthWeightValueDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.BodyLengthValueDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.BodyMassIndexValueDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.WaistCircumferenceValueDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.HipCircumferenceValueDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.DailyVolumeShipmentsValueDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.BodyWeightMeasurDateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
			this.BodyLengthMeasurDateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
			this.BodyMassIndexMeasurDateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
			this.WaistCircumferenceMeasurDateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
			this.HipCircumferenceMeasurDateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
			this.DailyVolumeShipmentsMeasurDateDbcDateBox2 = new PriteTra.UI.DbcDateBox2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// BodyWeightLabel
			// 
			this.BodyWeightLabel.AutoSize = true;
			this.BodyWeightLabel.Location = new System.Drawing.Point(5, 54);
			this.BodyWeightLabel.Name = "BodyWeightLabel";
			this.BodyWeightLabel.Size = new System.Drawing.Size(69, 13);
			this.BodyWeightLabel.TabIndex = 4;
			this.BodyWeightLabel.Text = "Масса тела:";
			// 
			// ConstitutionVCLibLinkBox
			// 
			this.ConstitutionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConstitutionVCLibLinkBox.EnteredText = "";
			this.ConstitutionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ConstitutionVCLibLinkBox.Location = new System.Drawing.Point(154, 237);
			this.ConstitutionVCLibLinkBox.Name = "ConstitutionVCLibLinkBox";
			this.ConstitutionVCLibLinkBox.Size = new System.Drawing.Size(273, 20);
			this.ConstitutionVCLibLinkBox.TabIndex = 14;
			// 
			// ConstitutionLabel
			// 
			this.ConstitutionLabel.AutoSize = true;
			this.ConstitutionLabel.Location = new System.Drawing.Point(5, 239);
			this.ConstitutionLabel.Name = "ConstitutionLabel";
			this.ConstitutionLabel.Size = new System.Drawing.Size(85, 13);
			this.ConstitutionLabel.TabIndex = 273;
			this.ConstitutionLabel.Text = "Телосложение:";
			// 
			// CalculateIMTLinkLabel
			// 
			this.CalculateIMTLinkLabel.AutoSize = true;
			this.CalculateIMTLinkLabel.Location = new System.Drawing.Point(6, 5);
			this.CalculateIMTLinkLabel.Name = "CalculateIMTLinkLabel";
			this.CalculateIMTLinkLabel.Size = new System.Drawing.Size(167, 13);
			this.CalculateIMTLinkLabel.TabIndex = 0;
			this.CalculateIMTLinkLabel.TabStop = true;
			this.CalculateIMTLinkLabel.Text = "Рассчитать индекс массы тела";
			this.CalculateIMTLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CalculateIMTLinkLabel_LinkClicked);
			// 
			// BodyLengthLabel
			// 
			this.BodyLengthLabel.AutoSize = true;
			this.BodyLengthLabel.Location = new System.Drawing.Point(5, 105);
			this.BodyLengthLabel.Name = "BodyLengthLabel";
			this.BodyLengthLabel.Size = new System.Drawing.Size(69, 13);
			this.BodyLengthLabel.TabIndex = 4;
			this.BodyLengthLabel.Text = "Длина тела:";
			// 
			// BodyMassIndexLabel
			// 
			this.BodyMassIndexLabel.AutoSize = true;
			this.BodyMassIndexLabel.Location = new System.Drawing.Point(5, 133);
			this.BodyMassIndexLabel.Name = "BodyMassIndexLabel";
			this.BodyMassIndexLabel.Size = new System.Drawing.Size(111, 13);
			this.BodyMassIndexLabel.TabIndex = 4;
			this.BodyMassIndexLabel.Text = "Индекс массы тела:";
			// 
			// WaistCircumferenceLabel
			// 
			this.WaistCircumferenceLabel.AutoSize = true;
			this.WaistCircumferenceLabel.Location = new System.Drawing.Point(5, 159);
			this.WaistCircumferenceLabel.Name = "WaistCircumferenceLabel";
			this.WaistCircumferenceLabel.Size = new System.Drawing.Size(104, 13);
			this.WaistCircumferenceLabel.TabIndex = 4;
			this.WaistCircumferenceLabel.Text = "Окружность талии:";
			// 
			// HipCircumferenceLabel
			// 
			this.HipCircumferenceLabel.AutoSize = true;
			this.HipCircumferenceLabel.Location = new System.Drawing.Point(5, 186);
			this.HipCircumferenceLabel.Name = "HipCircumferenceLabel";
			this.HipCircumferenceLabel.Size = new System.Drawing.Size(105, 13);
			this.HipCircumferenceLabel.TabIndex = 4;
			this.HipCircumferenceLabel.Text = "Окружность бёдер:";
			// 
			// DailyVolumeShipmentsLabel
			// 
			this.DailyVolumeShipmentsLabel.Location = new System.Drawing.Point(5, 202);
			this.DailyVolumeShipmentsLabel.Name = "DailyVolumeShipmentsLabel";
			this.DailyVolumeShipmentsLabel.Size = new System.Drawing.Size(143, 30);
			this.DailyVolumeShipmentsLabel.TabIndex = 4;
			this.DailyVolumeShipmentsLabel.Text = "Суточные объём физиолог. отправлений:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(151, 31);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(92, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Дата измерения";
			// 
			// BirthWeightLabel
			// 
			this.BirthWeightLabel.AutoSize = true;
			this.BirthWeightLabel.Location = new System.Drawing.Point(5, 80);
			this.BirthWeightLabel.Name = "BirthWeightLabel";
			this.BirthWeightLabel.Size = new System.Drawing.Size(143, 13);
			this.BirthWeightLabel.TabIndex = 4;
			this.BirthWeightLabel.Text = "Масса тела при рождении:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(304, 31);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 13);
			this.label8.TabIndex = 4;
			this.label8.Text = "Значение";
			// 
			// BodyWeightMeasurUnitLabel
			// 
			this.BodyWeightMeasurUnitLabel.AutoSize = true;
			this.BodyWeightMeasurUnitLabel.Location = new System.Drawing.Point(384, 54);
			this.BodyWeightMeasurUnitLabel.Name = "BodyWeightMeasurUnitLabel";
			this.BodyWeightMeasurUnitLabel.Size = new System.Drawing.Size(18, 13);
			this.BodyWeightMeasurUnitLabel.TabIndex = 4;
			this.BodyWeightMeasurUnitLabel.Text = "кг";
			// 
			// BirthWeightMeasurUnitLabel
			// 
			this.BirthWeightMeasurUnitLabel.AutoSize = true;
			this.BirthWeightMeasurUnitLabel.Location = new System.Drawing.Point(384, 80);
			this.BirthWeightMeasurUnitLabel.Name = "BirthWeightMeasurUnitLabel";
			this.BirthWeightMeasurUnitLabel.Size = new System.Drawing.Size(18, 13);
			this.BirthWeightMeasurUnitLabel.TabIndex = 4;
			this.BirthWeightMeasurUnitLabel.Text = "кг";
			// 
			// BodyLengthMeasurUnitLabel
			// 
			this.BodyLengthMeasurUnitLabel.AutoSize = true;
			this.BodyLengthMeasurUnitLabel.Location = new System.Drawing.Point(384, 106);
			this.BodyLengthMeasurUnitLabel.Name = "BodyLengthMeasurUnitLabel";
			this.BodyLengthMeasurUnitLabel.Size = new System.Drawing.Size(21, 13);
			this.BodyLengthMeasurUnitLabel.TabIndex = 4;
			this.BodyLengthMeasurUnitLabel.Text = "см";
			// 
			// BodyMassIndexMeasurUnitLabel
			// 
			this.BodyMassIndexMeasurUnitLabel.AutoSize = true;
			this.BodyMassIndexMeasurUnitLabel.Location = new System.Drawing.Point(384, 133);
			this.BodyMassIndexMeasurUnitLabel.Name = "BodyMassIndexMeasurUnitLabel";
			this.BodyMassIndexMeasurUnitLabel.Size = new System.Drawing.Size(43, 13);
			this.BodyMassIndexMeasurUnitLabel.TabIndex = 4;
			this.BodyMassIndexMeasurUnitLabel.Text = "кг/м^2";
			// 
			// WaistCircumferenceMeasurUnitLabel
			// 
			this.WaistCircumferenceMeasurUnitLabel.AutoSize = true;
			this.WaistCircumferenceMeasurUnitLabel.Location = new System.Drawing.Point(384, 160);
			this.WaistCircumferenceMeasurUnitLabel.Name = "WaistCircumferenceMeasurUnitLabel";
			this.WaistCircumferenceMeasurUnitLabel.Size = new System.Drawing.Size(21, 13);
			this.WaistCircumferenceMeasurUnitLabel.TabIndex = 4;
			this.WaistCircumferenceMeasurUnitLabel.Text = "см";
			// 
			// HipCircumferenceMeasurUnitLabel
			// 
			this.HipCircumferenceMeasurUnitLabel.AutoSize = true;
			this.HipCircumferenceMeasurUnitLabel.Location = new System.Drawing.Point(384, 187);
			this.HipCircumferenceMeasurUnitLabel.Name = "HipCircumferenceMeasurUnitLabel";
			this.HipCircumferenceMeasurUnitLabel.Size = new System.Drawing.Size(21, 13);
			this.HipCircumferenceMeasurUnitLabel.TabIndex = 4;
			this.HipCircumferenceMeasurUnitLabel.Text = "см";
			// 
			// DailyVolumeShipmentsMeasurUnitLabel
			// 
			this.DailyVolumeShipmentsMeasurUnitLabel.AutoSize = true;
			this.DailyVolumeShipmentsMeasurUnitLabel.Location = new System.Drawing.Point(384, 210);
			this.DailyVolumeShipmentsMeasurUnitLabel.Name = "DailyVolumeShipmentsMeasurUnitLabel";
			this.DailyVolumeShipmentsMeasurUnitLabel.Size = new System.Drawing.Size(21, 13);
			this.DailyVolumeShipmentsMeasurUnitLabel.TabIndex = 4;
			this.DailyVolumeShipmentsMeasurUnitLabel.Text = "мл";
			// 
			// BodyWeightValueDbcNumBox
			// 
			this.BodyWeightValueDbcNumBox.Location = new System.Drawing.Point(307, 51);
			this.BodyWeightValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BodyWeightValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BodyWeightValueDbcNumBox.Name = "BodyWeightValueDbcNumBox";
			this.BodyWeightValueDbcNumBox.Size = new System.Drawing.Size(68, 20);
			this.BodyWeightValueDbcNumBox.TabIndex = 2;
			this.BodyWeightValueDbcNumBox.TextChanged += new System.EventHandler(this.BodyWeightValueDbcNumBox_TextChanged);
			// 
			// BirthWeightValueDbcNumBox
			// 
			this.BirthWeightValueDbcNumBox.Location = new System.Drawing.Point(307, 77);
			this.BirthWeightValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BirthWeightValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BirthWeightValueDbcNumBox.Name = "BirthWeightValueDbcNumBox";
			this.BirthWeightValueDbcNumBox.Size = new System.Drawing.Size(68, 20);
			this.BirthWeightValueDbcNumBox.TabIndex = 3;
			// 
			// BodyLengthValueDbcNumBox
			// 
			this.BodyLengthValueDbcNumBox.Location = new System.Drawing.Point(307, 103);
			this.BodyLengthValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BodyLengthValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BodyLengthValueDbcNumBox.Name = "BodyLengthValueDbcNumBox";
			this.BodyLengthValueDbcNumBox.Size = new System.Drawing.Size(68, 20);
			this.BodyLengthValueDbcNumBox.TabIndex = 5;
			this.BodyLengthValueDbcNumBox.TextChanged += new System.EventHandler(this.BodyLengthValueDbcNumBox_TextChanged);
			// 
			// BodyMassIndexValueDbcNumBox
			// 
			this.BodyMassIndexValueDbcNumBox.Location = new System.Drawing.Point(307, 129);
			this.BodyMassIndexValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.BodyMassIndexValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.BodyMassIndexValueDbcNumBox.Name = "BodyMassIndexValueDbcNumBox";
			this.BodyMassIndexValueDbcNumBox.Size = new System.Drawing.Size(68, 20);
			this.BodyMassIndexValueDbcNumBox.TabIndex = 7;
			this.BodyMassIndexValueDbcNumBox.TextChanged += new System.EventHandler(this.BodyMassIndexValueDbcNumBox_TextChanged);
			// 
			// WaistCircumferenceValueDbcNumBox
			// 
			this.WaistCircumferenceValueDbcNumBox.Location = new System.Drawing.Point(307, 155);
			this.WaistCircumferenceValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.WaistCircumferenceValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.WaistCircumferenceValueDbcNumBox.Name = "WaistCircumferenceValueDbcNumBox";
			this.WaistCircumferenceValueDbcNumBox.Size = new System.Drawing.Size(68, 20);
			this.WaistCircumferenceValueDbcNumBox.TabIndex = 9;
			// 
			// HipCircumferenceValueDbcNumBox
			// 
			this.HipCircumferenceValueDbcNumBox.Location = new System.Drawing.Point(307, 181);
			this.HipCircumferenceValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.HipCircumferenceValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.HipCircumferenceValueDbcNumBox.Name = "HipCircumferenceValueDbcNumBox";
			this.HipCircumferenceValueDbcNumBox.Size = new System.Drawing.Size(68, 20);
			this.HipCircumferenceValueDbcNumBox.TabIndex = 11;
			// 
			// DailyVolumeShipmentsValueDbcNumBox
			// 
			this.DailyVolumeShipmentsValueDbcNumBox.Location = new System.Drawing.Point(307, 207);
			this.DailyVolumeShipmentsValueDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DailyVolumeShipmentsValueDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DailyVolumeShipmentsValueDbcNumBox.Name = "DailyVolumeShipmentsValueDbcNumBox";
			this.DailyVolumeShipmentsValueDbcNumBox.Size = new System.Drawing.Size(68, 20);
			this.DailyVolumeShipmentsValueDbcNumBox.TabIndex = 13;
			// 
			// BodyWeightMeasurDateDbcDateBox2
			// 
			this.BodyWeightMeasurDateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
			this.BodyWeightMeasurDateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.BodyWeightMeasurDateDbcDateBox2.Location = new System.Drawing.Point(154, 51);
			this.BodyWeightMeasurDateDbcDateBox2.Name = "BodyWeightMeasurDateDbcDateBox2";
			this.BodyWeightMeasurDateDbcDateBox2.ShowCheckBox = true;
			this.BodyWeightMeasurDateDbcDateBox2.Size = new System.Drawing.Size(145, 20);
			this.BodyWeightMeasurDateDbcDateBox2.TabIndex = 1;
			// 
			// BodyLengthMeasurDateDbcDateBox2
			// 
			this.BodyLengthMeasurDateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
			this.BodyLengthMeasurDateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.BodyLengthMeasurDateDbcDateBox2.Location = new System.Drawing.Point(154, 103);
			this.BodyLengthMeasurDateDbcDateBox2.Name = "BodyLengthMeasurDateDbcDateBox2";
			this.BodyLengthMeasurDateDbcDateBox2.ShowCheckBox = true;
			this.BodyLengthMeasurDateDbcDateBox2.Size = new System.Drawing.Size(145, 20);
			this.BodyLengthMeasurDateDbcDateBox2.TabIndex = 4;
			// 
			// BodyMassIndexMeasurDateDbcDateBox2
			// 
			this.BodyMassIndexMeasurDateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
			this.BodyMassIndexMeasurDateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.BodyMassIndexMeasurDateDbcDateBox2.Location = new System.Drawing.Point(154, 129);
			this.BodyMassIndexMeasurDateDbcDateBox2.Name = "BodyMassIndexMeasurDateDbcDateBox2";
			this.BodyMassIndexMeasurDateDbcDateBox2.ShowCheckBox = true;
			this.BodyMassIndexMeasurDateDbcDateBox2.Size = new System.Drawing.Size(145, 20);
			this.BodyMassIndexMeasurDateDbcDateBox2.TabIndex = 6;
			// 
			// WaistCircumferenceMeasurDateDbcDateBox2
			// 
			this.WaistCircumferenceMeasurDateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
			this.WaistCircumferenceMeasurDateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.WaistCircumferenceMeasurDateDbcDateBox2.Location = new System.Drawing.Point(154, 155);
			this.WaistCircumferenceMeasurDateDbcDateBox2.Name = "WaistCircumferenceMeasurDateDbcDateBox2";
			this.WaistCircumferenceMeasurDateDbcDateBox2.ShowCheckBox = true;
			this.WaistCircumferenceMeasurDateDbcDateBox2.Size = new System.Drawing.Size(145, 20);
			this.WaistCircumferenceMeasurDateDbcDateBox2.TabIndex = 8;
			// 
			// HipCircumferenceMeasurDateDbcDateBox2
			// 
			this.HipCircumferenceMeasurDateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
			this.HipCircumferenceMeasurDateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.HipCircumferenceMeasurDateDbcDateBox2.Location = new System.Drawing.Point(154, 181);
			this.HipCircumferenceMeasurDateDbcDateBox2.Name = "HipCircumferenceMeasurDateDbcDateBox2";
			this.HipCircumferenceMeasurDateDbcDateBox2.ShowCheckBox = true;
			this.HipCircumferenceMeasurDateDbcDateBox2.Size = new System.Drawing.Size(145, 20);
			this.HipCircumferenceMeasurDateDbcDateBox2.TabIndex = 10;
			// 
			// DailyVolumeShipmentsMeasurDateDbcDateBox2
			// 
			this.DailyVolumeShipmentsMeasurDateDbcDateBox2.CustomFormat = "dd.MM.yyyy HH:mm";
			this.DailyVolumeShipmentsMeasurDateDbcDateBox2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.DailyVolumeShipmentsMeasurDateDbcDateBox2.Location = new System.Drawing.Point(154, 207);
			this.DailyVolumeShipmentsMeasurDateDbcDateBox2.Name = "DailyVolumeShipmentsMeasurDateDbcDateBox2";
			this.DailyVolumeShipmentsMeasurDateDbcDateBox2.ShowCheckBox = true;
			this.DailyVolumeShipmentsMeasurDateDbcDateBox2.Size = new System.Drawing.Size(145, 20);
			this.DailyVolumeShipmentsMeasurDateDbcDateBox2.TabIndex = 12;
			// 
			// CdaMseReferralSectionVitalparamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DailyVolumeShipmentsMeasurDateDbcDateBox2);
			this.Controls.Add(this.HipCircumferenceMeasurDateDbcDateBox2);
			this.Controls.Add(this.WaistCircumferenceMeasurDateDbcDateBox2);
			this.Controls.Add(this.BodyMassIndexMeasurDateDbcDateBox2);
			this.Controls.Add(this.BodyLengthMeasurDateDbcDateBox2);
			this.Controls.Add(this.BodyWeightMeasurDateDbcDateBox2);
			this.Controls.Add(this.DailyVolumeShipmentsValueDbcNumBox);
			this.Controls.Add(this.HipCircumferenceValueDbcNumBox);
			this.Controls.Add(this.WaistCircumferenceValueDbcNumBox);
			this.Controls.Add(this.BodyMassIndexValueDbcNumBox);
			this.Controls.Add(this.BodyLengthValueDbcNumBox);
			this.Controls.Add(this.BirthWeightValueDbcNumBox);
			this.Controls.Add(this.BodyWeightValueDbcNumBox);
			this.Controls.Add(this.CalculateIMTLinkLabel);
			this.Controls.Add(this.ConstitutionVCLibLinkBox);
			this.Controls.Add(this.ConstitutionLabel);
			this.Controls.Add(this.DailyVolumeShipmentsLabel);
			this.Controls.Add(this.HipCircumferenceLabel);
			this.Controls.Add(this.WaistCircumferenceLabel);
			this.Controls.Add(this.BodyMassIndexLabel);
			this.Controls.Add(this.BodyLengthLabel);
			this.Controls.Add(this.BirthWeightLabel);
			this.Controls.Add(this.DailyVolumeShipmentsMeasurUnitLabel);
			this.Controls.Add(this.HipCircumferenceMeasurUnitLabel);
			this.Controls.Add(this.WaistCircumferenceMeasurUnitLabel);
			this.Controls.Add(this.BodyMassIndexMeasurUnitLabel);
			this.Controls.Add(this.BodyLengthMeasurUnitLabel);
			this.Controls.Add(this.BirthWeightMeasurUnitLabel);
			this.Controls.Add(this.BodyWeightMeasurUnitLabel);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.BodyWeightLabel);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(433, 265);
			this.MinimumSize = new System.Drawing.Size(433, 265);
			this.Name = "CdaMseReferralSectionVitalparamForm";
			this.Size = new System.Drawing.Size(433, 265);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Component Designer generated code

		private System.Windows.Forms.Label BodyWeightLabel;
		private DbcNumBox BodyWeightValueDbcNumBox;
		private DbcDateBox2 BodyWeightMeasurDateDbcDateBox2;
		private VCLibLinkBox ConstitutionVCLibLinkBox;
		private System.Windows.Forms.Label ConstitutionLabel;
		private System.Windows.Forms.LinkLabel CalculateIMTLinkLabel;
		private System.Windows.Forms.Label BodyLengthLabel;
		private System.Windows.Forms.Label BodyMassIndexLabel;
		private System.Windows.Forms.Label WaistCircumferenceLabel;
		private System.Windows.Forms.Label HipCircumferenceLabel;
		private System.Windows.Forms.Label DailyVolumeShipmentsLabel;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label BirthWeightLabel;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label BodyWeightMeasurUnitLabel;
		private System.Windows.Forms.Label BirthWeightMeasurUnitLabel;
		private System.Windows.Forms.Label BodyLengthMeasurUnitLabel;
		private System.Windows.Forms.Label BodyMassIndexMeasurUnitLabel;
		private System.Windows.Forms.Label WaistCircumferenceMeasurUnitLabel;
		private System.Windows.Forms.Label HipCircumferenceMeasurUnitLabel;
		private System.Windows.Forms.Label DailyVolumeShipmentsMeasurUnitLabel;
		private DbcNumBox BirthWeightValueDbcNumBox;
		private DbcNumBox BodyLengthValueDbcNumBox;
		private DbcNumBox BodyMassIndexValueDbcNumBox;
		private DbcNumBox WaistCircumferenceValueDbcNumBox;
		private DbcNumBox HipCircumferenceValueDbcNumBox;
		private DbcNumBox DailyVolumeShipmentsValueDbcNumBox;
		private DbcDateBox2 BodyLengthMeasurDateDbcDateBox2;
		private DbcDateBox2 BodyMassIndexMeasurDateDbcDateBox2;
		private DbcDateBox2 WaistCircumferenceMeasurDateDbcDateBox2;
		private DbcDateBox2 HipCircumferenceMeasurDateDbcDateBox2;
		private DbcDateBox2 DailyVolumeShipmentsMeasurDateDbcDateBox2;
	}
}
