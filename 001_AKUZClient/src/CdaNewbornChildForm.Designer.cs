using System.Windows.Forms;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    partial class CdaNewbornChildForm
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
            this.EhrRusNb5m9balpiLabel = new System.Windows.Forms.Label();
            this.SurnameLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.MiddleNameLabel = new System.Windows.Forms.Label();
            this.EhrRusC51007Label = new System.Windows.Forms.Label();
            this.DateBirthLabel = new System.Windows.Forms.Label();
            this.EhrRusHvp675Label = new System.Windows.Forms.Label();
            this.EhrRusFrn367Label = new System.Windows.Forms.Label();
            this.EhrRus2pgin0j8k4Label = new System.Windows.Forms.Label();
            this.EhrRusC43011Label = new System.Windows.Forms.Label();
            this.DateCordCrossingLabel = new System.Windows.Forms.Label();
            this.EhrRusFrn430Label = new System.Windows.Forms.Label();
            this.CdaVitalParamsNewbornLabel = new System.Windows.Forms.Label();
            this.CdaObjAssessmentNewbornLabel = new System.Windows.Forms.Label();
            this.EhrRusNb5m9balpiVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SurnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MiddleNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC51007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateBirthVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusFrn367VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus2pgin0j8k4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC43011VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusFrn430VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateCordCrossingVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.button2Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button2Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.TimeCordCrossingVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusNb5m9balpiLabel
            // 
            this.EhrRusNb5m9balpiLabel.AutoSize = true;
            this.EhrRusNb5m9balpiLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNb5m9balpiLabel.Location = new System.Drawing.Point(12, 12);
            this.EhrRusNb5m9balpiLabel.Name = "EhrRusNb5m9balpiLabel";
            this.EhrRusNb5m9balpiLabel.Size = new System.Drawing.Size(127, 13);
            this.EhrRusNb5m9balpiLabel.TabIndex = 2;
            this.EhrRusNb5m9balpiLabel.Text = "Тип родственной связи";
            // 
            // SurnameLabel
            // 
            this.SurnameLabel.AutoSize = true;
            this.SurnameLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurnameLabel.Location = new System.Drawing.Point(7, 21);
            this.SurnameLabel.Name = "SurnameLabel";
            this.SurnameLabel.Size = new System.Drawing.Size(56, 13);
            this.SurnameLabel.TabIndex = 4;
            this.SurnameLabel.Text = "Фамилия";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Location = new System.Drawing.Point(232, 22);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(29, 13);
            this.NameLabel.TabIndex = 6;
            this.NameLabel.Text = "Имя";
            // 
            // MiddleNameLabel
            // 
            this.MiddleNameLabel.AutoSize = true;
            this.MiddleNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.MiddleNameLabel.Location = new System.Drawing.Point(419, 22);
            this.MiddleNameLabel.Name = "MiddleNameLabel";
            this.MiddleNameLabel.Size = new System.Drawing.Size(54, 13);
            this.MiddleNameLabel.TabIndex = 8;
            this.MiddleNameLabel.Text = "Отчество";
            // 
            // EhrRusC51007Label
            // 
            this.EhrRusC51007Label.AutoSize = true;
            this.EhrRusC51007Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC51007Label.Location = new System.Drawing.Point(7, 47);
            this.EhrRusC51007Label.Name = "EhrRusC51007Label";
            this.EhrRusC51007Label.Size = new System.Drawing.Size(27, 13);
            this.EhrRusC51007Label.TabIndex = 10;
            this.EhrRusC51007Label.Text = "Пол";
            // 
            // DateBirthLabel
            // 
            this.DateBirthLabel.AutoSize = true;
            this.DateBirthLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateBirthLabel.Location = new System.Drawing.Point(240, 47);
            this.DateBirthLabel.Name = "DateBirthLabel";
            this.DateBirthLabel.Size = new System.Drawing.Size(86, 13);
            this.DateBirthLabel.TabIndex = 12;
            this.DateBirthLabel.Text = "Дата рождения";
            // 
            // EhrRusHvp675Label
            // 
            this.EhrRusHvp675Label.AutoSize = true;
            this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHvp675Label.Location = new System.Drawing.Point(12, 122);
            this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
            this.EhrRusHvp675Label.Size = new System.Drawing.Size(122, 13);
            this.EhrRusHvp675Label.TabIndex = 14;
            this.EhrRusHvp675Label.Text = "Исходы беременности";
            // 
            // EhrRusFrn367Label
            // 
            this.EhrRusFrn367Label.AutoSize = true;
            this.EhrRusFrn367Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusFrn367Label.Location = new System.Drawing.Point(12, 148);
            this.EhrRusFrn367Label.Name = "EhrRusFrn367Label";
            this.EhrRusFrn367Label.Size = new System.Drawing.Size(224, 13);
            this.EhrRusFrn367Label.TabIndex = 16;
            this.EhrRusFrn367Label.Text = "Порядковый номер ребенка у беременной";
            // 
            // EhrRus2pgin0j8k4Label
            // 
            this.EhrRus2pgin0j8k4Label.AutoSize = true;
            this.EhrRus2pgin0j8k4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus2pgin0j8k4Label.Location = new System.Drawing.Point(12, 174);
            this.EhrRus2pgin0j8k4Label.Name = "EhrRus2pgin0j8k4Label";
            this.EhrRus2pgin0j8k4Label.Size = new System.Drawing.Size(158, 13);
            this.EhrRus2pgin0j8k4Label.TabIndex = 18;
            this.EhrRus2pgin0j8k4Label.Text = "Тип места рождения ребёнка";
            // 
            // EhrRusC43011Label
            // 
            this.EhrRusC43011Label.AutoSize = true;
            this.EhrRusC43011Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC43011Label.Location = new System.Drawing.Point(368, 174);
            this.EhrRusC43011Label.Name = "EhrRusC43011Label";
            this.EhrRusC43011Label.Size = new System.Drawing.Size(149, 13);
            this.EhrRusC43011Label.TabIndex = 20;
            this.EhrRusC43011Label.Text = "Состояние новорожденного";
            // 
            // DateCordCrossingLabel
            // 
            this.DateCordCrossingLabel.AutoSize = true;
            this.DateCordCrossingLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateCordCrossingLabel.Location = new System.Drawing.Point(316, 12);
            this.DateCordCrossingLabel.Name = "DateCordCrossingLabel";
            this.DateCordCrossingLabel.Size = new System.Drawing.Size(153, 13);
            this.DateCordCrossingLabel.TabIndex = 22;
            this.DateCordCrossingLabel.Text = "Дата пересечения пуповины";
            // 
            // EhrRusFrn430Label
            // 
            this.EhrRusFrn430Label.AutoSize = true;
            this.EhrRusFrn430Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusFrn430Label.Location = new System.Drawing.Point(368, 149);
            this.EhrRusFrn430Label.Name = "EhrRusFrn430Label";
            this.EhrRusFrn430Label.Size = new System.Drawing.Size(141, 13);
            this.EhrRusFrn430Label.TabIndex = 26;
            this.EhrRusFrn430Label.Text = "Способы родоразрешения";
            // 
            // CdaVitalParamsNewbornLabel
            // 
            this.CdaVitalParamsNewbornLabel.AutoSize = true;
            this.CdaVitalParamsNewbornLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaVitalParamsNewbornLabel.Location = new System.Drawing.Point(12, 202);
            this.CdaVitalParamsNewbornLabel.Name = "CdaVitalParamsNewbornLabel";
            this.CdaVitalParamsNewbornLabel.Size = new System.Drawing.Size(262, 13);
            this.CdaVitalParamsNewbornLabel.TabIndex = 28;
            this.CdaVitalParamsNewbornLabel.Text = "ВИТАЛЬНЫЕ ПАРАМЕТРЫ НОВОРОЖДЕННОГО";
            // 
            // CdaObjAssessmentNewbornLabel
            // 
            this.CdaObjAssessmentNewbornLabel.AutoSize = true;
            this.CdaObjAssessmentNewbornLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaObjAssessmentNewbornLabel.Location = new System.Drawing.Point(12, 231);
            this.CdaObjAssessmentNewbornLabel.Name = "CdaObjAssessmentNewbornLabel";
            this.CdaObjAssessmentNewbornLabel.Size = new System.Drawing.Size(269, 13);
            this.CdaObjAssessmentNewbornLabel.TabIndex = 30;
            this.CdaObjAssessmentNewbornLabel.Text = "ОБЪЕКТИВИЗИРОВАННАЯ ОЦЕНКА СОСТОЯНИЯ";
            // 
            // EhrRusNb5m9balpiVCLibLinkBox
            // 
            this.EhrRusNb5m9balpiVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNb5m9balpiVCLibLinkBox.EnteredText = "";
            this.EhrRusNb5m9balpiVCLibLinkBox.Location = new System.Drawing.Point(145, 9);
            this.EhrRusNb5m9balpiVCLibLinkBox.Name = "EhrRusNb5m9balpiVCLibLinkBox";
            this.EhrRusNb5m9balpiVCLibLinkBox.Size = new System.Drawing.Size(163, 20);
            this.EhrRusNb5m9balpiVCLibLinkBox.TabIndex = 3;
            // 
            // SurnameDbcTextBox
            // 
            this.SurnameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurnameDbcTextBox.Location = new System.Drawing.Point(69, 18);
            this.SurnameDbcTextBox.Name = "SurnameDbcTextBox";
            this.SurnameDbcTextBox.Size = new System.Drawing.Size(151, 20);
            this.SurnameDbcTextBox.TabIndex = 5;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameDbcTextBox.Location = new System.Drawing.Point(267, 19);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(144, 20);
            this.NameDbcTextBox.TabIndex = 7;
            // 
            // MiddleNameDbcTextBox
            // 
            this.MiddleNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MiddleNameDbcTextBox.Location = new System.Drawing.Point(479, 19);
            this.MiddleNameDbcTextBox.Name = "MiddleNameDbcTextBox";
            this.MiddleNameDbcTextBox.Size = new System.Drawing.Size(158, 20);
            this.MiddleNameDbcTextBox.TabIndex = 9;
            // 
            // EhrRusC51007VCLibLinkBox
            // 
            this.EhrRusC51007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC51007VCLibLinkBox.EnteredText = "";
            this.EhrRusC51007VCLibLinkBox.Location = new System.Drawing.Point(69, 44);
            this.EhrRusC51007VCLibLinkBox.Name = "EhrRusC51007VCLibLinkBox";
            this.EhrRusC51007VCLibLinkBox.Size = new System.Drawing.Size(151, 20);
            this.EhrRusC51007VCLibLinkBox.TabIndex = 11;
            // 
            // DateBirthVCLibDateBox
            // 
            this.DateBirthVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateBirthVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBirthVCLibDateBox.Location = new System.Drawing.Point(334, 44);
            this.DateBirthVCLibDateBox.Name = "DateBirthVCLibDateBox";
            this.DateBirthVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBirthVCLibDateBox.TabIndex = 13;
            // 
            // EhrRusHvp675VCLibLinkBox
            // 
            this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
            this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(140, 119);
            this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
            this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(528, 20);
            this.EhrRusHvp675VCLibLinkBox.TabIndex = 15;
            // 
            // EhrRusFrn367VCLibLinkBox
            // 
            this.EhrRusFrn367VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusFrn367VCLibLinkBox.EnteredText = "";
            this.EhrRusFrn367VCLibLinkBox.Location = new System.Drawing.Point(242, 145);
            this.EhrRusFrn367VCLibLinkBox.Name = "EhrRusFrn367VCLibLinkBox";
            this.EhrRusFrn367VCLibLinkBox.Size = new System.Drawing.Size(118, 20);
            this.EhrRusFrn367VCLibLinkBox.TabIndex = 17;
            // 
            // EhrRus2pgin0j8k4VCLibLinkBox
            // 
            this.EhrRus2pgin0j8k4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus2pgin0j8k4VCLibLinkBox.EnteredText = "";
            this.EhrRus2pgin0j8k4VCLibLinkBox.Location = new System.Drawing.Point(181, 171);
            this.EhrRus2pgin0j8k4VCLibLinkBox.Name = "EhrRus2pgin0j8k4VCLibLinkBox";
            this.EhrRus2pgin0j8k4VCLibLinkBox.Size = new System.Drawing.Size(179, 20);
            this.EhrRus2pgin0j8k4VCLibLinkBox.TabIndex = 19;
            // 
            // EhrRusC43011VCLibLinkBox
            // 
            this.EhrRusC43011VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC43011VCLibLinkBox.EnteredText = "";
            this.EhrRusC43011VCLibLinkBox.Location = new System.Drawing.Point(523, 171);
            this.EhrRusC43011VCLibLinkBox.Name = "EhrRusC43011VCLibLinkBox";
            this.EhrRusC43011VCLibLinkBox.Size = new System.Drawing.Size(145, 20);
            this.EhrRusC43011VCLibLinkBox.TabIndex = 21;
            // 
            // EhrRusFrn430VCLibLinkBox
            // 
            this.EhrRusFrn430VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusFrn430VCLibLinkBox.EnteredText = "";
            this.EhrRusFrn430VCLibLinkBox.Location = new System.Drawing.Point(515, 145);
            this.EhrRusFrn430VCLibLinkBox.Name = "EhrRusFrn430VCLibLinkBox";
            this.EhrRusFrn430VCLibLinkBox.Size = new System.Drawing.Size(153, 20);
            this.EhrRusFrn430VCLibLinkBox.TabIndex = 27;
            // 
            // DateCordCrossingVcLibDateBox
            // 
            this.DateCordCrossingVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DateCordCrossingVcLibDateBox.EditTextInShortDateFromat = true;
            this.DateCordCrossingVcLibDateBox.Location = new System.Drawing.Point(475, 9);
            this.DateCordCrossingVcLibDateBox.Name = "DateCordCrossingVcLibDateBox";
            this.DateCordCrossingVcLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateCordCrossingVcLibDateBox.TabIndex = 31;
            this.DateCordCrossingVcLibDateBox.OnEdited += new System.EventHandler(this.DateCordCrossingVcLibDateBox_OnEdited);
            // 
            // button1Delete
            // 
            this.button1Delete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button1Delete.BackColor = System.Drawing.Color.White;
            this.button1Delete.CornerRadius = 1;
            this.button1Delete.Enabled = false;
            this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button1Delete.Location = new System.Drawing.Point(389, 199);
            this.button1Delete.Name = "button1Delete";
            this.button1Delete.Size = new System.Drawing.Size(30, 23);
            this.button1Delete.TabIndex = 82;
            this.button1Delete.Tag = "";
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.button1Delete_Click);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(308, 199);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 81;
            this.button1Add.Tag = "";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.button1Add_Click);
            // 
            // button2Delete
            // 
            this.button2Delete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button2Delete.BackColor = System.Drawing.Color.White;
            this.button2Delete.CornerRadius = 1;
            this.button2Delete.Enabled = false;
            this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.button2Delete.Location = new System.Drawing.Point(389, 228);
            this.button2Delete.Name = "button2Delete";
            this.button2Delete.Size = new System.Drawing.Size(30, 23);
            this.button2Delete.TabIndex = 84;
            this.button2Delete.Tag = "";
            this.button2Delete.Text = " ";
            this.button2Delete.Click += new System.EventHandler(this.cdaDeleteButton1_Click);
            // 
            // button2Add
            // 
            this.button2Add.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button2Add.BackColor = System.Drawing.Color.White;
            this.button2Add.CornerRadius = 1;
            this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button2Add.Location = new System.Drawing.Point(308, 228);
            this.button2Add.Name = "button2Add";
            this.button2Add.Size = new System.Drawing.Size(75, 23);
            this.button2Add.TabIndex = 83;
            this.button2Add.Tag = "";
            this.button2Add.Text = "Добавить";
            this.button2Add.Click += new System.EventHandler(this.cdaAddButton1_Click);
            // 
            // TimeCordCrossingVcLibDateBox
            // 
            this.TimeCordCrossingVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeCordCrossingVcLibDateBox.ButtonVisible = false;
            this.TimeCordCrossingVcLibDateBox.DateTimeFormat = "HH:mm";
            this.TimeCordCrossingVcLibDateBox.EditTextInShortDateFromat = true;
            this.TimeCordCrossingVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
            this.TimeCordCrossingVcLibDateBox.Location = new System.Drawing.Point(603, 9);
            this.TimeCordCrossingVcLibDateBox.Name = "TimeCordCrossingVcLibDateBox";
            this.TimeCordCrossingVcLibDateBox.Size = new System.Drawing.Size(65, 20);
            this.TimeCordCrossingVcLibDateBox.TabIndex = 85;
            this.TimeCordCrossingVcLibDateBox.OnEdited += new System.EventHandler(this.TimeCordCrossingVcLibDateBox_OnEdited);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.NameDbcTextBox);
            this.groupBox1.Controls.Add(this.MiddleNameDbcTextBox);
            this.groupBox1.Controls.Add(this.MiddleNameLabel);
            this.groupBox1.Controls.Add(this.NameLabel);
            this.groupBox1.Controls.Add(this.SurnameDbcTextBox);
            this.groupBox1.Controls.Add(this.SurnameLabel);
            this.groupBox1.Controls.Add(this.EhrRusC51007VCLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRusC51007Label);
            this.groupBox1.Controls.Add(this.DateBirthVCLibDateBox);
            this.groupBox1.Controls.Add(this.DateBirthLabel);
            this.groupBox1.Location = new System.Drawing.Point(15, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(653, 78);
            this.groupBox1.TabIndex = 86;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Новорожденный";
            // 
            // CdaNewbornChildForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TimeCordCrossingVcLibDateBox);
            this.Controls.Add(this.button2Delete);
            this.Controls.Add(this.button2Add);
            this.Controls.Add(this.button1Delete);
            this.Controls.Add(this.button1Add);
            this.Controls.Add(this.DateCordCrossingVcLibDateBox);
            this.Controls.Add(this.EhrRusNb5m9balpiLabel);
            this.Controls.Add(this.EhrRusNb5m9balpiVCLibLinkBox);
            this.Controls.Add(this.EhrRusHvp675Label);
            this.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
            this.Controls.Add(this.EhrRusFrn367Label);
            this.Controls.Add(this.EhrRusFrn367VCLibLinkBox);
            this.Controls.Add(this.EhrRus2pgin0j8k4Label);
            this.Controls.Add(this.EhrRus2pgin0j8k4VCLibLinkBox);
            this.Controls.Add(this.EhrRusC43011Label);
            this.Controls.Add(this.EhrRusC43011VCLibLinkBox);
            this.Controls.Add(this.DateCordCrossingLabel);
            this.Controls.Add(this.EhrRusFrn430Label);
            this.Controls.Add(this.EhrRusFrn430VCLibLinkBox);
            this.Controls.Add(this.CdaVitalParamsNewbornLabel);
            this.Controls.Add(this.CdaObjAssessmentNewbornLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(682, 266);
            this.MinimumSize = new System.Drawing.Size(682, 266);
            this.Name = "CdaNewbornChildForm";
            this.Size = new System.Drawing.Size(682, 266);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        //## Поля #################################################################

        private PriteTra.UI.VCLibLinkBox EhrRusNb5m9balpiVCLibLinkBox;

        private PriteTra.UI.DbcTextBox SurnameDbcTextBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox MiddleNameDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC51007VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateBirthVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;

        private PriteTra.UI.VCLibLinkBox EhrRusFrn367VCLibLinkBox;

        private PriteTra.UI.VCLibLinkBox EhrRus2pgin0j8k4VCLibLinkBox;

        private PriteTra.UI.VCLibLinkBox EhrRusC43011VCLibLinkBox;

        private PriteTra.UI.VCLibLinkBox EhrRusFrn430VCLibLinkBox;

        private System.Windows.Forms.Label EhrRusNb5m9balpiLabel;
        private System.Windows.Forms.Label SurnameLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label MiddleNameLabel;
        private System.Windows.Forms.Label EhrRusC51007Label;
        private System.Windows.Forms.Label DateBirthLabel;
        private System.Windows.Forms.Label EhrRusHvp675Label;
        private System.Windows.Forms.Label EhrRusFrn367Label;
        private System.Windows.Forms.Label EhrRus2pgin0j8k4Label;
        private System.Windows.Forms.Label EhrRusC43011Label;
        private System.Windows.Forms.Label DateCordCrossingLabel;
        private System.Windows.Forms.Label EhrRusFrn430Label;
        private System.Windows.Forms.Label CdaVitalParamsNewbornLabel;
        private System.Windows.Forms.Label CdaObjAssessmentNewbornLabel;
        private PriteTra.UI.VCLibDateBox DateCordCrossingVcLibDateBox;
        private CustomControls.CDADeleteButton button1Delete;
        private CustomControls.CDAAddButton button1Add;
        private CustomControls.CDADeleteButton button2Delete;
        private CustomControls.CDAAddButton button2Add;
        private PriteTra.UI.VCLibDateBox TimeCordCrossingVcLibDateBox;
        private GroupBox groupBox1;
    }
}
