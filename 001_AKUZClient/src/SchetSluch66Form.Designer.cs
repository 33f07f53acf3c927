using PriteTra.UI;

namespace AKUZ.Client
{
    partial class SchetSluch66Form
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
            this.DISPLabel = new System.Windows.Forms.Label();
            this.TRAVMALabel = new System.Windows.Forms.Label();
            this.GRZDLabel = new System.Windows.Forms.Label();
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
            this.DISPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TRAVMAAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.GRZDDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ErrorLinkLabel = new System.Windows.Forms.LinkLabel();
            this.TIP_DISPLabel = new System.Windows.Forms.Label();
            this.TIP_DISPDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.METOD_HMPLabel = new System.Windows.Forms.Label();
            this.METOD_HMPDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VID_HMPLabel = new System.Windows.Forms.Label();
            this.VID_HMPDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DS0Label = new System.Windows.Forms.Label();
            this.DS0DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RSLT_DLabel = new System.Windows.Forms.Label();
            this.RSLT_DAkuzNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            this.ErrorLabel.Location = new System.Drawing.Point(12, 444);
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
            // DISPLabel
            // 
            this.DISPLabel.AutoSize = true;
            this.DISPLabel.Location = new System.Drawing.Point(514, 286);
            this.DISPLabel.Name = "DISPLabel";
            this.DISPLabel.Size = new System.Drawing.Size(108, 13);
            this.DISPLabel.TabIndex = 94;
            this.DISPLabel.Text = "Диспансерный учет";
            // 
            // TRAVMALabel
            // 
            this.TRAVMALabel.AutoSize = true;
            this.TRAVMALabel.Location = new System.Drawing.Point(514, 311);
            this.TRAVMALabel.Name = "TRAVMALabel";
            this.TRAVMALabel.Size = new System.Drawing.Size(97, 13);
            this.TRAVMALabel.TabIndex = 96;
            this.TRAVMALabel.Text = "Характер травмы";
            // 
            // GRZDLabel
            // 
            this.GRZDLabel.AutoSize = true;
            this.GRZDLabel.Location = new System.Drawing.Point(514, 336);
            this.GRZDLabel.Name = "GRZDLabel";
            this.GRZDLabel.Size = new System.Drawing.Size(207, 13);
            this.GRZDLabel.TabIndex = 98;
            this.GRZDLabel.Text = "Группа зд. по итогам диспансеризации";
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
            this.IDCASEAKUZNumBox.RequiredIndicate = true;
            this.IDCASEAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.IDCASEAKUZNumBox.TabIndex = 0;
            // 
            // PODRDbcTextBox
            // 
            this.PODRDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.PODRDbcTextBox.Name = "PODRDbcTextBox";
            this.PODRDbcTextBox.RequiredIndicate = true;
            this.PODRDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.PODRDbcTextBox.TabIndex = 1;
            // 
            // NHISTORYDbcTextBox
            // 
            this.NHISTORYDbcTextBox.Location = new System.Drawing.Point(240, 60);
            this.NHISTORYDbcTextBox.Name = "NHISTORYDbcTextBox";
            this.NHISTORYDbcTextBox.RequiredIndicate = true;
            this.NHISTORYDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NHISTORYDbcTextBox.TabIndex = 2;
            // 
            // DATE_1VCLibDateBox
            // 
            this.DATE_1VCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DATE_1VCLibDateBox.EditTextInShortDateFromat = true;
            this.DATE_1VCLibDateBox.Location = new System.Drawing.Point(240, 85);
            this.DATE_1VCLibDateBox.Name = "DATE_1VCLibDateBox";
            this.DATE_1VCLibDateBox.RequiredIndicate = true;
            this.DATE_1VCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DATE_1VCLibDateBox.TabIndex = 3;
            // 
            // DATE_2VCLibDateBox
            // 
            this.DATE_2VCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DATE_2VCLibDateBox.EditTextInShortDateFromat = true;
            this.DATE_2VCLibDateBox.Location = new System.Drawing.Point(240, 110);
            this.DATE_2VCLibDateBox.Name = "DATE_2VCLibDateBox";
            this.DATE_2VCLibDateBox.RequiredIndicate = true;
            this.DATE_2VCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DATE_2VCLibDateBox.TabIndex = 4;
            // 
            // DS1DbcTextBox
            // 
            this.DS1DbcTextBox.Location = new System.Drawing.Point(240, 135);
            this.DS1DbcTextBox.Name = "DS1DbcTextBox";
            this.DS1DbcTextBox.RequiredIndicate = true;
            this.DS1DbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DS1DbcTextBox.TabIndex = 5;
            // 
            // DS2DbcTextBox
            // 
            this.DS2DbcTextBox.Location = new System.Drawing.Point(240, 160);
            this.DS2DbcTextBox.Name = "DS2DbcTextBox";
            this.DS2DbcTextBox.RequiredIndicate = true;
            this.DS2DbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DS2DbcTextBox.TabIndex = 6;
            // 
            // CODE_MES1DbcTextBox
            // 
            this.CODE_MES1DbcTextBox.Location = new System.Drawing.Point(240, 185);
            this.CODE_MES1DbcTextBox.Name = "CODE_MES1DbcTextBox";
            this.CODE_MES1DbcTextBox.RequiredIndicate = true;
            this.CODE_MES1DbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CODE_MES1DbcTextBox.TabIndex = 7;
            // 
            // CODE_MES2DbcTextBox
            // 
            this.CODE_MES2DbcTextBox.Location = new System.Drawing.Point(240, 210);
            this.CODE_MES2DbcTextBox.Name = "CODE_MES2DbcTextBox";
            this.CODE_MES2DbcTextBox.RequiredIndicate = true;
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
            this.IDSPDbcComboBoxTbl.RequiredIndicate = true;
            this.IDSPDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.IDSPDbcComboBoxTbl.TabIndex = 9;
            // 
            // COMENTSLDbcTextBox
            // 
            this.COMENTSLDbcTextBox.ForceReadOnly = true;
            this.COMENTSLDbcTextBox.Location = new System.Drawing.Point(240, 262);
            this.COMENTSLDbcTextBox.Name = "COMENTSLDbcTextBox";
            this.COMENTSLDbcTextBox.RequiredIndicate = true;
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
            this.EXTRDbcComboBoxTbl.RequiredIndicate = true;
            this.EXTRDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.EXTRDbcComboBoxTbl.TabIndex = 11;
            // 
            // LPUDbcTextBox
            // 
            this.LPUDbcTextBox.ForceReadOnly = true;
            this.LPUDbcTextBox.Location = new System.Drawing.Point(240, 312);
            this.LPUDbcTextBox.Name = "LPUDbcTextBox";
            this.LPUDbcTextBox.RequiredIndicate = true;
            this.LPUDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LPUDbcTextBox.TabIndex = 12;
            // 
            // LPU_1DbcTextBox
            // 
            this.LPU_1DbcTextBox.Location = new System.Drawing.Point(240, 337);
            this.LPU_1DbcTextBox.Name = "LPU_1DbcTextBox";
            this.LPU_1DbcTextBox.RequiredIndicate = true;
            this.LPU_1DbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LPU_1DbcTextBox.TabIndex = 13;
            // 
            // IDDOKTDbcTextBox
            // 
            this.IDDOKTDbcTextBox.Location = new System.Drawing.Point(742, 10);
            this.IDDOKTDbcTextBox.Name = "IDDOKTDbcTextBox";
            this.IDDOKTDbcTextBox.RequiredIndicate = true;
            this.IDDOKTDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.IDDOKTDbcTextBox.TabIndex = 17;
            // 
            // OS_SLUCHDbcTextBox
            // 
            this.OS_SLUCHDbcTextBox.Location = new System.Drawing.Point(742, 35);
            this.OS_SLUCHDbcTextBox.Name = "OS_SLUCHDbcTextBox";
            this.OS_SLUCHDbcTextBox.RequiredIndicate = true;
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
            this.USL_OKDbcComboBoxTbl.RequiredIndicate = true;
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
            this.VIDPOMDbcComboBoxTbl.RequiredIndicate = true;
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
            this.PROFILAKUZNumBox.RequiredIndicate = true;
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
            this.RSLTAKUZNumBox.RequiredIndicate = true;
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
            this.ISHODAKUZNumBox.RequiredIndicate = true;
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
            this.PRVSAKUZNumBox.RequiredIndicate = true;
            this.PRVSAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.PRVSAKUZNumBox.TabIndex = 24;
            // 
            // ErrorDbcTextBox
            // 
            this.ErrorDbcTextBox.Location = new System.Drawing.Point(240, 441);
            this.ErrorDbcTextBox.Multiline = true;
            this.ErrorDbcTextBox.Name = "ErrorDbcTextBox";
            this.ErrorDbcTextBox.RequiredIndicate = true;
            this.ErrorDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorDbcTextBox.Size = new System.Drawing.Size(666, 65);
            this.ErrorDbcTextBox.TabIndex = 33;
            // 
            // EventDbcTextBox
            // 
            this.EventDbcTextBox.ForceReadOnly = true;
            this.EventDbcTextBox.Location = new System.Drawing.Point(742, 211);
            this.EventDbcTextBox.Name = "EventDbcTextBox";
            this.EventDbcTextBox.RequiredIndicate = true;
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
            this.SchetUslsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.SchetUslsDbcListView2.Name = "SchetUslsDbcListView2";
            this.SchetUslsDbcListView2.SelectedObject = null;
            this.SchetUslsDbcListView2.ShowItemToolTips = true;
            this.SchetUslsDbcListView2.Size = new System.Drawing.Size(981, 110);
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
            this.FOR_POMDbcComboBoxTbl.RequiredIndicate = true;
            this.FOR_POMDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.FOR_POMDbcComboBoxTbl.TabIndex = 26;
            // 
            // DS3DbcTextBox
            // 
            this.DS3DbcTextBox.Location = new System.Drawing.Point(742, 261);
            this.DS3DbcTextBox.Name = "DS3DbcTextBox";
            this.DS3DbcTextBox.RequiredIndicate = true;
            this.DS3DbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DS3DbcTextBox.TabIndex = 27;
            // 
            // DISPAKUZNumBox
            // 
            this.DISPAKUZNumBox.Editing = false;
            this.DISPAKUZNumBox.Location = new System.Drawing.Point(742, 286);
            this.DISPAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DISPAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DISPAKUZNumBox.Name = "DISPAKUZNumBox";
            this.DISPAKUZNumBox.RequiredIndicate = true;
            this.DISPAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.DISPAKUZNumBox.TabIndex = 28;
            // 
            // TRAVMAAKUZNumBox
            // 
            this.TRAVMAAKUZNumBox.Editing = false;
            this.TRAVMAAKUZNumBox.Location = new System.Drawing.Point(742, 311);
            this.TRAVMAAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TRAVMAAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TRAVMAAKUZNumBox.Name = "TRAVMAAKUZNumBox";
            this.TRAVMAAKUZNumBox.RequiredIndicate = true;
            this.TRAVMAAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.TRAVMAAKUZNumBox.TabIndex = 29;
            // 
            // GRZDDbcComboBoxTbl
            // 
            this.GRZDDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GRZDDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GRZDDbcComboBoxTbl.FormattingEnabled = true;
            this.GRZDDbcComboBoxTbl.Location = new System.Drawing.Point(742, 336);
            this.GRZDDbcComboBoxTbl.Name = "GRZDDbcComboBoxTbl";
            this.GRZDDbcComboBoxTbl.RequiredIndicate = true;
            this.GRZDDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.GRZDDbcComboBoxTbl.TabIndex = 30;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.SchetUslsDbcListView2);
            this.groupBox1.Location = new System.Drawing.Point(3, 512);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(987, 129);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Услуги по случаю";
            // 
            // ErrorLinkLabel
            // 
            this.ErrorLinkLabel.AutoSize = true;
            this.ErrorLinkLabel.Location = new System.Drawing.Point(912, 441);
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
            // TIP_DISPDbcTextBox
            // 
            this.TIP_DISPDbcTextBox.Location = new System.Drawing.Point(240, 363);
            this.TIP_DISPDbcTextBox.Name = "TIP_DISPDbcTextBox";
            this.TIP_DISPDbcTextBox.RequiredIndicate = true;
            this.TIP_DISPDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.TIP_DISPDbcTextBox.TabIndex = 14;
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
            this.METOD_HMPDbcTextBox.RequiredIndicate = true;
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
            this.VID_HMPDbcTextBox.RequiredIndicate = true;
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
            this.DS0DbcTextBox.RequiredIndicate = true;
            this.DS0DbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DS0DbcTextBox.TabIndex = 31;
            // 
            // RSLT_DLabel
            // 
            this.RSLT_DLabel.AutoSize = true;
            this.RSLT_DLabel.Location = new System.Drawing.Point(514, 392);
            this.RSLT_DLabel.Name = "RSLT_DLabel";
            this.RSLT_DLabel.Size = new System.Drawing.Size(189, 13);
            this.RSLT_DLabel.TabIndex = 116;
            this.RSLT_DLabel.Text = "Результат диспансеризации (V017):";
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
            this.RSLT_DAkuzNumBox.RequiredIndicate = true;
            this.RSLT_DAkuzNumBox.Size = new System.Drawing.Size(224, 20);
            this.RSLT_DAkuzNumBox.TabIndex = 32;
            // 
            // SchetSluch66Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RSLT_DAkuzNumBox);
            this.Controls.Add(this.RSLT_DLabel);
            this.Controls.Add(this.DS0Label);
            this.Controls.Add(this.DS0DbcTextBox);
            this.Controls.Add(this.VID_HMPLabel);
            this.Controls.Add(this.VID_HMPDbcTextBox);
            this.Controls.Add(this.METOD_HMPLabel);
            this.Controls.Add(this.METOD_HMPDbcTextBox);
            this.Controls.Add(this.TIP_DISPLabel);
            this.Controls.Add(this.TIP_DISPDbcTextBox);
            this.Controls.Add(this.ErrorLinkLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.IDCASELabel);
            this.Controls.Add(this.IDCASEAKUZNumBox);
            this.Controls.Add(this.PODRLabel);
            this.Controls.Add(this.PODRDbcTextBox);
            this.Controls.Add(this.NHISTORYLabel);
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
            this.Controls.Add(this.CODE_MES2Label);
            this.Controls.Add(this.CODE_MES2DbcTextBox);
            this.Controls.Add(this.IDSPLabel);
            this.Controls.Add(this.IDSPDbcComboBoxTbl);
            this.Controls.Add(this.COMENTSLLabel);
            this.Controls.Add(this.COMENTSLDbcTextBox);
            this.Controls.Add(this.EXTRLabel);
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
            this.Controls.Add(this.RSLTLabel);
            this.Controls.Add(this.RSLTAKUZNumBox);
            this.Controls.Add(this.ISHODLabel);
            this.Controls.Add(this.ISHODAKUZNumBox);
            this.Controls.Add(this.PRVSLabel);
            this.Controls.Add(this.PRVSAKUZNumBox);
            this.Controls.Add(this.ErrorLabel);
            this.Controls.Add(this.ErrorDbcTextBox);
            this.Controls.Add(this.EventLabel);
            this.Controls.Add(this.EventDbcTextBox);
            this.Controls.Add(this.FOR_POMLabel);
            this.Controls.Add(this.FOR_POMDbcComboBoxTbl);
            this.Controls.Add(this.DS3Label);
            this.Controls.Add(this.DS3DbcTextBox);
            this.Controls.Add(this.DISPLabel);
            this.Controls.Add(this.DISPAKUZNumBox);
            this.Controls.Add(this.TRAVMALabel);
            this.Controls.Add(this.TRAVMAAKUZNumBox);
            this.Controls.Add(this.GRZDLabel);
            this.Controls.Add(this.GRZDDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(993, 644);
            this.MinimumSize = new System.Drawing.Size(993, 644);
            this.Name = "SchetSluch66Form";
            this.Size = new System.Drawing.Size(993, 644);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private AKUZNumBox IDCASEAKUZNumBox;
        private DbcTextBox PODRDbcTextBox;
        private DbcTextBox NHISTORYDbcTextBox;
        private VCLibDateBox DATE_1VCLibDateBox;
        private VCLibDateBox DATE_2VCLibDateBox;
        private DbcTextBox DS1DbcTextBox;
        private DbcTextBox DS2DbcTextBox;
        private DbcTextBox CODE_MES1DbcTextBox;
        private DbcTextBox CODE_MES2DbcTextBox;
        private DbcComboBoxTbl IDSPDbcComboBoxTbl;
        private DbcTextBox COMENTSLDbcTextBox;
        private DbcComboBoxTbl EXTRDbcComboBoxTbl;
        private DbcTextBox LPUDbcTextBox;
        private DbcTextBox LPU_1DbcTextBox;
        private DbcTextBox IDDOKTDbcTextBox;
        private DbcTextBox OS_SLUCHDbcTextBox;
        private DbcComboBoxTbl USL_OKDbcComboBoxTbl;
        private DbcComboBoxTbl VIDPOMDbcComboBoxTbl;
        private AKUZNumBox PROFILAKUZNumBox;
        private AKUZNumBox RSLTAKUZNumBox;
        private AKUZNumBox ISHODAKUZNumBox;
        private AKUZNumBox PRVSAKUZNumBox;
        private DbcTextBox ErrorDbcTextBox;
        private DbcTextBox EventDbcTextBox;
        private DbcListView2 SchetUslsDbcListView2;
        private DbcComboBoxTbl FOR_POMDbcComboBoxTbl;
        private DbcTextBox DS3DbcTextBox;
        private AKUZNumBox DISPAKUZNumBox;
        private AKUZNumBox TRAVMAAKUZNumBox;
        private DbcComboBoxTbl GRZDDbcComboBoxTbl;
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
        private System.Windows.Forms.Label DISPLabel;
        private System.Windows.Forms.Label TRAVMALabel;
        private System.Windows.Forms.Label GRZDLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.LinkLabel ErrorLinkLabel;
        private System.Windows.Forms.Label TIP_DISPLabel;
        private DbcTextBox TIP_DISPDbcTextBox;
        private System.Windows.Forms.Label METOD_HMPLabel;
        private DbcTextBox METOD_HMPDbcTextBox;
        private System.Windows.Forms.Label VID_HMPLabel;
        private DbcTextBox VID_HMPDbcTextBox;
        private System.Windows.Forms.Label DS0Label;
        private DbcTextBox DS0DbcTextBox;
        private System.Windows.Forms.Label RSLT_DLabel;
        private AKUZNumBox RSLT_DAkuzNumBox;
    }
}
