namespace AKUZ.Client
{
    partial class CdaVrtOocytesInfoForm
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
            this.EhrRusOj07gi01aqLabel = new System.Windows.Forms.Label();
            this.OosyteIdLabel = new System.Windows.Forms.Label();
            this.ResultConstDateLabel = new System.Windows.Forms.Label();
            this.EhrRus7nt75hk6cfLabel = new System.Windows.Forms.Label();
            this.EhrRusRl682Label = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.EhrRus7pjsam6gjmLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.EhrRusGb3suanfnoLabel = new System.Windows.Forms.Label();
            this.FeritilizationDateLabel = new System.Windows.Forms.Label();
            this.EhrRus9ackkujqoqLabel = new System.Windows.Forms.Label();
            this.EhrRusIimkj8dduoLabel = new System.Windows.Forms.Label();
            this.EhrRus5qmu964m0rLabel = new System.Windows.Forms.Label();
            this.CdaVrtMm2fi32odvsLabel = new System.Windows.Forms.Label();
            this.ResultConstDateExodusLabel = new System.Windows.Forms.Label();
            this.CdaVrtMm2fi32odvsExodusLabel = new System.Windows.Forms.Label();
            this.EhrRusBh0v044c0pLabel = new System.Windows.Forms.Label();
            this.EhrRus811PBR669RLabel = new System.Windows.Forms.Label();
            this.BlastocystLabel = new System.Windows.Forms.Label();
            this.CellsInnerMassLabel = new System.Windows.Forms.Label();
            this.TrophectodermLabel = new System.Windows.Forms.Label();
            this.EhrRusGb3suanfnoEmbrionLabel = new System.Windows.Forms.Label();
            this.EhrRusOj07gi01aqVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OosyteIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ResultConstDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus7nt75hk6cfVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusRl682VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus7pjsam6gjmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusGb3suanfnoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DonorSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FeritilizationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus9ackkujqoqVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusIimkj8dduoVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus5qmu964m0rVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ResultConstDateExodusVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusBh0v044c0pVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus811PBR669RVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BlastocystVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CellsInnerMassVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TrophectodermVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusGb3suanfnoEmbrionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.CdaVrtMm2fi32odvsExodusDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.CdaVrtMm2fi32odvsDbcListView2 = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRus7nt75hk6cf2VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusOj07gi01aqLabel
            // 
            this.EhrRusOj07gi01aqLabel.AutoSize = true;
            this.EhrRusOj07gi01aqLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusOj07gi01aqLabel.Location = new System.Drawing.Point(6, 16);
            this.EhrRusOj07gi01aqLabel.Name = "EhrRusOj07gi01aqLabel";
            this.EhrRusOj07gi01aqLabel.Size = new System.Drawing.Size(215, 13);
            this.EhrRusOj07gi01aqLabel.TabIndex = 2;
            this.EhrRusOj07gi01aqLabel.Text = "Степень мейотической зрелости ооцита:";
            // 
            // OosyteIdLabel
            // 
            this.OosyteIdLabel.AutoSize = true;
            this.OosyteIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.OosyteIdLabel.Location = new System.Drawing.Point(6, 57);
            this.OosyteIdLabel.Name = "OosyteIdLabel";
            this.OosyteIdLabel.Size = new System.Drawing.Size(397, 13);
            this.OosyteIdLabel.TabIndex = 4;
            this.OosyteIdLabel.Text = "Идентификатор ооцита (при оплодотоврении и культивировании- эмбриона):";
            // 
            // ResultConstDateLabel
            // 
            this.ResultConstDateLabel.AutoSize = true;
            this.ResultConstDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultConstDateLabel.Location = new System.Drawing.Point(6, 100);
            this.ResultConstDateLabel.Name = "ResultConstDateLabel";
            this.ResultConstDateLabel.Size = new System.Drawing.Size(402, 13);
            this.ResultConstDateLabel.TabIndex = 6;
            this.ResultConstDateLabel.Text = "Дата и время констатации результата эмбриологического этапа для ооцита:";
            // 
            // EhrRus7nt75hk6cfLabel
            // 
            this.EhrRus7nt75hk6cfLabel.AutoSize = true;
            this.EhrRus7nt75hk6cfLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus7nt75hk6cfLabel.Location = new System.Drawing.Point(12, 36);
            this.EhrRus7nt75hk6cfLabel.Name = "EhrRus7nt75hk6cfLabel";
            this.EhrRus7nt75hk6cfLabel.Size = new System.Drawing.Size(149, 13);
            this.EhrRus7nt75hk6cfLabel.TabIndex = 8;
            this.EhrRus7nt75hk6cfLabel.Text = "Стадия развития эмбриона:";
            // 
            // EhrRusRl682Label
            // 
            this.EhrRusRl682Label.AutoSize = true;
            this.EhrRusRl682Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusRl682Label.Location = new System.Drawing.Point(8, 39);
            this.EhrRusRl682Label.Name = "EhrRusRl682Label";
            this.EhrRusRl682Label.Size = new System.Drawing.Size(67, 13);
            this.EhrRusRl682Label.TabIndex = 10;
            this.EhrRusRl682Label.Text = "Роль врача:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(8, 64);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(67, 13);
            this.PostLabel.TabIndex = 12;
            this.PostLabel.Text = "Врач (роль):";
            // 
            // EhrRus7pjsam6gjmLabel
            // 
            this.EhrRus7pjsam6gjmLabel.AutoSize = true;
            this.EhrRus7pjsam6gjmLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus7pjsam6gjmLabel.Location = new System.Drawing.Point(8, 89);
            this.EhrRus7pjsam6gjmLabel.Name = "EhrRus7pjsam6gjmLabel";
            this.EhrRus7pjsam6gjmLabel.Size = new System.Drawing.Size(119, 13);
            this.EhrRus7pjsam6gjmLabel.TabIndex = 14;
            this.EhrRus7pjsam6gjmLabel.Text = "Код должности врача:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(8, 114);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(114, 13);
            this.LpuMainLabel.TabIndex = 16;
            this.LpuMainLabel.Text = "Место работы врача:";
            // 
            // EhrRusGb3suanfnoLabel
            // 
            this.EhrRusGb3suanfnoLabel.AutoSize = true;
            this.EhrRusGb3suanfnoLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGb3suanfnoLabel.Location = new System.Drawing.Point(19, 346);
            this.EhrRusGb3suanfnoLabel.Name = "EhrRusGb3suanfnoLabel";
            this.EhrRusGb3suanfnoLabel.Size = new System.Drawing.Size(309, 13);
            this.EhrRusGb3suanfnoLabel.TabIndex = 18;
            this.EhrRusGb3suanfnoLabel.Text = "Итог эмбриологического этапа протокола ВРТ для ооцита:";
            // 
            // FeritilizationDateLabel
            // 
            this.FeritilizationDateLabel.AutoSize = true;
            this.FeritilizationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.FeritilizationDateLabel.Location = new System.Drawing.Point(11, 28);
            this.FeritilizationDateLabel.Name = "FeritilizationDateLabel";
            this.FeritilizationDateLabel.Size = new System.Drawing.Size(166, 13);
            this.FeritilizationDateLabel.TabIndex = 22;
            this.FeritilizationDateLabel.Text = "Дата и время оплодотворения:";
            // 
            // EhrRus9ackkujqoqLabel
            // 
            this.EhrRus9ackkujqoqLabel.AutoSize = true;
            this.EhrRus9ackkujqoqLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus9ackkujqoqLabel.Location = new System.Drawing.Point(11, 52);
            this.EhrRus9ackkujqoqLabel.Name = "EhrRus9ackkujqoqLabel";
            this.EhrRus9ackkujqoqLabel.Size = new System.Drawing.Size(293, 13);
            this.EhrRus9ackkujqoqLabel.TabIndex = 24;
            this.EhrRus9ackkujqoqLabel.Text = "Тип генетического материала, используемого при ВРТ:";
            // 
            // EhrRusIimkj8dduoLabel
            // 
            this.EhrRusIimkj8dduoLabel.AutoSize = true;
            this.EhrRusIimkj8dduoLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusIimkj8dduoLabel.Location = new System.Drawing.Point(11, 94);
            this.EhrRusIimkj8dduoLabel.Name = "EhrRusIimkj8dduoLabel";
            this.EhrRusIimkj8dduoLabel.Size = new System.Drawing.Size(211, 13);
            this.EhrRusIimkj8dduoLabel.TabIndex = 26;
            this.EhrRusIimkj8dduoLabel.Text = "Метод оплодотворения ооцита при ВРТ:";
            // 
            // EhrRus5qmu964m0rLabel
            // 
            this.EhrRus5qmu964m0rLabel.AutoSize = true;
            this.EhrRus5qmu964m0rLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5qmu964m0rLabel.Location = new System.Drawing.Point(11, 139);
            this.EhrRus5qmu964m0rLabel.Name = "EhrRus5qmu964m0rLabel";
            this.EhrRus5qmu964m0rLabel.Size = new System.Drawing.Size(315, 13);
            this.EhrRus5qmu964m0rLabel.TabIndex = 28;
            this.EhrRus5qmu964m0rLabel.Text = "Примененный метод селекции сперматозоидов (при ИКСИ):";
            // 
            // CdaVrtMm2fi32odvsLabel
            // 
            this.CdaVrtMm2fi32odvsLabel.AutoSize = true;
            this.CdaVrtMm2fi32odvsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVrtMm2fi32odvsLabel.Location = new System.Drawing.Point(19, 410);
            this.CdaVrtMm2fi32odvsLabel.Name = "CdaVrtMm2fi32odvsLabel";
            this.CdaVrtMm2fi32odvsLabel.Size = new System.Drawing.Size(115, 13);
            this.CdaVrtMm2fi32odvsLabel.TabIndex = 30;
            this.CdaVrtMm2fi32odvsLabel.Text = "Особенности ооцита:";
            // 
            // ResultConstDateExodusLabel
            // 
            this.ResultConstDateExodusLabel.AutoSize = true;
            this.ResultConstDateExodusLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResultConstDateExodusLabel.Location = new System.Drawing.Point(12, 76);
            this.ResultConstDateExodusLabel.Name = "ResultConstDateExodusLabel";
            this.ResultConstDateExodusLabel.Size = new System.Drawing.Size(417, 13);
            this.ResultConstDateExodusLabel.TabIndex = 34;
            this.ResultConstDateExodusLabel.Text = "Дата и время констатации результата эмбриологического этапа для эмбриона:";
            // 
            // CdaVrtMm2fi32odvsExodusLabel
            // 
            this.CdaVrtMm2fi32odvsExodusLabel.AutoSize = true;
            this.CdaVrtMm2fi32odvsExodusLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVrtMm2fi32odvsExodusLabel.Location = new System.Drawing.Point(12, 117);
            this.CdaVrtMm2fi32odvsExodusLabel.Name = "CdaVrtMm2fi32odvsExodusLabel";
            this.CdaVrtMm2fi32odvsExodusLabel.Size = new System.Drawing.Size(130, 13);
            this.CdaVrtMm2fi32odvsExodusLabel.TabIndex = 36;
            this.CdaVrtMm2fi32odvsExodusLabel.Text = "Особенности эмбриона:";
            // 
            // EhrRusBh0v044c0pLabel
            // 
            this.EhrRusBh0v044c0pLabel.AutoSize = true;
            this.EhrRusBh0v044c0pLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBh0v044c0pLabel.Location = new System.Drawing.Point(13, 224);
            this.EhrRusBh0v044c0pLabel.Name = "EhrRusBh0v044c0pLabel";
            this.EhrRusBh0v044c0pLabel.Size = new System.Drawing.Size(299, 13);
            this.EhrRusBh0v044c0pLabel.TabIndex = 38;
            this.EhrRusBh0v044c0pLabel.Text = "Качество эмбриона, находящегося на стадии дробления:";
            // 
            // EhrRus811PBR669RLabel
            // 
            this.EhrRus811PBR669RLabel.AutoSize = true;
            this.EhrRus811PBR669RLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus811PBR669RLabel.Location = new System.Drawing.Point(13, 265);
            this.EhrRus811PBR669RLabel.Name = "EhrRus811PBR669RLabel";
            this.EhrRus811PBR669RLabel.Size = new System.Drawing.Size(370, 13);
            this.EhrRus811PBR669RLabel.TabIndex = 40;
            this.EhrRus811PBR669RLabel.Text = "Качество эмбриона, находящегося на стадии компактизации (морула):";
            // 
            // BlastocystLabel
            // 
            this.BlastocystLabel.AutoSize = true;
            this.BlastocystLabel.BackColor = System.Drawing.Color.Transparent;
            this.BlastocystLabel.Location = new System.Drawing.Point(13, 304);
            this.BlastocystLabel.Name = "BlastocystLabel";
            this.BlastocystLabel.Size = new System.Drawing.Size(416, 13);
            this.BlastocystLabel.TabIndex = 42;
            this.BlastocystLabel.Text = "Оценка степени экспансии бластоцисты (формирование полости бластоцисты):";
            // 
            // CellsInnerMassLabel
            // 
            this.CellsInnerMassLabel.AutoSize = true;
            this.CellsInnerMassLabel.BackColor = System.Drawing.Color.Transparent;
            this.CellsInnerMassLabel.Location = new System.Drawing.Point(13, 343);
            this.CellsInnerMassLabel.Name = "CellsInnerMassLabel";
            this.CellsInnerMassLabel.Size = new System.Drawing.Size(239, 13);
            this.CellsInnerMassLabel.TabIndex = 44;
            this.CellsInnerMassLabel.Text = "Оценка клеток внутренней клеточной массы:";
            // 
            // TrophectodermLabel
            // 
            this.TrophectodermLabel.AutoSize = true;
            this.TrophectodermLabel.BackColor = System.Drawing.Color.Transparent;
            this.TrophectodermLabel.Location = new System.Drawing.Point(13, 385);
            this.TrophectodermLabel.Name = "TrophectodermLabel";
            this.TrophectodermLabel.Size = new System.Drawing.Size(171, 13);
            this.TrophectodermLabel.TabIndex = 46;
            this.TrophectodermLabel.Text = "Оценка клеток трофэктодермы:";
            // 
            // EhrRusGb3suanfnoEmbrionLabel
            // 
            this.EhrRusGb3suanfnoEmbrionLabel.AutoSize = true;
            this.EhrRusGb3suanfnoEmbrionLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGb3suanfnoEmbrionLabel.Location = new System.Drawing.Point(13, 426);
            this.EhrRusGb3suanfnoEmbrionLabel.Name = "EhrRusGb3suanfnoEmbrionLabel";
            this.EhrRusGb3suanfnoEmbrionLabel.Size = new System.Drawing.Size(387, 13);
            this.EhrRusGb3suanfnoEmbrionLabel.TabIndex = 48;
            this.EhrRusGb3suanfnoEmbrionLabel.Text = "Итог эмбриологического Итог эмбриологического этапа программы ВРТ:";
            // 
            // EhrRusOj07gi01aqVCLibLinkBox
            // 
            this.EhrRusOj07gi01aqVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusOj07gi01aqVCLibLinkBox.EnteredText = "";
            this.EhrRusOj07gi01aqVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusOj07gi01aqVCLibLinkBox.Location = new System.Drawing.Point(9, 34);
            this.EhrRusOj07gi01aqVCLibLinkBox.Name = "EhrRusOj07gi01aqVCLibLinkBox";
            this.EhrRusOj07gi01aqVCLibLinkBox.Size = new System.Drawing.Size(436, 20);
            this.EhrRusOj07gi01aqVCLibLinkBox.TabIndex = 3;
            // 
            // OosyteIdDbcTextBox
            // 
            this.OosyteIdDbcTextBox.Location = new System.Drawing.Point(9, 75);
            this.OosyteIdDbcTextBox.Name = "OosyteIdDbcTextBox";
            this.OosyteIdDbcTextBox.Size = new System.Drawing.Size(212, 20);
            this.OosyteIdDbcTextBox.TabIndex = 5;
            // 
            // ResultConstDateVCLibDateBox
            // 
            this.ResultConstDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultConstDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResultConstDateVCLibDateBox.Location = new System.Drawing.Point(9, 118);
            this.ResultConstDateVCLibDateBox.Name = "ResultConstDateVCLibDateBox";
            this.ResultConstDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResultConstDateVCLibDateBox.TabIndex = 7;
            // 
            // EhrRus7nt75hk6cfVCLibLinkBox
            // 
            this.EhrRus7nt75hk6cfVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus7nt75hk6cfVCLibLinkBox.EnteredText = "";
            this.EhrRus7nt75hk6cfVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus7nt75hk6cfVCLibLinkBox.Location = new System.Drawing.Point(15, 53);
            this.EhrRus7nt75hk6cfVCLibLinkBox.Name = "EhrRus7nt75hk6cfVCLibLinkBox";
            this.EhrRus7nt75hk6cfVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.EhrRus7nt75hk6cfVCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusRl682VCLibLinkBox
            // 
            this.EhrRusRl682VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusRl682VCLibLinkBox.EnteredText = "";
            this.EhrRusRl682VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusRl682VCLibLinkBox.Location = new System.Drawing.Point(149, 39);
            this.EhrRusRl682VCLibLinkBox.Name = "EhrRusRl682VCLibLinkBox";
            this.EhrRusRl682VCLibLinkBox.Size = new System.Drawing.Size(296, 20);
            this.EhrRusRl682VCLibLinkBox.TabIndex = 11;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(149, 64);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(296, 20);
            this.PostVCLibLinkBox.TabIndex = 13;
            // 
            // EhrRus7pjsam6gjmVCLibLinkBox
            // 
            this.EhrRus7pjsam6gjmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus7pjsam6gjmVCLibLinkBox.EnteredText = "";
            this.EhrRus7pjsam6gjmVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus7pjsam6gjmVCLibLinkBox.Location = new System.Drawing.Point(149, 89);
            this.EhrRus7pjsam6gjmVCLibLinkBox.Name = "EhrRus7pjsam6gjmVCLibLinkBox";
            this.EhrRus7pjsam6gjmVCLibLinkBox.Size = new System.Drawing.Size(296, 20);
            this.EhrRus7pjsam6gjmVCLibLinkBox.TabIndex = 15;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(149, 114);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(296, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 17;
            // 
            // EhrRusGb3suanfnoVCLibLinkBox
            // 
            this.EhrRusGb3suanfnoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGb3suanfnoVCLibLinkBox.EnteredText = "";
            this.EhrRusGb3suanfnoVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusGb3suanfnoVCLibLinkBox.Location = new System.Drawing.Point(22, 364);
            this.EhrRusGb3suanfnoVCLibLinkBox.Name = "EhrRusGb3suanfnoVCLibLinkBox";
            this.EhrRusGb3suanfnoVCLibLinkBox.Size = new System.Drawing.Size(436, 20);
            this.EhrRusGb3suanfnoVCLibLinkBox.TabIndex = 19;
            // 
            // DonorSignDbcCheckBox
            // 
            this.DonorSignDbcCheckBox.AutoSize = true;
            this.DonorSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.DonorSignDbcCheckBox.Location = new System.Drawing.Point(22, 390);
            this.DonorSignDbcCheckBox.Name = "DonorSignDbcCheckBox";
            this.DonorSignDbcCheckBox.Size = new System.Drawing.Size(257, 17);
            this.DonorSignDbcCheckBox.TabIndex = 21;
            this.DonorSignDbcCheckBox.Text = "Биоматериал получен в качестве донорского";
            this.DonorSignDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // FeritilizationDateVCLibDateBox
            // 
            this.FeritilizationDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FeritilizationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.FeritilizationDateVCLibDateBox.Location = new System.Drawing.Point(184, 27);
            this.FeritilizationDateVCLibDateBox.Name = "FeritilizationDateVCLibDateBox";
            this.FeritilizationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.FeritilizationDateVCLibDateBox.TabIndex = 23;
            // 
            // EhrRus9ackkujqoqVCLibLinkBox
            // 
            this.EhrRus9ackkujqoqVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus9ackkujqoqVCLibLinkBox.EnteredText = "";
            this.EhrRus9ackkujqoqVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus9ackkujqoqVCLibLinkBox.Location = new System.Drawing.Point(14, 70);
            this.EhrRus9ackkujqoqVCLibLinkBox.Name = "EhrRus9ackkujqoqVCLibLinkBox";
            this.EhrRus9ackkujqoqVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.EhrRus9ackkujqoqVCLibLinkBox.TabIndex = 25;
            // 
            // EhrRusIimkj8dduoVCLibLinkBox
            // 
            this.EhrRusIimkj8dduoVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusIimkj8dduoVCLibLinkBox.EnteredText = "";
            this.EhrRusIimkj8dduoVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusIimkj8dduoVCLibLinkBox.Location = new System.Drawing.Point(14, 112);
            this.EhrRusIimkj8dduoVCLibLinkBox.Name = "EhrRusIimkj8dduoVCLibLinkBox";
            this.EhrRusIimkj8dduoVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.EhrRusIimkj8dduoVCLibLinkBox.TabIndex = 27;
            // 
            // EhrRus5qmu964m0rVCLibLinkBox
            // 
            this.EhrRus5qmu964m0rVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5qmu964m0rVCLibLinkBox.EnteredText = "";
            this.EhrRus5qmu964m0rVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus5qmu964m0rVCLibLinkBox.Location = new System.Drawing.Point(14, 158);
            this.EhrRus5qmu964m0rVCLibLinkBox.Name = "EhrRus5qmu964m0rVCLibLinkBox";
            this.EhrRus5qmu964m0rVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.EhrRus5qmu964m0rVCLibLinkBox.TabIndex = 29;
            // 
            // ResultConstDateExodusVCLibDateBox
            // 
            this.ResultConstDateExodusVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ResultConstDateExodusVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResultConstDateExodusVCLibDateBox.Location = new System.Drawing.Point(15, 92);
            this.ResultConstDateExodusVCLibDateBox.Name = "ResultConstDateExodusVCLibDateBox";
            this.ResultConstDateExodusVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ResultConstDateExodusVCLibDateBox.TabIndex = 35;
            // 
            // EhrRusBh0v044c0pVCLibLinkBox
            // 
            this.EhrRusBh0v044c0pVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBh0v044c0pVCLibLinkBox.EnteredText = "";
            this.EhrRusBh0v044c0pVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusBh0v044c0pVCLibLinkBox.Location = new System.Drawing.Point(16, 242);
            this.EhrRusBh0v044c0pVCLibLinkBox.Name = "EhrRusBh0v044c0pVCLibLinkBox";
            this.EhrRusBh0v044c0pVCLibLinkBox.Size = new System.Drawing.Size(443, 20);
            this.EhrRusBh0v044c0pVCLibLinkBox.TabIndex = 39;
            // 
            // EhrRus811PBR669RVCLibLinkBox
            // 
            this.EhrRus811PBR669RVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus811PBR669RVCLibLinkBox.EnteredText = "";
            this.EhrRus811PBR669RVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus811PBR669RVCLibLinkBox.Location = new System.Drawing.Point(16, 281);
            this.EhrRus811PBR669RVCLibLinkBox.Name = "EhrRus811PBR669RVCLibLinkBox";
            this.EhrRus811PBR669RVCLibLinkBox.Size = new System.Drawing.Size(443, 20);
            this.EhrRus811PBR669RVCLibLinkBox.TabIndex = 41;
            // 
            // BlastocystVCLibLinkBox
            // 
            this.BlastocystVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BlastocystVCLibLinkBox.EnteredText = "";
            this.BlastocystVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BlastocystVCLibLinkBox.Location = new System.Drawing.Point(15, 320);
            this.BlastocystVCLibLinkBox.Name = "BlastocystVCLibLinkBox";
            this.BlastocystVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.BlastocystVCLibLinkBox.TabIndex = 43;
            // 
            // CellsInnerMassVCLibLinkBox
            // 
            this.CellsInnerMassVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CellsInnerMassVCLibLinkBox.EnteredText = "";
            this.CellsInnerMassVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CellsInnerMassVCLibLinkBox.Location = new System.Drawing.Point(15, 359);
            this.CellsInnerMassVCLibLinkBox.Name = "CellsInnerMassVCLibLinkBox";
            this.CellsInnerMassVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.CellsInnerMassVCLibLinkBox.TabIndex = 45;
            // 
            // TrophectodermVCLibLinkBox
            // 
            this.TrophectodermVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TrophectodermVCLibLinkBox.EnteredText = "";
            this.TrophectodermVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TrophectodermVCLibLinkBox.Location = new System.Drawing.Point(15, 403);
            this.TrophectodermVCLibLinkBox.Name = "TrophectodermVCLibLinkBox";
            this.TrophectodermVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.TrophectodermVCLibLinkBox.TabIndex = 47;
            // 
            // EhrRusGb3suanfnoEmbrionVCLibLinkBox
            // 
            this.EhrRusGb3suanfnoEmbrionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGb3suanfnoEmbrionVCLibLinkBox.EnteredText = "";
            this.EhrRusGb3suanfnoEmbrionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusGb3suanfnoEmbrionVCLibLinkBox.Location = new System.Drawing.Point(15, 442);
            this.EhrRusGb3suanfnoEmbrionVCLibLinkBox.Name = "EhrRusGb3suanfnoEmbrionVCLibLinkBox";
            this.EhrRusGb3suanfnoEmbrionVCLibLinkBox.Size = new System.Drawing.Size(444, 20);
            this.EhrRusGb3suanfnoEmbrionVCLibLinkBox.TabIndex = 49;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.EhrRusOj07gi01aqLabel);
            this.groupBox1.Controls.Add(this.EhrRus7nt75hk6cf2VCLibLinkBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ResultConstDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.ResultConstDateLabel);
            this.groupBox1.Controls.Add(this.OosyteIdDbcTextBox);
            this.groupBox1.Controls.Add(this.OosyteIdLabel);
            this.groupBox1.Controls.Add(this.EhrRusOj07gi01aqVCLibLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(13, 149);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(451, 190);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.PostVCLibLinkBox);
            this.groupBox2.Controls.Add(this.LpuMainVCLibLinkBox);
            this.groupBox2.Controls.Add(this.LpuMainLabel);
            this.groupBox2.Controls.Add(this.EhrRus7pjsam6gjmVCLibLinkBox);
            this.groupBox2.Controls.Add(this.EhrRusRl682Label);
            this.groupBox2.Controls.Add(this.EhrRus7pjsam6gjmLabel);
            this.groupBox2.Controls.Add(this.EhrRusRl682VCLibLinkBox);
            this.groupBox2.Controls.Add(this.PostLabel);
            this.groupBox2.Location = new System.Drawing.Point(13, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(451, 145);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Данные врача-эмбриолога, констатировавшего результат эмбриологического этапа про" +
                "токола ВРТ";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.FeritilizationDateVCLibDateBox);
            this.groupBox3.Controls.Add(this.FeritilizationDateLabel);
            this.groupBox3.Controls.Add(this.EhrRus9ackkujqoqLabel);
            this.groupBox3.Controls.Add(this.EhrRus9ackkujqoqVCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRus5qmu964m0rVCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRus5qmu964m0rLabel);
            this.groupBox3.Controls.Add(this.EhrRusIimkj8dduoLabel);
            this.groupBox3.Controls.Add(this.EhrRusIimkj8dduoVCLibLinkBox);
            this.groupBox3.Location = new System.Drawing.Point(470, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(502, 675);
            this.groupBox3.TabIndex = 51;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Уточнение информации об оплодотворении";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.CdaVrtMm2fi32odvsExodusDbcListView2);
            this.groupBox4.Controls.Add(this.EhrRus7nt75hk6cfVCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRus7nt75hk6cfLabel);
            this.groupBox4.Controls.Add(this.ResultConstDateExodusLabel);
            this.groupBox4.Controls.Add(this.ResultConstDateExodusVCLibDateBox);
            this.groupBox4.Controls.Add(this.CdaVrtMm2fi32odvsExodusLabel);
            this.groupBox4.Controls.Add(this.EhrRusBh0v044c0pLabel);
            this.groupBox4.Controls.Add(this.EhrRusBh0v044c0pVCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRusGb3suanfnoEmbrionVCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRusGb3suanfnoEmbrionLabel);
            this.groupBox4.Controls.Add(this.TrophectodermVCLibLinkBox);
            this.groupBox4.Controls.Add(this.TrophectodermLabel);
            this.groupBox4.Controls.Add(this.CellsInnerMassVCLibLinkBox);
            this.groupBox4.Controls.Add(this.CellsInnerMassLabel);
            this.groupBox4.Controls.Add(this.BlastocystVCLibLinkBox);
            this.groupBox4.Controls.Add(this.BlastocystLabel);
            this.groupBox4.Controls.Add(this.EhrRus811PBR669RVCLibLinkBox);
            this.groupBox4.Controls.Add(this.EhrRus811PBR669RLabel);
            this.groupBox4.Location = new System.Drawing.Point(12, 185);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(477, 477);
            this.groupBox4.TabIndex = 52;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Описание эмбриона на момент констатации исхода эмбриологического этапа протокола" +
                " ВРТ";
            // 
            // CdaVrtMm2fi32odvsExodusDbcListView2
            // 
            this.CdaVrtMm2fi32odvsExodusDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaVrtMm2fi32odvsExodusDbcListView2.FullRowSelect = true;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.GridLines = true;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.HeaderImages = null;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.HideSelection = false;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.Location = new System.Drawing.Point(16, 133);
            this.CdaVrtMm2fi32odvsExodusDbcListView2.MultiSelect = false;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.Name = "CdaVrtMm2fi32odvsExodusDbcListView2";
            this.CdaVrtMm2fi32odvsExodusDbcListView2.OwnerDraw = true;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.SelectedObject = null;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.ShowItemToolTips = true;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.Size = new System.Drawing.Size(443, 88);
            this.CdaVrtMm2fi32odvsExodusDbcListView2.StyleType = null;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.TabIndex = 52;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaVrtMm2fi32odvsExodusDbcListView2.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // CdaVrtMm2fi32odvsDbcListView2
            // 
            this.CdaVrtMm2fi32odvsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaVrtMm2fi32odvsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaVrtMm2fi32odvsDbcListView2.FullRowSelect = true;
            this.CdaVrtMm2fi32odvsDbcListView2.GridLines = true;
            this.CdaVrtMm2fi32odvsDbcListView2.HeaderImages = null;
            this.CdaVrtMm2fi32odvsDbcListView2.HideSelection = false;
            this.CdaVrtMm2fi32odvsDbcListView2.Location = new System.Drawing.Point(22, 430);
            this.CdaVrtMm2fi32odvsDbcListView2.MultiSelect = false;
            this.CdaVrtMm2fi32odvsDbcListView2.Name = "CdaVrtMm2fi32odvsDbcListView2";
            this.CdaVrtMm2fi32odvsDbcListView2.OwnerDraw = true;
            this.CdaVrtMm2fi32odvsDbcListView2.SelectedObject = null;
            this.CdaVrtMm2fi32odvsDbcListView2.ShowItemToolTips = true;
            this.CdaVrtMm2fi32odvsDbcListView2.Size = new System.Drawing.Size(436, 88);
            this.CdaVrtMm2fi32odvsDbcListView2.StyleType = null;
            this.CdaVrtMm2fi32odvsDbcListView2.TabIndex = 52;
            this.CdaVrtMm2fi32odvsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaVrtMm2fi32odvsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaVrtMm2fi32odvsDbcListView2.ViewFilter = null;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Стадия развития эмбриона:";
            // 
            // EhrRus7nt75hk6cf2VCLibLinkBox
            // 
            this.EhrRus7nt75hk6cf2VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus7nt75hk6cf2VCLibLinkBox.EnteredText = "";
            this.EhrRus7nt75hk6cf2VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRus7nt75hk6cf2VCLibLinkBox.Location = new System.Drawing.Point(7, 157);
            this.EhrRus7nt75hk6cf2VCLibLinkBox.Name = "EhrRus7nt75hk6cf2VCLibLinkBox";
            this.EhrRus7nt75hk6cf2VCLibLinkBox.Size = new System.Drawing.Size(438, 20);
            this.EhrRus7nt75hk6cf2VCLibLinkBox.TabIndex = 9;
            // 
            // CdaVrtOocytesInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaVrtMm2fi32odvsDbcListView2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusGb3suanfnoLabel);
            this.Controls.Add(this.EhrRusGb3suanfnoVCLibLinkBox);
            this.Controls.Add(this.DonorSignDbcCheckBox);
            this.Controls.Add(this.CdaVrtMm2fi32odvsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(984, 682);
            this.MinimumSize = new System.Drawing.Size(984, 682);
            this.Name = "CdaVrtOocytesInfoForm";
            this.Size = new System.Drawing.Size(984, 682);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibLinkBox EhrRusOj07gi01aqVCLibLinkBox;
        private PriteTra.UI.DbcTextBox OosyteIdDbcTextBox;
        private PriteTra.UI.VCLibDateBox ResultConstDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus7nt75hk6cfVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusRl682VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus7pjsam6gjmVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusGb3suanfnoVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox DonorSignDbcCheckBox;
        private PriteTra.UI.VCLibDateBox FeritilizationDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus9ackkujqoqVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusIimkj8dduoVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5qmu964m0rVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox ResultConstDateExodusVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBh0v044c0pVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus811PBR669RVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox BlastocystVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox CellsInnerMassVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox TrophectodermVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusGb3suanfnoEmbrionVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusOj07gi01aqLabel;
        private System.Windows.Forms.Label OosyteIdLabel;
        private System.Windows.Forms.Label ResultConstDateLabel;
        private System.Windows.Forms.Label EhrRus7nt75hk6cfLabel;
        private System.Windows.Forms.Label EhrRusRl682Label;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label EhrRus7pjsam6gjmLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label EhrRusGb3suanfnoLabel;
        private System.Windows.Forms.Label FeritilizationDateLabel;
        private System.Windows.Forms.Label EhrRus9ackkujqoqLabel;
        private System.Windows.Forms.Label EhrRusIimkj8dduoLabel;
        private System.Windows.Forms.Label EhrRus5qmu964m0rLabel;
        private System.Windows.Forms.Label CdaVrtMm2fi32odvsLabel;
        private System.Windows.Forms.Label ResultConstDateExodusLabel;
        private System.Windows.Forms.Label CdaVrtMm2fi32odvsExodusLabel;
        private System.Windows.Forms.Label EhrRusBh0v044c0pLabel;
        private System.Windows.Forms.Label EhrRus811PBR669RLabel;
        private System.Windows.Forms.Label BlastocystLabel;
        private System.Windows.Forms.Label CellsInnerMassLabel;
        private System.Windows.Forms.Label TrophectodermLabel;
        private System.Windows.Forms.Label EhrRusGb3suanfnoEmbrionLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        protected PriteTra.UI.VCLibListView CdaVrtMm2fi32odvsExodusDbcListView2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        protected PriteTra.UI.VCLibListView CdaVrtMm2fi32odvsDbcListView2;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.VCLibLinkBox EhrRus7nt75hk6cf2VCLibLinkBox;
        private System.Windows.Forms.Label label1;
    }
}
