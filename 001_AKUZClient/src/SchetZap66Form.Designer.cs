namespace AKUZ.Client
{
    partial class SchetZap66Form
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
            this.ID_PACLabel = new System.Windows.Forms.Label();
            this.SPOLISLabel = new System.Windows.Forms.Label();
            this.NPOLISLabel = new System.Windows.Forms.Label();
            this.FAMLabel = new System.Windows.Forms.Label();
            this.NOVORLabel = new System.Windows.Forms.Label();
            this.IMLabel = new System.Windows.Forms.Label();
            this.N_ZAPLabel = new System.Windows.Forms.Label();
            this.DOCSERLabel = new System.Windows.Forms.Label();
            this.DOCNUMLabel = new System.Windows.Forms.Label();
            this.SNILSLabel = new System.Windows.Forms.Label();
            this.OKATOGLabel = new System.Windows.Forms.Label();
            this.OKATOPLabel = new System.Windows.Forms.Label();
            this.OTLabel = new System.Windows.Forms.Label();
            this.DRLabel = new System.Windows.Forms.Label();
            this.FAM_PLabel = new System.Windows.Forms.Label();
            this.IM_PLabel = new System.Windows.Forms.Label();
            this.OT_PLabel = new System.Windows.Forms.Label();
            this.DR_PLabel = new System.Windows.Forms.Label();
            this.MRLabel = new System.Windows.Forms.Label();
            this.W_PLabel = new System.Windows.Forms.Label();
            this.WLabel = new System.Windows.Forms.Label();
            this.VPOLISLabel = new System.Windows.Forms.Label();
            this.DOCTYPELabel = new System.Windows.Forms.Label();
            this.PR_NOVLabel = new System.Windows.Forms.Label();
            this.SMOLabel = new System.Windows.Forms.Label();
            this.AmbulanceCardLabel = new System.Windows.Forms.Label();
            this.SMO_OKLabel = new System.Windows.Forms.Label();
            this.SOC_STLabel = new System.Windows.Forms.Label();
            this.INVLabel = new System.Windows.Forms.Label();
            this.DOSTLabel = new System.Windows.Forms.Label();
            this.ID_PACDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SPOLISDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NPOLISDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FAMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NOVORDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SchetSluchsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.IMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.N_ZAPNumBox = new PriteTra.UI.AKUZNumBox();
            this.DOCSERDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DOCNUMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SNILS_DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OKATOGDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OKATOPDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OTDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DRVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FAM_PDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IM_PDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OT_PDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DR_PVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.MRDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.W_PDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.WDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.VPOLISDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DOCTYPEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PR_NOVDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SMODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AmbulanceCardVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SMO_OKDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SOC_STAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.INVAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DOSTDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.VNOV_DLabel = new System.Windows.Forms.Label();
            this.VNOV_DAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ID_PACLabel
            // 
            this.ID_PACLabel.AutoSize = true;
            this.ID_PACLabel.Location = new System.Drawing.Point(457, 9);
            this.ID_PACLabel.Name = "ID_PACLabel";
            this.ID_PACLabel.Size = new System.Drawing.Size(124, 13);
            this.ID_PACLabel.TabIndex = 0;
            this.ID_PACLabel.Text = "Код записи о пациенте";
            // 
            // SPOLISLabel
            // 
            this.SPOLISLabel.AutoSize = true;
            this.SPOLISLabel.Location = new System.Drawing.Point(24, 114);
            this.SPOLISLabel.Name = "SPOLISLabel";
            this.SPOLISLabel.Size = new System.Drawing.Size(77, 13);
            this.SPOLISLabel.TabIndex = 2;
            this.SPOLISLabel.Text = "Серия полиса";
            // 
            // NPOLISLabel
            // 
            this.NPOLISLabel.AutoSize = true;
            this.NPOLISLabel.Location = new System.Drawing.Point(24, 140);
            this.NPOLISLabel.Name = "NPOLISLabel";
            this.NPOLISLabel.Size = new System.Drawing.Size(80, 13);
            this.NPOLISLabel.TabIndex = 4;
            this.NPOLISLabel.Text = "Номер полиса";
            // 
            // FAMLabel
            // 
            this.FAMLabel.AutoSize = true;
            this.FAMLabel.Location = new System.Drawing.Point(457, 35);
            this.FAMLabel.Name = "FAMLabel";
            this.FAMLabel.Size = new System.Drawing.Size(106, 13);
            this.FAMLabel.TabIndex = 6;
            this.FAMLabel.Text = "Фамилия пациента";
            // 
            // NOVORLabel
            // 
            this.NOVORLabel.AutoSize = true;
            this.NOVORLabel.Location = new System.Drawing.Point(457, 218);
            this.NOVORLabel.Name = "NOVORLabel";
            this.NOVORLabel.Size = new System.Drawing.Size(139, 13);
            this.NOVORLabel.TabIndex = 8;
            this.NOVORLabel.Text = "Признак новорожденного";
            // 
            // IMLabel
            // 
            this.IMLabel.AutoSize = true;
            this.IMLabel.Location = new System.Drawing.Point(457, 61);
            this.IMLabel.Name = "IMLabel";
            this.IMLabel.Size = new System.Drawing.Size(79, 13);
            this.IMLabel.TabIndex = 12;
            this.IMLabel.Text = "Имя пациента";
            // 
            // N_ZAPLabel
            // 
            this.N_ZAPLabel.AutoSize = true;
            this.N_ZAPLabel.Location = new System.Drawing.Point(24, 9);
            this.N_ZAPLabel.Name = "N_ZAPLabel";
            this.N_ZAPLabel.Size = new System.Drawing.Size(133, 13);
            this.N_ZAPLabel.TabIndex = 16;
            this.N_ZAPLabel.Text = "Номер записи в реестре";
            // 
            // DOCSERLabel
            // 
            this.DOCSERLabel.AutoSize = true;
            this.DOCSERLabel.Location = new System.Drawing.Point(24, 244);
            this.DOCSERLabel.Name = "DOCSERLabel";
            this.DOCSERLabel.Size = new System.Drawing.Size(95, 13);
            this.DOCSERLabel.TabIndex = 18;
            this.DOCSERLabel.Text = "Серия документа";
            // 
            // DOCNUMLabel
            // 
            this.DOCNUMLabel.AutoSize = true;
            this.DOCNUMLabel.Location = new System.Drawing.Point(24, 270);
            this.DOCNUMLabel.Name = "DOCNUMLabel";
            this.DOCNUMLabel.Size = new System.Drawing.Size(98, 13);
            this.DOCNUMLabel.TabIndex = 20;
            this.DOCNUMLabel.Text = "Номер документа";
            // 
            // SNILSLabel
            // 
            this.SNILSLabel.AutoSize = true;
            this.SNILSLabel.Location = new System.Drawing.Point(24, 296);
            this.SNILSLabel.Name = "SNILSLabel";
            this.SNILSLabel.Size = new System.Drawing.Size(45, 13);
            this.SNILSLabel.TabIndex = 22;
            this.SNILSLabel.Text = "СНИЛС";
            // 
            // OKATOGLabel
            // 
            this.OKATOGLabel.AutoSize = true;
            this.OKATOGLabel.Location = new System.Drawing.Point(24, 322);
            this.OKATOGLabel.Name = "OKATOGLabel";
            this.OKATOGLabel.Size = new System.Drawing.Size(123, 13);
            this.OKATOGLabel.TabIndex = 24;
            this.OKATOGLabel.Text = "Код места жительства";
            // 
            // OKATOPLabel
            // 
            this.OKATOPLabel.AutoSize = true;
            this.OKATOPLabel.Location = new System.Drawing.Point(24, 348);
            this.OKATOPLabel.Name = "OKATOPLabel";
            this.OKATOPLabel.Size = new System.Drawing.Size(125, 13);
            this.OKATOPLabel.TabIndex = 26;
            this.OKATOPLabel.Text = "Код места пребывания";
            // 
            // OTLabel
            // 
            this.OTLabel.AutoSize = true;
            this.OTLabel.Location = new System.Drawing.Point(457, 87);
            this.OTLabel.Name = "OTLabel";
            this.OTLabel.Size = new System.Drawing.Size(104, 13);
            this.OTLabel.TabIndex = 30;
            this.OTLabel.Text = "Отчество пациента";
            // 
            // DRLabel
            // 
            this.DRLabel.AutoSize = true;
            this.DRLabel.Location = new System.Drawing.Point(457, 141);
            this.DRLabel.Name = "DRLabel";
            this.DRLabel.Size = new System.Drawing.Size(136, 13);
            this.DRLabel.TabIndex = 32;
            this.DRLabel.Text = "Дата рождения пациента";
            // 
            // FAM_PLabel
            // 
            this.FAM_PLabel.AutoSize = true;
            this.FAM_PLabel.Location = new System.Drawing.Point(457, 244);
            this.FAM_PLabel.Name = "FAM_PLabel";
            this.FAM_PLabel.Size = new System.Drawing.Size(135, 13);
            this.FAM_PLabel.TabIndex = 34;
            this.FAM_PLabel.Text = "Фамилия представителя";
            // 
            // IM_PLabel
            // 
            this.IM_PLabel.AutoSize = true;
            this.IM_PLabel.Location = new System.Drawing.Point(457, 270);
            this.IM_PLabel.Name = "IM_PLabel";
            this.IM_PLabel.Size = new System.Drawing.Size(108, 13);
            this.IM_PLabel.TabIndex = 36;
            this.IM_PLabel.Text = "Имя представителя";
            // 
            // OT_PLabel
            // 
            this.OT_PLabel.AutoSize = true;
            this.OT_PLabel.Location = new System.Drawing.Point(457, 296);
            this.OT_PLabel.Name = "OT_PLabel";
            this.OT_PLabel.Size = new System.Drawing.Size(133, 13);
            this.OT_PLabel.TabIndex = 38;
            this.OT_PLabel.Text = "Отчество представителя";
            // 
            // DR_PLabel
            // 
            this.DR_PLabel.AutoSize = true;
            this.DR_PLabel.Location = new System.Drawing.Point(457, 321);
            this.DR_PLabel.Name = "DR_PLabel";
            this.DR_PLabel.Size = new System.Drawing.Size(165, 13);
            this.DR_PLabel.TabIndex = 40;
            this.DR_PLabel.Text = "Дата рождения представителя";
            // 
            // MRLabel
            // 
            this.MRLabel.AutoSize = true;
            this.MRLabel.Location = new System.Drawing.Point(24, 374);
            this.MRLabel.Name = "MRLabel";
            this.MRLabel.Size = new System.Drawing.Size(92, 13);
            this.MRLabel.TabIndex = 42;
            this.MRLabel.Text = "Место рождения";
            // 
            // W_PLabel
            // 
            this.W_PLabel.AutoSize = true;
            this.W_PLabel.Location = new System.Drawing.Point(457, 348);
            this.W_PLabel.Name = "W_PLabel";
            this.W_PLabel.Size = new System.Drawing.Size(106, 13);
            this.W_PLabel.TabIndex = 44;
            this.W_PLabel.Text = "Пол представителя";
            // 
            // WLabel
            // 
            this.WLabel.AutoSize = true;
            this.WLabel.Location = new System.Drawing.Point(457, 113);
            this.WLabel.Name = "WLabel";
            this.WLabel.Size = new System.Drawing.Size(27, 13);
            this.WLabel.TabIndex = 46;
            this.WLabel.Text = "Пол";
            // 
            // VPOLISLabel
            // 
            this.VPOLISLabel.AutoSize = true;
            this.VPOLISLabel.Location = new System.Drawing.Point(24, 87);
            this.VPOLISLabel.Name = "VPOLISLabel";
            this.VPOLISLabel.Size = new System.Drawing.Size(65, 13);
            this.VPOLISLabel.TabIndex = 48;
            this.VPOLISLabel.Text = "Вид полиса";
            // 
            // DOCTYPELabel
            // 
            this.DOCTYPELabel.AutoSize = true;
            this.DOCTYPELabel.Location = new System.Drawing.Point(24, 218);
            this.DOCTYPELabel.Name = "DOCTYPELabel";
            this.DOCTYPELabel.Size = new System.Drawing.Size(83, 13);
            this.DOCTYPELabel.TabIndex = 50;
            this.DOCTYPELabel.Text = "Тип документа";
            // 
            // PR_NOVLabel
            // 
            this.PR_NOVLabel.AutoSize = true;
            this.PR_NOVLabel.Location = new System.Drawing.Point(24, 35);
            this.PR_NOVLabel.Name = "PR_NOVLabel";
            this.PR_NOVLabel.Size = new System.Drawing.Size(120, 13);
            this.PR_NOVLabel.TabIndex = 52;
            this.PR_NOVLabel.Text = "Признак испр. записи";
            // 
            // SMOLabel
            // 
            this.SMOLabel.AutoSize = true;
            this.SMOLabel.Location = new System.Drawing.Point(24, 166);
            this.SMOLabel.Name = "SMOLabel";
            this.SMOLabel.Size = new System.Drawing.Size(131, 13);
            this.SMOLabel.TabIndex = 54;
            this.SMOLabel.Text = "Реестровый номер СМО";
            // 
            // AmbulanceCardLabel
            // 
            this.AmbulanceCardLabel.AutoSize = true;
            this.AmbulanceCardLabel.Location = new System.Drawing.Point(24, 61);
            this.AmbulanceCardLabel.Name = "AmbulanceCardLabel";
            this.AmbulanceCardLabel.Size = new System.Drawing.Size(112, 13);
            this.AmbulanceCardLabel.TabIndex = 58;
            this.AmbulanceCardLabel.Text = "Амбулаторная карта";
            // 
            // SMO_OKLabel
            // 
            this.SMO_OKLabel.AutoSize = true;
            this.SMO_OKLabel.Location = new System.Drawing.Point(24, 192);
            this.SMO_OKLabel.Name = "SMO_OKLabel";
            this.SMO_OKLabel.Size = new System.Drawing.Size(139, 13);
            this.SMO_OKLabel.TabIndex = 62;
            this.SMO_OKLabel.Text = "ОКАТО територии страх-я";
            // 
            // SOC_STLabel
            // 
            this.SOC_STLabel.AutoSize = true;
            this.SOC_STLabel.Location = new System.Drawing.Point(457, 166);
            this.SOC_STLabel.Name = "SOC_STLabel";
            this.SOC_STLabel.Size = new System.Drawing.Size(106, 13);
            this.SOC_STLabel.TabIndex = 66;
            this.SOC_STLabel.Text = "Социальный статус";
            // 
            // INVLabel
            // 
            this.INVLabel.AutoSize = true;
            this.INVLabel.Location = new System.Drawing.Point(457, 192);
            this.INVLabel.Name = "INVLabel";
            this.INVLabel.Size = new System.Drawing.Size(116, 13);
            this.INVLabel.TabIndex = 68;
            this.INVLabel.Text = "Группа инвалидности";
            // 
            // DOSTLabel
            // 
            this.DOSTLabel.AutoSize = true;
            this.DOSTLabel.Location = new System.Drawing.Point(457, 375);
            this.DOSTLabel.Name = "DOSTLabel";
            this.DOSTLabel.Size = new System.Drawing.Size(90, 13);
            this.DOSTLabel.TabIndex = 70;
            this.DOSTLabel.Text = "Код надежности";
            // 
            // ID_PACDbcTextBox
            // 
            this.ID_PACDbcTextBox.ForceReadOnly = true;
            this.ID_PACDbcTextBox.Location = new System.Drawing.Point(624, 6);
            this.ID_PACDbcTextBox.Name = "ID_PACDbcTextBox";
            this.ID_PACDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.ID_PACDbcTextBox.TabIndex = 16;
            // 
            // SPOLISDbcTextBox
            // 
            this.SPOLISDbcTextBox.Location = new System.Drawing.Point(172, 111);
            this.SPOLISDbcTextBox.Name = "SPOLISDbcTextBox";
            this.SPOLISDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SPOLISDbcTextBox.TabIndex = 4;
            // 
            // NPOLISDbcTextBox
            // 
            this.NPOLISDbcTextBox.Location = new System.Drawing.Point(172, 137);
            this.NPOLISDbcTextBox.Name = "NPOLISDbcTextBox";
            this.NPOLISDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NPOLISDbcTextBox.TabIndex = 5;
            // 
            // FAMDbcTextBox
            // 
            this.FAMDbcTextBox.Location = new System.Drawing.Point(624, 32);
            this.FAMDbcTextBox.Name = "FAMDbcTextBox";
            this.FAMDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FAMDbcTextBox.TabIndex = 17;
            // 
            // NOVORDbcTextBox
            // 
            this.NOVORDbcTextBox.Location = new System.Drawing.Point(624, 215);
            this.NOVORDbcTextBox.Name = "NOVORDbcTextBox";
            this.NOVORDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NOVORDbcTextBox.TabIndex = 24;
            // 
            // SchetSluchsDbcListView2
            // 
            this.SchetSluchsDbcListView2.CanAddObjects = false;
            this.SchetSluchsDbcListView2.CanOpenObjects = true;
            this.SchetSluchsDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchetSluchsDbcListView2.ForceReadOnly = false;
            this.SchetSluchsDbcListView2.FullRowSelect = true;
            this.SchetSluchsDbcListView2.GridLines = true;
            this.SchetSluchsDbcListView2.HideSelection = false;
            this.SchetSluchsDbcListView2.ListContext = "ChildList";
            this.SchetSluchsDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.SchetSluchsDbcListView2.Name = "SchetSluchsDbcListView2";
            this.SchetSluchsDbcListView2.SelectedObject = null;
            this.SchetSluchsDbcListView2.Size = new System.Drawing.Size(873, 142);
            this.SchetSluchsDbcListView2.StyleType = null;
            this.SchetSluchsDbcListView2.TabIndex = 0;
            this.SchetSluchsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.SchetSluchsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // IMDbcTextBox
            // 
            this.IMDbcTextBox.Location = new System.Drawing.Point(624, 58);
            this.IMDbcTextBox.Name = "IMDbcTextBox";
            this.IMDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.IMDbcTextBox.TabIndex = 18;
            // 
            // N_ZAPNumBox
            // 
            this.N_ZAPNumBox.Editing = false;
            this.N_ZAPNumBox.ForceReadOnly = true;
            this.N_ZAPNumBox.Location = new System.Drawing.Point(172, 6);
            this.N_ZAPNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.N_ZAPNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.N_ZAPNumBox.Name = "N_ZAPNumBox";
            this.N_ZAPNumBox.Size = new System.Drawing.Size(224, 20);
            this.N_ZAPNumBox.TabIndex = 0;
            // 
            // DOCSERDbcTextBox
            // 
            this.DOCSERDbcTextBox.Location = new System.Drawing.Point(172, 241);
            this.DOCSERDbcTextBox.Name = "DOCSERDbcTextBox";
            this.DOCSERDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DOCSERDbcTextBox.TabIndex = 9;
            // 
            // DOCNUMDbcTextBox
            // 
            this.DOCNUMDbcTextBox.Location = new System.Drawing.Point(172, 267);
            this.DOCNUMDbcTextBox.Name = "DOCNUMDbcTextBox";
            this.DOCNUMDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DOCNUMDbcTextBox.TabIndex = 10;
            // 
            // SNILS_DbcTextBox
            // 
            this.SNILS_DbcTextBox.Location = new System.Drawing.Point(172, 293);
            this.SNILS_DbcTextBox.Name = "SNILS_DbcTextBox";
            this.SNILS_DbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SNILS_DbcTextBox.TabIndex = 11;
            // 
            // OKATOGDbcTextBox
            // 
            this.OKATOGDbcTextBox.Location = new System.Drawing.Point(172, 319);
            this.OKATOGDbcTextBox.Name = "OKATOGDbcTextBox";
            this.OKATOGDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.OKATOGDbcTextBox.TabIndex = 12;
            // 
            // OKATOPDbcTextBox
            // 
            this.OKATOPDbcTextBox.Location = new System.Drawing.Point(172, 345);
            this.OKATOPDbcTextBox.Name = "OKATOPDbcTextBox";
            this.OKATOPDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.OKATOPDbcTextBox.TabIndex = 13;
            // 
            // OTDbcTextBox
            // 
            this.OTDbcTextBox.Location = new System.Drawing.Point(624, 84);
            this.OTDbcTextBox.Name = "OTDbcTextBox";
            this.OTDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.OTDbcTextBox.TabIndex = 19;
            // 
            // DRVCLibDateBox
            // 
            this.DRVCLibDateBox.EditTextInShortDateFromat = true;
            this.DRVCLibDateBox.Location = new System.Drawing.Point(624, 137);
            this.DRVCLibDateBox.Name = "DRVCLibDateBox";
            this.DRVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DRVCLibDateBox.TabIndex = 21;
            // 
            // FAM_PDbcTextBox
            // 
            this.FAM_PDbcTextBox.Location = new System.Drawing.Point(624, 241);
            this.FAM_PDbcTextBox.Name = "FAM_PDbcTextBox";
            this.FAM_PDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FAM_PDbcTextBox.TabIndex = 25;
            // 
            // IM_PDbcTextBox
            // 
            this.IM_PDbcTextBox.Location = new System.Drawing.Point(624, 267);
            this.IM_PDbcTextBox.Name = "IM_PDbcTextBox";
            this.IM_PDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.IM_PDbcTextBox.TabIndex = 26;
            // 
            // OT_PDbcTextBox
            // 
            this.OT_PDbcTextBox.Location = new System.Drawing.Point(624, 293);
            this.OT_PDbcTextBox.Name = "OT_PDbcTextBox";
            this.OT_PDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.OT_PDbcTextBox.TabIndex = 27;
            // 
            // DR_PVCLibDateBox
            // 
            this.DR_PVCLibDateBox.EditTextInShortDateFromat = true;
            this.DR_PVCLibDateBox.Location = new System.Drawing.Point(624, 319);
            this.DR_PVCLibDateBox.Name = "DR_PVCLibDateBox";
            this.DR_PVCLibDateBox.Size = new System.Drawing.Size(143, 20);
            this.DR_PVCLibDateBox.TabIndex = 28;
            // 
            // MRDbcTextBox
            // 
            this.MRDbcTextBox.Location = new System.Drawing.Point(172, 371);
            this.MRDbcTextBox.Name = "MRDbcTextBox";
            this.MRDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.MRDbcTextBox.TabIndex = 14;
            // 
            // W_PDbcComboBoxTbl
            // 
            this.W_PDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.W_PDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.W_PDbcComboBoxTbl.FormattingEnabled = true;
            this.W_PDbcComboBoxTbl.Location = new System.Drawing.Point(624, 345);
            this.W_PDbcComboBoxTbl.Name = "W_PDbcComboBoxTbl";
            this.W_PDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.W_PDbcComboBoxTbl.TabIndex = 29;
            // 
            // WDbcComboBoxTbl
            // 
            this.WDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.WDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WDbcComboBoxTbl.FormattingEnabled = true;
            this.WDbcComboBoxTbl.Location = new System.Drawing.Point(624, 110);
            this.WDbcComboBoxTbl.Name = "WDbcComboBoxTbl";
            this.WDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.WDbcComboBoxTbl.TabIndex = 20;
            // 
            // VPOLISDbcComboBoxTbl
            // 
            this.VPOLISDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.VPOLISDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VPOLISDbcComboBoxTbl.FormattingEnabled = true;
            this.VPOLISDbcComboBoxTbl.Location = new System.Drawing.Point(172, 84);
            this.VPOLISDbcComboBoxTbl.Name = "VPOLISDbcComboBoxTbl";
            this.VPOLISDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.VPOLISDbcComboBoxTbl.TabIndex = 3;
            // 
            // DOCTYPEDbcTextBox
            // 
            this.DOCTYPEDbcTextBox.Location = new System.Drawing.Point(172, 215);
            this.DOCTYPEDbcTextBox.Name = "DOCTYPEDbcTextBox";
            this.DOCTYPEDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DOCTYPEDbcTextBox.TabIndex = 8;
            // 
            // PR_NOVDbcComboBoxTbl
            // 
            this.PR_NOVDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.PR_NOVDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PR_NOVDbcComboBoxTbl.ForceReadOnly = true;
            this.PR_NOVDbcComboBoxTbl.FormattingEnabled = true;
            this.PR_NOVDbcComboBoxTbl.Location = new System.Drawing.Point(172, 32);
            this.PR_NOVDbcComboBoxTbl.Name = "PR_NOVDbcComboBoxTbl";
            this.PR_NOVDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.PR_NOVDbcComboBoxTbl.TabIndex = 1;
            // 
            // SMODbcTextBox
            // 
            this.SMODbcTextBox.Location = new System.Drawing.Point(172, 163);
            this.SMODbcTextBox.Name = "SMODbcTextBox";
            this.SMODbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SMODbcTextBox.TabIndex = 6;
            // 
            // AmbulanceCardVCLibLinkBox
            // 
            this.AmbulanceCardVCLibLinkBox.EnteredText = "";
            this.AmbulanceCardVCLibLinkBox.ForceReadOnly = true;
            this.AmbulanceCardVCLibLinkBox.Location = new System.Drawing.Point(172, 59);
            this.AmbulanceCardVCLibLinkBox.Name = "AmbulanceCardVCLibLinkBox";
            this.AmbulanceCardVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.AmbulanceCardVCLibLinkBox.TabIndex = 2;
            // 
            // SMO_OKDbcTextBox
            // 
            this.SMO_OKDbcTextBox.Location = new System.Drawing.Point(172, 189);
            this.SMO_OKDbcTextBox.Name = "SMO_OKDbcTextBox";
            this.SMO_OKDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SMO_OKDbcTextBox.TabIndex = 7;
            // 
            // SOC_STAKUZNumBox
            // 
            this.SOC_STAKUZNumBox.Editing = false;
            this.SOC_STAKUZNumBox.Location = new System.Drawing.Point(624, 163);
            this.SOC_STAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.SOC_STAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SOC_STAKUZNumBox.Name = "SOC_STAKUZNumBox";
            this.SOC_STAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.SOC_STAKUZNumBox.TabIndex = 22;
            // 
            // INVAKUZNumBox
            // 
            this.INVAKUZNumBox.Editing = false;
            this.INVAKUZNumBox.Location = new System.Drawing.Point(624, 189);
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
            this.INVAKUZNumBox.TabIndex = 23;
            // 
            // DOSTDbcTextBox
            // 
            this.DOSTDbcTextBox.Location = new System.Drawing.Point(624, 372);
            this.DOSTDbcTextBox.Name = "DOSTDbcTextBox";
            this.DOSTDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.DOSTDbcTextBox.TabIndex = 30;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.SchetSluchsDbcListView2);
            this.groupBox1.Location = new System.Drawing.Point(0, 423);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(879, 161);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Случаи оказания медпомощи";
            // 
            // VNOV_DLabel
            // 
            this.VNOV_DLabel.AutoSize = true;
            this.VNOV_DLabel.Location = new System.Drawing.Point(24, 400);
            this.VNOV_DLabel.Name = "VNOV_DLabel";
            this.VNOV_DLabel.Size = new System.Drawing.Size(100, 13);
            this.VNOV_DLabel.TabIndex = 71;
            this.VNOV_DLabel.Text = "Вес при рождении";
            // 
            // VNOV_DAKUZNumBox
            // 
            this.VNOV_DAKUZNumBox.Editing = false;
            this.VNOV_DAKUZNumBox.Location = new System.Drawing.Point(172, 397);
            this.VNOV_DAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.VNOV_DAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VNOV_DAKUZNumBox.Name = "VNOV_DAKUZNumBox";
            this.VNOV_DAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.VNOV_DAKUZNumBox.TabIndex = 15;
            // 
            // SchetZap66Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VNOV_DLabel);
            this.Controls.Add(this.VNOV_DAKUZNumBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ID_PACLabel);
            this.Controls.Add(this.ID_PACDbcTextBox);
            this.Controls.Add(this.SPOLISLabel);
            this.Controls.Add(this.SPOLISDbcTextBox);
            this.Controls.Add(this.NPOLISLabel);
            this.Controls.Add(this.NPOLISDbcTextBox);
            this.Controls.Add(this.FAMLabel);
            this.Controls.Add(this.FAMDbcTextBox);
            this.Controls.Add(this.NOVORLabel);
            this.Controls.Add(this.NOVORDbcTextBox);
            this.Controls.Add(this.IMLabel);
            this.Controls.Add(this.IMDbcTextBox);
            this.Controls.Add(this.N_ZAPLabel);
            this.Controls.Add(this.N_ZAPNumBox);
            this.Controls.Add(this.DOCSERLabel);
            this.Controls.Add(this.DOCSERDbcTextBox);
            this.Controls.Add(this.DOCNUMLabel);
            this.Controls.Add(this.DOCNUMDbcTextBox);
            this.Controls.Add(this.SNILSLabel);
            this.Controls.Add(this.SNILS_DbcTextBox);
            this.Controls.Add(this.OKATOGLabel);
            this.Controls.Add(this.OKATOGDbcTextBox);
            this.Controls.Add(this.OKATOPLabel);
            this.Controls.Add(this.OKATOPDbcTextBox);
            this.Controls.Add(this.OTLabel);
            this.Controls.Add(this.OTDbcTextBox);
            this.Controls.Add(this.DRLabel);
            this.Controls.Add(this.DRVCLibDateBox);
            this.Controls.Add(this.FAM_PLabel);
            this.Controls.Add(this.FAM_PDbcTextBox);
            this.Controls.Add(this.IM_PLabel);
            this.Controls.Add(this.IM_PDbcTextBox);
            this.Controls.Add(this.OT_PLabel);
            this.Controls.Add(this.OT_PDbcTextBox);
            this.Controls.Add(this.DR_PVCLibDateBox);
            this.Controls.Add(this.MRLabel);
            this.Controls.Add(this.MRDbcTextBox);
            this.Controls.Add(this.W_PLabel);
            this.Controls.Add(this.W_PDbcComboBoxTbl);
            this.Controls.Add(this.WLabel);
            this.Controls.Add(this.WDbcComboBoxTbl);
            this.Controls.Add(this.VPOLISLabel);
            this.Controls.Add(this.VPOLISDbcComboBoxTbl);
            this.Controls.Add(this.DOCTYPELabel);
            this.Controls.Add(this.DOCTYPEDbcTextBox);
            this.Controls.Add(this.PR_NOVLabel);
            this.Controls.Add(this.PR_NOVDbcComboBoxTbl);
            this.Controls.Add(this.SMOLabel);
            this.Controls.Add(this.SMODbcTextBox);
            this.Controls.Add(this.AmbulanceCardLabel);
            this.Controls.Add(this.AmbulanceCardVCLibLinkBox);
            this.Controls.Add(this.SMO_OKLabel);
            this.Controls.Add(this.SMO_OKDbcTextBox);
            this.Controls.Add(this.SOC_STLabel);
            this.Controls.Add(this.SOC_STAKUZNumBox);
            this.Controls.Add(this.INVLabel);
            this.Controls.Add(this.INVAKUZNumBox);
            this.Controls.Add(this.DOSTLabel);
            this.Controls.Add(this.DOSTDbcTextBox);
            this.Controls.Add(this.DR_PLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(876, 587);
            this.MinimumSize = new System.Drawing.Size(876, 587);
            this.Name = "SchetZap66Form";
            this.Size = new System.Drawing.Size(876, 587);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private PriteTra.UI.DbcTextBox ID_PACDbcTextBox;
		private PriteTra.UI.DbcTextBox SPOLISDbcTextBox;
		private PriteTra.UI.DbcTextBox NPOLISDbcTextBox;
		private PriteTra.UI.DbcTextBox FAMDbcTextBox;
		private PriteTra.UI.DbcTextBox NOVORDbcTextBox;
		private PriteTra.UI.DbcListView2 SchetSluchsDbcListView2;
		private PriteTra.UI.DbcTextBox IMDbcTextBox;
		private PriteTra.UI.AKUZNumBox N_ZAPNumBox;
		private PriteTra.UI.DbcTextBox DOCSERDbcTextBox;
		private PriteTra.UI.DbcTextBox DOCNUMDbcTextBox;
		private PriteTra.UI.DbcTextBox SNILS_DbcTextBox;
		private PriteTra.UI.DbcTextBox OKATOGDbcTextBox;
		private PriteTra.UI.DbcTextBox OKATOPDbcTextBox;
		private PriteTra.UI.DbcTextBox OTDbcTextBox;
		private PriteTra.UI.VCLibDateBox DRVCLibDateBox;
		private PriteTra.UI.DbcTextBox FAM_PDbcTextBox;
		private PriteTra.UI.DbcTextBox IM_PDbcTextBox;
		private PriteTra.UI.DbcTextBox OT_PDbcTextBox;
		private PriteTra.UI.VCLibDateBox DR_PVCLibDateBox;
		private PriteTra.UI.DbcTextBox MRDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl W_PDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl WDbcComboBoxTbl;
		private PriteTra.UI.DbcComboBoxTbl VPOLISDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox DOCTYPEDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl PR_NOVDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox SMODbcTextBox;
		private PriteTra.UI.VCLibLinkBox AmbulanceCardVCLibLinkBox;
		private PriteTra.UI.DbcTextBox SMO_OKDbcTextBox;
		private PriteTra.UI.AKUZNumBox SOC_STAKUZNumBox;
		private PriteTra.UI.AKUZNumBox INVAKUZNumBox;
        private PriteTra.UI.DbcTextBox DOSTDbcTextBox;
        private System.Windows.Forms.Label ID_PACLabel;
		private System.Windows.Forms.Label SPOLISLabel;
		private System.Windows.Forms.Label NPOLISLabel;
		private System.Windows.Forms.Label FAMLabel;
		private System.Windows.Forms.Label NOVORLabel;
		private System.Windows.Forms.Label IMLabel;
		private System.Windows.Forms.Label N_ZAPLabel;
		private System.Windows.Forms.Label DOCSERLabel;
        private System.Windows.Forms.Label DOCNUMLabel;
        private System.Windows.Forms.Label SNILSLabel;
		private System.Windows.Forms.Label OKATOGLabel;
		private System.Windows.Forms.Label OKATOPLabel;
		private System.Windows.Forms.Label OTLabel;
		private System.Windows.Forms.Label DRLabel;
		private System.Windows.Forms.Label FAM_PLabel;
		private System.Windows.Forms.Label IM_PLabel;
		private System.Windows.Forms.Label OT_PLabel;
		private System.Windows.Forms.Label DR_PLabel;
		private System.Windows.Forms.Label MRLabel;
		private System.Windows.Forms.Label W_PLabel;
		private System.Windows.Forms.Label WLabel;
		private System.Windows.Forms.Label VPOLISLabel;
		private System.Windows.Forms.Label DOCTYPELabel;
		private System.Windows.Forms.Label PR_NOVLabel;
		private System.Windows.Forms.Label SMOLabel;
		private System.Windows.Forms.Label AmbulanceCardLabel;
		private System.Windows.Forms.Label SMO_OKLabel;
		private System.Windows.Forms.Label SOC_STLabel;
		private System.Windows.Forms.Label INVLabel;
		private System.Windows.Forms.Label DOSTLabel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label VNOV_DLabel;
        private PriteTra.UI.AKUZNumBox VNOV_DAKUZNumBox;
    }
}
