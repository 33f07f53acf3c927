namespace AKUZ.Client
{
    partial class UnloadingAttachedDataForm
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.DRLabel = new System.Windows.Forms.Label();
            this.SPOLISLabel = new System.Windows.Forms.Label();
            this.DOCSERLabel = new System.Windows.Forms.Label();
            this.DOCTYPELabel = new System.Windows.Forms.Label();
            this.SNILSLabel = new System.Windows.Forms.Label();
            this.COMENTPLabel = new System.Windows.Forms.Label();
            this.FAMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OTDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DRVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SPOLISDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NPOLISDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DOCSERDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DOCNUMDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DOCTYPEDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AKButton = new System.Windows.Forms.Button();
            this.UpdateFromAKButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.SNILSDbcTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.VPOLISDdbcComboBoxTbl1 = new PriteTra.UI.DbcComboBoxTbl();
            this.REGIONdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.GORODdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.RAJONdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.NPdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ULdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DOMdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.KORPdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KVdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.OT_DOCTdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IM_DOCTdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FAM_DOCTdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.CODE_MOTextBox = new PriteTra.UI.DbcTextBox();
            this.PODRdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.N_UCHdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TYPE_UCHdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.SNILS_DOCTakuzMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.POST_DOCTdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.TYPE_DOCTdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TYPE_PRIKRdbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label20 = new System.Windows.Forms.Label();
            this.DATA_PRIKRvcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DATE_OTKRRvcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label21 = new System.Windows.Forms.Label();
            this.SMOdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.UnloadingAttachedErrorsList = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label23 = new System.Windows.Forms.Label();
            this.ErrordbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.ContactListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DRLabel
            // 
            this.DRLabel.AutoSize = true;
            this.DRLabel.Location = new System.Drawing.Point(11, 46);
            this.DRLabel.Name = "DRLabel";
            this.DRLabel.Size = new System.Drawing.Size(89, 13);
            this.DRLabel.TabIndex = 10;
            this.DRLabel.Text = "Дата рождения:";
            // 
            // SPOLISLabel
            // 
            this.SPOLISLabel.AutoSize = true;
            this.SPOLISLabel.Location = new System.Drawing.Point(180, 109);
            this.SPOLISLabel.Name = "SPOLISLabel";
            this.SPOLISLabel.Size = new System.Drawing.Size(173, 13);
            this.SPOLISLabel.TabIndex = 12;
            this.SPOLISLabel.Text = "Документ, страхование по ОМС:";
            // 
            // DOCSERLabel
            // 
            this.DOCSERLabel.AutoSize = true;
            this.DOCSERLabel.Location = new System.Drawing.Point(178, 70);
            this.DOCSERLabel.Name = "DOCSERLabel";
            this.DOCSERLabel.Size = new System.Drawing.Size(208, 13);
            this.DOCSERLabel.TabIndex = 16;
            this.DOCSERLabel.Text = "Документ,удостоверяющего личность :";
            // 
            // DOCTYPELabel
            // 
            this.DOCTYPELabel.AutoSize = true;
            this.DOCTYPELabel.Location = new System.Drawing.Point(11, 72);
            this.DOCTYPELabel.Name = "DOCTYPELabel";
            this.DOCTYPELabel.Size = new System.Drawing.Size(86, 13);
            this.DOCTYPELabel.TabIndex = 40;
            this.DOCTYPELabel.Text = "Тип документа:";
            // 
            // SNILSLabel
            // 
            this.SNILSLabel.AutoSize = true;
            this.SNILSLabel.Location = new System.Drawing.Point(320, 51);
            this.SNILSLabel.Name = "SNILSLabel";
            this.SNILSLabel.Size = new System.Drawing.Size(48, 13);
            this.SNILSLabel.TabIndex = 42;
            this.SNILSLabel.Text = "СНИЛС:";
            // 
            // COMENTPLabel
            // 
            this.COMENTPLabel.AutoSize = true;
            this.COMENTPLabel.Location = new System.Drawing.Point(10, 701);
            this.COMENTPLabel.Name = "COMENTPLabel";
            this.COMENTPLabel.Size = new System.Drawing.Size(88, 13);
            this.COMENTPLabel.TabIndex = 48;
            this.COMENTPLabel.Text = "Ошибки ФОМС:";
            // 
            // FAMDbcTextBox
            // 
            this.FAMDbcTextBox.Location = new System.Drawing.Point(13, 19);
            this.FAMDbcTextBox.Name = "FAMDbcTextBox";
            this.FAMDbcTextBox.ReadOnly = true;
            this.FAMDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FAMDbcTextBox.TabIndex = 3;
            // 
            // IMDbcTextBox
            // 
            this.IMDbcTextBox.Location = new System.Drawing.Point(238, 19);
            this.IMDbcTextBox.Name = "IMDbcTextBox";
            this.IMDbcTextBox.ReadOnly = true;
            this.IMDbcTextBox.Size = new System.Drawing.Size(135, 20);
            this.IMDbcTextBox.TabIndex = 4;
            // 
            // OTDbcTextBox
            // 
            this.OTDbcTextBox.Location = new System.Drawing.Point(374, 19);
            this.OTDbcTextBox.Name = "OTDbcTextBox";
            this.OTDbcTextBox.ReadOnly = true;
            this.OTDbcTextBox.Size = new System.Drawing.Size(164, 20);
            this.OTDbcTextBox.TabIndex = 5;
            // 
            // DRVCLibDateBox
            // 
            this.DRVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DRVCLibDateBox.EditTextInShortDateFromat = true;
            this.DRVCLibDateBox.ForceReadOnly = true;
            this.DRVCLibDateBox.Location = new System.Drawing.Point(111, 45);
            this.DRVCLibDateBox.Name = "DRVCLibDateBox";
            this.DRVCLibDateBox.Size = new System.Drawing.Size(128, 20);
            this.DRVCLibDateBox.TabIndex = 6;
            // 
            // SPOLISDbcTextBox
            // 
            this.SPOLISDbcTextBox.Location = new System.Drawing.Point(183, 126);
            this.SPOLISDbcTextBox.Name = "SPOLISDbcTextBox";
            this.SPOLISDbcTextBox.ReadOnly = true;
            this.SPOLISDbcTextBox.Size = new System.Drawing.Size(57, 20);
            this.SPOLISDbcTextBox.TabIndex = 12;
            // 
            // NPOLISDbcTextBox
            // 
            this.NPOLISDbcTextBox.Location = new System.Drawing.Point(241, 126);
            this.NPOLISDbcTextBox.Name = "NPOLISDbcTextBox";
            this.NPOLISDbcTextBox.ReadOnly = true;
            this.NPOLISDbcTextBox.Size = new System.Drawing.Size(143, 20);
            this.NPOLISDbcTextBox.TabIndex = 13;
            // 
            // DOCSERDbcTextBox
            // 
            this.DOCSERDbcTextBox.Location = new System.Drawing.Point(179, 88);
            this.DOCSERDbcTextBox.Name = "DOCSERDbcTextBox";
            this.DOCSERDbcTextBox.ReadOnly = true;
            this.DOCSERDbcTextBox.Size = new System.Drawing.Size(58, 20);
            this.DOCSERDbcTextBox.TabIndex = 10;
            // 
            // DOCNUMDbcTextBox
            // 
            this.DOCNUMDbcTextBox.Location = new System.Drawing.Point(241, 88);
            this.DOCNUMDbcTextBox.Name = "DOCNUMDbcTextBox";
            this.DOCNUMDbcTextBox.ReadOnly = true;
            this.DOCNUMDbcTextBox.Size = new System.Drawing.Size(142, 20);
            this.DOCNUMDbcTextBox.TabIndex = 11;
            // 
            // DOCTYPEDbcTextBox
            // 
            this.DOCTYPEDbcTextBox.Location = new System.Drawing.Point(13, 88);
            this.DOCTYPEDbcTextBox.Name = "DOCTYPEDbcTextBox";
            this.DOCTYPEDbcTextBox.ReadOnly = true;
            this.DOCTYPEDbcTextBox.Size = new System.Drawing.Size(162, 20);
            this.DOCTYPEDbcTextBox.TabIndex = 9;
            // 
            // AKButton
            // 
            this.AKButton.Location = new System.Drawing.Point(341, 809);
            this.AKButton.Name = "AKButton";
            this.AKButton.Size = new System.Drawing.Size(88, 23);
            this.AKButton.TabIndex = 4;
            this.AKButton.Text = "Открыть АК";
            this.AKButton.UseVisualStyleBackColor = true;
            this.AKButton.Click += new System.EventHandler(this.AKButton_Click);
            // 
            // UpdateFromAKButton
            // 
            this.UpdateFromAKButton.Location = new System.Drawing.Point(447, 809);
            this.UpdateFromAKButton.Name = "UpdateFromAKButton";
            this.UpdateFromAKButton.Size = new System.Drawing.Size(88, 23);
            this.UpdateFromAKButton.TabIndex = 3;
            this.UpdateFromAKButton.Text = "Исправить";
            this.UpdateFromAKButton.UseVisualStyleBackColor = true;
            this.UpdateFromAKButton.Click += new System.EventHandler(this.UpdateFromAKButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 553);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Медработник:";
            // 
            // SNILSDbcTextBox
            // 
            this.SNILSDbcTextBox.Editing = false;
            this.SNILSDbcTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILSDbcTextBox.Location = new System.Drawing.Point(374, 46);
            this.SNILSDbcTextBox.Mask = "999-999-999 99";
            this.SNILSDbcTextBox.Name = "SNILSDbcTextBox";
            this.SNILSDbcTextBox.Size = new System.Drawing.Size(98, 21);
            this.SNILSDbcTextBox.TabIndex = 52;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 109);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 54;
            this.label8.Text = "Тип документа:";
            // 
            // VPOLISDdbcComboBoxTbl1
            // 
            this.VPOLISDdbcComboBoxTbl1.ChoiceAttributeMode = true;
            this.VPOLISDdbcComboBoxTbl1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VPOLISDdbcComboBoxTbl1.FormattingEnabled = true;
            this.VPOLISDdbcComboBoxTbl1.Location = new System.Drawing.Point(13, 126);
            this.VPOLISDdbcComboBoxTbl1.Name = "VPOLISDdbcComboBoxTbl1";
            this.VPOLISDdbcComboBoxTbl1.Size = new System.Drawing.Size(167, 21);
            this.VPOLISDdbcComboBoxTbl1.TabIndex = 1;
            // 
            // REGIONdbcTextBox
            // 
            this.REGIONdbcTextBox.Location = new System.Drawing.Point(73, 259);
            this.REGIONdbcTextBox.Name = "REGIONdbcTextBox";
            this.REGIONdbcTextBox.ReadOnly = true;
            this.REGIONdbcTextBox.Size = new System.Drawing.Size(153, 20);
            this.REGIONdbcTextBox.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 261);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Область:";
            // 
            // GORODdbcTextBox
            // 
            this.GORODdbcTextBox.Location = new System.Drawing.Point(73, 285);
            this.GORODdbcTextBox.Name = "GORODdbcTextBox";
            this.GORODdbcTextBox.ReadOnly = true;
            this.GORODdbcTextBox.Size = new System.Drawing.Size(153, 20);
            this.GORODdbcTextBox.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 287);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "Город:";
            // 
            // RAJONdbcTextBox
            // 
            this.RAJONdbcTextBox.Location = new System.Drawing.Point(358, 285);
            this.RAJONdbcTextBox.Name = "RAJONdbcTextBox";
            this.RAJONdbcTextBox.ReadOnly = true;
            this.RAJONdbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.RAJONdbcTextBox.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(308, 287);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Район:";
            // 
            // NPdbcTextBox
            // 
            this.NPdbcTextBox.Location = new System.Drawing.Point(358, 259);
            this.NPdbcTextBox.Name = "NPdbcTextBox";
            this.NPdbcTextBox.ReadOnly = true;
            this.NPdbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.NPdbcTextBox.TabIndex = 14;
            // 
            // ULdbcTextBox
            // 
            this.ULdbcTextBox.Location = new System.Drawing.Point(73, 308);
            this.ULdbcTextBox.Name = "ULdbcTextBox";
            this.ULdbcTextBox.ReadOnly = true;
            this.ULdbcTextBox.Size = new System.Drawing.Size(153, 20);
            this.ULdbcTextBox.TabIndex = 14;
            // 
            // DOMdbcTextBox
            // 
            this.DOMdbcTextBox.Location = new System.Drawing.Point(358, 308);
            this.DOMdbcTextBox.Name = "DOMdbcTextBox";
            this.DOMdbcTextBox.ReadOnly = true;
            this.DOMdbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.DOMdbcTextBox.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 262);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Населенный пункт:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 311);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Улица:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(316, 312);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Дом:";
            // 
            // KORPdbcTextBox
            // 
            this.KORPdbcTextBox.Location = new System.Drawing.Point(73, 334);
            this.KORPdbcTextBox.Name = "KORPdbcTextBox";
            this.KORPdbcTextBox.ReadOnly = true;
            this.KORPdbcTextBox.Size = new System.Drawing.Size(153, 20);
            this.KORPdbcTextBox.TabIndex = 14;
            // 
            // KVdbcTextBox
            // 
            this.KVdbcTextBox.Location = new System.Drawing.Point(358, 334);
            this.KVdbcTextBox.Name = "KVdbcTextBox";
            this.KVdbcTextBox.ReadOnly = true;
            this.KVdbcTextBox.Size = new System.Drawing.Size(180, 20);
            this.KVdbcTextBox.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 337);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Корпус:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(291, 337);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Квартира:";
            // 
            // OT_DOCTdbcTextBox
            // 
            this.OT_DOCTdbcTextBox.Location = new System.Drawing.Point(385, 569);
            this.OT_DOCTdbcTextBox.Name = "OT_DOCTdbcTextBox";
            this.OT_DOCTdbcTextBox.ReadOnly = true;
            this.OT_DOCTdbcTextBox.Size = new System.Drawing.Size(153, 20);
            this.OT_DOCTdbcTextBox.TabIndex = 5;
            // 
            // IM_DOCTdbcTextBox
            // 
            this.IM_DOCTdbcTextBox.Location = new System.Drawing.Point(241, 569);
            this.IM_DOCTdbcTextBox.Name = "IM_DOCTdbcTextBox";
            this.IM_DOCTdbcTextBox.ReadOnly = true;
            this.IM_DOCTdbcTextBox.Size = new System.Drawing.Size(143, 20);
            this.IM_DOCTdbcTextBox.TabIndex = 4;
            // 
            // FAM_DOCTdbcTextBox
            // 
            this.FAM_DOCTdbcTextBox.Location = new System.Drawing.Point(13, 569);
            this.FAM_DOCTdbcTextBox.Name = "FAM_DOCTdbcTextBox";
            this.FAM_DOCTdbcTextBox.ReadOnly = true;
            this.FAM_DOCTdbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FAM_DOCTdbcTextBox.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Пациент:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 427);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 28;
            this.label4.Text = "Реестровый номер МО:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 450);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Номер врач. участка:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(264, 427);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Подразделение МО:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(303, 453);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 28;
            this.label15.Text = "Тип участка:";
            // 
            // CODE_MOTextBox
            // 
            this.CODE_MOTextBox.Location = new System.Drawing.Point(161, 424);
            this.CODE_MOTextBox.Name = "CODE_MOTextBox";
            this.CODE_MOTextBox.ReadOnly = true;
            this.CODE_MOTextBox.Size = new System.Drawing.Size(97, 20);
            this.CODE_MOTextBox.TabIndex = 5;
            this.CODE_MOTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PODRdbcTextBox
            // 
            this.PODRdbcTextBox.Location = new System.Drawing.Point(385, 424);
            this.PODRdbcTextBox.Name = "PODRdbcTextBox";
            this.PODRdbcTextBox.ReadOnly = true;
            this.PODRdbcTextBox.Size = new System.Drawing.Size(153, 20);
            this.PODRdbcTextBox.TabIndex = 5;
            this.PODRdbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // N_UCHdbcTextBox
            // 
            this.N_UCHdbcTextBox.Location = new System.Drawing.Point(161, 450);
            this.N_UCHdbcTextBox.Name = "N_UCHdbcTextBox";
            this.N_UCHdbcTextBox.ReadOnly = true;
            this.N_UCHdbcTextBox.Size = new System.Drawing.Size(97, 20);
            this.N_UCHdbcTextBox.TabIndex = 5;
            this.N_UCHdbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TYPE_UCHdbcTextBox
            // 
            this.TYPE_UCHdbcTextBox.Location = new System.Drawing.Point(385, 450);
            this.TYPE_UCHdbcTextBox.Name = "TYPE_UCHdbcTextBox";
            this.TYPE_UCHdbcTextBox.ReadOnly = true;
            this.TYPE_UCHdbcTextBox.Size = new System.Drawing.Size(153, 20);
            this.TYPE_UCHdbcTextBox.TabIndex = 5;
            this.TYPE_UCHdbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 396);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(144, 13);
            this.label17.TabIndex = 59;
            this.label17.Text = "Должность медработника:";
            // 
            // SNILS_DOCTakuzMaskedTextBox
            // 
            this.SNILS_DOCTakuzMaskedTextBox.Editing = false;
            this.SNILS_DOCTakuzMaskedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SNILS_DOCTakuzMaskedTextBox.Location = new System.Drawing.Point(71, 595);
            this.SNILS_DOCTakuzMaskedTextBox.Mask = "999-999-999 99";
            this.SNILS_DOCTakuzMaskedTextBox.Name = "SNILS_DOCTakuzMaskedTextBox";
            this.SNILS_DOCTakuzMaskedTextBox.Size = new System.Drawing.Size(98, 21);
            this.SNILS_DOCTakuzMaskedTextBox.TabIndex = 58;
            // 
            // POST_DOCTdbcTextBox
            // 
            this.POST_DOCTdbcTextBox.Location = new System.Drawing.Point(161, 393);
            this.POST_DOCTdbcTextBox.Name = "POST_DOCTdbcTextBox";
            this.POST_DOCTdbcTextBox.ReadOnly = true;
            this.POST_DOCTdbcTextBox.Size = new System.Drawing.Size(377, 20);
            this.POST_DOCTdbcTextBox.TabIndex = 56;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(17, 600);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 57;
            this.label18.Text = "СНИЛС:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 366);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "Медицинская часть:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 479);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(105, 13);
            this.label19.TabIndex = 28;
            this.label19.Text = "Тип медработника:";
            // 
            // TYPE_DOCTdbcTextBox
            // 
            this.TYPE_DOCTdbcTextBox.Location = new System.Drawing.Point(161, 476);
            this.TYPE_DOCTdbcTextBox.Name = "TYPE_DOCTdbcTextBox";
            this.TYPE_DOCTdbcTextBox.ReadOnly = true;
            this.TYPE_DOCTdbcTextBox.Size = new System.Drawing.Size(97, 20);
            this.TYPE_DOCTdbcTextBox.TabIndex = 5;
            this.TYPE_DOCTdbcTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TYPE_PRIKRdbcComboBoxTbl
            // 
            this.TYPE_PRIKRdbcComboBoxTbl.ChoiceAttributeMode = true;
            this.TYPE_PRIKRdbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TYPE_PRIKRdbcComboBoxTbl.FormattingEnabled = true;
            this.TYPE_PRIKRdbcComboBoxTbl.Location = new System.Drawing.Point(385, 479);
            this.TYPE_PRIKRdbcComboBoxTbl.Name = "TYPE_PRIKRdbcComboBoxTbl";
            this.TYPE_PRIKRdbcComboBoxTbl.Size = new System.Drawing.Size(153, 21);
            this.TYPE_PRIKRdbcComboBoxTbl.TabIndex = 60;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 506);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(111, 13);
            this.label20.TabIndex = 62;
            this.label20.Text = "Дата прикрепления:";
            // 
            // DATA_PRIKRvcLibDateBox
            // 
            this.DATA_PRIKRvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DATA_PRIKRvcLibDateBox.EditTextInShortDateFromat = true;
            this.DATA_PRIKRvcLibDateBox.ForceReadOnly = true;
            this.DATA_PRIKRvcLibDateBox.Location = new System.Drawing.Point(161, 502);
            this.DATA_PRIKRvcLibDateBox.Name = "DATA_PRIKRvcLibDateBox";
            this.DATA_PRIKRvcLibDateBox.Size = new System.Drawing.Size(97, 20);
            this.DATA_PRIKRvcLibDateBox.TabIndex = 61;
            // 
            // DATE_OTKRRvcLibDateBox
            // 
            this.DATE_OTKRRvcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DATE_OTKRRvcLibDateBox.EditTextInShortDateFromat = true;
            this.DATE_OTKRRvcLibDateBox.ForceReadOnly = true;
            this.DATE_OTKRRvcLibDateBox.Location = new System.Drawing.Point(385, 506);
            this.DATE_OTKRRvcLibDateBox.Name = "DATE_OTKRRvcLibDateBox";
            this.DATE_OTKRRvcLibDateBox.Size = new System.Drawing.Size(150, 20);
            this.DATE_OTKRRvcLibDateBox.TabIndex = 61;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(263, 509);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 13);
            this.label21.TabIndex = 62;
            this.label21.Text = "Дата открепления:";
            // 
            // SMOdbcTextBox
            // 
            this.SMOdbcTextBox.Location = new System.Drawing.Point(161, 531);
            this.SMOdbcTextBox.Name = "SMOdbcTextBox";
            this.SMOdbcTextBox.ReadOnly = true;
            this.SMOdbcTextBox.Size = new System.Drawing.Size(225, 20);
            this.SMOdbcTextBox.TabIndex = 14;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 531);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 13);
            this.label22.TabIndex = 20;
            this.label22.Text = "Код СМО:";
            // 
            // UnloadingAttachedErrorsList
            // 
            this.UnloadingAttachedErrorsList.CanAddObjects = false;
            this.UnloadingAttachedErrorsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.UnloadingAttachedErrorsList.FocusColor = System.Drawing.SystemColors.Window;
            this.UnloadingAttachedErrorsList.ForceEditable = true;
            this.UnloadingAttachedErrorsList.FullRowSelect = true;
            this.UnloadingAttachedErrorsList.GridLines = true;
            this.UnloadingAttachedErrorsList.HideSelection = false;
            this.UnloadingAttachedErrorsList.Location = new System.Drawing.Point(13, 717);
            this.UnloadingAttachedErrorsList.MultiSelect = false;
            this.UnloadingAttachedErrorsList.Name = "UnloadingAttachedErrorsList";
            this.UnloadingAttachedErrorsList.SelectedObject = null;
            this.UnloadingAttachedErrorsList.SelectLast = true;
            this.UnloadingAttachedErrorsList.Size = new System.Drawing.Size(525, 86);
            this.UnloadingAttachedErrorsList.StyleType = null;
            this.UnloadingAttachedErrorsList.TabIndex = 63;
            this.UnloadingAttachedErrorsList.UseCompatibleStateImageBehavior = false;
            this.UnloadingAttachedErrorsList.View = System.Windows.Forms.View.Details;
            this.UnloadingAttachedErrorsList.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "код";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Ошибка";
            this.columnHeader2.Width = 370;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 618);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(129, 13);
            this.label23.TabIndex = 48;
            this.label23.Text = "Ошибки формирования:";
            // 
            // ErrordbcTextBox
            // 
            this.ErrordbcTextBox.Location = new System.Drawing.Point(13, 634);
            this.ErrordbcTextBox.Multiline = true;
            this.ErrordbcTextBox.Name = "ErrordbcTextBox";
            this.ErrordbcTextBox.ReadOnly = true;
            this.ErrordbcTextBox.Size = new System.Drawing.Size(525, 64);
            this.ErrordbcTextBox.TabIndex = 3;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.ContactListView);
            this.groupBox.Location = new System.Drawing.Point(13, 153);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(522, 100);
            this.groupBox.TabIndex = 64;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "Контактная информация";
            // 
            // ContactListView
            // 
            this.ContactListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.ContactListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContactListView.FullRowSelect = true;
            this.ContactListView.GridLines = true;
            this.ContactListView.HideSelection = false;
            this.ContactListView.Location = new System.Drawing.Point(3, 16);
            this.ContactListView.MultiSelect = false;
            this.ContactListView.Name = "ContactListView";
            this.ContactListView.SelectedObject = null;
            this.ContactListView.Size = new System.Drawing.Size(516, 81);
            this.ContactListView.StyleType = null;
            this.ContactListView.TabIndex = 0;
            this.ContactListView.UseCompatibleStateImageBehavior = false;
            this.ContactListView.View = System.Windows.Forms.View.Details;
            this.ContactListView.ViewFilter = null;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Тип";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Контакт";
            this.columnHeader4.Width = 360;
            // 
            // UnloadingAttachedDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.UnloadingAttachedErrorsList);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.DATE_OTKRRvcLibDateBox);
            this.Controls.Add(this.DATA_PRIKRvcLibDateBox);
            this.Controls.Add(this.TYPE_PRIKRdbcComboBoxTbl);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.SNILS_DOCTakuzMaskedTextBox);
            this.Controls.Add(this.POST_DOCTdbcTextBox);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.SNILSDbcTextBox);
            this.Controls.Add(this.UpdateFromAKButton);
            this.Controls.Add(this.AKButton);
            this.Controls.Add(this.FAM_DOCTdbcTextBox);
            this.Controls.Add(this.ErrordbcTextBox);
            this.Controls.Add(this.FAMDbcTextBox);
            this.Controls.Add(this.IM_DOCTdbcTextBox);
            this.Controls.Add(this.IMDbcTextBox);
            this.Controls.Add(this.TYPE_UCHdbcTextBox);
            this.Controls.Add(this.N_UCHdbcTextBox);
            this.Controls.Add(this.TYPE_DOCTdbcTextBox);
            this.Controls.Add(this.PODRdbcTextBox);
            this.Controls.Add(this.OT_DOCTdbcTextBox);
            this.Controls.Add(this.CODE_MOTextBox);
            this.Controls.Add(this.OTDbcTextBox);
            this.Controls.Add(this.DRLabel);
            this.Controls.Add(this.DRVCLibDateBox);
            this.Controls.Add(this.SPOLISLabel);
            this.Controls.Add(this.SPOLISDbcTextBox);
            this.Controls.Add(this.NPOLISDbcTextBox);
            this.Controls.Add(this.DOCSERLabel);
            this.Controls.Add(this.DOCSERDbcTextBox);
            this.Controls.Add(this.DOCNUMDbcTextBox);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.KVdbcTextBox);
            this.Controls.Add(this.DOMdbcTextBox);
            this.Controls.Add(this.RAJONdbcTextBox);
            this.Controls.Add(this.KORPdbcTextBox);
            this.Controls.Add(this.ULdbcTextBox);
            this.Controls.Add(this.GORODdbcTextBox);
            this.Controls.Add(this.NPdbcTextBox);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.SMOdbcTextBox);
            this.Controls.Add(this.REGIONdbcTextBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.VPOLISDdbcComboBoxTbl1);
            this.Controls.Add(this.DOCTYPELabel);
            this.Controls.Add(this.DOCTYPEDbcTextBox);
            this.Controls.Add(this.SNILSLabel);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.COMENTPLabel);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MinimumSize = new System.Drawing.Size(550, 534);
            this.Name = "UnloadingAttachedDataForm";
            this.Size = new System.Drawing.Size(550, 836);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.DbcTextBox FAMDbcTextBox;
        private PriteTra.UI.DbcTextBox IMDbcTextBox;
        private PriteTra.UI.DbcTextBox OTDbcTextBox;
        private PriteTra.UI.VCLibDateBox DRVCLibDateBox;
        private PriteTra.UI.DbcTextBox SPOLISDbcTextBox;
        private PriteTra.UI.DbcTextBox NPOLISDbcTextBox;
        private PriteTra.UI.DbcTextBox DOCSERDbcTextBox;
        private PriteTra.UI.DbcTextBox DOCNUMDbcTextBox;
        private PriteTra.UI.DbcTextBox DOCTYPEDbcTextBox;
        private System.Windows.Forms.Label DRLabel;
        private System.Windows.Forms.Label SPOLISLabel;
        private System.Windows.Forms.Label DOCSERLabel;
        private System.Windows.Forms.Label DOCTYPELabel;
        private System.Windows.Forms.Label SNILSLabel;
        private System.Windows.Forms.Label COMENTPLabel;
        private System.Windows.Forms.Button AKButton;
        private System.Windows.Forms.Button UpdateFromAKButton;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.AKUZMaskedTextBox SNILSDbcTextBox;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcComboBoxTbl VPOLISDdbcComboBoxTbl1;
        private PriteTra.UI.DbcTextBox REGIONdbcTextBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox GORODdbcTextBox;
        private System.Windows.Forms.Label label9;
        private PriteTra.UI.DbcTextBox RAJONdbcTextBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcTextBox NPdbcTextBox;
        private PriteTra.UI.DbcTextBox ULdbcTextBox;
        private PriteTra.UI.DbcTextBox DOMdbcTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.DbcTextBox KORPdbcTextBox;
        private PriteTra.UI.DbcTextBox KVdbcTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private PriteTra.UI.DbcTextBox OT_DOCTdbcTextBox;
        private PriteTra.UI.DbcTextBox IM_DOCTdbcTextBox;
        private PriteTra.UI.DbcTextBox FAM_DOCTdbcTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcTextBox CODE_MOTextBox;
        private PriteTra.UI.DbcTextBox PODRdbcTextBox;
        private PriteTra.UI.DbcTextBox N_UCHdbcTextBox;
        private PriteTra.UI.DbcTextBox TYPE_UCHdbcTextBox;
        private System.Windows.Forms.Label label17;
        private PriteTra.UI.AKUZMaskedTextBox SNILS_DOCTakuzMaskedTextBox;
        private PriteTra.UI.DbcTextBox POST_DOCTdbcTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label19;
        private PriteTra.UI.DbcTextBox TYPE_DOCTdbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl TYPE_PRIKRdbcComboBoxTbl;
        private System.Windows.Forms.Label label20;
        private PriteTra.UI.VCLibDateBox DATA_PRIKRvcLibDateBox;
        private PriteTra.UI.VCLibDateBox DATE_OTKRRvcLibDateBox;
        private System.Windows.Forms.Label label21;
        private PriteTra.UI.DbcTextBox SMOdbcTextBox;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.VCLibListView UnloadingAttachedErrorsList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label23;
        private PriteTra.UI.DbcTextBox ErrordbcTextBox;
        private System.Windows.Forms.GroupBox groupBox;
        private PriteTra.UI.VCLibListView ContactListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
