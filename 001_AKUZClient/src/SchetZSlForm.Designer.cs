namespace AKUZ.Client {
    partial class SchetZSlForm {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            IDCASELabel = new System.Windows.Forms.Label();
            this.USL_OKLabel = new System.Windows.Forms.Label();
            this.VIDPOMLabel = new System.Windows.Forms.Label();
            this.FOR_POMLabel = new System.Windows.Forms.Label();
            this.NPR_MOLabel = new System.Windows.Forms.Label();
            this.NPR_DATELabel = new System.Windows.Forms.Label();
            this.LPULabel = new System.Windows.Forms.Label();
            this.DATE_Z_1Label = new System.Windows.Forms.Label();
            this.DATE_Z_2Label = new System.Windows.Forms.Label();
            this.KD_ZLabel = new System.Windows.Forms.Label();
            this.VNOV_MLabel = new System.Windows.Forms.Label();
            this.RSLTLabel = new System.Windows.Forms.Label();
            this.ISHODLabel = new System.Windows.Forms.Label();
            this.OS_SLUCHLabel = new System.Windows.Forms.Label();
            this.VB_PLabel = new System.Windows.Forms.Label();
            this.IDSPLabel = new System.Windows.Forms.Label();
            this.SUMVLabel = new System.Windows.Forms.Label();
            this.OPLATALabel = new System.Windows.Forms.Label();
            this.SUMPLabel = new System.Windows.Forms.Label();
            this.SANK_ITLabel = new System.Windows.Forms.Label();
            this.VBRLabel = new System.Windows.Forms.Label();
            this.P_OTKLabel = new System.Windows.Forms.Label();
            this.RSLT_DLabel = new System.Windows.Forms.Label();
            this.P_DISP2Label = new System.Windows.Forms.Label();
            this.INVLabel = new System.Windows.Forms.Label();
            this.MSELabel = new System.Windows.Forms.Label();
            this.IDCASEAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.USL_OKDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.VIDPOMDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.FOR_POMDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NPR_MODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NPR_DATEVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LPUDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DATE_Z_1VCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DATE_Z_2VCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.KD_ZAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.VNOV_MAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RSLTAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ISHODAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.OS_SLUCHDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.VB_PAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.IDSPDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SUMVAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.OPLATADbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SUMPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SANK_ITAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.VBRAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.P_OTKAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.RSLT_DAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.P_DISP2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.INVAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.MSEAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CodeMESDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CodeMESLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // IDCASELabel
            // 
            this.IDCASELabel.AutoSize = true;
            this.IDCASELabel.Location = new System.Drawing.Point(3, 6);
            this.IDCASELabel.Name = "IDCASELabel";
            this.IDCASELabel.Size = new System.Drawing.Size(179, 13);
            this.IDCASELabel.TabIndex = 2;
            this.IDCASELabel.Text = "Номер записи в реестре случаев:";
            // 
            // USL_OKLabel
            // 
            this.USL_OKLabel.AutoSize = true;
            this.USL_OKLabel.Location = new System.Drawing.Point(3, 32);
            this.USL_OKLabel.Name = "USL_OKLabel";
            this.USL_OKLabel.Size = new System.Drawing.Size(254, 13);
            this.USL_OKLabel.TabIndex = 4;
            this.USL_OKLabel.Text = "Условия оказания медицинской помощи (V006):";
            // 
            // VIDPOMLabel
            // 
            this.VIDPOMLabel.AutoSize = true;
            this.VIDPOMLabel.Location = new System.Drawing.Point(3, 59);
            this.VIDPOMLabel.Name = "VIDPOMLabel";
            this.VIDPOMLabel.Size = new System.Drawing.Size(178, 13);
            this.VIDPOMLabel.TabIndex = 6;
            this.VIDPOMLabel.Text = "Вид медицинской помощи (V008):";
            // 
            // FOR_POMLabel
            // 
            this.FOR_POMLabel.AutoSize = true;
            this.FOR_POMLabel.Location = new System.Drawing.Point(3, 86);
            this.FOR_POMLabel.Name = "FOR_POMLabel";
            this.FOR_POMLabel.Size = new System.Drawing.Size(247, 13);
            this.FOR_POMLabel.TabIndex = 8;
            this.FOR_POMLabel.Text = "Форма оказания медицинской помощи (V014):";
            // 
            // NPR_MOLabel
            // 
            this.NPR_MOLabel.AutoSize = true;
            this.NPR_MOLabel.Location = new System.Drawing.Point(3, 113);
            this.NPR_MOLabel.Name = "NPR_MOLabel";
            this.NPR_MOLabel.Size = new System.Drawing.Size(455, 13);
            this.NPR_MOLabel.TabIndex = 10;
            this.NPR_MOLabel.Text = "Код МО, направившей на лечение (диагностику, консультацию, госпитализацию) (F003):";
            // 
            // NPR_DATELabel
            // 
            this.NPR_DATELabel.AutoSize = true;
            this.NPR_DATELabel.Location = new System.Drawing.Point(3, 152);
            this.NPR_DATELabel.Name = "NPR_DATELabel";
            this.NPR_DATELabel.Size = new System.Drawing.Size(404, 13);
            this.NPR_DATELabel.TabIndex = 12;
            this.NPR_DATELabel.Text = "Дата направления на лечение (диагностику, консультацию, госпитализацию):";
            // 
            // LPULabel
            // 
            this.LPULabel.AutoSize = true;
            this.LPULabel.Location = new System.Drawing.Point(3, 197);
            this.LPULabel.Name = "LPULabel";
            this.LPULabel.Size = new System.Drawing.Size(49, 13);
            this.LPULabel.TabIndex = 14;
            this.LPULabel.Text = "Код МО:";
            // 
            // DATE_Z_1Label
            // 
            this.DATE_Z_1Label.AutoSize = true;
            this.DATE_Z_1Label.Location = new System.Drawing.Point(3, 223);
            this.DATE_Z_1Label.Name = "DATE_Z_1Label";
            this.DATE_Z_1Label.Size = new System.Drawing.Size(118, 13);
            this.DATE_Z_1Label.TabIndex = 16;
            this.DATE_Z_1Label.Text = "Дата начала лечения:";
            // 
            // DATE_Z_2Label
            // 
            this.DATE_Z_2Label.AutoSize = true;
            this.DATE_Z_2Label.Location = new System.Drawing.Point(3, 249);
            this.DATE_Z_2Label.Name = "DATE_Z_2Label";
            this.DATE_Z_2Label.Size = new System.Drawing.Size(136, 13);
            this.DATE_Z_2Label.TabIndex = 18;
            this.DATE_Z_2Label.Text = "Дата окончания лечения:";
            // 
            // KD_ZLabel
            // 
            this.KD_ZLabel.AutoSize = true;
            this.KD_ZLabel.Location = new System.Drawing.Point(3, 269);
            this.KD_ZLabel.Name = "KD_ZLabel";
            this.KD_ZLabel.Size = new System.Drawing.Size(332, 13);
            this.KD_ZLabel.TabIndex = 20;
            this.KD_ZLabel.Text = "Продолжительность госпитализации (койко-дни/пациенто-дни):";
            // 
            // VNOV_MLabel
            // 
            this.VNOV_MLabel.AutoSize = true;
            this.VNOV_MLabel.Location = new System.Drawing.Point(3, 314);
            this.VNOV_MLabel.Name = "VNOV_MLabel";
            this.VNOV_MLabel.Size = new System.Drawing.Size(103, 13);
            this.VNOV_MLabel.TabIndex = 22;
            this.VNOV_MLabel.Text = "Вес при рождении:";
            // 
            // RSLTLabel
            // 
            this.RSLTLabel.AutoSize = true;
            this.RSLTLabel.Location = new System.Drawing.Point(3, 340);
            this.RSLTLabel.Name = "RSLTLabel";
            this.RSLTLabel.Size = new System.Drawing.Size(156, 13);
            this.RSLTLabel.TabIndex = 24;
            this.RSLTLabel.Text = "Результат обращения (V009):";
            // 
            // ISHODLabel
            // 
            this.ISHODLabel.AutoSize = true;
            this.ISHODLabel.Location = new System.Drawing.Point(3, 366);
            this.ISHODLabel.Name = "ISHODLabel";
            this.ISHODLabel.Size = new System.Drawing.Size(144, 13);
            this.ISHODLabel.TabIndex = 26;
            this.ISHODLabel.Text = "Исход заболевания (V012):";
            // 
            // OS_SLUCHLabel
            // 
            this.OS_SLUCHLabel.AutoSize = true;
            this.OS_SLUCHLabel.Location = new System.Drawing.Point(493, 6);
            this.OS_SLUCHLabel.Name = "OS_SLUCHLabel";
            this.OS_SLUCHLabel.Size = new System.Drawing.Size(424, 13);
            this.OS_SLUCHLabel.TabIndex = 28;
            this.OS_SLUCHLabel.Text = "Признак 'Особый случай' при регистрации обращения за медицинской помощью:";
            // 
            // VB_PLabel
            // 
            this.VB_PLabel.AutoSize = true;
            this.VB_PLabel.Location = new System.Drawing.Point(493, 51);
            this.VB_PLabel.Name = "VB_PLabel";
            this.VB_PLabel.Size = new System.Drawing.Size(206, 13);
            this.VB_PLabel.TabIndex = 30;
            this.VB_PLabel.Text = "Признак внутрибольничного перевода:";
            // 
            // IDSPLabel
            // 
            this.IDSPLabel.AutoSize = true;
            this.IDSPLabel.Location = new System.Drawing.Point(493, 77);
            this.IDSPLabel.Name = "IDSPLabel";
            this.IDSPLabel.Size = new System.Drawing.Size(263, 13);
            this.IDSPLabel.TabIndex = 34;
            this.IDSPLabel.Text = "Код способа оплаты медицинской помощи (V010):";
            // 
            // SUMVLabel
            // 
            this.SUMVLabel.AutoSize = true;
            this.SUMVLabel.Location = new System.Drawing.Point(493, 104);
            this.SUMVLabel.Name = "SUMVLabel";
            this.SUMVLabel.Size = new System.Drawing.Size(170, 13);
            this.SUMVLabel.TabIndex = 36;
            this.SUMVLabel.Text = "Сумма, выставленная к оплате:";
            // 
            // OPLATALabel
            // 
            this.OPLATALabel.AutoSize = true;
            this.OPLATALabel.Location = new System.Drawing.Point(493, 130);
            this.OPLATALabel.Name = "OPLATALabel";
            this.OPLATALabel.Size = new System.Drawing.Size(69, 13);
            this.OPLATALabel.TabIndex = 38;
            this.OPLATALabel.Text = "Тип оплаты:";
            // 
            // SUMPLabel
            // 
            this.SUMPLabel.AutoSize = true;
            this.SUMPLabel.Location = new System.Drawing.Point(493, 157);
            this.SUMPLabel.Name = "SUMPLabel";
            this.SUMPLabel.Size = new System.Drawing.Size(222, 13);
            this.SUMPLabel.TabIndex = 40;
            this.SUMPLabel.Text = "Сумма, принятая к оплате СМО (ТФОМС):";
            // 
            // SANK_ITLabel
            // 
            this.SANK_ITLabel.AutoSize = true;
            this.SANK_ITLabel.Location = new System.Drawing.Point(493, 183);
            this.SANK_ITLabel.Name = "SANK_ITLabel";
            this.SANK_ITLabel.Size = new System.Drawing.Size(218, 13);
            this.SANK_ITLabel.TabIndex = 42;
            this.SANK_ITLabel.Text = "Сумма санкций по законченному случаю:";
            // 
            // VBRLabel
            // 
            this.VBRLabel.AutoSize = true;
            this.VBRLabel.Location = new System.Drawing.Point(493, 209);
            this.VBRLabel.Name = "VBRLabel";
            this.VBRLabel.Size = new System.Drawing.Size(230, 13);
            this.VBRLabel.TabIndex = 44;
            this.VBRLabel.Text = "Признак мобильной медицинской бригады:";
            // 
            // P_OTKLabel
            // 
            this.P_OTKLabel.AutoSize = true;
            this.P_OTKLabel.Location = new System.Drawing.Point(493, 235);
            this.P_OTKLabel.Name = "P_OTKLabel";
            this.P_OTKLabel.Size = new System.Drawing.Size(92, 13);
            this.P_OTKLabel.TabIndex = 46;
            this.P_OTKLabel.Text = "Признак отказа:";
            // 
            // RSLT_DLabel
            // 
            this.RSLT_DLabel.AutoSize = true;
            this.RSLT_DLabel.Location = new System.Drawing.Point(493, 261);
            this.RSLT_DLabel.Name = "RSLT_DLabel";
            this.RSLT_DLabel.Size = new System.Drawing.Size(189, 13);
            this.RSLT_DLabel.TabIndex = 48;
            this.RSLT_DLabel.Text = "Результат диспансеризации (V017):";
            // 
            // P_DISP2Label
            // 
            this.P_DISP2Label.AutoSize = true;
            this.P_DISP2Label.Location = new System.Drawing.Point(493, 281);
            this.P_DISP2Label.Name = "P_DISP2Label";
            this.P_DISP2Label.Size = new System.Drawing.Size(403, 13);
            this.P_DISP2Label.TabIndex = 50;
            this.P_DISP2Label.Text = "Признак оказания медицинской помощи в рамках 2 этапа диспансеризации:";
            // 
            // INVLabel
            // 
            this.INVLabel.AutoSize = true;
            this.INVLabel.Location = new System.Drawing.Point(493, 326);
            this.INVLabel.Name = "INVLabel";
            this.INVLabel.Size = new System.Drawing.Size(119, 13);
            this.INVLabel.TabIndex = 52;
            this.INVLabel.Text = "Группа инвалидности:";
            // 
            // MSELabel
            // 
            this.MSELabel.AutoSize = true;
            this.MSELabel.Location = new System.Drawing.Point(493, 352);
            this.MSELabel.Name = "MSELabel";
            this.MSELabel.Size = new System.Drawing.Size(119, 13);
            this.MSELabel.TabIndex = 54;
            this.MSELabel.Text = "Направление на МСЭ:";
            // 
            // IDCASEAKUZNumBox
            // 
            this.IDCASEAKUZNumBox.Editing = false;
            this.IDCASEAKUZNumBox.Location = new System.Drawing.Point(263, 3);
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
            this.IDCASEAKUZNumBox.TabIndex = 3;
            // 
            // USL_OKDbcComboBoxTbl
            // 
            this.USL_OKDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.USL_OKDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.USL_OKDbcComboBoxTbl.FormattingEnabled = true;
            this.USL_OKDbcComboBoxTbl.Location = new System.Drawing.Point(263, 29);
            this.USL_OKDbcComboBoxTbl.Name = "USL_OKDbcComboBoxTbl";
            this.USL_OKDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.USL_OKDbcComboBoxTbl.TabIndex = 5;
            // 
            // VIDPOMDbcComboBoxTbl
            // 
            this.VIDPOMDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.VIDPOMDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VIDPOMDbcComboBoxTbl.FormattingEnabled = true;
            this.VIDPOMDbcComboBoxTbl.Location = new System.Drawing.Point(263, 56);
            this.VIDPOMDbcComboBoxTbl.Name = "VIDPOMDbcComboBoxTbl";
            this.VIDPOMDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.VIDPOMDbcComboBoxTbl.TabIndex = 7;
            // 
            // FOR_POMDbcComboBoxTbl
            // 
            this.FOR_POMDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.FOR_POMDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FOR_POMDbcComboBoxTbl.FormattingEnabled = true;
            this.FOR_POMDbcComboBoxTbl.Location = new System.Drawing.Point(263, 83);
            this.FOR_POMDbcComboBoxTbl.Name = "FOR_POMDbcComboBoxTbl";
            this.FOR_POMDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.FOR_POMDbcComboBoxTbl.TabIndex = 9;
            // 
            // NPR_MODbcTextBox
            // 
            this.NPR_MODbcTextBox.Location = new System.Drawing.Point(263, 129);
            this.NPR_MODbcTextBox.Name = "NPR_MODbcTextBox";
            this.NPR_MODbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NPR_MODbcTextBox.TabIndex = 11;
            // 
            // NPR_DATEVCLibDateBox
            // 
            this.NPR_DATEVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NPR_DATEVCLibDateBox.EditTextInShortDateFromat = true;
            this.NPR_DATEVCLibDateBox.Location = new System.Drawing.Point(263, 168);
            this.NPR_DATEVCLibDateBox.Name = "NPR_DATEVCLibDateBox";
            this.NPR_DATEVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.NPR_DATEVCLibDateBox.TabIndex = 13;
            // 
            // LPUDbcTextBox
            // 
            this.LPUDbcTextBox.Location = new System.Drawing.Point(263, 194);
            this.LPUDbcTextBox.Name = "LPUDbcTextBox";
            this.LPUDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LPUDbcTextBox.TabIndex = 15;
            // 
            // DATE_Z_1VCLibDateBox
            // 
            this.DATE_Z_1VCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DATE_Z_1VCLibDateBox.EditTextInShortDateFromat = true;
            this.DATE_Z_1VCLibDateBox.Location = new System.Drawing.Point(263, 220);
            this.DATE_Z_1VCLibDateBox.Name = "DATE_Z_1VCLibDateBox";
            this.DATE_Z_1VCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DATE_Z_1VCLibDateBox.TabIndex = 17;
            // 
            // DATE_Z_2VCLibDateBox
            // 
            this.DATE_Z_2VCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DATE_Z_2VCLibDateBox.EditTextInShortDateFromat = true;
            this.DATE_Z_2VCLibDateBox.Location = new System.Drawing.Point(263, 246);
            this.DATE_Z_2VCLibDateBox.Name = "DATE_Z_2VCLibDateBox";
            this.DATE_Z_2VCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DATE_Z_2VCLibDateBox.TabIndex = 19;
            // 
            // KD_ZAKUZNumBox
            // 
            this.KD_ZAKUZNumBox.Editing = false;
            this.KD_ZAKUZNumBox.Location = new System.Drawing.Point(263, 285);
            this.KD_ZAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.KD_ZAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KD_ZAKUZNumBox.Name = "KD_ZAKUZNumBox";
            this.KD_ZAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.KD_ZAKUZNumBox.TabIndex = 21;
            // 
            // VNOV_MAKUZNumBox
            // 
            this.VNOV_MAKUZNumBox.Editing = false;
            this.VNOV_MAKUZNumBox.Location = new System.Drawing.Point(263, 311);
            this.VNOV_MAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VNOV_MAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VNOV_MAKUZNumBox.Name = "VNOV_MAKUZNumBox";
            this.VNOV_MAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.VNOV_MAKUZNumBox.TabIndex = 23;
            // 
            // RSLTAKUZNumBox
            // 
            this.RSLTAKUZNumBox.Editing = false;
            this.RSLTAKUZNumBox.Location = new System.Drawing.Point(263, 337);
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
            this.RSLTAKUZNumBox.TabIndex = 25;
            // 
            // ISHODAKUZNumBox
            // 
            this.ISHODAKUZNumBox.Editing = false;
            this.ISHODAKUZNumBox.Location = new System.Drawing.Point(263, 363);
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
            this.ISHODAKUZNumBox.TabIndex = 27;
            // 
            // OS_SLUCHDbcTextBox
            // 
            this.OS_SLUCHDbcTextBox.Location = new System.Drawing.Point(767, 22);
            this.OS_SLUCHDbcTextBox.Name = "OS_SLUCHDbcTextBox";
            this.OS_SLUCHDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.OS_SLUCHDbcTextBox.TabIndex = 29;
            // 
            // VB_PAKUZNumBox
            // 
            this.VB_PAKUZNumBox.Editing = false;
            this.VB_PAKUZNumBox.Location = new System.Drawing.Point(767, 48);
            this.VB_PAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VB_PAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VB_PAKUZNumBox.Name = "VB_PAKUZNumBox";
            this.VB_PAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.VB_PAKUZNumBox.TabIndex = 31;
            // 
            // IDSPDbcComboBoxTbl
            // 
            this.IDSPDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.IDSPDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IDSPDbcComboBoxTbl.FormattingEnabled = true;
            this.IDSPDbcComboBoxTbl.Location = new System.Drawing.Point(767, 74);
            this.IDSPDbcComboBoxTbl.Name = "IDSPDbcComboBoxTbl";
            this.IDSPDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.IDSPDbcComboBoxTbl.TabIndex = 35;
            // 
            // SUMVAKUZNumBox
            // 
            this.SUMVAKUZNumBox.Editing = false;
            this.SUMVAKUZNumBox.Location = new System.Drawing.Point(767, 101);
            this.SUMVAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SUMVAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SUMVAKUZNumBox.Name = "SUMVAKUZNumBox";
            this.SUMVAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.SUMVAKUZNumBox.TabIndex = 37;
            // 
            // OPLATADbcComboBoxTbl
            // 
            this.OPLATADbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OPLATADbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OPLATADbcComboBoxTbl.FormattingEnabled = true;
            this.OPLATADbcComboBoxTbl.Location = new System.Drawing.Point(767, 127);
            this.OPLATADbcComboBoxTbl.Name = "OPLATADbcComboBoxTbl";
            this.OPLATADbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.OPLATADbcComboBoxTbl.TabIndex = 39;
            // 
            // SUMPAKUZNumBox
            // 
            this.SUMPAKUZNumBox.Editing = false;
            this.SUMPAKUZNumBox.Location = new System.Drawing.Point(767, 154);
            this.SUMPAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SUMPAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SUMPAKUZNumBox.Name = "SUMPAKUZNumBox";
            this.SUMPAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.SUMPAKUZNumBox.TabIndex = 41;
            // 
            // SANK_ITAKUZNumBox
            // 
            this.SANK_ITAKUZNumBox.Editing = false;
            this.SANK_ITAKUZNumBox.Location = new System.Drawing.Point(767, 180);
            this.SANK_ITAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SANK_ITAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SANK_ITAKUZNumBox.Name = "SANK_ITAKUZNumBox";
            this.SANK_ITAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.SANK_ITAKUZNumBox.TabIndex = 43;
            // 
            // VBRAKUZNumBox
            // 
            this.VBRAKUZNumBox.Editing = false;
            this.VBRAKUZNumBox.Location = new System.Drawing.Point(767, 206);
            this.VBRAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VBRAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VBRAKUZNumBox.Name = "VBRAKUZNumBox";
            this.VBRAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.VBRAKUZNumBox.TabIndex = 45;
            // 
            // P_OTKAKUZNumBox
            // 
            this.P_OTKAKUZNumBox.Editing = false;
            this.P_OTKAKUZNumBox.Location = new System.Drawing.Point(767, 232);
            this.P_OTKAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.P_OTKAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.P_OTKAKUZNumBox.Name = "P_OTKAKUZNumBox";
            this.P_OTKAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.P_OTKAKUZNumBox.TabIndex = 47;
            // 
            // RSLT_DAKUZNumBox
            // 
            this.RSLT_DAKUZNumBox.Editing = false;
            this.RSLT_DAKUZNumBox.Location = new System.Drawing.Point(767, 258);
            this.RSLT_DAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RSLT_DAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RSLT_DAKUZNumBox.Name = "RSLT_DAKUZNumBox";
            this.RSLT_DAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.RSLT_DAKUZNumBox.TabIndex = 49;
            // 
            // P_DISP2AKUZNumBox
            // 
            this.P_DISP2AKUZNumBox.Editing = false;
            this.P_DISP2AKUZNumBox.Location = new System.Drawing.Point(767, 297);
            this.P_DISP2AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.P_DISP2AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.P_DISP2AKUZNumBox.Name = "P_DISP2AKUZNumBox";
            this.P_DISP2AKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.P_DISP2AKUZNumBox.TabIndex = 51;
            // 
            // INVAKUZNumBox
            // 
            this.INVAKUZNumBox.Editing = false;
            this.INVAKUZNumBox.Location = new System.Drawing.Point(767, 323);
            this.INVAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.INVAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.INVAKUZNumBox.Name = "INVAKUZNumBox";
            this.INVAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.INVAKUZNumBox.TabIndex = 53;
            // 
            // MSEAKUZNumBox
            // 
            this.MSEAKUZNumBox.Editing = false;
            this.MSEAKUZNumBox.Location = new System.Drawing.Point(767, 349);
            this.MSEAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.MSEAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.MSEAKUZNumBox.Name = "MSEAKUZNumBox";
            this.MSEAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.MSEAKUZNumBox.TabIndex = 55;
            // 
            // CodeMESDbcTextBox
            // 
            this.CodeMESDbcTextBox.Location = new System.Drawing.Point(767, 375);
            this.CodeMESDbcTextBox.Name = "CodeMESDbcTextBox";
            this.CodeMESDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.CodeMESDbcTextBox.TabIndex = 56;
            // 
            // CodeMESLabel
            // 
            this.CodeMESLabel.AutoSize = true;
            this.CodeMESLabel.Location = new System.Drawing.Point(493, 378);
            this.CodeMESLabel.Name = "CodeMESLabel";
            this.CodeMESLabel.Size = new System.Drawing.Size(55, 13);
            this.CodeMESLabel.TabIndex = 57;
            this.CodeMESLabel.Text = "Код МЭС:";
            // 
            // SchetZSlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeMESLabel);
            this.Controls.Add(this.CodeMESDbcTextBox);
            this.Controls.Add(this.IDCASELabel);
            this.Controls.Add(this.IDCASEAKUZNumBox);
            this.Controls.Add(this.USL_OKLabel);
            this.Controls.Add(this.USL_OKDbcComboBoxTbl);
            this.Controls.Add(this.VIDPOMLabel);
            this.Controls.Add(this.VIDPOMDbcComboBoxTbl);
            this.Controls.Add(this.FOR_POMLabel);
            this.Controls.Add(this.FOR_POMDbcComboBoxTbl);
            this.Controls.Add(this.NPR_MOLabel);
            this.Controls.Add(this.NPR_MODbcTextBox);
            this.Controls.Add(this.NPR_DATELabel);
            this.Controls.Add(this.NPR_DATEVCLibDateBox);
            this.Controls.Add(this.LPULabel);
            this.Controls.Add(this.LPUDbcTextBox);
            this.Controls.Add(this.DATE_Z_1Label);
            this.Controls.Add(this.DATE_Z_1VCLibDateBox);
            this.Controls.Add(this.DATE_Z_2Label);
            this.Controls.Add(this.DATE_Z_2VCLibDateBox);
            this.Controls.Add(this.KD_ZLabel);
            this.Controls.Add(this.KD_ZAKUZNumBox);
            this.Controls.Add(this.VNOV_MLabel);
            this.Controls.Add(this.VNOV_MAKUZNumBox);
            this.Controls.Add(this.RSLTLabel);
            this.Controls.Add(this.RSLTAKUZNumBox);
            this.Controls.Add(this.ISHODLabel);
            this.Controls.Add(this.ISHODAKUZNumBox);
            this.Controls.Add(this.OS_SLUCHLabel);
            this.Controls.Add(this.OS_SLUCHDbcTextBox);
            this.Controls.Add(this.VB_PLabel);
            this.Controls.Add(this.VB_PAKUZNumBox);
            this.Controls.Add(this.IDSPLabel);
            this.Controls.Add(this.IDSPDbcComboBoxTbl);
            this.Controls.Add(this.SUMVLabel);
            this.Controls.Add(this.SUMVAKUZNumBox);
            this.Controls.Add(this.OPLATALabel);
            this.Controls.Add(this.OPLATADbcComboBoxTbl);
            this.Controls.Add(this.SUMPLabel);
            this.Controls.Add(this.SUMPAKUZNumBox);
            this.Controls.Add(this.SANK_ITLabel);
            this.Controls.Add(this.SANK_ITAKUZNumBox);
            this.Controls.Add(this.VBRLabel);
            this.Controls.Add(this.VBRAKUZNumBox);
            this.Controls.Add(this.P_OTKLabel);
            this.Controls.Add(this.P_OTKAKUZNumBox);
            this.Controls.Add(this.RSLT_DLabel);
            this.Controls.Add(this.RSLT_DAKUZNumBox);
            this.Controls.Add(this.P_DISP2Label);
            this.Controls.Add(this.P_DISP2AKUZNumBox);
            this.Controls.Add(this.INVLabel);
            this.Controls.Add(this.INVAKUZNumBox);
            this.Controls.Add(this.MSELabel);
            this.Controls.Add(this.MSEAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "SchetZSlForm";
            this.Size = new System.Drawing.Size(994, 403);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.AKUZNumBox IDCASEAKUZNumBox;
        private System.Windows.Forms.Label IDCASELabel;
        private PriteTra.UI.DbcComboBoxTbl USL_OKDbcComboBoxTbl;
        private System.Windows.Forms.Label USL_OKLabel;
        private PriteTra.UI.DbcComboBoxTbl VIDPOMDbcComboBoxTbl;
        private System.Windows.Forms.Label VIDPOMLabel;
        private PriteTra.UI.DbcComboBoxTbl FOR_POMDbcComboBoxTbl;
        private System.Windows.Forms.Label FOR_POMLabel;
        private System.Windows.Forms.Label NPR_MOLabel;
        private PriteTra.UI.DbcTextBox NPR_MODbcTextBox;
        private PriteTra.UI.VCLibDateBox NPR_DATEVCLibDateBox;
        private System.Windows.Forms.Label NPR_DATELabel;
        private PriteTra.UI.DbcTextBox LPUDbcTextBox;
        private System.Windows.Forms.Label LPULabel;
        private PriteTra.UI.VCLibDateBox DATE_Z_1VCLibDateBox;
        private System.Windows.Forms.Label DATE_Z_1Label;
        private PriteTra.UI.VCLibDateBox DATE_Z_2VCLibDateBox;
        private System.Windows.Forms.Label DATE_Z_2Label;
        private PriteTra.UI.AKUZNumBox KD_ZAKUZNumBox;
        private System.Windows.Forms.Label KD_ZLabel;
        private PriteTra.UI.AKUZNumBox VNOV_MAKUZNumBox;
        private System.Windows.Forms.Label VNOV_MLabel;
        private PriteTra.UI.AKUZNumBox RSLTAKUZNumBox;
        private System.Windows.Forms.Label RSLTLabel;
        private PriteTra.UI.AKUZNumBox ISHODAKUZNumBox;
        private System.Windows.Forms.Label ISHODLabel;
        private PriteTra.UI.DbcTextBox OS_SLUCHDbcTextBox;
        private System.Windows.Forms.Label OS_SLUCHLabel;
        private PriteTra.UI.AKUZNumBox VB_PAKUZNumBox;
        private System.Windows.Forms.Label VB_PLabel;
        private PriteTra.UI.DbcComboBoxTbl IDSPDbcComboBoxTbl;
        private System.Windows.Forms.Label IDSPLabel;
        private PriteTra.UI.AKUZNumBox SUMVAKUZNumBox;
        private System.Windows.Forms.Label SUMVLabel;
        private PriteTra.UI.DbcComboBoxTbl OPLATADbcComboBoxTbl;
        private System.Windows.Forms.Label OPLATALabel;
        private PriteTra.UI.AKUZNumBox SUMPAKUZNumBox;
        private System.Windows.Forms.Label SUMPLabel;
        private PriteTra.UI.AKUZNumBox SANK_ITAKUZNumBox;
        private System.Windows.Forms.Label SANK_ITLabel;
        private PriteTra.UI.AKUZNumBox VBRAKUZNumBox;
        private System.Windows.Forms.Label VBRLabel;
        private PriteTra.UI.AKUZNumBox P_OTKAKUZNumBox;
        private System.Windows.Forms.Label P_OTKLabel;
        private PriteTra.UI.AKUZNumBox RSLT_DAKUZNumBox;
        private System.Windows.Forms.Label RSLT_DLabel;
        private PriteTra.UI.AKUZNumBox P_DISP2AKUZNumBox;
        private System.Windows.Forms.Label P_DISP2Label;
        private PriteTra.UI.AKUZNumBox INVAKUZNumBox;
        private System.Windows.Forms.Label INVLabel;
        private PriteTra.UI.AKUZNumBox MSEAKUZNumBox;
        private System.Windows.Forms.Label MSELabel;
        private PriteTra.UI.DbcTextBox CodeMESDbcTextBox;
        private System.Windows.Forms.Label CodeMESLabel;
    }
}
