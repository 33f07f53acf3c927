namespace AKUZ.Client
{
    partial class CdaSectionCritpercondestRenmezoForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox MedicalCareVCLibDateBox;
        private PriteTra.UI.VCLibDateBox TransmittingInfoVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusC42001Label;
        private System.Windows.Forms.Label MedicalCareDateTimeLabel;
        private System.Windows.Forms.Label TransmittingInfoDateTimeLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label PostLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusL0T0ENKF8HVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusL0T0ENKF8HLabel;
        private PriteTra.UI.DbcTextBox DeathPlaceDescDbcTextBox;
        private System.Windows.Forms.Label DeathPlaceDescLabel;
        private System.Windows.Forms.Label LpuMainToLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainToVCLibLinkBox;
        private PriteTra.UI.DbcCheckBox IsTransportationDbcCheckBox;
        private System.Windows.Forms.Label BranchLabel;
        private PriteTra.UI.VCLibLinkBox BranchVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBcvqu912p4VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusBcvqu912p4Label;
        private System.Windows.Forms.Label EhrRusVfatd3j785Label;
        private PriteTra.UI.VCLibLinkBox EhrRusVfatd3j785VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusLk4apk3pieLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusLk4apk3pieVCLibLinkBox;
        private System.Windows.Forms.Label KASDescLabel;
        private PriteTra.UI.DbcTextBox KASDescDbcTextBox;
        private System.Windows.Forms.Label KASSignDateTimeLabel;
        private PriteTra.UI.VCLibDateBox KASSignVCLibDateBox;
        private System.Windows.Forms.Label ReferenceToEhrRusLk4apk3piesLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;        
        private PriteTra.UI.VCLibDateBox KASSignVcLibTimeBox;
        private PriteTra.UI.VCLibDateBox MedicalCareVcLibTimeBox;
        private PriteTra.UI.VCLibDateBox TransmittingInfoVcLibTimeBox;
        private PriteTra.UI.VCLibListView ReferenceToEhrRusLk4apk3piesVcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.PostLinkBox postLinkBox;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionCritpercondestRenmezoForm));
            this.EhrRusC42001Label = new System.Windows.Forms.Label();
            this.MedicalCareDateTimeLabel = new System.Windows.Forms.Label();
            this.TransmittingInfoDateTimeLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.EhrRusL0T0ENKF8HLabel = new System.Windows.Forms.Label();
            this.DeathPlaceDescLabel = new System.Windows.Forms.Label();
            this.LpuMainToLabel = new System.Windows.Forms.Label();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.EhrRusBcvqu912p4Label = new System.Windows.Forms.Label();
            this.EhrRusVfatd3j785Label = new System.Windows.Forms.Label();
            this.EhrRusLk4apk3pieLabel = new System.Windows.Forms.Label();
            this.KASDescLabel = new System.Windows.Forms.Label();
            this.KASSignDateTimeLabel = new System.Windows.Forms.Label();
            this.ReferenceToEhrRusLk4apk3piesLabel = new System.Windows.Forms.Label();           
            this.EhrRusC42001VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MedicalCareVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TransmittingInfoVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusL0T0ENKF8HVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeathPlaceDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuMainToVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.IsTransportationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BranchVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusBcvqu912p4VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVfatd3j785VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusLk4apk3pieVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.KASDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.KASSignVCLibDateBox = new PriteTra.UI.VCLibDateBox();

            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ReferenceToEhrRusLk4apk3piesVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.KASSignVcLibTimeBox = new PriteTra.UI.VCLibDateBox();
            this.MedicalCareVcLibTimeBox = new PriteTra.UI.VCLibDateBox();
            this.TransmittingInfoVcLibTimeBox = new PriteTra.UI.VCLibDateBox();
            this.postLinkBox = new PriteTra.UI.PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusC42001Label
            // 
            this.EhrRusC42001Label.AutoSize = true;
            this.EhrRusC42001Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42001Label.Location = new System.Drawing.Point(12, 3);
            this.EhrRusC42001Label.Name = "EhrRusC42001Label";
            this.EhrRusC42001Label.Size = new System.Drawing.Size(220, 13);
            this.EhrRusC42001Label.TabIndex = 4;
            this.EhrRusC42001Label.Text = "Условия оказания медицинской помощи:";
            // 
            // MedicalCareDateTimeLabel
            // 
            this.MedicalCareDateTimeLabel.AutoSize = true;
            this.MedicalCareDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.MedicalCareDateTimeLabel.Location = new System.Drawing.Point(13, 29);
            this.MedicalCareDateTimeLabel.Name = "MedicalCareDateTimeLabel";
            this.MedicalCareDateTimeLabel.Size = new System.Drawing.Size(418, 13);
            this.MedicalCareDateTimeLabel.TabIndex = 6;
            this.MedicalCareDateTimeLabel.Text = "Дата и время начала оказания помощи в текущем месте нахождения пациента:";
            // 
            // TransmittingInfoDateTimeLabel
            // 
            this.TransmittingInfoDateTimeLabel.AutoSize = true;
            this.TransmittingInfoDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.TransmittingInfoDateTimeLabel.Location = new System.Drawing.Point(13, 55);
            this.TransmittingInfoDateTimeLabel.Name = "TransmittingInfoDateTimeLabel";
            this.TransmittingInfoDateTimeLabel.Size = new System.Drawing.Size(323, 13);
            this.TransmittingInfoDateTimeLabel.TabIndex = 8;
            this.TransmittingInfoDateTimeLabel.Text = "Дата и время передачи в АДКЦ сведений о динамике случая:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(13, 81);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(276, 13);
            this.LpuMainLabel.TabIndex = 10;
            this.LpuMainLabel.Text = "Организация текущего места нахождения пациента:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(13, 106);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(281, 13);
            this.PostLabel.TabIndex = 12;
            this.PostLabel.Text = "Лечащий врач текущего места нахождения пациента:";
            // 
            // EhrRusL0T0ENKF8HLabel
            // 
            this.EhrRusL0T0ENKF8HLabel.AutoSize = true;
            this.EhrRusL0T0ENKF8HLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusL0T0ENKF8HLabel.Location = new System.Drawing.Point(10, 19);
            this.EhrRusL0T0ENKF8HLabel.Name = "EhrRusL0T0ENKF8HLabel";
            this.EhrRusL0T0ENKF8HLabel.Size = new System.Drawing.Size(172, 13);
            this.EhrRusL0T0ENKF8HLabel.TabIndex = 14;
            this.EhrRusL0T0ENKF8HLabel.Text = "Типы мест наступления смерти:";
            // 
            // DeathPlaceDescLabel
            // 
            this.DeathPlaceDescLabel.AutoSize = true;
            this.DeathPlaceDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeathPlaceDescLabel.Location = new System.Drawing.Point(10, 45);
            this.DeathPlaceDescLabel.Name = "DeathPlaceDescLabel";
            this.DeathPlaceDescLabel.Size = new System.Drawing.Size(227, 13);
            this.DeathPlaceDescLabel.TabIndex = 16;
            this.DeathPlaceDescLabel.Text = "Описание типа места наступления смерти:";
            // 
            // LpuMainToLabel
            // 
            this.LpuMainToLabel.AutoSize = true;
            this.LpuMainToLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainToLabel.Location = new System.Drawing.Point(10, 70);
            this.LpuMainToLabel.Name = "LpuMainToLabel";
            this.LpuMainToLabel.Size = new System.Drawing.Size(264, 13);
            this.LpuMainToLabel.TabIndex = 18;
            this.LpuMainToLabel.Text = "МО, в которое  осуществляется транспортировка:";
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.BackColor = System.Drawing.Color.Transparent;
            this.BranchLabel.Location = new System.Drawing.Point(10, 19);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(154, 13);
            this.BranchLabel.TabIndex = 22;
            this.BranchLabel.Text = "Структурное подразделение:";
            // 
            // EhrRusBcvqu912p4Label
            // 
            this.EhrRusBcvqu912p4Label.AutoSize = true;
            this.EhrRusBcvqu912p4Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusBcvqu912p4Label.Location = new System.Drawing.Point(10, 44);
            this.EhrRusBcvqu912p4Label.Name = "EhrRusBcvqu912p4Label";
            this.EhrRusBcvqu912p4Label.Size = new System.Drawing.Size(176, 13);
            this.EhrRusBcvqu912p4Label.TabIndex = 24;
            this.EhrRusBcvqu912p4Label.Text = "Группа акушерского стационара:";
            // 
            // EhrRusVfatd3j785Label
            // 
            this.EhrRusVfatd3j785Label.AutoSize = true;
            this.EhrRusVfatd3j785Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVfatd3j785Label.Location = new System.Drawing.Point(10, 69);
            this.EhrRusVfatd3j785Label.Name = "EhrRusVfatd3j785Label";
            this.EhrRusVfatd3j785Label.Size = new System.Drawing.Size(258, 13);
            this.EhrRusVfatd3j785Label.TabIndex = 26;
            this.EhrRusVfatd3j785Label.Text = "Характер места текущего пребывания пациента:";
            // 
            // EhrRusLk4apk3pieLabel
            // 
            this.EhrRusLk4apk3pieLabel.AutoSize = true;
            this.EhrRusLk4apk3pieLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusLk4apk3pieLabel.Location = new System.Drawing.Point(9, 19);
            this.EhrRusLk4apk3pieLabel.Name = "EhrRusLk4apk3pieLabel";
            this.EhrRusLk4apk3pieLabel.Size = new System.Drawing.Size(217, 13);
            this.EhrRusLk4apk3pieLabel.TabIndex = 28;
            this.EhrRusLk4apk3pieLabel.Text = " Ведущее угрожающие жизни состояния:";
            // 
            // KASDescLabel
            // 
            this.KASDescLabel.AutoSize = true;
            this.KASDescLabel.BackColor = System.Drawing.Color.Transparent;
            this.KASDescLabel.Location = new System.Drawing.Point(9, 44);
            this.KASDescLabel.Name = "KASDescLabel";
            this.KASDescLabel.Size = new System.Drawing.Size(84, 13);
            this.KASDescLabel.TabIndex = 30;
            this.KASDescLabel.Text = "Описание КАС:";
            // 
            // KASSignDateTimeLabel
            // 
            this.KASSignDateTimeLabel.AutoSize = true;
            this.KASSignDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.KASSignDateTimeLabel.Location = new System.Drawing.Point(9, 69);
            this.KASSignDateTimeLabel.Name = "KASSignDateTimeLabel";
            this.KASSignDateTimeLabel.Size = new System.Drawing.Size(242, 13);
            this.KASSignDateTimeLabel.TabIndex = 32;
            this.KASSignDateTimeLabel.Text = "Дата и время возникновения признаков КАС:";
            // 
            // ReferenceToEhrRusLk4apk3piesLabel
            // 
            this.ReferenceToEhrRusLk4apk3piesLabel.AutoSize = true;
            this.ReferenceToEhrRusLk4apk3piesLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReferenceToEhrRusLk4apk3piesLabel.Location = new System.Drawing.Point(9, 94);
            this.ReferenceToEhrRusLk4apk3piesLabel.Name = "ReferenceToEhrRusLk4apk3piesLabel";
            this.ReferenceToEhrRusLk4apk3piesLabel.Size = new System.Drawing.Size(249, 13);
            this.ReferenceToEhrRusLk4apk3piesLabel.TabIndex = 34;
            this.ReferenceToEhrRusLk4apk3piesLabel.Text = "Сопутствующие угрожающие жизни состояния:";
            // 
            // EhrRusC42001VCLibLinkBox
            // 
            this.EhrRusC42001VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42001VCLibLinkBox.EnteredText = "";
            this.EhrRusC42001VCLibLinkBox.Location = new System.Drawing.Point(446, 3);
            this.EhrRusC42001VCLibLinkBox.Name = "EhrRusC42001VCLibLinkBox";
            this.EhrRusC42001VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusC42001VCLibLinkBox.TabIndex = 0;
            // 
            // MedicalCareVCLibDateBox
            // 
            this.MedicalCareVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalCareVCLibDateBox.EditTextInShortDateFromat = true;
            this.MedicalCareVCLibDateBox.Location = new System.Drawing.Point(446, 29);
            this.MedicalCareVCLibDateBox.Name = "MedicalCareVCLibDateBox";
            this.MedicalCareVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.MedicalCareVCLibDateBox.TabIndex = 1;
            // 
            // TransmittingInfoVCLibDateBox
            // 
            this.TransmittingInfoVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TransmittingInfoVCLibDateBox.EditTextInShortDateFromat = true;
            this.TransmittingInfoVCLibDateBox.Location = new System.Drawing.Point(446, 55);
            this.TransmittingInfoVCLibDateBox.Name = "TransmittingInfoVCLibDateBox";
            this.TransmittingInfoVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.TransmittingInfoVCLibDateBox.TabIndex = 3;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(446, 81);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 5;            
            // 
            // EhrRusL0T0ENKF8HVCLibLinkBox
            // 
            this.EhrRusL0T0ENKF8HVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusL0T0ENKF8HVCLibLinkBox.EnteredText = "";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Location = new System.Drawing.Point(286, 19);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Name = "EhrRusL0T0ENKF8HVCLibLinkBox";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Size = new System.Drawing.Size(381, 20);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.TabIndex = 0;
            // 
            // DeathPlaceDescDbcTextBox
            // 
            this.DeathPlaceDescDbcTextBox.Location = new System.Drawing.Point(286, 45);
            this.DeathPlaceDescDbcTextBox.Name = "DeathPlaceDescDbcTextBox";
            this.DeathPlaceDescDbcTextBox.Size = new System.Drawing.Size(381, 20);
            this.DeathPlaceDescDbcTextBox.TabIndex = 1;
            // 
            // LpuMainToVCLibLinkBox
            // 
            this.LpuMainToVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainToVCLibLinkBox.EnteredText = "";
            this.LpuMainToVCLibLinkBox.Location = new System.Drawing.Point(286, 70);
            this.LpuMainToVCLibLinkBox.Name = "LpuMainToVCLibLinkBox";
            this.LpuMainToVCLibLinkBox.Size = new System.Drawing.Size(381, 20);
            this.LpuMainToVCLibLinkBox.TabIndex = 2;
            // 
            // IsTransportationDbcCheckBox
            // 
            this.IsTransportationDbcCheckBox.AutoSize = true;
            this.IsTransportationDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IsTransportationDbcCheckBox.Location = new System.Drawing.Point(11, 96);
            this.IsTransportationDbcCheckBox.Name = "IsTransportationDbcCheckBox";
            this.IsTransportationDbcCheckBox.Size = new System.Drawing.Size(237, 17);
            this.IsTransportationDbcCheckBox.TabIndex = 3;
            this.IsTransportationDbcCheckBox.Text = "Транспортировка в МО в данный момент";
            this.IsTransportationDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // BranchVCLibLinkBox
            // 
            this.BranchVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BranchVCLibLinkBox.EnteredText = "";
            this.BranchVCLibLinkBox.Location = new System.Drawing.Point(283, 19);
            this.BranchVCLibLinkBox.Name = "BranchVCLibLinkBox";
            this.BranchVCLibLinkBox.Size = new System.Drawing.Size(384, 20);
            this.BranchVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusBcvqu912p4VCLibLinkBox
            // 
            this.EhrRusBcvqu912p4VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusBcvqu912p4VCLibLinkBox.EnteredText = "";
            this.EhrRusBcvqu912p4VCLibLinkBox.Location = new System.Drawing.Point(283, 43);
            this.EhrRusBcvqu912p4VCLibLinkBox.Name = "EhrRusBcvqu912p4VCLibLinkBox";
            this.EhrRusBcvqu912p4VCLibLinkBox.Size = new System.Drawing.Size(384, 20);
            this.EhrRusBcvqu912p4VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusVfatd3j785VCLibLinkBox
            // 
            this.EhrRusVfatd3j785VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVfatd3j785VCLibLinkBox.EnteredText = "";
            this.EhrRusVfatd3j785VCLibLinkBox.Location = new System.Drawing.Point(283, 69);
            this.EhrRusVfatd3j785VCLibLinkBox.Name = "EhrRusVfatd3j785VCLibLinkBox";
            this.EhrRusVfatd3j785VCLibLinkBox.Size = new System.Drawing.Size(384, 20);
            this.EhrRusVfatd3j785VCLibLinkBox.TabIndex = 2;
            // 
            // EhrRusLk4apk3pieVCLibLinkBox
            // 
            this.EhrRusLk4apk3pieVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusLk4apk3pieVCLibLinkBox.EnteredText = "";
            this.EhrRusLk4apk3pieVCLibLinkBox.Location = new System.Drawing.Point(283, 19);
            this.EhrRusLk4apk3pieVCLibLinkBox.Name = "EhrRusLk4apk3pieVCLibLinkBox";
            this.EhrRusLk4apk3pieVCLibLinkBox.Size = new System.Drawing.Size(384, 20);
            this.EhrRusLk4apk3pieVCLibLinkBox.TabIndex = 0;
            // 
            // KASDescDbcTextBox
            // 
            this.KASDescDbcTextBox.Location = new System.Drawing.Point(283, 44);
            this.KASDescDbcTextBox.Name = "KASDescDbcTextBox";
            this.KASDescDbcTextBox.Size = new System.Drawing.Size(384, 20);
            this.KASDescDbcTextBox.TabIndex = 1;
            // 
            // KASSignVCLibDateBox
            // 
            this.KASSignVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KASSignVCLibDateBox.EditTextInShortDateFromat = true;
            this.KASSignVCLibDateBox.Location = new System.Drawing.Point(283, 70);
            this.KASSignVCLibDateBox.Name = "KASSignVCLibDateBox";
            this.KASSignVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.KASSignVCLibDateBox.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.DeathPlaceDescDbcTextBox);
            this.groupBox1.Controls.Add(this.IsTransportationDbcCheckBox);
            this.groupBox1.Controls.Add(this.LpuMainToVCLibLinkBox);
            this.groupBox1.Controls.Add(this.LpuMainToLabel);
            this.groupBox1.Controls.Add(this.DeathPlaceDescLabel);
            this.groupBox1.Controls.Add(this.EhrRusL0T0ENKF8HVCLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRusL0T0ENKF8HLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(670, 122);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Уточнения при текущем месте нахождения пациента с КАС вне МО";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
            this.groupBox2.Controls.Add(this.BranchVCLibLinkBox);
            this.groupBox2.Controls.Add(this.EhrRusVfatd3j785VCLibLinkBox);
            this.groupBox2.Controls.Add(this.EhrRusVfatd3j785Label);
            this.groupBox2.Controls.Add(this.EhrRusBcvqu912p4VCLibLinkBox);
            this.groupBox2.Controls.Add(this.EhrRusBcvqu912p4Label);
            this.groupBox2.Controls.Add(this.BranchLabel);
            this.groupBox2.Location = new System.Drawing.Point(3, 260);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(670, 96);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Уточняющие данные о МО текущего местонахождения пациента / в которое  осуществляет" +
                "ся транспортировка";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
            this.groupBox3.Controls.Add(this.ReferenceToEhrRusLk4apk3piesVcLibListView);
            this.groupBox3.Controls.Add(this.KASSignVcLibTimeBox);
            this.groupBox3.Controls.Add(this.EhrRusLk4apk3pieLabel);
            this.groupBox3.Controls.Add(this.ReferenceToEhrRusLk4apk3piesLabel);
            this.groupBox3.Controls.Add(this.KASSignVCLibDateBox);
            this.groupBox3.Controls.Add(this.KASSignDateTimeLabel);
            this.groupBox3.Controls.Add(this.KASDescDbcTextBox);
            this.groupBox3.Controls.Add(this.KASDescLabel);
            this.groupBox3.Controls.Add(this.EhrRusLk4apk3pieVCLibLinkBox);
            this.groupBox3.Location = new System.Drawing.Point(3, 362);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(670, 220);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Критерии КАС";
            // 
            // ReferenceToEhrRusLk4apk3piesVcLibListView
            // 
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.CanOpenObjects = false;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.FullRowSelect = true;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.GridLines = true;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.HideSelection = false;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.Location = new System.Drawing.Point(283, 94);
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.MultiSelect = false;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.Name = "ReferenceToEhrRusLk4apk3piesVcLibListView";
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.SelectedObject = null;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.Size = new System.Drawing.Size(384, 120);
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.StyleType = null;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.TabIndex = 4;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.UseCompatibleStateImageBehavior = false;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.View = System.Windows.Forms.View.Details;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.ViewFilter = null;
            this.ReferenceToEhrRusLk4apk3piesVcLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ReferenceToEhrRusLk4apk3piesVcLibListView_OnAdd);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Название";
            // 
            // KASSignVcLibTimeBox
            // 
            this.KASSignVcLibTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KASSignVcLibTimeBox.ButtonVisible = false;
            this.KASSignVcLibTimeBox.DateTimeFormat = "HH:mm";
            this.KASSignVcLibTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.KASSignVcLibTimeBox.Location = new System.Drawing.Point(412, 69);
            this.KASSignVcLibTimeBox.Name = "KASSignVcLibTimeBox";
            this.KASSignVcLibTimeBox.Size = new System.Drawing.Size(98, 20);
            this.KASSignVcLibTimeBox.TabIndex = 3;
            // 
            // MedicalCareVcLibTimeBox
            // 
            this.MedicalCareVcLibTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MedicalCareVcLibTimeBox.ButtonVisible = false;
            this.MedicalCareVcLibTimeBox.DateTimeFormat = "HH:mm";
            this.MedicalCareVcLibTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.MedicalCareVcLibTimeBox.Location = new System.Drawing.Point(572, 29);
            this.MedicalCareVcLibTimeBox.Name = "MedicalCareVcLibTimeBox";
            this.MedicalCareVcLibTimeBox.Size = new System.Drawing.Size(98, 20);
            this.MedicalCareVcLibTimeBox.TabIndex = 2;
            // 
            // TransmittingInfoVcLibTimeBox
            // 
            this.TransmittingInfoVcLibTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TransmittingInfoVcLibTimeBox.ButtonVisible = false;
            this.TransmittingInfoVcLibTimeBox.DateTimeFormat = "HH:mm";
            this.TransmittingInfoVcLibTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
            this.TransmittingInfoVcLibTimeBox.Location = new System.Drawing.Point(572, 55);
            this.TransmittingInfoVcLibTimeBox.Name = "TransmittingInfoVcLibTimeBox";
            this.TransmittingInfoVcLibTimeBox.Size = new System.Drawing.Size(98, 20);
            this.TransmittingInfoVcLibTimeBox.TabIndex = 4;
            // 
            // postLinkBox
            // 
            this.postLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox.EnteredText = "";
            this.postLinkBox.Location = new System.Drawing.Point(446, 106);
            this.postLinkBox.Name = "postLinkBox";
            this.postLinkBox.Size = new System.Drawing.Size(224, 20);
            this.postLinkBox.TabIndex = 6;
            // 
            // CdaSectionCritpercondestRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.postLinkBox);
            this.Controls.Add(this.MedicalCareVcLibTimeBox);
            this.Controls.Add(this.TransmittingInfoVcLibTimeBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusC42001Label);
            this.Controls.Add(this.EhrRusC42001VCLibLinkBox);
            this.Controls.Add(this.MedicalCareDateTimeLabel);
            this.Controls.Add(this.MedicalCareVCLibDateBox);
            this.Controls.Add(this.TransmittingInfoDateTimeLabel);
            this.Controls.Add(this.TransmittingInfoVCLibDateBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.PostLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(676, 585);
            this.MinimumSize = new System.Drawing.Size(676, 585);
            this.Name = "CdaSectionCritpercondestRenmezoForm";
            this.Size = new System.Drawing.Size(676, 585);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
