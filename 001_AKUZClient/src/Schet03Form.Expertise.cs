/*
 * Builds the form's controls (header fields, package list, sums, and tabs for filters, files and
 * corrections) and wires their events to handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Collections.Generic;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Controls;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using VMP.Entities;

using it = iTextSharp.text;
using itc = iTextSharp.text.pdf;

namespace AKUZ.Client
{
	public partial class Schet03Form : AKUZDataForm
	{
		/// <summary>
		/// Layout is suspended until all controls are added; YearNumBox and MonthComboBox share one
		/// edit handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AddedFilesTabPage = new System.Windows.Forms.TabPage();
			this.AddedFilesListView = new PriteTra.UI.VCLibListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.panel3 = new System.Windows.Forms.Panel();
			this.AddSchetFileLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddEventFileLinkLabel = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.WarrantyProgramLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DateEndDateBox = new PriteTra.UI.VCLibDateBox();
			this.MOFilterNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MoFilterLabel = new System.Windows.Forms.Label();
			this.DateBeginDateBox = new PriteTra.UI.VCLibDateBox();
			this.StatusLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.CheckStatusLinkLabel = new System.Windows.Forms.LinkLabel();
			this.MoFilterComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.label9 = new System.Windows.Forms.Label();
			this.corrGroupBox = new System.Windows.Forms.GroupBox();
			this.correctListView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.Code = new System.Windows.Forms.ColumnHeader();
			this.Month = new System.Windows.Forms.ColumnHeader();
			this.Year = new System.Windows.Forms.ColumnHeader();
			this.DelCorrShetLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SetCorrShetLinkLabel = new System.Windows.Forms.LinkLabel();
			this.corrCheckBox = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.StopProcessButton = new System.Windows.Forms.Button();
			this.LoadActButton = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.NSchetTextBox = new PriteTra.UI.DbcTextBox();
			this.MonthComboBox = new PriteTra.UI.DbcComboBoxTbl();
			this.PrintButton = new System.Windows.Forms.Button();
			this.makeButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.CodeNumBox = new PriteTra.UI.DbcNumBox();
			this.YearNumBox = new PriteTra.UI.DbcNumBox();
			this.DschetDateBox = new PriteTra.UI.VCLibDateBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SendButton = new System.Windows.Forms.Button();
			this.ExportXmlButton = new System.Windows.Forms.Button();
			this.IsTakedCheckBox = new System.Windows.Forms.CheckBox();
			this.SummavNumBox = new PriteTra.UI.DbcNumBox();
			this.MainItemsTabControl = new System.Windows.Forms.TabControl();
			this.WpFilterTabPage = new System.Windows.Forms.TabPage();
			this.WPFiltersTabControl = new System.Windows.Forms.TabControl();
			this.FiltersTabPage = new System.Windows.Forms.TabPage();
			this.FiltersTabControl = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.CustomFilterEditor = new VCLib.Client.dbcFilterEditor();
			this.FilesTabPage = new System.Windows.Forms.TabPage();
			this.FilesSplitContainer = new System.Windows.Forms.SplitContainer();
			this.FilesGroupBox = new System.Windows.Forms.GroupBox();
			this.SignFileButton = new System.Windows.Forms.Button();
			this.SaveFileButton = new System.Windows.Forms.Button();
			this.FilesListView = new PriteTra.Controls.SimpleControls.SmartListView();
			this.FileNameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.FileSizeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.TimeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.SignedFilesGroupBox = new System.Windows.Forms.GroupBox();
			this.SendSignedButton = new System.Windows.Forms.Button();
			this.SignSignedButton = new System.Windows.Forms.Button();
			this.SaveSignedButton = new System.Windows.Forms.Button();
			this.SignedFilesListView = new PriteTra.UI.DbcListView2();
			this.CorrTabPage = new System.Windows.Forms.TabPage();
			this.CorrListView = new PriteTra.UI.DbcListView2();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.ErrLabel = new System.Windows.Forms.LinkLabel();
			this.ZSluchsLabel = new System.Windows.Forms.LinkLabel();
			this.PrintPackButton = new System.Windows.Forms.Button();
			this.UslsLabel = new System.Windows.Forms.LinkLabel();
			this.SluchsLabel = new System.Windows.Forms.LinkLabel();
			this.ZapsLabel = new System.Windows.Forms.LinkLabel();
			this.PacksListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.CommentTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.MekNumBox = new PriteTra.UI.DbcNumBox();
			this.label6 = new System.Windows.Forms.Label();
			this.SummapNumBox = new PriteTra.UI.DbcNumBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.AddedFilesTabPage.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.corrGroupBox.SuspendLayout();
			this.MainItemsTabControl.SuspendLayout();
			this.WpFilterTabPage.SuspendLayout();
			this.FiltersTabPage.SuspendLayout();
			this.FiltersTabControl.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.FilesTabPage.SuspendLayout();
			this.FilesSplitContainer.Panel1.SuspendLayout();
			this.FilesSplitContainer.Panel2.SuspendLayout();
			this.FilesSplitContainer.SuspendLayout();
			this.FilesGroupBox.SuspendLayout();
			this.SignedFilesGroupBox.SuspendLayout();
			this.CorrTabPage.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// AddedFilesTabPage
			// 
			this.AddedFilesTabPage.Controls.Add(this.AddedFilesListView);
			this.AddedFilesTabPage.Controls.Add(this.panel3);
			this.AddedFilesTabPage.Location = new System.Drawing.Point(4, 25);
			this.AddedFilesTabPage.Name = "AddedFilesTabPage";
			this.AddedFilesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.AddedFilesTabPage.Size = new System.Drawing.Size(1184, 194);
			this.AddedFilesTabPage.TabIndex = 6;
			this.AddedFilesTabPage.Text = "Прикрепленные файлы";
			this.AddedFilesTabPage.UseVisualStyleBackColor = true;
			// 
			// AddedFilesListView
			// 
			this.AddedFilesListView.BackColor = System.Drawing.SystemColors.Window;
			this.AddedFilesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
			this.AddedFilesListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AddedFilesListView.FocusColor = System.Drawing.SystemColors.Info;
			this.AddedFilesListView.ForceEditable = true;
			this.AddedFilesListView.FullRowSelect = true;
			this.AddedFilesListView.GridLines = true;
			this.AddedFilesListView.HideSelection = false;
			this.AddedFilesListView.Location = new System.Drawing.Point(3, 24);
			this.AddedFilesListView.MultiSelect = false;
			this.AddedFilesListView.Name = "AddedFilesListView";
			this.AddedFilesListView.SelectedObject = null;
			this.AddedFilesListView.ShowItemToolTips = true;
			this.AddedFilesListView.Size = new System.Drawing.Size(1178, 167);
			this.AddedFilesListView.StyleType = null;
			this.AddedFilesListView.TabIndex = 11;
			this.AddedFilesListView.UseCompatibleStateImageBehavior = false;
			this.AddedFilesListView.View = System.Windows.Forms.View.Details;
			this.AddedFilesListView.ViewFilter = null;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Имя файла";
			this.columnHeader5.Width = 293;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Случай";
			this.columnHeader6.Width = 431;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.AddSchetFileLinkLabel);
			this.panel3.Controls.Add(this.AddEventFileLinkLabel);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(3, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1178, 21);
			this.panel3.TabIndex = 10;
			// 
			// AddSchetFileLinkLabel
			// 
			this.AddSchetFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddSchetFileLinkLabel.AutoSize = true;
			this.AddSchetFileLinkLabel.Location = new System.Drawing.Point(944, 4);
			this.AddSchetFileLinkLabel.Name = "AddSchetFileLinkLabel";
			this.AddSchetFileLinkLabel.Size = new System.Drawing.Size(109, 13);
			this.AddSchetFileLinkLabel.TabIndex = 6;
			this.AddSchetFileLinkLabel.TabStop = true;
			this.AddSchetFileLinkLabel.Text = "Добавить для счета";
			this.AddSchetFileLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddSchetFileLinkLabel_LinkClicked);
			// 
			// AddEventFileLinkLabel
			// 
			this.AddEventFileLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddEventFileLinkLabel.AutoSize = true;
			this.AddEventFileLinkLabel.Location = new System.Drawing.Point(1059, 4);
			this.AddEventFileLinkLabel.Name = "AddEventFileLinkLabel";
			this.AddEventFileLinkLabel.Size = new System.Drawing.Size(115, 13);
			this.AddEventFileLinkLabel.TabIndex = 7;
			this.AddEventFileLinkLabel.TabStop = true;
			this.AddEventFileLinkLabel.Text = "Добавить для случая";
			this.AddEventFileLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddEventFileLinkLabel_LinkClicked);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label21);
			this.panel1.Controls.Add(this.WarrantyProgramLinkBox);
			this.panel1.Controls.Add(this.DateEndDateBox);
			this.panel1.Controls.Add(this.MOFilterNameDbcTextBox);
			this.panel1.Controls.Add(this.MoFilterLabel);
			this.panel1.Controls.Add(this.DateBeginDateBox);
			this.panel1.Controls.Add(this.CheckStatusLinkLabel);
			this.panel1.Controls.Add(this.MoFilterComboBox);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.corrGroupBox);
			this.panel1.Controls.Add(this.StatusLinkLabel);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.StopProcessButton);
			this.panel1.Controls.Add(this.LoadActButton);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.NSchetTextBox);
			this.panel1.Controls.Add(this.MonthComboBox);
			this.panel1.Controls.Add(this.PrintButton);
			this.panel1.Controls.Add(this.makeButton);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.CodeNumBox);
			this.panel1.Controls.Add(this.YearNumBox);
			this.panel1.Controls.Add(this.DschetDateBox);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1192, 147);
			this.panel1.TabIndex = 0;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(3, 63);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(66, 13);
			this.label21.TabIndex = 10;
			this.label21.Text = "Программа";
			// 
			// WarrantyProgramLinkBox
			// 
			this.WarrantyProgramLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.WarrantyProgramLinkBox.EnteredText = "";
			this.WarrantyProgramLinkBox.Location = new System.Drawing.Point(77, 60);
			this.WarrantyProgramLinkBox.Name = "WarrantyProgramLinkBox";
			this.WarrantyProgramLinkBox.Size = new System.Drawing.Size(427, 20);
			this.WarrantyProgramLinkBox.TabIndex = 11;
			this.WarrantyProgramLinkBox.OnEdited += new System.EventHandler(this.WarrantyProgramLinkBox_OnEdited);
			// 
			// DateEndDateBox
			// 
			this.DateEndDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateEndDateBox.EditTextInShortDateFromat = true;
			this.DateEndDateBox.Location = new System.Drawing.Point(357, 60);
			this.DateEndDateBox.Name = "DateEndDateBox";
			this.DateEndDateBox.Size = new System.Drawing.Size(147, 19);
			this.DateEndDateBox.TabIndex = 25;
			this.DateEndDateBox.Visible = false;
			// 
			// MOFilterNameDbcTextBox
			// 
			this.MOFilterNameDbcTextBox.ForceReadOnly = true;
			this.MOFilterNameDbcTextBox.Location = new System.Drawing.Point(77, 87);
			this.MOFilterNameDbcTextBox.Name = "MOFilterNameDbcTextBox";
			this.MOFilterNameDbcTextBox.Size = new System.Drawing.Size(427, 20);
			this.MOFilterNameDbcTextBox.TabIndex = 13;
			this.MOFilterNameDbcTextBox.Visible = false;
			// 
			// MoFilterLabel
			// 
			this.MoFilterLabel.AutoSize = true;
			this.MoFilterLabel.Location = new System.Drawing.Point(3, 90);
			this.MoFilterLabel.Name = "MoFilterLabel";
			this.MoFilterLabel.Size = new System.Drawing.Size(67, 13);
			this.MoFilterLabel.TabIndex = 12;
			this.MoFilterLabel.Text = "Фильтр МО";
			this.MoFilterLabel.Visible = false;
			// 
			// DateBeginDateBox
			// 
			this.DateBeginDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateBeginDateBox.EditTextInShortDateFromat = true;
			this.DateBeginDateBox.Location = new System.Drawing.Point(77, 60);
			this.DateBeginDateBox.Name = "DateBeginDateBox";
			this.DateBeginDateBox.Size = new System.Drawing.Size(147, 19);
			this.DateBeginDateBox.TabIndex = 23;
			this.DateBeginDateBox.Visible = false;
			// 
			// StatusLinkLabel
			// 
			this.StatusLinkLabel.DisabledLinkColor = System.Drawing.Color.Black;
			this.StatusLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.StatusLinkLabel.Location = new System.Drawing.Point(74, 111);
			this.StatusLinkLabel.Name = "StatusLinkLabel";
			this.StatusLinkLabel.Size = new System.Drawing.Size(326, 33);
			this.StatusLinkLabel.TabIndex = 15;
			this.StatusLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.StatusLinkLabel_LinkClicked);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label3.Location = new System.Drawing.Point(3, 63);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(42, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "Дата с";
			this.label3.Visible = false;
			// 
			// CheckStatusLinkLabel
			// 
			this.CheckStatusLinkLabel.AutoSize = true;
			this.CheckStatusLinkLabel.Location = new System.Drawing.Point(406, 115);
			this.CheckStatusLinkLabel.Name = "CheckStatusLinkLabel";
			this.CheckStatusLinkLabel.Size = new System.Drawing.Size(98, 13);
			this.CheckStatusLinkLabel.TabIndex = 16;
			this.CheckStatusLinkLabel.TabStop = true;
			this.CheckStatusLinkLabel.Text = "Проверить статус";
			this.CheckStatusLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CheckStatusLinkLabel_LinkClicked);
			// 
			// MoFilterComboBox
			// 
			this.MoFilterComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.MoFilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MoFilterComboBox.Location = new System.Drawing.Point(77, 87);
			this.MoFilterComboBox.Name = "MoFilterComboBox";
			this.MoFilterComboBox.Size = new System.Drawing.Size(427, 21);
			this.MoFilterComboBox.TabIndex = 13;
			this.MoFilterComboBox.Visible = false;
			this.MoFilterComboBox.SelectedIndexChanged += new System.EventHandler(this.MoFilterComboBox_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label9.Location = new System.Drawing.Point(282, 63);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 13);
			this.label9.TabIndex = 24;
			this.label9.Text = "Дата по";
			this.label9.Visible = false;
			// 
			// corrGroupBox
			// 
			this.corrGroupBox.Controls.Add(this.correctListView);
			this.corrGroupBox.Controls.Add(this.DelCorrShetLinkLabel);
			this.corrGroupBox.Controls.Add(this.SetCorrShetLinkLabel);
			this.corrGroupBox.Controls.Add(this.corrCheckBox);
			this.corrGroupBox.Location = new System.Drawing.Point(661, 3);
			this.corrGroupBox.Name = "corrGroupBox";
			this.corrGroupBox.Size = new System.Drawing.Size(224, 115);
			this.corrGroupBox.TabIndex = 21;
			this.corrGroupBox.TabStop = false;
			this.corrGroupBox.Visible = false;
			// 
			// correctListView
			// 
			this.correctListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Code,
            this.Month,
            this.Year});
			this.correctListView.Enabled = false;
			this.correctListView.FullRowSelect = true;
			this.correctListView.GridLines = true;
			this.correctListView.HideSelection = false;
			this.correctListView.Location = new System.Drawing.Point(6, 42);
			this.correctListView.Name = "correctListView";
			this.correctListView.Size = new System.Drawing.Size(212, 67);
			this.correctListView.TabIndex = 3;
			this.correctListView.UseCompatibleStateImageBehavior = false;
			this.correctListView.View = System.Windows.Forms.View.Details;
			// 
			// Code
			// 
			this.Code.Text = "Код";
			// 
			// Month
			// 
			this.Month.Text = "Месяц";
			// 
			// Year
			// 
			this.Year.Text = "Год";
			// 
			// DelCorrShetLinkLabel
			// 
			this.DelCorrShetLinkLabel.AutoSize = true;
			this.DelCorrShetLinkLabel.Enabled = false;
			this.DelCorrShetLinkLabel.Location = new System.Drawing.Point(168, 26);
			this.DelCorrShetLinkLabel.Name = "DelCorrShetLinkLabel";
			this.DelCorrShetLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelCorrShetLinkLabel.TabIndex = 2;
			this.DelCorrShetLinkLabel.TabStop = true;
			this.DelCorrShetLinkLabel.Text = "Удалить";
			this.DelCorrShetLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DelCorrShetLinkLabel_LinkClicked);
			// 
			// SetCorrShetLinkLabel
			// 
			this.SetCorrShetLinkLabel.AutoSize = true;
			this.SetCorrShetLinkLabel.Enabled = false;
			this.SetCorrShetLinkLabel.Location = new System.Drawing.Point(74, 26);
			this.SetCorrShetLinkLabel.Name = "SetCorrShetLinkLabel";
			this.SetCorrShetLinkLabel.Size = new System.Drawing.Size(88, 13);
			this.SetCorrShetLinkLabel.TabIndex = 1;
			this.SetCorrShetLinkLabel.TabStop = true;
			this.SetCorrShetLinkLabel.Text = "Выбрать счёт(а)";
			this.SetCorrShetLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SetCorrShetLinkLabel_LinkClicked);
			// 
			// corrCheckBox
			// 
			this.corrCheckBox.AutoSize = true;
			this.corrCheckBox.Location = new System.Drawing.Point(3, 9);
			this.corrCheckBox.Name = "corrCheckBox";
			this.corrCheckBox.Size = new System.Drawing.Size(113, 17);
			this.corrCheckBox.TabIndex = 0;
			this.corrCheckBox.Text = "Исправительный";
			this.corrCheckBox.UseVisualStyleBackColor = true;
			this.corrCheckBox.CheckedChanged += new System.EventHandler(this.corrCheckBox_CheckedChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 115);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 13);
			this.label8.TabIndex = 14;
			this.label8.Text = "Статус";
			// 
			// StopProcessButton
			// 
			this.StopProcessButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.StopProcessButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.StopProcessButton.Location = new System.Drawing.Point(510, 92);
			this.StopProcessButton.Name = "StopProcessButton";
			this.StopProcessButton.Size = new System.Drawing.Size(145, 23);
			this.StopProcessButton.TabIndex = 20;
			this.StopProcessButton.Text = "Отменить";
			this.StopProcessButton.UseVisualStyleBackColor = true;
			this.StopProcessButton.Click += new System.EventHandler(this.StopProcessButton_Click);
			// 
			// LoadActButton
			// 
			this.LoadActButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LoadActButton.Enabled = false;
			this.LoadActButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.LoadActButton.Location = new System.Drawing.Point(510, 34);
			this.LoadActButton.Name = "LoadActButton";
			this.LoadActButton.Size = new System.Drawing.Size(145, 23);
			this.LoadActButton.TabIndex = 18;
			this.LoadActButton.Text = "Загрузить акт";
			this.LoadActButton.UseVisualStyleBackColor = true;
			this.LoadActButton.Click += new System.EventHandler(this.LoadActButton_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label5.Location = new System.Drawing.Point(179, 35);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(25, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Год";
			// 
			// NSchetTextBox
			// 
			this.NSchetTextBox.Location = new System.Drawing.Point(357, 5);
			this.NSchetTextBox.Name = "NSchetTextBox";
			this.NSchetTextBox.Size = new System.Drawing.Size(147, 20);
			this.NSchetTextBox.TabIndex = 3;
			// 
			// MonthComboBox
			// 
			this.MonthComboBox.ChoiceAttributeMode = true;
			this.MonthComboBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.MonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MonthComboBox.Location = new System.Drawing.Point(77, 32);
			this.MonthComboBox.Name = "MonthComboBox";
			this.MonthComboBox.Size = new System.Drawing.Size(96, 21);
			this.MonthComboBox.TabIndex = 5;
			this.MonthComboBox.OnEdited += new System.EventHandler(this.MonthComboBox_OnEdited);
			// 
			// PrintButton
			// 
			this.PrintButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PrintButton.Enabled = false;
			this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.PrintButton.Location = new System.Drawing.Point(510, 63);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size(145, 23);
			this.PrintButton.TabIndex = 19;
			this.PrintButton.Text = "Распечатать";
			this.PrintButton.UseVisualStyleBackColor = true;
			this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
			// 
			// makeButton
			// 
			this.makeButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.makeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.makeButton.Location = new System.Drawing.Point(510, 5);
			this.makeButton.Name = "makeButton";
			this.makeButton.Size = new System.Drawing.Size(145, 23);
			this.makeButton.TabIndex = 17;
			this.makeButton.Text = "Сформировать";
			this.makeButton.UseVisualStyleBackColor = true;
			this.makeButton.Click += new System.EventHandler(this.makeButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(282, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Номер";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(282, 35);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(69, 13);
			this.label15.TabIndex = 8;
			this.label15.Text = "Выставлено";
			// 
			// CodeNumBox
			// 
			this.CodeNumBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CodeNumBox.Location = new System.Drawing.Point(77, 5);
			this.CodeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.CodeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CodeNumBox.Name = "CodeNumBox";
			this.CodeNumBox.Size = new System.Drawing.Size(196, 20);
			this.CodeNumBox.TabIndex = 1;
			// 
			// YearNumBox
			// 
			this.YearNumBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.YearNumBox.Location = new System.Drawing.Point(210, 32);
			this.YearNumBox.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.YearNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.YearNumBox.Name = "YearNumBox";
			this.YearNumBox.Size = new System.Drawing.Size(63, 20);
			this.YearNumBox.TabIndex = 7;
			this.YearNumBox.OnEdited += new System.EventHandler(this.MonthComboBox_OnEdited);
			// 
			// DschetDateBox
			// 
			this.DschetDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DschetDateBox.EditTextInShortDateFromat = true;
			this.DschetDateBox.Location = new System.Drawing.Point(357, 33);
			this.DschetDateBox.Name = "DschetDateBox";
			this.DschetDateBox.Size = new System.Drawing.Size(147, 19);
			this.DschetDateBox.TabIndex = 9;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label16.Location = new System.Drawing.Point(3, 8);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(26, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "Код";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label4.Location = new System.Drawing.Point(3, 35);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Месяц";
			// 
			// SendButton
			// 
			this.SendButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.SendButton.Enabled = false;
			this.SendButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SendButton.Location = new System.Drawing.Point(655, 19);
			this.SendButton.Name = "SendButton";
			this.SendButton.Size = new System.Drawing.Size(106, 23);
			this.SendButton.TabIndex = 1;
			this.SendButton.Text = "Отправить";
			this.SendButton.UseVisualStyleBackColor = true;
			this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
			// 
			// ExportXmlButton
			// 
			this.ExportXmlButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ExportXmlButton.Enabled = false;
			this.ExportXmlButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ExportXmlButton.Location = new System.Drawing.Point(761, 19);
			this.ExportXmlButton.Name = "ExportXmlButton";
			this.ExportXmlButton.Size = new System.Drawing.Size(39, 23);
			this.ExportXmlButton.TabIndex = 2;
			this.ExportXmlButton.Text = "xml";
			this.ExportXmlButton.UseVisualStyleBackColor = true;
			this.ExportXmlButton.Click += new System.EventHandler(this.ExportXmlButton_Click);
			// 
			// IsTakedCheckBox
			// 
			this.IsTakedCheckBox.AutoSize = true;
			this.IsTakedCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.IsTakedCheckBox.Location = new System.Drawing.Point(269, 44);
			this.IsTakedCheckBox.Name = "IsTakedCheckBox";
			this.IsTakedCheckBox.Size = new System.Drawing.Size(63, 17);
			this.IsTakedCheckBox.TabIndex = 6;
			this.IsTakedCheckBox.TabStop = false;
			this.IsTakedCheckBox.Text = "Принят";
			this.IsTakedCheckBox.UseVisualStyleBackColor = true;
			this.IsTakedCheckBox.Visible = false;
			this.IsTakedCheckBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.IsTakedCheckBox_MouseClick);
			// 
			// SummavNumBox
			// 
			this.SummavNumBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SummavNumBox.ForceReadOnly = true;
			this.SummavNumBox.Location = new System.Drawing.Point(81, 16);
			this.SummavNumBox.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.SummavNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.SummavNumBox.Name = "SummavNumBox";
			this.SummavNumBox.Size = new System.Drawing.Size(100, 20);
			this.SummavNumBox.TabIndex = 1;
			// 
			// MainItemsTabControl
			// 
			this.MainItemsTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.MainItemsTabControl.Controls.Add(this.WpFilterTabPage);
			this.MainItemsTabControl.Controls.Add(this.FiltersTabPage);
			this.MainItemsTabControl.Controls.Add(this.FilesTabPage);
			this.MainItemsTabControl.Controls.Add(this.CorrTabPage);
			this.MainItemsTabControl.Controls.Add(this.AddedFilesTabPage);
			this.MainItemsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainItemsTabControl.Location = new System.Drawing.Point(0, 388);
			this.MainItemsTabControl.Name = "MainItemsTabControl";
			this.MainItemsTabControl.SelectedIndex = 0;
			this.MainItemsTabControl.Size = new System.Drawing.Size(1192, 223);
			this.MainItemsTabControl.TabIndex = 3;
			// 
			// WpFilterTabPage
			// 
			this.WpFilterTabPage.Controls.Add(this.WPFiltersTabControl);
			this.WpFilterTabPage.Location = new System.Drawing.Point(4, 25);
			this.WpFilterTabPage.Name = "WpFilterTabPage";
			this.WpFilterTabPage.Size = new System.Drawing.Size(1184, 194);
			this.WpFilterTabPage.TabIndex = 3;
			this.WpFilterTabPage.Text = "Фильтр ПС";
			this.WpFilterTabPage.UseVisualStyleBackColor = true;
			// 
			// WPFiltersTabControl
			// 
			this.WPFiltersTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.WPFiltersTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WPFiltersTabControl.Location = new System.Drawing.Point(0, 0);
			this.WPFiltersTabControl.Multiline = true;
			this.WPFiltersTabControl.Name = "WPFiltersTabControl";
			this.WPFiltersTabControl.SelectedIndex = 0;
			this.WPFiltersTabControl.Size = new System.Drawing.Size(1184, 194);
			this.WPFiltersTabControl.TabIndex = 0;
			// 
			// FiltersTabPage
			// 
			this.FiltersTabPage.Controls.Add(this.FiltersTabControl);
			this.FiltersTabPage.Location = new System.Drawing.Point(4, 25);
			this.FiltersTabPage.Name = "FiltersTabPage";
			this.FiltersTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.FiltersTabPage.Size = new System.Drawing.Size(1184, 194);
			this.FiltersTabPage.TabIndex = 1;
			this.FiltersTabPage.Text = "Фильтр доп.";
			this.FiltersTabPage.UseVisualStyleBackColor = true;
			// 
			// FiltersTabControl
			// 
			this.FiltersTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.FiltersTabControl.Controls.Add(this.tabPage4);
			this.FiltersTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FiltersTabControl.Location = new System.Drawing.Point(3, 3);
			this.FiltersTabControl.Multiline = true;
			this.FiltersTabControl.Name = "FiltersTabControl";
			this.FiltersTabControl.SelectedIndex = 0;
			this.FiltersTabControl.Size = new System.Drawing.Size(1178, 188);
			this.FiltersTabControl.TabIndex = 48;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.CustomFilterEditor);
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(1170, 159);
			this.tabPage4.TabIndex = 0;
			this.tabPage4.Text = "tabPage4";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// CustomFilterEditor
			// 
			this.CustomFilterEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CustomFilterEditor.EntName = null;
			this.CustomFilterEditor.HideAttributesTree = false;
			this.CustomFilterEditor.Location = new System.Drawing.Point(3, 3);
			this.CustomFilterEditor.Name = "CustomFilterEditor";
			this.CustomFilterEditor.ShowCalculated = false;
			this.CustomFilterEditor.Size = new System.Drawing.Size(1164, 153);
			this.CustomFilterEditor.TabIndex = 48;
			// 
			// FilesTabPage
			// 
			this.FilesTabPage.Controls.Add(this.FilesSplitContainer);
			this.FilesTabPage.Location = new System.Drawing.Point(4, 25);
			this.FilesTabPage.Name = "FilesTabPage";
			this.FilesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.FilesTabPage.Size = new System.Drawing.Size(1184, 194);
			this.FilesTabPage.TabIndex = 4;
			this.FilesTabPage.Text = "Файлы экспертизы";
			this.FilesTabPage.UseVisualStyleBackColor = true;
			// 
			// FilesSplitContainer
			// 
			this.FilesSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FilesSplitContainer.Location = new System.Drawing.Point(3, 3);
			this.FilesSplitContainer.Name = "FilesSplitContainer";
			this.FilesSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// FilesSplitContainer.Panel1
			// 
			this.FilesSplitContainer.Panel1.Controls.Add(this.FilesGroupBox);
			// 
			// FilesSplitContainer.Panel2
			// 
			this.FilesSplitContainer.Panel2.Controls.Add(this.SignedFilesGroupBox);
			this.FilesSplitContainer.Size = new System.Drawing.Size(1178, 188);
			this.FilesSplitContainer.SplitterDistance = 89;
			this.FilesSplitContainer.TabIndex = 2;
			// 
			// FilesGroupBox
			// 
			this.FilesGroupBox.Controls.Add(this.SignFileButton);
			this.FilesGroupBox.Controls.Add(this.SaveFileButton);
			this.FilesGroupBox.Controls.Add(this.FilesListView);
			this.FilesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FilesGroupBox.Location = new System.Drawing.Point(0, 0);
			this.FilesGroupBox.Name = "FilesGroupBox";
			this.FilesGroupBox.Size = new System.Drawing.Size(1178, 89);
			this.FilesGroupBox.TabIndex = 2;
			this.FilesGroupBox.TabStop = false;
			this.FilesGroupBox.Text = "Полученные файлы";
			// 
			// SignFileButton
			// 
			this.SignFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SignFileButton.Location = new System.Drawing.Point(3, 48);
			this.SignFileButton.Name = "SignFileButton";
			this.SignFileButton.Size = new System.Drawing.Size(100, 23);
			this.SignFileButton.TabIndex = 3;
			this.SignFileButton.Text = "Подписать";
			this.SignFileButton.UseVisualStyleBackColor = true;
			this.SignFileButton.Click += new System.EventHandler(this.SignFileButton_Click);
			// 
			// SaveFileButton
			// 
			this.SaveFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SaveFileButton.Location = new System.Drawing.Point(3, 19);
			this.SaveFileButton.Name = "SaveFileButton";
			this.SaveFileButton.Size = new System.Drawing.Size(100, 23);
			this.SaveFileButton.TabIndex = 2;
			this.SaveFileButton.Text = "Сохранить";
			this.SaveFileButton.UseVisualStyleBackColor = true;
			this.SaveFileButton.Click += new System.EventHandler(this.SaveFileButton_Click);
			// 
			// FilesListView
			// 
			this.FilesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.FilesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FileNameColumnHeader,
            this.FileSizeColumnHeader,
            this.TimeColumnHeader});
			this.FilesListView.FullRowSelect = true;
			this.FilesListView.GridLines = true;
			this.FilesListView.HideSelection = false;
			this.FilesListView.Location = new System.Drawing.Point(109, 19);
			this.FilesListView.MultiSelect = false;
			this.FilesListView.Name = "FilesListView";
			this.FilesListView.Size = new System.Drawing.Size(1063, 64);
			this.FilesListView.TabIndex = 1;
			this.FilesListView.UseCompatibleStateImageBehavior = false;
			this.FilesListView.View = System.Windows.Forms.View.Details;
			this.FilesListView.ItemActivate += new System.EventHandler(this.FilesListView_ItemActivate);
			// 
			// FileNameColumnHeader
			// 
			this.FileNameColumnHeader.Text = "Имя файла";
			this.FileNameColumnHeader.Width = 311;
			// 
			// FileSizeColumnHeader
			// 
			this.FileSizeColumnHeader.Text = "Размер";
			this.FileSizeColumnHeader.Width = 125;
			// 
			// TimeColumnHeader
			// 
			this.TimeColumnHeader.Text = "Дата";
			this.TimeColumnHeader.Width = 122;
			// 
			// SignedFilesGroupBox
			// 
			this.SignedFilesGroupBox.Controls.Add(this.SendSignedButton);
			this.SignedFilesGroupBox.Controls.Add(this.SignSignedButton);
			this.SignedFilesGroupBox.Controls.Add(this.SaveSignedButton);
			this.SignedFilesGroupBox.Controls.Add(this.SignedFilesListView);
			this.SignedFilesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SignedFilesGroupBox.Location = new System.Drawing.Point(0, 0);
			this.SignedFilesGroupBox.Name = "SignedFilesGroupBox";
			this.SignedFilesGroupBox.Size = new System.Drawing.Size(1178, 95);
			this.SignedFilesGroupBox.TabIndex = 0;
			this.SignedFilesGroupBox.TabStop = false;
			this.SignedFilesGroupBox.Text = "Подписанные файлы";
			// 
			// SendSignedButton
			// 
			this.SendSignedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SendSignedButton.Location = new System.Drawing.Point(3, 77);
			this.SendSignedButton.Name = "SendSignedButton";
			this.SendSignedButton.Size = new System.Drawing.Size(100, 23);
			this.SendSignedButton.TabIndex = 5;
			this.SendSignedButton.Text = "Отправить";
			this.SendSignedButton.UseVisualStyleBackColor = true;
			this.SendSignedButton.Click += new System.EventHandler(this.SendSignedButton_Click);
			// 
			// SignSignedButton
			// 
			this.SignSignedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SignSignedButton.Location = new System.Drawing.Point(3, 48);
			this.SignSignedButton.Name = "SignSignedButton";
			this.SignSignedButton.Size = new System.Drawing.Size(100, 23);
			this.SignSignedButton.TabIndex = 4;
			this.SignSignedButton.Text = "Подписать";
			this.SignSignedButton.UseVisualStyleBackColor = true;
			this.SignSignedButton.Click += new System.EventHandler(this.SignSignedButton_Click);
			// 
			// SaveSignedButton
			// 
			this.SaveSignedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SaveSignedButton.Location = new System.Drawing.Point(3, 19);
			this.SaveSignedButton.Name = "SaveSignedButton";
			this.SaveSignedButton.Size = new System.Drawing.Size(100, 23);
			this.SaveSignedButton.TabIndex = 3;
			this.SaveSignedButton.Text = "Сохранить";
			this.SaveSignedButton.UseVisualStyleBackColor = true;
			this.SaveSignedButton.Click += new System.EventHandler(this.SaveSignedButton_Click);
			// 
			// SignedFilesListView
			// 
			this.SignedFilesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.SignedFilesListView.CanAddObjects = false;
			this.SignedFilesListView.ForceEditable = true;
			this.SignedFilesListView.ForceReadOnly = false;
			this.SignedFilesListView.FullRowSelect = true;
			this.SignedFilesListView.GridLines = true;
			this.SignedFilesListView.HideSelection = false;
			this.SignedFilesListView.Location = new System.Drawing.Point(109, 19);
			this.SignedFilesListView.MultiSelect = false;
			this.SignedFilesListView.Name = "SignedFilesListView";
			this.SignedFilesListView.OwnerDraw = true;
			this.SignedFilesListView.SelectedObject = null;
			this.SignedFilesListView.ShowItemToolTips = true;
			this.SignedFilesListView.Size = new System.Drawing.Size(1063, 70);
			this.SignedFilesListView.StyleType = null;
			this.SignedFilesListView.TabIndex = 0;
			this.SignedFilesListView.UseCompatibleStateImageBehavior = false;
			this.SignedFilesListView.View = System.Windows.Forms.View.Details;
			this.SignedFilesListView.ItemActivate += new System.EventHandler(this.SignedFilesListView_ItemActivate);
			// 
			// CorrTabPage
			// 
			this.CorrTabPage.Controls.Add(this.CorrListView);
			this.CorrTabPage.Location = new System.Drawing.Point(4, 25);
			this.CorrTabPage.Name = "CorrTabPage";
			this.CorrTabPage.Size = new System.Drawing.Size(1184, 194);
			this.CorrTabPage.TabIndex = 5;
			this.CorrTabPage.Text = "Исправительные";
			this.CorrTabPage.UseVisualStyleBackColor = true;
			// 
			// CorrListView
			// 
			this.CorrListView.CanOpenObjects = true;
			this.CorrListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CorrListView.ForceEditable = true;
			this.CorrListView.ForceReadOnly = false;
			this.CorrListView.FormContext = "DIVISION";
			this.CorrListView.FullRowSelect = true;
			this.CorrListView.GridLines = true;
			this.CorrListView.HideSelection = false;
			this.CorrListView.Location = new System.Drawing.Point(0, 0);
			this.CorrListView.Name = "CorrListView";
			this.CorrListView.OwnerDraw = true;
			this.CorrListView.SelectedObject = null;
			this.CorrListView.ShowItemToolTips = true;
			this.CorrListView.Size = new System.Drawing.Size(1184, 194);
			this.CorrListView.StyleType = null;
			this.CorrListView.TabIndex = 2;
			this.CorrListView.UseCompatibleStateImageBehavior = false;
			this.CorrListView.View = System.Windows.Forms.View.Details;
			this.CorrListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CorrListView_OnAdd);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.groupBox3);
			this.panel2.Controls.Add(this.groupBox1);
			this.panel2.Controls.Add(this.groupBox2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 147);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1192, 241);
			this.panel2.TabIndex = 2;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.ErrLabel);
			this.groupBox3.Controls.Add(this.ZSluchsLabel);
			this.groupBox3.Controls.Add(this.PrintPackButton);
			this.groupBox3.Controls.Add(this.UslsLabel);
			this.groupBox3.Controls.Add(this.SluchsLabel);
			this.groupBox3.Controls.Add(this.ZapsLabel);
			this.groupBox3.Controls.Add(this.SendButton);
			this.groupBox3.Controls.Add(this.ExportXmlButton);
			this.groupBox3.Controls.Add(this.PacksListView);
			this.groupBox3.Location = new System.Drawing.Point(6, 4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(806, 159);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Пакеты";
			// 
			// ErrLabel
			// 
			this.ErrLabel.AutoSize = true;
			this.ErrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ErrLabel.LinkColor = System.Drawing.Color.Black;
			this.ErrLabel.Location = new System.Drawing.Point(580, 135);
			this.ErrLabel.Name = "ErrLabel";
			this.ErrLabel.Size = new System.Drawing.Size(175, 16);
			this.ErrLabel.TabIndex = 8;
			this.ErrLabel.TabStop = true;
			this.ErrLabel.Text = "Ошибки формирования-->";
			this.ErrLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ErrLabel_LinkClicked);
			// 
			// ZSluchsLabel
			// 
			this.ZSluchsLabel.AutoSize = true;
			this.ZSluchsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ZSluchsLabel.LinkColor = System.Drawing.Color.Black;
			this.ZSluchsLabel.Location = new System.Drawing.Point(129, 135);
			this.ZSluchsLabel.Name = "ZSluchsLabel";
			this.ZSluchsLabel.Size = new System.Drawing.Size(154, 16);
			this.ZSluchsLabel.TabIndex = 5;
			this.ZSluchsLabel.TabStop = true;
			this.ZSluchsLabel.Text = "Законченые случаи-->";
			this.ZSluchsLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ZSluchsLabel_LinkClicked);
			// 
			// PrintPackButton
			// 
			this.PrintPackButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.PrintPackButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.PrintPackButton.Location = new System.Drawing.Point(655, 48);
			this.PrintPackButton.Name = "PrintPackButton";
			this.PrintPackButton.Size = new System.Drawing.Size(145, 23);
			this.PrintPackButton.TabIndex = 3;
			this.PrintPackButton.Text = "Распечатать";
			this.PrintPackButton.UseVisualStyleBackColor = true;
			this.PrintPackButton.Click += new System.EventHandler(this.PrintPackButton_Click);
			// 
			// UslsLabel
			// 
			this.UslsLabel.AutoSize = true;
			this.UslsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.UslsLabel.LinkColor = System.Drawing.Color.Black;
			this.UslsLabel.Location = new System.Drawing.Point(459, 135);
			this.UslsLabel.Name = "UslsLabel";
			this.UslsLabel.Size = new System.Drawing.Size(69, 16);
			this.UslsLabel.TabIndex = 7;
			this.UslsLabel.TabStop = true;
			this.UslsLabel.Text = "Услуги-->";
			this.UslsLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UslsLabel_LinkClicked);
			// 
			// SluchsLabel
			// 
			this.SluchsLabel.AutoSize = true;
			this.SluchsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SluchsLabel.LinkColor = System.Drawing.Color.Black;
			this.SluchsLabel.Location = new System.Drawing.Point(335, 135);
			this.SluchsLabel.Name = "SluchsLabel";
			this.SluchsLabel.Size = new System.Drawing.Size(72, 16);
			this.SluchsLabel.TabIndex = 6;
			this.SluchsLabel.TabStop = true;
			this.SluchsLabel.Text = "Случаи-->";
			this.SluchsLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SluchsLabel_LinkClicked);
			// 
			// ZapsLabel
			// 
			this.ZapsLabel.AutoSize = true;
			this.ZapsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ZapsLabel.LinkColor = System.Drawing.Color.Black;
			this.ZapsLabel.Location = new System.Drawing.Point(6, 135);
			this.ZapsLabel.Name = "ZapsLabel";
			this.ZapsLabel.Size = new System.Drawing.Size(71, 16);
			this.ZapsLabel.TabIndex = 4;
			this.ZapsLabel.TabStop = true;
			this.ZapsLabel.Text = "Записи-->";
			this.ZapsLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ZapsLabel_LinkClicked);
			// 
			// PacksListView
			// 
			this.PacksListView.CanAddObjects = false;
			this.PacksListView.CanOpenObjects = false;
			this.PacksListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.PacksListView.FocusColor = System.Drawing.SystemColors.Window;
			this.PacksListView.ForceEditable = true;
			this.PacksListView.FullRowSelect = true;
			this.PacksListView.GridLines = true;
			this.PacksListView.HideSelection = false;
			this.PacksListView.Location = new System.Drawing.Point(6, 19);
			this.PacksListView.MultiSelect = false;
			this.PacksListView.Name = "PacksListView";
			this.PacksListView.SelectedObject = null;
			this.PacksListView.SelectLast = true;
			this.PacksListView.Size = new System.Drawing.Size(643, 113);
			this.PacksListView.StyleType = null;
			this.PacksListView.TabIndex = 0;
			this.PacksListView.UseCompatibleStateImageBehavior = false;
			this.PacksListView.View = System.Windows.Forms.View.Details;
			this.PacksListView.ViewFilter = null;
			this.PacksListView.SelectedIndexChanged += new System.EventHandler(this.PacksListView_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Имя пакета";
			this.columnHeader1.Width = 200;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Выставлено";
			this.columnHeader2.Width = 80;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Принято";
			this.columnHeader3.Width = 80;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Санкции МЭК";
			this.columnHeader4.Width = 90;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.CommentTextBox);
			this.groupBox1.Location = new System.Drawing.Point(6, 169);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(433, 66);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Комментарий";
			// 
			// CommentTextBox
			// 
			this.CommentTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CommentTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CommentTextBox.ForceEditable = true;
			this.CommentTextBox.Location = new System.Drawing.Point(3, 16);
			this.CommentTextBox.Multiline = true;
			this.CommentTextBox.Name = "CommentTextBox";
			this.CommentTextBox.Size = new System.Drawing.Size(427, 47);
			this.CommentTextBox.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.MekNumBox);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.SummapNumBox);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.SummavNumBox);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.IsTakedCheckBox);
			this.groupBox2.Location = new System.Drawing.Point(445, 169);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(367, 66);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Сумма";
			// 
			// MekNumBox
			// 
			this.MekNumBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.MekNumBox.ForceReadOnly = true;
			this.MekNumBox.Location = new System.Drawing.Point(269, 16);
			this.MekNumBox.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.MekNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.MekNumBox.Name = "MekNumBox";
			this.MekNumBox.Size = new System.Drawing.Size(92, 20);
			this.MekNumBox.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label6.Location = new System.Drawing.Point(6, 45);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Принято";
			// 
			// SummapNumBox
			// 
			this.SummapNumBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.SummapNumBox.ForceReadOnly = true;
			this.SummapNumBox.Location = new System.Drawing.Point(81, 42);
			this.SummapNumBox.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.SummapNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.SummapNumBox.Name = "SummapNumBox";
			this.SummapNumBox.Size = new System.Drawing.Size(100, 20);
			this.SummapNumBox.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label2.Location = new System.Drawing.Point(6, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Выставлено";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label7.Location = new System.Drawing.Point(187, 19);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(76, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Санкции МЭК";
			// 
			// Schet03Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MainItemsTabControl);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "Schet03Form";
			this.Size = new System.Drawing.Size(1192, 611);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.AddedFilesTabPage.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.corrGroupBox.ResumeLayout(false);
			this.corrGroupBox.PerformLayout();
			this.MainItemsTabControl.ResumeLayout(false);
			this.WpFilterTabPage.ResumeLayout(false);
			this.FiltersTabPage.ResumeLayout(false);
			this.FiltersTabControl.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.FilesTabPage.ResumeLayout(false);
			this.FilesSplitContainer.Panel1.ResumeLayout(false);
			this.FilesSplitContainer.Panel2.ResumeLayout(false);
			this.FilesSplitContainer.ResumeLayout(false);
			this.FilesGroupBox.ResumeLayout(false);
			this.SignedFilesGroupBox.ResumeLayout(false);
			this.CorrTabPage.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
	}

}
