using System;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Controls.ObjectList;
using AKUZ.Entities;
using PriteTra.Expression;
using System.Drawing;
using System.ComponentModel;
using PriteTra.UI.Common;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using System.Data;

namespace AKUZ.Client
{
	partial class CovidRegistryPersonForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox lastnameDbcTextBox;
		private PriteTra.UI.DbcTextBox firstnameDbcTextBox;
		private PriteTra.UI.DbcTextBox patronymicDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl genderDbcComboBoxTbl;
		private PriteTra.UI.VCLibLinkBox citizenship_countryVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox citizenshipVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox lastarrivalcountryVCLibLinkBox;
		private PriteTra.UI.VCLibDateBox arrivaldateVCLibDateBox;
		private DbcListView2 PersdocsDbcListView2;
		private DbcListView2 ContactsDbcListView2;
		private DbcListView2 AddresssDbcListView2;
		private System.Windows.Forms.Label snilsLabel;
		private System.Windows.Forms.Label lastnameLabel;
		private System.Windows.Forms.Label firstnameLabel;
		private System.Windows.Forms.Label patronymicLabel;
		private System.Windows.Forms.Label genderLabel;
		private System.Windows.Forms.Label birth_dateLabel;
		private System.Windows.Forms.Label citizenship_countryLabel;
		private System.Windows.Forms.Label citizenshipLabel;
		private System.Windows.Forms.Label lastarrivalcountryLabel;
		private System.Windows.Forms.Label arrivaldateLabel;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage MainTabPage;
		private System.Windows.Forms.TabPage PersdocsTabPage;
		private PriteTra.UI.AKUZMaskedTextBox snilsAKUZMaskedTextBox;
		private PriteTra.UI.VCLibDateBox birth_dateVCLibDateBox;
		private System.Windows.Forms.TabPage InsuranceTabPage;
		private System.Windows.Forms.TabPage ContactsTabPage;
		private System.Windows.Forms.TabPage AddressesTabPage;
		private GroupBox groupBox1;
		private LinkLabel AddInsuranceLinkLabel;
		private LinkLabel AddLifeInsuranceLinkLabel;
		private CovidRegistryInsuranceForm CovidRegistryInsuranceForm;
		private CovidRegistryLifeInsuranceForm CovidRegistryLifeInsuranceForm;
		private DbcListView2 RegsDbcListView2;
		private GroupBox groupBox2;
		
		private COVID_REGISTRY_PERSON CovidRegistryPerson
		{
			get
			{
				return (COVID_REGISTRY_PERSON)DataObjectAtPath;
			}
		}
		
