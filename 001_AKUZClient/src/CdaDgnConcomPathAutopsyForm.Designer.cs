using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Controls.SimpleControls;
using PriteTra.Controls.LinkControls;
using PriteTra.Controls.ServicesControls;
using PriteTra.Controls.ListControls;
using PriteTra.Controls.DocumentControls;
using PriteTra.Processes;
using PriteTra.Controls.AddressControls;
using PriteTra.UI;
using PriteTra.UI.Controls;
using PriteTra.UI.FiltersControls;
using PriteTra.UI.TreeFiltersControls;

namespace AKUZ.Client
{
    public partial class CdaDgnConcomPathAutopsyForm
    {
        private System.ComponentModel.IContainer components;
        #region Designer generated code

		/// <summary>
		/// Clean up any resources being used.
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
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.ConsiliumDgnStagingSystemsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.label9 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.SuspicionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExecutionTimeLabel = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.SuspicionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosisDescriptionLabel = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.SusDgnDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SusDgnMkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
            this.MkbLabel = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.PatientAgeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.label3 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.EhrRusLsbf6mftcsVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label6 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.EhrRus2hs5m3ssnlVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label8 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.EhrRusM9JU40C9NCVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label10 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.EhrRusNk0369VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label11 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.EhrRus5ghj6na301VLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.label5 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.ConsiliumDgnNk0444LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.PatientNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label7 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.IsUnderlyingTumorDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label12 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.label13 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.label14 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.ConsiliumDgnRiskgroupsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader4 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.label15 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.label16 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.label17 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.label18 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.ConsiliumDgnConfMethodsVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader5 = ( (System.Windows.Forms.ColumnHeader)( new System.Windows.Forms.ColumnHeader() ) );
            this.EhrRusNk0466VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVaerkaoh7mVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNk0467VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusOmgv473n1gVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusKafr0muv26VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label19 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.EhrRusKc6jlhpnghVcLibLinkBox1 = new PriteTra.UI.VCLibLinkBox();
            this.ClinicalDiagnosisdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label20 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.label21 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.CdaDgnNosologicalUnitvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusP5SPKC6M8QVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.label22 = ( (System.Windows.Forms.Label)( new System.Windows.Forms.Label() ) );
            this.EhrRusBo2nf8pt7nvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsiliumDgnStagingSystemsVcLibListView
            // 
            this.ConsiliumDgnStagingSystemsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnStagingSystemsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.ConsiliumDgnStagingSystemsVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnStagingSystemsVcLibListView.GridLines = true;
            this.ConsiliumDgnStagingSystemsVcLibListView.HeaderImages = null;
            this.ConsiliumDgnStagingSystemsVcLibListView.HideSelection = false;
            this.ConsiliumDgnStagingSystemsVcLibListView.Location = new System.Drawing.Point(15, 395);
            this.ConsiliumDgnStagingSystemsVcLibListView.MultiSelect = false;
            this.ConsiliumDgnStagingSystemsVcLibListView.Name = "ConsiliumDgnStagingSystemsVcLibListView";
            this.ConsiliumDgnStagingSystemsVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnStagingSystemsVcLibListView.SelectedObject = null;
            this.ConsiliumDgnStagingSystemsVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnStagingSystemsVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnStagingSystemsVcLibListView.StyleType = null;
            this.ConsiliumDgnStagingSystemsVcLibListView.TabIndex = 18;
            this.ConsiliumDgnStagingSystemsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnStagingSystemsVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnStagingSystemsVcLibListView.ViewFilter = null;
            this.ConsiliumDgnStagingSystemsVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnStagingSystemsVcLibListView_DoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Наименование";
            this.columnHeader3.Width = 350;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(12, 379);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(154, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Система стадирования ЗНО:";
            // 
            // SuspicionTimeVcLibDateBox
            // 
            this.SuspicionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SuspicionTimeVcLibDateBox.ButtonVisible = false;
            this.SuspicionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.SuspicionTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.SuspicionTimeVcLibDateBox.Location = new System.Drawing.Point(331, 62);
            this.SuspicionTimeVcLibDateBox.Name = "SuspicionTimeVcLibDateBox";
            this.SuspicionTimeVcLibDateBox.Size = new System.Drawing.Size(61, 20);
            this.SuspicionTimeVcLibDateBox.TabIndex = 4;
            // 
            // ExecutionTimeLabel
            // 
            this.ExecutionTimeLabel.AutoSize = true;
            this.ExecutionTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ExecutionTimeLabel.Location = new System.Drawing.Point(11, 46);
            this.ExecutionTimeLabel.Name = "ExecutionTimeLabel";
            this.ExecutionTimeLabel.Size = new System.Drawing.Size(159, 13);
            this.ExecutionTimeLabel.TabIndex = 2;
            this.ExecutionTimeLabel.Text = "Дата установления диагноза:";
            // 
            // SuspicionDateVCLibDateBox
            // 
            this.SuspicionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SuspicionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SuspicionDateVCLibDateBox.Location = new System.Drawing.Point(14, 62);
            this.SuspicionDateVCLibDateBox.Name = "SuspicionDateVCLibDateBox";
            this.SuspicionDateVCLibDateBox.Size = new System.Drawing.Size(311, 20);
            this.SuspicionDateVCLibDateBox.TabIndex = 3;
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(12, 196);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(166, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 9;
            this.DiagnosisDescriptionLabel.Text = "Описание диагноза по МКБ-10:";
            // 
            // SusDgnDescDbcTextBox
            // 
            this.SusDgnDescDbcTextBox.Location = new System.Drawing.Point(14, 212);
            this.SusDgnDescDbcTextBox.Multiline = true;
            this.SusDgnDescDbcTextBox.Name = "SusDgnDescDbcTextBox";
            this.SusDgnDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SusDgnDescDbcTextBox.Size = new System.Drawing.Size(378, 44);
            this.SusDgnDescDbcTextBox.TabIndex = 10;
            // 
            // SusDgnMkbLinkBox
            // 
            this.SusDgnMkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SusDgnMkbLinkBox.EnteredText = "";
            this.SusDgnMkbLinkBox.Location = new System.Drawing.Point(14, 173);
            this.SusDgnMkbLinkBox.Name = "SusDgnMkbLinkBox";
            this.SusDgnMkbLinkBox.Size = new System.Drawing.Size(378, 20);
            this.SusDgnMkbLinkBox.TabIndex = 8;
            this.SusDgnMkbLinkBox.OnEdited += new System.EventHandler(this.SusDgnMkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(11, 157);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(85, 13);
            this.MkbLabel.TabIndex = 7;
            this.MkbLabel.Text = "Код по МКБ-10:";
            // 
            // PatientAgeDbcTextBox
            // 
            this.PatientAgeDbcTextBox.Location = new System.Drawing.Point(14, 317);
            this.PatientAgeDbcTextBox.Name = "PatientAgeDbcTextBox";
            this.PatientAgeDbcTextBox.OnlyNumber = true;
            this.PatientAgeDbcTextBox.Size = new System.Drawing.Size(378, 20);
            this.PatientAgeDbcTextBox.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 300);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(382, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Возраст пациента на дату установления впервые в жизни диагноза ЗНО:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 340);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(181, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Стадия опухолевого заболевания:";
            // 
            // EhrRusLsbf6mftcsVcLibLinkBox
            // 
            this.EhrRusLsbf6mftcsVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusLsbf6mftcsVcLibLinkBox.EnteredText = "";
            this.EhrRusLsbf6mftcsVcLibLinkBox.Location = new System.Drawing.Point(15, 356);
            this.EhrRusLsbf6mftcsVcLibLinkBox.Name = "EhrRusLsbf6mftcsVcLibLinkBox";
            this.EhrRusLsbf6mftcsVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusLsbf6mftcsVcLibLinkBox.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 504);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(371, 13);
            this.label6.TabIndex = 21;
            this.label6.Text = "Диагноз (классиф-я опухолей гемопоэтической и лимфоидной тканей):";
            // 
            // EhrRus2hs5m3ssnlVcLibLinkBox
            // 
            this.EhrRus2hs5m3ssnlVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus2hs5m3ssnlVcLibLinkBox.EnteredText = "";
            this.EhrRus2hs5m3ssnlVcLibLinkBox.Location = new System.Drawing.Point(15, 521);
            this.EhrRus2hs5m3ssnlVcLibLinkBox.Name = "EhrRus2hs5m3ssnlVcLibLinkBox";
            this.EhrRus2hs5m3ssnlVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus2hs5m3ssnlVcLibLinkBox.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(12, 546);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Топография опухоли:";
            // 
            // EhrRusM9JU40C9NCVcLibLinkBox
            // 
            this.EhrRusM9JU40C9NCVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusM9JU40C9NCVcLibLinkBox.EnteredText = "";
            this.EhrRusM9JU40C9NCVcLibLinkBox.Location = new System.Drawing.Point(15, 563);
            this.EhrRusM9JU40C9NCVcLibLinkBox.Name = "EhrRusM9JU40C9NCVcLibLinkBox";
            this.EhrRusM9JU40C9NCVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusM9JU40C9NCVcLibLinkBox.TabIndex = 24;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(12, 587);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Сторона поражения:";
            // 
            // EhrRusNk0369VcLibLinkBox
            // 
            this.EhrRusNk0369VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNk0369VcLibLinkBox.EnteredText = "";
            this.EhrRusNk0369VcLibLinkBox.Location = new System.Drawing.Point(15, 604);
            this.EhrRusNk0369VcLibLinkBox.Name = "EhrRusNk0369VcLibLinkBox";
            this.EhrRusNk0369VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusNk0369VcLibLinkBox.TabIndex = 26;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(11, 628);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(166, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Морфологический тип опухоли:";
            // 
            // EhrRus5ghj6na301VLibLinkBox
            // 
            this.EhrRus5ghj6na301VLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5ghj6na301VLibLinkBox.EnteredText = "";
            this.EhrRus5ghj6na301VLibLinkBox.Location = new System.Drawing.Point(14, 645);
            this.EhrRus5ghj6na301VLibLinkBox.Name = "EhrRus5ghj6na301VLibLinkBox";
            this.EhrRus5ghj6na301VLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRus5ghj6na301VLibLinkBox.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(409, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "Локализация метастазов:";
            // 
            // ConsiliumDgnDgu0h3gbk1LinksVcLibListView
            // 
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.GridLines = true;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.HeaderImages = null;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.HideSelection = false;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Location = new System.Drawing.Point(412, 68);
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.MultiSelect = false;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Name = "ConsiliumDgnDgu0h3gbk1LinksVcLibListView";
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.SelectedObject = null;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.StyleType = null;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.TabIndex = 32;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.ViewFilter = null;
            this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 350;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(409, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(351, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Локализация отдаленных метастазов (при IV стадии заболевания):";
            // 
            // ConsiliumDgnNk0444LinksVcLibListView
            // 
            this.ConsiliumDgnNk0444LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnNk0444LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.ConsiliumDgnNk0444LinksVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnNk0444LinksVcLibListView.GridLines = true;
            this.ConsiliumDgnNk0444LinksVcLibListView.HeaderImages = null;
            this.ConsiliumDgnNk0444LinksVcLibListView.HideSelection = false;
            this.ConsiliumDgnNk0444LinksVcLibListView.Location = new System.Drawing.Point(412, 155);
            this.ConsiliumDgnNk0444LinksVcLibListView.MultiSelect = false;
            this.ConsiliumDgnNk0444LinksVcLibListView.Name = "ConsiliumDgnNk0444LinksVcLibListView";
            this.ConsiliumDgnNk0444LinksVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnNk0444LinksVcLibListView.SelectedObject = null;
            this.ConsiliumDgnNk0444LinksVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnNk0444LinksVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnNk0444LinksVcLibListView.StyleType = null;
            this.ConsiliumDgnNk0444LinksVcLibListView.TabIndex = 34;
            this.ConsiliumDgnNk0444LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnNk0444LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnNk0444LinksVcLibListView.ViewFilter = null;
            this.ConsiliumDgnNk0444LinksVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnNk0444LinksVcLibListView_DoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 350;
            // 
            // PatientNumberDbcTextBox
            // 
            this.PatientNumberDbcTextBox.Location = new System.Drawing.Point(412, 242);
            this.PatientNumberDbcTextBox.Name = "PatientNumberDbcTextBox";
            this.PatientNumberDbcTextBox.OnlyNumber = true;
            this.PatientNumberDbcTextBox.Size = new System.Drawing.Size(378, 20);
            this.PatientNumberDbcTextBox.TabIndex = 36;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(409, 223);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(293, 13);
            this.label7.TabIndex = 35;
            this.label7.Text = "Порядковый номер данной опухоли у данного больного:";
            // 
            // IsUnderlyingTumorDbcCheckBox
            // 
            this.IsUnderlyingTumorDbcCheckBox.AutoSize = true;
            this.IsUnderlyingTumorDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsUnderlyingTumorDbcCheckBox.Location = new System.Drawing.Point(412, 268);
            this.IsUnderlyingTumorDbcCheckBox.Name = "IsUnderlyingTumorDbcCheckBox";
            this.IsUnderlyingTumorDbcCheckBox.Size = new System.Drawing.Size(164, 17);
            this.IsUnderlyingTumorDbcCheckBox.TabIndex = 37;
            this.IsUnderlyingTumorDbcCheckBox.Text = "Признак основной опухоли";
            this.IsUnderlyingTumorDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(409, 288);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(206, 13);
            this.label12.TabIndex = 38;
            this.label12.Text = "Вид первично-множественной опухоли:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(409, 330);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(181, 13);
            this.label13.TabIndex = 40;
            this.label13.Text = "Состояние опухолевого процесса:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(409, 375);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(128, 13);
            this.label14.TabIndex = 42;
            this.label14.Text = "Группа риска пациента:";
            // 
            // ConsiliumDgnRiskgroupsVcLibListView
            // 
            this.ConsiliumDgnRiskgroupsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnRiskgroupsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.ConsiliumDgnRiskgroupsVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnRiskgroupsVcLibListView.GridLines = true;
            this.ConsiliumDgnRiskgroupsVcLibListView.HeaderImages = null;
            this.ConsiliumDgnRiskgroupsVcLibListView.HideSelection = false;
            this.ConsiliumDgnRiskgroupsVcLibListView.Location = new System.Drawing.Point(412, 394);
            this.ConsiliumDgnRiskgroupsVcLibListView.MultiSelect = false;
            this.ConsiliumDgnRiskgroupsVcLibListView.Name = "ConsiliumDgnRiskgroupsVcLibListView";
            this.ConsiliumDgnRiskgroupsVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnRiskgroupsVcLibListView.SelectedObject = null;
            this.ConsiliumDgnRiskgroupsVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnRiskgroupsVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnRiskgroupsVcLibListView.StyleType = null;
            this.ConsiliumDgnRiskgroupsVcLibListView.TabIndex = 43;
            this.ConsiliumDgnRiskgroupsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnRiskgroupsVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnRiskgroupsVcLibListView.ViewFilter = null;
            this.ConsiliumDgnRiskgroupsVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnRiskgroupsVcLibListView_DoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Наименование";
            this.columnHeader4.Width = 350;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(409, 462);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 13);
            this.label15.TabIndex = 44;
            this.label15.Text = "Клиническая группа:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(409, 504);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(135, 13);
            this.label16.TabIndex = 46;
            this.label16.Text = "Форма бластного криза:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(409, 544);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(231, 13);
            this.label17.TabIndex = 48;
            this.label17.Text = "Фаза течения хронического миелолейкоза:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(409, 586);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(174, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "Метод подтверждения диагноза:";
            // 
            // ConsiliumDgnConfMethodsVcLibListView
            // 
            this.ConsiliumDgnConfMethodsVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConsiliumDgnConfMethodsVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.ConsiliumDgnConfMethodsVcLibListView.FullRowSelect = true;
            this.ConsiliumDgnConfMethodsVcLibListView.GridLines = true;
            this.ConsiliumDgnConfMethodsVcLibListView.HeaderImages = null;
            this.ConsiliumDgnConfMethodsVcLibListView.HideSelection = false;
            this.ConsiliumDgnConfMethodsVcLibListView.Location = new System.Drawing.Point(412, 604);
            this.ConsiliumDgnConfMethodsVcLibListView.MultiSelect = false;
            this.ConsiliumDgnConfMethodsVcLibListView.Name = "ConsiliumDgnConfMethodsVcLibListView";
            this.ConsiliumDgnConfMethodsVcLibListView.OwnerDraw = true;
            this.ConsiliumDgnConfMethodsVcLibListView.SelectedObject = null;
            this.ConsiliumDgnConfMethodsVcLibListView.ShowItemToolTips = true;
            this.ConsiliumDgnConfMethodsVcLibListView.Size = new System.Drawing.Size(377, 63);
            this.ConsiliumDgnConfMethodsVcLibListView.StyleType = null;
            this.ConsiliumDgnConfMethodsVcLibListView.TabIndex = 51;
            this.ConsiliumDgnConfMethodsVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ConsiliumDgnConfMethodsVcLibListView.View = System.Windows.Forms.View.Details;
            this.ConsiliumDgnConfMethodsVcLibListView.ViewFilter = null;
            this.ConsiliumDgnConfMethodsVcLibListView.DoubleClick += new System.EventHandler(this.ConsiliumDgnConfMethodsVcLibListView_DoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Наименование";
            this.columnHeader5.Width = 350;
            // 
            // EhrRusNk0466VcLibLinkBox
            // 
            this.EhrRusNk0466VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNk0466VcLibLinkBox.EnteredText = "";
            this.EhrRusNk0466VcLibLinkBox.Location = new System.Drawing.Point(412, 307);
            this.EhrRusNk0466VcLibLinkBox.Name = "EhrRusNk0466VcLibLinkBox";
            this.EhrRusNk0466VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusNk0466VcLibLinkBox.TabIndex = 39;
            // 
            // EhrRusVaerkaoh7mVcLibLinkBox
            // 
            this.EhrRusVaerkaoh7mVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusVaerkaoh7mVcLibLinkBox.EnteredText = "";
            this.EhrRusVaerkaoh7mVcLibLinkBox.Location = new System.Drawing.Point(412, 349);
            this.EhrRusVaerkaoh7mVcLibLinkBox.Name = "EhrRusVaerkaoh7mVcLibLinkBox";
            this.EhrRusVaerkaoh7mVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusVaerkaoh7mVcLibLinkBox.TabIndex = 41;
            // 
            // EhrRusNk0467VcLibLinkBox
            // 
            this.EhrRusNk0467VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNk0467VcLibLinkBox.EnteredText = "";
            this.EhrRusNk0467VcLibLinkBox.Location = new System.Drawing.Point(412, 480);
            this.EhrRusNk0467VcLibLinkBox.Name = "EhrRusNk0467VcLibLinkBox";
            this.EhrRusNk0467VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusNk0467VcLibLinkBox.TabIndex = 45;
            // 
            // EhrRusOmgv473n1gVcLibLinkBox
            // 
            this.EhrRusOmgv473n1gVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusOmgv473n1gVcLibLinkBox.EnteredText = "";
            this.EhrRusOmgv473n1gVcLibLinkBox.Location = new System.Drawing.Point(412, 521);
            this.EhrRusOmgv473n1gVcLibLinkBox.Name = "EhrRusOmgv473n1gVcLibLinkBox";
            this.EhrRusOmgv473n1gVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusOmgv473n1gVcLibLinkBox.TabIndex = 47;
            // 
            // EhrRusKafr0muv26VcLibLinkBox
            // 
            this.EhrRusKafr0muv26VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKafr0muv26VcLibLinkBox.EnteredText = "";
            this.EhrRusKafr0muv26VcLibLinkBox.Location = new System.Drawing.Point(412, 561);
            this.EhrRusKafr0muv26VcLibLinkBox.Name = "EhrRusKafr0muv26VcLibLinkBox";
            this.EhrRusKafr0muv26VcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusKafr0muv26VcLibLinkBox.TabIndex = 49;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(11, 463);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "Диагноз ICCC-3:";
            // 
            // EhrRusKc6jlhpnghVcLibLinkBox1
            // 
            this.EhrRusKc6jlhpnghVcLibLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusKc6jlhpnghVcLibLinkBox1.EnteredText = "";
            this.EhrRusKc6jlhpnghVcLibLinkBox1.Location = new System.Drawing.Point(14, 479);
            this.EhrRusKc6jlhpnghVcLibLinkBox1.Name = "EhrRusKc6jlhpnghVcLibLinkBox1";
            this.EhrRusKc6jlhpnghVcLibLinkBox1.Size = new System.Drawing.Size(378, 20);
            this.EhrRusKc6jlhpnghVcLibLinkBox1.TabIndex = 20;
            // 
            // ClinicalDiagnosisdbcTextBox
            // 
            this.ClinicalDiagnosisdbcTextBox.Location = new System.Drawing.Point(14, 99);
            this.ClinicalDiagnosisdbcTextBox.Multiline = true;
            this.ClinicalDiagnosisdbcTextBox.Name = "ClinicalDiagnosisdbcTextBox";
            this.ClinicalDiagnosisdbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ClinicalDiagnosisdbcTextBox.Size = new System.Drawing.Size(379, 53);
            this.ClinicalDiagnosisdbcTextBox.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(12, 83);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Клинический диагноз:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(11, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(211, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Вид нозологической единицы диагноза:";
            // 
            // CdaDgnNosologicalUnitvcLibLinkBox
            // 
            this.CdaDgnNosologicalUnitvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaDgnNosologicalUnitvcLibLinkBox.EnteredText = "";
            this.CdaDgnNosologicalUnitvcLibLinkBox.Location = new System.Drawing.Point(14, 23);
            this.CdaDgnNosologicalUnitvcLibLinkBox.Name = "CdaDgnNosologicalUnitvcLibLinkBox";
            this.CdaDgnNosologicalUnitvcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.CdaDgnNosologicalUnitvcLibLinkBox.TabIndex = 1;
            // 
            // EhrRusP5SPKC6M8QVcLibLinkBox
            // 
            this.EhrRusP5SPKC6M8QVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusP5SPKC6M8QVcLibLinkBox.EnteredText = "";
            this.EhrRusP5SPKC6M8QVcLibLinkBox.Location = new System.Drawing.Point(411, 23);
            this.EhrRusP5SPKC6M8QVcLibLinkBox.Name = "EhrRusP5SPKC6M8QVcLibLinkBox";
            this.EhrRusP5SPKC6M8QVcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusP5SPKC6M8QVcLibLinkBox.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(408, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "Степень дифференцировки опухоли:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(11, 260);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(171, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "Профиль медицинской помощи:";
            // 
            // EhrRusBo2nf8pt7nvcLibLinkBox
            // 
            this.EhrRusBo2nf8pt7nvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusBo2nf8pt7nvcLibLinkBox.EnteredText = "";
            this.EhrRusBo2nf8pt7nvcLibLinkBox.Location = new System.Drawing.Point(15, 277);
            this.EhrRusBo2nf8pt7nvcLibLinkBox.Name = "EhrRusBo2nf8pt7nvcLibLinkBox";
            this.EhrRusBo2nf8pt7nvcLibLinkBox.Size = new System.Drawing.Size(378, 20);
            this.EhrRusBo2nf8pt7nvcLibLinkBox.TabIndex = 12;
            // 
            // CdaDgnConcomPathAutopsyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.EhrRusP5SPKC6M8QVcLibLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.IsUnderlyingTumorDbcCheckBox);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.PatientNumberDbcTextBox);
            this.Controls.Add(this.PatientAgeDbcTextBox);
            this.Controls.Add(this.ClinicalDiagnosisdbcTextBox);
            this.Controls.Add(this.SusDgnDescDbcTextBox);
            this.Controls.Add(this.SusDgnMkbLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.SuspicionTimeVcLibDateBox);
            this.Controls.Add(this.ExecutionTimeLabel);
            this.Controls.Add(this.SuspicionDateVCLibDateBox);
            this.Controls.Add(this.ConsiliumDgnRiskgroupsVcLibListView);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.ConsiliumDgnNk0444LinksVcLibListView);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ConsiliumDgnConfMethodsVcLibListView);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.ConsiliumDgnDgu0h3gbk1LinksVcLibListView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ConsiliumDgnStagingSystemsVcLibListView);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.EhrRus5ghj6na301VLibLinkBox);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.EhrRusNk0369VcLibLinkBox);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.EhrRusM9JU40C9NCVcLibLinkBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CdaDgnNosologicalUnitvcLibLinkBox);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.EhrRusBo2nf8pt7nvcLibLinkBox);
            this.Controls.Add(this.EhrRusKc6jlhpnghVcLibLinkBox1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.EhrRus2hs5m3ssnlVcLibLinkBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.EhrRusKafr0muv26VcLibLinkBox);
            this.Controls.Add(this.EhrRusOmgv473n1gVcLibLinkBox);
            this.Controls.Add(this.EhrRusNk0467VcLibLinkBox);
            this.Controls.Add(this.EhrRusVaerkaoh7mVcLibLinkBox);
            this.Controls.Add(this.EhrRusNk0466VcLibLinkBox);
            this.Controls.Add(this.EhrRusLsbf6mftcsVcLibLinkBox);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(800, 672);
            this.MinimumSize = new System.Drawing.Size(800, 672);
            this.Name = "CdaDgnConcomPathAutopsyForm";
            this.Size = new System.Drawing.Size(800, 672);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        protected VCLibListView ConsiliumDgnStagingSystemsVcLibListView;
        private ColumnHeader columnHeader3;
        private Label label9;
        private VCLibDateBox SuspicionTimeVcLibDateBox;
        private Label ExecutionTimeLabel;
        private VCLibDateBox SuspicionDateVCLibDateBox;
        private Label DiagnosisDescriptionLabel;
        private DbcTextBox SusDgnDescDbcTextBox;
        private PriteTra.UI.MKBCodeLinkBox SusDgnMkbLinkBox;
        private Label MkbLabel;
        private DbcTextBox PatientAgeDbcTextBox;
        private Label label1;
        private Label label3;
        private VCLibLinkBox EhrRusLsbf6mftcsVcLibLinkBox;
        private Label label6;
        private VCLibLinkBox EhrRus2hs5m3ssnlVcLibLinkBox;
        private Label label8;
        private VCLibLinkBox EhrRusM9JU40C9NCVcLibLinkBox;
        private Label label10;
        private VCLibLinkBox EhrRusNk0369VcLibLinkBox;
        private Label label11;
        private VCLibLinkBox EhrRus5ghj6na301VLibLinkBox;
        private Label label4;
        protected VCLibListView ConsiliumDgnDgu0h3gbk1LinksVcLibListView;
        private ColumnHeader columnHeader1;
        private Label label5;
        protected VCLibListView ConsiliumDgnNk0444LinksVcLibListView;
        private ColumnHeader columnHeader2;
        private DbcTextBox PatientNumberDbcTextBox;
        private Label label7;
        private DbcCheckBox IsUnderlyingTumorDbcCheckBox;
        private Label label12;
        private Label label13;
        private Label label14;
        protected VCLibListView ConsiliumDgnRiskgroupsVcLibListView;
        private ColumnHeader columnHeader4;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        protected VCLibListView ConsiliumDgnConfMethodsVcLibListView;
        private ColumnHeader columnHeader5;
        private VCLibLinkBox EhrRusNk0466VcLibLinkBox;
        private VCLibLinkBox EhrRusVaerkaoh7mVcLibLinkBox;
        private VCLibLinkBox EhrRusNk0467VcLibLinkBox;
        private VCLibLinkBox EhrRusOmgv473n1gVcLibLinkBox;
        private VCLibLinkBox EhrRusKafr0muv26VcLibLinkBox;
        private Label label19;
        private VCLibLinkBox EhrRusKc6jlhpnghVcLibLinkBox1;
        private DbcTextBox ClinicalDiagnosisdbcTextBox;
        private Label label20;
        private Label label21;
        private VCLibLinkBox CdaDgnNosologicalUnitvcLibLinkBox;
        private VCLibLinkBox EhrRusP5SPKC6M8QVcLibLinkBox;
        private Label label2;
        private Label label22;
        private VCLibLinkBox EhrRusBo2nf8pt7nvcLibLinkBox;
    }
}
