namespace AKUZ.Client
{
    partial class CdaSectionDocinfoDispanserisationForm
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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.HealthGroupLabel = new System.Windows.Forms.Label();
            this.DispanserisationStatusLabel = new System.Windows.Forms.Label();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.DispanserisationStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusA1RFUQ5VKIVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusAr3qtvpd7oVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk470VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.EhrRusC42001LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.EhrRusH10oavsrr4LinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FIASCityLabel = new System.Windows.Forms.Label();
            this.FIASCityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FIASStreetLabel = new System.Windows.Forms.Label();
            this.FIASStreetVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FIASHouseLabel = new System.Windows.Forms.Label();
            this.FIASHouseVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RegionObjLabel = new System.Windows.Forms.Label();
            this.RegionObjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.HealthGroupVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FIASCity_IDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FIASStreet_IDDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FIASHouse_IDDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // HealthGroupLabel
            // 
            this.HealthGroupLabel.AutoSize = true;
            this.HealthGroupLabel.Location = new System.Drawing.Point(13, 12);
            this.HealthGroupLabel.Name = "HealthGroupLabel";
            this.HealthGroupLabel.Size = new System.Drawing.Size(98, 13);
            this.HealthGroupLabel.TabIndex = 7;
            this.HealthGroupLabel.Text = "Группы здоровья:";
            // 
            // DispanserisationStatusLabel
            // 
            this.DispanserisationStatusLabel.AutoSize = true;
            this.DispanserisationStatusLabel.Location = new System.Drawing.Point(13, 37);
            this.DispanserisationStatusLabel.Name = "DispanserisationStatusLabel";
            this.DispanserisationStatusLabel.Size = new System.Drawing.Size(189, 13);
            this.DispanserisationStatusLabel.TabIndex = 8;
            this.DispanserisationStatusLabel.Text = "Статус диспансерного наблюдения:";
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(13, 62);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(74, 13);
            this.DateBeginLabel.TabIndex = 9;
            this.DateBeginLabel.Text = "Дата начала:";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(13, 87);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(101, 13);
            this.DateEndLabel.TabIndex = 10;
            this.DateEndLabel.Text = "Дата завершения:";
            // 
            // DispanserisationStatusDbcComboBoxTbl
            // 
            this.DispanserisationStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DispanserisationStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DispanserisationStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.DispanserisationStatusDbcComboBoxTbl.Location = new System.Drawing.Point(278, 37);
            this.DispanserisationStatusDbcComboBoxTbl.Name = "DispanserisationStatusDbcComboBoxTbl";
            this.DispanserisationStatusDbcComboBoxTbl.Size = new System.Drawing.Size(255, 21);
            this.DispanserisationStatusDbcComboBoxTbl.TabIndex = 1;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(278, 62);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.TabIndex = 2;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(278, 87);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusA1RFUQ5VKIVCLibLinkBox
            // 
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.EnteredText = "";
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.Location = new System.Drawing.Point(278, 113);
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.Name = "EhrRusA1RFUQ5VKIVCLibLinkBox";
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.EhrRusA1RFUQ5VKIVCLibLinkBox.TabIndex = 4;
            // 
            // EhrRusAr3qtvpd7oVCLibLinkBox
            // 
            this.EhrRusAr3qtvpd7oVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusAr3qtvpd7oVCLibLinkBox.EnteredText = "";
            this.EhrRusAr3qtvpd7oVCLibLinkBox.Location = new System.Drawing.Point(278, 139);
            this.EhrRusAr3qtvpd7oVCLibLinkBox.Name = "EhrRusAr3qtvpd7oVCLibLinkBox";
            this.EhrRusAr3qtvpd7oVCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.EhrRusAr3qtvpd7oVCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusPrk470VCLibLinkBox
            // 
            this.EhrRusPrk470VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusPrk470VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk470VCLibLinkBox.Location = new System.Drawing.Point(278, 165);
            this.EhrRusPrk470VCLibLinkBox.Name = "EhrRusPrk470VCLibLinkBox";
            this.EhrRusPrk470VCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.EhrRusPrk470VCLibLinkBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Тип документированного события:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Тип медицинской карты:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(213, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Форма оказания медицинской помощи:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Условия оказания медицинской помощи:";
            // 
            // EhrRusC42001LinkBox
            // 
            this.EhrRusC42001LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001LinkBox.EnteredText = "";
            this.EhrRusC42001LinkBox.Location = new System.Drawing.Point(278, 191);
            this.EhrRusC42001LinkBox.Name = "EhrRusC42001LinkBox";
            this.EhrRusC42001LinkBox.Size = new System.Drawing.Size(255, 20);
            this.EhrRusC42001LinkBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 221);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Виды медицинской помощи:";
            // 
            // EhrRusH10oavsrr4LinkBox
            // 
            this.EhrRusH10oavsrr4LinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusH10oavsrr4LinkBox.EnteredText = "";
            this.EhrRusH10oavsrr4LinkBox.Location = new System.Drawing.Point(278, 217);
            this.EhrRusH10oavsrr4LinkBox.Name = "EhrRusH10oavsrr4LinkBox";
            this.EhrRusH10oavsrr4LinkBox.Size = new System.Drawing.Size(255, 20);
            this.EhrRusH10oavsrr4LinkBox.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.groupBox1.Controls.Add(this.FIASHouse_IDDbcTextBox);
            this.groupBox1.Controls.Add(this.FIASStreet_IDDbcTextBox);
            this.groupBox1.Controls.Add(this.FIASCity_IDDbcTextBox);
            this.groupBox1.Controls.Add(this.FIASCityLabel);
            this.groupBox1.Controls.Add(this.FIASCityVCLibLinkBox);
            this.groupBox1.Controls.Add(this.FIASStreetLabel);
            this.groupBox1.Controls.Add(this.FIASStreetVCLibLinkBox);
            this.groupBox1.Controls.Add(this.FIASHouseLabel);
            this.groupBox1.Controls.Add(this.FIASHouseVCLibLinkBox);
            this.groupBox1.Controls.Add(this.RegionObjLabel);
            this.groupBox1.Controls.Add(this.RegionObjVCLibLinkBox);
            this.groupBox1.Location = new System.Drawing.Point(13, 257);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(618, 128);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Кодирование адреса организации-владельца по ФИАС";
            // 
            // FIASCityLabel
            // 
            this.FIASCityLabel.AutoSize = true;
            this.FIASCityLabel.Location = new System.Drawing.Point(12, 47);
            this.FIASCityLabel.Name = "FIASCityLabel";
            this.FIASCityLabel.Size = new System.Drawing.Size(105, 13);
            this.FIASCityLabel.TabIndex = 7;
            this.FIASCityLabel.Text = "Населенный пункт:";
            // 
            // FIASCityVCLibLinkBox
            // 
            this.FIASCityVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FIASCityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIASCityVCLibLinkBox.EnteredText = "";
            this.FIASCityVCLibLinkBox.Location = new System.Drawing.Point(429, 45);
            this.FIASCityVCLibLinkBox.Name = "FIASCityVCLibLinkBox";
            this.FIASCityVCLibLinkBox.Size = new System.Drawing.Size(183, 20);
            this.FIASCityVCLibLinkBox.TabIndex = 9;
            this.FIASCityVCLibLinkBox.OnEdited += new System.EventHandler(this.FIASCityVCLibLinkBox_OnEdited);
            this.FIASCityVCLibLinkBox.OnSelecting += new System.EventHandler(this.FIASCityVCLibLinkBox_OnSelecting);
            // 
            // FIASStreetLabel
            // 
            this.FIASStreetLabel.AutoSize = true;
            this.FIASStreetLabel.Location = new System.Drawing.Point(12, 70);
            this.FIASStreetLabel.Name = "FIASStreetLabel";
            this.FIASStreetLabel.Size = new System.Drawing.Size(42, 13);
            this.FIASStreetLabel.TabIndex = 10;
            this.FIASStreetLabel.Text = "Улица:";
            // 
            // FIASStreetVCLibLinkBox
            // 
            this.FIASStreetVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FIASStreetVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIASStreetVCLibLinkBox.EnteredText = "";
            this.FIASStreetVCLibLinkBox.Location = new System.Drawing.Point(429, 70);
            this.FIASStreetVCLibLinkBox.Name = "FIASStreetVCLibLinkBox";
            this.FIASStreetVCLibLinkBox.Size = new System.Drawing.Size(183, 20);
            this.FIASStreetVCLibLinkBox.TabIndex = 11;
            this.FIASStreetVCLibLinkBox.OnEdited += new System.EventHandler(this.FIASStreetVCLibLinkBox_OnEdited);
            this.FIASStreetVCLibLinkBox.OnSelecting += new System.EventHandler(this.FIASStreetVCLibLinkBox_OnSelecting);
            // 
            // FIASHouseLabel
            // 
            this.FIASHouseLabel.AutoSize = true;
            this.FIASHouseLabel.Location = new System.Drawing.Point(12, 95);
            this.FIASHouseLabel.Name = "FIASHouseLabel";
            this.FIASHouseLabel.Size = new System.Drawing.Size(33, 13);
            this.FIASHouseLabel.TabIndex = 13;
            this.FIASHouseLabel.Text = "Дом:";
            // 
            // FIASHouseVCLibLinkBox
            // 
            this.FIASHouseVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FIASHouseVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FIASHouseVCLibLinkBox.EnteredText = "";
            this.FIASHouseVCLibLinkBox.Location = new System.Drawing.Point(429, 95);
            this.FIASHouseVCLibLinkBox.Name = "FIASHouseVCLibLinkBox";
            this.FIASHouseVCLibLinkBox.Size = new System.Drawing.Size(183, 20);
            this.FIASHouseVCLibLinkBox.TabIndex = 12;
            this.FIASHouseVCLibLinkBox.OnEdited += new System.EventHandler(this.FIASHouseVCLibLinkBox_OnEdited);
            this.FIASHouseVCLibLinkBox.OnSelecting += new System.EventHandler(this.FIASHouseVCLibLinkBox_OnSelecting);
            // 
            // RegionObjLabel
            // 
            this.RegionObjLabel.AutoSize = true;
            this.RegionObjLabel.Location = new System.Drawing.Point(12, 22);
            this.RegionObjLabel.Name = "RegionObjLabel";
            this.RegionObjLabel.Size = new System.Drawing.Size(81, 13);
            this.RegionObjLabel.TabIndex = 14;
            this.RegionObjLabel.Text = "Субъекты РФ:";
            // 
            // RegionObjVCLibLinkBox
            // 
            this.RegionObjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RegionObjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegionObjVCLibLinkBox.EnteredText = "";
            this.RegionObjVCLibLinkBox.Location = new System.Drawing.Point(252, 19);
            this.RegionObjVCLibLinkBox.Name = "RegionObjVCLibLinkBox";
            this.RegionObjVCLibLinkBox.Size = new System.Drawing.Size(360, 20);
            this.RegionObjVCLibLinkBox.TabIndex = 8;
            // 
            // HealthGroupVCLibLinkBox
            // 
            this.HealthGroupVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HealthGroupVCLibLinkBox.EnteredText = "";
            this.HealthGroupVCLibLinkBox.Location = new System.Drawing.Point(278, 11);
            this.HealthGroupVCLibLinkBox.Name = "HealthGroupVCLibLinkBox";
            this.HealthGroupVCLibLinkBox.Size = new System.Drawing.Size(255, 20);
            this.HealthGroupVCLibLinkBox.TabIndex = 4;
            // 
            // FIASCity_IDDbcTextBox
            // 
            this.FIASCity_IDDbcTextBox.ForceReadOnly = true;
            this.FIASCity_IDDbcTextBox.Location = new System.Drawing.Point(252, 45);
            this.FIASCity_IDDbcTextBox.Name = "FIASCity_IDDbcTextBox";
            this.FIASCity_IDDbcTextBox.Size = new System.Drawing.Size(171, 20);
            this.FIASCity_IDDbcTextBox.TabIndex = 15;
            // 
            // FIASStreet_IDDbcTextBox
            // 
            this.FIASStreet_IDDbcTextBox.ForceReadOnly = true;
            this.FIASStreet_IDDbcTextBox.Location = new System.Drawing.Point(252, 71);
            this.FIASStreet_IDDbcTextBox.Name = "FIASStreet_IDDbcTextBox2";
            this.FIASStreet_IDDbcTextBox.Size = new System.Drawing.Size(171, 20);
            this.FIASStreet_IDDbcTextBox.TabIndex = 15;
            // 
            // FIASHouse_IDDbcTextBox
            // 
            this.FIASHouse_IDDbcTextBox.ForceReadOnly = true;
            this.FIASHouse_IDDbcTextBox.Location = new System.Drawing.Point(252, 95);
            this.FIASHouse_IDDbcTextBox.Name = "FIASHouse_IDDbcTextBox3";
            this.FIASHouse_IDDbcTextBox.Size = new System.Drawing.Size(171, 20);
            this.FIASHouse_IDDbcTextBox.TabIndex = 15;
            // 
            // CdaSectionDocinfoDispanserisationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusH10oavsrr4LinkBox);
            this.Controls.Add(this.EhrRusC42001LinkBox);
            this.Controls.Add(this.EhrRusPrk470VCLibLinkBox);
            this.Controls.Add(this.EhrRusAr3qtvpd7oVCLibLinkBox);
            this.Controls.Add(this.HealthGroupVCLibLinkBox);
            this.Controls.Add(this.EhrRusA1RFUQ5VKIVCLibLinkBox);
            this.Controls.Add(this.HealthGroupLabel);
            this.Controls.Add(this.DispanserisationStatusLabel);
            this.Controls.Add(this.DispanserisationStatusDbcComboBoxTbl);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(634, 399);
            this.MinimumSize = new System.Drawing.Size(634, 399);
            this.Name = "CdaSectionDocinfoDispanserisationForm";
            this.Size = new System.Drawing.Size(634, 399);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private PriteTra.UI.DbcComboBoxTbl DispanserisationStatusDbcComboBoxTbl;
        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private System.Windows.Forms.Label HealthGroupLabel;
        private System.Windows.Forms.Label DispanserisationStatusLabel;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusA1RFUQ5VKIVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusAr3qtvpd7oVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk470VCLibLinkBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001LinkBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibLinkBox EhrRusH10oavsrr4LinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label FIASCityLabel;
        private PriteTra.UI.VCLibLinkBox FIASCityVCLibLinkBox;
        private System.Windows.Forms.Label FIASStreetLabel;
        private PriteTra.UI.VCLibLinkBox FIASStreetVCLibLinkBox;
        private System.Windows.Forms.Label FIASHouseLabel;
        private PriteTra.UI.VCLibLinkBox FIASHouseVCLibLinkBox;
        private System.Windows.Forms.Label RegionObjLabel;
        private PriteTra.UI.VCLibLinkBox RegionObjVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox HealthGroupVCLibLinkBox;
        private PriteTra.UI.DbcTextBox FIASHouse_IDDbcTextBox;
        private PriteTra.UI.DbcTextBox FIASStreet_IDDbcTextBox;
        private PriteTra.UI.DbcTextBox FIASCity_IDDbcTextBox;
    }
        #endregion
}