		private const String DELETE_WORD = "Удалить";
		private const String ADD_WORD = "Добавить";
		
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
			this.snilsLabel = new System.Windows.Forms.Label();
			this.lastnameLabel = new System.Windows.Forms.Label();
			this.firstnameLabel = new System.Windows.Forms.Label();
			this.patronymicLabel = new System.Windows.Forms.Label();
			this.genderLabel = new System.Windows.Forms.Label();
			this.birth_dateLabel = new System.Windows.Forms.Label();
			this.citizenship_countryLabel = new System.Windows.Forms.Label();
			this.citizenshipLabel = new System.Windows.Forms.Label();
			this.lastarrivalcountryLabel = new System.Windows.Forms.Label();
			this.arrivaldateLabel = new System.Windows.Forms.Label();
			this.lastnameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.firstnameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.patronymicDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.genderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.citizenship_countryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.citizenshipVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.lastarrivalcountryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.arrivaldateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PersdocsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.ContactsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.AddresssDbcListView2 = new PriteTra.UI.DbcListView2();
			this.MainTabControl = new System.Windows.Forms.TabControl();
			this.MainTabPage = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.snilsAKUZMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.birth_dateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.PersdocsTabPage = new System.Windows.Forms.TabPage();
			this.InsuranceTabPage = new System.Windows.Forms.TabPage();
			this.CovidRegistryLifeInsuranceForm = new AKUZ.Client.CovidRegistryLifeInsuranceForm();
			this.CovidRegistryInsuranceForm = new CovidRegistryInsuranceForm();
			this.AddLifeInsuranceLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddInsuranceLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ContactsTabPage = new System.Windows.Forms.TabPage();
			this.AddressesTabPage = new System.Windows.Forms.TabPage();
			this.RegsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.MainTabControl.SuspendLayout();
			this.MainTabPage.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.PersdocsTabPage.SuspendLayout();
			this.InsuranceTabPage.SuspendLayout();
			this.ContactsTabPage.SuspendLayout();
			this.AddressesTabPage.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// snilsLabel
			// 
			this.snilsLabel.AutoSize = true;
			this.snilsLabel.Location = new System.Drawing.Point(11, 11);
			this.snilsLabel.Name = "snilsLabel";
			this.snilsLabel.Size = new System.Drawing.Size(48, 13);
			this.snilsLabel.TabIndex = 2;
			this.snilsLabel.Text = "СНИЛС:";
			// 
			// lastnameLabel
			// 
			this.lastnameLabel.AutoSize = true;
			this.lastnameLabel.Location = new System.Drawing.Point(11, 37);
			this.lastnameLabel.Name = "lastnameLabel";
			this.lastnameLabel.Size = new System.Drawing.Size(59, 13);
			this.lastnameLabel.TabIndex = 4;
			this.lastnameLabel.Text = "Фамилия:";
			// 
			// firstnameLabel
			// 
			this.firstnameLabel.AutoSize = true;
			this.firstnameLabel.Location = new System.Drawing.Point(11, 62);
			this.firstnameLabel.Name = "firstnameLabel";
			this.firstnameLabel.Size = new System.Drawing.Size(32, 13);
			this.firstnameLabel.TabIndex = 6;
			this.firstnameLabel.Text = "Имя:";
			// 
			// patronymicLabel
			// 
			this.patronymicLabel.AutoSize = true;
			this.patronymicLabel.Location = new System.Drawing.Point(11, 87);
			this.patronymicLabel.Name = "patronymicLabel";
			this.patronymicLabel.Size = new System.Drawing.Size(57, 13);
			this.patronymicLabel.TabIndex = 8;
			this.patronymicLabel.Text = "Отчество:";
			// 
			// genderLabel
			// 
			this.genderLabel.AutoSize = true;
			this.genderLabel.Location = new System.Drawing.Point(11, 113);
			this.genderLabel.Name = "genderLabel";
			this.genderLabel.Size = new System.Drawing.Size(30, 13);
			this.genderLabel.TabIndex = 10;
			this.genderLabel.Text = "Пол:";
			// 
			// birth_dateLabel
			// 
			this.birth_dateLabel.AutoSize = true;
			this.birth_dateLabel.Location = new System.Drawing.Point(11, 138);
			this.birth_dateLabel.Name = "birth_dateLabel";
			this.birth_dateLabel.Size = new System.Drawing.Size(89, 13);
			this.birth_dateLabel.TabIndex = 12;
			this.birth_dateLabel.Text = "Дата рождения:";
			// 
			// citizenship_countryLabel
			// 
			this.citizenship_countryLabel.AutoSize = true;
			this.citizenship_countryLabel.Location = new System.Drawing.Point(11, 163);
			this.citizenship_countryLabel.Name = "citizenship_countryLabel";
			this.citizenship_countryLabel.Size = new System.Drawing.Size(77, 13);
			this.citizenship_countryLabel.TabIndex = 14;
			this.citizenship_countryLabel.Text = "Гражданство:";
			// 
			// citizenshipLabel
			// 
			this.citizenshipLabel.AutoSize = true;
			this.citizenshipLabel.Location = new System.Drawing.Point(12, 190);
			this.citizenshipLabel.Name = "citizenshipLabel";
			this.citizenshipLabel.Size = new System.Drawing.Size(132, 13);
			this.citizenshipLabel.TabIndex = 16;
			this.citizenshipLabel.Text = "Категория гражданства:";
			// 
			// lastarrivalcountryLabel
			// 
			this.lastarrivalcountryLabel.AutoSize = true;
			this.lastarrivalcountryLabel.Location = new System.Drawing.Point(6, 22);
			this.lastarrivalcountryLabel.Name = "lastarrivalcountryLabel";
			this.lastarrivalcountryLabel.Size = new System.Drawing.Size(171, 13);
			this.lastarrivalcountryLabel.TabIndex = 18;
			this.lastarrivalcountryLabel.Text = "Страна, откуда была эвакуация:";
			// 
			// arrivaldateLabel
			// 
			this.arrivaldateLabel.AutoSize = true;
			this.arrivaldateLabel.Location = new System.Drawing.Point(6, 48);
			this.arrivaldateLabel.Name = "arrivaldateLabel";
			this.arrivaldateLabel.Size = new System.Drawing.Size(88, 13);
			this.arrivaldateLabel.TabIndex = 20;
			this.arrivaldateLabel.Text = "Дата прибытия:";
			// 
			// lastnameDbcTextBox
			// 
			this.lastnameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lastnameDbcTextBox.Location = new System.Drawing.Point(199, 34);
			this.lastnameDbcTextBox.Name = "lastnameDbcTextBox";
			this.lastnameDbcTextBox.Size = new System.Drawing.Size(288, 20);
			this.lastnameDbcTextBox.TabIndex = 5;
			// 
			// firstnameDbcTextBox
			// 
			this.firstnameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.firstnameDbcTextBox.Location = new System.Drawing.Point(199, 59);
			this.firstnameDbcTextBox.Name = "firstnameDbcTextBox";
			this.firstnameDbcTextBox.Size = new System.Drawing.Size(288, 20);
			this.firstnameDbcTextBox.TabIndex = 7;
			// 
			// patronymicDbcTextBox
			// 
			this.patronymicDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.patronymicDbcTextBox.Location = new System.Drawing.Point(199, 84);
			this.patronymicDbcTextBox.Name = "patronymicDbcTextBox";
			this.patronymicDbcTextBox.Size = new System.Drawing.Size(288, 20);
			this.patronymicDbcTextBox.TabIndex = 9;
			// 
			// genderDbcComboBoxTbl
			// 
			this.genderDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.genderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.genderDbcComboBoxTbl.FormattingEnabled = true;
			this.genderDbcComboBoxTbl.Location = new System.Drawing.Point(199, 110);
			this.genderDbcComboBoxTbl.Name = "genderDbcComboBoxTbl";
			this.genderDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
			this.genderDbcComboBoxTbl.TabIndex = 11;
			// 
			// citizenship_countryVCLibLinkBox
			// 
			this.citizenship_countryVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.citizenship_countryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.citizenship_countryVCLibLinkBox.EnteredText = "";
			this.citizenship_countryVCLibLinkBox.Location = new System.Drawing.Point(199, 161);
			this.citizenship_countryVCLibLinkBox.Name = "citizenship_countryVCLibLinkBox";
			this.citizenship_countryVCLibLinkBox.Size = new System.Drawing.Size(288, 20);
			this.citizenship_countryVCLibLinkBox.TabIndex = 15;
			// 
			// citizenshipVCLibLinkBox
			// 
			this.citizenshipVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.citizenshipVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.citizenshipVCLibLinkBox.EnteredText = "";
			this.citizenshipVCLibLinkBox.Location = new System.Drawing.Point(199, 187);
			this.citizenshipVCLibLinkBox.Name = "citizenshipVCLibLinkBox";
			this.citizenshipVCLibLinkBox.Size = new System.Drawing.Size(288, 20);
			this.citizenshipVCLibLinkBox.TabIndex = 17;
			// 
			// lastarrivalcountryVCLibLinkBox
			// 
			this.lastarrivalcountryVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.lastarrivalcountryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lastarrivalcountryVCLibLinkBox.EnteredText = "";
			this.lastarrivalcountryVCLibLinkBox.Location = new System.Drawing.Point(193, 20);
			this.lastarrivalcountryVCLibLinkBox.Name = "lastarrivalcountryVCLibLinkBox";
			this.lastarrivalcountryVCLibLinkBox.Size = new System.Drawing.Size(288, 20);
			this.lastarrivalcountryVCLibLinkBox.TabIndex = 19;
			// 
			// arrivaldateVCLibDateBox
			// 
			this.arrivaldateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.arrivaldateVCLibDateBox.EditTextInShortDateFromat = true;
			this.arrivaldateVCLibDateBox.Location = new System.Drawing.Point(193, 44);
			this.arrivaldateVCLibDateBox.Name = "arrivaldateVCLibDateBox";
			this.arrivaldateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.arrivaldateVCLibDateBox.TabIndex = 21;
			// 
			// PersdocsDbcListView2
			// 
			this.PersdocsDbcListView2.CanOpenObjects = true;
			this.PersdocsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PersdocsDbcListView2.ForceReadOnly = false;
			this.PersdocsDbcListView2.FullRowSelect = true;
			this.PersdocsDbcListView2.GridLines = true;
			this.PersdocsDbcListView2.HideSelection = false;
			this.PersdocsDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.PersdocsDbcListView2.Name = "PersdocsDbcListView2";
			this.PersdocsDbcListView2.OwnerDraw = true;
			this.PersdocsDbcListView2.SelectedObject = null;
			this.PersdocsDbcListView2.ShowItemToolTips = true;
			this.PersdocsDbcListView2.Size = new System.Drawing.Size(497, 287);
			this.PersdocsDbcListView2.StyleType = null;
			this.PersdocsDbcListView2.TabIndex = 23;
			this.PersdocsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.PersdocsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// ContactsDbcListView2
			// 
			this.ContactsDbcListView2.CanOpenObjects = true;
			this.ContactsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContactsDbcListView2.ForceReadOnly = false;
			this.ContactsDbcListView2.FullRowSelect = true;
			this.ContactsDbcListView2.GridLines = true;
			this.ContactsDbcListView2.HideSelection = false;
			this.ContactsDbcListView2.Location = new System.Drawing.Point(0, 0);
			this.ContactsDbcListView2.Name = "ContactsDbcListView2";
			this.ContactsDbcListView2.OwnerDraw = true;
			this.ContactsDbcListView2.SelectedObject = null;
			this.ContactsDbcListView2.ShowItemToolTips = true;
			this.ContactsDbcListView2.Size = new System.Drawing.Size(503, 293);
			this.ContactsDbcListView2.StyleType = null;
			this.ContactsDbcListView2.TabIndex = 25;
			this.ContactsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.ContactsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// AddresssDbcListView2
			// 
			this.AddresssDbcListView2.CanOpenObjects = true;
			this.AddresssDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.AddresssDbcListView2.ForceReadOnly = false;
			this.AddresssDbcListView2.FullRowSelect = true;
			this.AddresssDbcListView2.GridLines = true;
			this.AddresssDbcListView2.HideSelection = false;
			this.AddresssDbcListView2.Location = new System.Drawing.Point(0, 0);
			this.AddresssDbcListView2.Name = "AddresssDbcListView2";
			this.AddresssDbcListView2.OwnerDraw = true;
			this.AddresssDbcListView2.SelectedObject = null;
			this.AddresssDbcListView2.ShowItemToolTips = true;
			this.AddresssDbcListView2.Size = new System.Drawing.Size(503, 293);
			this.AddresssDbcListView2.StyleType = null;
			this.AddresssDbcListView2.TabIndex = 27;
			this.AddresssDbcListView2.UseCompatibleStateImageBehavior = false;
			this.AddresssDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// MainTabControl
			// 
			this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MainTabControl.Controls.Add(this.MainTabPage);
			this.MainTabControl.Controls.Add(this.PersdocsTabPage);
			this.MainTabControl.Controls.Add(this.InsuranceTabPage);
			this.MainTabControl.Controls.Add(this.ContactsTabPage);
			this.MainTabControl.Controls.Add(this.AddressesTabPage);
			this.MainTabControl.Location = new System.Drawing.Point(3, 3);
			this.MainTabControl.Name = "MainTabControl";
			this.MainTabControl.SelectedIndex = 0;
			this.MainTabControl.Size = new System.Drawing.Size(511, 319);
			this.MainTabControl.TabIndex = 32;
			// 
			// MainTabPage
			// 
			this.MainTabPage.Controls.Add(this.groupBox1);
			this.MainTabPage.Controls.Add(this.snilsAKUZMaskedTextBox);
			this.MainTabPage.Controls.Add(this.birth_dateLabel);
			this.MainTabPage.Controls.Add(this.citizenshipVCLibLinkBox);
			this.MainTabPage.Controls.Add(this.citizenshipLabel);
			this.MainTabPage.Controls.Add(this.citizenship_countryLabel);
			this.MainTabPage.Controls.Add(this.genderLabel);
			this.MainTabPage.Controls.Add(this.citizenship_countryVCLibLinkBox);
			this.MainTabPage.Controls.Add(this.lastnameLabel);
			this.MainTabPage.Controls.Add(this.genderDbcComboBoxTbl);
			this.MainTabPage.Controls.Add(this.lastnameDbcTextBox);
			this.MainTabPage.Controls.Add(this.firstnameLabel);
			this.MainTabPage.Controls.Add(this.snilsLabel);
			this.MainTabPage.Controls.Add(this.birth_dateVCLibDateBox);
			this.MainTabPage.Controls.Add(this.firstnameDbcTextBox);
			this.MainTabPage.Controls.Add(this.patronymicLabel);
			this.MainTabPage.Controls.Add(this.patronymicDbcTextBox);
			this.MainTabPage.Location = new System.Drawing.Point(4, 22);
			this.MainTabPage.Name = "MainTabPage";
			this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.MainTabPage.Size = new System.Drawing.Size(503, 293);
			this.MainTabPage.TabIndex = 0;
			this.MainTabPage.Text = "Общие сведения";
			this.MainTabPage.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.lastarrivalcountryLabel);
			this.groupBox1.Controls.Add(this.arrivaldateVCLibDateBox);
			this.groupBox1.Controls.Add(this.arrivaldateLabel);
			this.groupBox1.Controls.Add(this.lastarrivalcountryVCLibLinkBox);
			this.groupBox1.Location = new System.Drawing.Point(6, 213);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(491, 74);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Информация о лице, эвакуированном из иностранного государства";
			// 
			// snilsAKUZMaskedTextBox
			// 
			this.snilsAKUZMaskedTextBox.Editing = false;
			this.snilsAKUZMaskedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.snilsAKUZMaskedTextBox.Location = new System.Drawing.Point(199, 7);
			this.snilsAKUZMaskedTextBox.Mask = "999-999-999 99";
			this.snilsAKUZMaskedTextBox.Name = "snilsAKUZMaskedTextBox";
			this.snilsAKUZMaskedTextBox.Size = new System.Drawing.Size(120, 21);
			this.snilsAKUZMaskedTextBox.TabIndex = 4;
			// 
			// birth_dateVCLibDateBox
			// 
			this.birth_dateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.birth_dateVCLibDateBox.EditTextInShortDateFromat = true;
			this.birth_dateVCLibDateBox.Location = new System.Drawing.Point(199, 136);
			this.birth_dateVCLibDateBox.Name = "birth_dateVCLibDateBox";
			this.birth_dateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.birth_dateVCLibDateBox.TabIndex = 21;
			// 
			// PersdocsTabPage
			// 
			this.PersdocsTabPage.Controls.Add(this.PersdocsDbcListView2);
			this.PersdocsTabPage.Location = new System.Drawing.Point(4, 22);
			this.PersdocsTabPage.Name = "PersdocsTabPage";
			this.PersdocsTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.PersdocsTabPage.Size = new System.Drawing.Size(503, 293);
			this.PersdocsTabPage.TabIndex = 1;
			this.PersdocsTabPage.Text = "Документы";
			this.PersdocsTabPage.UseVisualStyleBackColor = true;
			// 
			// InsuranceTabPage
			// 
			this.InsuranceTabPage.Controls.Add(this.CovidRegistryLifeInsuranceForm);
			this.InsuranceTabPage.Controls.Add(this.CovidRegistryInsuranceForm);
			this.InsuranceTabPage.Controls.Add(this.AddLifeInsuranceLinkLabel);
			this.InsuranceTabPage.Controls.Add(this.AddInsuranceLinkLabel);
			this.InsuranceTabPage.Location = new System.Drawing.Point(4, 22);
			this.InsuranceTabPage.Name = "InsuranceTabPage";
			this.InsuranceTabPage.Size = new System.Drawing.Size(503, 293);
			this.InsuranceTabPage.TabIndex = 2;
			this.InsuranceTabPage.Text = "Медицинское страхование";
			this.InsuranceTabPage.UseVisualStyleBackColor = true;
			// 
			// CovidRegistryLifeInsuranceForm
			// 
			this.CovidRegistryLifeInsuranceForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CovidRegistryLifeInsuranceForm.DisplayAttributes = null;
			this.CovidRegistryLifeInsuranceForm.DisplayFormat = null;
			this.CovidRegistryLifeInsuranceForm.InModalState = false;
			this.CovidRegistryLifeInsuranceForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.CovidRegistryLifeInsuranceForm.Location = new System.Drawing.Point(10, 171);
			this.CovidRegistryLifeInsuranceForm.Name = "CovidRegistryLifeInsuranceForm";
			this.CovidRegistryLifeInsuranceForm.ShowErrorsForm = true;
			this.CovidRegistryLifeInsuranceForm.Size = new System.Drawing.Size(480, 108);
			this.CovidRegistryLifeInsuranceForm.TabIndex = 1;
			// 
			// CovidRegistryInsuranceForm
			// 
			this.CovidRegistryInsuranceForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CovidRegistryInsuranceForm.DisplayAttributes = null;
			this.CovidRegistryInsuranceForm.DisplayFormat = null;
			this.CovidRegistryInsuranceForm.InModalState = false;
			this.CovidRegistryInsuranceForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.CovidRegistryInsuranceForm.Location = new System.Drawing.Point(10, 34);
			this.CovidRegistryInsuranceForm.MaximumSize = new System.Drawing.Size(483, 104);
			this.CovidRegistryInsuranceForm.MinimumSize = new System.Drawing.Size(483, 104);
			this.CovidRegistryInsuranceForm.Name = "CovidRegistryInsuranceForm";
			this.CovidRegistryInsuranceForm.ShowErrorsForm = true;
			this.CovidRegistryInsuranceForm.Size = new System.Drawing.Size(483, 104);
			this.CovidRegistryInsuranceForm.TabIndex = 1;
			// 
			// AddLifeInsuranceLinkLabel
			// 
			this.AddLifeInsuranceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddLifeInsuranceLinkLabel.AutoSize = true;
			this.AddLifeInsuranceLinkLabel.Location = new System.Drawing.Point(287, 151);
			this.AddLifeInsuranceLinkLabel.Name = "AddLifeInsuranceLinkLabel";
			this.AddLifeInsuranceLinkLabel.Size = new System.Drawing.Size(203, 13);
			this.AddLifeInsuranceLinkLabel.TabIndex = 0;
			this.AddLifeInsuranceLinkLabel.TabStop = true;
			this.AddLifeInsuranceLinkLabel.Text = "Добавить договор страхования жизни";
			this.AddLifeInsuranceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddLifeInsuranceLinkLabel_LinkClicked);
			// 
			// AddInsuranceLinkLabel
			// 
			this.AddInsuranceLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddInsuranceLinkLabel.AutoSize = true;
			this.AddInsuranceLinkLabel.Location = new System.Drawing.Point(400, 15);
			this.AddInsuranceLinkLabel.Name = "AddInsuranceLinkLabel";
			this.AddInsuranceLinkLabel.Size = new System.Drawing.Size(90, 13);
			this.AddInsuranceLinkLabel.TabIndex = 0;
			this.AddInsuranceLinkLabel.TabStop = true;
			this.AddInsuranceLinkLabel.Text = "Добавить полис";
			this.AddInsuranceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddInsuranceLinkLabel_LinkClicked);
			// 
			// ContactsTabPage
			// 
			this.ContactsTabPage.Controls.Add(this.ContactsDbcListView2);
			this.ContactsTabPage.Location = new System.Drawing.Point(4, 22);
			this.ContactsTabPage.Name = "ContactsTabPage";
			this.ContactsTabPage.Size = new System.Drawing.Size(503, 293);
			this.ContactsTabPage.TabIndex = 3;
			this.ContactsTabPage.Text = "Контакты";
			this.ContactsTabPage.UseVisualStyleBackColor = true;
			// 
			// AddressesTabPage
			// 
			this.AddressesTabPage.Controls.Add(this.AddresssDbcListView2);
			this.AddressesTabPage.Location = new System.Drawing.Point(4, 22);
			this.AddressesTabPage.Name = "AddressesTabPage";
			this.AddressesTabPage.Size = new System.Drawing.Size(503, 293);
			this.AddressesTabPage.TabIndex = 4;
			this.AddressesTabPage.Text = "Адреса";
			this.AddressesTabPage.UseVisualStyleBackColor = true;
			// 
			// RegsDbcListView2
			// 
			this.RegsDbcListView2.CanOpenObjects = true;
			this.RegsDbcListView2.ForceReadOnly = false;
			this.RegsDbcListView2.FullRowSelect = true;
			this.RegsDbcListView2.GridLines = true;
			this.RegsDbcListView2.HideSelection = false;
			this.RegsDbcListView2.Location = new System.Drawing.Point(3, 30);
			this.RegsDbcListView2.Name = "RegsDbcListView2";
			this.RegsDbcListView2.OwnerDraw = true;
			this.RegsDbcListView2.SelectedObject = null;
			this.RegsDbcListView2.ShowItemToolTips = true;
			this.RegsDbcListView2.Size = new System.Drawing.Size(497, 213);
			this.RegsDbcListView2.StyleType = null;
			this.RegsDbcListView2.TabIndex = 33;
			this.RegsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.RegsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.RegsDbcListView2);
			this.groupBox2.Location = new System.Drawing.Point(7, 328);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(503, 246);
			this.groupBox2.TabIndex = 34;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Регистрационная информация пациента";
			// 
			// CovidRegistryPersonForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.MainTabControl);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CovidRegistryPersonForm";
			this.Size = new System.Drawing.Size(520, 580);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.MainTabControl.ResumeLayout(false);
			this.MainTabPage.ResumeLayout(false);
			this.MainTabPage.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.PersdocsTabPage.ResumeLayout(false);
			this.InsuranceTabPage.ResumeLayout(false);
			this.InsuranceTabPage.PerformLayout();
			this.ContactsTabPage.ResumeLayout(false);
			this.AddressesTabPage.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
