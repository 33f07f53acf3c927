namespace AKUZ.Client {
    partial class CdaSectionUseAssistRepTechForm {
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
            this.components = new System.ComponentModel.Container();
            this.NumberTrLabel = new System.Windows.Forms.Label();
            this.CdaCodingPreviousArtsLabel = new System.Windows.Forms.Label();
            this.CdaCodingIndicationsArtsLabel = new System.Windows.Forms.Label();
            this.CdaContraindicationsArtsLabel = new System.Windows.Forms.Label();
            this.CdaCodingRestrictionsPerfArtsLabel = new System.Windows.Forms.Label();
            this.CdaStudyArtRecsLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.EhrRusQ7HAOAUM15Label = new System.Windows.Forms.Label();
            this.DateStartVRTLabel = new System.Windows.Forms.Label();
            this.DateEndVRTLabel = new System.Windows.Forms.Label();
            this.CdaDateEmbryoTransfersLabel = new System.Windows.Forms.Label();
            this.CdaComplicationsArtMkbRecsLabel = new System.Windows.Forms.Label();
            this.CdaComplicationsArtOnkoRecsLabel = new System.Windows.Forms.Label();
            this.EhrRusGmp07bs916Label = new System.Windows.Forms.Label();
            this.NumberTrAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CdaCodingPreviousArtsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaCodingIndicationsArtsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.PresenceUseArtDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaContraindicationsArtsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaCodingRestrictionsPerfArtsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.RefusalUseArtDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaStudyArtRecsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusQ7HAOAUM15VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateStartVRTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVRTVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CdaDateEmbryoTransfersDbcListView2 = new PriteTra.UI.DbcListView2();
            this.ComplicationsArtDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CdaComplicationsArtMkbRecsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.CdaComplicationsArtOnkoRecsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRusGmp07bs916VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NumberTrLabel
            // 
            this.NumberTrLabel.AutoSize = true;
            this.NumberTrLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberTrLabel.Location = new System.Drawing.Point(17, 14);
            this.NumberTrLabel.Name = "NumberTrLabel";
            this.NumberTrLabel.Size = new System.Drawing.Size(205, 13);
            this.NumberTrLabel.TabIndex = 4;
            this.NumberTrLabel.Text = "Количество предыдущих попыток ВРТ:";
            // 
            // CdaCodingPreviousArtsLabel
            // 
            this.CdaCodingPreviousArtsLabel.AutoSize = true;
            this.CdaCodingPreviousArtsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaCodingPreviousArtsLabel.Location = new System.Drawing.Point(17, 55);
            this.CdaCodingPreviousArtsLabel.Name = "CdaCodingPreviousArtsLabel";
            this.CdaCodingPreviousArtsLabel.Size = new System.Drawing.Size(213, 13);
            this.CdaCodingPreviousArtsLabel.TabIndex = 6;
            this.CdaCodingPreviousArtsLabel.Text = "Кодирование предыдущих попыток ВРТ:";
            // 
            // CdaCodingIndicationsArtsLabel
            // 
            this.CdaCodingIndicationsArtsLabel.AutoSize = true;
            this.CdaCodingIndicationsArtsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaCodingIndicationsArtsLabel.Location = new System.Drawing.Point(13, 115);
            this.CdaCodingIndicationsArtsLabel.Name = "CdaCodingIndicationsArtsLabel";
            this.CdaCodingIndicationsArtsLabel.Size = new System.Drawing.Size(234, 13);
            this.CdaCodingIndicationsArtsLabel.TabIndex = 8;
            this.CdaCodingIndicationsArtsLabel.Text = "Кодирование показаний к выполнению ВРТ:";
            // 
            // CdaContraindicationsArtsLabel
            // 
            this.CdaContraindicationsArtsLabel.AutoSize = true;
            this.CdaContraindicationsArtsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaContraindicationsArtsLabel.Location = new System.Drawing.Point(13, 206);
            this.CdaContraindicationsArtsLabel.Name = "CdaContraindicationsArtsLabel";
            this.CdaContraindicationsArtsLabel.Size = new System.Drawing.Size(207, 13);
            this.CdaContraindicationsArtsLabel.TabIndex = 12;
            this.CdaContraindicationsArtsLabel.Text = "Противопоказания к применению ВРТ:";
            // 
            // CdaCodingRestrictionsPerfArtsLabel
            // 
            this.CdaCodingRestrictionsPerfArtsLabel.AutoSize = true;
            this.CdaCodingRestrictionsPerfArtsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaCodingRestrictionsPerfArtsLabel.Location = new System.Drawing.Point(13, 271);
            this.CdaCodingRestrictionsPerfArtsLabel.Name = "CdaCodingRestrictionsPerfArtsLabel";
            this.CdaCodingRestrictionsPerfArtsLabel.Size = new System.Drawing.Size(244, 13);
            this.CdaCodingRestrictionsPerfArtsLabel.TabIndex = 14;
            this.CdaCodingRestrictionsPerfArtsLabel.Text = "Кодирование ограничений к выполнению ВРТ:";
            // 
            // CdaStudyArtRecsLabel
            // 
            this.CdaStudyArtRecsLabel.AutoSize = true;
            this.CdaStudyArtRecsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaStudyArtRecsLabel.Location = new System.Drawing.Point(55, 353);
            this.CdaStudyArtRecsLabel.Name = "CdaStudyArtRecsLabel";
            this.CdaStudyArtRecsLabel.Size = new System.Drawing.Size(192, 13);
            this.CdaStudyArtRecsLabel.TabIndex = 18;
            this.CdaStudyArtRecsLabel.Text = "Исследование для проведения ВРТ:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(13, 401);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 20;
            this.LpuMainLabel.Text = "МО:";
            // 
            // EhrRusQ7HAOAUM15Label
            // 
            this.EhrRusQ7HAOAUM15Label.AutoSize = true;
            this.EhrRusQ7HAOAUM15Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQ7HAOAUM15Label.Location = new System.Drawing.Point(13, 429);
            this.EhrRusQ7HAOAUM15Label.Name = "EhrRusQ7HAOAUM15Label";
            this.EhrRusQ7HAOAUM15Label.Size = new System.Drawing.Size(384, 13);
            this.EhrRusQ7HAOAUM15Label.TabIndex = 22;
            this.EhrRusQ7HAOAUM15Label.Text = "ВИМИС. Типы протоколов вспомогательных репродуктивных технологий:";
            // 
            // DateStartVRTLabel
            // 
            this.DateStartVRTLabel.AutoSize = true;
            this.DateStartVRTLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateStartVRTLabel.Location = new System.Drawing.Point(3, 478);
            this.DateStartVRTLabel.Name = "DateStartVRTLabel";
            this.DateStartVRTLabel.Size = new System.Drawing.Size(154, 13);
            this.DateStartVRTLabel.TabIndex = 24;
            this.DateStartVRTLabel.Text = "Дата начала протокола ВРТ:";
            // 
            // DateEndVRTLabel
            // 
            this.DateEndVRTLabel.AutoSize = true;
            this.DateEndVRTLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateEndVRTLabel.Location = new System.Drawing.Point(3, 519);
            this.DateEndVRTLabel.Name = "DateEndVRTLabel";
            this.DateEndVRTLabel.Size = new System.Drawing.Size(172, 13);
            this.DateEndVRTLabel.TabIndex = 26;
            this.DateEndVRTLabel.Text = "Дата окончания протокола ВРТ:";
            // 
            // CdaDateEmbryoTransfersLabel
            // 
            this.CdaDateEmbryoTransfersLabel.AutoSize = true;
            this.CdaDateEmbryoTransfersLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaDateEmbryoTransfersLabel.Location = new System.Drawing.Point(3, 557);
            this.CdaDateEmbryoTransfersLabel.Name = "CdaDateEmbryoTransfersLabel";
            this.CdaDateEmbryoTransfersLabel.Size = new System.Drawing.Size(140, 13);
            this.CdaDateEmbryoTransfersLabel.TabIndex = 28;
            this.CdaDateEmbryoTransfersLabel.Text = "Дата переноса эмбриона:";
            // 
            // CdaComplicationsArtMkbRecsLabel
            // 
            this.CdaComplicationsArtMkbRecsLabel.AutoSize = true;
            this.CdaComplicationsArtMkbRecsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaComplicationsArtMkbRecsLabel.Location = new System.Drawing.Point(5, 637);
            this.CdaComplicationsArtMkbRecsLabel.Name = "CdaComplicationsArtMkbRecsLabel";
            this.CdaComplicationsArtMkbRecsLabel.Size = new System.Drawing.Size(160, 13);
            this.CdaComplicationsArtMkbRecsLabel.TabIndex = 32;
            this.CdaComplicationsArtMkbRecsLabel.Text = "Осложнение при ВРТ по МКБ:";
            // 
            // CdaComplicationsArtOnkoRecsLabel
            // 
            this.CdaComplicationsArtOnkoRecsLabel.AutoSize = true;
            this.CdaComplicationsArtOnkoRecsLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaComplicationsArtOnkoRecsLabel.Location = new System.Drawing.Point(10, 703);
            this.CdaComplicationsArtOnkoRecsLabel.Name = "CdaComplicationsArtOnkoRecsLabel";
            this.CdaComplicationsArtOnkoRecsLabel.Size = new System.Drawing.Size(465, 13);
            this.CdaComplicationsArtOnkoRecsLabel.TabIndex = 34;
            this.CdaComplicationsArtOnkoRecsLabel.Text = "Осложнение при ВРТ по справочнику Осложнения лечения онкологических заболеваний:";
            // 
            // EhrRusGmp07bs916Label
            // 
            this.EhrRusGmp07bs916Label.AutoSize = true;
            this.EhrRusGmp07bs916Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGmp07bs916Label.Location = new System.Drawing.Point(12, 792);
            this.EhrRusGmp07bs916Label.Name = "EhrRusGmp07bs916Label";
            this.EhrRusGmp07bs916Label.Size = new System.Drawing.Size(466, 13);
            this.EhrRusGmp07bs916Label.TabIndex = 36;
            this.EhrRusGmp07bs916Label.Text = "ВИМИС. Результат применения программ вспомогательных репродуктивных технологий:";
            // 
            // NumberTrAKUZNumBox
            // 
            this.NumberTrAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberTrAKUZNumBox.Editing = false;
            this.NumberTrAKUZNumBox.Location = new System.Drawing.Point(267, 11);
            this.NumberTrAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberTrAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberTrAKUZNumBox.Name = "NumberTrAKUZNumBox";
            this.NumberTrAKUZNumBox.Size = new System.Drawing.Size(236, 20);
            this.NumberTrAKUZNumBox.TabIndex = 0;
            // 
            // CdaCodingPreviousArtsDbcListView2
            // 
            this.CdaCodingPreviousArtsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaCodingPreviousArtsDbcListView2.CanOpenObjects = true;
            this.CdaCodingPreviousArtsDbcListView2.ForceReadOnly = false;
            this.CdaCodingPreviousArtsDbcListView2.FullRowSelect = true;
            this.CdaCodingPreviousArtsDbcListView2.GridLines = true;
            this.CdaCodingPreviousArtsDbcListView2.HideSelection = false;
            this.CdaCodingPreviousArtsDbcListView2.Location = new System.Drawing.Point(267, 40);
            this.CdaCodingPreviousArtsDbcListView2.Name = "CdaCodingPreviousArtsDbcListView2";
            this.CdaCodingPreviousArtsDbcListView2.OwnerDraw = true;
            this.CdaCodingPreviousArtsDbcListView2.SelectedObject = null;
            this.CdaCodingPreviousArtsDbcListView2.ShowItemToolTips = true;
            this.CdaCodingPreviousArtsDbcListView2.Size = new System.Drawing.Size(236, 55);
            this.CdaCodingPreviousArtsDbcListView2.StyleType = null;
            this.CdaCodingPreviousArtsDbcListView2.TabIndex = 1;
            this.CdaCodingPreviousArtsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaCodingPreviousArtsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaCodingIndicationsArtsDbcListView2
            // 
            this.CdaCodingIndicationsArtsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaCodingIndicationsArtsDbcListView2.CanOpenObjects = true;
            this.CdaCodingIndicationsArtsDbcListView2.ForceReadOnly = false;
            this.CdaCodingIndicationsArtsDbcListView2.FullRowSelect = true;
            this.CdaCodingIndicationsArtsDbcListView2.GridLines = true;
            this.CdaCodingIndicationsArtsDbcListView2.HideSelection = false;
            this.CdaCodingIndicationsArtsDbcListView2.Location = new System.Drawing.Point(267, 101);
            this.CdaCodingIndicationsArtsDbcListView2.Name = "CdaCodingIndicationsArtsDbcListView2";
            this.CdaCodingIndicationsArtsDbcListView2.OwnerDraw = true;
            this.CdaCodingIndicationsArtsDbcListView2.SelectedObject = null;
            this.CdaCodingIndicationsArtsDbcListView2.ShowItemToolTips = true;
            this.CdaCodingIndicationsArtsDbcListView2.Size = new System.Drawing.Size(236, 54);
            this.CdaCodingIndicationsArtsDbcListView2.StyleType = null;
            this.CdaCodingIndicationsArtsDbcListView2.TabIndex = 2;
            this.CdaCodingIndicationsArtsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaCodingIndicationsArtsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaCodingIndicationsArtsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaCodingIndicationsArtsDbcListView2_OnAdd);
            // 
            // PresenceUseArtDbcCheckBox
            // 
            this.PresenceUseArtDbcCheckBox.AutoSize = true;
            this.PresenceUseArtDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PresenceUseArtDbcCheckBox.Location = new System.Drawing.Point(16, 161);
            this.PresenceUseArtDbcCheckBox.Name = "PresenceUseArtDbcCheckBox";
            this.PresenceUseArtDbcCheckBox.Size = new System.Drawing.Size(267, 17);
            this.PresenceUseArtDbcCheckBox.TabIndex = 11;
            this.PresenceUseArtDbcCheckBox.Text = "Наличие противопоказаний к применению ВРТ";
            this.PresenceUseArtDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaContraindicationsArtsDbcListView2
            // 
            this.CdaContraindicationsArtsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaContraindicationsArtsDbcListView2.CanOpenObjects = true;
            this.CdaContraindicationsArtsDbcListView2.ForceReadOnly = false;
            this.CdaContraindicationsArtsDbcListView2.FullRowSelect = true;
            this.CdaContraindicationsArtsDbcListView2.GridLines = true;
            this.CdaContraindicationsArtsDbcListView2.HideSelection = false;
            this.CdaContraindicationsArtsDbcListView2.Location = new System.Drawing.Point(278, 184);
            this.CdaContraindicationsArtsDbcListView2.Name = "CdaContraindicationsArtsDbcListView2";
            this.CdaContraindicationsArtsDbcListView2.OwnerDraw = true;
            this.CdaContraindicationsArtsDbcListView2.SelectedObject = null;
            this.CdaContraindicationsArtsDbcListView2.ShowItemToolTips = true;
            this.CdaContraindicationsArtsDbcListView2.Size = new System.Drawing.Size(225, 57);
            this.CdaContraindicationsArtsDbcListView2.StyleType = null;
            this.CdaContraindicationsArtsDbcListView2.TabIndex = 3;
            this.CdaContraindicationsArtsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaContraindicationsArtsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaCodingRestrictionsPerfArtsDbcListView2
            // 
            this.CdaCodingRestrictionsPerfArtsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaCodingRestrictionsPerfArtsDbcListView2.CanOpenObjects = true;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.ForceReadOnly = false;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.FullRowSelect = true;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.GridLines = true;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.HideSelection = false;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.Location = new System.Drawing.Point(278, 247);
            this.CdaCodingRestrictionsPerfArtsDbcListView2.Name = "CdaCodingRestrictionsPerfArtsDbcListView2";
            this.CdaCodingRestrictionsPerfArtsDbcListView2.OwnerDraw = true;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.SelectedObject = null;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.ShowItemToolTips = true;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.Size = new System.Drawing.Size(225, 55);
            this.CdaCodingRestrictionsPerfArtsDbcListView2.StyleType = null;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.TabIndex = 4;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaCodingRestrictionsPerfArtsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaCodingRestrictionsPerfArtsDbcListView2_OnAdd);
            // 
            // RefusalUseArtDbcCheckBox
            // 
            this.RefusalUseArtDbcCheckBox.AutoSize = true;
            this.RefusalUseArtDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.RefusalUseArtDbcCheckBox.Location = new System.Drawing.Point(16, 316);
            this.RefusalUseArtDbcCheckBox.Name = "RefusalUseArtDbcCheckBox";
            this.RefusalUseArtDbcCheckBox.Size = new System.Drawing.Size(216, 17);
            this.RefusalUseArtDbcCheckBox.TabIndex = 17;
            this.RefusalUseArtDbcCheckBox.Text = "Отказ пациентки от применение ВРТ";
            this.RefusalUseArtDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaStudyArtRecsDbcListView2
            // 
            this.CdaStudyArtRecsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaStudyArtRecsDbcListView2.CanOpenObjects = true;
            this.CdaStudyArtRecsDbcListView2.ForceReadOnly = false;
            this.CdaStudyArtRecsDbcListView2.FullRowSelect = true;
            this.CdaStudyArtRecsDbcListView2.GridLines = true;
            this.CdaStudyArtRecsDbcListView2.HideSelection = false;
            this.CdaStudyArtRecsDbcListView2.Location = new System.Drawing.Point(263, 331);
            this.CdaStudyArtRecsDbcListView2.Name = "CdaStudyArtRecsDbcListView2";
            this.CdaStudyArtRecsDbcListView2.OwnerDraw = true;
            this.CdaStudyArtRecsDbcListView2.SelectedObject = null;
            this.CdaStudyArtRecsDbcListView2.ShowItemToolTips = true;
            this.CdaStudyArtRecsDbcListView2.Size = new System.Drawing.Size(240, 54);
            this.CdaStudyArtRecsDbcListView2.StyleType = null;
            this.CdaStudyArtRecsDbcListView2.TabIndex = 5;
            this.CdaStudyArtRecsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaStudyArtRecsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(59, 394);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(156, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 6;
            // 
            // EhrRusQ7HAOAUM15VCLibLinkBox
            // 
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusQ7HAOAUM15VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQ7HAOAUM15VCLibLinkBox.EnteredText = "";
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Location = new System.Drawing.Point(6, 445);
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Name = "EhrRusQ7HAOAUM15VCLibLinkBox";
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Size = new System.Drawing.Size(403, 20);
            this.EhrRusQ7HAOAUM15VCLibLinkBox.TabIndex = 7;
            // 
            // DateStartVRTVCLibDateBox
            // 
            this.DateStartVRTVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateStartVRTVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateStartVRTVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateStartVRTVCLibDateBox.Location = new System.Drawing.Point(191, 471);
            this.DateStartVRTVCLibDateBox.Name = "DateStartVRTVCLibDateBox";
            this.DateStartVRTVCLibDateBox.Size = new System.Drawing.Size(126, 20);
            this.DateStartVRTVCLibDateBox.TabIndex = 8;
            // 
            // DateEndVRTVCLibDateBox
            // 
            this.DateEndVRTVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DateEndVRTVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVRTVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVRTVCLibDateBox.Location = new System.Drawing.Point(191, 512);
            this.DateEndVRTVCLibDateBox.Name = "DateEndVRTVCLibDateBox";
            this.DateEndVRTVCLibDateBox.Size = new System.Drawing.Size(126, 20);
            this.DateEndVRTVCLibDateBox.TabIndex = 9;
            // 
            // CdaDateEmbryoTransfersDbcListView2
            // 
            this.CdaDateEmbryoTransfersDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaDateEmbryoTransfersDbcListView2.CanOpenObjects = true;
            this.CdaDateEmbryoTransfersDbcListView2.ForceReadOnly = false;
            this.CdaDateEmbryoTransfersDbcListView2.FullRowSelect = true;
            this.CdaDateEmbryoTransfersDbcListView2.GridLines = true;
            this.CdaDateEmbryoTransfersDbcListView2.HideSelection = false;
            this.CdaDateEmbryoTransfersDbcListView2.Location = new System.Drawing.Point(191, 548);
            this.CdaDateEmbryoTransfersDbcListView2.Name = "CdaDateEmbryoTransfersDbcListView2";
            this.CdaDateEmbryoTransfersDbcListView2.OwnerDraw = true;
            this.CdaDateEmbryoTransfersDbcListView2.SelectedObject = null;
            this.CdaDateEmbryoTransfersDbcListView2.ShowItemToolTips = true;
            this.CdaDateEmbryoTransfersDbcListView2.Size = new System.Drawing.Size(312, 57);
            this.CdaDateEmbryoTransfersDbcListView2.StyleType = null;
            this.CdaDateEmbryoTransfersDbcListView2.TabIndex = 10;
            this.CdaDateEmbryoTransfersDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaDateEmbryoTransfersDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // ComplicationsArtDbcCheckBox
            // 
            this.ComplicationsArtDbcCheckBox.AutoSize = true;
            this.ComplicationsArtDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.ComplicationsArtDbcCheckBox.Location = new System.Drawing.Point(8, 588);
            this.ComplicationsArtDbcCheckBox.Name = "ComplicationsArtDbcCheckBox";
            this.ComplicationsArtDbcCheckBox.Size = new System.Drawing.Size(135, 17);
            this.ComplicationsArtDbcCheckBox.TabIndex = 31;
            this.ComplicationsArtDbcCheckBox.Text = "Осложнения при ВРТ";
            this.ComplicationsArtDbcCheckBox.UseVisualStyleBackColor = false;
            // 
            // CdaComplicationsArtMkbRecsDbcListView2
            // 
            this.CdaComplicationsArtMkbRecsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaComplicationsArtMkbRecsDbcListView2.CanOpenObjects = true;
            this.CdaComplicationsArtMkbRecsDbcListView2.ForceReadOnly = false;
            this.CdaComplicationsArtMkbRecsDbcListView2.FullRowSelect = true;
            this.CdaComplicationsArtMkbRecsDbcListView2.GridLines = true;
            this.CdaComplicationsArtMkbRecsDbcListView2.HideSelection = false;
            this.CdaComplicationsArtMkbRecsDbcListView2.Location = new System.Drawing.Point(191, 626);
            this.CdaComplicationsArtMkbRecsDbcListView2.Name = "CdaComplicationsArtMkbRecsDbcListView2";
            this.CdaComplicationsArtMkbRecsDbcListView2.OwnerDraw = true;
            this.CdaComplicationsArtMkbRecsDbcListView2.SelectedObject = null;
            this.CdaComplicationsArtMkbRecsDbcListView2.ShowItemToolTips = true;
            this.CdaComplicationsArtMkbRecsDbcListView2.Size = new System.Drawing.Size(312, 54);
            this.CdaComplicationsArtMkbRecsDbcListView2.StyleType = null;
            this.CdaComplicationsArtMkbRecsDbcListView2.TabIndex = 11;
            this.CdaComplicationsArtMkbRecsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaComplicationsArtMkbRecsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaComplicationsArtMkbRecsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaComplicationsArtMkbRecsDbcListView2_OnAdd);
            // 
            // CdaComplicationsArtOnkoRecsDbcListView2
            // 
            this.CdaComplicationsArtOnkoRecsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaComplicationsArtOnkoRecsDbcListView2.CanOpenObjects = true;
            this.CdaComplicationsArtOnkoRecsDbcListView2.ForceReadOnly = false;
            this.CdaComplicationsArtOnkoRecsDbcListView2.FullRowSelect = true;
            this.CdaComplicationsArtOnkoRecsDbcListView2.GridLines = true;
            this.CdaComplicationsArtOnkoRecsDbcListView2.HideSelection = false;
            this.CdaComplicationsArtOnkoRecsDbcListView2.Location = new System.Drawing.Point(15, 719);
            this.CdaComplicationsArtOnkoRecsDbcListView2.Name = "CdaComplicationsArtOnkoRecsDbcListView2";
            this.CdaComplicationsArtOnkoRecsDbcListView2.OwnerDraw = true;
            this.CdaComplicationsArtOnkoRecsDbcListView2.SelectedObject = null;
            this.CdaComplicationsArtOnkoRecsDbcListView2.ShowItemToolTips = true;
            this.CdaComplicationsArtOnkoRecsDbcListView2.Size = new System.Drawing.Size(394, 58);
            this.CdaComplicationsArtOnkoRecsDbcListView2.StyleType = null;
            this.CdaComplicationsArtOnkoRecsDbcListView2.TabIndex = 12;
            this.CdaComplicationsArtOnkoRecsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaComplicationsArtOnkoRecsDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaComplicationsArtOnkoRecsDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaComplicationsArtOnkoRecsDbcListView2_OnAdd);
            // 
            // EhrRusGmp07bs916VCLibLinkBox
            // 
            this.EhrRusGmp07bs916VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGmp07bs916VCLibLinkBox.EnteredText = "";
            this.EhrRusGmp07bs916VCLibLinkBox.Location = new System.Drawing.Point(13, 808);
            this.EhrRusGmp07bs916VCLibLinkBox.Name = "EhrRusGmp07bs916VCLibLinkBox";
            this.EhrRusGmp07bs916VCLibLinkBox.Size = new System.Drawing.Size(464, 20);
            this.EhrRusGmp07bs916VCLibLinkBox.TabIndex = 13;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.EhrRusGmp07bs916VCLibLinkBox);
            this.panel1.Controls.Add(this.EhrRusGmp07bs916Label);
            this.panel1.Controls.Add(this.CdaComplicationsArtOnkoRecsDbcListView2);
            this.panel1.Controls.Add(this.CdaComplicationsArtOnkoRecsLabel);
            this.panel1.Controls.Add(this.CdaComplicationsArtMkbRecsDbcListView2);
            this.panel1.Controls.Add(this.CdaComplicationsArtMkbRecsLabel);
            this.panel1.Controls.Add(this.ComplicationsArtDbcCheckBox);
            this.panel1.Controls.Add(this.CdaDateEmbryoTransfersDbcListView2);
            this.panel1.Controls.Add(this.CdaDateEmbryoTransfersLabel);
            this.panel1.Controls.Add(this.DateEndVRTVCLibDateBox);
            this.panel1.Controls.Add(this.DateEndVRTLabel);
            this.panel1.Controls.Add(this.DateStartVRTVCLibDateBox);
            this.panel1.Controls.Add(this.DateStartVRTLabel);
            this.panel1.Controls.Add(this.EhrRusQ7HAOAUM15VCLibLinkBox);
            this.panel1.Controls.Add(this.EhrRusQ7HAOAUM15Label);
            this.panel1.Controls.Add(this.NumberTrLabel);
            this.panel1.Controls.Add(this.NumberTrAKUZNumBox);
            this.panel1.Controls.Add(this.LpuMainVCLibLinkBox);
            this.panel1.Controls.Add(this.CdaCodingPreviousArtsLabel);
            this.panel1.Controls.Add(this.LpuMainLabel);
            this.panel1.Controls.Add(this.CdaCodingPreviousArtsDbcListView2);
            this.panel1.Controls.Add(this.CdaStudyArtRecsDbcListView2);
            this.panel1.Controls.Add(this.CdaCodingIndicationsArtsLabel);
            this.panel1.Controls.Add(this.CdaStudyArtRecsLabel);
            this.panel1.Controls.Add(this.CdaCodingIndicationsArtsDbcListView2);
            this.panel1.Controls.Add(this.RefusalUseArtDbcCheckBox);
            this.panel1.Controls.Add(this.PresenceUseArtDbcCheckBox);
            this.panel1.Controls.Add(this.CdaCodingRestrictionsPerfArtsDbcListView2);
            this.panel1.Controls.Add(this.CdaContraindicationsArtsLabel);
            this.panel1.Controls.Add(this.CdaCodingRestrictionsPerfArtsLabel);
            this.panel1.Controls.Add(this.CdaContraindicationsArtsDbcListView2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(540, 550);
            this.panel1.TabIndex = 38;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(8, 8);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // CdaSectionUseAssistRepTechForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.panel1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaSectionUseAssistRepTechForm";
            this.Size = new System.Drawing.Size(552, 553);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH CdaSectionUseAssistRepTech { get { return (AKUZ.Entities.CDA_SECTION_USE_ASSIST_REP_TECH)DataObjectAtPath; } }
        private PriteTra.UI.AKUZNumBox NumberTrAKUZNumBox;
        private PriteTra.UI.DbcListView2 CdaCodingPreviousArtsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaCodingIndicationsArtsDbcListView2;
        private PriteTra.UI.DbcCheckBox PresenceUseArtDbcCheckBox;
        private PriteTra.UI.DbcListView2 CdaContraindicationsArtsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaCodingRestrictionsPerfArtsDbcListView2;
        private PriteTra.UI.DbcCheckBox RefusalUseArtDbcCheckBox;
        private PriteTra.UI.DbcListView2 CdaStudyArtRecsDbcListView2;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusQ7HAOAUM15VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateStartVRTVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVRTVCLibDateBox;
        private PriteTra.UI.DbcListView2 CdaDateEmbryoTransfersDbcListView2;
        private PriteTra.UI.DbcCheckBox ComplicationsArtDbcCheckBox;
        private PriteTra.UI.DbcListView2 CdaComplicationsArtMkbRecsDbcListView2;
        private PriteTra.UI.DbcListView2 CdaComplicationsArtOnkoRecsDbcListView2;
        private PriteTra.UI.VCLibLinkBox EhrRusGmp07bs916VCLibLinkBox;
        private System.Windows.Forms.Label NumberTrLabel;
        private System.Windows.Forms.Label CdaCodingPreviousArtsLabel;
        private System.Windows.Forms.Label CdaCodingIndicationsArtsLabel;
        private System.Windows.Forms.Label CdaContraindicationsArtsLabel;
        private System.Windows.Forms.Label CdaCodingRestrictionsPerfArtsLabel;
        private System.Windows.Forms.Label CdaStudyArtRecsLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label EhrRusQ7HAOAUM15Label;
        private System.Windows.Forms.Label DateStartVRTLabel;
        private System.Windows.Forms.Label DateEndVRTLabel;
        private System.Windows.Forms.Label CdaDateEmbryoTransfersLabel;
        private System.Windows.Forms.Label CdaComplicationsArtMkbRecsLabel;
        private System.Windows.Forms.Label CdaComplicationsArtOnkoRecsLabel;
        private System.Windows.Forms.Label EhrRusGmp07bs916Label;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
