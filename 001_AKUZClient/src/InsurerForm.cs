/*
 * Defines a fixed-size WinForms data form that shows the fields of one INSURER record.
 * InitializeComponent creates each label and input control, places it at fixed coordinates and
 * adds it to Controls. Every data control except EhrRusMdn366VCLibLinkBox sets ForceReadOnly.
 * After construction, CustomInitControls gives each data control its INSURER data path and
 * registers it with base.Connect, which ties it to the AKUZDataForm binding machinery. The Insurer
 * property reads the same bound object back as an INSURER.
 */
using System.Windows.Forms;
using PriteTra.Expression;

using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Inherits errorProvider, presetProvider, helpProvider, DataObjectAtPath, FetchMode and
    /// Connect from AKUZDataForm; InitializeComponent calls BeginInit and EndInit on those three
    /// providers around the layout work.
    /// </summary>
    public class InsurerForm : AKUZDataForm
    {
        #region Designer

        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so it
        /// stays null unless other code sets it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private PriteTra.UI.DbcTextBox AddressDbcTextBox;
        private PriteTra.UI.DbcTextBox AddressLegalDbcTextBox;
        private PriteTra.UI.VCLibDateBox Date_bAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox Date_eAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox Date_redAKUZDateBox3;
        private PriteTra.UI.DbcTextBox DirectorFatherNameDbcTextBox;
        private PriteTra.UI.DbcTextBox DirectorFirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox DirectorLastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox EMailDbcTextBox;
        private PriteTra.UI.DbcTextBox FaxDbcTextBox;
        private PriteTra.UI.VCLibDateBox Gk_endAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox Gk_startAKUZDateBox3;
        private PriteTra.UI.DbcTextBox IndexLegalDbcTextBox;
        private PriteTra.UI.DbcTextBox IndexRealDbcTextBox;
        private PriteTra.UI.DbcTextBox INNDbcTextBox;
        private PriteTra.UI.DbcTextBox KPPDbcTextBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox OGRNDbcTextBox;
        private PriteTra.UI.DbcTextBox OKOPFDbcTextBox;
        private PriteTra.UI.DbcTextBox PhoneDbcTextBox;
        private PriteTra.UI.DbcTextBox KolZlDbcTextBox;
        private PriteTra.UI.DbcTextBox ShortNameDbcTextBox;
        private PriteTra.UI.DbcTextBox SmoCodDbcTextBox;
        private PriteTra.UI.VCLibLinkBox SptfAKUZLinkBox;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.Label AddressLegalLabel;
        private System.Windows.Forms.Label Date_bLabel;
        private System.Windows.Forms.Label Date_eLabel;
        private System.Windows.Forms.Label Date_redLabel;
        private System.Windows.Forms.Label DirectorFatherNameLabel;
        private System.Windows.Forms.Label DirectorFirstNameLabel;
        private System.Windows.Forms.Label DirectorLastNameLabel;
        private System.Windows.Forms.Label EMailLabel;
        private System.Windows.Forms.Label FaxLabel;
        private System.Windows.Forms.Label Gk_endLabel;
        private System.Windows.Forms.Label Gk_startLabel;
        private System.Windows.Forms.Label IndexLegalLabel;
        private System.Windows.Forms.Label IndexRealLabel;
        private System.Windows.Forms.Label INNLabel;
        private System.Windows.Forms.Label KPPLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label OGRNLabel;
        private System.Windows.Forms.Label OKATOLabel;
        private System.Windows.Forms.Label OKOPFLabel;
        private System.Windows.Forms.Label OrgLabel;
        private System.Windows.Forms.Label PhoneLabel;
        private System.Windows.Forms.Label KolZlLabel;
        private System.Windows.Forms.Label ShortNameLabel;
        private System.Windows.Forms.Label SmoCodLabel;
        private System.Windows.Forms.Label SptfLabel;
        private System.Windows.Forms.Label SaitLabel;
        private PriteTra.UI.DbcTextBox SaitDbcTextBox;
        private System.Windows.Forms.Label LicNumberLabel;
        private PriteTra.UI.DbcTextBox LicNumberdbcTextBox;
        /// <summary>
        /// Like NameEdbcComboBox and NalPdbcComboBox, this is a DropDownList with
        /// ChoiceAttributeMode on, so the user can only pick listed items, never type free text.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl OrgComboBox;
        private PriteTra.UI.DbcComboBoxTbl NameEdbcComboBox;
        private System.Windows.Forms.Label NameELabel;
        private PriteTra.UI.DbcComboBoxTbl NalPdbcComboBox;
        private System.Windows.Forms.Label NalPLabel;
        private System.Windows.Forms.Label DUVEDLabel;
        private PriteTra.UI.VCLibDateBox DUVEDDateBox;
        /// <summary>
        /// InitializeComponent bounds this box to 0..100; new decimal(new int[] {100, 0, 0, 0})
        /// puts 100 in the low 32 bits with zero scale and sign, giving 100m.
        /// </summary>
        private PriteTra.UI.AKUZNumBox DispTypeNumBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox OKATOVCLibLinkBox;
        /// <summary>
        /// Unlike every other data control on the form, InitializeComponent does not set
        /// ForceReadOnly on this link box.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusMdn366VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusMdn366Label;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: disposing is false on the finalizer path, where managed
            // objects must not be touched, and components may be null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases so the base form always releases its own resources, even when
            // there is no container to dispose.
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.AddressLabel = new System.Windows.Forms.Label();
            this.AddressLegalLabel = new System.Windows.Forms.Label();
            this.Date_bLabel = new System.Windows.Forms.Label();
            this.Date_eLabel = new System.Windows.Forms.Label();
            this.Date_redLabel = new System.Windows.Forms.Label();
            this.DirectorFatherNameLabel = new System.Windows.Forms.Label();
            this.DirectorFirstNameLabel = new System.Windows.Forms.Label();
            this.DirectorLastNameLabel = new System.Windows.Forms.Label();
            this.EMailLabel = new System.Windows.Forms.Label();
            this.FaxLabel = new System.Windows.Forms.Label();
            this.Gk_endLabel = new System.Windows.Forms.Label();
            this.Gk_startLabel = new System.Windows.Forms.Label();
            this.IndexLegalLabel = new System.Windows.Forms.Label();
            this.IndexRealLabel = new System.Windows.Forms.Label();
            this.INNLabel = new System.Windows.Forms.Label();
            this.KPPLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.OGRNLabel = new System.Windows.Forms.Label();
            this.OKATOLabel = new System.Windows.Forms.Label();
            this.OKOPFLabel = new System.Windows.Forms.Label();
            this.OrgLabel = new System.Windows.Forms.Label();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.KolZlLabel = new System.Windows.Forms.Label();
            this.ShortNameLabel = new System.Windows.Forms.Label();
            this.SmoCodLabel = new System.Windows.Forms.Label();
            this.SptfLabel = new System.Windows.Forms.Label();
            this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressLegalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Date_bAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.Date_eAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.Date_redAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DirectorFatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DirectorFirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DirectorLastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EMailDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FaxDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Gk_endAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.Gk_startAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.IndexLegalDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IndexRealDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.INNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KPPDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OGRNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OKOPFDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KolZlDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ShortNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SmoCodDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SptfAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SaitLabel = new System.Windows.Forms.Label();
            this.SaitDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LicNumberLabel = new System.Windows.Forms.Label();
            this.LicNumberdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OrgComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NameEdbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NameELabel = new System.Windows.Forms.Label();
            this.NalPdbcComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.NalPLabel = new System.Windows.Forms.Label();
            this.DUVEDLabel = new System.Windows.Forms.Label();
            this.DUVEDDateBox = new PriteTra.UI.VCLibDateBox();
            this.DispTypeNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.OKATOVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMdn366VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusMdn366Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(7, 240);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(41, 13);
            this.AddressLabel.TabIndex = 0;
            this.AddressLabel.Text = "Адрес:";
            // 
            // AddressLegalLabel
            // 
            this.AddressLegalLabel.AutoSize = true;
            this.AddressLegalLabel.Location = new System.Drawing.Point(7, 194);
            this.AddressLegalLabel.Name = "AddressLegalLabel";
            this.AddressLegalLabel.Size = new System.Drawing.Size(111, 13);
            this.AddressLegalLabel.TabIndex = 2;
            this.AddressLegalLabel.Text = "Юридический адрес:";
            // 
            // Date_bLabel
            // 
            this.Date_bLabel.AutoSize = true;
            this.Date_bLabel.Location = new System.Drawing.Point(448, 150);
            this.Date_bLabel.Name = "Date_bLabel";
            this.Date_bLabel.Size = new System.Drawing.Size(168, 13);
            this.Date_bLabel.TabIndex = 10;
            this.Date_bLabel.Text = "Дата включения в реестр СМО:";
            // 
            // Date_eLabel
            // 
            this.Date_eLabel.AutoSize = true;
            this.Date_eLabel.Location = new System.Drawing.Point(448, 173);
            this.Date_eLabel.Name = "Date_eLabel";
            this.Date_eLabel.Size = new System.Drawing.Size(186, 13);
            this.Date_eLabel.TabIndex = 12;
            this.Date_eLabel.Text = "Дата исключения из реестра СМО:";
            // 
            // Date_redLabel
            // 
            this.Date_redLabel.AutoSize = true;
            this.Date_redLabel.Location = new System.Drawing.Point(448, 288);
            this.Date_redLabel.Name = "Date_redLabel";
            this.Date_redLabel.Size = new System.Drawing.Size(184, 13);
            this.Date_redLabel.TabIndex = 14;
            this.Date_redLabel.Text = "Дата последнего редактирования:";
            // 
            // DirectorFatherNameLabel
            // 
            this.DirectorFatherNameLabel.AutoSize = true;
            this.DirectorFatherNameLabel.Location = new System.Drawing.Point(7, 332);
            this.DirectorFatherNameLabel.Name = "DirectorFatherNameLabel";
            this.DirectorFatherNameLabel.Size = new System.Drawing.Size(113, 13);
            this.DirectorFatherNameLabel.TabIndex = 16;
            this.DirectorFatherNameLabel.Text = "Отчество директора:";
            // 
            // DirectorFirstNameLabel
            // 
            this.DirectorFirstNameLabel.AutoSize = true;
            this.DirectorFirstNameLabel.Location = new System.Drawing.Point(7, 309);
            this.DirectorFirstNameLabel.Name = "DirectorFirstNameLabel";
            this.DirectorFirstNameLabel.Size = new System.Drawing.Size(88, 13);
            this.DirectorFirstNameLabel.TabIndex = 18;
            this.DirectorFirstNameLabel.Text = "Имя директора:";
            // 
            // DirectorLastNameLabel
            // 
            this.DirectorLastNameLabel.AutoSize = true;
            this.DirectorLastNameLabel.Location = new System.Drawing.Point(7, 286);
            this.DirectorLastNameLabel.Name = "DirectorLastNameLabel";
            this.DirectorLastNameLabel.Size = new System.Drawing.Size(115, 13);
            this.DirectorLastNameLabel.TabIndex = 20;
            this.DirectorLastNameLabel.Text = "Фамилия директора:";
            // 
            // EMailLabel
            // 
            this.EMailLabel.AutoSize = true;
            this.EMailLabel.Location = new System.Drawing.Point(448, 11);
            this.EMailLabel.Name = "EMailLabel";
            this.EMailLabel.Size = new System.Drawing.Size(107, 13);
            this.EMailLabel.TabIndex = 22;
            this.EMailLabel.Text = "Электронная почта:";
            // 
            // FaxLabel
            // 
            this.FaxLabel.AutoSize = true;
            this.FaxLabel.Location = new System.Drawing.Point(7, 378);
            this.FaxLabel.Name = "FaxLabel";
            this.FaxLabel.Size = new System.Drawing.Size(39, 13);
            this.FaxLabel.TabIndex = 24;
            this.FaxLabel.Text = "Факс:";
            // 
            // Gk_endLabel
            // 
            this.Gk_endLabel.AutoSize = true;
            this.Gk_endLabel.Location = new System.Drawing.Point(448, 103);
            this.Gk_endLabel.Name = "Gk_endLabel";
            this.Gk_endLabel.Size = new System.Drawing.Size(193, 13);
            this.Gk_endLabel.TabIndex = 26;
            this.Gk_endLabel.Text = "Дата окончания действия лицензии:";
            // 
            // Gk_startLabel
            // 
            this.Gk_startLabel.AutoSize = true;
            this.Gk_startLabel.Location = new System.Drawing.Point(448, 81);
            this.Gk_startLabel.Name = "Gk_startLabel";
            this.Gk_startLabel.Size = new System.Drawing.Size(127, 13);
            this.Gk_startLabel.TabIndex = 28;
            this.Gk_startLabel.Text = "Дата выдачи лицензии:";
            // 
            // IndexLegalLabel
            // 
            this.IndexLegalLabel.AutoSize = true;
            this.IndexLegalLabel.Location = new System.Drawing.Point(7, 171);
            this.IndexLegalLabel.Name = "IndexLegalLabel";
            this.IndexLegalLabel.Size = new System.Drawing.Size(168, 13);
            this.IndexLegalLabel.TabIndex = 30;
            this.IndexLegalLabel.Text = "Юридический почтовый индекс:";
            // 
            // IndexRealLabel
            // 
            this.IndexRealLabel.AutoSize = true;
            this.IndexRealLabel.Location = new System.Drawing.Point(7, 217);
            this.IndexRealLabel.Name = "IndexRealLabel";
            this.IndexRealLabel.Size = new System.Drawing.Size(99, 13);
            this.IndexRealLabel.TabIndex = 32;
            this.IndexRealLabel.Text = "Почтовый индекс:";
            // 
            // INNLabel
            // 
            this.INNLabel.AutoSize = true;
            this.INNLabel.Location = new System.Drawing.Point(7, 102);
            this.INNLabel.Name = "INNLabel";
            this.INNLabel.Size = new System.Drawing.Size(34, 13);
            this.INNLabel.TabIndex = 34;
            this.INNLabel.Text = "ИНН:";
            // 
            // KPPLabel
            // 
            this.KPPLabel.AutoSize = true;
            this.KPPLabel.Location = new System.Drawing.Point(7, 148);
            this.KPPLabel.Name = "KPPLabel";
            this.KPPLabel.Size = new System.Drawing.Size(33, 13);
            this.KPPLabel.TabIndex = 36;
            this.KPPLabel.Text = "КПП:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(7, 56);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 38;
            this.NameLabel.Text = "Наименование:";
            // 
            // OGRNLabel
            // 
            this.OGRNLabel.AutoSize = true;
            this.OGRNLabel.Location = new System.Drawing.Point(7, 125);
            this.OGRNLabel.Name = "OGRNLabel";
            this.OGRNLabel.Size = new System.Drawing.Size(39, 13);
            this.OGRNLabel.TabIndex = 40;
            this.OGRNLabel.Text = "ОГРН:";
            // 
            // OKATOLabel
            // 
            this.OKATOLabel.AutoSize = true;
            this.OKATOLabel.Location = new System.Drawing.Point(7, 10);
            this.OKATOLabel.Name = "OKATOLabel";
            this.OKATOLabel.Size = new System.Drawing.Size(118, 13);
            this.OKATOLabel.TabIndex = 42;
            this.OKATOLabel.Text = "Регион страхователя:";
            // 
            // OKOPFLabel
            // 
            this.OKOPFLabel.AutoSize = true;
            this.OKOPFLabel.Location = new System.Drawing.Point(7, 263);
            this.OKOPFLabel.Name = "OKOPFLabel";
            this.OKOPFLabel.Size = new System.Drawing.Size(52, 13);
            this.OKOPFLabel.TabIndex = 44;
            this.OKOPFLabel.Text = "ОКОПФ:";
            // 
            // OrgLabel
            // 
            this.OrgLabel.AutoSize = true;
            this.OrgLabel.Location = new System.Drawing.Point(448, 126);
            this.OrgLabel.Name = "OrgLabel";
            this.OrgLabel.Size = new System.Drawing.Size(133, 13);
            this.OrgLabel.TabIndex = 46;
            this.OrgLabel.Text = "Признак подчиненности:";
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.AutoSize = true;
            this.PhoneLabel.Location = new System.Drawing.Point(7, 355);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(55, 13);
            this.PhoneLabel.TabIndex = 48;
            this.PhoneLabel.Text = "Телефон:";
            // 
            // KolZlLabel
            // 
            this.KolZlLabel.AutoSize = true;
            this.KolZlLabel.Location = new System.Drawing.Point(448, 266);
            this.KolZlLabel.Name = "KolZlLabel";
            this.KolZlLabel.Size = new System.Drawing.Size(220, 13);
            this.KolZlLabel.TabIndex = 50;
            this.KolZlLabel.Text = "Численность застрахованных лиц в СМО:";
            // 
            // ShortNameLabel
            // 
            this.ShortNameLabel.AutoSize = true;
            this.ShortNameLabel.Location = new System.Drawing.Point(7, 79);
            this.ShortNameLabel.Name = "ShortNameLabel";
            this.ShortNameLabel.Size = new System.Drawing.Size(129, 13);
            this.ShortNameLabel.TabIndex = 52;
            this.ShortNameLabel.Text = "Краткое наименование:";
            // 
            // SmoCodLabel
            // 
            this.SmoCodLabel.AutoSize = true;
            this.SmoCodLabel.Location = new System.Drawing.Point(7, 33);
            this.SmoCodLabel.Name = "SmoCodLabel";
            this.SmoCodLabel.Size = new System.Drawing.Size(56, 13);
            this.SmoCodLabel.TabIndex = 54;
            this.SmoCodLabel.Text = "Код СМО:";
            // 
            // SptfLabel
            // 
            this.SptfLabel.AutoSize = true;
            this.SptfLabel.Location = new System.Drawing.Point(448, 312);
            this.SptfLabel.Name = "SptfLabel";
            this.SptfLabel.Size = new System.Drawing.Size(152, 13);
            this.SptfLabel.TabIndex = 56;
            this.SptfLabel.Text = "Справочник территорий РФ:";
            // 
            // AddressDbcTextBox
            // 
            this.AddressDbcTextBox.ForceReadOnly = true;
            this.AddressDbcTextBox.Location = new System.Drawing.Point(180, 238);
            this.AddressDbcTextBox.Name = "AddressDbcTextBox";
            this.AddressDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.AddressDbcTextBox.TabIndex = 10;
            // 
            // AddressLegalDbcTextBox
            // 
            this.AddressLegalDbcTextBox.ForceReadOnly = true;
            this.AddressLegalDbcTextBox.Location = new System.Drawing.Point(180, 192);
            this.AddressLegalDbcTextBox.Name = "AddressLegalDbcTextBox";
            this.AddressLegalDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.AddressLegalDbcTextBox.TabIndex = 8;
            // 
            // Date_bAKUZDateBox3
            // 
            this.Date_bAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Date_bAKUZDateBox3.EditTextInShortDateFromat = true;
            this.Date_bAKUZDateBox3.ForceReadOnly = true;
            this.Date_bAKUZDateBox3.Location = new System.Drawing.Point(679, 149);
            this.Date_bAKUZDateBox3.Name = "Date_bAKUZDateBox3";
            this.Date_bAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
            this.Date_bAKUZDateBox3.TabIndex = 23;
            // 
            // Date_eAKUZDateBox3
            // 
            this.Date_eAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Date_eAKUZDateBox3.EditTextInShortDateFromat = true;
            this.Date_eAKUZDateBox3.ForceReadOnly = true;
            this.Date_eAKUZDateBox3.Location = new System.Drawing.Point(679, 172);
            this.Date_eAKUZDateBox3.Name = "Date_eAKUZDateBox3";
            this.Date_eAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
            this.Date_eAKUZDateBox3.TabIndex = 24;
            // 
            // Date_redAKUZDateBox3
            // 
            this.Date_redAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Date_redAKUZDateBox3.EditTextInShortDateFromat = true;
            this.Date_redAKUZDateBox3.ForceReadOnly = true;
            this.Date_redAKUZDateBox3.Location = new System.Drawing.Point(679, 287);
            this.Date_redAKUZDateBox3.Name = "Date_redAKUZDateBox3";
            this.Date_redAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
            this.Date_redAKUZDateBox3.TabIndex = 29;
            // 
            // DirectorFatherNameDbcTextBox
            // 
            this.DirectorFatherNameDbcTextBox.ForceReadOnly = true;
            this.DirectorFatherNameDbcTextBox.Location = new System.Drawing.Point(180, 330);
            this.DirectorFatherNameDbcTextBox.Name = "DirectorFatherNameDbcTextBox";
            this.DirectorFatherNameDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.DirectorFatherNameDbcTextBox.TabIndex = 14;
            // 
            // DirectorFirstNameDbcTextBox
            // 
            this.DirectorFirstNameDbcTextBox.ForceReadOnly = true;
            this.DirectorFirstNameDbcTextBox.Location = new System.Drawing.Point(180, 307);
            this.DirectorFirstNameDbcTextBox.Name = "DirectorFirstNameDbcTextBox";
            this.DirectorFirstNameDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.DirectorFirstNameDbcTextBox.TabIndex = 13;
            // 
            // DirectorLastNameDbcTextBox
            // 
            this.DirectorLastNameDbcTextBox.ForceReadOnly = true;
            this.DirectorLastNameDbcTextBox.Location = new System.Drawing.Point(180, 284);
            this.DirectorLastNameDbcTextBox.Name = "DirectorLastNameDbcTextBox";
            this.DirectorLastNameDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.DirectorLastNameDbcTextBox.TabIndex = 12;
            // 
            // EMailDbcTextBox
            // 
            this.EMailDbcTextBox.ForceReadOnly = true;
            this.EMailDbcTextBox.Location = new System.Drawing.Point(679, 8);
            this.EMailDbcTextBox.Name = "EMailDbcTextBox";
            this.EMailDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.EMailDbcTextBox.TabIndex = 17;
            // 
            // FaxDbcTextBox
            // 
            this.FaxDbcTextBox.ForceReadOnly = true;
            this.FaxDbcTextBox.Location = new System.Drawing.Point(180, 376);
            this.FaxDbcTextBox.Name = "FaxDbcTextBox";
            this.FaxDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.FaxDbcTextBox.TabIndex = 16;
            // 
            // Gk_endAKUZDateBox3
            // 
            this.Gk_endAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Gk_endAKUZDateBox3.EditTextInShortDateFromat = true;
            this.Gk_endAKUZDateBox3.ForceReadOnly = true;
            this.Gk_endAKUZDateBox3.Location = new System.Drawing.Point(679, 102);
            this.Gk_endAKUZDateBox3.Name = "Gk_endAKUZDateBox3";
            this.Gk_endAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
            this.Gk_endAKUZDateBox3.TabIndex = 21;
            // 
            // Gk_startAKUZDateBox3
            // 
            this.Gk_startAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Gk_startAKUZDateBox3.EditTextInShortDateFromat = true;
            this.Gk_startAKUZDateBox3.ForceReadOnly = true;
            this.Gk_startAKUZDateBox3.Location = new System.Drawing.Point(679, 79);
            this.Gk_startAKUZDateBox3.Name = "Gk_startAKUZDateBox3";
            this.Gk_startAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
            this.Gk_startAKUZDateBox3.TabIndex = 20;
            // 
            // IndexLegalDbcTextBox
            // 
            this.IndexLegalDbcTextBox.ForceReadOnly = true;
            this.IndexLegalDbcTextBox.Location = new System.Drawing.Point(180, 169);
            this.IndexLegalDbcTextBox.Name = "IndexLegalDbcTextBox";
            this.IndexLegalDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.IndexLegalDbcTextBox.TabIndex = 7;
            // 
            // IndexRealDbcTextBox
            // 
            this.IndexRealDbcTextBox.ForceReadOnly = true;
            this.IndexRealDbcTextBox.Location = new System.Drawing.Point(180, 215);
            this.IndexRealDbcTextBox.Name = "IndexRealDbcTextBox";
            this.IndexRealDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.IndexRealDbcTextBox.TabIndex = 9;
            // 
            // INNDbcTextBox
            // 
            this.INNDbcTextBox.ForceReadOnly = true;
            this.INNDbcTextBox.Location = new System.Drawing.Point(180, 100);
            this.INNDbcTextBox.Name = "INNDbcTextBox";
            this.INNDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.INNDbcTextBox.TabIndex = 4;
            // 
            // KPPDbcTextBox
            // 
            this.KPPDbcTextBox.ForceReadOnly = true;
            this.KPPDbcTextBox.Location = new System.Drawing.Point(180, 146);
            this.KPPDbcTextBox.Name = "KPPDbcTextBox";
            this.KPPDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.KPPDbcTextBox.TabIndex = 6;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.ForceReadOnly = true;
            this.NameDbcTextBox.Location = new System.Drawing.Point(180, 54);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.NameDbcTextBox.TabIndex = 2;
            // 
            // OGRNDbcTextBox
            // 
            this.OGRNDbcTextBox.ForceReadOnly = true;
            this.OGRNDbcTextBox.Location = new System.Drawing.Point(180, 123);
            this.OGRNDbcTextBox.Name = "OGRNDbcTextBox";
            this.OGRNDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.OGRNDbcTextBox.TabIndex = 5;
            // 
            // OKOPFDbcTextBox
            // 
            this.OKOPFDbcTextBox.ForceReadOnly = true;
            this.OKOPFDbcTextBox.Location = new System.Drawing.Point(180, 261);
            this.OKOPFDbcTextBox.Name = "OKOPFDbcTextBox";
            this.OKOPFDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.OKOPFDbcTextBox.TabIndex = 11;
            // 
            // PhoneDbcTextBox
            // 
            this.PhoneDbcTextBox.ForceReadOnly = true;
            this.PhoneDbcTextBox.Location = new System.Drawing.Point(180, 353);
            this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
            this.PhoneDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.PhoneDbcTextBox.TabIndex = 15;
            // 
            // KolZlDbcTextBox
            // 
            this.KolZlDbcTextBox.ForceReadOnly = true;
            this.KolZlDbcTextBox.Location = new System.Drawing.Point(679, 264);
            this.KolZlDbcTextBox.Name = "KolZlDbcTextBox";
            this.KolZlDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.KolZlDbcTextBox.TabIndex = 28;
            // 
            // ShortNameDbcTextBox
            // 
            this.ShortNameDbcTextBox.ForceReadOnly = true;
            this.ShortNameDbcTextBox.Location = new System.Drawing.Point(180, 77);
            this.ShortNameDbcTextBox.Name = "ShortNameDbcTextBox";
            this.ShortNameDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.ShortNameDbcTextBox.TabIndex = 3;
            // 
            // SmoCodDbcTextBox
            // 
            this.SmoCodDbcTextBox.ForceReadOnly = true;
            this.SmoCodDbcTextBox.Location = new System.Drawing.Point(180, 31);
            this.SmoCodDbcTextBox.Name = "SmoCodDbcTextBox";
            this.SmoCodDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.SmoCodDbcTextBox.TabIndex = 1;
            // 
            // SptfAKUZLinkBox
            // 
            this.SptfAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SptfAKUZLinkBox.EnteredText = "";
            this.SptfAKUZLinkBox.ForceReadOnly = true;
            this.SptfAKUZLinkBox.Location = new System.Drawing.Point(679, 310);
            this.SptfAKUZLinkBox.Name = "SptfAKUZLinkBox";
            this.SptfAKUZLinkBox.Size = new System.Drawing.Size(255, 20);
            this.SptfAKUZLinkBox.TabIndex = 30;
            // 
            // SaitLabel
            // 
            this.SaitLabel.AutoSize = true;
            this.SaitLabel.Location = new System.Drawing.Point(450, 35);
            this.SaitLabel.Name = "SaitLabel";
            this.SaitLabel.Size = new System.Drawing.Size(34, 13);
            this.SaitLabel.TabIndex = 58;
            this.SaitLabel.Text = "Сайт:";
            // 
            // SaitDbcTextBox
            // 
            this.SaitDbcTextBox.ForceReadOnly = true;
            this.SaitDbcTextBox.Location = new System.Drawing.Point(679, 31);
            this.SaitDbcTextBox.Name = "SaitDbcTextBox";
            this.SaitDbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.SaitDbcTextBox.TabIndex = 18;
            // 
            // LicNumberLabel
            // 
            this.LicNumberLabel.AutoSize = true;
            this.LicNumberLabel.Location = new System.Drawing.Point(448, 59);
            this.LicNumberLabel.Name = "LicNumberLabel";
            this.LicNumberLabel.Size = new System.Drawing.Size(95, 13);
            this.LicNumberLabel.TabIndex = 60;
            this.LicNumberLabel.Text = "Номер лицензии:";
            // 
            // LicNumberdbcTextBox
            // 
            this.LicNumberdbcTextBox.ForceReadOnly = true;
            this.LicNumberdbcTextBox.Location = new System.Drawing.Point(679, 56);
            this.LicNumberdbcTextBox.Name = "LicNumberdbcTextBox";
            this.LicNumberdbcTextBox.Size = new System.Drawing.Size(255, 20);
            this.LicNumberdbcTextBox.TabIndex = 19;
            // 
            // OrgComboBox
            // 
            this.OrgComboBox.ChoiceAttributeMode = true;
            this.OrgComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrgComboBox.ForceReadOnly = true;
            this.OrgComboBox.FormattingEnabled = true;
            this.OrgComboBox.Location = new System.Drawing.Point(679, 125);
            this.OrgComboBox.Name = "OrgComboBox";
            this.OrgComboBox.Size = new System.Drawing.Size(255, 21);
            this.OrgComboBox.TabIndex = 22;
            // 
            // NameEdbcComboBox
            // 
            this.NameEdbcComboBox.ChoiceAttributeMode = true;
            this.NameEdbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NameEdbcComboBox.ForceReadOnly = true;
            this.NameEdbcComboBox.FormattingEnabled = true;
            this.NameEdbcComboBox.Location = new System.Drawing.Point(679, 194);
            this.NameEdbcComboBox.Name = "NameEdbcComboBox";
            this.NameEdbcComboBox.Size = new System.Drawing.Size(255, 21);
            this.NameEdbcComboBox.TabIndex = 25;
            // 
            // NameELabel
            // 
            this.NameELabel.AutoSize = true;
            this.NameELabel.Location = new System.Drawing.Point(448, 197);
            this.NameELabel.Name = "NameELabel";
            this.NameELabel.Size = new System.Drawing.Size(230, 13);
            this.NameELabel.TabIndex = 63;
            this.NameELabel.Text = "Причина исключения СМО из реестра СМО:";
            // 
            // NalPdbcComboBox
            // 
            this.NalPdbcComboBox.ChoiceAttributeMode = true;
            this.NalPdbcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NalPdbcComboBox.ForceReadOnly = true;
            this.NalPdbcComboBox.FormattingEnabled = true;
            this.NalPdbcComboBox.Location = new System.Drawing.Point(679, 218);
            this.NalPdbcComboBox.Name = "NalPdbcComboBox";
            this.NalPdbcComboBox.Size = new System.Drawing.Size(255, 21);
            this.NalPdbcComboBox.TabIndex = 26;
            // 
            // NalPLabel
            // 
            this.NalPLabel.AutoSize = true;
            this.NalPLabel.Location = new System.Drawing.Point(448, 218);
            this.NalPLabel.Name = "NalPLabel";
            this.NalPLabel.Size = new System.Drawing.Size(196, 13);
            this.NalPLabel.TabIndex = 65;
            this.NalPLabel.Text = "Наличие действующих полисов СМО:";
            // 
            // DUVEDLabel
            // 
            this.DUVEDLabel.AutoSize = true;
            this.DUVEDLabel.Location = new System.Drawing.Point(448, 242);
            this.DUVEDLabel.Name = "DUVEDLabel";
            this.DUVEDLabel.Size = new System.Drawing.Size(106, 13);
            this.DUVEDLabel.TabIndex = 67;
            this.DUVEDLabel.Text = "Дата уведомления:";
            // 
            // DUVEDDateBox
            // 
            this.DUVEDDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DUVEDDateBox.EditTextInShortDateFromat = true;
            this.DUVEDDateBox.ForceReadOnly = true;
            this.DUVEDDateBox.Location = new System.Drawing.Point(679, 242);
            this.DUVEDDateBox.Name = "DUVEDDateBox";
            this.DUVEDDateBox.Size = new System.Drawing.Size(120, 20);
            this.DUVEDDateBox.TabIndex = 27;
            // 
            // DispTypeNumBox
            // 
            this.DispTypeNumBox.Editing = false;
            this.DispTypeNumBox.ForceReadOnly = true;
            this.DispTypeNumBox.Location = new System.Drawing.Point(679, 333);
            this.DispTypeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DispTypeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DispTypeNumBox.Name = "DispTypeNumBox";
            this.DispTypeNumBox.Size = new System.Drawing.Size(143, 20);
            this.DispTypeNumBox.TabIndex = 31;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(448, 333);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "ID для диспансеризации:";
            // 
            // OKATOVCLibLinkBox
            // 
            this.OKATOVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OKATOVCLibLinkBox.EnteredText = "";
            this.OKATOVCLibLinkBox.ForceReadOnly = true;
            this.OKATOVCLibLinkBox.Location = new System.Drawing.Point(181, 8);
            this.OKATOVCLibLinkBox.Name = "OKATOVCLibLinkBox";
            this.OKATOVCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.OKATOVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusMdn366VCLibLinkBox
            // 
            this.EhrRusMdn366VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusMdn366VCLibLinkBox.EnteredText = "";
            this.EhrRusMdn366VCLibLinkBox.Location = new System.Drawing.Point(679, 356);
            this.EhrRusMdn366VCLibLinkBox.Name = "EhrRusMdn366VCLibLinkBox";
            this.EhrRusMdn366VCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.EhrRusMdn366VCLibLinkBox.TabIndex = 32;
            // 
            // EhrRusMdn366Label
            // 
            this.EhrRusMdn366Label.AutoSize = true;
            this.EhrRusMdn366Label.Location = new System.Drawing.Point(448, 357);
            this.EhrRusMdn366Label.Name = "EhrRusMdn366Label";
            this.EhrRusMdn366Label.Size = new System.Drawing.Size(117, 13);
            this.EhrRusMdn366Label.TabIndex = 56;
            this.EhrRusMdn366Label.Text = "Реестр СМО (ФОМС):";
            // 
            // InsurerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DispTypeNumBox);
            this.Controls.Add(this.DUVEDDateBox);
            this.Controls.Add(this.NalPdbcComboBox);
            this.Controls.Add(this.NameEdbcComboBox);
            this.Controls.Add(this.OrgComboBox);
            this.Controls.Add(this.LicNumberdbcTextBox);
            this.Controls.Add(this.SaitDbcTextBox);
            this.Controls.Add(this.SaitLabel);
            this.Controls.Add(this.AddressDbcTextBox);
            this.Controls.Add(this.AddressLegalDbcTextBox);
            this.Controls.Add(this.Date_bAKUZDateBox3);
            this.Controls.Add(this.Date_eAKUZDateBox3);
            this.Controls.Add(this.Date_redAKUZDateBox3);
            this.Controls.Add(this.DirectorFatherNameDbcTextBox);
            this.Controls.Add(this.DirectorFirstNameDbcTextBox);
            this.Controls.Add(this.DirectorLastNameDbcTextBox);
            this.Controls.Add(this.EMailDbcTextBox);
            this.Controls.Add(this.FaxDbcTextBox);
            this.Controls.Add(this.Gk_endAKUZDateBox3);
            this.Controls.Add(this.Gk_startAKUZDateBox3);
            this.Controls.Add(this.IndexLegalDbcTextBox);
            this.Controls.Add(this.IndexRealDbcTextBox);
            this.Controls.Add(this.INNDbcTextBox);
            this.Controls.Add(this.KPPDbcTextBox);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.OGRNDbcTextBox);
            this.Controls.Add(this.OKOPFDbcTextBox);
            this.Controls.Add(this.PhoneDbcTextBox);
            this.Controls.Add(this.KolZlDbcTextBox);
            this.Controls.Add(this.ShortNameDbcTextBox);
            this.Controls.Add(this.SmoCodDbcTextBox);
            this.Controls.Add(this.OKATOVCLibLinkBox);
            this.Controls.Add(this.EhrRusMdn366VCLibLinkBox);
            this.Controls.Add(this.SptfAKUZLinkBox);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.AddressLegalLabel);
            this.Controls.Add(this.DirectorFatherNameLabel);
            this.Controls.Add(this.DirectorFirstNameLabel);
            this.Controls.Add(this.DirectorLastNameLabel);
            this.Controls.Add(this.FaxLabel);
            this.Controls.Add(this.IndexLegalLabel);
            this.Controls.Add(this.IndexRealLabel);
            this.Controls.Add(this.INNLabel);
            this.Controls.Add(this.KPPLabel);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.OGRNLabel);
            this.Controls.Add(this.OKATOLabel);
            this.Controls.Add(this.OKOPFLabel);
            this.Controls.Add(this.PhoneLabel);
            this.Controls.Add(this.ShortNameLabel);
            this.Controls.Add(this.SmoCodLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DUVEDLabel);
            this.Controls.Add(this.NalPLabel);
            this.Controls.Add(this.NameELabel);
            this.Controls.Add(this.LicNumberLabel);
            this.Controls.Add(this.Date_bLabel);
            this.Controls.Add(this.Date_eLabel);
            this.Controls.Add(this.Date_redLabel);
            this.Controls.Add(this.EMailLabel);
            this.Controls.Add(this.Gk_endLabel);
            this.Controls.Add(this.Gk_startLabel);
            this.Controls.Add(this.OrgLabel);
            this.Controls.Add(this.KolZlLabel);
            this.Controls.Add(this.EhrRusMdn366Label);
            this.Controls.Add(this.SptfLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(943, 402);
            this.MinimumSize = new System.Drawing.Size(943, 402);
            this.Name = "InsurerForm";
            this.Size = new System.Drawing.Size(943, 402);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// A plain cast, so a DataObjectAtPath of another type throws InvalidCastException, while
        /// null comes back as null; no field is cached, so each read reflects the current bound
        /// object.
        /// </summary>
        INSURER Insurer
        {
            get
            {
                return (INSURER)this.DataObjectAtPath;
            }
        }

        #endregion Properties

        #region Construction

        /// <summary>
        /// Creates the designer controls only; data binding happens later in CustomInitControls.
        /// </summary>
        public InsurerForm()
            : base()
        {
            // Must run before CustomInitControls, because every control field stays null until
            // InitializeComponent assigns it, and the binding calls would otherwise throw
            // NullReferenceException.
            InitializeComponent();
        }

        #endregion Construction

        #region Methods

        /// <summary>
        /// Binds each data control to one INSURER member in two steps: SetDataPath first gives the
        /// control its path, then base.Connect registers it with the form. Link boxes take
        /// sip-prefixed members, combo boxes take sich-prefixed members, and all other controls
        /// take sia-prefixed members. A control added in InitializeComponent but left out here is
        /// shown but never receives data.
        /// </summary>
        protected override void CustomInitControls()
        {
            AddressDbcTextBox.SetDataPath(INSURER.siaAddress);
            base.Connect(AddressDbcTextBox);

            AddressLegalDbcTextBox.SetDataPath(INSURER.siaAddressLegal);
            base.Connect(AddressLegalDbcTextBox);

            Date_bAKUZDateBox3.SetDataPath(INSURER.siaDate_b);
            base.Connect(Date_bAKUZDateBox3);

            Date_eAKUZDateBox3.SetDataPath(INSURER.siaDate_e);
            base.Connect(Date_eAKUZDateBox3);

            Date_redAKUZDateBox3.SetDataPath(INSURER.siaDate_red);
            base.Connect(Date_redAKUZDateBox3);

            DirectorFatherNameDbcTextBox.SetDataPath(INSURER.siaDirectorFatherName);
            base.Connect(DirectorFatherNameDbcTextBox);

            DirectorFirstNameDbcTextBox.SetDataPath(INSURER.siaDirectorFirstName);
            base.Connect(DirectorFirstNameDbcTextBox);

            DirectorLastNameDbcTextBox.SetDataPath(INSURER.siaDirectorLastName);
            base.Connect(DirectorLastNameDbcTextBox);

            EMailDbcTextBox.SetDataPath(INSURER.siaEMail);
            base.Connect(EMailDbcTextBox);

            FaxDbcTextBox.SetDataPath(INSURER.siaFax);
            base.Connect(FaxDbcTextBox);

            SaitDbcTextBox.SetDataPath(INSURER.siaSAIT);
            base.Connect(SaitDbcTextBox);

            Gk_endAKUZDateBox3.SetDataPath(INSURER.siaGk_end);
            base.Connect(Gk_endAKUZDateBox3);

            Gk_startAKUZDateBox3.SetDataPath(INSURER.siaGk_start);
            base.Connect(Gk_startAKUZDateBox3);

            IndexLegalDbcTextBox.SetDataPath(INSURER.siaIndexLegal);
            base.Connect(IndexLegalDbcTextBox);

            IndexRealDbcTextBox.SetDataPath(INSURER.siaIndexReal);
            base.Connect(IndexRealDbcTextBox);

            INNDbcTextBox.SetDataPath(INSURER.siaINN);
            base.Connect(INNDbcTextBox);

            KPPDbcTextBox.SetDataPath(INSURER.siaKPP);
            base.Connect(KPPDbcTextBox);

            NameDbcTextBox.SetDataPath(INSURER.siaName);
            base.Connect(NameDbcTextBox);

            OGRNDbcTextBox.SetDataPath(INSURER.siaOGRN);
            base.Connect(OGRNDbcTextBox);

            // OKATOVCLibLinkBox is a link box, so it takes the sip-prefixed member instead of an
            // sia attribute.
            OKATOVCLibLinkBox.SetDataPath(INSURER.sipOKATO);
            base.Connect(OKATOVCLibLinkBox);

            OKOPFDbcTextBox.SetDataPath(INSURER.siaOKOPF);
            base.Connect(OKOPFDbcTextBox);

            OrgComboBox.SetDataPath(INSURER.sichORG);
            base.Connect(OrgComboBox);

            NameEdbcComboBox.SetDataPath(INSURER.sichNAME_E);
            base.Connect(NameEdbcComboBox);

            NalPdbcComboBox.SetDataPath(INSURER.sichNAL_P);
            base.Connect(NalPdbcComboBox);

            DUVEDDateBox.SetDataPath(INSURER.siaDUVED);
            base.Connect(DUVEDDateBox);

            PhoneDbcTextBox.SetDataPath(INSURER.siaPhone);
            base.Connect(PhoneDbcTextBox);

            // Bound to a text box, so the count is shown as text rather than being range-checked
            // like DispTypeNumBox.
            KolZlDbcTextBox.SetDataPath(INSURER.siaKOL_ZL);
            base.Connect(KolZlDbcTextBox);

            ShortNameDbcTextBox.SetDataPath(INSURER.siaShortName);
            base.Connect(ShortNameDbcTextBox);

            SmoCodDbcTextBox.SetDataPath(INSURER.siaSmoCod);
            base.Connect(SmoCodDbcTextBox);

            SptfAKUZLinkBox.SetDataPath(INSURER.sipSptf);
            base.Connect(SptfAKUZLinkBox);

            // Values reach this box through the 0..100 MinValue and MaxValue set in
            // InitializeComponent.
            DispTypeNumBox.SetDataPath(INSURER.siaDispType);
            base.Connect(DispTypeNumBox);

            // The license number control is bound to siaN_DOC, not to a member named after the
            // license; change both together if the mapping ever moves.
            LicNumberdbcTextBox.SetDataPath(INSURER.siaN_DOC);
            base.Connect(LicNumberdbcTextBox);

            // This is the last binding; it goes to the one link box that InitializeComponent
            // leaves without ForceReadOnly.
            EhrRusMdn366VCLibLinkBox.SetDataPath(INSURER.sipEhrRusMdn366);
            base.Connect(EhrRusMdn366VCLibLinkBox);

        }

        #endregion Methods
    }
}
