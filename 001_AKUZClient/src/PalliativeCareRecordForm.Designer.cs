using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Controls;

namespace AKUZ.Client
{
  partial class PalliativeCareRecordForm
  {
    /// <summary>
    ///  Обязательная переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
		
    /// <summary>
    ///  Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
	protected override void Dispose( bool disposing )
    {
      if(disposing && (components != null))
        {
          components.Dispose();
        }
      base.Dispose( disposing );
    }

    /// <summary>
    ///  Требуемый метод для поддержки конструктора - не изменяйте 
    ///  содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PalliativeCareRecordForm));
			this.VASHTrackBar = new System.Windows.Forms.TrackBar();
			this.DateLabel = new System.Windows.Forms.Label();
			this.PalliativeCareTermsLabel = new System.Windows.Forms.Label();
			this.PatientGroupLabel = new System.Windows.Forms.Label();
			this.PostLabel = new System.Windows.Forms.Label();
			this.PalliativeCareProvidedLabel = new System.Windows.Forms.Label();
			this.PalliativeRecipesLabel = new System.Windows.Forms.Label();
			this.PalliativeCaresLabel = new System.Windows.Forms.Label();
			this.PalliativeUsedMedicinessLabel = new System.Windows.Forms.Label();
			this.PalliativeCareTermsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PatientGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PalliativeCareProvidedDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PalliativeRecipesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.PalliativeCaresDbcListView2 = new PriteTra.UI.DbcListView2();
			this.PalliativeUsedMedicinessDbcListView2 = new PriteTra.UI.DbcListView2();
			this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label1 = new System.Windows.Forms.Label();
			this.NOSHTrackBar = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.BaseDataGroupBox = new System.Windows.Forms.GroupBox();
			this.CopyLinkLabel = new System.Windows.Forms.LinkLabel();
			this.HeightDbcNumBox = new PriteTra.UI.AKUZNumBox();
			this.WeightDbcNumBox = new PriteTra.UI.AKUZNumBox();
			this.PelvicDysfunctionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.AssociatedDiseasesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.label11 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.DiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label15 = new System.Windows.Forms.Label();
			this.PrintFirstPatExamButton = new System.Windows.Forms.Button();
			this.RouteToPalliativeTreatGlassButton = new PriteTra.UI.GlassButton();
			this.DelButton = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.PalliativeRecomendationsGlassButton = new PriteTra.UI.GlassButton();
			this.button2 = new System.Windows.Forms.Button();
			this.PainDiagnosisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PainMKBLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.label7 = new System.Windows.Forms.Label();
			this.PainSyndromeDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PainDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.AnalgesiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.PainDataGroupBox = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.VASHTextBox = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.AddContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.HospitalStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.NursingStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.RecipesAddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.UsedMedicinesAddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.PalliativeUsedMedicalEquipmentDbcListView = new PriteTra.UI.DbcListView2();
			this.label9 = new System.Windows.Forms.Label();
			this.PalliativeEveryDayFeedingDbcListView2 = new PriteTra.UI.DbcListView2();
			this.label12 = new System.Windows.Forms.Label();
			this.ConsumableEquipmentDbcListView = new PriteTra.UI.DbcListView2();
			this.label13 = new System.Windows.Forms.Label();
			this.NeededEquipmentDbcListView2 = new PriteTra.UI.DbcListView2();
			this.label14 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VASHTrackBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NOSHTrackBar)).BeginInit();
			this.BaseDataGroupBox.SuspendLayout();
			this.PainDataGroupBox.SuspendLayout();
			this.AddContextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// VASHTrackBar
			// 
			this.VASHTrackBar.Location = new System.Drawing.Point(270, 90);
			this.VASHTrackBar.Maximum = 100;
			this.VASHTrackBar.Name = "VASHTrackBar";
			this.VASHTrackBar.Size = new System.Drawing.Size(302, 45);
			this.VASHTrackBar.TabIndex = 8;
			this.VASHTrackBar.ValueChanged += new System.EventHandler(this.VASHTrackBar_LocationChanged);
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new System.Drawing.Point(6, 16);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new System.Drawing.Size(128, 13);
			this.DateLabel.TabIndex = 0;
			this.DateLabel.Text = "Дата оказания помощи";
			// 
			// PalliativeCareTermsLabel
			// 
			this.PalliativeCareTermsLabel.AutoSize = true;
			this.PalliativeCareTermsLabel.Location = new System.Drawing.Point(6, 69);
			this.PalliativeCareTermsLabel.Name = "PalliativeCareTermsLabel";
			this.PalliativeCareTermsLabel.Size = new System.Drawing.Size(232, 13);
			this.PalliativeCareTermsLabel.TabIndex = 4;
			this.PalliativeCareTermsLabel.Text = "Условия проведения паллиативной помощи";
			// 
			// PatientGroupLabel
			// 
			this.PatientGroupLabel.AutoSize = true;
			this.PatientGroupLabel.Location = new System.Drawing.Point(6, 42);
			this.PatientGroupLabel.Name = "PatientGroupLabel";
			this.PatientGroupLabel.Size = new System.Drawing.Size(92, 13);
			this.PatientGroupLabel.TabIndex = 2;
			this.PatientGroupLabel.Text = "Группа пациента";
			// 
			// PostLabel
			// 
			this.PostLabel.AutoSize = true;
			this.PostLabel.Location = new System.Drawing.Point(6, 122);
			this.PostLabel.Name = "PostLabel";
			this.PostLabel.Size = new System.Drawing.Size(65, 13);
			this.PostLabel.TabIndex = 6;
			this.PostLabel.Text = "Должность";
			// 
			// PalliativeCareProvidedLabel
			// 
			this.PalliativeCareProvidedLabel.AutoSize = true;
			this.PalliativeCareProvidedLabel.Location = new System.Drawing.Point(6, 96);
			this.PalliativeCareProvidedLabel.Name = "PalliativeCareProvidedLabel";
			this.PalliativeCareProvidedLabel.Size = new System.Drawing.Size(191, 13);
			this.PalliativeCareProvidedLabel.TabIndex = 6;
			this.PalliativeCareProvidedLabel.Text = "Кем оказана паллиативная помощь";
			// 
			// PalliativeRecipesLabel
			// 
			this.PalliativeRecipesLabel.AutoSize = true;
			this.PalliativeRecipesLabel.Location = new System.Drawing.Point(3, 334);
			this.PalliativeRecipesLabel.Name = "PalliativeRecipesLabel";
			this.PalliativeRecipesLabel.Size = new System.Drawing.Size(258, 13);
			this.PalliativeRecipesLabel.TabIndex = 1;
			this.PalliativeRecipesLabel.Text = "Рецепты нуждающимся в паллиативной помощи:";
			// 
			// PalliativeCaresLabel
			// 
			this.PalliativeCaresLabel.AutoSize = true;
			this.PalliativeCaresLabel.Location = new System.Drawing.Point(3, 438);
			this.PalliativeCaresLabel.Name = "PalliativeCaresLabel";
			this.PalliativeCaresLabel.Size = new System.Drawing.Size(178, 13);
			this.PalliativeCaresLabel.TabIndex = 4;
			this.PalliativeCaresLabel.Text = "Оказанная палиативная помощь:";
			// 
			// PalliativeUsedMedicinessLabel
			// 
			this.PalliativeUsedMedicinessLabel.AutoSize = true;
			this.PalliativeUsedMedicinessLabel.Location = new System.Drawing.Point(3, 542);
			this.PalliativeUsedMedicinessLabel.Name = "PalliativeUsedMedicinessLabel";
			this.PalliativeUsedMedicinessLabel.Size = new System.Drawing.Size(149, 13);
			this.PalliativeUsedMedicinessLabel.TabIndex = 6;
			this.PalliativeUsedMedicinessLabel.Text = "Лекарственные препараты:";
			// 
			// PalliativeCareTermsDbcComboBoxTbl
			// 
			this.PalliativeCareTermsDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PalliativeCareTermsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PalliativeCareTermsDbcComboBoxTbl.FormattingEnabled = true;
			this.PalliativeCareTermsDbcComboBoxTbl.Location = new System.Drawing.Point(244, 66);
			this.PalliativeCareTermsDbcComboBoxTbl.Name = "PalliativeCareTermsDbcComboBoxTbl";
			this.PalliativeCareTermsDbcComboBoxTbl.Size = new System.Drawing.Size(409, 21);
			this.PalliativeCareTermsDbcComboBoxTbl.TabIndex = 5;
			this.PalliativeCareTermsDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PalliativeCareTermsDbcComboBoxTbl_OnEdited);
			// 
			// PatientGroupDbcComboBoxTbl
			// 
			this.PatientGroupDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PatientGroupDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PatientGroupDbcComboBoxTbl.FormattingEnabled = true;
			this.PatientGroupDbcComboBoxTbl.Location = new System.Drawing.Point(244, 39);
			this.PatientGroupDbcComboBoxTbl.Name = "PatientGroupDbcComboBoxTbl";
			this.PatientGroupDbcComboBoxTbl.Size = new System.Drawing.Size(409, 21);
			this.PatientGroupDbcComboBoxTbl.TabIndex = 3;
			// 
			// PostVCLibLinkBox
			// 
			this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PostVCLibLinkBox.EnteredText = "";
			this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PostVCLibLinkBox.Location = new System.Drawing.Point(244, 120);
			this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
			this.PostVCLibLinkBox.Size = new System.Drawing.Size(409, 20);
			this.PostVCLibLinkBox.TabIndex = 9;
			// 
			// PalliativeCareProvidedDbcComboBoxTbl
			// 
			this.PalliativeCareProvidedDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PalliativeCareProvidedDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PalliativeCareProvidedDbcComboBoxTbl.FormattingEnabled = true;
			this.PalliativeCareProvidedDbcComboBoxTbl.Location = new System.Drawing.Point(244, 93);
			this.PalliativeCareProvidedDbcComboBoxTbl.Name = "PalliativeCareProvidedDbcComboBoxTbl";
			this.PalliativeCareProvidedDbcComboBoxTbl.Size = new System.Drawing.Size(409, 21);
			this.PalliativeCareProvidedDbcComboBoxTbl.TabIndex = 7;
			this.PalliativeCareProvidedDbcComboBoxTbl.OnEdited += new System.EventHandler(this.PalliativeCareProvidedDbcComboBoxTbl_OnEdited);
			// 
			// PalliativeRecipesDbcListView2
			// 
			this.PalliativeRecipesDbcListView2.CanOpenObjects = true;
			this.PalliativeRecipesDbcListView2.ForceReadOnly = false;
			this.PalliativeRecipesDbcListView2.FullRowSelect = true;
			this.PalliativeRecipesDbcListView2.GridLines = true;
			this.PalliativeRecipesDbcListView2.HideSelection = false;
			this.PalliativeRecipesDbcListView2.Location = new System.Drawing.Point(3, 350);
			this.PalliativeRecipesDbcListView2.Name = "PalliativeRecipesDbcListView2";
			this.PalliativeRecipesDbcListView2.SelectedObject = null;
			this.PalliativeRecipesDbcListView2.ShowItemToolTips = true;
			this.PalliativeRecipesDbcListView2.Size = new System.Drawing.Size(659, 85);
			this.PalliativeRecipesDbcListView2.StyleType = null;
			this.PalliativeRecipesDbcListView2.TabIndex = 3;
			this.PalliativeRecipesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PalliativeRecipesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// PalliativeCaresDbcListView2
			// 
			this.PalliativeCaresDbcListView2.CanOpenObjects = true;
			this.PalliativeCaresDbcListView2.ForceReadOnly = false;
			this.PalliativeCaresDbcListView2.FullRowSelect = true;
			this.PalliativeCaresDbcListView2.GridLines = true;
			this.PalliativeCaresDbcListView2.HideSelection = false;
			this.PalliativeCaresDbcListView2.Location = new System.Drawing.Point(3, 454);
			this.PalliativeCaresDbcListView2.Name = "PalliativeCaresDbcListView2";
			this.PalliativeCaresDbcListView2.SelectedObject = null;
			this.PalliativeCaresDbcListView2.ShowItemToolTips = true;
			this.PalliativeCaresDbcListView2.Size = new System.Drawing.Size(659, 85);
			this.PalliativeCaresDbcListView2.StyleType = null;
			this.PalliativeCaresDbcListView2.TabIndex = 5;
			this.PalliativeCaresDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PalliativeCaresDbcListView2.View = System.Windows.Forms.View.Details;
			this.PalliativeCaresDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PalliativeCaresDbcListView2_OnAdd);
			// 
			// PalliativeUsedMedicinessDbcListView2
			// 
			this.PalliativeUsedMedicinessDbcListView2.CanOpenObjects = true;
			this.PalliativeUsedMedicinessDbcListView2.ForceReadOnly = false;
			this.PalliativeUsedMedicinessDbcListView2.FullRowSelect = true;
			this.PalliativeUsedMedicinessDbcListView2.GridLines = true;
			this.PalliativeUsedMedicinessDbcListView2.HideSelection = false;
			this.PalliativeUsedMedicinessDbcListView2.Location = new System.Drawing.Point(3, 558);
			this.PalliativeUsedMedicinessDbcListView2.Name = "PalliativeUsedMedicinessDbcListView2";
			this.PalliativeUsedMedicinessDbcListView2.SelectedObject = null;
			this.PalliativeUsedMedicinessDbcListView2.ShowItemToolTips = true;
			this.PalliativeUsedMedicinessDbcListView2.Size = new System.Drawing.Size(659, 85);
			this.PalliativeUsedMedicinessDbcListView2.StyleType = null;
			this.PalliativeUsedMedicinessDbcListView2.TabIndex = 8;
			this.PalliativeUsedMedicinessDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PalliativeUsedMedicinessDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// DateVCLibDateBox
			// 
			this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateVCLibDateBox.Location = new System.Drawing.Point(244, 13);
			this.DateVCLibDateBox.Name = "DateVCLibDateBox";
			this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateVCLibDateBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 91);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(185, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Визуально-аналоговая шкала боли";
			// 
			// NOSHTrackBar
			// 
			this.NOSHTrackBar.LargeChange = 10;
			this.NOSHTrackBar.Location = new System.Drawing.Point(270, 136);
			this.NOSHTrackBar.Name = "NOSHTrackBar";
			this.NOSHTrackBar.Size = new System.Drawing.Size(302, 45);
			this.NOSHTrackBar.SmallChange = 1;
			this.NOSHTrackBar.TabIndex = 12;
			this.NOSHTrackBar.ValueChanged += new System.EventHandler(this.NOSHTrackBar_LocationChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(4, 138);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(222, 13);
			this.label2.TabIndex = 10;
			this.label2.Text = "Нумерологическая оценочная шкала боли";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(234, 91);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 30);
			this.label3.TabIndex = 7;
			this.label3.Text = " Нет боли";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(234, 138);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(35, 30);
			this.label4.TabIndex = 11;
			this.label4.Text = " Нет боли";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(575, 91);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 30);
			this.label5.TabIndex = 9;
			this.label5.Text = "Нестерпимая боль";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(575, 138);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 30);
			this.label6.TabIndex = 13;
			this.label6.Text = "Нестерпимая боль";
			// 
			// BaseDataGroupBox
			// 
			this.BaseDataGroupBox.Controls.Add(this.CopyLinkLabel);
			this.BaseDataGroupBox.Controls.Add(this.HeightDbcNumBox);
			this.BaseDataGroupBox.Controls.Add(this.WeightDbcNumBox);
			this.BaseDataGroupBox.Controls.Add(this.PelvicDysfunctionDbcCheckBox);
			this.BaseDataGroupBox.Controls.Add(this.label20);
			this.BaseDataGroupBox.Controls.Add(this.label19);
			this.BaseDataGroupBox.Controls.Add(this.label18);
			this.BaseDataGroupBox.Controls.Add(this.label17);
			this.BaseDataGroupBox.Controls.Add(this.AssociatedDiseasesDbcListView2);
			this.BaseDataGroupBox.Controls.Add(this.label11);
			this.BaseDataGroupBox.Controls.Add(this.linkLabel1);
			this.BaseDataGroupBox.Controls.Add(this.DateLabel);
			this.BaseDataGroupBox.Controls.Add(this.PalliativeCareProvidedDbcComboBoxTbl);
			this.BaseDataGroupBox.Controls.Add(this.PalliativeCareProvidedLabel);
			this.BaseDataGroupBox.Controls.Add(this.DiagnosisDbcTextBox);
			this.BaseDataGroupBox.Controls.Add(this.MKBLinkBox);
			this.BaseDataGroupBox.Controls.Add(this.PostVCLibLinkBox);
			this.BaseDataGroupBox.Controls.Add(this.label15);
			this.BaseDataGroupBox.Controls.Add(this.PostLabel);
			this.BaseDataGroupBox.Controls.Add(this.PatientGroupDbcComboBoxTbl);
			this.BaseDataGroupBox.Controls.Add(this.PatientGroupLabel);
			this.BaseDataGroupBox.Controls.Add(this.PalliativeCareTermsDbcComboBoxTbl);
			this.BaseDataGroupBox.Controls.Add(this.PalliativeCareTermsLabel);
			this.BaseDataGroupBox.Controls.Add(this.DateVCLibDateBox);
			this.BaseDataGroupBox.Location = new System.Drawing.Point(3, 3);
			this.BaseDataGroupBox.Name = "BaseDataGroupBox";
			this.BaseDataGroupBox.Size = new System.Drawing.Size(659, 328);
			this.BaseDataGroupBox.TabIndex = 0;
			this.BaseDataGroupBox.TabStop = false;
			this.BaseDataGroupBox.Text = "Общая информация ";
			// 
			// CopyLinkLabel
			// 
			this.CopyLinkLabel.AutoSize = true;
			this.CopyLinkLabel.Location = new System.Drawing.Point(501, 16);
			this.CopyLinkLabel.Name = "CopyLinkLabel";
			this.CopyLinkLabel.Size = new System.Drawing.Size(152, 13);
			this.CopyLinkLabel.TabIndex = 22;
			this.CopyLinkLabel.TabStop = true;
			this.CopyLinkLabel.Text = "Заполнить из другой записи";
			this.CopyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// HeightDbcNumBox
			// 
			this.HeightDbcNumBox.Editing = false;
			this.HeightDbcNumBox.Location = new System.Drawing.Point(460, 302);
			this.HeightDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.HeightDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.HeightDbcNumBox.Name = "HeightDbcNumBox";
			this.HeightDbcNumBox.Size = new System.Drawing.Size(50, 20);
			this.HeightDbcNumBox.TabIndex = 17;
			// 
			// WeightDbcNumBox
			// 
			this.WeightDbcNumBox.Editing = false;
			this.WeightDbcNumBox.Location = new System.Drawing.Point(579, 302);
			this.WeightDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.WeightDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.WeightDbcNumBox.Name = "WeightDbcNumBox";
			this.WeightDbcNumBox.Size = new System.Drawing.Size(50, 20);
			this.WeightDbcNumBox.TabIndex = 20;
			// 
			// PelvicDysfunctionDbcCheckBox
			// 
			this.PelvicDysfunctionDbcCheckBox.AutoSize = true;
			this.PelvicDysfunctionDbcCheckBox.Location = new System.Drawing.Point(7, 302);
			this.PelvicDysfunctionDbcCheckBox.Name = "PelvicDysfunctionDbcCheckBox";
			this.PelvicDysfunctionDbcCheckBox.Size = new System.Drawing.Size(174, 17);
			this.PelvicDysfunctionDbcCheckBox.TabIndex = 15;
			this.PelvicDysfunctionDbcCheckBox.Text = "Нарушение тазовых функций";
			this.PelvicDysfunctionDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(516, 305);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(21, 13);
			this.label20.TabIndex = 18;
			this.label20.Text = "см";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(635, 306);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(18, 13);
			this.label19.TabIndex = 21;
			this.label19.Text = "кг";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(423, 306);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(31, 13);
			this.label18.TabIndex = 16;
			this.label18.Text = "Рост";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(547, 305);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(26, 13);
			this.label17.TabIndex = 19;
			this.label17.Text = "Вес";
			// 
			// AssociatedDiseasesDbcListView2
			// 
			this.AssociatedDiseasesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AssociatedDiseasesDbcListView2.CanAddObjects = false;
			this.AssociatedDiseasesDbcListView2.CanDeleteObjects = false;
			this.AssociatedDiseasesDbcListView2.CanOpenObjects = true;
			this.AssociatedDiseasesDbcListView2.ForceReadOnly = true;
			this.AssociatedDiseasesDbcListView2.FullRowSelect = true;
			this.AssociatedDiseasesDbcListView2.GridLines = true;
			this.AssociatedDiseasesDbcListView2.HideSelection = false;
			this.AssociatedDiseasesDbcListView2.Location = new System.Drawing.Point(6, 218);
			this.AssociatedDiseasesDbcListView2.Name = "AssociatedDiseasesDbcListView2";
			this.AssociatedDiseasesDbcListView2.OwnerDraw = true;
			this.AssociatedDiseasesDbcListView2.SelectedObject = null;
			this.AssociatedDiseasesDbcListView2.ShowItemToolTips = true;
			this.AssociatedDiseasesDbcListView2.Size = new System.Drawing.Size(647, 78);
			this.AssociatedDiseasesDbcListView2.StyleType = null;
			this.AssociatedDiseasesDbcListView2.TabIndex = 14;
			this.AssociatedDiseasesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.AssociatedDiseasesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(9, 202);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(159, 13);
			this.label11.TabIndex = 13;
			this.label11.Text = "Сопутствующие заболевания:";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(6, 122);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(89, 13);
			this.linkLabel1.TabIndex = 8;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Состав бригады";
			this.linkLabel1.Visible = false;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// DiagnosisDbcTextBox
			// 
			this.DiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DiagnosisDbcTextBox.Location = new System.Drawing.Point(244, 172);
			this.DiagnosisDbcTextBox.Multiline = true;
			this.DiagnosisDbcTextBox.Name = "DiagnosisDbcTextBox";
			this.DiagnosisDbcTextBox.Size = new System.Drawing.Size(409, 40);
			this.DiagnosisDbcTextBox.TabIndex = 12;
			// 
			// MKBLinkBox
			// 
			this.MKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MKBLinkBox.EnteredText = "";
			this.MKBLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MKBLinkBox.Location = new System.Drawing.Point(244, 146);
			this.MKBLinkBox.Name = "MKBLinkBox";
			this.MKBLinkBox.Size = new System.Drawing.Size(95, 20);
			this.MKBLinkBox.TabIndex = 11;
			this.MKBLinkBox.OnEdited += new System.EventHandler(this.MKBCodeLinkBox_OnEdited);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(6, 149);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(51, 13);
			this.label15.TabIndex = 10;
			this.label15.Text = "Диагноз";
			// 
			// PrintFirstPatExamButton
			// 
			this.PrintFirstPatExamButton.Image = ((System.Drawing.Image)(resources.GetObject("PrintFirstPatExamButton.Image")));
			this.PrintFirstPatExamButton.Location = new System.Drawing.Point(633, 1096);
			this.PrintFirstPatExamButton.Name = "PrintFirstPatExamButton";
			this.PrintFirstPatExamButton.Size = new System.Drawing.Size(29, 25);
			this.PrintFirstPatExamButton.TabIndex = 22;
			this.PrintFirstPatExamButton.UseVisualStyleBackColor = true;
			// 
			// RouteToPalliativeTreatGlassButton
			// 
			this.RouteToPalliativeTreatGlassButton.BackColor = System.Drawing.Color.Transparent;
			this.RouteToPalliativeTreatGlassButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RouteToPalliativeTreatGlassButton.ForeColor = System.Drawing.Color.Black;
			this.RouteToPalliativeTreatGlassButton.GlowColor = System.Drawing.Color.Teal;
			this.RouteToPalliativeTreatGlassButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.RouteToPalliativeTreatGlassButton.Location = new System.Drawing.Point(3, 1094);
			this.RouteToPalliativeTreatGlassButton.Name = "RouteToPalliativeTreatGlassButton";
			this.RouteToPalliativeTreatGlassButton.Size = new System.Drawing.Size(589, 25);
			this.RouteToPalliativeTreatGlassButton.TabIndex = 20;
			this.RouteToPalliativeTreatGlassButton.Text = "Направление на паллиативное лечение";
			this.RouteToPalliativeTreatGlassButton.Click += new System.EventHandler(this.RouteToPalliativeTreatGlassButton_Click);
			// 
			// DelButton
			// 
			this.DelButton.Image = ((System.Drawing.Image)(resources.GetObject("DelButton.Image")));
			this.DelButton.Location = new System.Drawing.Point(598, 1096);
			this.DelButton.Name = "DelButton";
			this.DelButton.Size = new System.Drawing.Size(29, 25);
			this.DelButton.TabIndex = 21;
			this.DelButton.UseVisualStyleBackColor = true;
			this.DelButton.Click += new System.EventHandler(this.DelButton_Click);
			// 
			// button1
			// 
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.Location = new System.Drawing.Point(633, 1065);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(29, 25);
			this.button1.TabIndex = 19;
			this.button1.UseVisualStyleBackColor = true;
			// 
			// PalliativeRecomendationsGlassButton
			// 
			this.PalliativeRecomendationsGlassButton.BackColor = System.Drawing.Color.Transparent;
			this.PalliativeRecomendationsGlassButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PalliativeRecomendationsGlassButton.ForeColor = System.Drawing.Color.Black;
			this.PalliativeRecomendationsGlassButton.GlowColor = System.Drawing.Color.Teal;
			this.PalliativeRecomendationsGlassButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.PalliativeRecomendationsGlassButton.Location = new System.Drawing.Point(3, 1065);
			this.PalliativeRecomendationsGlassButton.Name = "PalliativeRecomendationsGlassButton";
			this.PalliativeRecomendationsGlassButton.Size = new System.Drawing.Size(589, 25);
			this.PalliativeRecomendationsGlassButton.TabIndex = 17;
			this.PalliativeRecomendationsGlassButton.Text = "Рекомендации по паллиативной помощи";
			this.PalliativeRecomendationsGlassButton.Click += new System.EventHandler(this.PalliativeRecomendationsGlassButton_Click);
			// 
			// button2
			// 
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.Location = new System.Drawing.Point(598, 1065);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(29, 25);
			this.button2.TabIndex = 18;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// PainDiagnosisDbcTextBox
			// 
			this.PainDiagnosisDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PainDiagnosisDbcTextBox.Location = new System.Drawing.Point(283, 18);
			this.PainDiagnosisDbcTextBox.Name = "PainDiagnosisDbcTextBox";
			this.PainDiagnosisDbcTextBox.Size = new System.Drawing.Size(370, 20);
			this.PainDiagnosisDbcTextBox.TabIndex = 2;
			// 
			// PainMKBLinkBox
			// 
			this.PainMKBLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PainMKBLinkBox.EnteredText = "";
			this.PainMKBLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PainMKBLinkBox.Location = new System.Drawing.Point(182, 18);
			this.PainMKBLinkBox.Name = "PainMKBLinkBox";
			this.PainMKBLinkBox.Size = new System.Drawing.Size(95, 20);
			this.PainMKBLinkBox.TabIndex = 1;
			this.PainMKBLinkBox.OnEdited += new System.EventHandler(this.PainMKBCodeLinkBox_OnEdited);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 21);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(170, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Диагноз по болевому синдрому";
			// 
			// PainSyndromeDescriptionDbcTextBox
			// 
			this.PainSyndromeDescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.PainSyndromeDescriptionDbcTextBox.Location = new System.Drawing.Point(71, 42);
			this.PainSyndromeDescriptionDbcTextBox.Multiline = true;
			this.PainSyndromeDescriptionDbcTextBox.Name = "PainSyndromeDescriptionDbcTextBox";
			this.PainSyndromeDescriptionDbcTextBox.Size = new System.Drawing.Size(582, 46);
			this.PainSyndromeDescriptionDbcTextBox.TabIndex = 4;
			// 
			// PainDbcCheckBox
			// 
			this.PainDbcCheckBox.AutoSize = true;
			this.PainDbcCheckBox.Location = new System.Drawing.Point(46, 1122);
			this.PainDbcCheckBox.Name = "PainDbcCheckBox";
			this.PainDbcCheckBox.Size = new System.Drawing.Size(139, 17);
			this.PainDbcCheckBox.TabIndex = 23;
			this.PainDbcCheckBox.Text = "Болевой синдром был";
			this.PainDbcCheckBox.UseVisualStyleBackColor = true;
			this.PainDbcCheckBox.CheckedChanged += new System.EventHandler(this.PainDbcCheckBox_CheckedChanged);
			// 
			// AnalgesiaDbcCheckBox
			// 
			this.AnalgesiaDbcCheckBox.AutoSize = true;
			this.AnalgesiaDbcCheckBox.Location = new System.Drawing.Point(191, 1122);
			this.AnalgesiaDbcCheckBox.Name = "AnalgesiaDbcCheckBox";
			this.AnalgesiaDbcCheckBox.Size = new System.Drawing.Size(175, 17);
			this.AnalgesiaDbcCheckBox.TabIndex = 24;
			this.AnalgesiaDbcCheckBox.Text = "Обезболивание проводилось";
			this.AnalgesiaDbcCheckBox.UseVisualStyleBackColor = true;
			// 
			// PainDataGroupBox
			// 
			this.PainDataGroupBox.Controls.Add(this.label10);
			this.PainDataGroupBox.Controls.Add(this.VASHTextBox);
			this.PainDataGroupBox.Controls.Add(this.label8);
			this.PainDataGroupBox.Controls.Add(this.label3);
			this.PainDataGroupBox.Controls.Add(this.VASHTrackBar);
			this.PainDataGroupBox.Controls.Add(this.label1);
			this.PainDataGroupBox.Controls.Add(this.PainSyndromeDescriptionDbcTextBox);
			this.PainDataGroupBox.Controls.Add(this.PainDiagnosisDbcTextBox);
			this.PainDataGroupBox.Controls.Add(this.NOSHTrackBar);
			this.PainDataGroupBox.Controls.Add(this.PainMKBLinkBox);
			this.PainDataGroupBox.Controls.Add(this.label2);
			this.PainDataGroupBox.Controls.Add(this.label7);
			this.PainDataGroupBox.Controls.Add(this.label4);
			this.PainDataGroupBox.Controls.Add(this.label5);
			this.PainDataGroupBox.Controls.Add(this.label6);
			this.PainDataGroupBox.Location = new System.Drawing.Point(3, 1123);
			this.PainDataGroupBox.Name = "PainDataGroupBox";
			this.PainDataGroupBox.Size = new System.Drawing.Size(659, 188);
			this.PainDataGroupBox.TabIndex = 25;
			this.PainDataGroupBox.TabStop = false;
			this.PainDataGroupBox.Text = "Боль:                                                                                                             ";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(277, 168);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(292, 13);
			this.label10.TabIndex = 14;
			this.label10.Text = "0       1       2        3       4       5       6       7       8        9      10";
			// 
			// VASHTextBox
			// 
			this.VASHTextBox.AutoSize = true;
			this.VASHTextBox.Location = new System.Drawing.Point(195, 91);
			this.VASHTextBox.Name = "VASHTextBox";
			this.VASHTextBox.Size = new System.Drawing.Size(0, 13);
			this.VASHTextBox.TabIndex = 6;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(6, 42);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(59, 46);
			this.label8.TabIndex = 3;
			this.label8.Text = "Описание болевого синдрома";
			// 
			// AddContextMenuStrip
			// 
			this.AddContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HospitalStripMenuItem,
            this.NursingStripMenuItem});
			this.AddContextMenuStrip.Name = "AddContextMenuStrip";
			this.AddContextMenuStrip.Size = new System.Drawing.Size(280, 48);
			// 
			// HospitalStripMenuItem
			// 
			this.HospitalStripMenuItem.Name = "HospitalStripMenuItem";
			this.HospitalStripMenuItem.Size = new System.Drawing.Size(279, 22);
			this.HospitalStripMenuItem.Text = "Паллиативная помощь в стационаре";
			this.HospitalStripMenuItem.Click += new System.EventHandler(this.HospitalStripMenuItem_Click);
			// 
			// NursingStripMenuItem
			// 
			this.NursingStripMenuItem.Name = "NursingStripMenuItem";
			this.NursingStripMenuItem.Size = new System.Drawing.Size(279, 22);
			this.NursingStripMenuItem.Text = "Сестринский уход";
			this.NursingStripMenuItem.Click += new System.EventHandler(this.NursingStripMenuItem_Click);
			// 
			// RecipesAddLinkLabel
			// 
			this.RecipesAddLinkLabel.AutoSize = true;
			this.RecipesAddLinkLabel.Location = new System.Drawing.Point(526, 334);
			this.RecipesAddLinkLabel.Name = "RecipesAddLinkLabel";
			this.RecipesAddLinkLabel.Size = new System.Drawing.Size(136, 13);
			this.RecipesAddLinkLabel.TabIndex = 2;
			this.RecipesAddLinkLabel.TabStop = true;
			this.RecipesAddLinkLabel.Text = "Заполнить из посещения";
			this.RecipesAddLinkLabel.Visible = false;
			this.RecipesAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RecipesAddLinkLabel_LinkClicked);
			// 
			// UsedMedicinesAddLinkLabel
			// 
			this.UsedMedicinesAddLinkLabel.AutoSize = true;
			this.UsedMedicinesAddLinkLabel.Location = new System.Drawing.Point(526, 542);
			this.UsedMedicinesAddLinkLabel.Name = "UsedMedicinesAddLinkLabel";
			this.UsedMedicinesAddLinkLabel.Size = new System.Drawing.Size(136, 13);
			this.UsedMedicinesAddLinkLabel.TabIndex = 7;
			this.UsedMedicinesAddLinkLabel.TabStop = true;
			this.UsedMedicinesAddLinkLabel.Text = "Заполнить из посещения";
			this.UsedMedicinesAddLinkLabel.Visible = false;
			this.UsedMedicinesAddLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UsedMedicinesAddLinkLabel_LinkClicked);
			// 
			// PalliativeUsedMedicalEquipmentDbcListView
			// 
			this.PalliativeUsedMedicalEquipmentDbcListView.CanOpenObjects = true;
			this.PalliativeUsedMedicalEquipmentDbcListView.ForceReadOnly = false;
			this.PalliativeUsedMedicalEquipmentDbcListView.FullRowSelect = true;
			this.PalliativeUsedMedicalEquipmentDbcListView.GridLines = true;
			this.PalliativeUsedMedicalEquipmentDbcListView.HideSelection = false;
			this.PalliativeUsedMedicalEquipmentDbcListView.Location = new System.Drawing.Point(3, 662);
			this.PalliativeUsedMedicalEquipmentDbcListView.Name = "PalliativeUsedMedicalEquipmentDbcListView";
			this.PalliativeUsedMedicalEquipmentDbcListView.SelectedObject = null;
			this.PalliativeUsedMedicalEquipmentDbcListView.ShowItemToolTips = true;
			this.PalliativeUsedMedicalEquipmentDbcListView.Size = new System.Drawing.Size(659, 85);
			this.PalliativeUsedMedicalEquipmentDbcListView.StyleType = null;
			this.PalliativeUsedMedicalEquipmentDbcListView.TabIndex = 10;
			this.PalliativeUsedMedicalEquipmentDbcListView.UseCompatibleStateImageBehavior = false;
			this.PalliativeUsedMedicalEquipmentDbcListView.View = System.Windows.Forms.View.Details;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(3, 646);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(203, 13);
			this.label9.TabIndex = 9;
			this.label9.Text = "Наличие медицинского оборудования:";
			// 
			// PalliativeEveryDayFeedingDbcListView2
			// 
			this.PalliativeEveryDayFeedingDbcListView2.CanOpenObjects = true;
			this.PalliativeEveryDayFeedingDbcListView2.ForceReadOnly = false;
			this.PalliativeEveryDayFeedingDbcListView2.FullRowSelect = true;
			this.PalliativeEveryDayFeedingDbcListView2.GridLines = true;
			this.PalliativeEveryDayFeedingDbcListView2.HideSelection = false;
			this.PalliativeEveryDayFeedingDbcListView2.Location = new System.Drawing.Point(3, 870);
			this.PalliativeEveryDayFeedingDbcListView2.Name = "PalliativeEveryDayFeedingDbcListView2";
			this.PalliativeEveryDayFeedingDbcListView2.SelectedObject = null;
			this.PalliativeEveryDayFeedingDbcListView2.ShowItemToolTips = true;
			this.PalliativeEveryDayFeedingDbcListView2.Size = new System.Drawing.Size(659, 85);
			this.PalliativeEveryDayFeedingDbcListView2.StyleType = null;
			this.PalliativeEveryDayFeedingDbcListView2.TabIndex = 14;
			this.PalliativeEveryDayFeedingDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PalliativeEveryDayFeedingDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(3, 854);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(53, 13);
			this.label12.TabIndex = 13;
			this.label12.Text = "Питание:";
			// 
			// ConsumableEquipmentDbcListView
			// 
			this.ConsumableEquipmentDbcListView.CanOpenObjects = true;
			this.ConsumableEquipmentDbcListView.ForceReadOnly = false;
			this.ConsumableEquipmentDbcListView.FullRowSelect = true;
			this.ConsumableEquipmentDbcListView.GridLines = true;
			this.ConsumableEquipmentDbcListView.HideSelection = false;
			this.ConsumableEquipmentDbcListView.Location = new System.Drawing.Point(3, 974);
			this.ConsumableEquipmentDbcListView.Name = "ConsumableEquipmentDbcListView";
			this.ConsumableEquipmentDbcListView.SelectedObject = null;
			this.ConsumableEquipmentDbcListView.ShowItemToolTips = true;
			this.ConsumableEquipmentDbcListView.Size = new System.Drawing.Size(659, 85);
			this.ConsumableEquipmentDbcListView.StyleType = null;
			this.ConsumableEquipmentDbcListView.TabIndex = 16;
			this.ConsumableEquipmentDbcListView.UseCompatibleStateImageBehavior = false;
			this.ConsumableEquipmentDbcListView.View = System.Windows.Forms.View.Details;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(3, 958);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(145, 13);
			this.label13.TabIndex = 15;
			this.label13.Text = "Наличие стом и катетеров:";
			// 
			// NeededEquipmentDbcListView2
			// 
			this.NeededEquipmentDbcListView2.CanOpenObjects = true;
			this.NeededEquipmentDbcListView2.ForceReadOnly = false;
			this.NeededEquipmentDbcListView2.FullRowSelect = true;
			this.NeededEquipmentDbcListView2.GridLines = true;
			this.NeededEquipmentDbcListView2.HideSelection = false;
			this.NeededEquipmentDbcListView2.Location = new System.Drawing.Point(3, 766);
			this.NeededEquipmentDbcListView2.Name = "NeededEquipmentDbcListView2";
			this.NeededEquipmentDbcListView2.SelectedObject = null;
			this.NeededEquipmentDbcListView2.ShowItemToolTips = true;
			this.NeededEquipmentDbcListView2.Size = new System.Drawing.Size(659, 85);
			this.NeededEquipmentDbcListView2.StyleType = null;
			this.NeededEquipmentDbcListView2.TabIndex = 12;
			this.NeededEquipmentDbcListView2.UseCompatibleStateImageBehavior = false;
			this.NeededEquipmentDbcListView2.View = System.Windows.Forms.View.Details;
			this.NeededEquipmentDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.NeededEquipmentDbcListView2_OnAdd);
			this.NeededEquipmentDbcListView2.OnEdited += new System.EventHandler(this.NeededEquipmentDbcListView2_OnEdited);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(3, 750);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(149, 13);
			this.label14.TabIndex = 11;
			this.label14.Text = "Нуждается в оборудовании:";
			// 
			// PalliativeCareRecordForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.NeededEquipmentDbcListView2);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.ConsumableEquipmentDbcListView);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.PalliativeEveryDayFeedingDbcListView2);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.PalliativeUsedMedicalEquipmentDbcListView);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.PalliativeUsedMedicinessDbcListView2);
			this.Controls.Add(this.PalliativeCaresDbcListView2);
			this.Controls.Add(this.PalliativeRecipesDbcListView2);
			this.Controls.Add(this.RecipesAddLinkLabel);
			this.Controls.Add(this.RouteToPalliativeTreatGlassButton);
			this.Controls.Add(this.AnalgesiaDbcCheckBox);
			this.Controls.Add(this.PainDbcCheckBox);
			this.Controls.Add(this.PainDataGroupBox);
			this.Controls.Add(this.PrintFirstPatExamButton);
			this.Controls.Add(this.DelButton);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.PalliativeRecomendationsGlassButton);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.BaseDataGroupBox);
			this.Controls.Add(this.PalliativeRecipesLabel);
			this.Controls.Add(this.PalliativeCaresLabel);
			this.Controls.Add(this.PalliativeUsedMedicinessLabel);
			this.Controls.Add(this.UsedMedicinesAddLinkLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(685, 1314);
			this.MinimumSize = new System.Drawing.Size(685, 739);
			this.Name = "PalliativeCareRecordForm";
			this.Size = new System.Drawing.Size(685, 1314);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VASHTrackBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NOSHTrackBar)).EndInit();
			this.BaseDataGroupBox.ResumeLayout(false);
			this.BaseDataGroupBox.PerformLayout();
			this.PainDataGroupBox.ResumeLayout(false);
			this.PainDataGroupBox.PerformLayout();
			this.AddContextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

    }

    private PriteTra.UI.DbcComboBoxTbl PalliativeCareTermsDbcComboBoxTbl;
    private PriteTra.UI.DbcComboBoxTbl PatientGroupDbcComboBoxTbl;
    private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
    private PriteTra.UI.DbcComboBoxTbl PalliativeCareProvidedDbcComboBoxTbl;
    private PriteTra.UI.DbcListView2 PalliativeRecipesDbcListView2;
    private PriteTra.UI.DbcListView2 PalliativeCaresDbcListView2;
    private PriteTra.UI.DbcListView2 PalliativeUsedMedicinessDbcListView2;
    private System.Windows.Forms.Label DateLabel;
    private System.Windows.Forms.Label PalliativeCareTermsLabel;
    private System.Windows.Forms.Label PatientGroupLabel;
    private System.Windows.Forms.Label PostLabel;
    private System.Windows.Forms.Label PalliativeCareProvidedLabel;
    private System.Windows.Forms.Label PalliativeRecipesLabel;
    private System.Windows.Forms.Label PalliativeCaresLabel;
    private System.Windows.Forms.Label PalliativeUsedMedicinessLabel;
    private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TrackBar NOSHTrackBar;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.GroupBox BaseDataGroupBox;
    private System.Windows.Forms.Button PrintFirstPatExamButton;
    private PriteTra.UI.GlassButton RouteToPalliativeTreatGlassButton;
    private System.Windows.Forms.Button DelButton;
    private System.Windows.Forms.Button button1;
    private PriteTra.UI.GlassButton PalliativeRecomendationsGlassButton;
    private System.Windows.Forms.Button button2;
    private PriteTra.UI.DbcTextBox DiagnosisDbcTextBox;
    private PriteTra.UI.MKBCodeLinkBox MKBLinkBox;
    private System.Windows.Forms.Label label15;
    private PriteTra.UI.DbcTextBox PainDiagnosisDbcTextBox;
    private PriteTra.UI.MKBCodeLinkBox PainMKBLinkBox;
    private System.Windows.Forms.Label label7;
    private PriteTra.UI.DbcTextBox PainSyndromeDescriptionDbcTextBox;
    private PriteTra.UI.DbcCheckBox PainDbcCheckBox;
    private PriteTra.UI.DbcCheckBox AnalgesiaDbcCheckBox;
    private System.Windows.Forms.GroupBox PainDataGroupBox;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TrackBar VASHTrackBar;
    private System.Windows.Forms.ContextMenuStrip AddContextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem HospitalStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem NursingStripMenuItem;
    private System.Windows.Forms.LinkLabel RecipesAddLinkLabel;
    private System.Windows.Forms.LinkLabel UsedMedicinesAddLinkLabel;
    private PriteTra.UI.DbcListView2 PalliativeUsedMedicalEquipmentDbcListView;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.LinkLabel linkLabel1;
    private System.Windows.Forms.Label VASHTextBox;
    private System.Windows.Forms.Label label10;
    private PriteTra.UI.DbcListView2 AssociatedDiseasesDbcListView2;
    private System.Windows.Forms.Label label11;
    private PriteTra.UI.DbcListView2 PalliativeEveryDayFeedingDbcListView2;
    private System.Windows.Forms.Label label12;
    private PriteTra.UI.DbcListView2 ConsumableEquipmentDbcListView;
    private System.Windows.Forms.Label label13;
    private PriteTra.UI.DbcListView2 NeededEquipmentDbcListView2;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label17;
    private PriteTra.UI.DbcCheckBox PelvicDysfunctionDbcCheckBox;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label19;
    private PriteTra.UI.AKUZNumBox WeightDbcNumBox;
    private PriteTra.UI.AKUZNumBox HeightDbcNumBox;
	private System.Windows.Forms.LinkLabel CopyLinkLabel;
    }
}
