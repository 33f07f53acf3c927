namespace AKUZ.Client
{
    partial class CdaSpecimensRouttodiagForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный в режиме конструктора компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.IdInMISLabel = new System.Windows.Forms.Label();
            this.EhrRus72QGP117QFLabel = new System.Windows.Forms.Label();
            this.EhrRusVaos4c45slLabel = new System.Windows.Forms.Label();
            this.EhrRusDgu0h3gbk1Label = new System.Windows.Forms.Label();
            this.EhrRusHernvl27b8Label = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.CdaSpecimensRouttodiagPostLinksLabel = new System.Windows.Forms.Label();
            this.EhrRus2d47t0ffegLabel = new System.Windows.Forms.Label();
            this.DateBeginMaterialCollectionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.IdInMISDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus72QGP117QFVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVaos4c45slVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusDgu0h3gbk1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusHernvl27b8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaSpecimensRouttodiagPostLinksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRus2d47t0ffegVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CountMaterialTakenDbcNumBox = new PriteTra.UI.DbcNumBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DateEndMaterialCollectionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TimeEndMaterialCollectionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TimeBeginMaterialCollectionVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // IdInMISLabel
            // 
            this.IdInMISLabel.AutoSize = true;
            this.IdInMISLabel.BackColor = System.Drawing.Color.Transparent;
            this.IdInMISLabel.Location = new System.Drawing.Point(12, 85);
            this.IdInMISLabel.Name = "IdInMISLabel";
            this.IdInMISLabel.Size = new System.Drawing.Size(377, 13);
            this.IdInMISLabel.TabIndex = 2;
            this.IdInMISLabel.Text = "Уникальный идентификатор взятого материала в МИС или тест-бланка:";
            // 
            // EhrRus72QGP117QFLabel
            // 
            this.EhrRus72QGP117QFLabel.AutoSize = true;
            this.EhrRus72QGP117QFLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus72QGP117QFLabel.Location = new System.Drawing.Point(12, 110);
            this.EhrRus72QGP117QFLabel.Name = "EhrRus72QGP117QFLabel";
            this.EhrRus72QGP117QFLabel.Size = new System.Drawing.Size(218, 13);
            this.EhrRus72QGP117QFLabel.TabIndex = 4;
            this.EhrRus72QGP117QFLabel.Text = "Информация о материале исследования:";
            // 
            // EhrRusVaos4c45slLabel
            // 
            this.EhrRusVaos4c45slLabel.AutoSize = true;
            this.EhrRusVaos4c45slLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVaos4c45slLabel.Location = new System.Drawing.Point(12, 135);
            this.EhrRusVaos4c45slLabel.Name = "EhrRusVaos4c45slLabel";
            this.EhrRusVaos4c45slLabel.Size = new System.Drawing.Size(194, 13);
            this.EhrRusVaos4c45slLabel.TabIndex = 6;
            this.EhrRusVaos4c45slLabel.Text = "Уточнение места взятия материала:";
            // 
            // EhrRusDgu0h3gbk1Label
            // 
            this.EhrRusDgu0h3gbk1Label.AutoSize = true;
            this.EhrRusDgu0h3gbk1Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusDgu0h3gbk1Label.Location = new System.Drawing.Point(12, 160);
            this.EhrRusDgu0h3gbk1Label.Name = "EhrRusDgu0h3gbk1Label";
            this.EhrRusDgu0h3gbk1Label.Size = new System.Drawing.Size(78, 13);
            this.EhrRusDgu0h3gbk1Label.TabIndex = 8;
            this.EhrRusDgu0h3gbk1Label.Text = "Локализация:";
            // 
            // EhrRusHernvl27b8Label
            // 
            this.EhrRusHernvl27b8Label.AutoSize = true;
            this.EhrRusHernvl27b8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHernvl27b8Label.Location = new System.Drawing.Point(12, 185);
            this.EhrRusHernvl27b8Label.Name = "EhrRusHernvl27b8Label";
            this.EhrRusHernvl27b8Label.Size = new System.Drawing.Size(88, 13);
            this.EhrRusHernvl27b8Label.TabIndex = 10;
            this.EhrRusHernvl27b8Label.Text = "Латеральность:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 213);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(145, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 12;
            this.EhrRusS0JLHGTLBJLabel.Text = "Кол-во взятого материала:";
            // 
            // CdaSpecimensRouttodiagPostLinksLabel
            // 
            this.CdaSpecimensRouttodiagPostLinksLabel.AutoSize = true;
            this.CdaSpecimensRouttodiagPostLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaSpecimensRouttodiagPostLinksLabel.Location = new System.Drawing.Point(12, 235);
            this.CdaSpecimensRouttodiagPostLinksLabel.Name = "CdaSpecimensRouttodiagPostLinksLabel";
            this.CdaSpecimensRouttodiagPostLinksLabel.Size = new System.Drawing.Size(409, 13);
            this.CdaSpecimensRouttodiagPostLinksLabel.TabIndex = 14;
            this.CdaSpecimensRouttodiagPostLinksLabel.Text = "Медицинские работники, осуществившие забор материала для исследования:";
            // 
            // EhrRus2d47t0ffegLabel
            // 
            this.EhrRus2d47t0ffegLabel.AutoSize = true;
            this.EhrRus2d47t0ffegLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus2d47t0ffegLabel.Location = new System.Drawing.Point(12, 360);
            this.EhrRus2d47t0ffegLabel.Name = "EhrRus2d47t0ffegLabel";
            this.EhrRus2d47t0ffegLabel.Size = new System.Drawing.Size(143, 13);
            this.EhrRus2d47t0ffegLabel.TabIndex = 16;
            this.EhrRus2d47t0ffegLabel.Text = "Способ взятия материала:";
            // 
            // DateBeginMaterialCollectionVCLibDateBox
            // 
            this.DateBeginMaterialCollectionVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateBeginMaterialCollectionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateBeginMaterialCollectionVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginMaterialCollectionVCLibDateBox.Location = new System.Drawing.Point(39, 21);
            this.DateBeginMaterialCollectionVCLibDateBox.Name = "DateBeginMaterialCollectionVCLibDateBox";
            this.DateBeginMaterialCollectionVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.DateBeginMaterialCollectionVCLibDateBox.TabIndex = 1;
            this.DateBeginMaterialCollectionVCLibDateBox.OnEdited += new System.EventHandler(this.DateBeginMaterialCollectionVCLibDateBox_OnEdited);
            // 
            // IdInMISDbcTextBox
            // 
            this.IdInMISDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IdInMISDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdInMISDbcTextBox.Location = new System.Drawing.Point(424, 85);
            this.IdInMISDbcTextBox.Name = "IdInMISDbcTextBox";
            this.IdInMISDbcTextBox.Size = new System.Drawing.Size(94, 20);
            this.IdInMISDbcTextBox.TabIndex = 3;
            // 
            // EhrRus72QGP117QFVCLibLinkBox
            // 
            this.EhrRus72QGP117QFVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus72QGP117QFVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus72QGP117QFVCLibLinkBox.EnteredText = "";
            this.EhrRus72QGP117QFVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRus72QGP117QFVCLibLinkBox.Location = new System.Drawing.Point(253, 110);
            this.EhrRus72QGP117QFVCLibLinkBox.Name = "EhrRus72QGP117QFVCLibLinkBox";
            this.EhrRus72QGP117QFVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
            this.EhrRus72QGP117QFVCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusVaos4c45slVCLibLinkBox
            // 
            this.EhrRusVaos4c45slVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusVaos4c45slVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusVaos4c45slVCLibLinkBox.EnteredText = "";
            this.EhrRusVaos4c45slVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusVaos4c45slVCLibLinkBox.Location = new System.Drawing.Point(253, 135);
            this.EhrRusVaos4c45slVCLibLinkBox.Name = "EhrRusVaos4c45slVCLibLinkBox";
            this.EhrRusVaos4c45slVCLibLinkBox.Size = new System.Drawing.Size(265, 20);
            this.EhrRusVaos4c45slVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRusDgu0h3gbk1VCLibLinkBox
            // 
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusDgu0h3gbk1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusDgu0h3gbk1VCLibLinkBox.EnteredText = "";
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Location = new System.Drawing.Point(253, 160);
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Name = "EhrRusDgu0h3gbk1VCLibLinkBox";
            this.EhrRusDgu0h3gbk1VCLibLinkBox.Size = new System.Drawing.Size(265, 20);
            this.EhrRusDgu0h3gbk1VCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusHernvl27b8VCLibLinkBox
            // 
            this.EhrRusHernvl27b8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusHernvl27b8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusHernvl27b8VCLibLinkBox.EnteredText = "";
            this.EhrRusHernvl27b8VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusHernvl27b8VCLibLinkBox.Location = new System.Drawing.Point(253, 185);
            this.EhrRusHernvl27b8VCLibLinkBox.Name = "EhrRusHernvl27b8VCLibLinkBox";
            this.EhrRusHernvl27b8VCLibLinkBox.Size = new System.Drawing.Size(265, 20);
            this.EhrRusHernvl27b8VCLibLinkBox.TabIndex = 11;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(408, 211);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(110, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 13;
            // 
            // CdaSpecimensRouttodiagPostLinksDbcListView2
            // 
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.ForceReadOnly = false;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.FullRowSelect = true;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.GridLines = true;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.HideSelection = false;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.Location = new System.Drawing.Point(15, 254);
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.Name = "CdaSpecimensRouttodiagPostLinksDbcListView2";
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.SelectedObject = null;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.ShowItemToolTips = true;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.Size = new System.Drawing.Size(503, 100);
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.StyleType = null;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.TabIndex = 15;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaSpecimensRouttodiagPostLinksDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaSpecimensRouttodiagPostLinksDbcListView2_OnAdd);
            // 
            // EhrRus2d47t0ffegVCLibLinkBox
            // 
            this.EhrRus2d47t0ffegVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus2d47t0ffegVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus2d47t0ffegVCLibLinkBox.EnteredText = "";
            this.EhrRus2d47t0ffegVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.EhrRus2d47t0ffegVCLibLinkBox.Location = new System.Drawing.Point(175, 360);
            this.EhrRus2d47t0ffegVCLibLinkBox.Name = "EhrRus2d47t0ffegVCLibLinkBox";
            this.EhrRus2d47t0ffegVCLibLinkBox.Size = new System.Drawing.Size(343, 20);
            this.EhrRus2d47t0ffegVCLibLinkBox.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(275, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Единицы измерения:";
            // 
            // CountMaterialTakenDbcNumBox
            // 
            this.CountMaterialTakenDbcNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CountMaterialTakenDbcNumBox.Location = new System.Drawing.Point(174, 211);
            this.CountMaterialTakenDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CountMaterialTakenDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CountMaterialTakenDbcNumBox.Name = "CountMaterialTakenDbcNumBox";
            this.CountMaterialTakenDbcNumBox.Size = new System.Drawing.Size(84, 20);
            this.CountMaterialTakenDbcNumBox.TabIndex = 19;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.DateEndMaterialCollectionVCLibDateBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TimeEndMaterialCollectionVCLibDateBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.DateBeginMaterialCollectionVCLibDateBox);
            this.groupBox1.Controls.Add(this.TimeBeginMaterialCollectionVCLibDateBox);
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(503, 55);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Дата и время взятия материала";
            // 
            // DateEndMaterialCollectionVCLibDateBox
            // 
            this.DateEndMaterialCollectionVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateEndMaterialCollectionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateEndMaterialCollectionVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndMaterialCollectionVCLibDateBox.Location = new System.Drawing.Point(290, 21);
            this.DateEndMaterialCollectionVCLibDateBox.Name = "DateEndMaterialCollectionVCLibDateBox";
            this.DateEndMaterialCollectionVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.DateEndMaterialCollectionVCLibDateBox.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(259, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "до:";
            // 
            // TimeEndMaterialCollectionVCLibDateBox
            // 
            this.TimeEndMaterialCollectionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeEndMaterialCollectionVCLibDateBox.ButtonVisible = false;
            this.TimeEndMaterialCollectionVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeEndMaterialCollectionVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeEndMaterialCollectionVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.TimeEndMaterialCollectionVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TimeEndMaterialCollectionVCLibDateBox.Location = new System.Drawing.Point(409, 21);
            this.TimeEndMaterialCollectionVCLibDateBox.Name = "TimeEndMaterialCollectionVCLibDateBox";
            this.TimeEndMaterialCollectionVCLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.TimeEndMaterialCollectionVCLibDateBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "от:";
            // 
            // TimeBeginMaterialCollectionVCLibDateBox
            // 
            this.TimeBeginMaterialCollectionVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeBeginMaterialCollectionVCLibDateBox.ButtonVisible = false;
            this.TimeBeginMaterialCollectionVCLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeBeginMaterialCollectionVCLibDateBox.EditTextInShortDateFromat = true;
            this.TimeBeginMaterialCollectionVCLibDateBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F);
            this.TimeBeginMaterialCollectionVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TimeBeginMaterialCollectionVCLibDateBox.Location = new System.Drawing.Point(158, 21);
            this.TimeBeginMaterialCollectionVCLibDateBox.Name = "TimeBeginMaterialCollectionVCLibDateBox";
            this.TimeBeginMaterialCollectionVCLibDateBox.Size = new System.Drawing.Size(76, 20);
            this.TimeBeginMaterialCollectionVCLibDateBox.TabIndex = 3;
            // 
            // CdaSpecimensRouttodiagForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CountMaterialTakenDbcNumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.IdInMISLabel);
            this.Controls.Add(this.IdInMISDbcTextBox);
            this.Controls.Add(this.EhrRus72QGP117QFLabel);
            this.Controls.Add(this.EhrRus72QGP117QFVCLibLinkBox);
            this.Controls.Add(this.EhrRusVaos4c45slLabel);
            this.Controls.Add(this.EhrRusVaos4c45slVCLibLinkBox);
            this.Controls.Add(this.EhrRusDgu0h3gbk1Label);
            this.Controls.Add(this.EhrRusDgu0h3gbk1VCLibLinkBox);
            this.Controls.Add(this.EhrRusHernvl27b8Label);
            this.Controls.Add(this.EhrRusHernvl27b8VCLibLinkBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.CdaSpecimensRouttodiagPostLinksLabel);
            this.Controls.Add(this.CdaSpecimensRouttodiagPostLinksDbcListView2);
            this.Controls.Add(this.EhrRus2d47t0ffegLabel);
            this.Controls.Add(this.EhrRus2d47t0ffegVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(622, 539);
            this.Name = "CdaSpecimensRouttodiagForm";
            this.Size = new System.Drawing.Size(532, 399);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox DateBeginMaterialCollectionVCLibDateBox;
        private PriteTra.UI.DbcTextBox IdInMISDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus72QGP117QFVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusVaos4c45slVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusDgu0h3gbk1VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusHernvl27b8VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaSpecimensRouttodiagPostLinksDbcListView2;
        private PriteTra.UI.VCLibLinkBox EhrRus2d47t0ffegVCLibLinkBox;
        private System.Windows.Forms.Label IdInMISLabel;
        private System.Windows.Forms.Label EhrRus72QGP117QFLabel;
        private System.Windows.Forms.Label EhrRusVaos4c45slLabel;
        private System.Windows.Forms.Label EhrRusDgu0h3gbk1Label;
        private System.Windows.Forms.Label EhrRusHernvl27b8Label;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label CdaSpecimensRouttodiagPostLinksLabel;
        private System.Windows.Forms.Label EhrRus2d47t0ffegLabel;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcNumBox CountMaterialTakenDbcNumBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox TimeBeginMaterialCollectionVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndMaterialCollectionVCLibDateBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox TimeEndMaterialCollectionVCLibDateBox;
    }
}
