namespace AKUZ.Client
{
    partial class CorrSluchForm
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
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.IDCASELabel = new System.Windows.Forms.Label();
			this.PODRLabel = new System.Windows.Forms.Label();
			this.NHISTORYLabel = new System.Windows.Forms.Label();
			this.DATE_1Label = new System.Windows.Forms.Label();
			this.DATE_2Label = new System.Windows.Forms.Label();
			this.DS1Label = new System.Windows.Forms.Label();
			this.DS2Label = new System.Windows.Forms.Label();
			this.CODE_MES1Label = new System.Windows.Forms.Label();
			this.CODE_MES2Label = new System.Windows.Forms.Label();
			this.IDSPLabel = new System.Windows.Forms.Label();
			this.COMENTSLLabel = new System.Windows.Forms.Label();
			this.EXTRLabel = new System.Windows.Forms.Label();
			this.LPULabel = new System.Windows.Forms.Label();
			this.LPU_1Label = new System.Windows.Forms.Label();
			this.IDDOKTLabel = new System.Windows.Forms.Label();
			this.OS_SLUCHLabel = new System.Windows.Forms.Label();
			this.USL_OKLabel = new System.Windows.Forms.Label();
			this.VIDPOMLabel = new System.Windows.Forms.Label();
			this.PROFILLabel = new System.Windows.Forms.Label();
			this.RSLTLabel = new System.Windows.Forms.Label();
			this.ISHODLabel = new System.Windows.Forms.Label();
			this.PRVSLabel = new System.Windows.Forms.Label();
			this.ErrorLabel = new System.Windows.Forms.Label();
			this.EventLabel = new System.Windows.Forms.Label();
			this.FOR_POMLabel = new System.Windows.Forms.Label();
			this.DS3Label = new System.Windows.Forms.Label();
			this.IDCASEAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.PODRDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.NHISTORYDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DATE_1VCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DATE_2VCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DS1DbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DS2DbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CODE_MES1DbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CODE_MES2DbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IDSPDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.COMENTSLDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EXTRDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.LPUDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.LPU_1DbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IDDOKTDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OS_SLUCHDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.USL_OKDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.VIDPOMDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.PROFILAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.RSLTAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ISHODAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.PRVSAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.ErrorDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EventDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.SchetUslsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FOR_POMDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.DS3DbcTextBox = new PriteTra.UI.DbcTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.Schet82LSListView2 = new PriteTra.UI.DbcListView2();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.ConsilsDbcListView = new PriteTra.UI.DbcListView2();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.SchetLekPrDbcListView = new PriteTra.UI.DbcListView2();
			this.ErrorLinkLabel = new System.Windows.Forms.LinkLabel();
			this.TIP_DISPLabel = new System.Windows.Forms.Label();
			this.METOD_HMPLabel = new System.Windows.Forms.Label();
			this.METOD_HMPDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.VID_HMPLabel = new System.Windows.Forms.Label();
			this.VID_HMPDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DS0Label = new System.Windows.Forms.Label();
			this.DS0DbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RSLT_DLabel = new System.Windows.Forms.Label();
			this.ksfKpgLinkLabel = new System.Windows.Forms.LinkLabel();
			this.RSLT_DAkuzNumBox = new PriteTra.UI.AKUZNumBox();
			this.SchetOnkSLLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SPerLabel = new System.Windows.Forms.Label();
			this.PPerDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.EDCOLDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// IDCASELabel
			// 
			this.IDCASELabel.AutoSize = true;
			this.IDCASELabel.Location = new System.Drawing.Point(12, 10);
			this.IDCASELabel.Name = "IDCASELabel";
			this.IDCASELabel.Size = new System.Drawing.Size(176, 13);
			this.IDCASELabel.TabIndex = 4;
			this.IDCASELabel.Text = "Номер записи в реестре случаев";
			// 
			// PODRLabel
			// 
			this.PODRLabel.AutoSize = true;
			this.PODRLabel.Location = new System.Drawing.Point(12, 35);
			this.PODRLabel.Name = "PODRLabel";
			this.PODRLabel.Size = new System.Drawing.Size(82, 13);
			this.PODRLabel.TabIndex = 6;
			this.PODRLabel.Text = "Код отделения";
			// 
			// NHISTORYLabel
			// 
			this.NHISTORYLabel.AutoSize = true;
			this.NHISTORYLabel.Location = new System.Drawing.Point(12, 60);
			this.NHISTORYLabel.Name = "NHISTORYLabel";
			this.NHISTORYLabel.Size = new System.Drawing.Size(181, 13);
			this.NHISTORYLabel.TabIndex = 10;
			this.NHISTORYLabel.Text = "Номер ИБ / талона амб. пациента";
			// 
			// DATE_1Label
			// 
			this.DATE_1Label.AutoSize = true;
			this.DATE_1Label.Location = new System.Drawing.Point(12, 85);
			this.DATE_1Label.Name = "DATE_1Label";
			this.DATE_1Label.Size = new System.Drawing.Size(115, 13);
			this.DATE_1Label.TabIndex = 12;
			this.DATE_1Label.Text = "Дата начала лечения";
			// 
			// DATE_2Label
			// 
			this.DATE_2Label.AutoSize = true;
			this.DATE_2Label.Location = new System.Drawing.Point(12, 110);
			this.DATE_2Label.Name = "DATE_2Label";
			this.DATE_2Label.Size = new System.Drawing.Size(133, 13);
			this.DATE_2Label.TabIndex = 14;
			this.DATE_2Label.Text = "Дата окончания лечения";
			// 
			// DS1Label
			// 
			this.DS1Label.AutoSize = true;
			this.DS1Label.Location = new System.Drawing.Point(12, 135);
			this.DS1Label.Name = "DS1Label";
			this.DS1Label.Size = new System.Drawing.Size(102, 13);
			this.DS1Label.TabIndex = 18;
			this.DS1Label.Text = "Диагноз основной";
			// 
			// DS2Label
			// 
			this.DS2Label.AutoSize = true;
			this.DS2Label.Location = new System.Drawing.Point(12, 160);
			this.DS2Label.Name = "DS2Label";
			this.DS2Label.Size = new System.Drawing.Size(133, 13);
			this.DS2Label.TabIndex = 20;
			this.DS2Label.Text = "Диагноз сопутствующий";
			// 
			// CODE_MES1Label
			// 
			this.CODE_MES1Label.AutoSize = true;
			this.CODE_MES1Label.Location = new System.Drawing.Point(12, 185);
			this.CODE_MES1Label.Name = "CODE_MES1Label";
			this.CODE_MES1Label.Size = new System.Drawing.Size(52, 13);
			this.CODE_MES1Label.TabIndex = 22;
			this.CODE_MES1Label.Text = "Код МЭС";
			// 
			// CODE_MES2Label
			// 
			this.CODE_MES2Label.AutoSize = true;
			this.CODE_MES2Label.Location = new System.Drawing.Point(12, 210);
			this.CODE_MES2Label.Name = "CODE_MES2Label";
			this.CODE_MES2Label.Size = new System.Drawing.Size(208, 13);
			this.CODE_MES2Label.TabIndex = 24;
			this.CODE_MES2Label.Text = "Код МЭС сопутствующего заболевания";
			// 
			// IDSPLabel
			// 
			this.IDSPLabel.AutoSize = true;
			this.IDSPLabel.Location = new System.Drawing.Point(12, 235);
			this.IDSPLabel.Name = "IDSPLabel";
			this.IDSPLabel.Size = new System.Drawing.Size(167, 13);
			this.IDSPLabel.TabIndex = 26;
			this.IDSPLabel.Text = "Код способа оплаты м/п (V010)";
			// 
			// COMENTSLLabel
			// 
			this.COMENTSLLabel.AutoSize = true;
			this.COMENTSLLabel.Location = new System.Drawing.Point(12, 262);
			this.COMENTSLLabel.Name = "COMENTSLLabel";
			this.COMENTSLLabel.Size = new System.Drawing.Size(90, 13);
			this.COMENTSLLabel.TabIndex = 44;
			this.COMENTSLLabel.Text = "Служебное поле";
			// 
			// EXTRLabel
			// 
			this.EXTRLabel.AutoSize = true;
			this.EXTRLabel.Location = new System.Drawing.Point(12, 287);
			this.EXTRLabel.Name = "EXTRLabel";
			this.EXTRLabel.Size = new System.Drawing.Size(166, 13);
			this.EXTRLabel.TabIndex = 46;
			this.EXTRLabel.Text = "Направление (госпитализация)";
			// 
			// LPULabel
			// 
			this.LPULabel.AutoSize = true;
			this.LPULabel.Location = new System.Drawing.Point(12, 315);
			this.LPULabel.Name = "LPULabel";
			this.LPULabel.Size = new System.Drawing.Size(24, 13);
			this.LPULabel.TabIndex = 48;
			this.LPULabel.Text = "МО";
			// 
			// LPU_1Label
			// 
			this.LPU_1Label.AutoSize = true;
			this.LPU_1Label.Location = new System.Drawing.Point(12, 337);
			this.LPU_1Label.Name = "LPU_1Label";
			this.LPU_1Label.Size = new System.Drawing.Size(107, 13);
			this.LPU_1Label.TabIndex = 50;
			this.LPU_1Label.Text = "Подразделение МО";
			// 
			// IDDOKTLabel
			// 
			this.IDDOKTLabel.AutoSize = true;
			this.IDDOKTLabel.Location = new System.Drawing.Point(514, 10);
			this.IDDOKTLabel.Name = "IDDOKTLabel";
			this.IDDOKTLabel.Size = new System.Drawing.Size(58, 13);
			this.IDDOKTLabel.TabIndex = 52;
			this.IDDOKTLabel.Text = "Код врача";
			// 
			// OS_SLUCHLabel
			// 
			this.OS_SLUCHLabel.AutoSize = true;
			this.OS_SLUCHLabel.Location = new System.Drawing.Point(514, 35);
			this.OS_SLUCHLabel.Name = "OS_SLUCHLabel";
			this.OS_SLUCHLabel.Size = new System.Drawing.Size(84, 13);
			this.OS_SLUCHLabel.TabIndex = 54;
			this.OS_SLUCHLabel.Text = "Особый случай";
			// 
			// USL_OKLabel
			// 
			this.USL_OKLabel.AutoSize = true;
			this.USL_OKLabel.Location = new System.Drawing.Point(514, 60);
			this.USL_OKLabel.Name = "USL_OKLabel";
			this.USL_OKLabel.Size = new System.Drawing.Size(158, 13);
			this.USL_OKLabel.TabIndex = 56;
			this.USL_OKLabel.Text = "Условия оказания м/п (V006)";
			// 
			// VIDPOMLabel
			// 
			this.VIDPOMLabel.AutoSize = true;
			this.VIDPOMLabel.Location = new System.Drawing.Point(514, 85);
			this.VIDPOMLabel.Name = "VIDPOMLabel";
			this.VIDPOMLabel.Size = new System.Drawing.Size(104, 13);
			this.VIDPOMLabel.TabIndex = 58;
			this.VIDPOMLabel.Text = "Вид помощи (V008)";
			// 
			// PROFILLabel
			// 
			this.PROFILLabel.AutoSize = true;
			this.PROFILLabel.Location = new System.Drawing.Point(514, 111);
			this.PROFILLabel.Name = "PROFILLabel";
			this.PROFILLabel.Size = new System.Drawing.Size(53, 13);
			this.PROFILLabel.TabIndex = 62;
			this.PROFILLabel.Text = "Профиль";
			// 
			// RSLTLabel
			// 
			this.RSLTLabel.AutoSize = true;
			this.RSLTLabel.Location = new System.Drawing.Point(514, 136);
			this.RSLTLabel.Name = "RSLTLabel";
			this.RSLTLabel.Size = new System.Drawing.Size(163, 13);
			this.RSLTLabel.TabIndex = 64;
			this.RSLTLabel.Text = "Результат обращ./госп. (V009)";
			// 
			// ISHODLabel
			// 
			this.ISHODLabel.AutoSize = true;
			this.ISHODLabel.Location = new System.Drawing.Point(514, 161);
			this.ISHODLabel.Name = "ISHODLabel";
			this.ISHODLabel.Size = new System.Drawing.Size(141, 13);
			this.ISHODLabel.TabIndex = 66;
			this.ISHODLabel.Text = "Исход заболевания (V012)";
			// 
			// PRVSLabel
			// 
			this.PRVSLabel.AutoSize = true;
			this.PRVSLabel.Location = new System.Drawing.Point(514, 186);
			this.PRVSLabel.Name = "PRVSLabel";
			this.PRVSLabel.Size = new System.Drawing.Size(218, 13);
			this.PRVSLabel.TabIndex = 68;
			this.PRVSLabel.Text = "Специальность врача, закрывшего талон";
			// 
			// ErrorLabel
			// 
			this.ErrorLabel.AutoSize = true;
			this.ErrorLabel.Location = new System.Drawing.Point(12, 470);
			this.ErrorLabel.Name = "ErrorLabel";
			this.ErrorLabel.Size = new System.Drawing.Size(47, 13);
			this.ErrorLabel.TabIndex = 70;
			this.ErrorLabel.Text = "Ошибка";
			// 
			// EventLabel
			// 
			this.EventLabel.AutoSize = true;
			this.EventLabel.Location = new System.Drawing.Point(514, 211);
			this.EventLabel.Name = "EventLabel";
			this.EventLabel.Size = new System.Drawing.Size(194, 13);
			this.EventLabel.TabIndex = 72;
			this.EventLabel.Text = "Идентификатор связанного объекта";
			// 
			// FOR_POMLabel
			// 
			this.FOR_POMLabel.AutoSize = true;
			this.FOR_POMLabel.Location = new System.Drawing.Point(514, 236);
			this.FOR_POMLabel.Name = "FOR_POMLabel";
			this.FOR_POMLabel.Size = new System.Drawing.Size(151, 13);
			this.FOR_POMLabel.TabIndex = 90;
			this.FOR_POMLabel.Text = "Форма оказания м/п (V014)";
			// 
			// DS3Label
			// 
			this.DS3Label.AutoSize = true;
			this.DS3Label.Location = new System.Drawing.Point(514, 261);
			this.DS3Label.Name = "DS3Label";
			this.DS3Label.Size = new System.Drawing.Size(209, 13);
			this.DS3Label.TabIndex = 92;
			this.DS3Label.Text = "Диагноз осложнения осн. заболевания";
			// 
			// IDCASEAKUZNumBox
			// 
			this.IDCASEAKUZNumBox.Editing = false;
			this.IDCASEAKUZNumBox.ForceReadOnly = true;
			this.IDCASEAKUZNumBox.Location = new System.Drawing.Point(240, 10);
			this.IDCASEAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.IDCASEAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.IDCASEAKUZNumBox.Name = "IDCASEAKUZNumBox";
			this.IDCASEAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.IDCASEAKUZNumBox.TabIndex = 0;
			// 
			// PODRDbcTextBox
			// 
			this.PODRDbcTextBox.Location = new System.Drawing.Point(240, 35);
			this.PODRDbcTextBox.Name = "PODRDbcTextBox";
			this.PODRDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.PODRDbcTextBox.TabIndex = 1;
			// 
			// NHISTORYDbcTextBox
			// 
			this.NHISTORYDbcTextBox.Location = new System.Drawing.Point(240, 60);
			this.NHISTORYDbcTextBox.Name = "NHISTORYDbcTextBox";
			this.NHISTORYDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.NHISTORYDbcTextBox.TabIndex = 2;
			// 
			// DATE_1VCLibDateBox
			// 
			this.DATE_1VCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DATE_1VCLibDateBox.EditTextInShortDateFromat = true;
			this.DATE_1VCLibDateBox.Location = new System.Drawing.Point(240, 85);
			this.DATE_1VCLibDateBox.Name = "DATE_1VCLibDateBox";
			this.DATE_1VCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.DATE_1VCLibDateBox.TabIndex = 3;
			// 
			// DATE_2VCLibDateBox
			// 
			this.DATE_2VCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DATE_2VCLibDateBox.EditTextInShortDateFromat = true;
			this.DATE_2VCLibDateBox.Location = new System.Drawing.Point(240, 110);
			this.DATE_2VCLibDateBox.Name = "DATE_2VCLibDateBox";
			this.DATE_2VCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.DATE_2VCLibDateBox.TabIndex = 4;
			// 
			// DS1DbcTextBox
			// 
			this.DS1DbcTextBox.Location = new System.Drawing.Point(240, 135);
			this.DS1DbcTextBox.Name = "DS1DbcTextBox";
			this.DS1DbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.DS1DbcTextBox.TabIndex = 5;
			// 
			// DS2DbcTextBox
			// 
			this.DS2DbcTextBox.Location = new System.Drawing.Point(240, 160);
			this.DS2DbcTextBox.Name = "DS2DbcTextBox";
			this.DS2DbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.DS2DbcTextBox.TabIndex = 6;
			// 
			// CODE_MES1DbcTextBox
			// 
			this.CODE_MES1DbcTextBox.Location = new System.Drawing.Point(240, 185);
			this.CODE_MES1DbcTextBox.Name = "CODE_MES1DbcTextBox";
			this.CODE_MES1DbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.CODE_MES1DbcTextBox.TabIndex = 7;
			// 
			// CODE_MES2DbcTextBox
			// 
			this.CODE_MES2DbcTextBox.Location = new System.Drawing.Point(240, 210);
			this.CODE_MES2DbcTextBox.Name = "CODE_MES2DbcTextBox";
			this.CODE_MES2DbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.CODE_MES2DbcTextBox.TabIndex = 8;
			// 
			// IDSPDbcComboBoxTbl
			// 
			this.IDSPDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.IDSPDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.IDSPDbcComboBoxTbl.FormattingEnabled = true;
			this.IDSPDbcComboBoxTbl.Location = new System.Drawing.Point(240, 235);
			this.IDSPDbcComboBoxTbl.Name = "IDSPDbcComboBoxTbl";
			this.IDSPDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.IDSPDbcComboBoxTbl.TabIndex = 9;
			// 
			// COMENTSLDbcTextBox
			// 
			this.COMENTSLDbcTextBox.Location = new System.Drawing.Point(240, 262);
			this.COMENTSLDbcTextBox.Name = "COMENTSLDbcTextBox";
			this.COMENTSLDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.COMENTSLDbcTextBox.TabIndex = 10;
			// 
			// EXTRDbcComboBoxTbl
			// 
			this.EXTRDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.EXTRDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.EXTRDbcComboBoxTbl.FormattingEnabled = true;
			this.EXTRDbcComboBoxTbl.Location = new System.Drawing.Point(240, 287);
			this.EXTRDbcComboBoxTbl.Name = "EXTRDbcComboBoxTbl";
			this.EXTRDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.EXTRDbcComboBoxTbl.TabIndex = 11;
			// 
			// LPUDbcTextBox
			// 
			this.LPUDbcTextBox.ForceReadOnly = true;
			this.LPUDbcTextBox.Location = new System.Drawing.Point(240, 312);
			this.LPUDbcTextBox.Name = "LPUDbcTextBox";
			this.LPUDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.LPUDbcTextBox.TabIndex = 12;
			// 
			// LPU_1DbcTextBox
			// 
			this.LPU_1DbcTextBox.Location = new System.Drawing.Point(240, 337);
			this.LPU_1DbcTextBox.Name = "LPU_1DbcTextBox";
			this.LPU_1DbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.LPU_1DbcTextBox.TabIndex = 13;
			// 
			// IDDOKTDbcTextBox
			// 
			this.IDDOKTDbcTextBox.Location = new System.Drawing.Point(742, 10);
			this.IDDOKTDbcTextBox.Name = "IDDOKTDbcTextBox";
			this.IDDOKTDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.IDDOKTDbcTextBox.TabIndex = 17;
			// 
			// OS_SLUCHDbcTextBox
			// 
			this.OS_SLUCHDbcTextBox.Location = new System.Drawing.Point(742, 35);
			this.OS_SLUCHDbcTextBox.Name = "OS_SLUCHDbcTextBox";
			this.OS_SLUCHDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.OS_SLUCHDbcTextBox.TabIndex = 18;
			// 
			// USL_OKDbcComboBoxTbl
			// 
			this.USL_OKDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.USL_OKDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.USL_OKDbcComboBoxTbl.FormattingEnabled = true;
			this.USL_OKDbcComboBoxTbl.Location = new System.Drawing.Point(742, 60);
			this.USL_OKDbcComboBoxTbl.Name = "USL_OKDbcComboBoxTbl";
			this.USL_OKDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.USL_OKDbcComboBoxTbl.TabIndex = 19;
			// 
			// VIDPOMDbcComboBoxTbl
			// 
			this.VIDPOMDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.VIDPOMDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.VIDPOMDbcComboBoxTbl.FormattingEnabled = true;
			this.VIDPOMDbcComboBoxTbl.Location = new System.Drawing.Point(742, 85);
			this.VIDPOMDbcComboBoxTbl.Name = "VIDPOMDbcComboBoxTbl";
			this.VIDPOMDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.VIDPOMDbcComboBoxTbl.TabIndex = 20;
			// 
			// PROFILAKUZNumBox
			// 
			this.PROFILAKUZNumBox.Editing = false;
			this.PROFILAKUZNumBox.Location = new System.Drawing.Point(742, 111);
			this.PROFILAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PROFILAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.PROFILAKUZNumBox.Name = "PROFILAKUZNumBox";
			this.PROFILAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.PROFILAKUZNumBox.TabIndex = 21;
			// 
			// RSLTAKUZNumBox
			// 
			this.RSLTAKUZNumBox.Editing = false;
			this.RSLTAKUZNumBox.Location = new System.Drawing.Point(742, 136);
			this.RSLTAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.RSLTAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.RSLTAKUZNumBox.Name = "RSLTAKUZNumBox";
			this.RSLTAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.RSLTAKUZNumBox.TabIndex = 22;
			// 
			// ISHODAKUZNumBox
			// 
			this.ISHODAKUZNumBox.Editing = false;
			this.ISHODAKUZNumBox.Location = new System.Drawing.Point(742, 161);
			this.ISHODAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ISHODAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ISHODAKUZNumBox.Name = "ISHODAKUZNumBox";
			this.ISHODAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.ISHODAKUZNumBox.TabIndex = 23;
			// 
			// PRVSAKUZNumBox
			// 
			this.PRVSAKUZNumBox.Editing = false;
			this.PRVSAKUZNumBox.Location = new System.Drawing.Point(742, 186);
			this.PRVSAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PRVSAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.PRVSAKUZNumBox.Name = "PRVSAKUZNumBox";
			this.PRVSAKUZNumBox.Size = new System.Drawing.Size(224, 20);
			this.PRVSAKUZNumBox.TabIndex = 24;
			// 
			// ErrorDbcTextBox
			// 
			this.ErrorDbcTextBox.Location = new System.Drawing.Point(240, 470);
			this.ErrorDbcTextBox.Multiline = true;
			this.ErrorDbcTextBox.Name = "ErrorDbcTextBox";
			this.ErrorDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ErrorDbcTextBox.Size = new System.Drawing.Size(666, 65);
			this.ErrorDbcTextBox.TabIndex = 33;
			// 
			// EventDbcTextBox
			// 
			this.EventDbcTextBox.ForceReadOnly = true;
			this.EventDbcTextBox.Location = new System.Drawing.Point(742, 211);
			this.EventDbcTextBox.Name = "EventDbcTextBox";
			this.EventDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.EventDbcTextBox.TabIndex = 25;
			// 
			// SchetUslsDbcListView2
			// 
			this.SchetUslsDbcListView2.CanOpenObjects = true;
			this.SchetUslsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SchetUslsDbcListView2.ForceReadOnly = false;
			this.SchetUslsDbcListView2.FullRowSelect = true;
			this.SchetUslsDbcListView2.GridLines = true;
			this.SchetUslsDbcListView2.HideSelection = false;
			this.SchetUslsDbcListView2.Location = new System.Drawing.Point(3, 3);
			this.SchetUslsDbcListView2.Name = "SchetUslsDbcListView2";
			this.SchetUslsDbcListView2.OwnerDraw = true;
			this.SchetUslsDbcListView2.SelectedObject = null;
			this.SchetUslsDbcListView2.ShowItemToolTips = true;
			this.SchetUslsDbcListView2.Size = new System.Drawing.Size(972, 178);
			this.SchetUslsDbcListView2.StyleType = null;
			this.SchetUslsDbcListView2.TabIndex = 0;
			this.SchetUslsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.SchetUslsDbcListView2.View = System.Windows.Forms.View.Details;
			this.SchetUslsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.SchetUslsDbcListView2_OnAdd);
			// 
			// FOR_POMDbcComboBoxTbl
			// 
			this.FOR_POMDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.FOR_POMDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.FOR_POMDbcComboBoxTbl.FormattingEnabled = true;
			this.FOR_POMDbcComboBoxTbl.Location = new System.Drawing.Point(742, 236);
			this.FOR_POMDbcComboBoxTbl.Name = "FOR_POMDbcComboBoxTbl";
			this.FOR_POMDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.FOR_POMDbcComboBoxTbl.TabIndex = 26;
			// 
			// DS3DbcTextBox
			// 
			this.DS3DbcTextBox.Location = new System.Drawing.Point(742, 261);
			this.DS3DbcTextBox.Name = "DS3DbcTextBox";
			this.DS3DbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.DS3DbcTextBox.TabIndex = 27;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.tabControl1);
			this.groupBox1.Location = new System.Drawing.Point(3, 541);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(992, 229);
			this.groupBox1.TabIndex = 100;
			this.groupBox1.TabStop = false;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(3, 16);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(986, 210);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.SchetUslsDbcListView2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(978, 184);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Услуги по случаю";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.Schet82LSListView2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(978, 184);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Лекарственные средства";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// Schet82LSListView2
			// 
			this.Schet82LSListView2.CanOpenObjects = true;
			this.Schet82LSListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Schet82LSListView2.ForceReadOnly = false;
			this.Schet82LSListView2.FullRowSelect = true;
			this.Schet82LSListView2.GridLines = true;
			this.Schet82LSListView2.HideSelection = false;
			this.Schet82LSListView2.Location = new System.Drawing.Point(3, 3);
			this.Schet82LSListView2.Name = "Schet82LSListView2";
			this.Schet82LSListView2.OwnerDraw = true;
			this.Schet82LSListView2.SelectedObject = null;
			this.Schet82LSListView2.ShowItemToolTips = true;
			this.Schet82LSListView2.Size = new System.Drawing.Size(972, 178);
			this.Schet82LSListView2.StyleType = null;
			this.Schet82LSListView2.TabIndex = 1;
			this.Schet82LSListView2.UseCompatibleStateImageBehavior = false;
			this.Schet82LSListView2.View = System.Windows.Forms.View.Details;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.ConsilsDbcListView);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(978, 184);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Проведённые консилиумы";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// ConsilsDbcListView
			// 
			this.ConsilsDbcListView.CanOpenObjects = true;
			this.ConsilsDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ConsilsDbcListView.ForceReadOnly = false;
			this.ConsilsDbcListView.FullRowSelect = true;
			this.ConsilsDbcListView.GridLines = true;
			this.ConsilsDbcListView.HideSelection = false;
			this.ConsilsDbcListView.Location = new System.Drawing.Point(0, 0);
			this.ConsilsDbcListView.Name = "ConsilsDbcListView";
			this.ConsilsDbcListView.OwnerDraw = true;
			this.ConsilsDbcListView.SelectedObject = null;
			this.ConsilsDbcListView.ShowItemToolTips = true;
			this.ConsilsDbcListView.Size = new System.Drawing.Size(978, 184);
			this.ConsilsDbcListView.StyleType = null;
			this.ConsilsDbcListView.TabIndex = 2;
			this.ConsilsDbcListView.UseCompatibleStateImageBehavior = false;
			this.ConsilsDbcListView.View = System.Windows.Forms.View.Details;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.SchetLekPrDbcListView);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(978, 184);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Лекарственные препараты";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// SchetLekPrDbcListView
			// 
			this.SchetLekPrDbcListView.CanOpenObjects = true;
			this.SchetLekPrDbcListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SchetLekPrDbcListView.ForceReadOnly = false;
			this.SchetLekPrDbcListView.FullRowSelect = true;
			this.SchetLekPrDbcListView.GridLines = true;
			this.SchetLekPrDbcListView.HideSelection = false;
			this.SchetLekPrDbcListView.Location = new System.Drawing.Point(0, 0);
			this.SchetLekPrDbcListView.Name = "SchetLekPrDbcListView";
			this.SchetLekPrDbcListView.OwnerDraw = true;
			this.SchetLekPrDbcListView.SelectedObject = null;
			this.SchetLekPrDbcListView.ShowItemToolTips = true;
			this.SchetLekPrDbcListView.Size = new System.Drawing.Size(978, 184);
			this.SchetLekPrDbcListView.StyleType = null;
			this.SchetLekPrDbcListView.TabIndex = 3;
			this.SchetLekPrDbcListView.UseCompatibleStateImageBehavior = false;
			this.SchetLekPrDbcListView.View = System.Windows.Forms.View.Details;
			// 
			// ErrorLinkLabel
			// 
			this.ErrorLinkLabel.AutoSize = true;
			this.ErrorLinkLabel.Location = new System.Drawing.Point(912, 470);
			this.ErrorLinkLabel.Name = "ErrorLinkLabel";
			this.ErrorLinkLabel.Size = new System.Drawing.Size(54, 13);
			this.ErrorLinkLabel.TabIndex = 34;
			this.ErrorLinkLabel.TabStop = true;
			this.ErrorLinkLabel.Text = "Очистить";
			this.ErrorLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ErrorLinkLabel_LinkClicked);
			// 
			// TIP_DISPLabel
			// 
			this.TIP_DISPLabel.AutoSize = true;
			this.TIP_DISPLabel.Location = new System.Drawing.Point(12, 366);
			this.TIP_DISPLabel.Name = "TIP_DISPLabel";
			this.TIP_DISPLabel.Size = new System.Drawing.Size(119, 13);
			this.TIP_DISPLabel.TabIndex = 108;
			this.TIP_DISPLabel.Text = "Тип диспансеризации";
			// 
			// METOD_HMPLabel
			// 
			this.METOD_HMPLabel.AutoSize = true;
			this.METOD_HMPLabel.Location = new System.Drawing.Point(12, 392);
			this.METOD_HMPLabel.Name = "METOD_HMPLabel";
			this.METOD_HMPLabel.Size = new System.Drawing.Size(100, 13);
			this.METOD_HMPLabel.TabIndex = 110;
			this.METOD_HMPLabel.Text = "Метод ВМП (V019)";
			// 
			// METOD_HMPDbcTextBox
			// 
			this.METOD_HMPDbcTextBox.Location = new System.Drawing.Point(240, 389);
			this.METOD_HMPDbcTextBox.Name = "METOD_HMPDbcTextBox";
			this.METOD_HMPDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.METOD_HMPDbcTextBox.TabIndex = 15;
			// 
			// VID_HMPLabel
			// 
			this.VID_HMPLabel.AutoSize = true;
			this.VID_HMPLabel.Location = new System.Drawing.Point(12, 418);
			this.VID_HMPLabel.Name = "VID_HMPLabel";
			this.VID_HMPLabel.Size = new System.Drawing.Size(87, 13);
			this.VID_HMPLabel.TabIndex = 112;
			this.VID_HMPLabel.Text = "Вид ВМП (V018)";
			// 
			// VID_HMPDbcTextBox
			// 
			this.VID_HMPDbcTextBox.Location = new System.Drawing.Point(240, 415);
			this.VID_HMPDbcTextBox.Name = "VID_HMPDbcTextBox";
			this.VID_HMPDbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.VID_HMPDbcTextBox.TabIndex = 16;
			// 
			// DS0Label
			// 
			this.DS0Label.AutoSize = true;
			this.DS0Label.Location = new System.Drawing.Point(514, 366);
			this.DS0Label.Name = "DS0Label";
			this.DS0Label.Size = new System.Drawing.Size(109, 13);
			this.DS0Label.TabIndex = 114;
			this.DS0Label.Text = "Диагноз первичный";
			// 
			// DS0DbcTextBox
			// 
			this.DS0DbcTextBox.Location = new System.Drawing.Point(742, 363);
			this.DS0DbcTextBox.Name = "DS0DbcTextBox";
			this.DS0DbcTextBox.Size = new System.Drawing.Size(224, 20);
			this.DS0DbcTextBox.TabIndex = 31;
			// 
			// RSLT_DLabel
			// 
			this.RSLT_DLabel.AutoSize = true;
			this.RSLT_DLabel.Location = new System.Drawing.Point(514, 392);
			this.RSLT_DLabel.Name = "RSLT_DLabel";
			this.RSLT_DLabel.Size = new System.Drawing.Size(186, 13);
			this.RSLT_DLabel.TabIndex = 116;
			this.RSLT_DLabel.Text = "Результат диспансеризации (V017)";
			// 
			// ksfKpgLinkLabel
			// 
			this.ksfKpgLinkLabel.AutoSize = true;
			this.ksfKpgLinkLabel.Location = new System.Drawing.Point(514, 287);
			this.ksfKpgLinkLabel.Name = "ksfKpgLinkLabel";
			this.ksfKpgLinkLabel.Size = new System.Drawing.Size(114, 13);
			this.ksfKpgLinkLabel.TabIndex = 118;
			this.ksfKpgLinkLabel.TabStop = true;
			this.ksfKpgLinkLabel.Text = "Сведения о КСГ/КПГ";
			this.ksfKpgLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ksfKpgLinkLabel_LinkClicked);
			// 
			// RSLT_DAkuzNumBox
			// 
			this.RSLT_DAkuzNumBox.Editing = false;
			this.RSLT_DAkuzNumBox.Location = new System.Drawing.Point(742, 389);
			this.RSLT_DAkuzNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.RSLT_DAkuzNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.RSLT_DAkuzNumBox.Name = "RSLT_DAkuzNumBox";
			this.RSLT_DAkuzNumBox.Size = new System.Drawing.Size(224, 20);
			this.RSLT_DAkuzNumBox.TabIndex = 32;
			// 
			// SchetOnkSLLinkLabel
			// 
			this.SchetOnkSLLinkLabel.AutoSize = true;
			this.SchetOnkSLLinkLabel.Location = new System.Drawing.Point(514, 315);
			this.SchetOnkSLLinkLabel.Name = "SchetOnkSLLinkLabel";
			this.SchetOnkSLLinkLabel.Size = new System.Drawing.Size(305, 13);
			this.SchetOnkSLLinkLabel.TabIndex = 119;
			this.SchetOnkSLLinkLabel.TabStop = true;
			this.SchetOnkSLLinkLabel.Text = "Сведения о случае лечения онкологического заболевания";
			this.SchetOnkSLLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SchetOnkSLLinkLabel_LinkClicked);
			// 
			// SPerLabel
			// 
			this.SPerLabel.AutoSize = true;
			this.SPerLabel.BackColor = System.Drawing.Color.Transparent;
			this.SPerLabel.Location = new System.Drawing.Point(12, 444);
			this.SPerLabel.Name = "SPerLabel";
			this.SPerLabel.Size = new System.Drawing.Size(171, 13);
			this.SPerLabel.TabIndex = 121;
			this.SPerLabel.Text = "Признак поступления/перевода";
			// 
			// PPerDbcComboBoxTbl
			// 
			this.PPerDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.PPerDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PPerDbcComboBoxTbl.FormattingEnabled = true;
			this.PPerDbcComboBoxTbl.Location = new System.Drawing.Point(240, 441);
			this.PPerDbcComboBoxTbl.Name = "PPerDbcComboBoxTbl";
			this.PPerDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.PPerDbcComboBoxTbl.TabIndex = 11;
			// 
			// EDCOLDbcNumBox
			// 
			this.EDCOLDbcNumBox.Location = new System.Drawing.Point(742, 415);
			this.EDCOLDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.EDCOLDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.EDCOLDbcNumBox.Name = "EDCOLDbcNumBox";
			this.EDCOLDbcNumBox.Size = new System.Drawing.Size(224, 20);
			this.EDCOLDbcNumBox.TabIndex = 122;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(514, 418);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(190, 13);
			this.label1.TabIndex = 123;
			this.label1.Text = "Кол-во единиц оплаты мед. помощи";
			// 
			// CorrSluchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EDCOLDbcNumBox);
			this.Controls.Add(this.SPerLabel);
			this.Controls.Add(this.SchetOnkSLLinkLabel);
			this.Controls.Add(this.RSLT_DAkuzNumBox);
			this.Controls.Add(this.ksfKpgLinkLabel);
			this.Controls.Add(this.DS0Label);
			this.Controls.Add(this.DS0DbcTextBox);
			this.Controls.Add(this.VID_HMPLabel);
			this.Controls.Add(this.VID_HMPDbcTextBox);
			this.Controls.Add(this.METOD_HMPLabel);
			this.Controls.Add(this.METOD_HMPDbcTextBox);
			this.Controls.Add(this.TIP_DISPLabel);
			this.Controls.Add(this.ErrorLinkLabel);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.IDCASEAKUZNumBox);
			this.Controls.Add(this.PODRLabel);
			this.Controls.Add(this.PODRDbcTextBox);
			this.Controls.Add(this.NHISTORYDbcTextBox);
			this.Controls.Add(this.DATE_1Label);
			this.Controls.Add(this.DATE_1VCLibDateBox);
			this.Controls.Add(this.DATE_2Label);
			this.Controls.Add(this.DATE_2VCLibDateBox);
			this.Controls.Add(this.DS1Label);
			this.Controls.Add(this.DS1DbcTextBox);
			this.Controls.Add(this.DS2Label);
			this.Controls.Add(this.DS2DbcTextBox);
			this.Controls.Add(this.CODE_MES1Label);
			this.Controls.Add(this.CODE_MES1DbcTextBox);
			this.Controls.Add(this.CODE_MES2DbcTextBox);
			this.Controls.Add(this.IDSPDbcComboBoxTbl);
			this.Controls.Add(this.COMENTSLLabel);
			this.Controls.Add(this.COMENTSLDbcTextBox);
			this.Controls.Add(this.PPerDbcComboBoxTbl);
			this.Controls.Add(this.EXTRDbcComboBoxTbl);
			this.Controls.Add(this.LPULabel);
			this.Controls.Add(this.LPUDbcTextBox);
			this.Controls.Add(this.LPU_1Label);
			this.Controls.Add(this.LPU_1DbcTextBox);
			this.Controls.Add(this.IDDOKTLabel);
			this.Controls.Add(this.IDDOKTDbcTextBox);
			this.Controls.Add(this.OS_SLUCHLabel);
			this.Controls.Add(this.OS_SLUCHDbcTextBox);
			this.Controls.Add(this.USL_OKLabel);
			this.Controls.Add(this.USL_OKDbcComboBoxTbl);
			this.Controls.Add(this.VIDPOMLabel);
			this.Controls.Add(this.VIDPOMDbcComboBoxTbl);
			this.Controls.Add(this.PROFILLabel);
			this.Controls.Add(this.PROFILAKUZNumBox);
			this.Controls.Add(this.RSLTAKUZNumBox);
			this.Controls.Add(this.ISHODLabel);
			this.Controls.Add(this.ISHODAKUZNumBox);
			this.Controls.Add(this.PRVSAKUZNumBox);
			this.Controls.Add(this.ErrorLabel);
			this.Controls.Add(this.ErrorDbcTextBox);
			this.Controls.Add(this.EventDbcTextBox);
			this.Controls.Add(this.FOR_POMLabel);
			this.Controls.Add(this.FOR_POMDbcComboBoxTbl);
			this.Controls.Add(this.DS3DbcTextBox);
			this.Controls.Add(this.PRVSLabel);
			this.Controls.Add(this.EventLabel);
			this.Controls.Add(this.DS3Label);
			this.Controls.Add(this.RSLTLabel);
			this.Controls.Add(this.NHISTORYLabel);
			this.Controls.Add(this.IDCASELabel);
			this.Controls.Add(this.CODE_MES2Label);
			this.Controls.Add(this.IDSPLabel);
			this.Controls.Add(this.EXTRLabel);
			this.Controls.Add(this.RSLT_DLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(998, 774);
			this.MinimumSize = new System.Drawing.Size(998, 774);
			this.Name = "CorrSluchForm";
			this.Size = new System.Drawing.Size(998, 774);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        
        #endregion

        private PriteTra.UI.AKUZNumBox IDCASEAKUZNumBox;
        private PriteTra.UI.DbcTextBox PODRDbcTextBox;
        private PriteTra.UI.DbcTextBox NHISTORYDbcTextBox;
        private PriteTra.UI.VCLibDateBox DATE_1VCLibDateBox;
        private PriteTra.UI.VCLibDateBox DATE_2VCLibDateBox;
        private PriteTra.UI.DbcTextBox DS1DbcTextBox;
        private PriteTra.UI.DbcTextBox DS2DbcTextBox;
        private PriteTra.UI.DbcTextBox CODE_MES1DbcTextBox;
        private PriteTra.UI.DbcTextBox CODE_MES2DbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl IDSPDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox COMENTSLDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl EXTRDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox LPUDbcTextBox;
        private PriteTra.UI.DbcTextBox LPU_1DbcTextBox;
        private PriteTra.UI.DbcTextBox IDDOKTDbcTextBox;
        private PriteTra.UI.DbcTextBox OS_SLUCHDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl USL_OKDbcComboBoxTbl;
        private PriteTra.UI.DbcComboBoxTbl VIDPOMDbcComboBoxTbl;
        private PriteTra.UI.AKUZNumBox PROFILAKUZNumBox;
        private PriteTra.UI.AKUZNumBox RSLTAKUZNumBox;
        private PriteTra.UI.AKUZNumBox ISHODAKUZNumBox;
        private PriteTra.UI.AKUZNumBox PRVSAKUZNumBox;
        private PriteTra.UI.DbcTextBox ErrorDbcTextBox;
        private PriteTra.UI.DbcTextBox EventDbcTextBox;
        private PriteTra.UI.DbcListView2 SchetUslsDbcListView2;
        private PriteTra.UI.DbcComboBoxTbl FOR_POMDbcComboBoxTbl;
        private PriteTra.UI.DbcTextBox DS3DbcTextBox;
        private System.Windows.Forms.Label IDCASELabel;
        private System.Windows.Forms.Label PODRLabel;
        private System.Windows.Forms.Label NHISTORYLabel;
        private System.Windows.Forms.Label DATE_1Label;
        private System.Windows.Forms.Label DATE_2Label;
        private System.Windows.Forms.Label DS1Label;
        private System.Windows.Forms.Label DS2Label;
        private System.Windows.Forms.Label CODE_MES1Label;
        private System.Windows.Forms.Label CODE_MES2Label;
        private System.Windows.Forms.Label IDSPLabel;
        private System.Windows.Forms.Label COMENTSLLabel;
        private System.Windows.Forms.Label EXTRLabel;
        private System.Windows.Forms.Label LPULabel;
        private System.Windows.Forms.Label LPU_1Label;
        private System.Windows.Forms.Label IDDOKTLabel;
        private System.Windows.Forms.Label OS_SLUCHLabel;
        private System.Windows.Forms.Label USL_OKLabel;
        private System.Windows.Forms.Label VIDPOMLabel;
        private System.Windows.Forms.Label PROFILLabel;
        private System.Windows.Forms.Label RSLTLabel;
        private System.Windows.Forms.Label ISHODLabel;
        private System.Windows.Forms.Label PRVSLabel;
        private System.Windows.Forms.Label ErrorLabel;
        private System.Windows.Forms.Label EventLabel;
        private System.Windows.Forms.Label FOR_POMLabel;
        private System.Windows.Forms.Label DS3Label;
        private System.Windows.Forms.GroupBox groupBox1;
			private System.Windows.Forms.LinkLabel ErrorLinkLabel;
			private System.Windows.Forms.Label TIP_DISPLabel;
			private System.Windows.Forms.Label METOD_HMPLabel;
			private PriteTra.UI.DbcTextBox METOD_HMPDbcTextBox;
			private System.Windows.Forms.Label VID_HMPLabel;
			private PriteTra.UI.DbcTextBox VID_HMPDbcTextBox;
			private System.Windows.Forms.Label DS0Label;
			private PriteTra.UI.DbcTextBox DS0DbcTextBox;
			private System.Windows.Forms.Label RSLT_DLabel;
			private System.Windows.Forms.TabControl tabControl1;
			private System.Windows.Forms.TabPage tabPage1;
			private System.Windows.Forms.TabPage tabPage2;
			private PriteTra.UI.DbcListView2 Schet82LSListView2;
			private System.Windows.Forms.LinkLabel ksfKpgLinkLabel;
			private System.Windows.Forms.TabPage tabPage3;
			private PriteTra.UI.DbcListView2 ConsilsDbcListView;
			private PriteTra.UI.AKUZNumBox RSLT_DAkuzNumBox;
			private System.Windows.Forms.TabPage tabPage4;
			private PriteTra.UI.DbcListView2 SchetLekPrDbcListView;
			private System.Windows.Forms.LinkLabel SchetOnkSLLinkLabel;
			private System.Windows.Forms.Label SPerLabel;
            private PriteTra.UI.DbcComboBoxTbl PPerDbcComboBoxTbl;
			private PriteTra.UI.DbcNumBox EDCOLDbcNumBox;
			private System.Windows.Forms.Label label1;

    }
}
