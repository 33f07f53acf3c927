using PriteTra.UI;

namespace AKUZ.Client
{
	partial class SchetSluchForm
	{ 

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label IDCASELabel;
		private System.Windows.Forms.Label USL_OKLabel;
		private System.Windows.Forms.Label VIDPOMLabel;
		private System.Windows.Forms.Label PROFILLabel;
		private System.Windows.Forms.Label DETLabel;
		private System.Windows.Forms.Label NHISTORYLabel;
		private System.Windows.Forms.Label DATE_1Label;
		private System.Windows.Forms.Label DATE_2Label;
		private System.Windows.Forms.Label DS0Label;
		private System.Windows.Forms.Label DS1Label;
		private System.Windows.Forms.Label DS2Label;
		private System.Windows.Forms.Label CODE_MES1Label;
		private System.Windows.Forms.Label CODE_MES2Label;
		private System.Windows.Forms.Label RSLTLabel;
		private System.Windows.Forms.Label ISHODLabel;
		private System.Windows.Forms.Label PRVSLabel;
		private System.Windows.Forms.Label IDSPLabel;
		private System.Windows.Forms.Label ED_COLLabel;
		private System.Windows.Forms.Label TARIFLabel;
		private System.Windows.Forms.Label SUMVLabel;
		private System.Windows.Forms.Label OPLATALabel;
		private System.Windows.Forms.Label SUMPLabel;
		private System.Windows.Forms.Label SANK_MEKLabel;
		private System.Windows.Forms.Label SANK_MEELabel;
		private System.Windows.Forms.Label SANK_EKMPLabel;
		private System.Windows.Forms.Label EXTRLabel;
		private System.Windows.Forms.Label LPULabel;
		private PriteTra.UI.AKUZNumBox IDCASEAKUZNumBox;
		private PriteTra.UI.DbcComboBoxTbl DETDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox NHISTORYDbcTextBox;
		private PriteTra.UI.VCLibDateBox DATE_1VClibDateBox;
		private PriteTra.UI.VCLibDateBox DATE_2VClibDateBox;
		private PriteTra.UI.DbcTextBox DS0DbcTextBox;
		private PriteTra.UI.DbcTextBox DS1DbcTextBox;
		private PriteTra.UI.DbcTextBox DS2DbcTextBox;
		private PriteTra.UI.DbcTextBox CODE_MES1DbcTextBox;
		private PriteTra.UI.DbcTextBox CODE_MES2DbcTextBox;
		private PriteTra.UI.AKUZNumBox ED_COLAKUZNumBox;
		private PriteTra.UI.AKUZNumBox TARIFAKUZNumBox;
		private PriteTra.UI.AKUZNumBox SUMVAKUZNumBox;
		private PriteTra.UI.DbcComboBoxTbl OPLATADbcComboBoxTbl;
		private PriteTra.UI.AKUZNumBox SUMPAKUZNumBox;
		private PriteTra.UI.AKUZNumBox SANK_MEKAKUZNumBox;
		private PriteTra.UI.AKUZNumBox SANK_MEEAKUZNumBox;
		private PriteTra.UI.AKUZNumBox SANK_EKMPAKUZNumBox;
		private PriteTra.UI.DbcComboBoxTbl EXTRDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox LPUDbcTextBox;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox1;
		private DbcTextBox COMENTUDbcTextBox;
		private DbcTextBox PodrTextBox;
		private System.Windows.Forms.Label label1;
		private DbcTextBox Lpu1TextBox;
		private System.Windows.Forms.Label label2;
		private DbcTextBox IddoctTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private DbcComboBoxTbl UslOkComboBox;
		private DbcComboBoxTbl VidPomComboBox;
		private AKUZNumBox ProfilNumBox;
		private AKUZNumBox RsltNumBox;
		private AKUZNumBox IshodNumBox;
		private AKUZNumBox PrvsNumBox;
		private DbcComboBoxTbl IdspComboBox;
		private DbcTextBox NaprLpuTextBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.LinkLabel PatientLinkLabel;
		private System.Windows.Forms.GroupBox groupBox3;
		private DbcTextBox ErrorTextBox;
		private System.Windows.Forms.LinkLabel SluchLinkLabel;
        private System.Windows.Forms.GroupBox SunkGroupBox;
        private DbcListView2 SchetSunkListView;


		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.IDCASELabel = new System.Windows.Forms.Label();
            this.USL_OKLabel = new System.Windows.Forms.Label();
            this.VIDPOMLabel = new System.Windows.Forms.Label();
            this.PROFILLabel = new System.Windows.Forms.Label();
            this.DETLabel = new System.Windows.Forms.Label();
            this.NHISTORYLabel = new System.Windows.Forms.Label();
            this.DATE_1Label = new System.Windows.Forms.Label();
            this.DATE_2Label = new System.Windows.Forms.Label();
            this.DS0Label = new System.Windows.Forms.Label();
            this.DS1Label = new System.Windows.Forms.Label();
            this.DS2Label = new System.Windows.Forms.Label();
            this.CODE_MES1Label = new System.Windows.Forms.Label();
            this.CODE_MES2Label = new System.Windows.Forms.Label();
            this.RSLTLabel = new System.Windows.Forms.Label();
            this.ISHODLabel = new System.Windows.Forms.Label();
            this.PRVSLabel = new System.Windows.Forms.Label();
            this.IDSPLabel = new System.Windows.Forms.Label();
            this.ED_COLLabel = new System.Windows.Forms.Label();
            this.TARIFLabel = new System.Windows.Forms.Label();
            this.SUMVLabel = new System.Windows.Forms.Label();
            this.OPLATALabel = new System.Windows.Forms.Label();
            this.SUMPLabel = new System.Windows.Forms.Label();
            this.SANK_MEKLabel = new System.Windows.Forms.Label();
            this.SANK_MEELabel = new System.Windows.Forms.Label();
            this.SANK_EKMPLabel = new System.Windows.Forms.Label();
            this.EXTRLabel = new System.Windows.Forms.Label();
            this.LPULabel = new System.Windows.Forms.Label();
            this.IDCASEAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DETDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.NHISTORYDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DATE_1VClibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DATE_2VClibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DS0DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DS1DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DS2DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CODE_MES1DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.CODE_MES2DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ED_COLAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.TARIFAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SUMVAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.OPLATADbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.SUMPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SANK_MEKAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SANK_MEEAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.SANK_EKMPAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EXTRDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.LPUDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.NaprLpuTextBox = new PriteTra.UI.DbcTextBox();
            this.PrvsNumBox = new PriteTra.UI.AKUZNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ProfilNumBox = new PriteTra.UI.AKUZNumBox();
            this.VidPomComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.UslOkComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.IddoctTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Lpu1TextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PodrTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.IdspComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.IshodNumBox = new PriteTra.UI.AKUZNumBox();
            this.RsltNumBox = new PriteTra.UI.AKUZNumBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.COMENTUDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.SluchLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PatientLinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ErrorTextBox = new PriteTra.UI.DbcTextBox();
            this.SunkGroupBox = new System.Windows.Forms.GroupBox();
            this.SchetSunkListView = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SunkGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // IDCASELabel
            // 
            this.IDCASELabel.AutoSize = true;
            this.IDCASELabel.Location = new System.Drawing.Point(311, 91);
            this.IDCASELabel.Name = "IDCASELabel";
            this.IDCASELabel.Size = new System.Drawing.Size(80, 13);
            this.IDCASELabel.TabIndex = 18;
            this.IDCASELabel.Text = "Номер записи";
            // 
            // USL_OKLabel
            // 
            this.USL_OKLabel.AutoSize = true;
            this.USL_OKLabel.Location = new System.Drawing.Point(3, 37);
            this.USL_OKLabel.Name = "USL_OKLabel";
            this.USL_OKLabel.Size = new System.Drawing.Size(102, 13);
            this.USL_OKLabel.TabIndex = 2;
            this.USL_OKLabel.Text = "Условия оказания";
            // 
            // VIDPOMLabel
            // 
            this.VIDPOMLabel.AutoSize = true;
            this.VIDPOMLabel.Location = new System.Drawing.Point(311, 10);
            this.VIDPOMLabel.Name = "VIDPOMLabel";
            this.VIDPOMLabel.Size = new System.Drawing.Size(70, 13);
            this.VIDPOMLabel.TabIndex = 12;
            this.VIDPOMLabel.Text = "Вид помощи";
            // 
            // PROFILLabel
            // 
            this.PROFILLabel.AutoSize = true;
            this.PROFILLabel.Location = new System.Drawing.Point(311, 37);
            this.PROFILLabel.Name = "PROFILLabel";
            this.PROFILLabel.Size = new System.Drawing.Size(53, 13);
            this.PROFILLabel.TabIndex = 14;
            this.PROFILLabel.Text = "Профиль";
            // 
            // DETLabel
            // 
            this.DETLabel.AutoSize = true;
            this.DETLabel.Location = new System.Drawing.Point(311, 64);
            this.DETLabel.Name = "DETLabel";
            this.DETLabel.Size = new System.Drawing.Size(51, 13);
            this.DETLabel.TabIndex = 16;
            this.DETLabel.Text = "Детский";
            // 
            // NHISTORYLabel
            // 
            this.NHISTORYLabel.AutoSize = true;
            this.NHISTORYLabel.Location = new System.Drawing.Point(3, 91);
            this.NHISTORYLabel.Name = "NHISTORYLabel";
            this.NHISTORYLabel.Size = new System.Drawing.Size(85, 13);
            this.NHISTORYLabel.TabIndex = 6;
            this.NHISTORYLabel.Text = "Номер истории";
            // 
            // DATE_1Label
            // 
            this.DATE_1Label.AutoSize = true;
            this.DATE_1Label.Location = new System.Drawing.Point(3, 10);
            this.DATE_1Label.Name = "DATE_1Label";
            this.DATE_1Label.Size = new System.Drawing.Size(71, 13);
            this.DATE_1Label.TabIndex = 0;
            this.DATE_1Label.Text = "Дата начала";
            // 
            // DATE_2Label
            // 
            this.DATE_2Label.AutoSize = true;
            this.DATE_2Label.Location = new System.Drawing.Point(311, 10);
            this.DATE_2Label.Name = "DATE_2Label";
            this.DATE_2Label.Size = new System.Drawing.Size(89, 13);
            this.DATE_2Label.TabIndex = 2;
            this.DATE_2Label.Text = "Дата окончания";
            // 
            // DS0Label
            // 
            this.DS0Label.AutoSize = true;
            this.DS0Label.Location = new System.Drawing.Point(3, 37);
            this.DS0Label.Name = "DS0Label";
            this.DS0Label.Size = new System.Drawing.Size(83, 13);
            this.DS0Label.TabIndex = 4;
            this.DS0Label.Text = "Первичный ДЗ";
            // 
            // DS1Label
            // 
            this.DS1Label.AutoSize = true;
            this.DS1Label.Location = new System.Drawing.Point(311, 37);
            this.DS1Label.Name = "DS1Label";
            this.DS1Label.Size = new System.Drawing.Size(76, 13);
            this.DS1Label.TabIndex = 6;
            this.DS1Label.Text = "Основной ДЗ";
            // 
            // DS2Label
            // 
            this.DS2Label.AutoSize = true;
            this.DS2Label.Location = new System.Drawing.Point(3, 64);
            this.DS2Label.Name = "DS2Label";
            this.DS2Label.Size = new System.Drawing.Size(106, 13);
            this.DS2Label.TabIndex = 8;
            this.DS2Label.Text = "Сопутствующий ДЗ";
            // 
            // CODE_MES1Label
            // 
            this.CODE_MES1Label.AutoSize = true;
            this.CODE_MES1Label.Location = new System.Drawing.Point(3, 91);
            this.CODE_MES1Label.Name = "CODE_MES1Label";
            this.CODE_MES1Label.Size = new System.Drawing.Size(52, 13);
            this.CODE_MES1Label.TabIndex = 12;
            this.CODE_MES1Label.Text = "Код МЭС";
            // 
            // CODE_MES2Label
            // 
            this.CODE_MES2Label.AutoSize = true;
            this.CODE_MES2Label.Location = new System.Drawing.Point(311, 91);
            this.CODE_MES2Label.Name = "CODE_MES2Label";
            this.CODE_MES2Label.Size = new System.Drawing.Size(71, 13);
            this.CODE_MES2Label.TabIndex = 14;
            this.CODE_MES2Label.Text = "Сопутс. МЭС";
            // 
            // RSLTLabel
            // 
            this.RSLTLabel.AutoSize = true;
            this.RSLTLabel.Location = new System.Drawing.Point(3, 118);
            this.RSLTLabel.Name = "RSLTLabel";
            this.RSLTLabel.Size = new System.Drawing.Size(59, 13);
            this.RSLTLabel.TabIndex = 16;
            this.RSLTLabel.Text = "Результат";
            // 
            // ISHODLabel
            // 
            this.ISHODLabel.AutoSize = true;
            this.ISHODLabel.Location = new System.Drawing.Point(311, 64);
            this.ISHODLabel.Name = "ISHODLabel";
            this.ISHODLabel.Size = new System.Drawing.Size(38, 13);
            this.ISHODLabel.TabIndex = 10;
            this.ISHODLabel.Text = "Исход";
            // 
            // PRVSLabel
            // 
            this.PRVSLabel.AutoSize = true;
            this.PRVSLabel.Location = new System.Drawing.Point(3, 64);
            this.PRVSLabel.Name = "PRVSLabel";
            this.PRVSLabel.Size = new System.Drawing.Size(117, 13);
            this.PRVSLabel.TabIndex = 4;
            this.PRVSLabel.Text = "Специальность врача";
            // 
            // IDSPLabel
            // 
            this.IDSPLabel.AutoSize = true;
            this.IDSPLabel.Location = new System.Drawing.Point(3, 10);
            this.IDSPLabel.Name = "IDSPLabel";
            this.IDSPLabel.Size = new System.Drawing.Size(44, 13);
            this.IDSPLabel.TabIndex = 0;
            this.IDSPLabel.Text = "Способ";
            // 
            // ED_COLLabel
            // 
            this.ED_COLLabel.AutoSize = true;
            this.ED_COLLabel.Location = new System.Drawing.Point(307, 10);
            this.ED_COLLabel.Name = "ED_COLLabel";
            this.ED_COLLabel.Size = new System.Drawing.Size(62, 13);
            this.ED_COLLabel.TabIndex = 2;
            this.ED_COLLabel.Text = "Кол-во ед. ";
            // 
            // TARIFLabel
            // 
            this.TARIFLabel.AutoSize = true;
            this.TARIFLabel.Location = new System.Drawing.Point(307, 88);
            this.TARIFLabel.Name = "TARIFLabel";
            this.TARIFLabel.Size = new System.Drawing.Size(40, 13);
            this.TARIFLabel.TabIndex = 16;
            this.TARIFLabel.Text = "Тариф";
            // 
            // SUMVLabel
            // 
            this.SUMVLabel.AutoSize = true;
            this.SUMVLabel.Location = new System.Drawing.Point(3, 37);
            this.SUMVLabel.Name = "SUMVLabel";
            this.SUMVLabel.Size = new System.Drawing.Size(117, 13);
            this.SUMVLabel.TabIndex = 6;
            this.SUMVLabel.Text = "Выставленная сумма";
            // 
            // OPLATALabel
            // 
            this.OPLATALabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OPLATALabel.AutoSize = true;
            this.OPLATALabel.Location = new System.Drawing.Point(524, 10);
            this.OPLATALabel.Name = "OPLATALabel";
            this.OPLATALabel.Size = new System.Drawing.Size(26, 13);
            this.OPLATALabel.TabIndex = 4;
            this.OPLATALabel.Text = "Тип";
            // 
            // SUMPLabel
            // 
            this.SUMPLabel.AutoSize = true;
            this.SUMPLabel.Location = new System.Drawing.Point(307, 34);
            this.SUMPLabel.Name = "SUMPLabel";
            this.SUMPLabel.Size = new System.Drawing.Size(56, 13);
            this.SUMPLabel.TabIndex = 8;
            this.SUMPLabel.Text = "Принятая";
            // 
            // SANK_MEKLabel
            // 
            this.SANK_MEKLabel.AutoSize = true;
            this.SANK_MEKLabel.Location = new System.Drawing.Point(3, 64);
            this.SANK_MEKLabel.Name = "SANK_MEKLabel";
            this.SANK_MEKLabel.Size = new System.Drawing.Size(110, 13);
            this.SANK_MEKLabel.TabIndex = 10;
            this.SANK_MEKLabel.Text = "Фин. санкции (МЭК)";
            // 
            // SANK_MEELabel
            // 
            this.SANK_MEELabel.AutoSize = true;
            this.SANK_MEELabel.Location = new System.Drawing.Point(307, 61);
            this.SANK_MEELabel.Name = "SANK_MEELabel";
            this.SANK_MEELabel.Size = new System.Drawing.Size(110, 13);
            this.SANK_MEELabel.TabIndex = 12;
            this.SANK_MEELabel.Text = "Фин. санкции (МЭЭ)";
            // 
            // SANK_EKMPLabel
            // 
            this.SANK_EKMPLabel.AutoSize = true;
            this.SANK_EKMPLabel.Location = new System.Drawing.Point(3, 91);
            this.SANK_EKMPLabel.Name = "SANK_EKMPLabel";
            this.SANK_EKMPLabel.Size = new System.Drawing.Size(118, 13);
            this.SANK_EKMPLabel.TabIndex = 14;
            this.SANK_EKMPLabel.Text = "Фин. санкции (ЭКМП)";
            // 
            // EXTRLabel
            // 
            this.EXTRLabel.AutoSize = true;
            this.EXTRLabel.Location = new System.Drawing.Point(311, 118);
            this.EXTRLabel.Name = "EXTRLabel";
            this.EXTRLabel.Size = new System.Drawing.Size(75, 13);
            this.EXTRLabel.TabIndex = 18;
            this.EXTRLabel.Text = "Направление";
            // 
            // LPULabel
            // 
            this.LPULabel.AutoSize = true;
            this.LPULabel.Location = new System.Drawing.Point(3, 10);
            this.LPULabel.Name = "LPULabel";
            this.LPULabel.Size = new System.Drawing.Size(94, 13);
            this.LPULabel.TabIndex = 0;
            this.LPULabel.Text = "Мед. учреждение";
            // 
            // IDCASEAKUZNumBox
            // 
            this.IDCASEAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IDCASEAKUZNumBox.Editing = false;
            this.IDCASEAKUZNumBox.Location = new System.Drawing.Point(400, 88);
            this.IDCASEAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                       999999999,
                                                                       0,
                                                                       0,
                                                                       0});
            this.IDCASEAKUZNumBox.MinValue = new decimal(new int[] {
                                                                       0,
                                                                       0,
                                                                       0,
                                                                       0});
            this.IDCASEAKUZNumBox.Name = "IDCASEAKUZNumBox";
            this.IDCASEAKUZNumBox.Size = new System.Drawing.Size(185, 20);
            this.IDCASEAKUZNumBox.TabIndex = 19;
            // 
            // DETDbcComboBoxTbl
            // 
            this.DETDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DETDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DETDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DETDbcComboBoxTbl.FormattingEnabled = true;
            this.DETDbcComboBoxTbl.Location = new System.Drawing.Point(400, 61);
            this.DETDbcComboBoxTbl.Name = "DETDbcComboBoxTbl";
            this.DETDbcComboBoxTbl.Size = new System.Drawing.Size(185, 21);
            this.DETDbcComboBoxTbl.TabIndex = 17;
            // 
            // NHISTORYDbcTextBox
            // 
            this.NHISTORYDbcTextBox.Location = new System.Drawing.Point(125, 88);
            this.NHISTORYDbcTextBox.Name = "NHISTORYDbcTextBox";
            this.NHISTORYDbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.NHISTORYDbcTextBox.TabIndex = 7;
            // 
            // DATE_1VClibDateBox
            // 
            this.DATE_1VClibDateBox.ButtonVisible = false;
            this.DATE_1VClibDateBox.EditTextInShortDateFromat = true;
            this.DATE_1VClibDateBox.Location = new System.Drawing.Point(125, 7);
            this.DATE_1VClibDateBox.Name = "DATE_1VClibDateBox";
            this.DATE_1VClibDateBox.Size = new System.Drawing.Size(180, 20);
            this.DATE_1VClibDateBox.TabIndex = 1;
            // 
            // DATE_2VClibDateBox
            // 
            this.DATE_2VClibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DATE_2VClibDateBox.ButtonVisible = false;
            this.DATE_2VClibDateBox.EditTextInShortDateFromat = true;
            this.DATE_2VClibDateBox.Location = new System.Drawing.Point(420, 7);
            this.DATE_2VClibDateBox.Name = "DATE_2VClibDateBox";
            this.DATE_2VClibDateBox.Size = new System.Drawing.Size(181, 20);
            this.DATE_2VClibDateBox.TabIndex = 3;
            // 
            // DS0DbcTextBox
            // 
            this.DS0DbcTextBox.Location = new System.Drawing.Point(125, 34);
            this.DS0DbcTextBox.Name = "DS0DbcTextBox";
            this.DS0DbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.DS0DbcTextBox.TabIndex = 5;
            // 
            // DS1DbcTextBox
            // 
            this.DS1DbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DS1DbcTextBox.Location = new System.Drawing.Point(420, 34);
            this.DS1DbcTextBox.Name = "DS1DbcTextBox";
            this.DS1DbcTextBox.Size = new System.Drawing.Size(181, 20);
            this.DS1DbcTextBox.TabIndex = 7;
            // 
            // DS2DbcTextBox
            // 
            this.DS2DbcTextBox.Location = new System.Drawing.Point(125, 61);
            this.DS2DbcTextBox.Name = "DS2DbcTextBox";
            this.DS2DbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.DS2DbcTextBox.TabIndex = 9;
            // 
            // CODE_MES1DbcTextBox
            // 
            this.CODE_MES1DbcTextBox.Location = new System.Drawing.Point(125, 89);
            this.CODE_MES1DbcTextBox.Name = "CODE_MES1DbcTextBox";
            this.CODE_MES1DbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.CODE_MES1DbcTextBox.TabIndex = 13;
            // 
            // CODE_MES2DbcTextBox
            // 
            this.CODE_MES2DbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CODE_MES2DbcTextBox.Location = new System.Drawing.Point(420, 88);
            this.CODE_MES2DbcTextBox.Name = "CODE_MES2DbcTextBox";
            this.CODE_MES2DbcTextBox.Size = new System.Drawing.Size(181, 20);
            this.CODE_MES2DbcTextBox.TabIndex = 15;
            // 
            // ED_COLAKUZNumBox
            // 
            this.ED_COLAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ED_COLAKUZNumBox.Editing = false;
            this.ED_COLAKUZNumBox.Location = new System.Drawing.Point(420, 6);
            this.ED_COLAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                       999999999,
                                                                       0,
                                                                       0,
                                                                       0});
            this.ED_COLAKUZNumBox.MinValue = new decimal(new int[] {
                                                                       0,
                                                                       0,
                                                                       0,
                                                                       0});
            this.ED_COLAKUZNumBox.Name = "ED_COLAKUZNumBox";
            this.ED_COLAKUZNumBox.Size = new System.Drawing.Size(98, 20);
            this.ED_COLAKUZNumBox.TabIndex = 3;
            // 
            // TARIFAKUZNumBox
            // 
            this.TARIFAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TARIFAKUZNumBox.Editing = false;
            this.TARIFAKUZNumBox.Location = new System.Drawing.Point(420, 88);
            this.TARIFAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                      999999999,
                                                                      0,
                                                                      0,
                                                                      0});
            this.TARIFAKUZNumBox.MinValue = new decimal(new int[] {
                                                                      0,
                                                                      0,
                                                                      0,
                                                                      0});
            this.TARIFAKUZNumBox.Name = "TARIFAKUZNumBox";
            this.TARIFAKUZNumBox.Size = new System.Drawing.Size(185, 20);
            this.TARIFAKUZNumBox.TabIndex = 17;
            // 
            // SUMVAKUZNumBox
            // 
            this.SUMVAKUZNumBox.Editing = false;
            this.SUMVAKUZNumBox.Location = new System.Drawing.Point(125, 34);
            this.SUMVAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                     999999999,
                                                                     0,
                                                                     0,
                                                                     0});
            this.SUMVAKUZNumBox.MinValue = new decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     0});
            this.SUMVAKUZNumBox.Name = "SUMVAKUZNumBox";
            this.SUMVAKUZNumBox.Size = new System.Drawing.Size(180, 20);
            this.SUMVAKUZNumBox.TabIndex = 7;
            // 
            // OPLATADbcComboBoxTbl
            // 
            this.OPLATADbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OPLATADbcComboBoxTbl.ChoiceAttributeMode = true;
            this.OPLATADbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OPLATADbcComboBoxTbl.FormattingEnabled = true;
            this.OPLATADbcComboBoxTbl.Location = new System.Drawing.Point(556, 6);
            this.OPLATADbcComboBoxTbl.Name = "OPLATADbcComboBoxTbl";
            this.OPLATADbcComboBoxTbl.Size = new System.Drawing.Size(49, 21);
            this.OPLATADbcComboBoxTbl.TabIndex = 5;
            // 
            // SUMPAKUZNumBox
            // 
            this.SUMPAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SUMPAKUZNumBox.Editing = false;
            this.SUMPAKUZNumBox.Location = new System.Drawing.Point(420, 34);
            this.SUMPAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                     999999999,
                                                                     0,
                                                                     0,
                                                                     0});
            this.SUMPAKUZNumBox.MinValue = new decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     0});
            this.SUMPAKUZNumBox.Name = "SUMPAKUZNumBox";
            this.SUMPAKUZNumBox.Size = new System.Drawing.Size(185, 20);
            this.SUMPAKUZNumBox.TabIndex = 9;
            // 
            // SANK_MEKAKUZNumBox
            // 
            this.SANK_MEKAKUZNumBox.Editing = false;
            this.SANK_MEKAKUZNumBox.Location = new System.Drawing.Point(125, 61);
            this.SANK_MEKAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                         999999999,
                                                                         0,
                                                                         0,
                                                                         0});
            this.SANK_MEKAKUZNumBox.MinValue = new decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         0});
            this.SANK_MEKAKUZNumBox.Name = "SANK_MEKAKUZNumBox";
            this.SANK_MEKAKUZNumBox.Size = new System.Drawing.Size(180, 20);
            this.SANK_MEKAKUZNumBox.TabIndex = 11;
            // 
            // SANK_MEEAKUZNumBox
            // 
            this.SANK_MEEAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SANK_MEEAKUZNumBox.Editing = false;
            this.SANK_MEEAKUZNumBox.Location = new System.Drawing.Point(420, 61);
            this.SANK_MEEAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                         999999999,
                                                                         0,
                                                                         0,
                                                                         0});
            this.SANK_MEEAKUZNumBox.MinValue = new decimal(new int[] {
                                                                         0,
                                                                         0,
                                                                         0,
                                                                         0});
            this.SANK_MEEAKUZNumBox.Name = "SANK_MEEAKUZNumBox";
            this.SANK_MEEAKUZNumBox.Size = new System.Drawing.Size(185, 20);
            this.SANK_MEEAKUZNumBox.TabIndex = 13;
            // 
            // SANK_EKMPAKUZNumBox
            // 
            this.SANK_EKMPAKUZNumBox.Editing = false;
            this.SANK_EKMPAKUZNumBox.Location = new System.Drawing.Point(125, 88);
            this.SANK_EKMPAKUZNumBox.MaxValue = new decimal(new int[] {
                                                                          999999999,
                                                                          0,
                                                                          0,
                                                                          0});
            this.SANK_EKMPAKUZNumBox.MinValue = new decimal(new int[] {
                                                                          0,
                                                                          0,
                                                                          0,
                                                                          0});
            this.SANK_EKMPAKUZNumBox.Name = "SANK_EKMPAKUZNumBox";
            this.SANK_EKMPAKUZNumBox.Size = new System.Drawing.Size(180, 20);
            this.SANK_EKMPAKUZNumBox.TabIndex = 15;
            // 
            // EXTRDbcComboBoxTbl
            // 
            this.EXTRDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EXTRDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.EXTRDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EXTRDbcComboBoxTbl.FormattingEnabled = true;
            this.EXTRDbcComboBoxTbl.Location = new System.Drawing.Point(420, 115);
            this.EXTRDbcComboBoxTbl.Name = "EXTRDbcComboBoxTbl";
            this.EXTRDbcComboBoxTbl.Size = new System.Drawing.Size(181, 21);
            this.EXTRDbcComboBoxTbl.TabIndex = 19;
            // 
            // LPUDbcTextBox
            // 
            this.LPUDbcTextBox.Location = new System.Drawing.Point(125, 7);
            this.LPUDbcTextBox.Name = "LPUDbcTextBox";
            this.LPUDbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.LPUDbcTextBox.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(619, 203);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.NaprLpuTextBox);
            this.tabPage3.Controls.Add(this.PrvsNumBox);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.ProfilNumBox);
            this.tabPage3.Controls.Add(this.VidPomComboBox);
            this.tabPage3.Controls.Add(this.UslOkComboBox);
            this.tabPage3.Controls.Add(this.IddoctTextBox);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.Lpu1TextBox);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.PodrTextBox);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.LPULabel);
            this.tabPage3.Controls.Add(this.LPUDbcTextBox);
            this.tabPage3.Controls.Add(this.VIDPOMLabel);
            this.tabPage3.Controls.Add(this.IDCASEAKUZNumBox);
            this.tabPage3.Controls.Add(this.IDCASELabel);
            this.tabPage3.Controls.Add(this.USL_OKLabel);
            this.tabPage3.Controls.Add(this.NHISTORYDbcTextBox);
            this.tabPage3.Controls.Add(this.NHISTORYLabel);
            this.tabPage3.Controls.Add(this.DETDbcComboBoxTbl);
            this.tabPage3.Controls.Add(this.DETLabel);
            this.tabPage3.Controls.Add(this.PROFILLabel);
            this.tabPage3.Controls.Add(this.PRVSLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(611, 177);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Общее";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // NaprLpuTextBox
            // 
            this.NaprLpuTextBox.Location = new System.Drawing.Point(400, 141);
            this.NaprLpuTextBox.Name = "NaprLpuTextBox";
            this.NaprLpuTextBox.Size = new System.Drawing.Size(185, 20);
            this.NaprLpuTextBox.TabIndex = 23;
            // 
            // PrvsNumBox
            // 
            this.PrvsNumBox.Editing = false;
            this.PrvsNumBox.Location = new System.Drawing.Point(126, 61);
            this.PrvsNumBox.MaxValue = new decimal(new int[] {
                                                                 999999999,
                                                                 0,
                                                                 0,
                                                                 0});
            this.PrvsNumBox.MinValue = new decimal(new int[] {
                                                                 0,
                                                                 0,
                                                                 0,
                                                                 0});
            this.PrvsNumBox.Name = "PrvsNumBox";
            this.PrvsNumBox.Size = new System.Drawing.Size(179, 20);
            this.PrvsNumBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(311, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Направ. МО";
            // 
            // ProfilNumBox
            // 
            this.ProfilNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProfilNumBox.Editing = false;
            this.ProfilNumBox.Location = new System.Drawing.Point(400, 34);
            this.ProfilNumBox.MaxValue = new decimal(new int[] {
                                                                   999999999,
                                                                   0,
                                                                   0,
                                                                   0});
            this.ProfilNumBox.MinValue = new decimal(new int[] {
                                                                   0,
                                                                   0,
                                                                   0,
                                                                   0});
            this.ProfilNumBox.Name = "ProfilNumBox";
            this.ProfilNumBox.Size = new System.Drawing.Size(185, 20);
            this.ProfilNumBox.TabIndex = 15;
            // 
            // VidPomComboBox
            // 
            this.VidPomComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VidPomComboBox.ChoiceAttributeMode = true;
            this.VidPomComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VidPomComboBox.FormattingEnabled = true;
            this.VidPomComboBox.Location = new System.Drawing.Point(400, 7);
            this.VidPomComboBox.Name = "VidPomComboBox";
            this.VidPomComboBox.Size = new System.Drawing.Size(185, 21);
            this.VidPomComboBox.TabIndex = 13;
            // 
            // UslOkComboBox
            // 
            this.UslOkComboBox.ChoiceAttributeMode = true;
            this.UslOkComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UslOkComboBox.FormattingEnabled = true;
            this.UslOkComboBox.Location = new System.Drawing.Point(125, 33);
            this.UslOkComboBox.Name = "UslOkComboBox";
            this.UslOkComboBox.Size = new System.Drawing.Size(180, 21);
            this.UslOkComboBox.TabIndex = 3;
            // 
            // IddoctTextBox
            // 
            this.IddoctTextBox.Location = new System.Drawing.Point(125, 142);
            this.IddoctTextBox.Name = "IddoctTextBox";
            this.IddoctTextBox.Size = new System.Drawing.Size(180, 20);
            this.IddoctTextBox.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Код врача";
            // 
            // Lpu1TextBox
            // 
            this.Lpu1TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lpu1TextBox.Location = new System.Drawing.Point(400, 115);
            this.Lpu1TextBox.Name = "Lpu1TextBox";
            this.Lpu1TextBox.Size = new System.Drawing.Size(185, 20);
            this.Lpu1TextBox.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(311, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Подразделение";
            // 
            // PodrTextBox
            // 
            this.PodrTextBox.Location = new System.Drawing.Point(125, 115);
            this.PodrTextBox.Name = "PodrTextBox";
            this.PodrTextBox.Size = new System.Drawing.Size(180, 20);
            this.PodrTextBox.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Код отделения";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.IdspComboBox);
            this.tabPage1.Controls.Add(this.IDSPLabel);
            this.tabPage1.Controls.Add(this.SANK_EKMPAKUZNumBox);
            this.tabPage1.Controls.Add(this.SANK_EKMPLabel);
            this.tabPage1.Controls.Add(this.SANK_MEEAKUZNumBox);
            this.tabPage1.Controls.Add(this.SANK_MEELabel);
            this.tabPage1.Controls.Add(this.SANK_MEKAKUZNumBox);
            this.tabPage1.Controls.Add(this.SANK_MEKLabel);
            this.tabPage1.Controls.Add(this.SUMPAKUZNumBox);
            this.tabPage1.Controls.Add(this.SUMPLabel);
            this.tabPage1.Controls.Add(this.OPLATADbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.OPLATALabel);
            this.tabPage1.Controls.Add(this.SUMVAKUZNumBox);
            this.tabPage1.Controls.Add(this.SUMVLabel);
            this.tabPage1.Controls.Add(this.TARIFAKUZNumBox);
            this.tabPage1.Controls.Add(this.TARIFLabel);
            this.tabPage1.Controls.Add(this.ED_COLAKUZNumBox);
            this.tabPage1.Controls.Add(this.ED_COLLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(611, 177);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Оплата";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // IdspComboBox
            // 
            this.IdspComboBox.ChoiceAttributeMode = true;
            this.IdspComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IdspComboBox.FormattingEnabled = true;
            this.IdspComboBox.Location = new System.Drawing.Point(125, 7);
            this.IdspComboBox.Name = "IdspComboBox";
            this.IdspComboBox.Size = new System.Drawing.Size(180, 21);
            this.IdspComboBox.TabIndex = 23;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.IshodNumBox);
            this.tabPage2.Controls.Add(this.RsltNumBox);
            this.tabPage2.Controls.Add(this.DATE_1Label);
            this.tabPage2.Controls.Add(this.EXTRDbcComboBoxTbl);
            this.tabPage2.Controls.Add(this.EXTRLabel);
            this.tabPage2.Controls.Add(this.ISHODLabel);
            this.tabPage2.Controls.Add(this.RSLTLabel);
            this.tabPage2.Controls.Add(this.CODE_MES2DbcTextBox);
            this.tabPage2.Controls.Add(this.CODE_MES2Label);
            this.tabPage2.Controls.Add(this.CODE_MES1DbcTextBox);
            this.tabPage2.Controls.Add(this.CODE_MES1Label);
            this.tabPage2.Controls.Add(this.DS2DbcTextBox);
            this.tabPage2.Controls.Add(this.DS2Label);
            this.tabPage2.Controls.Add(this.DS1DbcTextBox);
            this.tabPage2.Controls.Add(this.DATE_1VClibDateBox);
            this.tabPage2.Controls.Add(this.DS1Label);
            this.tabPage2.Controls.Add(this.DATE_2Label);
            this.tabPage2.Controls.Add(this.DS0DbcTextBox);
            this.tabPage2.Controls.Add(this.DATE_2VClibDateBox);
            this.tabPage2.Controls.Add(this.DS0Label);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(611, 177);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Лечение";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // IshodNumBox
            // 
            this.IshodNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IshodNumBox.Editing = false;
            this.IshodNumBox.Location = new System.Drawing.Point(420, 61);
            this.IshodNumBox.MaxValue = new decimal(new int[] {
                                                                  999999999,
                                                                  0,
                                                                  0,
                                                                  0});
            this.IshodNumBox.MinValue = new decimal(new int[] {
                                                                  0,
                                                                  0,
                                                                  0,
                                                                  0});
            this.IshodNumBox.Name = "IshodNumBox";
            this.IshodNumBox.Size = new System.Drawing.Size(181, 20);
            this.IshodNumBox.TabIndex = 21;
            // 
            // RsltNumBox
            // 
            this.RsltNumBox.Editing = false;
            this.RsltNumBox.Location = new System.Drawing.Point(125, 115);
            this.RsltNumBox.MaxValue = new decimal(new int[] {
                                                                 999999999,
                                                                 0,
                                                                 0,
                                                                 0});
            this.RsltNumBox.MinValue = new decimal(new int[] {
                                                                 0,
                                                                 0,
                                                                 0,
                                                                 0});
            this.RsltNumBox.Name = "RsltNumBox";
            this.RsltNumBox.Size = new System.Drawing.Size(180, 20);
            this.RsltNumBox.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.COMENTUDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(0, 439);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(619, 86);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Служебное поле";
            // 
            // COMENTUDbcTextBox
            // 
            this.COMENTUDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.COMENTUDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.COMENTUDbcTextBox.Multiline = true;
            this.COMENTUDbcTextBox.Name = "COMENTUDbcTextBox";
            this.COMENTUDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.COMENTUDbcTextBox.Size = new System.Drawing.Size(613, 67);
            this.COMENTUDbcTextBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.SluchLinkLabel);
            this.groupBox2.Controls.Add(this.PatientLinkLabel);
            this.groupBox2.Location = new System.Drawing.Point(0, 402);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(619, 37);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ссылки реестра на формы";
            // 
            // SluchLinkLabel
            // 
            this.SluchLinkLabel.AutoSize = true;
            this.SluchLinkLabel.Location = new System.Drawing.Point(139, 16);
            this.SluchLinkLabel.Name = "SluchLinkLabel";
            this.SluchLinkLabel.Size = new System.Drawing.Size(42, 13);
            this.SluchLinkLabel.TabIndex = 1;
            this.SluchLinkLabel.TabStop = true;
            this.SluchLinkLabel.Text = "Случая";
            this.SluchLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SluchLinkLabel_LinkClicked);
            // 
            // PatientLinkLabel
            // 
            this.PatientLinkLabel.AutoSize = true;
            this.PatientLinkLabel.Location = new System.Drawing.Point(6, 16);
            this.PatientLinkLabel.Name = "PatientLinkLabel";
            this.PatientLinkLabel.Size = new System.Drawing.Size(114, 13);
            this.PatientLinkLabel.TabIndex = 0;
            this.PatientLinkLabel.TabStop = true;
            this.PatientLinkLabel.Text = "Амбулаторной карты";
            this.PatientLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PatientLinkLabel_LinkClicked);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.ErrorTextBox);
            this.groupBox3.Location = new System.Drawing.Point(0, 287);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(619, 112);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ошибка";
            // 
            // ErrorTextBox
            // 
            this.ErrorTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorTextBox.Location = new System.Drawing.Point(3, 16);
            this.ErrorTextBox.Multiline = true;
            this.ErrorTextBox.Name = "ErrorTextBox";
            this.ErrorTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ErrorTextBox.Size = new System.Drawing.Size(613, 93);
            this.ErrorTextBox.TabIndex = 0;
            // 
            // SunkGroupBox
            // 
            this.SunkGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SunkGroupBox.Controls.Add(this.SchetSunkListView);
            this.SunkGroupBox.Location = new System.Drawing.Point(0, 205);
            this.SunkGroupBox.Name = "SunkGroupBox";
            this.SunkGroupBox.Size = new System.Drawing.Size(619, 79);
            this.SunkGroupBox.TabIndex = 1;
            this.SunkGroupBox.TabStop = false;
            this.SunkGroupBox.Text = "Санкции";
            // 
            // SchetSunkListView
            // 
            this.SchetSunkListView.CanAddObjects = false;
            this.SchetSunkListView.CanDeleteObjects = false;
            this.SchetSunkListView.CanOpenObjects = true;
            this.SchetSunkListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchetSunkListView.ForceReadOnly = false;
            this.SchetSunkListView.FormContext = "";
            this.SchetSunkListView.FullRowSelect = true;
            this.SchetSunkListView.GridLines = true;
            this.SchetSunkListView.HideSelection = false;
            this.SchetSunkListView.ListContext = "ChildList";
            this.SchetSunkListView.Location = new System.Drawing.Point(3, 16);
            this.SchetSunkListView.Name = "SchetSunkListView";
            this.SchetSunkListView.SelectedObject = null;
            this.SchetSunkListView.ShowItemToolTips = true;
            this.SchetSunkListView.Size = new System.Drawing.Size(613, 60);
            this.SchetSunkListView.StyleType = null;
            this.SchetSunkListView.TabIndex = 0;
            this.SchetSunkListView.UseCompatibleStateImageBehavior = false;
            this.SchetSunkListView.View = System.Windows.Forms.View.Details;
            // 
            // SchetSluchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SunkGroupBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(619, 525);
            this.Name = "SchetSluchForm";
            this.Size = new System.Drawing.Size(619, 525);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.SunkGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
